/*
 * Asks the user to retry, give up or fail over, and returns the choice as a Result. Present builds
 * the dialog inside WPF.Join with the same owner-dependent caption and placement as ErrorDialog.
 * It labels the failover button with the caller's text, plays the Asterisk sound and maps the
 * modal outcome to a Result.
 */
using System.Media;
using System.Windows;
using Garsalin;

namespace Artemis
{
	/// <summary>
	/// Interaction logic for FailoverDialog.xaml
	/// </summary>
	public partial class FailoverDialog : Window, ILocalized
	{
		public FailoverDialog()
		{
			InitializeComponent();
		}

		void retry_Click(object sender, RoutedEventArgs e) { DialogResult = true; }

		/// <summary>
		/// Set only by the failover button, so Present can tell it apart from retry, since both
		/// close the dialog with DialogResult true.
		/// </summary>
		bool FailoverClicked = false;
		void failover_Click(object sender, RoutedEventArgs e) { FailoverClicked = true; DialogResult = true; Close(); }

		public enum Result { Retry, GiveUp, Failover };

		public static Result Present(string title, string text, string failover)
		{
			return Present(null, title, text, failover);
		}

		public static Result Present(Window owner, string title, string text, string failover)
		{
			Result result = Result.Retry;

			WPF.Join(delegate
			{
				var dlg = new FailoverDialog
				{
					Owner = owner,
					ShowInTaskbar = owner is null,
					Title = owner is null ? string.Format(Strings.Dialog_NoOwner_Caption, title) : title,
					WindowStartupLocation = owner is null ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner
				};

				dlg.text.Text = text;
				dlg.failover.Content = failover;
				SystemSounds.Asterisk.Play();
				// ShowDialog yields true for retry or failover, while false or null from any other
				// way of closing counts as giving up.
				if (dlg.ShowDialog() ?? false)
				{
					result = dlg.FailoverClicked ? Result.Failover : Result.Retry;
				}
				else
				{
					result = Result.GiveUp;
				}
			});

			return result;
		}

		void Window_Loaded(object sender, RoutedEventArgs e)
		{
			this.VistaGlass();

			RefreshLocale();
		}

		#region ILocalized Members

		public void RefreshLocale()
		{
			FlowDirection = App.LocalizedFlowDirection;

			giveUp.Content = Strings.Button_GiveUp;
			retry.Content = Strings.Button_Retry;
		}

		#endregion
	}
}
