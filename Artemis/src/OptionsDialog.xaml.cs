/*
 * Lets the user view and edit the application's settings in a modal window, where a tree on the
 * left picks which settings panel is shown. Present builds the dialog and copies each value from
 * App.Config into its controls. It then shows the dialog, and only when OK closes it does it write
 * the control values back, adjust the startup shortcut, award achievements and call
 * App.ApplyConfig. RefreshLocale sets all captions and rebuilds the enum-backed combo boxes, so it
 * must run before Present sets their SelectedIndex values. Theme swatches and the culture combo
 * preview their changes live, and the selected swatch is marked by a bottom border of 7 instead of
 * 1.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Artemis.Controls;
using Artemis.DataStore;
using Garsalin;
using Telerik.Windows.Controls;
using Windows = System.Windows;
using DayOfWeek = Artemis.DataStore.DayOfWeek;

namespace Artemis
{
	/// <summary>
	/// Interaction logic for OptionsDialog.xaml
	/// </summary>
	public partial class OptionsDialog : Window, ILocalized
	{
		/// <summary>
		/// Working copy of the egg timer presets. Present fills it with clones sorted by name, and
		/// the list view edits it. Only OK copies it back to App.Config, so Cancel leaves the saved
		/// presets untouched.
		/// </summary>
		ObservableCollection<EggTimerPreset> EggTimerPresets;
		/// <summary>
		/// Tree item tag to open first; Window_Loaded selects the first top-level tree item instead
		/// when this is null.
		/// </summary>
		string InitialArea;
		/// <summary>
		/// Stays false until Window_ContentRendered, so culture_SelectionChanged ignores selection
		/// changes made while the window is still being populated and loaded.
		/// </summary>
		bool IsContentRendered;
		/// <summary>
		/// Set by the reset button and acted on only in the OK branch of Present, where it clears
		/// App.Config.SkippedUserInquiries; after Cancel it is simply discarded with the dialog.
		/// </summary>
		bool ResetDontAskAgain;

		/// <summary>
		/// Initializes a new instance of the <see cref="OptionsDialog"/> class.
		/// </summary>
		public OptionsDialog()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Shows the dialog modally and returns true only when the user closes it with OK. It
		/// returns false after Cancel, and also when App.GetWindow finds an options window already
		/// open; that window is then activated and no new one is built. The whole body is the
		/// delegate passed to WPF.Join, and result is read only after that call returns.
		/// </summary>
		public static bool Present(Window owner = null, string initialArea =null)
		{
			bool result = false;
			WPF.Join(() =>
			{
				var window = App.GetWindow<OptionsDialog>();
				if (window != null)
				{
					window.Activate();
					return;
				}

				// Without an owner the dialog gets its own taskbar button and is centered on the
				// screen. With an owner it is centered on that window, and RefreshLocale then uses
				// the plain caption instead of the no-owner format.
				var dialog = new OptionsDialog
				{
					InitialArea = initialArea,

					Owner = owner,
					ShowInTaskbar = owner == null,
					WindowStartupLocation = owner == null ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner
				};

				// Must come before the SelectedIndex assignments below, because RefreshLocale is
				// what fills the enum-backed combo boxes with items; on empty item lists those
				// indices could not be selected.
				dialog.RefreshLocale();

				// The saved accent is rebuilt with full opacity so it can be compared with the
				// palette colors. The swatch whose color matches exactly gets a bottom border of
				// 7, the mark that ResetTheme and the save code later look for with Bottom >= 1.5.
				// If no palette color matches, no accent swatch starts marked.
				var accentColor = System.Windows.Media.Color.FromArgb(255, App.Config.ThemeAccentR, App.Config.ThemeAccentG, App.Config.ThemeAccentB);
				// Fifteen GetColors calls, each asked for 12 colors, are chained in this order to
				// form the palette. Each color becomes an anonymous item holding a brush and a
				// border thickness for the swatch template to bind to.
				dialog.accentColors.ItemsSource = App.GetColors(12, 0.5, 1)
					.Concat(App.GetColors(12, 0.75, 1))
					.Concat(App.GetColors(12, 1, 1))
					.Concat(App.GetColors(12, 1, 0.75))
					.Concat(App.GetColors(12, 1, 0.5))
					.Concat(App.GetColors(12, 0.5, 0.75))
					.Concat(App.GetColors(12, 0.62, 0.75))
					.Concat(App.GetColors(12, 0.75, 0.75))
					.Concat(App.GetColors(12, 0.75, 0.62))
					.Concat(App.GetColors(12, 0.75, 0.5))
					.Concat(App.GetColors(12, 0.3, 0.5))
					.Concat(App.GetColors(12, 0.4, 0.5))
					.Concat(App.GetColors(12, 0.5, 0.5))
					.Concat(App.GetColors(12, 0.5, 0.4))
					.Concat(App.GetColors(12, 0.5, 0.3))
					.Select(c => new System.Windows.Media.SolidColorBrush(c))
					.Select(b => new { Background = b, BorderThickness = new System.Windows.Thickness(1d, 1d, 1d, b.Color == accentColor ? 7 : 1) });

				// populate general tab
				var links = Environment.GetFolderPath(Environment.SpecialFolder.Programs).PathCombine("Grindstone 3", "Grindstone 3.lnk");
				// Outside a deployed install, running at startup means a copy of the Programs menu
				// shortcut exists in the user's Startup folder; links is the source shortcut and
				// path is that copy.
				var path = Environment.GetFolderPath(Environment.SpecialFolder.Startup).PathCombine("Grindstone 3.lnk");

				if (Deployment.IsDeployed)
				{
					// The assignment's result is the condition, so the checkbox is enabled only
					// when the shortcut file exists. Otherwise it stays disabled and is not
					// checked by this code, and its tooltip explains why.
					if ((dialog.startGrindstoneWhenWindowsStarts.IsEnabled = File.Exists(Deployment.ProgramsShortcutPath)))
						dialog.startGrindstoneWhenWindowsStarts.IsChecked = Deployment.RunAtStartup;
					else
						dialog.startGrindstoneWhenWindowsStarts.ToolTip = Strings.OptionsDialog_RunOnStartupDisabled;
				}
				else
				{
					// Same pattern for a non-deployed install: the checkbox is enabled when the
					// Programs menu shortcut exists, and it is checked when its copy in the
					// Startup folder exists.
					if ((dialog.startGrindstoneWhenWindowsStarts.IsEnabled = File.Exists(links)))
						dialog.startGrindstoneWhenWindowsStarts.IsChecked = File.Exists(path);
					else
						dialog.startGrindstoneWhenWindowsStarts.ToolTip = Strings.OptionsDialog_RunOnStartupDisabled;
				}

				dialog.startupTaskList.IsChecked = App.Config.StartupTaskList;
				dialog.startupStopwatch.IsChecked = App.Config.StartupStopwatch;

				dialog.defaultDateSelectionBeginBackValue.Value = App.Config.DefaultDateSelectionBeginBackValue;
				// Casting the enum to an index relies on the combo items being in enum value order
				// starting at zero, which is how RefreshLocale builds them; the save code casts
				// SelectedIndex straight back to DateUnitType.
				dialog.defaultDateSelectionBeginBackUnit.SelectedIndex = (int)App.Config.DefaultDateSelectionBeginBackUnit;
				dialog.defaultDateSelectionAutoRefresh.IsChecked = App.Config.DefaultDateSelectionAutoRefresh;

				// Selected through a new CultureInfo built from the saved name; the combo's
				// ItemsSource is attached later, in Window_Loaded.
				dialog.culture.SelectedItem = new System.Globalization.CultureInfo(App.Config.UICulture);
				// Checked only when a path is stored and that directory still exists, so a folder
				// deleted since the last save shows up as unchecked with an empty path box.
				dialog.overrideLocalizationResources.IsChecked = (App.Config.LocalizationOverride != null && System.IO.Directory.Exists(App.Config.LocalizationOverride));
				if ((bool)dialog.overrideLocalizationResources.IsChecked)
					dialog.overrideLocalizationResourcesPath.Text = App.Config.LocalizationOverride;

				dialog.formatCulture.SelectedItem = new System.Globalization.CultureInfo(App.Config.FormatCulture);

				// populate timing tab
				dialog.awayTrigger.IsChecked = App.Config.AwayTrigger > 0d;
				// Duration settings are kept in App.Config as seconds, with 0 meaning off. For
				// example, 300 checks the box and shows 5 minutes, while 0 clears the box and
				// preloads 5 minutes as the value used if the user turns it on. The trigger blocks
				// below follow the same rule, each with its own default.
				if ((bool)dialog.awayTrigger.IsChecked)
					dialog.awayTriggerValue.Value = TimeSpan.FromSeconds(App.Config.AwayTrigger);
				else
					dialog.awayTriggerValue.Value = TimeSpan.FromMinutes(5d);
				dialog.awayTriggerClose.IsChecked = App.Config.AwayTriggerClose;
				dialog.awayTriggerLock.IsChecked = App.Config.AwayTriggerLock;
				dialog.awayTriggerRemote.IsChecked = App.Config.AwayTriggerRemote;
				dialog.awayTriggerSession.IsChecked = App.Config.AwayTriggerSession;
				dialog.awayTriggerSuspend.IsChecked = App.Config.AwayTriggerSuspend;

				dialog.markTimedTaskIncompleteWhenTimingStarts.IsChecked = App.Config.MarkTimedTaskIncompleteWhenTimingStarts;
				dialog.stopTimingWhenTimedTaskMarkedComplete.IsChecked = App.Config.StopTimingWhenTimedTaskMarkedComplete;

				dialog.timingFlashNotificationAreaIcon.IsChecked = App.Config.TimingFlashNotificationAreaIcon;
				dialog.timingFlashStopwatch.IsChecked = App.Config.TimingFlashStopwatch;
				dialog.timingFlashTimedTask.IsChecked = App.Config.TimingFlashTimedTask;
				dialog.timingFlashTimedSegment.IsChecked = App.Config.TimingFlashTimedSegment;

				// Same index-equals-enum-value mapping as the date unit combo, here for
				// TimeNotePrompt.
				dialog.timeNotePrompt.SelectedIndex = (int)App.Config.TimeNotePrompt;

				dialog.breakTimeTrigger.IsChecked = (App.Config.BreakTime > 0d);
				if ((bool)dialog.breakTimeTrigger.IsChecked)
					dialog.breakTimeTriggerValue.Value = TimeSpan.FromSeconds(App.Config.BreakTime);
				else
					dialog.breakTimeTriggerValue.Value = TimeSpan.FromMinutes(25d);

				dialog.keepingTabsTrigger.IsChecked = (App.Config.KeepingTabs > 0d);
				if ((bool)dialog.keepingTabsTrigger.IsChecked)
					dialog.keepingTabsTriggerValue.Value = TimeSpan.FromSeconds(App.Config.KeepingTabs);
				else
					dialog.keepingTabsTriggerValue.Value = TimeSpan.FromMinutes(5d);

				dialog.productivityTrigger.IsChecked = (App.Config.Productivity > 0d);
				if ((bool)dialog.productivityTrigger.IsChecked)
					dialog.productivityTriggerValue.Value = TimeSpan.FromSeconds(App.Config.Productivity);
				else
					dialog.productivityTriggerValue.Value = TimeSpan.FromMinutes(2d);
				// ProductivityDays is a set of flags tested bit by bit. For example, Monday|Friday
				// checks only those two boxes, and None leaves all seven unchecked.
				dialog.productivitySunday.IsChecked = ((App.Config.ProductivityDays & DayOfWeek.Sunday) > 0);
				dialog.productivityMonday.IsChecked = ((App.Config.ProductivityDays & DayOfWeek.Monday) > 0);
				dialog.productivityTuesday.IsChecked = ((App.Config.ProductivityDays & DayOfWeek.Tuesday) > 0);
				dialog.productivityWednesday.IsChecked = ((App.Config.ProductivityDays & DayOfWeek.Wednesday) > 0);
				dialog.productivityThursday.IsChecked = ((App.Config.ProductivityDays & DayOfWeek.Thursday) > 0);
				dialog.productivityFriday.IsChecked = ((App.Config.ProductivityDays & DayOfWeek.Friday) > 0);
				dialog.productivitySaturday.IsChecked = ((App.Config.ProductivityDays & DayOfWeek.Saturday) > 0);
				// Start and end of day are stored as fractional hours, so 9.5 shows as 9:30 here
				// and TotalHours turns it back into 9.5 on save.
				dialog.productivityStartOfDay.SelectedTime = TimeSpan.FromHours(App.Config.ProductivityStart);
				dialog.productivityEndOfDay.SelectedTime = TimeSpan.FromHours(App.Config.ProductivityEnd);

				dialog.taskAlertsDue.IsChecked = (App.Config.AlertDue > 0d);
				if ((bool)dialog.taskAlertsDue.IsChecked)
					dialog.taskAlertsDueValue.Value = TimeSpan.FromSeconds(App.Config.AlertDue);
				else
					dialog.taskAlertsDueValue.Value = TimeSpan.FromHours(48d);
				// Unlike the other triggers, this threshold is a plain number rather than seconds;
				// 0.5 is shown when the alert is off.
				dialog.taskAlertsEstimate.IsChecked = (App.Config.AlertEstimate > 0d);
				if ((bool)dialog.taskAlertsEstimate.IsChecked)
					dialog.taskAlertsEstimateValue.Value = App.Config.AlertEstimate;
				else
					dialog.taskAlertsEstimateValue.Value = 0.5d;

				dialog.workAHolicTrigger.IsChecked = (App.Config.Workaholic > 0d);
				if ((bool)dialog.workAHolicTrigger.IsChecked)
					dialog.workAHolicTriggerValue.Value = TimeSpan.FromSeconds(App.Config.Workaholic);
				else
					dialog.workAHolicTriggerValue.Value = TimeSpan.FromHours(8d);

				// populate user interface tab
				dialog.showNotificationAreaIcon.IsChecked = App.Config.ShowNotificationAreaIcon;
				dialog.showTaskListInTaskBar.IsChecked = App.Config.ShowTaskListInTaskBar;

				dialog.enforceTwoSecondDelayOnSeriousWarnings.IsChecked = App.Config.EnforceTwoSecondDelayOnSeriousWarnings;

				// Checked means RenderMode.Default and unchecked means SoftwareOnly. When
				// Garsalin.WPF.RenderingTier is 0 the box is disabled and shows a tooltip, and the
				// save code then leaves PreferredRenderMode as it was.
				if (dialog.useGPUHardwareAcceleration.IsEnabled = Garsalin.WPF.RenderingTier > 0)
					dialog.useGPUHardwareAcceleration.IsChecked = (App.Config.PreferredRenderMode == System.Windows.Interop.RenderMode.Default);
				else
					dialog.useGPUHardwareAcceleration.ToolTip = Strings.OptionsDialog_GPUHardwareAccelerationDisabled;

				// populate achievements tab
				dialog.achievementsDisplayWhenEarned.IsChecked = App.Config.AchievementsDisplayWhenEarned;

				// populate grid tab
				dialog.gridTimeValueDisplay.SelectedIndex = (int)App.Config.GridTimeValueDisplay;

				// populate stopwatch tab
				dialog.stopwatchDisplay.SelectedIndex = (int)App.Config.StopwatchDisplay;

				// populate summary tab
				dialog.summaryTimeValueDisplay.SelectedIndex = (int)App.Config.SummaryTimeValueDisplay;

				// populate task editor tab
				dialog.taskEditorCustomFieldNotes.IsChecked = App.Config.TaskEditorCustomFieldNotes;

				// populate timesheet tab
				dialog.timesheetTimeValueDisplay.SelectedIndex = (int)App.Config.TimesheetTimeValueDisplay;

				// populate egg timer presets tab
				dialog.EggTimerPresets = new ObservableCollection<EggTimerPreset>(App.Config.EggTimerPresets.OrderBy(etp => etp.Name).Select(etp => etp.Clone()).Cast<EggTimerPreset>());

				// populate global hot key tab
				dialog.enableGlobalHotKey.IsChecked = App.Config.GlobalHotKey != System.Windows.Forms.Keys.None;
				// Keys.None means the hot key is off, and then this code checks neither action
				// radio button. Otherwise the saved key is selected, and any action other than
				// ShowStopwatch selects the task list option.
				if ((bool)dialog.enableGlobalHotKey.IsChecked)
				{
					dialog.globalHotKeyKey.SelectedItem = App.Config.GlobalHotKey;
					switch (App.Config.GlobalHotKeyAction)
					{
						case GlobalHotKeyAction.ShowStopwatch:
							dialog.globalHotKeyStopwatch.IsChecked = true;
							break;
						default:
							dialog.globalHotKeyTaskList.IsChecked = true;
							break;
					}
				}

				// populate network tab
				switch (App.Config.ProxyServerMode)
				{
					// Any mode other than Specific or None, including WPAD, checks the automatic
					// option; the save code maps the radio buttons back in the same order.
					case ProxyServerMode.Specific:
						dialog.proxyServerSpecific.IsChecked = true;
						break;
					case ProxyServerMode.None:
						dialog.proxyServerNone.IsChecked = true;
						break;
					default:
						dialog.proxyServerWPAD.IsChecked = true;
						break;
				}
				dialog.proxyServerAddress.Text = App.Config.ProxyServerAddress;
				dialog.proxyServerPort.Value = App.Config.ProxyServerPort;
				// Default credentials map to the Windows credentials option, Specific to the
				// option for a typed user name, and any other value to no credentials.
				switch (App.Config.ProxyServerCredentialSource)
				{
					case ProxyServerCredentialSource.Default:
						dialog.proxyServerSpecificWindowsCredentials.IsChecked = true;
						break;
					case ProxyServerCredentialSource.Specific:
						dialog.proxyServerSpecificSpecificCredentials.IsChecked = true;
						break;
					default:
						dialog.proxyServerSpecificNoCredentials.IsChecked = true;
						break;
				}
				dialog.proxyServerUsername.Text = App.Config.ProxyServerUsername;
				dialog.proxyServerPassword.Password = App.Config.ProxyServerPassword;

				// populate task force sync tab
				dialog.taskForceSyncAuto.IsChecked = App.Config.TaskForceSync > 0d;
				// Same seconds rule as the timing triggers, with 5 minutes preloaded when
				// automatic sync is off.
				if ((bool)dialog.taskForceSyncAuto.IsChecked)
					dialog.taskForceSyncAutoValue.Value = TimeSpan.FromSeconds(App.Config.TaskForceSync);
				else
					dialog.taskForceSyncAutoValue.Value = TimeSpan.FromMinutes(5d);

				// show options window
				if (dialog.ShowDialog() ?? false)
				{
					// Everything from here runs only after OK. Values are read back even from
					// panels the user never opened, since each of those controls was filled above.
					result = true;

					// For a deployed install the checkbox value goes to Deployment.RunAtStartup,
					// but only when the box was enabled, so a disabled box never changes that
					// setting.
					if (Deployment.IsDeployed)
					{
						if (dialog.startGrindstoneWhenWindowsStarts.IsEnabled)
							Deployment.RunAtStartup = dialog.startGrindstoneWhenWindowsStarts.IsChecked ?? false;
					}
					else
					{
						// File.Copy below needs links to exist, so its existence is tested again
						// at save time rather than relying on what was seen when the dialog
						// opened.
						if (dialog.startGrindstoneWhenWindowsStarts.IsEnabled && File.Exists(links))
						{
							// Only a mismatch touches the disk. Unchecked with a copy present
							// deletes the copy, and checked with no copy copies the Programs
							// shortcut in. A matching state leaves the Startup folder alone.
							if (!(dialog.startGrindstoneWhenWindowsStarts.IsChecked ?? false) && File.Exists(path))
								File.Delete(path);
							else if ((dialog.startGrindstoneWhenWindowsStarts.IsChecked ?? false) && !File.Exists(path))
								File.Copy(links, path);
						}
					}

					// save general tab
					App.Config.StartupTaskList = dialog.startupTaskList.IsChecked ?? false;
					App.Config.StartupStopwatch = dialog.startupStopwatch.IsChecked ?? false;

					// An empty number box saves 1 rather than null.
					App.Config.DefaultDateSelectionBeginBackValue = dialog.defaultDateSelectionBeginBackValue.Value ?? 1;
					// A negative index means nothing is selected, and the saved unit then keeps
					// its previous value.
					if (dialog.defaultDateSelectionBeginBackUnit.SelectedIndex >= 0)
						App.Config.DefaultDateSelectionBeginBackUnit = (DateUnitType)dialog.defaultDateSelectionBeginBackUnit.SelectedIndex;
					App.Config.DefaultDateSelectionAutoRefresh = dialog.defaultDateSelectionAutoRefresh.IsChecked ?? false;

					// Both culture combos must hold a CultureInfo selection at this point; only
					// its Name is stored.
					App.Config.UICulture = ((System.Globalization.CultureInfo)dialog.culture.SelectedItem).Name;
					// The override path is stored only when its box is checked and the folder
					// exists at save time. Otherwise it is set to null, which the loading code
					// above shows as unchecked.
					if ((bool)dialog.overrideLocalizationResources.IsChecked && System.IO.Directory.Exists(dialog.overrideLocalizationResourcesPath.Text))
						App.Config.LocalizationOverride = dialog.overrideLocalizationResourcesPath.Text;
					else
						App.Config.LocalizationOverride = null;

					App.Config.FormatCulture = ((System.Globalization.CultureInfo)dialog.formatCulture.SelectedItem).Name;

					// save timing tab
					App.Config.AwayTrigger = (bool)dialog.awayTrigger.IsChecked ? dialog.awayTriggerValue.Value.TotalSeconds : 0d;
					App.Config.AwayTriggerClose = dialog.awayTriggerClose.IsChecked ?? false;
					App.Config.AwayTriggerLock = dialog.awayTriggerLock.IsChecked ?? false;
					App.Config.AwayTriggerRemote = dialog.awayTriggerRemote.IsChecked ?? false;
					App.Config.AwayTriggerSession = dialog.awayTriggerSession.IsChecked ?? false;
					App.Config.AwayTriggerSuspend = dialog.awayTriggerSuspend.IsChecked ?? false;

					App.Config.MarkTimedTaskIncompleteWhenTimingStarts = dialog.markTimedTaskIncompleteWhenTimingStarts.IsChecked ?? false;
					App.Config.StopTimingWhenTimedTaskMarkedComplete = dialog.stopTimingWhenTimedTaskMarkedComplete.IsChecked ?? false;

					App.Config.TimingFlashNotificationAreaIcon = dialog.timingFlashNotificationAreaIcon.IsChecked ?? false;
					App.Config.TimingFlashStopwatch = dialog.timingFlashStopwatch.IsChecked ?? false;
					App.Config.TimingFlashTimedTask = dialog.timingFlashTimedTask.IsChecked ?? false;
					App.Config.TimingFlashTimedSegment = dialog.timingFlashTimedSegment.IsChecked ?? false;

					// Saved as the enum whose value equals the selected index, following the order
					// in which RefreshLocale adds the items.
					App.Config.TimeNotePrompt = (TimeNotePrompt)dialog.timeNotePrompt.SelectedIndex;

					// Each checked trigger stores its duration in seconds and an unchecked one
					// stores 0; for example, a break time of 25 minutes saves 1500.
					App.Config.BreakTime = (bool)dialog.breakTimeTrigger.IsChecked ? dialog.breakTimeTriggerValue.Value.TotalSeconds : 0d;
					App.Config.KeepingTabs = (bool)dialog.keepingTabsTrigger.IsChecked ? dialog.keepingTabsTriggerValue.Value.TotalSeconds : 0d;

					if (dialog.productivityTrigger.IsChecked ?? false)
						App.Config.Productivity = dialog.productivityTriggerValue.Value.TotalSeconds;
					else
						App.Config.Productivity = 0d;
					// Rebuilt by OR-ing the flag of each checked day, with None for unchecked
					// ones. Checking Monday and Friday saves Monday|Friday, and leaving all
					// unchecked saves None.
					App.Config.ProductivityDays =
						((dialog.productivitySunday.IsChecked ?? false) ? DayOfWeek.Sunday : DayOfWeek.None) |
						((dialog.productivityMonday.IsChecked ?? false) ? DayOfWeek.Monday : DayOfWeek.None) |
						((dialog.productivityTuesday.IsChecked ?? false) ? DayOfWeek.Tuesday : DayOfWeek.None) |
						((dialog.productivityWednesday.IsChecked ?? false) ? DayOfWeek.Wednesday : DayOfWeek.None) |
						((dialog.productivityThursday.IsChecked ?? false) ? DayOfWeek.Thursday : DayOfWeek.None) |
						((dialog.productivityFriday.IsChecked ?? false) ? DayOfWeek.Friday : DayOfWeek.None) |
						((dialog.productivitySaturday.IsChecked ?? false) ? DayOfWeek.Saturday : DayOfWeek.None);
					// An empty time picker falls back to 9:00 for the start and 17:00 for the end,
					// saved as 9 and 17 hours.
					App.Config.ProductivityStart = (dialog.productivityStartOfDay.SelectedTime ?? TimeSpan.FromHours(9d)).TotalHours;
					App.Config.ProductivityEnd = (dialog.productivityEndOfDay.SelectedTime ?? TimeSpan.FromHours(17d)).TotalHours;

					App.Config.AlertDue = (bool)dialog.taskAlertsDue.IsChecked ? dialog.taskAlertsDueValue.Value.TotalSeconds : 0d;
					// Saved as the raw number, not in seconds; an empty box saves 0, which the
					// loading code reads as switched off.
					App.Config.AlertEstimate = (bool)dialog.taskAlertsEstimate.IsChecked ? (dialog.taskAlertsEstimateValue.Value ?? 0) : 0d;
					App.Config.Workaholic = (bool)dialog.workAHolicTrigger.IsChecked ? dialog.workAHolicTriggerValue.Value.TotalSeconds : 0d;

					// The theme is read back from the swatch marks, not from a field. The main
					// theme swatch whose bottom border is at least 1.5 decides dark mode, which is
					// true only when its background is black. If more than one is marked, the last
					// one in Children wins.
					bool dark = false;
					foreach (Border child in dialog.mainThemes.Children)
						if (child.BorderThickness.Bottom >= 1.5)
							dark = (child.Background as System.Windows.Media.SolidColorBrush).Color == System.Windows.Media.Colors.Black;

					// Color starts as Transparent, whose alpha is 0, and changes only when a
					// marked accent swatch is found.
					var color = System.Windows.Media.Colors.Transparent;
					foreach (Border child in dialog.accentColors.ChildrenOfType<Border>())
						if (child.BorderThickness.Bottom >= 1.5)
							color = (child.Background as System.Windows.Media.SolidColorBrush).Color;

					// Dark mode and accent are written together, and only when the marked accent
					// swatch supplied a fully opaque color; with no marked accent, both keep their
					// saved values.
					if (color.A == 0xFF)
					{
						App.Config.ThemeDark = dark;
						App.Config.ThemeAccentR = color.R;
						App.Config.ThemeAccentG = color.G;
						App.Config.ThemeAccentB = color.B;
					}

					// save user interface tab
					App.Config.ShowNotificationAreaIcon = dialog.showNotificationAreaIcon.IsChecked ?? false;
					App.Config.ShowTaskListInTaskBar = dialog.showTaskListInTaskBar.IsChecked ?? false;

					App.Config.EnforceTwoSecondDelayOnSeriousWarnings = dialog.enforceTwoSecondDelayOnSeriousWarnings.IsChecked ?? false;
					// Clearing happens only here, after OK, so pressing the reset button and then
					// Cancel leaves the skipped inquiries in place.
					if (dialog.ResetDontAskAgain)
						App.Config.SkippedUserInquiries.Clear();

					// Skipped when the box is disabled, so a render mode saved earlier is not
					// overwritten on hardware whose rendering tier is 0.
					if (dialog.useGPUHardwareAcceleration.IsEnabled)
						App.Config.PreferredRenderMode = (dialog.useGPUHardwareAcceleration.IsChecked ?? false) ? System.Windows.Interop.RenderMode.Default : System.Windows.Interop.RenderMode.SoftwareOnly;

					// save achievements tab
					App.Config.AchievementsDisplayWhenEarned = dialog.achievementsDisplayWhenEarned.IsChecked ?? false;

					// save grid tab
					App.Config.GridTimeValueDisplay = (TimeValueDisplay)dialog.gridTimeValueDisplay.SelectedIndex;

					// save stopwatch tab
					App.Config.StopwatchDisplay = (StopwatchDisplay)dialog.stopwatchDisplay.SelectedIndex;

					// save summary tab
					App.Config.SummaryTimeValueDisplay = (TimeValueDisplay)dialog.summaryTimeValueDisplay.SelectedIndex;

					// save task editor tab
					App.Config.TaskEditorCustomFieldNotes = dialog.taskEditorCustomFieldNotes.IsChecked ?? false;

					// save timesheet tab
					App.Config.TimesheetTimeValueDisplay = (TimeValueDisplay)dialog.timesheetTimeValueDisplay.SelectedIndex;

					// save egg timer presets tab
					App.Config.EggTimerPresets = new List<EggTimerPreset>(dialog.EggTimerPresets.Where(etp => etp.Name != null && etp.Name.Trim() != string.Empty));

					// save global hot key tab
					App.Config.GlobalHotKey = (dialog.enableGlobalHotKey.IsChecked ?? false) && dialog.globalHotKeyKey.SelectedItem != null ? (System.Windows.Forms.Keys)dialog.globalHotKeyKey.SelectedItem : System.Windows.Forms.Keys.None;
					// The key above saves as Keys.None when the box is unchecked or no key is
					// chosen. The action is saved even when the hot key is off, and with the
					// stopwatch button unchecked it becomes ShowTaskList.
					App.Config.GlobalHotKeyAction = (dialog.globalHotKeyStopwatch.IsChecked ?? false) ? GlobalHotKeyAction.ShowStopwatch : GlobalHotKeyAction.ShowTaskList;

					// save network tab
					if (dialog.proxyServerSpecific.IsChecked ?? false)
						App.Config.ProxyServerMode = ProxyServerMode.Specific;
					else if (dialog.proxyServerNone.IsChecked ?? false)
						App.Config.ProxyServerMode = ProxyServerMode.None;
					else
						App.Config.ProxyServerMode = ProxyServerMode.WPAD;
					// Address and port are saved whatever mode is chosen, so they survive
					// switching away from a specific proxy and back.
					App.Config.ProxyServerAddress = dialog.proxyServerAddress.Text;
					// An empty port box saves 0.
					App.Config.ProxyServerPort = (ushort)(dialog.proxyServerPort.Value ?? 0);
					if (dialog.proxyServerSpecificWindowsCredentials.IsChecked ?? false)
						App.Config.ProxyServerCredentialSource = ProxyServerCredentialSource.Default;
					else if (dialog.proxyServerSpecificSpecificCredentials.IsChecked ?? false)
						App.Config.ProxyServerCredentialSource = ProxyServerCredentialSource.Specific;
					else
						App.Config.ProxyServerCredentialSource = ProxyServerCredentialSource.None;
					// User name and password are likewise saved regardless of which credential
					// option is chosen.
					App.Config.ProxyServerUsername = dialog.proxyServerUsername.Text;
					App.Config.ProxyServerPassword = dialog.proxyServerPassword.Password;

					// save task force sync tab
					App.Config.TaskForceSync = (bool)dialog.taskForceSyncAuto.IsChecked ? dialog.taskForceSyncAutoValue.Value.TotalSeconds : 0d;

					// Achievements are checked against the values just saved, so turning a feature
					// on earns its award on this OK. Task alerts count when either the due alert
					// or the estimate alert is on.
					if (App.Config.BreakTime > 0d)
						Achievement.Award(Artemis.DataStore.Achievements.EnableBreakTime);
					if (App.Config.Productivity > 0d)
						Achievement.Award(Artemis.DataStore.Achievements.EnableProductivityProdding);
					if (App.Config.Workaholic > 0d)
						Achievement.Award(Artemis.DataStore.Achievements.EnableWorkaholicDeterrent);
					if (App.Config.AlertDue > 0d || App.Config.AlertEstimate > 0d)
						Achievement.Award(Artemis.DataStore.Achievements.EnableTaskAlerts);

					// Runs after all settings above are written to App.Config, so it works from
					// the new values.
					App.ApplyConfig(true, false, true);
				}
				else if (dialog.culture.SelectedItem != System.Globalization.CultureInfo.CurrentUICulture)
				{
					// On Cancel nothing is written to App.Config. ApplyConfig still runs when the
					// culture combo holds a selection other than the CurrentUICulture instance,
					// such as a language the user previewed and then abandoned.
					App.ApplyConfig(true, false, true);
				}

				// work around eliminating strong references to great objects:
				dialog.culture.ItemsSource = null;
				dialog.formatCulture.ItemsSource = null;
				dialog.eggTimerPresetsList.ItemsSource = null;
				dialog.globalHotKeyKey.ItemsSource = null;
			});

			// Stays false unless the OK branch ran inside the delegate.
			return result;
		}
		/// <summary>
		/// Item sources are attached here, after Present has already pushed values into the
		/// controls. The culture list comes from App.GetSupportedCultures, and the formatting list
		/// holds every specific culture sorted by native name.
		/// </summary>
		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			this.InstallZoom().VistaGlass();

			culture.ItemsSource = App.GetSupportedCultures();
			formatCulture.ItemsSource = System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.SpecificCultures).OrderBy(c => c.NativeName).ToArray();
			eggTimerPresetsList.ItemsSource = EggTimerPresets;
			// Only the letters A to Z are offered: the range starts at Keys.A and has Z - A + 1 =
			// 26 entries, each cast back to Keys.
			globalHotKeyKey.ItemsSource = Enumerable.Range((int)Windows.Forms.Keys.A, (int)Windows.Forms.Keys.Z - (int)Windows.Forms.Keys.A + 1).Cast<Windows.Forms.Keys>();

			// An unknown tag matches nothing and leaves no tree item selected. With no tag, the
			// first top-level item is selected.
			if (InitialArea != null)
				SelectItem(InitialArea);
			else
				(treeView.Items[0] as RadTreeViewItem).IsSelected = true;
		}
		/// <summary>
		/// Setting DialogResult closes the modal window and makes ShowDialog in Present return
		/// true, which is what leads to the save.
		/// </summary>
		private void ok_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = true;
		}
		private void treeView_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// Only the first newly selected item counts, and its Tag names the panel to show; a
			// selection change that adds no item changes nothing.
			if (e.AddedItems.Count > 0)
				SelectPanel((e.AddedItems[0] as RadTreeViewItem).Tag as string);
		}
		/// <summary>
		/// Searches the whole tree, starting from its top-level items.
		/// </summary>
		void SelectItem(string tag)
		{
			SelectItem(treeView.Items.Cast<RadTreeViewItem>(), tag);
		}
		/// <summary>
		/// Depth-first search for the item whose Tag equals tag; each Tag must be a string or null
		/// for the cast. When the match lies below an item, that item is expanded on the way back
		/// out. So for a match two levels down, both of its ancestors open. Returns false when
		/// nothing under items matches.
		/// </summary>
		bool SelectItem(IEnumerable<RadTreeViewItem> items, string tag)
		{
			foreach (RadTreeViewItem item in items)
			{
				if ((string)item.Tag == tag)
				{
					treeView.SelectedItem = item;
					return true;
				}
				else if (SelectItem(item.Items.Cast<RadTreeViewItem>(), tag))
				{
					item.IsExpanded = true;
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Shows the ScrollViewer child whose Name equals tag and hides all other ScrollViewer
		/// children. Other children keep their visibility, but every child must be a
		/// FrameworkElement for the loop's cast. Hidden panels keep their layout space, unlike
		/// collapsed ones.
		/// </summary>
		void SelectPanel(string tag)
		{
			foreach (FrameworkElement child in controlGrid.Children)
			{
				if (child is ScrollViewer)
					child.Visibility = (child.Name == tag) ? Visibility.Visible : Visibility.Hidden;
			}
		}
		/// <summary>
		/// Only records the request; the clearing itself happens in the OK branch of Present.
		/// </summary>
		private void resetDontAskAgain_Click(object sender, RoutedEventArgs e)
		{
			ResetDontAskAgain = true;
		}
		/// <summary>
		/// Previews a language without saving it. Each ILocalized window is refreshed with the
		/// chosen culture, and then Strings.Culture and the thread UI culture are put back. The
		/// refreshed captions keep the previewed language after that restore. The guard ignores
		/// selections made before the content has rendered.
		/// </summary>
		private void culture_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (!this.IsLoaded || !this.IsVisible || !IsContentRendered)
				return;

			// Kept so that both cultures can be restored at the end of the method.
			var baseCulture = Strings.Culture;
			Strings.Culture = (System.Globalization.CultureInfo)culture.SelectedItem;

			// The thread UI culture is switched as well, because RefreshLocale reads day names
			// from CultureInfo.CurrentUICulture.
			System.Threading.Thread.CurrentThread.CurrentUICulture = Strings.Culture;
			foreach (Window window in Windows.Application.Current.Windows)
			{
				var localeObserver = window as ILocalized;
				if (localeObserver != null)
					localeObserver.RefreshLocale();
			}

			// Strings.TranslationIncomplete is read while the chosen culture is still active, so
			// the notice appears in that language.
			if (App.IncompleteCultures.Contains((System.Globalization.CultureInfo)culture.SelectedItem))
				InfoDialog.Present(this, Strings.OptionsDialog_Group_UserInterfaceLanguage, Strings.TranslationIncomplete);

			Strings.Culture = baseCulture;
			System.Threading.Thread.CurrentThread.CurrentUICulture = Strings.Culture;
		}
		/// <summary>
		/// Can run again after a language change. Each enum-backed combo box is emptied and
		/// refilled in the new language, with its SelectedIndex saved before and restored after, so
		/// the user's unsaved choices survive the refill.
		/// </summary>
		public void RefreshLocale()
		{
			this.FlowDirection = App.LocalizedFlowDirection;
			// Without an owner, the caption goes through the Dialog_NoOwner_Caption format.
			Title = (Owner == null ? string.Format(Strings.Dialog_NoOwner_Caption, Strings.OptionsDialog_Caption) : Strings.OptionsDialog_Caption);

			treeGeneral.Text = Strings.OptionsDialog_Tree_General;
			treeTiming.Text = Strings.OptionsDialog_Tree_Timing;
			treeReminders.Text = Strings.OptionsDialog_Tree_Reminders;
			treeUserInterface.Text = Strings.OptionsDialog_Tree_UserInterface;
			treeAchievements.Text = Strings.OptionsDialog_Tree_Achievements;
			treeGrid.Text = Strings.OptionsDialog_Tree_Grid;
			treeStopwatch.Text = Strings.OptionsDialog_Tree_Stopwatch;
			treeSummary.Text = Strings.OptionsDialog_Tree_Summary;
			treeTaskEditor.Text = Strings.OptionsDialog_Tree_TaskEditor;
			treeTimesheet.Text = Strings.OptionsDialog_Tree_Timesheet;
			treeEggTimerPresets.Text = Strings.OptionsDialog_Tree_EggTimerPresets;
			treeGlobalHotKey.Text = Strings.OptionsDialog_Tree_GlobalHotKey;
			treeNetwork.Text = Strings.OptionsDialog_Tree_Network;
			treeTaskForceSync.Text = Strings.OptionsDialog_Tree_TaskForceSync;

			// general
			groupStartup.Header = Strings.OptionsDialog_Group_Startup;
			startGrindstoneWhenWindowsStarts.Content = Strings.OptionsDialog_Startup_StartGrindstoneWhenWindowsStarts;
			startupTaskList.Content = Strings.OptionsDialog_Startup_ShowTaskListWhenGrindstoneStarts;
			startupStopwatch.Content = Strings.OptionsDialog_Startup_ShowStopwatchWhenGrindstoneStarts;

			groupDefaultDateSelection.Header = Strings.OptionsDialog_Group_DefaultDateSelection;
			beginBackLabel.Content = Strings.Label_BeginBack;
			int selectedIndex = defaultDateSelectionBeginBackUnit.SelectedIndex;
			// One item is added for each integer from the smallest to the largest enum value,
			// looked up by the key DateUnitType_ followed by the number. So an item's index equals
			// its value minus the minimum, and with a minimum of 0, as the casts in Present
			// require, index and value are the same.
			var values = typeof(DateUnitType).GetEnumValues().Cast<int>();
			defaultDateSelectionBeginBackUnit.Items.Clear();
			for (int unit = values.Min(); unit <= values.Max(); unit++)
				defaultDateSelectionBeginBackUnit.Items.Add(Garsalin.StringTableBase.ResourceManager.GetString(string.Format("DateUnitType_{0}", unit)));
			defaultDateSelectionBeginBackUnit.SelectedIndex = selectedIndex;
			defaultDateSelectionAutoRefresh.Content = Strings.OptionsDialog_DefaultDateSelection_AutoRefresh;

			groupUserInterfaceLanguage.Header = Strings.OptionsDialog_Group_UserInterfaceLanguage;
			overrideLocalizationResources.Content = Strings.OptionsDialog_UserInterfaceLanguage_OverrideResources;

			groupFormattingCulture.Header = Strings.OptionsDialog_Group_FormattingCulture;
			restartGS1.Text = Strings.OptionsDialog_RestartGS;

			// timing
			groupAwayDetection.Header = Strings.OptionsDialog_Group_AwayDetection;
			awayTrigger.Content = Strings.OptionsDialog_AwayDetection_AskHowToRecord;
			awayTriggerValueLabel.Content = Strings.Label_AwayTimeThreshold;
			awayTriggerLock.Content = Strings.OptionsDialog_AwayDetection_Lock;
			awayTriggerSession.Content = Strings.OptionsDialog_AwayDetection_Session;
			awayTriggerRemote.Content = Strings.OptionsDialog_AwayDetection_Remote;
			awayTriggerSuspend.Content = Strings.OptionsDialog_AwayDetection_Suspend;
			awayTriggerClose.Content = Strings.OptionsDialog_AwayDetection_Close;

			groupTaskCompletion.Header = Strings.OptionsDialog_Group_TaskCompletion;
			markTimedTaskIncompleteWhenTimingStarts.Content = Strings.OptionsDialog_TaskCompletion_MarkTimedTaskIncompleteWhenTimingStarts;
			stopTimingWhenTimedTaskMarkedComplete.Content = Strings.OptionsDialog_TaskCompletion_StopTimingWhenTimedTaskMarkedComplete;

			groupTimingIndicators.Header = Strings.OptionsDialog_Group_TimingIndicators;
			timingFlashNotificationAreaIcon.Content = Strings.OptionsDialog_TimingIndicators_FlashNotificationAreaIcon;
			timingFlashStopwatch.Content = Strings.OptionsDialog_TimingIndicators_FlashStopwatch;
			timingFlashTimedTask.Content = Strings.OptionsDialog_TimingIndicators_HighlightTimedTask;
			timingFlashTimedSegment.Content = Strings.OptionsDialog_TimingIndicators_HighlightTimedSegment;

			groupPromptMeToEnterNotes.Header = Strings.OptionsDialog_Group_PromptMeToEnterNotes;
			selectedIndex = timeNotePrompt.SelectedIndex;
			values = typeof(TimeNotePrompt).GetEnumValues().Cast<int>();
			timeNotePrompt.Items.Clear();
			for (int unit = values.Min(); unit <= values.Max(); unit++)
				timeNotePrompt.Items.Add(Garsalin.StringTableBase.ResourceManager.GetString(string.Format("TimeNotePrompt_{0}", unit)));
			timeNotePrompt.SelectedIndex = selectedIndex;

			// reminders
			groupBreakTime.Header = Strings.OptionsDialog_Group_BreakTime;
			breakTimeTrigger.Content = Strings.OptionsDialog_BreakTime_RemindMe;
			breakTimeTriggerValueLabel.Content = Strings.Label_BreakTimeIsEvery;

			groupKeepingTabsOnTiming.Header = Strings.OptionsDialog_Group_KeepingTabsOnTiming;
			keepingTabsTrigger.Content = Strings.OptionsDialog_KeepingTabsOnTiming_RemindMe;
			keepingTabsTriggerValueLabel.Content = Strings.Label_ReminderFrequency;

			groupProductivityProdding.Header = Strings.OptionsDialog_Group_ProductivityProdding;
			productivityTrigger.Content = Strings.OptionsDialog_ProductivityProdding_RemindMe;
			productivityWorkingDaysLabel.Content = Strings.Label_WorkingDays;
			// DayNames starts with Sunday, matching the order of the checkboxes, and comes from
			// the current UI culture rather than from Strings.Culture.
			var dateFormat = System.Globalization.CultureInfo.CurrentUICulture.DateTimeFormat;
			productivitySunday.Content = dateFormat.DayNames[0];
			productivityMonday.Content = dateFormat.DayNames[1];
			productivityTuesday.Content = dateFormat.DayNames[2];
			productivityWednesday.Content = dateFormat.DayNames[3];
			productivityThursday.Content = dateFormat.DayNames[4];
			productivityFriday.Content = dateFormat.DayNames[5];
			productivitySaturday.Content = dateFormat.DayNames[6];
			productivityTriggerValueLabel.Content = Strings.Label_ReminderFrequency;
			productivityStartOfDayLabel.Content = Strings.Label_StartOfDay;
			productivityEndOfDayLabel.Content = Strings.Label_EndOfDay;

			groupTaskAlerts.Header = Strings.OptionsDialog_Group_TaskAlerts;
			taskAlertsDue.Content = Strings.OptionsDialog_TaskAlerts_DueRemindMe;
			taskAlertsDueValueLabel.Content = Strings.Label_DueDateProximity;
			taskAlertsEstimate.Content = Strings.OptionsDialog_TaskAlerts_EstimateRemindMe;
			taskAlertsEstimateValueLabel.Content = Strings.Label_EstimateThreshold;

			groupWorkaholicDeterrent.Header = Strings.OptionsDialog_Group_WorkaholicDeterrent;
			workAHolicTrigger.Content = Strings.OptionsDialog_WorkaholicDeterrent_RemindMe;
			workAHolicTriggerValueLabel.Content = Strings.Label_IDontWorkMoreThan;

			// user interface
			groupApplicationVisibility.Header = Strings.OptionsDialog_Group_ApplicationVisibility;
			showNotificationAreaIcon.Content = Strings.OptionsDialog_ApplicationVisibility_ShowGrindstoneNotificationIcon;
			showTaskListInTaskBar.Content = Strings.OptionsDialog_ApplicationVisibility_ShowTaskListOnTaskBar;

			groupStandardDialogs.Header = Strings.OptionsDialog_Group_StandardDialogs;
			enforceTwoSecondDelayOnSeriousWarnings.Content = Strings.OptionsDialog_StandardDialogs_TwoSecondDelay;
			resetDontAskAgain.Content = Strings.OptionsDialog_StandardDialogs_ResetDontAskAgain;

			groupGraphicalEffects.Header = Strings.OptionsDialog_Group_GraphicalEffects;
			useGPUHardwareAcceleration.Content = Strings.OptionsDialog_GraphicalEffects_UseGPUHardwareAcceleration;
			restartGS2.Text = Strings.OptionsDialog_RestartGS;

			// sub-category links
			linkAchievements.Content = Strings.OptionsDialog_Tree_Achievements;
			linkGrid.Content = Strings.OptionsDialog_Tree_Grid;
			linkStopwatch.Content = Strings.OptionsDialog_Tree_Stopwatch;
			linkSummary.Content = Strings.OptionsDialog_Tree_Summary;
			linkTaskEditor.Content = Strings.OptionsDialog_Tree_TaskEditor;
			linkTimesheet.Content = Strings.OptionsDialog_Tree_Timesheet;

			// achievements
			groupAchievements.Header = Strings.OptionsDialog_Tree_Achievements;
			achievementsDisplayWhenEarned.Content = Strings.OptionsDialog_Achievements_Display;

			// grid
			var timeValueDisplays = typeof(TimeValueDisplay).GetEnumValues().Cast<int>();
			groupGrid.Header = Strings.OptionsDialog_Tree_Grid;
			selectedIndex = gridTimeValueDisplay.SelectedIndex;
			gridTimeValueDisplay.Items.Clear();
			for (int unit = timeValueDisplays.Min(); unit <= timeValueDisplays.Max(); unit++)
				gridTimeValueDisplay.Items.Add(Garsalin.StringTableBase.ResourceManager.GetString(string.Format("TimeValueDisplay_{0:00}", unit)));
			gridTimeValueDisplay.SelectedIndex = selectedIndex;

			// stopwatch
			var stopwatchDisplays = typeof(StopwatchDisplay).GetEnumValues().Cast<int>();
			groupStopwatch.Header = Strings.OptionsDialog_Tree_Stopwatch;
			selectedIndex = stopwatchDisplay.SelectedIndex;
			stopwatchDisplay.Items.Clear();
			for (int unit = stopwatchDisplays.Min(); unit <= stopwatchDisplays.Max(); unit++)
				stopwatchDisplay.Items.Add(Garsalin.StringTableBase.ResourceManager.GetString(string.Format("StopwatchDisplay_{0}", unit)));
			stopwatchDisplay.SelectedIndex = selectedIndex;

			// summary
			groupSummary.Header = Strings.OptionsDialog_Tree_Summary;
			selectedIndex = summaryTimeValueDisplay.SelectedIndex;
			summaryTimeValueDisplay.Items.Clear();
			for (int unit = timeValueDisplays.Min(); unit <= timeValueDisplays.Max(); unit++)
				summaryTimeValueDisplay.Items.Add(Garsalin.StringTableBase.ResourceManager.GetString(string.Format("TimeValueDisplay_{0:00}", unit)));
			summaryTimeValueDisplay.SelectedIndex = selectedIndex;

			// task editor
			groupTaskEditor.Header = Strings.OptionsDialog_Tree_TaskEditor;
			taskEditorCustomFieldNotes.Content = Strings.OptionsDialog_TaskEditor_DisplayCustomFieldNotes;

			// timesheet
			groupTimesheet.Header = Strings.OptionsDialog_Tree_Timesheet;
			selectedIndex = timesheetTimeValueDisplay.SelectedIndex;
			timesheetTimeValueDisplay.Items.Clear();
			for (int unit = timeValueDisplays.Min(); unit <= timeValueDisplays.Max(); unit++)
				timesheetTimeValueDisplay.Items.Add(Garsalin.StringTableBase.ResourceManager.GetString(string.Format("TimeValueDisplay_{0:00}", unit)));
			timesheetTimeValueDisplay.SelectedIndex = selectedIndex;

			// egg timer presets
			groupEggTimerPresets.Header = Strings.OptionsDialog_Tree_EggTimerPresets;
			eggTimerPresetNameLabel.Content = Strings.Label_Name;
			eggTimerPresetAlertLabel.Content = Strings.Label_Alert;
			eggTimerPresetDurationLabel.Content = Strings.Label_Duration;
			eggTimerPresetNew.Content = Strings.Button_New;
			eggTimerPresetDelete.Content = Strings.Button_Delete;

			// global hot key
			groupGlobalHotKey.Header = Strings.OptionsDialog_Tree_GlobalHotKey;
			enableGlobalHotKey.Content = Strings.OptionsDialog_GlobalHotKey_Enable;
			globalHotKeyStopwatch.Content = Strings.OptionsDialog_GlobalHotKey_StopTimingDisplayStopwatch;
			globalHotKeyTaskList.Content = Strings.OptionsDialog_GlobalHotKey_StopTimingDisplayTaskList;

			// network
			groupProxyServer.Header = Strings.OptionsDialog_Group_ProxyServer;
			proxyServerWPAD.Content = Strings.OptionsDialog_ProxyServer_Default;
			proxyServerSpecific.Content = Strings.OptionsDialog_ProxyServer_Specific;

			groupProxyServerDetails.Header = Strings.GroupBox_Details;
			proxyServerAddressAndPortLabel.Content = Strings.Label_AddressAndPort;
			proxyServerSpecificNoCredentials.Content = Strings.OptionsDialog_ProxyServer_NoCredentials;
			proxyServerSpecificWindowsCredentials.Content = Strings.OptionsDialog_ProxyServer_WindowsCredentials;
			proxyServerSpecificSpecificCredentials.Content = Strings.OptionsDialog_ProxyServer_SpecificCredentials;
			proxyServerUsernameLabel.Content = Strings.Label_Username;
			proxyServerPasswordLabel.Content = Strings.Label_Password;

			proxyServerNone.Content = Strings.OptionsDialog_ProxyServer_NoProxy;

			// task force sync
			groupTaskForceSync.Header = Strings.OptionsDialog_Tree_TaskForceSync;
			taskForceSyncAuto.Content = Strings.OptionsDialog_TaskForceSync_Auto;
			taskForceSyncAutoValueLabel.Content = Strings.Label_SynchronizeEvery;

			// buttons
			ok.Content = Strings.Button_OK;
			cancel.Content = Strings.Button_Cancel;
		}
		/// <summary>
		/// The folder picker opens at the current path text and writes the chosen folder back only
		/// when closed with OK; Present checks again that the folder exists when it saves.
		/// </summary>
		private void overrideLocalizationResourcesPathBrowse_Click(object sender, RoutedEventArgs e)
		{
			var dialog = new System.Windows.Forms.FolderBrowserDialog
			{
				SelectedPath = overrideLocalizationResourcesPath.Text,
				ShowNewFolderButton = false,
				Description = "Browse for and select the folder that contains localization resources."
			};

			if (dialog.ShowDialog(this.ToWindowsFormsWindow()) == System.Windows.Forms.DialogResult.OK)
				overrideLocalizationResourcesPath.Text = dialog.SelectedPath;
		}
		/// <summary>
		/// Each link button's Tag holds the tree tag of a sub-panel, so clicking it selects that
		/// tree item and expands its parents.
		/// </summary>
		private void subcategoryLink_Click(object sender, RoutedEventArgs e)
		{
			SelectItem((sender as Button).Tag as string);
		}
		private void eggTimerPresetNew_Click(object sender, RoutedEventArgs e)
		{
			// A new preset starts blank and is selected for editing. If its name is left empty or
			// whitespace only, such as "  ", it is dropped when OK saves the list.
			var etp = new EggTimerPreset();
			EggTimerPresets.Add(etp);
			eggTimerPresetsList.SelectedItem = etp;
		}
		/// <summary>
		/// After the removal, the old index is pulled back until it lies inside the list, which
		/// amounts to min(index, Count - 1). Deleting the last of three presets at index 2 selects
		/// index 1, and deleting the only preset gives -1, which clears the selection.
		/// </summary>
		private void eggTimerPresetDelete_Click(object sender, RoutedEventArgs e)
		{
			var index = eggTimerPresetsList.SelectedIndex;

			EggTimerPresets.Remove((EggTimerPreset)eggTimerPresetsList.SelectedItem);

			for (; index >= eggTimerPresetsList.Items.Count; index--)
				;
			eggTimerPresetsList.SelectedIndex = index;
		}
		/// <summary>
		/// Clears every main theme mark, marks the clicked swatch with a bottom border of 7 and
		/// previews the result at once through ResetTheme; the choice reaches App.Config only on
		/// OK.
		/// </summary>
		void mainTheme_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			foreach (Border child in mainThemes.Children)
				child.BorderThickness = new Thickness(1d);

			(sender as Border).BorderThickness = new Thickness(1d, 1d, 1d, 7d);

			ResetTheme();
		}
		/// <summary>
		/// Same marking for accent swatches. They are found with ChildrenOfType because the
		/// accentColors items control generates them from the palette items.
		/// </summary>
		private void accentColor_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			foreach (Border child in accentColors.ChildrenOfType<Border>())
				child.BorderThickness = new Thickness(1d);

			(sender as Border).BorderThickness = new Thickness(1d, 1d, 1d, 7d);

			ResetTheme();
		}
		/// <summary>
		/// Reads the marks the same way the OK branch of Present does and hands them to
		/// App.SetTheme; with no accent marked, the color passed is Transparent.
		/// </summary>
		void ResetTheme()
		{
			bool dark = false;
			foreach (Border child in mainThemes.Children)
				if (child.BorderThickness.Bottom >= 1.5)
					dark = (child.Background as System.Windows.Media.SolidColorBrush).Color == System.Windows.Media.Colors.Black;

			var color = System.Windows.Media.Colors.Transparent;
			foreach (Border child in accentColors.ChildrenOfType<Border>())
				if (child.BorderThickness.Bottom >= 1.5)
					color = (child.Background as System.Windows.Media.SolidColorBrush).Color;

			App.SetTheme(dark, color);
		}
		/// <summary>
		/// Restores the main theme mark from ThemeDark; the accent mark was already set through the
		/// palette items in Present. The black swatch is marked when ThemeDark is true, and each
		/// non-black one when it is false. IsContentRendered is set last, so
		/// culture_SelectionChanged starts reacting only after this.
		/// </summary>
		void Window_ContentRendered(object sender, EventArgs e)
		{
			foreach (Border child in mainThemes.Children)
				if (App.Config.ThemeDark == ((child.Background as System.Windows.Media.SolidColorBrush).Color == System.Windows.Media.Colors.Black))
					child.BorderThickness = new Thickness(1d, 1d, 1d, 7d);

			IsContentRendered = true;
		}
	}
}
