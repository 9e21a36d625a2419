/*
 * Looks up the user-interface text for the task list, the time dialogs, the timesheet and the unit
 * labels, with one static read-only property per resource key. Each getter first asks the runtime
 * table that the base class keeps in DynamicCultures for the current Strings.Culture. If that
 * gives nothing usable, it reads the property of the same name on Artemis.Localization.Strings,
 * and last it asks that class's ResourceManager under the invariant culture. The only shared state
 * read here is Strings.Culture and DynamicCultures, and nothing is cached, so a change to either
 * shows on the next read. Each getter repeats its own name as a string literal key, so renaming a
 * property means changing that literal and the referenced member together.
 */
using System;
using System.Globalization;

namespace Artemis {
	/// <summary>
	/// Wrapper for localized strings table.
	/// </summary>
	public partial class Strings:Garsalin.StringTableBase {
		/// <summary>
		/// All: 'Total Duration'.
		/// </summary>
		public static string TaskList_TaskColumn_TotalDuration {
			// A tier wins only if it gives a non-blank value, and the tiers are tried in order.
			// The last tier is returned without any test, so this property can yield null or blank
			// text only when both earlier tiers came up blank for
			// "TaskList_TaskColumn_TotalDuration".
			get {
				// Starts as null so that skipping the runtime tier counts as "not found" in the
				// blank test below. The tier is skipped when there is no culture or the culture is
				// not registered.
				string result=null;
				// Strings.Culture is tested for null before it is used as the dictionary key.
				// Either a null culture or one absent from DynamicCultures sends the lookup
				// straight to the compiled resources.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					// Any exception from indexing the table or from its GetString is swallowed by
					// the empty catch, and nothing reports it. Result stays null, so the compiled
					// tiers still supply text.
					try {
						// The key passed here is the literal property name, and it must match an
						// entry in the runtime table for that table to override anything.
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskList_TaskColumn_TotalDuration");
					}
					catch {
					}
				}
				// Blank means null, empty, or whitespace only after Trim. For example, "   " from
				// a partial translation is rejected, while " Total " passes and is returned with
				// its spaces, because the trimmed copy is used only for the test.
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				// This is the second tier, the same-named property in
				// Artemis.Localization.Strings. Its value must pass the same non-blank test before
				// it is returned.
				result=Artemis.Localization.Strings.TaskList_TaskColumn_TotalDuration;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				// As a last resort, the key is read through ResourceManager with
				// CultureInfo.InvariantCulture, which asks for the neutral resource value whatever
				// the current culture is. This result is not tested and is returned even if null
				// or blank.
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_TaskColumn_TotalDuration", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: '$'.
		/// </summary>
		public static string TaskList_TimeColumn_Charge {
			// "TaskList_TimeColumn_Charge" is a one-character symbol. Trim leaves "$" intact, so a
			// runtime entry of "$" wins, while an entry of " " trims to "" and gives way to the
			// compiled value.
			get {
				string result=null;
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskList_TimeColumn_Charge");
					}
					catch {
					}
				}
				// A runtime value like "€" passes here and is returned as-is. Because the test
				// reads only the trimmed copy, any padding around the symbol stays in the returned
				// text.
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.TaskList_TimeColumn_Charge;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_TimeColumn_Charge", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Charge Duration'.
		/// </summary>
		public static string TaskList_TimeColumn_ChargeDuration {
			get {
				string result=null;
				// Trace a culture that is set but absent from DynamicCultures: ContainsKey returns
				// false, the try block never runs, and result stays null. Lookup of
				// "TaskList_TimeColumn_ChargeDuration" then moves on to the compiled property.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskList_TimeColumn_ChargeDuration");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.TaskList_TimeColumn_ChargeDuration;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_TimeColumn_ChargeDuration", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Duration'.
		/// </summary>
		public static string TaskList_TimeColumn_Duration {
			// Nothing is stored between reads. Each access to "TaskList_TimeColumn_Duration"
			// repeats the dictionary check, the runtime fetch and, if needed, both compiled
			// lookups.
			get {
				string result=null;
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskList_TimeColumn_Duration");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.TaskList_TimeColumn_Duration;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				// Only reached when neither the runtime table nor the compiled property gave text
				// containing a non-whitespace character.
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_TimeColumn_Duration", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'End'.
		/// </summary>
		public static string TaskList_TimeColumn_End {
			get {
				string result=null;
				// The runtime tier is consulted first, so a non-blank runtime entry for
				// "TaskList_TimeColumn_End" shadows the compiled value even when both exist.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskList_TimeColumn_End");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				// This line is reached both when the runtime tier was skipped and when it returned
				// null, empty or whitespace. All of these cases take the same path.
				result=Artemis.Localization.Strings.TaskList_TimeColumn_End;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_TimeColumn_End", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Notes'.
		/// </summary>
		public static string TaskList_TimeColumn_Notes {
			get {
				string result=null;
				// For "TaskList_TimeColumn_Notes", the culture reference is read again here as the
				// indexer key, after the ContainsKey test on the line above.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskList_TimeColumn_Notes");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.TaskList_TimeColumn_Notes;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				// Invariant lookup for the notes caption. A null from ResourceManager goes
				// straight back to the caller.
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_TimeColumn_Notes", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Start'.
		/// </summary>
		public static string TaskList_TimeColumn_Start {
			get {
				string result=null;
				// "TaskList_TimeColumn_Start" follows the same order as the other keys: runtime
				// culture table, then compiled property, then invariant resource.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskList_TimeColumn_Start");
					}
					catch {
					}
				}
				// A runtime string such as "\t" counts as blank here, so a tab-only translation
				// for the start column falls back instead of showing as empty.
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.TaskList_TimeColumn_Start;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_TimeColumn_Start", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Task'.
		/// </summary>
		public static string TaskList_TimeColumn_Task {
			get {
				string result=null;
				// "TaskList_TimeColumn_Task" is a key of its own, separate from "Unit_Task". The
				// two can be translated differently even though both describe the same English
				// word.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskList_TimeColumn_Task");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.TaskList_TimeColumn_Task;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_TimeColumn_Task", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Time'.
		/// </summary>
		public static string TaskList_TimeDrag {
			get {
				string result=null;
				// "TaskList_TimeDrag" and "TaskList_TimeDrop" resolve independently. A runtime
				// table may override one and leave the other to the compiled resources.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskList_TimeDrag");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.TaskList_TimeDrag;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_TimeDrag", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Time'.
		/// </summary>
		public static string TaskList_TimeDrop {
			get {
				string result=null;
				// The drop key is looked up in the same runtime table as the drag key. Only the
				// literal name differs between the two getters.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskList_TimeDrop");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.TaskList_TimeDrop;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_TimeDrop", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Quick Search'.
		/// </summary>
		public static string TaskList_Toolbar_QuickSearch {
			get {
				string result=null;
				// "TaskList_Toolbar_QuickSearch" is resolved fresh on each read. A culture table
				// added to DynamicCultures after start-up takes effect the next time this property
				// is read.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskList_Toolbar_QuickSearch");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.TaskList_Toolbar_QuickSearch;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Toolbar_QuickSearch", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Quick Task Entry'.
		/// </summary>
		public static string TaskList_Toolbar_QuickTaskEntry {
			get {
				string result=null;
				// While Strings.Culture is null, "TaskList_Toolbar_QuickTaskEntry" comes only from
				// the compiled tiers, and no runtime table is touched.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskList_Toolbar_QuickTaskEntry");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.TaskList_Toolbar_QuickTaskEntry;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Toolbar_QuickTaskEntry", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Sort By Recently Timed'.
		/// </summary>
		public static string TaskList_Toolbar_SortByRecentlyTimed {
			get {
				string result=null;
				// This toolbar key is distinct from "TaskSelector_SortByRecentlyTimed", which
				// carries the same English text. Changing one entry in a runtime table does not
				// affect the other.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskList_Toolbar_SortByRecentlyTimed");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.TaskList_Toolbar_SortByRecentlyTimed;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Toolbar_SortByRecentlyTimed", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'to'.
		/// </summary>
		public static string TaskList_Toolbar_thru {
			get {
				string result=null;
				// The literal "TaskList_Toolbar_thru" keeps its lowercase ending, and the runtime
				// table, the compiled member and the ResourceManager lookup all use that exact
				// spelling.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskList_Toolbar_thru");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.TaskList_Toolbar_thru;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Toolbar_thru", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Diff. Columns'.
		/// </summary>
		public static string TaskList_Toolbar_ToggleColumns {
			get {
				string result=null;
				// The key follows the property name "TaskList_Toolbar_ToggleColumns", not the
				// displayed text. Translations are therefore filed under this name.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskList_Toolbar_ToggleColumns");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.TaskList_Toolbar_ToggleColumns;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Toolbar_ToggleColumns", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Sort By Recently Timed'.
		/// </summary>
		public static string TaskSelector_SortByRecentlyTimed {
			get {
				string result=null;
				// The selector's copy of the sort label goes through its own three lookups,
				// independent of the toolbar key with the same text.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskSelector_SortByRecentlyTimed");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.TaskSelector_SortByRecentlyTimed;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskSelector_SortByRecentlyTimed", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Confirm Delete'.
		/// </summary>
		public static string Time_DeleteConfirm_Caption {
			get {
				string result=null;
				// "Time_DeleteConfirm_Caption" and "Time_DeleteConfirm_Message" are resolved
				// separately. A runtime table can translate the caption while the message still
				// comes from the compiled resources.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("Time_DeleteConfirm_Caption");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.Time_DeleteConfirm_Caption;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("Time_DeleteConfirm_Caption", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Are you sure you want to delete this time entry?'.
		/// </summary>
		public static string Time_DeleteConfirm_Message {
			get {
				string result=null;
				// A fault raised while reading the delete-confirmation message is caught below.
				// The compiled message then still supplies the text.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("Time_DeleteConfirm_Message");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.Time_DeleteConfirm_Message;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("Time_DeleteConfirm_Message", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Create Time Entry'.
		/// </summary>
		public static string TimeDialog_CreateCaption {
			get {
				string result=null;
				// "TimeDialog_CreateCaption" uses the same tier order. A non-blank runtime entry
				// returns before Artemis.Localization.Strings is read at all.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TimeDialog_CreateCaption");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.TimeDialog_CreateCaption;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TimeDialog_CreateCaption", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Removed Time Entry'.
		/// </summary>
		public static string TimeDialog_Deleted {
			get {
				string result=null;
				// For "TimeDialog_Deleted", a runtime table that holds the key with an empty value
				// behaves the same as one lacking the key: both fall through to the compiled
				// value.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TimeDialog_Deleted");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.TimeDialog_Deleted;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TimeDialog_Deleted", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'This time entry has been deleted'.
		/// </summary>
		public static string TimeDialog_DeletedMessage {
			get {
				string result=null;
				// The deleted-entry message resolves under its own key, so it can come from a
				// different tier than the "TimeDialog_Deleted" heading.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TimeDialog_DeletedMessage");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.TimeDialog_DeletedMessage;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TimeDialog_DeletedMessage", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Modified Time Entry'.
		/// </summary>
		public static string TimeDialog_Modified {
			get {
				string result=null;
				// "TimeDialog_Modified" pairs with "TimeDialog_ModifiedMessage", but each getter
				// tests only its own key.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TimeDialog_Modified");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.TimeDialog_Modified;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TimeDialog_Modified", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'This time entry has been modified'.
		/// </summary>
		public static string TimeDialog_ModifiedMessage {
			get {
				string result=null;
				// Only the key literal distinguishes this getter from the one above. The culture
				// test, the exception handling and the blank rules are identical.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TimeDialog_ModifiedMessage");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.TimeDialog_ModifiedMessage;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TimeDialog_ModifiedMessage", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Modify Time Entry'.
		/// </summary>
		public static string TimeDialog_ModifyCaption {
			get {
				string result=null;
				// "TimeDialog_ModifyCaption" is looked up in the runtime table first. A null
				// result from that table's GetString falls through just as a missing key does.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TimeDialog_ModifyCaption");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.TimeDialog_ModifyCaption;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TimeDialog_ModifyCaption", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'New Time Entry'.
		/// </summary>
		public static string TimeDialog_PromptCaption {
			get {
				string result=null;
				// "TimeDialog_PromptCaption" is a separate entry from "TimeDialog_CreateCaption",
				// even though both relate to new time entries.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TimeDialog_PromptCaption");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.TimeDialog_PromptCaption;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TimeDialog_PromptCaption", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Invalid Time Range'.
		/// </summary>
		public static string TimeDialog_RangeError {
			get {
				string result=null;
				// "TimeDialog_RangeError" and "TimeDialog_RangeErrorMessage" resolve
				// independently, so the heading and the body of the overlap message may come from
				// different tiers.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TimeDialog_RangeError");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.TimeDialog_RangeError;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TimeDialog_RangeError", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Time entries may not overlap.'.
		/// </summary>
		public static string TimeDialog_RangeErrorMessage {
			get {
				string result=null;
				// The overlap message ends in a full stop in the compiled text. Whatever
				// punctuation a runtime translation carries is returned unchanged.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TimeDialog_RangeErrorMessage");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.TimeDialog_RangeErrorMessage;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TimeDialog_RangeErrorMessage", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Please provide a task related to this time entry'.
		/// </summary>
		public static string TimeNotePrompt_0 {
			get {
				string result=null;
				// The numeric suffix is part of the key. "TimeNotePrompt_0" through
				// "TimeNotePrompt_3" are four separate lookups with no shared fallback between
				// them.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TimeNotePrompt_0");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.TimeNotePrompt_0;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TimeNotePrompt_0", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Please provide a detailed description'.
		/// </summary>
		public static string TimeNotePrompt_1 {
			get {
				string result=null;
				// "TimeNotePrompt_1" does not fall back to prompt 0. If all three tiers are blank
				// for this key, its own invariant value is returned as it is.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TimeNotePrompt_1");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.TimeNotePrompt_1;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TimeNotePrompt_1", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Please indicate a charge reason'.
		/// </summary>
		public static string TimeNotePrompt_2 {
			get {
				string result=null;
				// "TimeNotePrompt_2" goes through the same culture test. A culture registered in
				// DynamicCultures without this key produces either null or an exception from the
				// table, and both lead to the compiled text.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TimeNotePrompt_2");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.TimeNotePrompt_2;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TimeNotePrompt_2", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Please add a reason for your change'.
		/// </summary>
		public static string TimeNotePrompt_3 {
			get {
				string result=null;
				// "TimeNotePrompt_3" is the last of the numbered prompts. Its resolution is
				// identical to the others apart from the literal.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TimeNotePrompt_3");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.TimeNotePrompt_3;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TimeNotePrompt_3", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Timesheet'.
		/// </summary>
		public static string Timesheet_Caption {
			get {
				string result=null;
				// "Timesheet_Caption" uses the runtime table only when Strings.Culture is both
				// non-null and present as a key in DynamicCultures.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("Timesheet_Caption");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.Timesheet_Caption;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("Timesheet_Caption", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'For payroll use. Charges included.'.
		/// </summary>
		public static string Timesheet_PrintDescription {
			get {
				string result=null;
				// The print description passes through untrimmed from whichever tier supplies it.
				// Leading or trailing spaces in a translation appear in the returned text.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("Timesheet_PrintDescription");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.Timesheet_PrintDescription;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("Timesheet_PrintDescription", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'mm'.
		/// </summary>
		public static string TimeValueDisplay_00 {
			get {
				string result=null;
				// "TimeValueDisplay_00" holds a short pattern text. Because the winning value is
				// returned exactly as stored, every character of a translated pattern reaches the
				// caller unchanged.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TimeValueDisplay_00");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				// A compiled value of "mm" is non-blank, so this tier returns it whenever no
				// runtime table gives a non-blank "TimeValueDisplay_00".
				result=Artemis.Localization.Strings.TimeValueDisplay_00;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TimeValueDisplay_00", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'hh:mm'.
		/// </summary>
		public static string TimeValueDisplay_01 {
			get {
				string result=null;
				// "TimeValueDisplay_01" is a separate key from "TimeValueDisplay_00". Overriding
				// one pattern in a runtime table leaves the other to the compiled resources.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TimeValueDisplay_01");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.TimeValueDisplay_01;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TimeValueDisplay_01", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// This property has no summary text, but it resolves "TranslationIncomplete" through the
		/// same runtime, compiled and invariant tiers as the properties above.
		/// </summary>
		public static string TranslationIncomplete {
			get {
				string result=null;
				// As with every key here, a null Strings.Culture skips the runtime table for
				// "TranslationIncomplete" entirely.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TranslationIncomplete");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.TranslationIncomplete;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TranslationIncomplete", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Charges'.
		/// </summary>
		public static string Unit_Charges {
			get {
				string result=null;
				// "Unit_Charges" is separate from "TaskList_TimeColumn_Charge". The label and the
				// symbol are translated under different keys.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("Unit_Charges");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.Unit_Charges;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("Unit_Charges", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Date'.
		/// </summary>
		public static string Unit_Date {
			get {
				string result=null;
				// "Unit_Date" follows the same order: runtime culture table, then the compiled
				// property, then the invariant ResourceManager value.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("Unit_Date");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.Unit_Date;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("Unit_Date", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Day'.
		/// </summary>
		public static string Unit_Day {
			get {
				string result=null;
				// For "Unit_Day", a whitespace-only runtime entry is skipped and the compiled
				// label is returned instead.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("Unit_Day");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.Unit_Day;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("Unit_Day", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Hours'.
		/// </summary>
		public static string Unit_Hours {
			get {
				string result=null;
				// "Unit_Hours" is fetched through the runtime table's GetString by its literal
				// key. Any exception there leaves result null.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("Unit_Hours");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.Unit_Hours;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("Unit_Hours", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Month'.
		/// </summary>
		public static string Unit_Month {
			get {
				string result=null;
				// "Unit_Month" is read anew on every access. Switching Strings.Culture between
				// reads can return text from different tables.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("Unit_Month");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.Unit_Month;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("Unit_Month", CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// All: 'Task'.
		/// </summary>
		public static string Unit_Task {
			get {
				string result=null;
				// "Unit_Task" is its own entry, apart from "TaskList_TimeColumn_Task", even though
				// the compiled English text is the same.
				if(Strings.Culture!=null&&Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture)) {
					try {
						result=Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("Unit_Task");
					}
					catch {
					}
				}
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				result=Artemis.Localization.Strings.Unit_Task;
				if(result!=null&&!string.IsNullOrEmpty(result.Trim())) {
					return result;
				}
				// The final invariant lookup for "Unit_Task" is returned untested, so null is
				// possible only if every tier lacks usable text.
				return Artemis.Localization.Strings.ResourceManager.GetString("Unit_Task", CultureInfo.InvariantCulture);
			}
		}
	}
}
