/*
 * Resolves display text for dialog and achievement strings. Each static property passes its key
 * and its compiled resource value to GetLocalizedString, which checks three sources in turn: a
 * runtime culture table registered in StringTableBase.DynamicCultures, then the compiled value,
 * then the invariant-culture entry from the resource manager. The Culture property is the only
 * shared state, and it lives in Artemis.Localization.Strings, so both classes always see the same
 * culture. Changing Culture takes effect on the next property read, because nothing is cached
 * here.
 */
using System.Globalization;
using Garsalin;

namespace Artemis
{
	public partial class Strings : Garsalin.StringTableBase
	{
		/// <summary>
		/// Stores nothing itself. Reads and writes pass straight through to
		/// Artemis.Localization.Strings.Culture, so setting it here also changes the culture that
		/// the compiled resources use.
		/// </summary>
		public static System.Globalization.CultureInfo Culture
		{
			get
			{
				return Artemis.Localization.Strings.Culture;
			}
			set
			{
				Artemis.Localization.Strings.Culture = value;
			}
		}

		/// <summary>
		/// Returns the first non-blank text from three sources. A result that is null, empty or
		/// whitespace-only from one source moves the lookup to the next. For example, if the
		/// dynamic table maps "AboutDialog_Caption" to "  ", that value is skipped and the compiled
		/// value is returned. The method can still return null if the invariant resource has no
		/// entry for the key.
		/// </summary>
		private static string GetLocalizedString(string key, string compiledValue)
		{
			string value = null;
			// The dynamic table is only consulted when a culture is set and a table was registered
			// for it. Checking ContainsKey first keeps the indexer from throwing for unregistered
			// cultures.
			if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
			{
				// Any exception thrown by the dynamic table's GetString is swallowed. value stays
				// null, so a failing table falls back to the compiled text instead of breaking the
				// caller.
				try
				{
					value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(key);
				}
				catch
				{
				}
			}
			if (!string.IsNullOrWhiteSpace(value))
			{
				return value;
			}
			// compiledValue was already evaluated by the calling property before this method ran,
			// because C# evaluates arguments eagerly. The compiled resource is therefore read on
			// every access, even when the dynamic value wins.
			if (!string.IsNullOrWhiteSpace(compiledValue))
			{
				return compiledValue;
			}
			// This is the last resort. It uses the invariant culture rather than Culture, so a
			// blank compiled value still yields base-language text when the resource has any.
			return Artemis.Localization.Strings.ResourceManager.GetString(key, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Every property repeats this pattern: the key is a string literal that matches the
		/// property name. Renaming a property does not change its key, so the literal must keep
		/// matching the entries in the dynamic tables and the resources.
		/// </summary>
		public static string AboutDialog_AlphaTesters { get { return (GetLocalizedString("AboutDialog_AlphaTesters", Artemis.Localization.Strings.AboutDialog_AlphaTesters)); } }

		public static string AboutDialog_Caption { get { return (GetLocalizedString("AboutDialog_Caption", Artemis.Localization.Strings.AboutDialog_Caption)); } }

		public static string AboutDialog_CopyDetails { get { return (GetLocalizedString("AboutDialog_CopyDetails", Artemis.Localization.Strings.AboutDialog_CopyDetails)); } }

		public static string AboutDialog_Copyright { get { return (GetLocalizedString("AboutDialog_Copyright", Artemis.Localization.Strings.AboutDialog_Copyright)); } }

		public static string AboutDialog_Credits { get { return (GetLocalizedString("AboutDialog_Credits", Artemis.Localization.Strings.AboutDialog_Credits)); } }

		public static string AboutDialog_DesignDevelopment { get { return (GetLocalizedString("AboutDialog_DesignDevelopment", Artemis.Localization.Strings.AboutDialog_DesignDevelopment)); } }

		public static string AboutDialog_EULA { get { return (GetLocalizedString("AboutDialog_EULA", Artemis.Localization.Strings.AboutDialog_EULA)); } }

		public static string AboutDialog_IndustryGurusAdvisors { get { return (GetLocalizedString("AboutDialog_IndustryGurusAdvisors", Artemis.Localization.Strings.AboutDialog_IndustryGurusAdvisors)); } }

		public static string AboutDialog_MadeInGeorgia { get { return (GetLocalizedString("AboutDialog_MadeInGeorgia", Artemis.Localization.Strings.AboutDialog_MadeInGeorgia)); } }

		public static string AboutDialog_SublimeWisdom { get { return (GetLocalizedString("AboutDialog_SublimeWisdom", Artemis.Localization.Strings.AboutDialog_SublimeWisdom)); } }

		public static string AboutDialog_SystemDetails { get { return (GetLocalizedString("AboutDialog_SystemDetails", Artemis.Localization.Strings.AboutDialog_SystemDetails)); } }

		public static string AboutDialog_Translator { get { return (GetLocalizedString("AboutDialog_Translator", Artemis.Localization.Strings.AboutDialog_Translator)); } }

		/// <summary>
		/// The link and its display text are resolved as separate keys, so a translation table can
		/// override one without the other.
		/// </summary>
		public static string AboutDialog_TranslatorLink { get { return (GetLocalizedString("AboutDialog_TranslatorLink", Artemis.Localization.Strings.AboutDialog_TranslatorLink)); } }

		public static string AboutDialog_TranslatorLinkText { get { return (GetLocalizedString("AboutDialog_TranslatorLinkText", Artemis.Localization.Strings.AboutDialog_TranslatorLinkText)); } }

		/// <summary>
		/// Achievements come in numbered _Name and _Text pairs. Each half falls back independently,
		/// so a table that translates only the name still shows the compiled description.
		/// </summary>
		public static string Achievement_0001_Name { get { return (GetLocalizedString("Achievement_0001_Name", Artemis.Localization.Strings.Achievement_0001_Name)); } }

		public static string Achievement_0001_Text { get { return (GetLocalizedString("Achievement_0001_Text", Artemis.Localization.Strings.Achievement_0001_Text)); } }

		public static string Achievement_0002_Name { get { return (GetLocalizedString("Achievement_0002_Name", Artemis.Localization.Strings.Achievement_0002_Name)); } }

		public static string Achievement_0002_Text { get { return (GetLocalizedString("Achievement_0002_Text", Artemis.Localization.Strings.Achievement_0002_Text)); } }

		public static string Achievement_0003_Name { get { return (GetLocalizedString("Achievement_0003_Name", Artemis.Localization.Strings.Achievement_0003_Name)); } }

		public static string Achievement_0003_Text { get { return (GetLocalizedString("Achievement_0003_Text", Artemis.Localization.Strings.Achievement_0003_Text)); } }

		public static string Achievement_0004_Name { get { return (GetLocalizedString("Achievement_0004_Name", Artemis.Localization.Strings.Achievement_0004_Name)); } }

		public static string Achievement_0004_Text { get { return (GetLocalizedString("Achievement_0004_Text", Artemis.Localization.Strings.Achievement_0004_Text)); } }

		public static string Achievement_0005_Name { get { return (GetLocalizedString("Achievement_0005_Name", Artemis.Localization.Strings.Achievement_0005_Name)); } }

		public static string Achievement_0005_Text { get { return (GetLocalizedString("Achievement_0005_Text", Artemis.Localization.Strings.Achievement_0005_Text)); } }

		public static string Achievement_0006_Name { get { return (GetLocalizedString("Achievement_0006_Name", Artemis.Localization.Strings.Achievement_0006_Name)); } }

		public static string Achievement_0006_Text { get { return (GetLocalizedString("Achievement_0006_Text", Artemis.Localization.Strings.Achievement_0006_Text)); } }

		public static string Achievement_0007_Name { get { return (GetLocalizedString("Achievement_0007_Name", Artemis.Localization.Strings.Achievement_0007_Name)); } }

		public static string Achievement_0007_Text { get { return (GetLocalizedString("Achievement_0007_Text", Artemis.Localization.Strings.Achievement_0007_Text)); } }

		public static string Achievement_0008_Name { get { return (GetLocalizedString("Achievement_0008_Name", Artemis.Localization.Strings.Achievement_0008_Name)); } }

		public static string Achievement_0008_Text { get { return (GetLocalizedString("Achievement_0008_Text", Artemis.Localization.Strings.Achievement_0008_Text)); } }

		public static string Achievement_0009_Name { get { return (GetLocalizedString("Achievement_0009_Name", Artemis.Localization.Strings.Achievement_0009_Name)); } }

		public static string Achievement_0009_Text { get { return (GetLocalizedString("Achievement_0009_Text", Artemis.Localization.Strings.Achievement_0009_Text)); } }

		public static string Achievement_0010_Name { get { return (GetLocalizedString("Achievement_0010_Name", Artemis.Localization.Strings.Achievement_0010_Name)); } }

		public static string Achievement_0010_Text { get { return (GetLocalizedString("Achievement_0010_Text", Artemis.Localization.Strings.Achievement_0010_Text)); } }

		public static string Achievement_0011_Name { get { return (GetLocalizedString("Achievement_0011_Name", Artemis.Localization.Strings.Achievement_0011_Name)); } }

		public static string Achievement_0011_Text { get { return (GetLocalizedString("Achievement_0011_Text", Artemis.Localization.Strings.Achievement_0011_Text)); } }

		public static string Achievement_0012_Name { get { return (GetLocalizedString("Achievement_0012_Name", Artemis.Localization.Strings.Achievement_0012_Name)); } }

		public static string Achievement_0012_Text { get { return (GetLocalizedString("Achievement_0012_Text", Artemis.Localization.Strings.Achievement_0012_Text)); } }

		public static string Achievement_0013_Name { get { return (GetLocalizedString("Achievement_0013_Name", Artemis.Localization.Strings.Achievement_0013_Name)); } }

		public static string Achievement_0013_Text { get { return (GetLocalizedString("Achievement_0013_Text", Artemis.Localization.Strings.Achievement_0013_Text)); } }

		public static string Achievement_0014_Name { get { return (GetLocalizedString("Achievement_0014_Name", Artemis.Localization.Strings.Achievement_0014_Name)); } }

		/// <summary>
		/// The last pair follows the same key-equals-property-name rule. New achievements need a
		/// matching entry in Artemis.Localization.Strings, or the property reference will not
		/// compile.
		/// </summary>
		public static string Achievement_0014_Text { get { return (GetLocalizedString("Achievement_0014_Text", Artemis.Localization.Strings.Achievement_0014_Text)); } }
	}
}
