using System.Windows;
using System.Windows.Controls;
using Garsalin;

namespace Artemis
{
	/// <summary>
	/// A small modeless window telling the user that work is under way. Produce, ChangeStatus and
	/// Dispel may be called from any thread; the window lives on the UI thread.
	/// </summary>
	public class ProcessDialog : Window
	{
		readonly TextBlock Status = new TextBlock { TextWrapping = TextWrapping.Wrap, MaxWidth = 400, Margin = new Thickness(0, 0, 0, 8) };

		ProcessDialog(string title, string status)
		{
			Title = title;
			FlowDirection = App.LocalizedFlowDirection;
			SizeToContent = SizeToContent.WidthAndHeight;
			ResizeMode = ResizeMode.NoResize;
			ShowInTaskbar = false;
			Status.Text = status;

			var panel = new StackPanel { Margin = new Thickness(10), MinWidth = 300 };
			panel.Children.Add(Status);
			panel.Children.Add(new ProgressBar { IsIndeterminate = true, Height = 16 });
			Content = panel;
		}

		public static ProcessDialog Produce(Window owner, string title, string status)
		{
			ProcessDialog dlg = null;
			WPF.Join(delegate
			{
				dlg = new ProcessDialog(title, status)
				{
					Owner = owner,
					WindowStartupLocation = owner == null ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner
				};
				dlg.Show();
			});
			return dlg;
		}

		public void ChangeStatus(string status)
		{
			WPF.Join(() => Status.Text = status);
		}

		public void Dispel()
		{
			WPF.Join(Close);
		}
	}
}
