/*
 * Checks the desktop FileHelper's folders, its help page URL under the app's base directory, and
 * that it deletes a file and a non-empty folder.
 */
using System;
using System.IO;
using FTPRushCore;
using FTPRushDesktop.Wpf;
using Xunit;

public class FileHelperTests
{
	[Fact]
	public void StartsInSettingsFolderAndDeletesFilesAndFolders()
	{
		IFileHelper helper = new FileHelper();
		var start = helper.GetDefaultStartFolder();
		Assert.StartsWith(helper.GetSettingFolder(), start);
		Assert.EndsWith("/", start);
		Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "help", "help.html"), new Uri(helper.GetBaseUrl()).LocalPath);

		var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		var file = Path.Combine(folder, "a.txt");
		Directory.CreateDirectory(folder);
		File.WriteAllText(file, "a");
		helper.DeleteFile(file);
		Assert.False(File.Exists(file));
		// The folder holds a file again, so DeleteDirectory must remove its contents too.
		File.WriteAllText(file, "a");
		helper.DeleteDirectory(folder);
		Assert.False(Directory.Exists(folder));
	}
}
