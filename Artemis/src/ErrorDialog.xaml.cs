/*
 * Shows a modal error message and waits until it is dismissed. Present runs inside WPF.Join,
 * builds the window, fills in its text and plays the Hand system sound. It then blocks in
 * ShowDialog until OK sets DialogResult. On load the window applies its display extensions, then
 * RefreshLocale localizes the flow direction and the OK label.
 */
using System.Media;
using System.Windows;
using Garsalin;

namespace Artemis
{
	/// <summary>
	/// Interaction logic for ErrorDialog.xaml
	/// </summary>
	public partial class ErrorDialog : Window, ILocalized
	{
		public ErrorDialog()
		{
			InitializeComponent();
		}

		private void ok_Click(object sender, RoutedEventArgs e) { DialogResult = true; }

		public static void Present(string title, string text)
		{
			Present(null, title, text);
		}

		public static void Present(Window owner, string title, string text)
		{
			WPF.Join(delegate
			{
				// Without an owner the dialog gets its own taskbar entry, a caption wrapped by
				// Dialog_NoOwner_Caption, and screen centering instead of owner centering.
				var dlg = new ErrorDialog
				          	{
				          		Owner = owner,
				          		ShowInTaskbar = owner is null,
				          		Title = owner is null ? string.Format(Strings.Dialog_NoOwner_Caption, title) : title,
				          		WindowStartupLocation = owner is null ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner
				          	};

				dlg.text.Text = text;
				SystemSounds.Hand.Play();
				dlg.ShowDialog();
			});
		}

		void Window_Loaded(object sender, RoutedEventArgs e)
		{
			this.InstallZoom().FitToScreen().VistaGlass();

			RefreshLocale();
		}

		#region ILocalized Members

		public void RefreshLocale()
		{
			FlowDirection = App.LocalizedFlowDirection;

			ok.Content = Strings.Button_OK;
		}

		#endregion
	}
}
