/*
 * Exposes user-interface strings as static read-only properties of the partial Strings class, and
 * every property resolves its text through the same three-step fallback. A read first asks the
 * runtime-loaded table registered in the base class's DynamicCultures for the current
 * Strings.Culture. If that gives nothing usable, it reads the same-named property on
 * Artemis.Localization.Strings, and as a last resort it asks that class's ResourceManager with the
 * invariant culture. The first two steps accept a value only if it is non-null and not blank after
 * trimming, while the last step's result is returned unchecked. Nothing is stored, so a change to
 * Strings.Culture or to DynamicCultures takes effect on the next read.
 */
using System;

using Localizer = Artemis.Localization.Strings;
namespace Artemis
{
	/// <summary>
	/// Artemis User Interface strings.
	/// </summary>
	public partial class Strings : Garsalin.StringTableBase
	{
		/// <summary>
		/// The getter takes the first usable text from three sources. For example, with
		/// Strings.Culture set and present in DynamicCultures, and its table returning "Advanced",
		/// that value is returned at once. If the table returns null, an empty string or only
		/// spaces, the compiled Artemis.Localization.Strings property is tried. Only if that is
		/// also null or blank does the invariant-culture ResourceManager lookup decide the result.
		/// </summary>
		public static string Tab_AdvancedDataEntry
		{
			get 
			{
				// Starting at null means the first check below fails, and the code falls through
				// to the compiled resource whenever the dynamic step is skipped or throws.
				string s = null;
				// Both conditions must hold before the dynamic table is touched. A null culture,
				// or a culture that was never added to DynamicCultures, skips straight to the
				// compiled resource.
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					// The empty catch turns any exception from the indexer or from GetString into
					// "no value". s then stays null, so the compiled resource is used and nothing
					// is logged.
					try
					{
						// The key is a string literal and must match the resource name exactly.
						// Renaming the property does not change it.
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("Tab_AdvancedDataEntry");
					}
					catch 
					{
					}
				}
				// Trim is used only for the test, and the untrimmed s is returned. For example, "
				// Advanced " is returned with its spaces, while "   " fails the test and falls
				// through.
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				// This replaces whatever the dynamic step produced. At this point that value was
				// null or blank, so nothing usable is lost.
				s = Artemis.Localization.Strings.Tab_AdvancedDataEntry;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				// No blank check is applied here, so whatever the invariant lookup yields,
				// including null, reaches the caller.
				return Artemis.Localization.Strings.ResourceManager.GetString("Tab_AdvancedDataEntry", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Same three-step fallback as Tab_AdvancedDataEntry. The key "Tab_BuiltInFields" appears
        /// twice as a literal and once as a member name, and all three must agree for the fallbacks
        /// to refer to the same entry.
        /// </summary>
        public static string Tab_BuiltInFields
		{
			get 
			{
				string s = null;
				// The dictionary is searched twice, once by ContainsKey and once by the indexer.
				// Only the second search sits inside the try.
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("Tab_BuiltInFields");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.Tab_BuiltInFields;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("Tab_BuiltInFields", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Same fallback chain. The result isn't cached, so two reads separated by a change of
        /// Strings.Culture can return different text.
        /// </summary>
        public static string Tab_CustomFields
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						// If this table has no "Tab_CustomFields" entry, the outcome depends on
						// its GetString. Either a null result or a thrown exception leads to the
						// compiled value.
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("Tab_CustomFields");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.Tab_CustomFields;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("Tab_CustomFields", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        public static string Tab_General
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("Tab_General");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.Tab_General;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("Tab_General", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Steps two and three both read Artemis.Localization.Strings. The third fixes the culture
        /// to InvariantCulture and is used only when the second produced nothing usable.
        /// </summary>
        public static string Task_DeleteConfirm_Caption
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("Task_DeleteConfirm_Caption");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.Task_DeleteConfirm_Caption;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("Task_DeleteConfirm_Caption", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// The text is returned exactly as stored. No formatting or substitution happens in this
        /// getter, so any composition is left to the caller.
        /// </summary>
        public static string Task_DeleteConfirm_Message
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("Task_DeleteConfirm_Message");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.Task_DeleteConfirm_Message;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("Task_DeleteConfirm_Message", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Read-only: there is no setter. The value for a culture can be changed only through its
        /// DynamicCultures table or the compiled resources.
        /// </summary>
        public static string TaskAlerts_DueDate
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskAlerts_DueDate");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskAlerts_DueDate;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskAlerts_DueDate", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// A dynamic value made only of whitespace, such as "\t ", counts as missing. Trim reduces
        /// it to "", IsNullOrEmpty is true, and the compiled resource is used.
        /// </summary>
        public static string TaskAlerts_DueDateMessage
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskAlerts_DueDateMessage");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskAlerts_DueDateMessage;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskAlerts_DueDateMessage", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Same fallback chain. A failure inside the dynamic table cannot be told apart from a
        /// missing entry, because both leave s null.
        /// </summary>
        public static string TaskAlerts_Estimate
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskAlerts_Estimate");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskAlerts_Estimate;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskAlerts_Estimate", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Same fallback chain. When the culture is registered and its table returns non-blank
        /// text, the two compiled-resource steps are never evaluated.
        /// </summary>
        public static string TaskAlerts_EstimateMessage
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskAlerts_EstimateMessage");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskAlerts_EstimateMessage;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskAlerts_EstimateMessage", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// A new string needs a property with this body and the property name changed in all three
        /// places. It also needs a matching entry in Artemis.Localization.Strings, or the member
        /// access on the middle step will not compile.
        /// </summary>
        public static string TaskDialog_AddNewCustomField
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskDialog_AddNewCustomField");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskDialog_AddNewCustomField;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskDialog_AddNewCustomField", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Same fallback chain, keyed by "TaskDialog_ClearSelectedRateTip".
        /// </summary>
        public static string TaskDialog_ClearSelectedRateTip
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskDialog_ClearSelectedRateTip");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskDialog_ClearSelectedRateTip;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskDialog_ClearSelectedRateTip", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Same fallback chain. The order of the three steps matters: moving the invariant lookup
        /// first would hide both the dynamic table and the compiled value.
        /// </summary>
        public static string TaskDialog_CreateCaption
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskDialog_CreateCaption");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskDialog_CreateCaption;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskDialog_CreateCaption", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Same fallback chain, keyed by "TaskDialog_CreateNewRateTip".
        /// </summary>
        public static string TaskDialog_CreateNewRateTip
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskDialog_CreateNewRateTip");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskDialog_CreateNewRateTip;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskDialog_CreateNewRateTip", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Same fallback chain. The checks at 405 and 410 are identical, and both reject null as
        /// well as blank text.
        /// </summary>
        public static string TaskDialog_Deleted
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskDialog_Deleted");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskDialog_Deleted;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskDialog_Deleted", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Same fallback chain, keyed by "TaskDialog_DeletedMessage".
        /// </summary>
        public static string TaskDialog_DeletedMessage
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskDialog_DeletedMessage");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskDialog_DeletedMessage;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskDialog_DeletedMessage", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Same fallback chain, keyed by "TaskDialog_IgnoreTaskForce".
        /// </summary>
        public static string TaskDialog_IgnoreTaskForce
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskDialog_IgnoreTaskForce");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskDialog_IgnoreTaskForce;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskDialog_IgnoreTaskForce", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Same fallback chain. The short-circuit &amp;&amp; on 476 guarantees ContainsKey never
        /// receives a null culture.
        /// </summary>
        public static string TaskDialog_Modified
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskDialog_Modified");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskDialog_Modified;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskDialog_Modified", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Same fallback chain, keyed by "TaskDialog_ModifiedMessage".
        /// </summary>
        public static string TaskDialog_ModifiedMessage
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskDialog_ModifiedMessage");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskDialog_ModifiedMessage;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskDialog_ModifiedMessage", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Same fallback chain, keyed by "TaskDialog_ModifyCaption".
        /// </summary>
        public static string TaskDialog_ModifyCaption
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskDialog_ModifyCaption");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskDialog_ModifyCaption;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskDialog_ModifyCaption", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Same fallback chain. This key differs from TaskDialog_ModifyCaption only by its suffix,
        /// so a mismatched literal here would silently read the other entry or none at all.
        /// </summary>
        public static string TaskDialog_ModifyCaption_Multiple
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskDialog_ModifyCaption_Multiple");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskDialog_ModifyCaption_Multiple;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskDialog_ModifyCaption_Multiple", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Same fallback chain, keyed by "TaskDialog_MultipleValues".
        /// </summary>
        public static string TaskDialog_MultipleValues
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskDialog_MultipleValues");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskDialog_MultipleValues;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskDialog_MultipleValues", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Same fallback chain, keyed by "TaskForce_BlankAccountSetup".
        /// </summary>
        public static string TaskForce_BlankAccountSetup
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskForce_BlankAccountSetup");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskForce_BlankAccountSetup;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskForce_BlankAccountSetup", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Same fallback chain, keyed by "TaskForce_BlankAccountSetupWarning".
        /// </summary>
        public static string TaskForce_BlankAccountSetupWarning
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskForce_BlankAccountSetupWarning");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskForce_BlankAccountSetupWarning;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskForce_BlankAccountSetupWarning", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Same fallback chain, keyed by "TaskForce_ClientName".
        /// </summary>
        public static string TaskForce_ClientName
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskForce_ClientName");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskForce_ClientName;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskForce_ClientName", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Same fallback chain, keyed by "TaskForce_Communicating".
        /// </summary>
        public static string TaskForce_Communicating
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskForce_Communicating");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskForce_Communicating;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskForce_Communicating", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Same fallback chain, keyed by "TaskForce_ConfiguringDatabase".
        /// </summary>
        public static string TaskForce_ConfiguringDatabase
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskForce_ConfiguringDatabase");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskForce_ConfiguringDatabase;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskForce_ConfiguringDatabase", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Same fallback chain, keyed by "TaskForce_Denied".
        /// </summary>
        public static string TaskForce_Denied
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskForce_Denied");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskForce_Denied;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskForce_Denied", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Same fallback chain, keyed by "TaskForce_DeniedMessage".
        /// </summary>
        public static string TaskForce_DeniedMessage
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskForce_DeniedMessage");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskForce_DeniedMessage;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskForce_DeniedMessage", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}

		/// <summary>
		/// Same fallback chain, keyed by "TaskForce_ExamineAccount". Only the whitespace layout
		/// differs from its neighbours.
		/// </summary>
		public static string TaskForce_ExamineAccount
		{
			get
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskForce_ExamineAccount");
					}
					catch
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;
				}
				s = Artemis.Localization.Strings.TaskForce_ExamineAccount;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskForce_ExamineAccount", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

        /// <summary>
        /// Same fallback chain, keyed by "TaskForce_Failed".
        /// </summary>
        public static string TaskForce_Failed
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskForce_Failed");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskForce_Failed;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskForce_Failed", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Same fallback chain, keyed by "TaskForce_FailedMessage".
        /// </summary>
        public static string TaskForce_FailedMessage
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskForce_FailedMessage");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskForce_FailedMessage;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskForce_FailedMessage", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Same fallback chain, keyed by "TaskForce_Merge".
        /// </summary>
        public static string TaskForce_Merge
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskForce_Merge");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskForce_Merge;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskForce_Merge", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Same fallback chain, keyed by "TaskForce_MergeWarning".
        /// </summary>
        public static string TaskForce_MergeWarning
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskForce_MergeWarning");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskForce_MergeWarning;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskForce_MergeWarning", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Same fallback chain, keyed by "TaskForce_PackageFailureMessage".
        /// </summary>
        public static string TaskForce_PackageFailureMessage
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskForce_PackageFailureMessage");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskForce_PackageFailureMessage;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskForce_PackageFailureMessage", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Same fallback chain, keyed by "TaskForce_Refresh".
        /// </summary>
        public static string TaskForce_Refresh
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskForce_Refresh");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskForce_Refresh;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskForce_Refresh", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
		/// <summary>
		/// Same fallback chain, keyed by "TaskForce_SubmittingItems".
		/// </summary>
		public static string TaskForce_SubmittingItems
		{
			get
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskForce_SubmittingItems");
					}
					catch
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;
				}
				s = Artemis.Localization.Strings.TaskForce_SubmittingItems;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskForce_SubmittingItems", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
        /// <summary>
        /// Same fallback chain, keyed by "TaskForce_Unpairing".
        /// </summary>
        public static string TaskForce_Unpairing
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskForce_Unpairing");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskForce_Unpairing;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskForce_Unpairing", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Same fallback chain, keyed by "TaskForce_UnpairingMessage".
        /// </summary>
        public static string TaskForce_UnpairingMessage
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskForce_UnpairingMessage");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskForce_UnpairingMessage;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskForce_UnpairingMessage", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Same fallback chain, keyed by "TaskForceSync_GettingUpdates".
        /// </summary>
        public static string TaskForceSync_GettingUpdates
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskForceSync_GettingUpdates");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskForceSync_GettingUpdates;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskForceSync_GettingUpdates", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
        /// <summary>
        /// Same fallback chain. As in every property here, a null from the invariant lookup on 1118
        /// is passed to the caller unchanged.
        /// </summary>
        public static string TaskForceSync_GetUpdatesDenied
		{
			get 
			{
				string s = null;
				if (Strings.Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Strings.Culture))
				{
					try
					{
						s = Garsalin.StringTableBase.DynamicCultures[Strings.Culture].GetString("TaskForceSync_GetUpdatesDenied");
					}
					catch 
					{
					}
				}
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				s = Artemis.Localization.Strings.TaskForceSync_GetUpdatesDenied;
				if (s != null && !string.IsNullOrEmpty(s.Trim()))
				{
					return s;				
				}
				return Artemis.Localization.Strings.ResourceManager.GetString("TaskForceSync_GetUpdatesDenied", System.Globalization.CultureInfo.InvariantCulture);			
			}
		}
	}
}
