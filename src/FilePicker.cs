/*
 * Provides the IFilePicker that MainClass installs as Rush.FilePicker.
 */
using System;
using Microsoft.Win32;
using System.Threading.Tasks;
using FTPRushCore;

namespace FTPRushDesktop.Wpf
{
	public class FilePicker : IFilePicker
	{
		public async Task<string> PickFile(string location)
		{
			return String.Empty;
		}
	}
}
