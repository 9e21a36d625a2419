/*
 * Shows a modal prompt for the notes of a time entry, along with its task name, the task's custom
 * field values and a duration that updates live. Present looks up the task before opening the
 * dialog and builds the UI inside WPF.Join. While the dialog is open, a one-second Timer keeps
 * moving time.End to now. The commit flag carries the OK result out of the Join callback, so the
 * time is saved through App.TimeInterlocker only after the dialog has closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using Garsalin;
using System.Threading;
using System.Windows.Controls;

namespace Artemis
{
	public partial class TimeNotesPrompt : Window, ILocalized
	{
		#region Construction

		public TimeNotesPrompt ()
		{
			InitializeComponent ();
		}

		private void Window_Loaded (object sender, RoutedEventArgs e)
		{
			this.InstallZoom ();

			RefreshLocale ();
		}

		#endregion

		#region Localization

		public void RefreshLocale ()
		{
			this.FlowDirection = App.LocalizedFlowDirection;

			Title = Strings.TimeDialog_PromptCaption;
			ok.Content = Strings.Button_OK;
			cancel.Content = Strings.Button_Cancel;
		}

		#endregion

		#region Actions

		public static void Present (Window owner, Time time, bool starting)
		{
			bool commit = false;
			// First throws if no task has the Id in time.TaskId.
			var task = App.TaskInterlocker.Retrieve("a.Id = @id", new Dictionary<string, object> { { "@id", time.TaskId } }).First();

			WPF.Join (() =>
			{
				// With no owner, the prompt appears in the taskbar and is centred on screen.
				var dlg = new TimeNotesPrompt () { Owner = owner, ShowInTaskbar = owner == null, WindowStartupLocation = owner == null ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner };
				dlg.name.Text = time.TaskName;
				dlg.notes.Text = time.Notes;
				// Each key of task.CustomValues is matched to a cached CustomField by Id to get
				// its name; First throws if no field matches.
				dlg.customValues.ItemsSource = task.CustomValues.Select (cv => new { Name = App.CustomFieldInterlocker.RetrieveFromCache ((CustomField cf) => cf.Id == cv.Key).First().Name, cv.Value }).OrderBy (i => i.Name);

				Action update = () =>
				{
					WPF.Join (() =>
					{
						// Each tick changes the time object itself, so End moves forward while the
						// prompt is open, even before OK is pressed.
						time.End = DateTime.Now.ApplyGranularity (TemporalGranularity.Second);
						dlg.timeStats.ItemsSource = new Dictionary<string, string> { { Strings.Label_Duration, time.Duration.ToString () } };
					});
				};

				update();
				TimerCallback callback = new TimerCallback ((state) => { update (); });
				// The timer first fires one second after Change, then every second; disposing it
				// when ShowDialog returns stops the updates.
				using (var timer = new Timer (callback))
				{
					timer.Change (TimeSpan.FromSeconds (1), TimeSpan.FromSeconds (1));

					if (dlg.ShowDialog() ?? false)
					{
						// When starting is true, End keeps the value set by the last timer tick.
						if (!starting)
							time.End = DateTime.Now;
						time.TruncateToSeconds ();
						time.Notes = dlg.notes.Text;
						commit = true;
					}
				}
			});

			if (commit)
				App.TimeInterlocker.Update(new[] { time }, false);
		}

		#endregion

		#region Events

		private void ok_Click (object sender, RoutedEventArgs e)
		{
			DialogResult = true;
			Close ();
		}

		private void notes_PreviewKeyDown (object sender, System.Windows.Input.KeyEventArgs e)
		{
			// Only a plain Return accepts the dialog; Return with a modifier key is left unhandled
			// here.
			if ((e.Key == System.Windows.Input.Key.Return) && (System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.None))
			{
				e.Handled = true;

				DialogResult = true;
				Close ();
			}
		}

		/// <summary>
		/// Focusing and selecting all notes after rendering lets typed text replace the existing
		/// notes.
		/// </summary>
		private void Window_ContentRendered (object sender, EventArgs e)
		{
			notes.Focus ();
			notes.SelectAll ();
		}

		#endregion
	}
}
