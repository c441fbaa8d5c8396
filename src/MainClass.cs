/*
 * Starts the desktop app. It registers the platform helpers with Rush and adds "icons" styles that
 * size toolbar items to 32 pixels. It then sends the command-line arguments over a pipe. Only if
 * that send returns false does it start its own pipe server and run the main form, stopping the
 * server after the window loop ends.
 */
using System;
using Eto.Forms;
using FTPRushCore;
using FTPRushDesktop.Wpf;
using Eto.Drawing;
using Eto.Wpf;
using System.Text;
using System.Linq;
using Eto;
using System.Windows.Controls;

namespace FTPRushDesktop.Wpf
{
	class MainClass
	{
		/// <summary>
		/// WPF requires its UI thread to run in a single-threaded apartment.
		/// </summary>
		[STAThread]
		public static void Main(string[] args)
		{
			Rush.Initialize(DeviceOS.Windows);
			Rush.FileHelper = new FileHelper();
			Rush.FilePicker = new FilePicker();

			Style.Add<Eto.Wpf.Forms.ToolBar.ToolBarHandler>("icons", (handler) =>
			{
				handler.Control.Height = 32;
				handler.Control.Background = SystemColors.Control.ToWpfBrush();
			});
			Style.Add<Eto.Wpf.Forms.ToolBar.ButtonToolItemHandler>("icons", (handler) =>
			{ 
				handler.Control.Height = 32;
				handler.Control.Width = 32;
				var stackPanel = handler.Control.Content as StackPanel;
				var image = stackPanel.Children[0] as System.Windows.Controls.Image;
				image.MaxHeight = 32;
				image.MaxWidth = 32;
				// The icon is rendered using the primary screen's logical pixel size, so it stays
				// at 32 by 32 logical units.
				image.Source = handler.Image.ToWpf(Screen.PrimaryScreen.LogicalPixelSize, new Size(32, 32));
			});
			Style.Add<Eto.Wpf.Forms.ToolBar.CheckToolItemHandler>("icons", (handler) =>
			{ 
				handler.Control.Height = 32;
				handler.Control.Width = 32;
				var stackPanel = handler.Control.Content as StackPanel;
				var image = stackPanel.Children[0] as System.Windows.Controls.Image;
				image.MaxHeight = 32;
				image.MaxWidth = 32;
				image.Source = handler.Image.ToWpf(Screen.PrimaryScreen.LogicalPixelSize, new Size(32, 32));
			});

			// The message is a header line followed by one CRLF-terminated line per argument. For
			// example, args {"a"} gives "FTPRushPipeMessage\r\na\r\n".
			StringBuilder param = new StringBuilder ();
			param.Append ("FTPRushPipeMessage\r\n");
			foreach (string arg in args) {
				param.Append (arg + "\r\n");
			}

			if (!Pipe.SendMessage (param.ToString ())) {
				Pipe.StartServer ();
				new RushApplication(Eto.Platforms.Wpf).Run(new MainForm(param.ToString()));
				Pipe.StopServer ();
			}
		}
	}
}
