/*
 * Implements IFileHelper for the Windows desktop build. Folder paths are built from the user's
 * Personal folder with "/" suffixes. The help page resolves to a file URI next to the executable.
 * Deletions go through the Visual Basic FileSystem API to the Recycle Bin. MainClass installs an
 * instance as Rush.FileHelper.
 */
using System;
using Eto.Forms;
using System.Collections.Generic;
using System.IO;
using System.Windows.Documents;
using Microsoft.VisualBasic.FileIO;
using System.Threading.Tasks;
using FTPRushCore;

namespace FTPRushDesktop.Wpf
{
	public class FileHelper : IFileHelper
	{
		public string GetDefaultStartFolder()
		{
			// Downloads sits inside the same FTPRush folder that GetSettingFolder returns.
			return Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/FTPRush/Downloads/";
		}

		public string GetSettingFolder()
		{
			return Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/FTPRush/";
		}

		public string GetRootFolder()
		{
			return "/";
		}

		public void OpenLocalVideo(string file)
		{
		}

		public void OpenVideo(string url)
		{
		}

		public void OpenLocalAudio(string file)
		{
		}

		public void OpenAudio(string url)
		{
		}

		public void ShareText(string text)
		{
		}

		public bool RenameFile(string oldname, string newname)
		{
			return true;
		}

		public void ShareFile(string filename)
		{
		}

		public string GetBaseUrl()
		{
			// Uri turns the absolute path into a file URI, and AbsoluteUri escapes characters such
			// as spaces as %20.
			return new Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "help", "help.html")).AbsoluteUri;
		}

		public bool CheckVLCPlayerInstall()
		{
			return false;
		}

		public void OpenVLCPlayer(string url)
		{
		}

		public async Task<List<UploadParam>> GetImageAsync()
		{
			return new List<UploadParam>();
		}

		public void DeleteFile(string filename)
		{
			// OnlyErrorDialogs shows a dialog only on failure, and the file goes to the Recycle
			// Bin rather than being removed permanently.
			FileSystem.DeleteFile(filename, UIOption.OnlyErrorDialogs, RecycleOption.SendToRecycleBin);
		}

		public void DeleteDirectory(string dirname)
		{
			// Same behaviour as DeleteFile, applied to a whole directory.
			FileSystem.DeleteDirectory(dirname, UIOption.OnlyErrorDialogs, RecycleOption.SendToRecycleBin);
		}
	}
}
