/*
 * Lets the core ask its platform for a file, asynchronously, by starting location.
 */
using System.Threading.Tasks;

namespace FTPRushCore
{
	public interface IFilePicker
	{
		Task<string> PickFile(string location);
	}
}
