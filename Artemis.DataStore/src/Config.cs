using System;
using System.Collections.Generic;

namespace Artemis.DataStore
{
  /// <summary>
  /// The entire Artemis configuration.
  /// </summary>
  [Serializable, System.Xml.Serialization.XmlRoot("config")]
  public class Config
  {
    /// <summary>
    /// Gets or sets the achievements stored for the user.
    /// </summary>
    [System.Xml.Serialization.XmlElement("achievement")]
    public List<Achievements> Achievements
    {
      // Written as repeated achievement elements directly under config, with no wrapping list
      // element. Renaming any attribute, element or root name in this class leaves values saved
      // under the old name unread. They then fall back to the constructor defaults.
      get; set;
    }

    /// <summary>
    /// Gets or sets the flag signifying whether achievements are displayed when earned.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("achievementsDisplayWhenEarned")]
    public bool AchievementsDisplayWhenEarned
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the number minutes left on the due date to start alerting.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("alertDue")]
    public double AlertDue
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the number of minutes left on a time estimate to start alerting.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("alertEstimate")]
    public double AlertEstimate
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the number of seconds to wait before classifying an idle period as inactivity.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("awayTrigger")]
    public double AwayTrigger
    {
      // Seconds, unlike the alert settings, which are minutes; the default 300.0 is five minutes.
      get; set;
    }

    /// <summary>
    /// Gets or sets the flag signifying whether the close workstation trigger is active.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("awayTriggerClose")]
    public bool AwayTriggerClose
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the flag signifying whether the session locked trigger is active.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("awayTriggerLock")]
    public bool AwayTriggerLock
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the flag signifying whether the session disconnect trigger is active.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("awayTriggerRemote")]
    public bool AwayTriggerRemote
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the flag signifying whether the session logoff trigger is active.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("awayTriggerSession")]
    public bool AwayTriggerSession
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the flag signifying whether the suspend trigger is active.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("awayTriggerSuspend")]
    public bool AwayTriggerSuspend
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the projected time for one timed task break, in minutes.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("breakTime")]
    public double BreakTime
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets a custom database path that the user has specified; blank otherwise.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("databasePath")]
    public string DatabasePath
    {
      // Not set by the constructor, so null on a new Config. XmlSerializer leaves null string
      // attributes out when saving, so a null path is still null after a save and reload.
      get; set;
    }

    /// <summary>
    /// Gets or sets the value to use for the "begin" date range in default date selection.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("defaultDateSelectionBeginBackValue")]
    public double DefaultDateSelectionBeginBackValue
    {
      // Read together with DefaultDateSelectionBeginBackUnit; the defaults 1.0 and Day give one
      // day back.
      get; set;
    }

    /// <summary>
    /// Gets or sets the unit of measure to use for the "begin" date range in default date selection.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("defaultDateSelectionBeginBackUnit")]
    public DateUnitType DefaultDateSelectionBeginBackUnit
    {
      // This and the other enum-typed settings are stored by member name. Renaming an enum member
      // makes a file holding the old name fail to load as a whole.
      get; set;
    }

    /// <summary>
    /// Gets or sets the flag signifying whether the application automatically refreshes
    /// when opening a summary window.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("defaultDateSelectionAutoRefresh")]
    public bool DefaultDateSelectionAutoRefresh
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets a list of stored presets for the egg timer window.
    /// </summary>
    [System.Xml.Serialization.XmlElement("eggTimerPreset")]
    public List<EggTimerPreset> EggTimerPresets
    {
      // The constructor creates an empty list. XmlSerializer adds loaded items to the list it
      // finds already set. A preset added in the constructor would therefore appear again beside
      // the saved copy on every load.
      get; set;
    }

    /// <summary>
    /// Gets or sets the flag signifying whether the two-second delay is enforced on serious warnings.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("enforceTwoSecondDelayOnSeriousWarnings")]
    public bool EnforceTwoSecondDelayOnSeriousWarnings
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the user's preferred format culture name. Blank or null indicate system default.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("formatCulture")]
    public string FormatCulture
    {
      // FormatCulture, LocalizationOverride and UICulture are left null by the constructor, which
      // the summaries treat as the system default.
      get; set;
    }

    /// <summary>
    /// Gets or sets the preferred days when tasks are tagged as part of a detected time gap.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("gapDetectorDays")]
    public DayOfWeek GapDetectorDays
    {
      // DayOfWeek here resolves to a type from the enclosing namespace ahead of System.DayOfWeek
      // from the using directive, which has no Weekdays member.
      get; set;
    }

    /// <summary>
    /// Gets or sets the start of the preferred time of day when tasks are tagged as part of a detected time gap.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("gapDetectorStart")]
    public double GapDetectorStart
    {
      // Hours of the day; the defaults 9.0 and 17.0 give an eight-hour window from 09:00 to 17:00.
      get; set;
    }

    /// <summary>
    /// Gets or sets the end of the preferred time of day when tasks are tagged as part of a detected time gap.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("gapDetectorEnd")]
    public double GapDetectorEnd
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the flag signifying whether the preferred time of day is set.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("gapDetectorTimeRange")]
    public bool GapDetectorTimeRange
    {
      // Defaults to false even though GapDetectorStart and GapDetectorEnd are given default hours.
      get; set;
    }

    /// <summary>
    /// Gets or sets the flag signifying whether the start date filter is active.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("gapDetectorStartFilterIsActive")]
    public bool GapDetectorStartFilterIsActive
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the first filter operator for start date filter.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("gapDetectorStartFilter1Operator")]
    public int GapDetectorStartFilter1Operator
    {
      // A plain int rather than an enum, so any number is accepted on load; the constructor leaves
      // every filter operator at 0.
      get; set;
    }

    /// <summary>
    /// Gets or sets the first filter value for start date filter.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("gapDetectorStartFilter1Value")]
    public DateTime GapDetectorStartFilter1Value
    {
      // Not set by the constructor, so every filter date starts as DateTime.MinValue.
      get; set;
    }

    /// <summary>
    /// Gets or sets the flag indicating whether the second filter for start date will be joined by <c>and</c>
    /// or <c>or</c>.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("gapDetectorStartFilterAnd")]
    public bool GapDetectorStartFilterAnd
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the second filter operator for start date filter.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("gapDetectorStartFilter2Operator")]
    public int GapDetectorStartFilter2Operator
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the second filter value for start date filter;
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("gapDetectorStartFilter2Value")]
    public DateTime GapDetectorStartFilter2Value
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the flag signifying whether the end date filter is active.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("gapDetectorEndFilterIsActive")]
    public bool GapDetectorEndFilterIsActive
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the first filter operator for end date filter.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("gapDetectorEndFilter1Operator")]
    public int GapDetectorEndFilter1Operator
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the first filter value for end date filter.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("gapDetectorEndFilter1Value")]
    public DateTime GapDetectorEndFilter1Value
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the flag indicating whether the second filter for end date will be joined by <c>and</c>
    /// or <c>or</c>.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("gapDetectorEndFilterAnd")]
    public bool GapDetectorEndFilterAnd
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the second filter operator for end date filter.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("gapDetectorEndFilter2Operator")]
    public int GapDetectorEndFilter2Operator
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the second filter value for end date filter.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("gapDetectorEndFilter2Value")]
    public DateTime GapDetectorEndFilter2Value
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the flag signifying whether the duration filter is active.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("gapDetectorDurationFilterIsActive")]
    public bool GapDetectorDurationFilterIsActive
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the first filter operator for duration filter.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("gapDetectorDurationFilter1Operator")]
    public int GapDetectorDurationFilter1Operator
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the first filter value for duration filter;
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("gapDetectorDurationFilter1Value")]
    public double GapDetectorDurationFilter1Value
    {
      // A double, unlike the DateTime values of the start and end filters; both duration values
      // start at 0.
      get; set;
    }

    /// <summary>
    /// Gets or sets the flag indicating whether the second filter for duration will be joined by <c>and</c>
    /// or <c>or</c>.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("gapDetecotrDurationFilterAnd")]
    public bool GapDetectorDurationFilterAnd
    {
      // Saved files carry this exact attribute name, which is not the camel-case form of the
      // property name. Changing it to match would leave existing values unread.
      get; set;
    }

    /// <summary>
    /// Gets or sets the second filter operator for duration filter.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("gapDetectorDurationFilter2Operator")]
    public int GapDetectorDurationFilter2Operator
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the second filter value for duration filter.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("gapDetectorDurationFilter2Value")]
    public double GapDetectorDurationFilter2Value
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the key chord that should generate the show stopwatch command.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("globalHotKey")]
    public System.Windows.Forms.Keys GlobalHotKey
    {
      // Keys packs the key code and modifier flags into one value, so the whole chord is a single
      // attribute. The default None (0) sets no chord.
      get; set;
    }

    /// <summary>
    /// Gets or sets the action to take when the user presses the global hotkey.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("globalHotKeyAction")]
    public GlobalHotKeyAction GlobalHotKeyAction
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the time format for item selection in the timesheet.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("gridTimeValueDisplay")]
    public TimeValueDisplay GridTimeValueDisplay
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the installation ID (used to identify the user while communicating with
    /// the Portal).
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("installationId")]
    public string InstallationId
    {
      // Not set by the constructor, so null until assigned.
      get; set;
    }

    /// <summary>
    /// Gets or sets the number of seconds since midnight to last perform a keeping tabs action.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("keepingTabs")]
    public double KeepingTabs
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the flag signifying whether the task list should stay on top.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("keepTaskListOnTop")]
    public bool KeepTaskListOnTop
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the last known language names for which there were installed options for the dialog windows.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("lastLanguageOptions")]
    public string LastLanguageOptions
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the last version number that was executed. This is used to determine when new features are made visible for
    /// the user to see.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("lastRunVersion")]
    public string LastRunVersion
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the user's preferred localization language name. Blank or null indicate system default.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("localizationOverride")]
    public string LocalizationOverride
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the flag signifying whether a timed task should be marked incomplete when timing
    /// starts on it.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("markTimedTaskIncompleteWhenTimingStarts")]
    public bool MarkTimedTaskIncompleteWhenTimingStarts
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the UI rendering preference.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("preferredRenderMode")]
    public System.Windows.Interop.RenderMode PreferredRenderMode
    {
      // Not set by the constructor, so it holds RenderMode.Default, the zero member of the WPF
      // enum.
      get; set;
    }

    /// <summary>
    /// Gets or sets the goal in hours for the user to reach during work.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("productivity")]
    public double Productivity
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the days to consider "Productive" time.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("productivityDays")]
    public DayOfWeek ProductivityDays
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the start of the clock period to consider "Productive" time.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("productivityStart")]
    public double ProductivityStart
    {
      // Same 9.0 to 17.0 default hours as the gap detector, kept as separate settings so the two
      // windows can differ.
      get; set;
    }

    /// <summary>
    /// Gets or sets the end of the clock period to consider "Productive" time.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("productivityEnd")]
    public double ProductivityEnd
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the address of an HTTP proxy server when SelfManuallyConfigured is set.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("proxyServerAddress")]
    public string ProxyServerAddress
    {
      // Address, username and password all default to null and are then left out of the saved
      // file.
      get; set;
    }

    /// <summary>
    /// Gets or sets the credential strategy to use against the proxy.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("proxyServerCredentialSource")]
    public ProxyServerCredentialSource ProxyServerCredentialSource
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the resolution mode required when SelfManuallyConfigured is set.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("proxyServerMode")]
    public ProxyServerMode ProxyServerMode
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the password to use for the proxy; blank if none.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("proxyServerPassword")]
    public string ProxyServerPassword
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the TCP port of the proxy server when SelfManuallyConfigured is set.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("proxyServerPort")]
    public ushort ProxyServerPort
    {
      // ushort limits the port to 0–65535, so a larger saved value fails to load; 0 is accepted.
      // Defaults to 80.
      get; set;
    }

    /// <summary>
    /// Gets or sets the username to use for the proxy; blank if none.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("proxyServerUsername")]
    public string ProxyServerUsername
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the DateTime for a time we're checking for resolution.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("resolveTimeStart")]
    public DateTime ResolveTimeStart
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the ID of the task containing the segment.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("resolveTimeTask")]
    public Guid ResolveTimeTask
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the ID of the segment we're resolving.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("resolveTimeSegment")]
    public Guid ResolveTimeSegment
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the flag signifying whether the notification area icon should be shown.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("showNotificationAreaIcon")]
    public bool ShowNotificationAreaIcon
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the flag signifying whether the stopwatch window is displayed while timing.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("showStopwatchWhileTiming")]
    public bool ShowStopwatchWhileTiming
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the flag signifying whether the task list is represented in the taskbar.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("showTaskListInTaskBar")]
    public bool ShowTaskListInTaskBar
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the collection of skipped user inquiries.
    /// </summary>
    [System.Xml.Serialization.XmlElement("skipUserInquiry")]
    public List<Garsalin.SkippedUserInquiry> SkippedUserInquiries
    {
      // Not created by the constructor, unlike Achievements and EggTimerPresets, so null on a new
      // Config.
      get; set;
    }

    /// <summary>
    /// Gets or sets the flag signifying whether the stopwatch is to start on startup.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("startupStopwatch")]
    public bool StartupStopwatch
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the flag signifying whether the task list is to start on startup.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("startupTaskList")]
    public bool StartupTaskList
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the flag signifying whether timing should be stopped when a timed task is marked complete.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("stopTimingWhenTimedTaskMarkedComplete")]
    public bool StopTimingWhenTimedTaskMarkedComplete
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the format for time data to be displayed in the stopwatch window.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("stopwatchDisplay")]
    public StopwatchDisplay StopwatchDisplay
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the time format for data display in the summary view.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("summaryTimeValueDisplay")]
    public TimeValueDisplay SummaryTimeValueDisplay
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the flag signifying whether the custom field notes button is visible.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("taskEditorCustomFieldNotes")]
    public bool TaskEditorCustomFieldNotes
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the number of seconds since midnight to last perform a sync one-way remote sync operation.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("taskForceSync")]
    public double TaskForceSync
    {
      // Default 300.0; read as seconds since midnight, as the summary gives it, that is 00:05:00.
      get; set;
    }

    /// <summary>
    /// Gets or sets the user's preferred GUI's Windows accent element color's Red value.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("themeAccentR")]
    public byte ThemeAccentR
    {
      // Each channel is a byte, so saved values must be 0–255. The defaults 0x48, 0x83, 0xbf are
      // 72, 131 and 191.
      get; set;
    }

    /// <summary>
    /// Gets or sets the user's preferred GUI's Windows accent element color's Green value.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("themeAccentG")]
    public byte ThemeAccentG
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the user's preferred GUI's Windows accent element color's Blue value.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("themeAccentB")]
    public byte ThemeAccentB
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the user's preferred GUI's Windows accent color's intensity (light, dark in Settings).
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("themeDark")]
    public bool ThemeDark
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the behavior for Time Note dialogs.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("timeNotePrompt")]
    public TimeNotePrompt TimeNotePrompt
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the time format for item totals in the timesheet.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("timesheetTimeValueDisplay")]
    public TimeValueDisplay TimesheetTimeValueDisplay
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the flag signifying whether the notification area icon flashes when timing begins and ends.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("timingFlashNotificationAreaIcon")]
    public bool TimingFlashNotificationAreaIcon
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the flag signifying whether the stopwatch window flashes when timing begins and ends.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("timingFlashStopwatch")]
    public bool TimingFlashStopwatch
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the flag signifying whether the icon flashes when timing a task.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("timingFlashTimedTask")]
    public bool TimingFlashTimedTask
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the flag signifying whether the timed segment flashes while timing.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("timingFlashTimedSegment")]
    public bool TimingFlashTimedSegment
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the user's preferred GUI language name. Blank or null indicate system default.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("uiCulture")]
    public string UICulture
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the virtual screen settings (dimensions, stopwatch position, etc.).
    /// </summary>
    [System.Xml.Serialization.XmlElement("virtualScreenSettings")]
    public List<Garsalin.VirtualScreenSettings> VirtualScreenSettings
    {
      // Not created by the constructor, so null on a new Config.
      get; set;
    }

    /// <summary>
    /// Gets or sets the desired duration in hours to consider "Work" time.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("workaholic")]
    public double Workaholic
    {
      get; set;
    }

    /// <summary>
    /// Gets or sets the flag signifying whether while starting-up the application should write the update manifest to the file path.
    /// This should be used when a new version of the application has been built and the the file deployed with the artifacts is outdated.
    /// </summary>
    [System.Xml.Serialization.XmlAttribute("writeLocalUpdateManifest")]
    public bool WriteLocalUpdateManifest
    {
      get; set;
    }

    /// <summary>
    /// Initializes the configuration with default values.
    /// </summary>
    public Config()
    {
      // XmlSerializer needs this public parameterless constructor and runs it before reading a
      // file. Any setting absent from the file keeps the value assigned here. Value-type settings
      // are always written on save. A changed default therefore reaches new installs and files
      // saved before that attribute existed, but not settings already saved.
      Achievements = new List<Achievements>();
      AchievementsDisplayWhenEarned = true;

      AlertDue = 0.0;
      AlertEstimate = 0.0;

      AwayTrigger = 300.0;
      AwayTriggerClose = false;
      AwayTriggerLock = true;
      AwayTriggerRemote = true;
      AwayTriggerSession = true;
      AwayTriggerSuspend = true;

      BreakTime = 0.0;

      DefaultDateSelectionAutoRefresh = true;
      DefaultDateSelectionBeginBackUnit = DateUnitType.Day;
      DefaultDateSelectionBeginBackValue = 1.0;

      EggTimerPresets = new List<EggTimerPreset>();
      EnforceTwoSecondDelayOnSeriousWarnings = true;

      GapDetectorDays = DayOfWeek.Weekdays;
      GapDetectorStart = 9.0;
      GapDetectorEnd = 17.0;
      GapDetectorTimeRange = false;

      GridTimeValueDisplay = TimeValueDisplay.HoursRoundedToHundredths;

      GlobalHotKey = System.Windows.Forms.Keys.None;
      GlobalHotKeyAction = GlobalHotKeyAction.ShowStopwatch;

      KeepingTabs = 0.0;

      MarkTimedTaskIncompleteWhenTimingStarts = true;

      Productivity = 0.0;
      ProductivityDays = DayOfWeek.Weekdays;
      ProductivityStart = 9.0;
      ProductivityEnd = 17.0;

      ProxyServerAddress = null;
      ProxyServerCredentialSource = ProxyServerCredentialSource.None;
      ProxyServerMode = ProxyServerMode.WPAD;
      ProxyServerPassword = null;
      ProxyServerPort = 80;
      ProxyServerUsername = null;

      ResolveTimeStart = DateTime.MinValue;
      ResolveTimeTask = Guid.Empty;
      ResolveTimeSegment = Guid.Empty;

      ShowNotificationAreaIcon = true;
      ShowStopwatchWhileTiming = true;
      ShowTaskListInTaskBar = true;
      StartupStopwatch = false;
      StartupTaskList = true;

      StopTimingWhenTimedTaskMarkedComplete = true;
      StopwatchDisplay = StopwatchDisplay.CurrentTaskTotal;
      SummaryTimeValueDisplay = TimeValueDisplay.HoursMinutesSeconds;

      TaskEditorCustomFieldNotes = true;
      // 300.0, the same number as AwayTrigger, but in the units of TaskForceSync.
      TaskForceSync = 300.0;
      ThemeDark = false;
      ThemeAccentR = 0x48;
      ThemeAccentG = 0x83;
      ThemeAccentB = 0xbf;
      TimeNotePrompt = TimeNotePrompt.Never;
      TimesheetTimeValueDisplay = TimeValueDisplay.HoursRoundedToHundredths;

      TimingFlashNotificationAreaIcon = true;
      TimingFlashStopwatch = false;
      TimingFlashTimedTask = true;
      TimingFlashTimedSegment = true;

      Workaholic = 0.0;

      WriteLocalUpdateManifest = false;
    }
  }
}
