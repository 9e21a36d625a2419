/*
 * Shows a modal dialog that collects an egg timer's alert text and finish time, given either as a
 * duration from now or as an absolute date and time. It can also save those settings as a named
 * preset in App.Config. Present fills the controls from its arguments, runs the dialog inside
 * WPF.Join and turns the confirmed controls into a Result. Window_Loaded fills the preset list,
 * picking a preset copies its values into the controls, and ok_Click keeps the dialog open when an
 * absolute time has no date.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Artemis;
using Artemis.DataStore;
using Garsalin;

namespace Artemis
{
	/// <summary>
	/// Interaction logic for EggTimerSettingsDialog.xaml
	/// </summary>
	public partial class EggTimerSettingsDialog : Window, ILocalized
	{
		/// <summary>
		/// Alert text and absolute finish time returned when the user confirms.
		/// </summary>
		public class Result
		{
			public string Alert { get; set; }
			public DateTime Finish { get; set; }
		}

		public EggTimerSettingsDialog()
		{
			InitializeComponent();
		}

		public static Result Present(Window owner, bool presetsAvailable = true, string alert = null, DateTime? at = null, TimeSpan? @in = null)
		{
			Result result = null;

			WPF.Join(() => {
				var dlg = new EggTimerSettingsDialog { Owner = owner };

				if (alert != null)
					dlg.finishAlert.Text = alert;

				if (at != null)
				{
					dlg.finishAt.IsChecked = true;
					dlg.finishAtValue.SelectedValue = at;
				}
				else if (@in != null)
				{
					dlg.finishIn.IsChecked = true;
					dlg.finishInValue.Value = @in.Value;
				}

				dlg.selectOrSavePreset.IsEnabled = dlg.selectOrSavePresetLabel.IsEnabled = presetsAvailable;

				if (dlg.ShowDialog() == true)
				{
					result = new Result { Alert = dlg.finishAlert.Text };
					// A duration becomes an absolute time at the moment of confirmation, e.g. 10
					// minutes confirmed at 14:00 gives 14:10.
					if (dlg.finishIn.IsChecked == true)
						result.Finish = DateTime.Now.Add(dlg.finishInValue.Value);
					else
						result.Finish = dlg.finishAtValue.SelectedValue.Value;

					// Names match case-insensitively after trimming, so an existing preset is
					// overwritten in place rather than duplicated.
					if (presetsAvailable && dlg.selectOrSavePreset.Text != null && dlg.selectOrSavePreset.Text.Trim() != string.Empty)
					{
						var preset = App.Config.EggTimerPresets.FirstOrDefault(p => p.Name.ToLower() == dlg.selectOrSavePreset.Text.Trim().ToLower());
						if (preset == null)
						{
							preset = new EggTimerPreset();
							App.Config.EggTimerPresets.Add(preset);
						}

						preset.Name = dlg.selectOrSavePreset.Text.Trim();
						preset.Alert = dlg.finishAlert.Text;
						// An absolute finish is stored as the seconds remaining from now, so the
						// preset always replays as a duration.
						if (dlg.finishIn.IsChecked == true)
							preset.Duration = dlg.finishInValue.Value.TotalSeconds;
						else
							preset.Duration = (dlg.finishAtValue.SelectedValue.Value - DateTime.Now).TotalSeconds;

						Achievement.Award(Achievements.LaunchEggTimerPreset);
					}
				}

				dlg.selectOrSavePreset.ItemsSource = null;
			});

			return result;
		}

		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			this.InstallZoom().VistaGlass();

			RefreshLocale();

			// Preset names are read from config on each load and listed alphabetically.
			selectOrSavePreset.ItemsSource = App.Config.EggTimerPresets.Select(p => p.Name).OrderBy(n => n);
		}

		public void RefreshLocale()
		{
			this.FlowDirection = App.LocalizedFlowDirection;

			Title = string.Format(Strings.Dialog_NoOwner_Caption, Strings.EggTimerSettingsDialog_Caption);
			finishAlertLabel.Content = Strings.Label_FinishAlert;
			finishIn.Content = Strings.Label_FinishIn;
			finishAt.Content = Strings.Label_FinishAt;
			finishAtValue.DateTimeWatermarkContent = Strings.Watermark_EnterDateAndTime;
			selectOrSavePresetLabel.Content = Strings.Label_SelectOrSavePreset;
			ok.Content = Strings.Button_OK;
			cancel.Content = Strings.Button_Cancel;
		}

		private void ok_Click(object sender, RoutedEventArgs e)
		{
			// Only the absolute option needs validation; returning without setting DialogResult
			// keeps the dialog open.
			if (finishAt.IsChecked == true)
			{
				if (finishAtValue.SelectedValue == null)
				{
					ErrorDialog.Present(this, Strings.EggTimerSettingsDialog_DateRequired, Strings.EggTimerSettingsDialog_DateRequiredMessage);
					return;
				}
			}

			DialogResult = true;
		}

		private void selectOrSavePreset_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (e.AddedItems.Count > 0)
			{
				var selection = e.AddedItems[0] as string;
				// Uses the same trimmed, case-insensitive match that Present uses when saving.
				var preset = App.Config.EggTimerPresets.FirstOrDefault(p => p.Name.ToLower() == selection.Trim().ToLower());
				if (preset != null)
				{
					finishAlert.Text = preset.Alert;
					finishIn.IsChecked = true;
					finishInValue.Value = TimeSpan.FromSeconds(preset.Duration);
				}
			}
		}

		private void Window_ContentRendered(object sender, EventArgs e)
		{
			// Focus goes to the preset box when presets are enabled; otherwise the alert text is
			// selected so typing replaces it.
			if (selectOrSavePreset.IsEnabled)
				selectOrSavePreset.Focus();
			else
			{
				finishAlert.SelectAll();
				finishAlert.Focus();
			}
		}
	}
}
