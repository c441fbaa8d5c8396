/*
 * Empty type carried in the lists IFileHelper.GetImageAsync returns.
 */
namespace FTPRushCore
{
	public class UploadParam
	{
	}
}
