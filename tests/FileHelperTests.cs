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

		var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		var file = Path.Combine(folder, "a.txt");
		Directory.CreateDirectory(folder);
		File.WriteAllText(file, "a");
		helper.DeleteFile(file);
		Assert.False(File.Exists(file));
		File.WriteAllText(file, "a");
		helper.DeleteDirectory(folder);
		Assert.False(Directory.Exists(folder));
	}
}
