/*
 * An Eto application whose platform type string selects its backend.
 */
using Eto.Forms;

namespace FTPRushCore
{
	public class RushApplication : Application
	{
		public RushApplication(string platformType) : base(platformType)
		{
		}
	}
}
