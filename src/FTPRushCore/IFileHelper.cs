/*
 * Declares the file, media and sharing services the core asks of its platform, reached through
 * Rush.FileHelper.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FTPRushCore
{
	/// <summary>
	/// The platform's file services; a platform leaves empty what it can't do.
	/// </summary>
	public interface IFileHelper
	{
		/// <summary>
		/// The tests expect this to lie inside GetSettingFolder and end with a slash.
		/// </summary>
		string GetDefaultStartFolder();
		string GetSettingFolder();
		string GetRootFolder();
		void OpenLocalVideo(string file);
		void OpenVideo(string url);
		void OpenLocalAudio(string file);
		void OpenAudio(string url);
		void ShareText(string text);
		bool RenameFile(string oldname, string newname);
		void ShareFile(string filename);
		string GetBaseUrl();
		bool CheckVLCPlayerInstall();
		void OpenVLCPlayer(string url);
		Task<List<UploadParam>> GetImageAsync();
		void DeleteFile(string filename);
		/// <summary>
		/// The tests expect this to remove a folder that still holds files.
		/// </summary>
		void DeleteDirectory(string dirname);
	}
}
