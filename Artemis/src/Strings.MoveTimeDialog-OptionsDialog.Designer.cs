namespace Artemis {
    using Garsalin;
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings : Garsalin.StringTableBase{
        /// <summary>
        ///   Looks up a localized string similar to Type a description:.
        /// </summary>
        public static string MoveTimeDialog_Instructions {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("MoveTimeDialog_Instructions");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.MoveTimeDialog_Instructions;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("MoveTimeDialog_Instructions", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dismiss.
        /// </summary>
        public static string NotificationDialog_Dismiss {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("NotificationDialog_Dismiss");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.NotificationDialog_Dismiss;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("NotificationDialog_Dismiss", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exit Grindstone.
        /// </summary>
        public static string NotifyIcon_ContextMenu_ExitGrindstone {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("NotifyIcon_ContextMenu_ExitGrindstone");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.NotifyIcon_ContextMenu_ExitGrindstone;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("NotifyIcon_ContextMenu_ExitGrindstone", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Options....
        /// </summary>
        public static string NotifyIcon_ContextMenu_Options {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("NotifyIcon_ContextMenu_Options");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.NotifyIcon_ContextMenu_Options;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("NotifyIcon_ContextMenu_Options", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Presentation Mode.
        /// </summary>
        public static string NotifyIcon_ContextMenu_PresentationMode {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("NotifyIcon_ContextMenu_PresentationMode");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.NotifyIcon_ContextMenu_PresentationMode;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("NotifyIcon_ContextMenu_PresentationMode", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Stopwatch....
        /// </summary>
        public static string NotifyIcon_ContextMenu_ShowStopwatch {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("NotifyIcon_ContextMenu_ShowStopwatch");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.NotifyIcon_ContextMenu_ShowStopwatch;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("NotifyIcon_ContextMenu_ShowStopwatch", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Task List....
        /// </summary>
        public static string NotifyIcon_ContextMenu_ShowTaskList {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("NotifyIcon_ContextMenu_ShowTaskList");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.NotifyIcon_ContextMenu_ShowTaskList;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("NotifyIcon_ContextMenu_ShowTaskList", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Suspend Timing.
        /// </summary>
        public static string NotifyIcon_ContextMenu_StopTiming {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("NotifyIcon_ContextMenu_StopTiming");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.NotifyIcon_ContextMenu_StopTiming;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("NotifyIcon_ContextMenu_StopTiming", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grindstone.
        /// </summary>
        public static string NotifyIcon_ToolTip {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("NotifyIcon_ToolTip");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.NotifyIcon_ToolTip;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("NotifyIcon_ToolTip", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display achievements.
        /// </summary>
        public static string OptionsDialog_Achievements_Display {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("OptionsDialog_Achievements_Display");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.OptionsDialog_Achievements_Display;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_Achievements_Display", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show notification icon (tray icon) when open.
        /// </summary>
        public static string OptionsDialog_ApplicationVisibility_ShowGrindstoneNotificationIcon {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("OptionsDialog_ApplicationVisibility_ShowGrindstoneNotificationIcon");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.OptionsDialog_ApplicationVisibility_ShowGrindstoneNotificationIcon;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_ApplicationVisibility_ShowGrindstoneNotificationIcon", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show the task list on the task bar.
        /// </summary>
        public static string OptionsDialog_ApplicationVisibility_ShowTaskListOnTaskBar {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("OptionsDialog_ApplicationVisibility_ShowTaskListOnTaskBar");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.OptionsDialog_ApplicationVisibility_ShowTaskListOnTaskBar;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_ApplicationVisibility_ShowTaskListOnTaskBar", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ask me (default).
        /// </summary>
        public static string OptionsDialog_AwayDetection_AskHowToRecord {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("OptionsDialog_AwayDetection_AskHowToRecord");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.OptionsDialog_AwayDetection_AskHowToRecord;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_AwayDetection_AskHowToRecord", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close Program.
        /// </summary>
        public static string OptionsDialog_AwayDetection_Close {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("OptionsDialog_AwayDetection_Close");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.OptionsDialog_AwayDetection_Close;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_AwayDetection_Close", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lock Workstation.
        /// </summary>
        public static string OptionsDialog_AwayDetection_Lock {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("OptionsDialog_AwayDetection_Lock");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.OptionsDialog_AwayDetection_Lock;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_AwayDetection_Lock", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Remote Service.
        /// </summary>
        public static string OptionsDialog_AwayDetection_Remote {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("OptionsDialog_AwayDetection_Remote");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.OptionsDialog_AwayDetection_Remote;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_AwayDetection_Remote", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End current user session.
        /// </summary>
        public static string OptionsDialog_AwayDetection_Session {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("OptionsDialog_AwayDetection_Session");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.OptionsDialog_AwayDetection_Session;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_AwayDetection_Session", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Suspend timing.
        /// </summary>
        public static string OptionsDialog_AwayDetection_Suspend {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("OptionsDialog_AwayDetection_Suspend");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.OptionsDialog_AwayDetection_Suspend;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_AwayDetection_Suspend", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remind me when my break is due to end.
        /// </summary>
        public static string OptionsDialog_BreakTime_RemindMe {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("OptionsDialog_BreakTime_RemindMe");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.OptionsDialog_BreakTime_RemindMe;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_BreakTime_RemindMe", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grindstone Options.
        /// </summary>
        public static string OptionsDialog_Caption {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("OptionsDialog_Caption");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.OptionsDialog_Caption;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_Caption", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatically Refresh Date Range.
        /// </summary>
        public static string OptionsDialog_DefaultDateSelection_AutoRefresh {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("OptionsDialog_DefaultDateSelection_AutoRefresh");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.OptionsDialog_DefaultDateSelection_AutoRefresh;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_DefaultDateSelection_AutoRefresh", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable Global Hot-Keys.
        /// </summary>
        public static string OptionsDialog_GlobalHotKey_Enable {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("OptionsDialog_GlobalHotKey_Enable");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.OptionsDialog_GlobalHotKey_Enable;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_GlobalHotKey_Enable", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop timing and display stopwatch.
        /// </summary>
        public static string OptionsDialog_GlobalHotKey_StopTimingDisplayStopwatch {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("OptionsDialog_GlobalHotKey_StopTimingDisplayStopwatch");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.OptionsDialog_GlobalHotKey_StopTimingDisplayStopwatch;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_GlobalHotKey_StopTimingDisplayStopwatch", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop timing and display task list.
        /// </summary>
        public static string OptionsDialog_GlobalHotKey_StopTimingDisplayTaskList {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("OptionsDialog_GlobalHotKey_StopTimingDisplayTaskList");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.OptionsDialog_GlobalHotKey_StopTimingDisplayTaskList;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_GlobalHotKey_StopTimingDisplayTaskList", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The hardware on this computer does not support this feature..
        /// </summary>
        public static string OptionsDialog_GPUHardwareAccelerationDisabled {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("OptionsDialog_GPUHardwareAccelerationDisabled");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.OptionsDialog_GPUHardwareAccelerationDisabled;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_GPUHardwareAccelerationDisabled", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use GPU hardware acceleration when possible.
        /// </summary>
        public static string OptionsDialog_GraphicalEffects_UseGPUHardwareAcceleration {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("OptionsDialog_GraphicalEffects_UseGPUHardwareAcceleration");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.OptionsDialog_GraphicalEffects_UseGPUHardwareAcceleration;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_GraphicalEffects_UseGPUHardwareAcceleration", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show picture and icon watermarks in windows.
        /// </summary>
        public static string OptionsDialog_GraphicalEffects_WindowBackgroundWatermarks {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("OptionsDialog_GraphicalEffects_WindowBackgroundWatermarks");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.OptionsDialog_GraphicalEffects_WindowBackgroundWatermarks;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_GraphicalEffects_WindowBackgroundWatermarks", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Windows Vista&apos;s Glass translucency effects.
        /// </summary>
        public static string OptionsDialog_GraphicalEffects_WindowsVistaGlassTranslucency {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("OptionsDialog_GraphicalEffects_WindowsVistaGlassTranslucency");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.OptionsDialog_GraphicalEffects_WindowsVistaGlassTranslucency;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_GraphicalEffects_WindowsVistaGlassTranslucency", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Application Visibility.
        /// </summary>
        public static string OptionsDialog_Group_ApplicationVisibility {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("OptionsDialog_Group_ApplicationVisibility");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.OptionsDialog_Group_ApplicationVisibility;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_Group_ApplicationVisibility", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Away Detection.
        /// </summary>
        public static string OptionsDialog_Group_AwayDetection {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("OptionsDialog_Group_AwayDetection");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.OptionsDialog_Group_AwayDetection;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_Group_AwayDetection", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Break Time.
        /// </summary>
        public static string OptionsDialog_Group_BreakTime {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("OptionsDialog_Group_BreakTime");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.OptionsDialog_Group_BreakTime;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_Group_BreakTime", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Date Selection.
        /// </summary>
        public static string OptionsDialog_Group_DefaultDateSelection {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("OptionsDialog_Group_DefaultDateSelection");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.OptionsDialog_Group_DefaultDateSelection;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_Group_DefaultDateSelection", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Formatting Culture.
        /// </summary>
        public static string OptionsDialog_Group_FormattingCulture {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("OptionsDialog_Group_FormattingCulture");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.OptionsDialog_Group_FormattingCulture;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_Group_FormattingCulture", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Graphical Effects.
        /// </summary>
        public static string OptionsDialog_Group_GraphicalEffects {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("OptionsDialog_Group_GraphicalEffects");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.OptionsDialog_Group_GraphicalEffects;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_Group_GraphicalEffects", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keeping Tabs on Timing.
        /// </summary>
        public static string OptionsDialog_Group_KeepingTabsOnTiming {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("OptionsDialog_Group_KeepingTabsOnTiming");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.OptionsDialog_Group_KeepingTabsOnTiming;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_Group_KeepingTabsOnTiming", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Productivity Prodding.
        /// </summary>
        public static string OptionsDialog_Group_ProductivityProdding {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("OptionsDialog_Group_ProductivityProdding");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.OptionsDialog_Group_ProductivityProdding;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_Group_ProductivityProdding", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt Me to Enter Notes.
        /// </summary>
        public static string OptionsDialog_Group_PromptMeToEnterNotes {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("OptionsDialog_Group_PromptMeToEnterNotes");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.OptionsDialog_Group_PromptMeToEnterNotes;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_Group_PromptMeToEnterNotes", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proxy Server.
        /// </summary>
        public static string OptionsDialog_Group_ProxyServer {
            get {
                string value = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                  try {
                    value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("OptionsDialog_Group_ProxyServer");
                  } catch { }
                }
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                value = global::Artemis.Localization.Strings.OptionsDialog_Group_ProxyServer;
                if (value != null && !String.IsNullOrEmpty(value.Trim())) {
                  return value;
                }
                  return global::Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_Group_ProxyServer", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
    }
}
