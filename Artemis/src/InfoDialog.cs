using System.Media;
using System.Windows;
using System.Windows.Controls;
using Garsalin;

namespace Artemis
{
	/// <summary>
	/// Tells the user something; OK, Enter or Escape close it.
	/// </summary>
	public class InfoDialog : Window
	{
		InfoDialog(string title, string text)
		{
			Title = title;
			FlowDirection = App.LocalizedFlowDirection;
			SizeToContent = SizeToContent.WidthAndHeight;
			ResizeMode = ResizeMode.NoResize;
			ShowInTaskbar = false;

			// Being both default and cancel, this one button answers Enter and Escape. A cancel
			// button's click closes the dialog, so it needs no Click handler.
			var ok = new Button { Content = Strings.Button_OK, MinWidth = 75, IsDefault = true, IsCancel = true, HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(0, 10, 0, 0) };
			var panel = new DockPanel { Margin = new Thickness(10) };
			// Docked before it is added, so the text block added last fills the rest of the panel.
			DockPanel.SetDock(ok, Dock.Bottom);
			panel.Children.Add(ok);
			panel.Children.Add(new TextBlock { Text = text, TextWrapping = TextWrapping.Wrap, MaxWidth = 400 });
			Content = panel;
		}

		/// <summary>
		/// Shows the message modally on the UI thread.
		/// </summary>
		public static void Present(Window owner, string title, string text)
		{
			WPF.Join(delegate
			{
				var dlg = new InfoDialog(title, text)
				{
					Owner = owner,
					WindowStartupLocation = owner == null ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner
				};
				SystemSounds.Asterisk.Play();
				dlg.ShowDialog();
			});
		}
	}
}
