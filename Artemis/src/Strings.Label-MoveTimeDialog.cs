/*
 * Resolves the display text for label and move-time-dialog strings through a three-stage fallback
 * that every property here shares. Each property hands LookupLabelString its own name as the
 * lookup key, plus a deferred accessor for the matching property on Artemis.Localization.Strings.
 * The helper first asks a runtime-loaded table for the current Culture, then evaluates the
 * accessor, and finally reads the resource manager with the invariant culture. A candidate counts
 * only if it is non-null and not whitespace-only, so a blank entry at one stage falls through to
 * the next instead of showing an empty label.
 */
namespace Artemis
{
	public partial class Strings : Garsalin.StringTableBase
	{
		/// <summary>
		/// Returns the first usable text for name. compiledValue is a delegate, so the compiled
		/// lookup runs only when the runtime table yields nothing. The result can still be null if
		/// the invariant resource also lacks the key.
		/// </summary>
		private static string LookupLabelString(string name, System.Func<string> compiledValue)
		{
			string value = null;
			// Both checks are needed: a null Culture cannot be used as a key, and ContainsKey
			// keeps the indexer from throwing for cultures with no runtime table loaded.
			if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
			{
				// Any failure from GetString, such as a missing key, is swallowed and leaves value
				// null, so the lookup drops to the compiled text instead of surfacing an error.
				try
				{
					value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(name);
				}
				catch
				{
				}
			}
			// Trim makes whitespace-only entries count as missing; for example, "  " from a partly
			// filled runtime table is skipped in favour of the compiled value.
			if (value != null && !string.IsNullOrEmpty(value.Trim()))
			{
				return value;
			}
			// The caller's accessor runs only here, after the runtime table has failed to supply
			// text.
			value = compiledValue();
			// Applies the same emptiness rule to the compiled text.
			if (value != null && !string.IsNullOrEmpty(value.Trim()))
			{
				return value;
			}
			// This last resort ignores Culture and reads the invariant-culture entry of the same
			// name. Its result is returned without the blank check, so an empty or null string can
			// come back from here.
			return Artemis.Localization.Strings.ResourceManager.GetString(name, System.Globalization.CultureInfo.InvariantCulture);
		}

