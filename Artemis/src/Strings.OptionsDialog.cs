/*
 * Supplies the options dialog's display strings as static read-only properties, each resolving one
 * resource key through the same three-step fallback. A getter first asks the DynamicCultures entry
 * for the current Culture; both are static members, shared by every getter and read on every call.
 * If that gives nothing usable, it reads the same-named property of Artemis.Localization.Strings.
 * Last, it asks that class's ResourceManager for the key under the invariant culture. Nothing is
 * cached, so a change to Culture or to the DynamicCultures table shows on the next read, and no
 * getter depends on another.
 */
using System;

namespace Artemis {
	public partial class Strings : Garsalin.StringTableBase {

		/// <summary>
		/// The key literal appears twice in this getter and matches the name of the compiled
		/// property read in the second step. If the literals are changed without the resource keys,
		/// the dynamic and invariant lookups stop finding the entry while the compiled one still
		/// does.
		/// </summary>
		public static string OptionsDialog_Group_StandardDialogs {
			get {
				// Starting at null means a skipped or failed dynamic lookup leaves nothing usable,
				// so control falls through to the compiled resource.
				string value = null;
				// Culture is tested first and && short-circuits, so a null key never reaches
				// ContainsKey. When the table has no entry for the current culture, the whole
				// dynamic step is skipped.
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// The bare catch swallows any exception from the indexer or from GetString.
					// The assignment then never completes and value stays null, so a failing
					// dynamic source shows up only as fallback text.
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_Group_StandardDialogs");
					} catch {
					}
				}
				// Trim followed by IsNullOrEmpty treats whitespace-only text as missing. An entry
				// of three spaces trims to an empty string and falls through instead of producing
				// a blank label.
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				// Reusing value overwrites whatever null or blank result the dynamic step left, so
				// only the compiled text is tested next.
				value = Artemis.Localization.Strings.OptionsDialog_Group_StandardDialogs;
				// The null test must stay before Trim, which would throw on a null reference.
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				// The final result is returned unchecked. ResourceManager.GetString gives null for
				// a missing name, and a blank invariant entry comes back as is, so callers can
				// receive null or whitespace.
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_Group_StandardDialogs", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// Same three-step lookup as the getter above with only the key changed. A change to the
		/// order or to the checks has to be copied into every property to keep them alike.
		/// </summary>
		public static string OptionsDialog_Group_Startup {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						// Example: if the table for the current Culture maps this key to non-blank
						// text, that text is returned at the next check, and neither the compiled
						// property nor the invariant lookup is read.
						value = DynamicCultures[Culture].GetString("OptionsDialog_Group_Startup");
					} catch {
					}
				}
				// Trim is used only for the test; the returned string keeps its padding, so a
				// translation stored with leading or trailing spaces is returned with those
				// spaces.
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_Group_Startup;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_Group_Startup", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// Dynamic entries come first so that a translation loaded at run time overrides the
		/// compiled text. Swapping the first two steps would hide every dynamic entry whenever the
		/// compiled one is non-blank.
		/// </summary>
		public static string OptionsDialog_Group_TaskAlerts {
			get {
				string value = null;
				// Example: with Culture null, this condition is false at once and value stays
				// null. A non-blank compiled string is then what the getter returns.
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_Group_TaskAlerts");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_Group_TaskAlerts;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				// The invariant lookup passes no current culture, so it is reached only when both
				// earlier steps gave null, empty or whitespace-only text.
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_Group_TaskAlerts", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		public static string OptionsDialog_Group_TaskCompletion {
			get {
				string value = null;
				// A getter read often, such as in a loop, pays each time for up to two table
				// lookups here plus the compiled read and the ResourceManager call below.
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_Group_TaskCompletion");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_Group_TaskCompletion;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_Group_TaskCompletion", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// Adding a new string means copying a whole getter and changing all three names. The
		/// compiled property used in the second step must exist, or the class does not compile.
		/// </summary>
		public static string OptionsDialog_Group_TimingIndicators {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						// An empty string from the dynamic table is handled like null: it is
						// assigned here but rejected by the check below.
						value = DynamicCultures[Culture].GetString("OptionsDialog_Group_TimingIndicators");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_Group_TimingIndicators;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_Group_TimingIndicators", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		public static string OptionsDialog_Group_UserInterfaceLanguage {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_Group_UserInterfaceLanguage");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				// This read sits outside any try. If the compiled property throws, the exception
				// reaches the caller and the invariant step is never tried.
				value = Artemis.Localization.Strings.OptionsDialog_Group_UserInterfaceLanguage;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_Group_UserInterfaceLanguage", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		public static string OptionsDialog_Group_WorkaholicDeterrent {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_Group_WorkaholicDeterrent");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_Group_WorkaholicDeterrent;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_Group_WorkaholicDeterrent", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// Each getter resolves its key on its own. Two strings shown side by side can therefore
		/// come from different steps, one from the dynamic table and one from the compiled
		/// fallback, possibly in different languages.
		/// </summary>
		public static string OptionsDialog_KeepingTabsOnTiming_RemindMe {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_KeepingTabsOnTiming_RemindMe");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_KeepingTabsOnTiming_RemindMe;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_KeepingTabsOnTiming_RemindMe", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		public static string OptionsDialog_ProductivityProdding_RemindMe {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_ProductivityProdding_RemindMe");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_ProductivityProdding_RemindMe;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_ProductivityProdding_RemindMe", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		public static string OptionsDialog_ProxyServer_Default {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_ProxyServer_Default");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_ProxyServer_Default;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				// The culture is passed explicitly here, so the calling thread's current UI
				// culture has no effect on this last lookup.
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_ProxyServer_Default", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		public static string OptionsDialog_ProxyServer_NoCredentials {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_ProxyServer_NoCredentials");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_ProxyServer_NoCredentials;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_ProxyServer_NoCredentials", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		public static string OptionsDialog_ProxyServer_NoProxy {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_ProxyServer_NoProxy");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_ProxyServer_NoProxy;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_ProxyServer_NoProxy", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		public static string OptionsDialog_ProxyServer_Specific {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_ProxyServer_Specific");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_ProxyServer_Specific;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_ProxyServer_Specific", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		public static string OptionsDialog_ProxyServer_SpecificCredentials {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_ProxyServer_SpecificCredentials");
					} catch {
					}
				}
				// Worked trace: dynamic value null, compiled value "", invariant value "Text".
				// Step one fails the null test, step two fails the empty test, and "Text" is
				// returned.
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_ProxyServer_SpecificCredentials;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_ProxyServer_SpecificCredentials", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		public static string OptionsDialog_ProxyServer_WindowsCredentials {
			get {
				string value = null;
				// Example: with Culture set but not a key of DynamicCultures, ContainsKey is false
				// and no lookup runs. The first check below then fails on null without calling
				// Trim.
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_ProxyServer_WindowsCredentials");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_ProxyServer_WindowsCredentials;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_ProxyServer_WindowsCredentials", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// This property and the plural form below are resolved independently. If only one of them
		/// has a dynamic entry, the pair mixes a dynamic text with a compiled one, so both keys
		/// should be supplied together.
		/// </summary>
		public static string OptionsDialog_RestartGS {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_RestartGS");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_RestartGS;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_RestartGS", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		public static string OptionsDialog_RestartGSPlural {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_RestartGSPlural");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_RestartGSPlural;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_RestartGSPlural", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		public static string OptionsDialog_RunOnStartupDisabled {
			get {
				string value = null;
				// A culture present in DynamicCultures but lacking this key still passes this
				// test. The miss is then caught only by the null or blank result, or the
				// exception, from GetString.
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_RunOnStartupDisabled");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_RunOnStartupDisabled;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_RunOnStartupDisabled", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		public static string OptionsDialog_StandardDialogs_ResetDontAskAgain {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_StandardDialogs_ResetDontAskAgain");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_StandardDialogs_ResetDontAskAgain;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_StandardDialogs_ResetDontAskAgain", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		public static string OptionsDialog_StandardDialogs_TwoSecondDelay {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_StandardDialogs_TwoSecondDelay");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_StandardDialogs_TwoSecondDelay;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				// The last step uses the ResourceManager exposed by the same class read in the
				// second step, so both fallback steps draw on that one class.
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_StandardDialogs_TwoSecondDelay", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		public static string OptionsDialog_Startup_ShowStopwatchWhenGrindstoneStarts {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_Startup_ShowStopwatchWhenGrindstoneStarts");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_Startup_ShowStopwatchWhenGrindstoneStarts;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_Startup_ShowStopwatchWhenGrindstoneStarts", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		public static string OptionsDialog_Startup_ShowTaskListWhenGrindstoneStarts {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_Startup_ShowTaskListWhenGrindstoneStarts");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_Startup_ShowTaskListWhenGrindstoneStarts;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_Startup_ShowTaskListWhenGrindstoneStarts", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		public static string OptionsDialog_Startup_StartGrindstoneWhenWindowsStarts {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_Startup_StartGrindstoneWhenWindowsStarts");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_Startup_StartGrindstoneWhenWindowsStarts;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_Startup_StartGrindstoneWhenWindowsStarts", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		public static string OptionsDialog_TaskAlerts_DueRemindMe {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_TaskAlerts_DueRemindMe");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_TaskAlerts_DueRemindMe;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_TaskAlerts_DueRemindMe", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		public static string OptionsDialog_TaskAlerts_EstimateRemindMe {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_TaskAlerts_EstimateRemindMe");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_TaskAlerts_EstimateRemindMe;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_TaskAlerts_EstimateRemindMe", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		public static string OptionsDialog_TaskCompletion_MarkTimedTaskIncompleteWhenTimingStarts {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_TaskCompletion_MarkTimedTaskIncompleteWhenTimingStarts");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_TaskCompletion_MarkTimedTaskIncompleteWhenTimingStarts;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_TaskCompletion_MarkTimedTaskIncompleteWhenTimingStarts", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		public static string OptionsDialog_TaskCompletion_StopTimingWhenTimedTaskMarkedComplete {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_TaskCompletion_StopTimingWhenTimedTaskMarkedComplete");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_TaskCompletion_StopTimingWhenTimedTaskMarkedComplete;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_TaskCompletion_StopTimingWhenTimedTaskMarkedComplete", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		public static string OptionsDialog_TaskEditor_DisplayCustomFieldNotes {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_TaskEditor_DisplayCustomFieldNotes");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_TaskEditor_DisplayCustomFieldNotes;
				// This check repeats the first one exactly, so a compiled value is accepted under
				// the same rule as a dynamic one: non-null with at least one non-whitespace
				// character.
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_TaskEditor_DisplayCustomFieldNotes", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		public static string OptionsDialog_TaskForceSync_Auto {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_TaskForceSync_Auto");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_TaskForceSync_Auto;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_TaskForceSync_Auto", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// Every getter is static and reads only static members, so it can be called before any
		/// instance of the class exists.
		/// </summary>
		public static string OptionsDialog_TimingIndicators_FlashNotificationAreaIcon {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_TimingIndicators_FlashNotificationAreaIcon");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_TimingIndicators_FlashNotificationAreaIcon;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_TimingIndicators_FlashNotificationAreaIcon", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		public static string OptionsDialog_TimingIndicators_FlashStopwatch {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_TimingIndicators_FlashStopwatch");
					} catch {
					}
				}
				// Example: a dynamic entry holding a single tab and a compiled entry "Flash" give
				// "Flash", because the tab trims to empty in this check.
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_TimingIndicators_FlashStopwatch;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_TimingIndicators_FlashStopwatch", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		public static string OptionsDialog_TimingIndicators_HighlightTimedSegment {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_TimingIndicators_HighlightTimedSegment");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_TimingIndicators_HighlightTimedSegment;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_TimingIndicators_HighlightTimedSegment", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		public static string OptionsDialog_TimingIndicators_HighlightTimedTask {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_TimingIndicators_HighlightTimedTask");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_TimingIndicators_HighlightTimedTask;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_TimingIndicators_HighlightTimedTask", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// None of these getters writes to Culture or DynamicCultures; they only read them, so both
		/// must be set by other code before translated strings can appear.
		/// </summary>
		public static string OptionsDialog_Tree_Achievements {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_Tree_Achievements");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_Tree_Achievements;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_Tree_Achievements", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// Keys are passed as plain literals, not through nameof, so the compiler cannot catch a
		/// literal that drifts from the property name.
		/// </summary>
		public static string OptionsDialog_Tree_EggTimerPresets {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_Tree_EggTimerPresets");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_Tree_EggTimerPresets;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_Tree_EggTimerPresets", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		public static string OptionsDialog_Tree_General {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_Tree_General");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_Tree_General;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_Tree_General", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		public static string OptionsDialog_Tree_GlobalHotKey {
			get {
				string value = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					try {
						value = DynamicCultures[Culture].GetString("OptionsDialog_Tree_GlobalHotKey");
					} catch {
					}
				}
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				value = Artemis.Localization.Strings.OptionsDialog_Tree_GlobalHotKey;
				if (value != null && !string.IsNullOrEmpty(value.Trim()))
					return value;
				// A key missing from all three sources ends here with null rather than an
				// exception.
				return Artemis.Localization.Strings.ResourceManager.GetString("OptionsDialog_Tree_GlobalHotKey", System.Globalization.CultureInfo.InvariantCulture);
			}
		}


	}

}
