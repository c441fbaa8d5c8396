/*
 * Names the device kind the core runs on, stored by Rush.Initialize.
 */
namespace FTPRushCore
{
	public enum DeviceOS
	{
		Windows
	}
}
