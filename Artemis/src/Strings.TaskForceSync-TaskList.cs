/*
 * Supplies UI text through static read-only properties, and each one resolves its own resource key
 * at read time by trying three sources in order. A getter first asks the table registered in
 * Garsalin.StringTableBase.DynamicCultures for the current Culture. If that gives nothing usable,
 * it reads the matching property on Artemis.Localization.Strings. As a last step it asks that
 * class's ResourceManager for the invariant-culture value. The first two sources win only with a
 * non-null value that holds at least one non-whitespace character. Nothing is cached, so Culture
 * and the DynamicCultures table are read again on every access and are the only state the getters
 * share.
 */
namespace Artemis 
{
	using System;
	using System.Globalization;
	using System.Resources;
	
	
	public partial class Strings : Garsalin.StringTableBase 
	{
		/// <summary>
		/// Text for TaskForceSync_SubmitTSomeTimesDeniedMessage. The key appears three times in
		/// this getter: twice as a string literal and once as the member name on
		/// Artemis.Localization.Strings. Renaming one of them without the others leaves a tier
		/// looking up a different entry.
		/// </summary>
		public static string TaskForceSync_SubmitSomeTimesDeniedMessage 
		{
			get 
			{
                // Starts as null, so skipping the dynamic tier, or a failure inside it, leaves a
                // value that fails the blank check below.
                string t = null;
                // Culture is tested first and && short-circuits, so ContainsKey never receives a
                // null key. A culture with no registered table skips straight to the compiled
                // fallback.
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        // Both the indexer and GetString sit inside the try. An entry removed
                        // between ContainsKey and this read, or a missing key, ends in the catch
                        // with t still null, because the assignment never completes.
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SubmitSomeTimesDeniedMessage");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                // Blank counts as missing. A table value of three spaces trims to an empty string,
                // fails this test and falls through. A value with spaces around a word passes and
                // is returned with its padding, since only the test uses Trim.
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                // Qualified in full because this class is also named Strings. Inside it, the bare
                // name would resolve to Artemis.Strings itself and read this same property again.
                t = Artemis.Localization.Strings.TaskForceSync_SubmitSomeTimesDeniedMessage;
                // Same blank rule as the first tier, so an empty compiled value also defers to the
                // invariant lookup.
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                // Last resort: reads the key with CultureInfo.InvariantCulture and returns the
                // result without the blank check. ResourceManager.GetString gives null for a key
                // it cannot find, so a caller can receive null or whitespace when no source has
                // text.
                return Artemis.Localization.Strings.ResourceManager.GetString("TaskForceSync_SubmitSomeTimesDeniedMessage", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskForceSync_SubmitTasksDenied, resolved separately from
		/// TaskForceSync_SubmitTasksDeniedMessage below. Supplying one of these keys in a dynamic
		/// table never fills in the other.
		/// </summary>
		public static string TaskForceSync_SubmitTasksDenied 
		{
			get 
			{
                string t = null;
                // Culture and the table are read on each access. Changing Culture at run time
                // therefore alters the next value returned, with no reset needed.
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    // The catch has no exception filter. Any failure raised by the dynamic table
                    // is handled exactly like an absent entry and cannot be told apart from it
                    // here.
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SubmitTasksDenied");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                // Unlike the first tier, this read is outside any try. An exception from the
                // Artemis.Localization.Strings property propagates to the caller.
                t = Artemis.Localization.Strings.TaskForceSync_SubmitTasksDenied;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskForceSync_SubmitTasksDenied", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskForceSync_SubmitTasksDeniedMessage. Trace with Culture null: the guard
		/// fails, t stays null, the dynamic tier is never touched, and the compiled property
		/// decides the result unless it is blank.
		/// </summary>
		public static string TaskForceSync_SubmitTasksDeniedMessage 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SubmitTasksDeniedMessage");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                // Order matters here. The dynamic value is tested before the compiled one, so a
                // registered table can override compiled text for its culture.
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskForceSync_SubmitTasksDeniedMessage;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                // Nothing after this line substitutes a default, so whatever the invariant lookup
                // yields, null included, is the property's value.
                return Artemis.Localization.Strings.ResourceManager.GetString("TaskForceSync_SubmitTasksDeniedMessage", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskForceSync_SubmitTimesDenied. Trace with Culture set but absent from
		/// DynamicCultures: ContainsKey is false, the try block never runs, and the getter moves on
		/// to the compiled property.
		/// </summary>
		public static string TaskForceSync_SubmitTimesDenied 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        // Trace with the culture registered but this key missing from its table.
                        // Whether the lookup throws, leaving t null through the catch, or yields a
                        // blank value, the compiled tier is tried next.
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SubmitTimesDenied");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskForceSync_SubmitTimesDenied;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                // CultureInfo.InvariantCulture is passed explicitly, so this final step ignores
                // Culture and reads the neutral resources whatever the current culture is.
                return Artemis.Localization.Strings.ResourceManager.GetString("TaskForceSync_SubmitTimesDenied", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskForceSync_SubmitTimesDeniedMessage. It sits next to
		/// TaskForceSync_SubmitTimesDenied but is looked up under its own key at every tier.
		/// </summary>
		public static string TaskForceSync_SubmitTimesDeniedMessage 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SubmitTimesDeniedMessage");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                // Trace with a table value of one tab character: Trim removes it, IsNullOrEmpty
                // sees an empty string, and the lookup falls through as if the table had no entry.
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskForceSync_SubmitTimesDeniedMessage;
                // The t != null test must come first. Calling Trim on a null compiled value would
                // throw NullReferenceException before IsNullOrEmpty could run.
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskForceSync_SubmitTimesDeniedMessage", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskForceSync_Task_DueChanged. TaskForceSync_Task_DueChangedDetails and
		/// TaskForceSync_Task_DueRevoked follow as separate keys with their own entries.
		/// </summary>
		public static string TaskForceSync_Task_DueChanged 
		{
			get 
			{
                string t = null;
                // A culture registered with a table that lacks this key still gets text. A failure
                // here only moves the search on to the compiled and invariant tiers.
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_Task_DueChanged");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                // Reached when no dynamic text exists or when it was blank. The first tier's t is
                // overwritten here, so no dynamic value survives past this line.
                t = Artemis.Localization.Strings.TaskForceSync_Task_DueChanged;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                // Keep this literal equal to the property name. Unlike the member access above, a
                // mistyped string here still compiles and only shows up as a null result at run
                // time.
                return Artemis.Localization.Strings.ResourceManager.GetString("TaskForceSync_Task_DueChanged", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskForceSync_Task_DueChangedDetails. Adding a similar property means copying
		/// this whole getter and changing the key in all three places.
		/// </summary>
		public static string TaskForceSync_Task_DueChangedDetails 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        // The dynamic table is queried by this literal key alone and does not know
                        // about the compiled property. Its entries must use the same key text to
                        // override the compiled value.
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_Task_DueChangedDetails");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                // A translation with a trailing space passes this test and is returned untrimmed.
                // Trim only feeds the check and never replaces t.
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskForceSync_Task_DueChangedDetails;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskForceSync_Task_DueChangedDetails", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskForceSync_Task_DueRevoked. Trace when every source is blank: the dynamic
		/// value is whitespace, the compiled property is empty, and the caller receives the
		/// invariant lookup's raw result.
		/// </summary>
		public static string TaskForceSync_Task_DueRevoked 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        // Because the exception is caught, a dynamic table that lacks some entries
                        // does not stop this property from working. Its culture simply falls back
                        // entry by entry.
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_Task_DueRevoked");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskForceSync_Task_DueRevoked;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskForceSync_Task_DueRevoked", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskForceSync_Task_EstimateChanged, resolved on every call. Callers that store
		/// the result keep the earlier text after Culture changes.
		/// </summary>
		public static string TaskForceSync_Task_EstimateChanged 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_Task_EstimateChanged");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                // The compiled property is read only after the dynamic result has been ruled out.
                // Its getter never runs when a registered table supplies non-blank text.
                t = Artemis.Localization.Strings.TaskForceSync_Task_EstimateChanged;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskForceSync_Task_EstimateChanged", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskForceSync_Task_EstimateChangedDetails. Two reads can differ if the table
		/// held in DynamicCultures for this culture is replaced between them, since each read
		/// consults it directly.
		/// </summary>
		public static string TaskForceSync_Task_EstimateChangedDetails 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_Task_EstimateChangedDetails");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                // Both conditions are needed: IsNullOrEmpty alone would accept a string of spaces,
                // and Trim alone would throw on null.
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskForceSync_Task_EstimateChangedDetails;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskForceSync_Task_EstimateChangedDetails", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskForceSync_Task_EstimateRevoked, the last TaskForceSync key here. The
		/// getters that follow use the TaskList prefix but resolve the same way.
		/// </summary>
		public static string TaskForceSync_Task_EstimateRevoked 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_Task_EstimateRevoked");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                // A whitespace-only compiled value is passed over here too. Blanking an entry in
                // the compiled resources hands the decision to the invariant lookup.
                t = Artemis.Localization.Strings.TaskForceSync_Task_EstimateRevoked;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskForceSync_Task_EstimateRevoked", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskList_Caption. Trace: with Culture set and registered and a non-blank table
		/// entry, the getter returns at the first check. Otherwise the compiled TaskList_Caption
		/// property, then the invariant resource, decide.
		/// </summary>
		public static string TaskList_Caption 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Caption");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskList_Caption;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                // The invariant key must match the compiled property name for the two fallbacks to
                // describe the same entry. Nothing here verifies that they do.
                return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Caption", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskList_Menu_Grindstone, a key separate from the TaskList_Menu_Grindstone_
		/// entries below. Each of those needs its own value in every source.
		/// </summary>
		public static string TaskList_Menu_Grindstone 
		{
			get 
			{
                string t = null;
                // The check tests Culture itself as a key. If Culture is not registered, this tier
                // is skipped even when a related culture has a table.
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Grindstone");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskList_Menu_Grindstone;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Menu_Grindstone", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskList_Menu_Grindstone_Achievements. Like every property here it has no
		/// setter, so changing the text means supplying it through one of the three sources.
		/// </summary>
		public static string TaskList_Menu_Grindstone_Achievements 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Grindstone_Achievements");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskList_Menu_Grindstone_Achievements;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Menu_Grindstone_Achievements", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskList_Menu_Grindstone_ChangeDatabasePassword. Trace with the dynamic value
		/// blank and the compiled property returning null: the t != null test rejects tier two, and
		/// the invariant lookup answers.
		/// </summary>
		public static string TaskList_Menu_Grindstone_ChangeDatabasePassword 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Grindstone_ChangeDatabasePassword");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskList_Menu_Grindstone_ChangeDatabasePassword;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Menu_Grindstone_ChangeDatabasePassword", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskList_Menu_Grindstone_CustomFields. The getter assigns only its local t, so
		/// repeated reads change no state held in this class.
		/// </summary>
		public static string TaskList_Menu_Grindstone_CustomFields 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Grindstone_CustomFields");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskList_Menu_Grindstone_CustomFields;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Menu_Grindstone_CustomFields", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskList_Menu_Grindstone_Exit. Trace with Culture registered and GetString
		/// returning an empty string: t is non-null but IsNullOrEmpty is true, so the compiled
		/// value is tried next.
		/// </summary>
		public static string TaskList_Menu_Grindstone_Exit 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Grindstone_Exit");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskList_Menu_Grindstone_Exit;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Menu_Grindstone_Exit", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskList_Menu_Grindstone_ImportGS2Data. A dynamic table cannot hide the
		/// compiled text with an empty entry, because blank values are skipped rather than
		/// returned.
		/// </summary>
		public static string TaskList_Menu_Grindstone_ImportGS2Data 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Grindstone_ImportGS2Data");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskList_Menu_Grindstone_ImportGS2Data;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Menu_Grindstone_ImportGS2Data", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskList_Menu_Grindstone_KeepOnTop. The culture check runs on every read, so a
		/// table registered after startup is picked up on the next access.
		/// </summary>
		public static string TaskList_Menu_Grindstone_KeepOnTop 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Grindstone_KeepOnTop");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskList_Menu_Grindstone_KeepOnTop;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Menu_Grindstone_KeepOnTop", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskList_Menu_Grindstone_Options. Worked case: Culture registered, dynamic
		/// value a single space, compiled value non-blank. The first check fails on the trimmed
		/// empty string, and the compiled text is returned.
		/// </summary>
		public static string TaskList_Menu_Grindstone_Options 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Grindstone_Options");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskList_Menu_Grindstone_Options;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Menu_Grindstone_Options", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskList_Menu_Grindstone_PresentationMode, resolved in the same order as the
		/// getters above: dynamic, then compiled, then invariant.
		/// </summary>
		public static string TaskList_Menu_Grindstone_PresentationMode 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Grindstone_PresentationMode");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskList_Menu_Grindstone_PresentationMode;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Menu_Grindstone_PresentationMode", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskList_Menu_Grindstone_Rates. The getter does no formatting; the string is
		/// returned exactly as the winning source holds it.
		/// </summary>
		public static string TaskList_Menu_Grindstone_Rates 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Grindstone_Rates");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskList_Menu_Grindstone_Rates;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Menu_Grindstone_Rates", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskList_Menu_Grindstone_SelectDatabase. Trace with no culture set and a blank
		/// compiled value: the dynamic tier is skipped, the compiled check fails, and the invariant
		/// resource is returned unchecked.
		/// </summary>
		public static string TaskList_Menu_Grindstone_SelectDatabase 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Grindstone_SelectDatabase");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskList_Menu_Grindstone_SelectDatabase;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Menu_Grindstone_SelectDatabase", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskList_Menu_Grindstone_ShowEggTimer. The two blank checks differ only in the
		/// value they test, and the invariant step has no check.
		/// </summary>
		public static string TaskList_Menu_Grindstone_ShowEggTimer 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Grindstone_ShowEggTimer");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskList_Menu_Grindstone_ShowEggTimer;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Menu_Grindstone_ShowEggTimer", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskList_Menu_Grindstone_ShowStopwatchWhileTiming. Its literal appears twice
		/// and must stay identical in both places, and identical to the compiled member name, when
		/// editing.
		/// </summary>
		public static string TaskList_Menu_Grindstone_ShowStopwatchWhileTiming 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Grindstone_ShowStopwatchWhileTiming");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskList_Menu_Grindstone_ShowStopwatchWhileTiming;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Menu_Grindstone_ShowStopwatchWhileTiming", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskList_Menu_Help. The TaskList_Menu_Help_About, _Manual, _Support, _Team and
		/// _Videos getters below each need their own entries in a dynamic table.
		/// </summary>
		public static string TaskList_Menu_Help 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Help");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskList_Menu_Help;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Menu_Help", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskList_Menu_Help_About. Trace with Culture registered and an entry present:
		/// GetString's non-blank value is returned, and the fallbacks below are not evaluated.
		/// </summary>
		public static string TaskList_Menu_Help_About 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Help_About");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskList_Menu_Help_About;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Menu_Help_About", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskList_Menu_Help_Manual. If the dynamic table lacks it, the compiled value is
		/// used even when neighbouring keys come from the table, so one menu can mix sources.
		/// </summary>
		public static string TaskList_Menu_Help_Manual 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Help_Manual");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskList_Menu_Help_Manual;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Menu_Help_Manual", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskList_Menu_Help_Support, following the same fallback chain. The try guards
		/// only the dynamic lookup, not the two later reads.
		/// </summary>
		public static string TaskList_Menu_Help_Support 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Help_Support");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskList_Menu_Help_Support;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Menu_Help_Support", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskList_Menu_Help_Team. Trace where the dynamic entry is null and the compiled
		/// value is non-blank: the first test fails on t != null, and the compiled text is assigned
		/// to t and returned.
		/// </summary>
		public static string TaskList_Menu_Help_Team 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Help_Team");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskList_Menu_Help_Team;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Menu_Help_Team", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskList_Menu_Help_Videos. Returns the first non-blank of the dynamic and
		/// compiled values, or else the raw invariant value.
		/// </summary>
		public static string TaskList_Menu_Help_Videos 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Help_Videos");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskList_Menu_Help_Videos;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Menu_Help_Videos", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskList_Menu_Reports, a key separate from the four TaskList_Menu_Reports_
		/// entries below.
		/// </summary>
		public static string TaskList_Menu_Reports 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Reports");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskList_Menu_Reports;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Menu_Reports", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskList_Menu_Reports_Breakdown. Trace with the table throwing on lookup: the
		/// catch leaves t null, and the compiled TaskList_Menu_Reports_Breakdown value is checked
		/// next.
		/// </summary>
		public static string TaskList_Menu_Reports_Breakdown 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Reports_Breakdown");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskList_Menu_Reports_Breakdown;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Menu_Reports_Breakdown", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskList_Menu_Reports_Grid. The dynamic table receives only the key, not the
		/// culture, because the table was already chosen by Culture one step earlier.
		/// </summary>
		public static string TaskList_Menu_Reports_Grid 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Reports_Grid");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskList_Menu_Reports_Grid;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Menu_Reports_Grid", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskList_Menu_Reports_Summary. The blank test treats any whitespace-only value
		/// as missing, newline-only ones included, since Trim removes all white-space characters.
		/// </summary>
		public static string TaskList_Menu_Reports_Summary 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Reports_Summary");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskList_Menu_Reports_Summary;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Menu_Reports_Summary", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskList_Menu_Reports_Timesheet, resolved through the same three ordered checks
		/// as the other report entries.
		/// </summary>
		public static string TaskList_Menu_Reports_Timesheet 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Reports_Timesheet");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskList_Menu_Reports_Timesheet;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Menu_Reports_Timesheet", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskList_Menu_ShowAllTimeFor. This key and the _LastMonth and _LastWeek entries
		/// that close the class are each resolved independently.
		/// </summary>
		public static string TaskList_Menu_ShowAllTimeFor 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_ShowAllTimeFor");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskList_Menu_ShowAllTimeFor;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Menu_ShowAllTimeFor", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskList_Menu_ShowAllTimeFor_LastMonth. Trace with a registered table giving a
		/// blank value and the compiled property returning whitespace: both checks fail, and the
		/// invariant resource is the answer.
		/// </summary>
		public static string TaskList_Menu_ShowAllTimeFor_LastMonth 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_ShowAllTimeFor_LastMonth");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskList_Menu_ShowAllTimeFor_LastMonth;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Menu_ShowAllTimeFor_LastMonth", CultureInfo.InvariantCulture);
			}
		}
		

		/// <summary>
		/// Text for TaskList_Menu_ShowAllTimeFor_LastWeek, the last property here. Like the rest it
		/// ends in an unchecked invariant lookup, so it returns null when the key is absent there
		/// as well.
		/// </summary>
		public static string TaskList_Menu_ShowAllTimeFor_LastWeek 
		{
			get 
			{
                string t = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        t = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_ShowAllTimeFor_LastWeek");
                    }
                    catch 
                    {
                        // Catch and fall-through in case the value is not found.
                    }
                }
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }
                t = Artemis.Localization.Strings.TaskList_Menu_ShowAllTimeFor_LastWeek;
                if (t != null && !string.IsNullOrEmpty(t.Trim()))
                {
                    return t;
                }

                return Artemis.Localization.Strings.ResourceManager.GetString("TaskList_Menu_ShowAllTimeFor_LastWeek", CultureInfo.InvariantCulture);
			}
		}
	}
}