		public static string Label_BreakTimeIsEvery
		{
			get
			{
				// The key string must match the resource name exactly, since it is all that the
				// runtime table and the invariant fallback see; renaming the property without
				// updating the string would still compile but would break those two stages.
				return LookupLabelString("Label_BreakTimeIsEvery", () => Artemis.Localization.Strings.Label_BreakTimeIsEvery);
			}
		}
		public static string Label_Column
		{
			get
			{
				return LookupLabelString("Label_Column", () => Artemis.Localization.Strings.Label_Column);
			}
		}
		public static string Label_Complete
		{
			get
			{
				return LookupLabelString("Label_Complete", () => Artemis.Localization.Strings.Label_Complete);
			}
		}
		public static string Label_ConfirmPassword
		{
			get
			{
				return LookupLabelString("Label_ConfirmPassword", () => Artemis.Localization.Strings.Label_ConfirmPassword);
			}
		}
		public static string Label_Culture
		{
			get
			{
				return LookupLabelString("Label_Culture", () => Artemis.Localization.Strings.Label_Culture);
			}
		}
		public static string Label_Default
		{
			get
			{
				return LookupLabelString("Label_Default", () => Artemis.Localization.Strings.Label_Default);
			}
		}
		public static string Label_Due
		{
			get
			{
				return LookupLabelString("Label_Due", () => Artemis.Localization.Strings.Label_Due);
			}
		}
		public static string Label_DueDateProximity
		{
			get
			{
				return LookupLabelString("Label_DueDateProximity", () => Artemis.Localization.Strings.Label_DueDateProximity);
			}
		}
		public static string Label_Duration
		{
			get
			{
				return LookupLabelString("Label_Duration", () => Artemis.Localization.Strings.Label_Duration);
			}
		}
		public static string Label_End
		{
			get
			{
				return LookupLabelString("Label_End", () => Artemis.Localization.Strings.Label_End);
			}
		}
		public static string Label_EndOfDay
		{
			get
			{
				return LookupLabelString("Label_EndOfDay", () => Artemis.Localization.Strings.Label_EndOfDay);
			}
		}
		public static string Label_Estimate
		{
			get
			{
				return LookupLabelString("Label_Estimate", () => Artemis.Localization.Strings.Label_Estimate);
			}
		}
		public static string Label_EstimateThreshold
		{
			get
			{
				return LookupLabelString("Label_EstimateThreshold", () => Artemis.Localization.Strings.Label_EstimateThreshold);
			}
		}
		public static string Label_FinishAlert
		{
			get
			{
				return LookupLabelString("Label_FinishAlert", () => Artemis.Localization.Strings.Label_FinishAlert);
			}
		}
		public static string Label_FinishAt
		{
			get
			{
				return LookupLabelString("Label_FinishAt", () => Artemis.Localization.Strings.Label_FinishAt);
			}
		}
		public static string Label_FinishIn
		{
			get
			{
				return LookupLabelString("Label_FinishIn", () => Artemis.Localization.Strings.Label_FinishIn);
			}
		}
		public static string Label_FixedCharge
		{
			get
			{
				return LookupLabelString("Label_FixedCharge", () => Artemis.Localization.Strings.Label_FixedCharge);
			}
		}
		public static string Label_Format
		{
			get
			{
				return LookupLabelString("Label_Format", () => Artemis.Localization.Strings.Label_Format);
			}
		}
		public static string Label_HourlyCharge
		{
			get
			{
				return LookupLabelString("Label_HourlyCharge", () => Artemis.Localization.Strings.Label_HourlyCharge);
			}
		}
		public static string Label_IDontWorkMoreThan
		{
			get
			{
				// Like the other properties, each get re-runs the full lookup with no caching, so
				// a change to Culture or to the runtime tables shows on the next read.
				return LookupLabelString("Label_IDontWorkMoreThan", () => Artemis.Localization.Strings.Label_IDontWorkMoreThan);
			}
		}
		public static string Label_Label
		{
			get
			{
				return LookupLabelString("Label_Label", () => Artemis.Localization.Strings.Label_Label);
			}
		}
		public static string Label_LimitToGapsBetween
		{
			get
			{
				return LookupLabelString("Label_LimitToGapsBetween", () => Artemis.Localization.Strings.Label_LimitToGapsBetween);
			}
		}
		public static string Label_LocalDefault
		{
			get
			{
				return LookupLabelString("Label_LocalDefault", () => Artemis.Localization.Strings.Label_LocalDefault);
			}
		}
		public static string Label_Match
		{
			get
			{
				return LookupLabelString("Label_Match", () => Artemis.Localization.Strings.Label_Match);
			}
		}
		public static string Label_Name
		{
			get
			{
				return LookupLabelString("Label_Name", () => Artemis.Localization.Strings.Label_Name);
			}
		}
		public static string Label_Notes
		{
			get
			{
				return LookupLabelString("Label_Notes", () => Artemis.Localization.Strings.Label_Notes);
			}
		}
		public static string Label_Operation
		{
			get
			{
				return LookupLabelString("Label_Operation", () => Artemis.Localization.Strings.Label_Operation);
			}
		}
		public static string Label_Password
		{
			get
			{
				return LookupLabelString("Label_Password", () => Artemis.Localization.Strings.Label_Password);
			}
		}
		public static string Label_Path
		{
			get
			{
				return LookupLabelString("Label_Path", () => Artemis.Localization.Strings.Label_Path);
			}
		}
		public static string Label_Rate
		{
			get
			{
				return LookupLabelString("Label_Rate", () => Artemis.Localization.Strings.Label_Rate);
			}
		}
		public static string Label_ReminderFrequency
		{
			get
			{
				return LookupLabelString("Label_ReminderFrequency", () => Artemis.Localization.Strings.Label_ReminderFrequency);
			}
		}
		public static string Label_Remove
		{
			get
			{
				return LookupLabelString("Label_Remove", () => Artemis.Localization.Strings.Label_Remove);
			}
		}
		public static string Label_SelectOrSavePreset
		{
			get
			{
				return LookupLabelString("Label_SelectOrSavePreset", () => Artemis.Localization.Strings.Label_SelectOrSavePreset);
			}
		}
		public static string Label_ShowGapsOn
		{
			get
			{
				return LookupLabelString("Label_ShowGapsOn", () => Artemis.Localization.Strings.Label_ShowGapsOn);
			}
		}
		public static string Label_SpecificTotal
		{
			get
			{
				return LookupLabelString("Label_SpecificTotal", () => Artemis.Localization.Strings.Label_SpecificTotal);
			}
		}
		public static string Label_Start
		{
			get
			{
				return LookupLabelString("Label_Start", () => Artemis.Localization.Strings.Label_Start);
			}
		}
		public static string Label_StartOfDay
		{
			get
			{
				return LookupLabelString("Label_StartOfDay", () => Artemis.Localization.Strings.Label_StartOfDay);
			}
		}
		public static string Label_SynchronizeEvery
		{
			get
			{
				return LookupLabelString("Label_SynchronizeEvery", () => Artemis.Localization.Strings.Label_SynchronizeEvery);
			}
		}
		public static string Label_TotalCharge
		{
			get
			{
				return LookupLabelString("Label_TotalCharge", () => Artemis.Localization.Strings.Label_TotalCharge);
			}
		}
		public static string Label_User
		{
			get
			{
				return LookupLabelString("Label_User", () => Artemis.Localization.Strings.Label_User);
			}
		}
		public static string Label_Username
		{
			get
			{
				return LookupLabelString("Label_Username", () => Artemis.Localization.Strings.Label_Username);
			}
		}
		public static string Label_Value
		{
			get
			{
				return LookupLabelString("Label_Value", () => Artemis.Localization.Strings.Label_Value);
			}
		}
		public static string Label_View
		{
			get
			{
				return LookupLabelString("Label_View", () => Artemis.Localization.Strings.Label_View);
			}
		}
		public static string Label_WorkingDays
		{
			get
			{
				return LookupLabelString("Label_WorkingDays", () => Artemis.Localization.Strings.Label_WorkingDays);
			}
		}
		public static string MoveTimeDialog_Caption
		{
			get
			{
				// Despite its different prefix, this entry uses the same lookup and fallback order
				// as the Label_ entries.
				return LookupLabelString("MoveTimeDialog_Caption", () => Artemis.Localization.Strings.MoveTimeDialog_Caption);
			}
		}
	}
}
