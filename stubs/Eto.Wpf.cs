// Stand-in for the Eto.Platform.Wpf package, which the registry here does not serve: only what
// src/MainClass.cs calls, so that the project builds off Windows. It is no Eto platform.
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace Eto.Wpf.Forms.ToolBar
{
	public class ToolBarHandler : WidgetHandler<System.Windows.Controls.ToolBar, Eto.Forms.ToolBar>
	{
	}

	public class ButtonToolItemHandler : WidgetHandler<Button, Eto.Forms.ButtonToolItem>
	{
		public Eto.Drawing.Image Image { get; set; }
	}

	public class CheckToolItemHandler : WidgetHandler<ToggleButton, Eto.Forms.CheckToolItem>
	{
		public Eto.Drawing.Image Image { get; set; }
	}
}

namespace Eto.Wpf
{
	public static class WpfConversions
	{
		public static SolidColorBrush ToWpfBrush(this Eto.Drawing.Color color)
		{
			return new SolidColorBrush(Color.FromArgb((byte)color.Ab, (byte)color.Rb, (byte)color.Gb, (byte)color.Bb));
		}

		public static ImageSource ToWpf(this Eto.Drawing.Image image, float scale, Eto.Drawing.Size fittingSize)
		{
			return image.ControlObject as ImageSource;
		}
	}
}
