using System;
using System.Linq;
using Eto.Drawing;
using Eto.Forms;

namespace FTPRushCore
{
	/// <summary>
	/// Lists the arguments of this launch, then those of each later launch that the pipe hands over.
	/// </summary>
	public class MainForm : Form
	{
		readonly ListBox arguments = new ListBox();

		public MainForm(string message)
		{
			ClientSize = new Size(480, 320);
			Content = arguments;
			AddArguments(message);
			Pipe.MessageReceived += (received) => Application.Instance.AsyncInvoke(() =>
			{
				AddArguments(received);
				BringToFront();
			});
		}

		void AddArguments(string message)
		{
			// A header line, then one CRLF-terminated line per argument.
			var lines = message.Split(new[] { "\r\n" }, StringSplitOptions.None);
			foreach (var argument in lines.Skip(1).Take(lines.Length - 2))
			{
				arguments.Items.Add(argument);
			}
		}
	}
}
