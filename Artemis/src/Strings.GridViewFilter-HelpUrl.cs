/*
 * Resolves each display label and help-link string by key through a three-step fallback chain.
 * Every getter first asks the DynamicCultures table for the current Culture, then reads the
 * same-named static property on Artemis.Localization.Strings, and finally asks that class's
 * ResourceManager for the invariant culture. A value from either of the first two steps is
 * accepted only if it is non-null and not blank after trimming, so a whitespace entry falls
 * through to the next source. The getters keep no state of their own. They read Culture and
 * DynamicCultures on every call, so a change to either takes effect on the next read.
 */
namespace Artemis {
    public partial class Strings : Garsalin.StringTableBase {

		/// <summary>
		/// Nothing is cached, so the lookup runs again on every get. Trace: Culture is set,
		/// DynamicCultures holds it, and its table returns text for this key, so the first return
		/// hands that text back. If the table lacks the key or yields null, the typed property
		/// decides. Only if that is blank too does the invariant ResourceManager lookup supply the
		/// value.
		/// </summary>
		public static string GridViewFilterIsGreaterThanOrEqualTo {
			get {
				// Starts null so that a skipped or failed dynamic lookup leaves nothing for the
				// first check to accept.
				string result = null;
				// The null test and ContainsKey guard the indexer. The indexer and GetString both
				// sit inside the try, so an exception from either leaves result null and the chain
				// moves on.
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("GridViewFilterIsGreaterThanOrEqualTo"); } catch { } }
				// Blank example: a dynamic entry of three spaces trims to "", IsNullOrEmpty is
				// true, and the entry is rejected in favour of the next source. Trim only feeds
				// the test; an accepted value is returned untrimmed.
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				// Overwrites result unconditionally, so a rejected blank value from the dynamic
				// table cannot carry over into the next check.
				result = Artemis.Localization.Strings.GridViewFilterIsGreaterThanOrEqualTo;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				// This step names InvariantCulture explicitly instead of using Culture, and its
				// value is returned with no blank check. A key absent from every source therefore
				// comes back as whatever ResourceManager.GetString yields for a missing name,
				// which is null.
				return Artemis.Localization.Strings.ResourceManager.GetString("GridViewFilterIsGreaterThanOrEqualTo", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// The key literal appears in both GetString calls and must match the typed property name
		/// exactly. If one is renamed without the others, the chain splits: for example, a table
		/// entry stored under the old name would simply be ignored.
		/// </summary>
		public static string GridViewFilterIsLessThan {
			get {
				string result = null;
				// When Culture is null the dynamic table is never consulted, so resolution
				// effectively starts at the typed property.
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("GridViewFilterIsLessThan"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.GridViewFilterIsLessThan;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("GridViewFilterIsLessThan", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// Trace: Culture is set but absent from DynamicCultures. ContainsKey returns false, the
		/// try block is not entered, and the typed property supplies the value if it has text.
		/// </summary>
		public static string GridViewFilterIsLessThanOrEqualTo {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("GridViewFilterIsLessThanOrEqualTo"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.GridViewFilterIsLessThanOrEqualTo;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("GridViewFilterIsLessThanOrEqualTo", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// Trace: the dynamic table throws for this key. The empty catch leaves result null, the
		/// first check fails, and the typed property decides. The exception is neither logged nor
		/// rethrown.
		/// </summary>
		public static string GridViewFilterIsNotContainedIn {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("GridViewFilterIsNotContainedIn"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.GridViewFilterIsNotContainedIn;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("GridViewFilterIsNotContainedIn", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// A dynamic entry of "" counts as missing, so a culture table cannot blank out this label
		/// through the first step.
		/// </summary>
		public static string GridViewFilterIsNotEmpty {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("GridViewFilterIsNotEmpty"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.GridViewFilterIsNotEmpty;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("GridViewFilterIsNotEmpty", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// The same trim rule applies at the typed-property step. If Artemis.Localization.Strings
		/// yields only whitespace for this key, the invariant ResourceManager value is used
		/// instead.
		/// </summary>
		public static string GridViewFilterIsNotEqualTo {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("GridViewFilterIsNotEqualTo"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.GridViewFilterIsNotEqualTo;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("GridViewFilterIsNotEqualTo", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// Each getter has exactly three return points. Reaching the last one means neither the
		/// dynamic table nor the typed property supplied non-blank text for this key.
		/// </summary>
		public static string GridViewFilterIsNotNull {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("GridViewFilterIsNotNull"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.GridViewFilterIsNotNull;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("GridViewFilterIsNotNull", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// The getters lock nothing and write no shared fields. Their only local is result, so
		/// concurrent reads do not interfere with each other inside this code.
		/// </summary>
		public static string GridViewFilterIsNull {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("GridViewFilterIsNull"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.GridViewFilterIsNull;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("GridViewFilterIsNull", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// The order of steps matters. Moving the typed-property read above the DynamicCultures
		/// step would let compiled resources shadow any run-time table for this key.
		/// </summary>
		public static string GridViewFilterMatchCase {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("GridViewFilterMatchCase"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.GridViewFilterMatchCase;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("GridViewFilterMatchCase", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// Trace: Culture's table returns non-blank text for "GridViewFilterOr", so the getter ends
		/// at the first return. Neither Artemis.Localization.Strings nor its ResourceManager is
		/// touched.
		/// </summary>
		public static string GridViewFilterOr {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("GridViewFilterOr"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.GridViewFilterOr;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("GridViewFilterOr", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// The catch is untyped and empty, so it discards every exception type raised in the
		/// dynamic step, not only missing-key cases.
		/// </summary>
		public static string GridViewFilterSelectAll {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("GridViewFilterSelectAll"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.GridViewFilterSelectAll;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("GridViewFilterSelectAll", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// Trace: Culture is null, the typed property is null, and the invariant resource holds
		/// text. Both checks fail and the invariant text is returned.
		/// </summary>
		public static string GridViewFilterShowRowsWithValueThat {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("GridViewFilterShowRowsWithValueThat"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.GridViewFilterShowRowsWithValueThat;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("GridViewFilterShowRowsWithValueThat", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// The null test on result runs before Trim, which stops a missing entry from throwing.
		/// Trim on null would raise NullReferenceException, and these checks sit outside the try.
		/// </summary>
		public static string GridViewFilterStartsWith {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("GridViewFilterStartsWith"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.GridViewFilterStartsWith;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("GridViewFilterStartsWith", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// A non-blank table entry replaces the compiled text for this key outright. The sources
		/// are never merged, appended or compared.
		/// </summary>
		public static string GridViewGroupPanelText {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("GridViewGroupPanelText"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.GridViewGroupPanelText;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("GridViewGroupPanelText", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// This key and GridViewGroupPanelTopTextGrouped are independent entries, and neither
		/// getter falls back to the other. A culture table must hold both keys to override both
		/// texts.
		/// </summary>
		public static string GridViewGroupPanelTopText {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("GridViewGroupPanelTopText"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.GridViewGroupPanelTopText;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("GridViewGroupPanelTopText", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// Trace: DynamicCultures holds Culture but its lookup throws, and the typed property is
		/// blank. The result is whatever the invariant ResourceManager lookup yields.
		/// </summary>
		public static string GridViewGroupPanelTopTextGrouped {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("GridViewGroupPanelTopTextGrouped"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.GridViewGroupPanelTopTextGrouped;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("GridViewGroupPanelTopTextGrouped", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// Underscored keys follow the same rule: the two literals, the typed property and this
		/// property's own name all carry the underscore.
		/// </summary>
		public static string GroupBox_Details {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("GroupBox_Details"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.GroupBox_Details;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("GroupBox_Details", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// Adding a string of this kind means copying the whole getter and changing all four key
		/// occurrences together: the property name, both GetString literals and the typed property.
		/// </summary>
		public static string GroupBox_IdentityAuthentication {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("GroupBox_IdentityAuthentication"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.GroupBox_IdentityAuthentication;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("GroupBox_IdentityAuthentication", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// The dynamic table can replace this text for a single culture, while cultures without a
		/// table entry keep the compiled value.
		/// </summary>
		public static string GroupBox_Test {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("GroupBox_Test"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.GroupBox_Test;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("GroupBox_Test", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// Help-link values pass through the same culture chain as labels, so a culture's table can
		/// redirect this link. The value is returned as plain text, and nothing here checks its
		/// form.
		/// </summary>
		public static string HelpUrl {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("HelpUrl"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.HelpUrl;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("HelpUrl", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// HelpUrl_Aggregate and HelpUrl_Aggregates below are separate keys. Overriding one in a
		/// table leaves the other on its own fallback chain.
		/// </summary>
		public static string HelpUrl_Aggregate {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("HelpUrl_Aggregate"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.HelpUrl_Aggregate;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("HelpUrl_Aggregate", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		public static string HelpUrl_Aggregates {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("HelpUrl_Aggregates"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.HelpUrl_Aggregates;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("HelpUrl_Aggregates", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// An override that is only spaces or a line break trims to empty and is rejected, so a
		/// table alone cannot switch this link off.
		/// </summary>
		public static string HelpUrl_Breakdown {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("HelpUrl_Breakdown"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.HelpUrl_Breakdown;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("HelpUrl_Breakdown", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// Trace: Culture is set, the table holds the culture, and GetString returns null for this
		/// key. Nothing is thrown, result stays null, and the typed property is read next.
		/// </summary>
		public static string HelpUrl_CalculateRate {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("HelpUrl_CalculateRate"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.HelpUrl_CalculateRate;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("HelpUrl_CalculateRate", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// Only the dynamic step is wrapped in try. An exception from the typed property or the
		/// final ResourceManager call reaches the caller of this getter.
		/// </summary>
		public static string HelpUrl_ChangeDatabasePassword {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("HelpUrl_ChangeDatabasePassword"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.HelpUrl_ChangeDatabasePassword;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("HelpUrl_ChangeDatabasePassword", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// HelpUrl_CustomField and HelpUrl_CustomFields below differ only by one letter. Each
		/// getter uses its own name in every place, so neither reads the other's entry.
		/// </summary>
		public static string HelpUrl_CustomField {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("HelpUrl_CustomField"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.HelpUrl_CustomField;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("HelpUrl_CustomField", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		public static string HelpUrl_CustomFields {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("HelpUrl_CustomFields"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.HelpUrl_CustomFields;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("HelpUrl_CustomFields", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// The invariant step addresses the ResourceManager of Artemis.Localization.Strings
		/// directly, so that fallback text comes from that class's resources whatever Culture
		/// holds.
		/// </summary>
		public static string HelpUrl_DatabaseSetup {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("HelpUrl_DatabaseSetup"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.HelpUrl_DatabaseSetup;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("HelpUrl_DatabaseSetup", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// The most one read can cost is ContainsKey, the indexer and GetString for the dynamic
		/// step, then one property read, then one resource lookup. The early returns stop at the
		/// first accepted value.
		/// </summary>
		public static string HelpUrl_EggTimerSettings {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("HelpUrl_EggTimerSettings"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.HelpUrl_EggTimerSettings;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("HelpUrl_EggTimerSettings", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// Trace: the key is missing from all three sources. The first two checks fail on null, and
		/// the null from the invariant lookup is returned.
		/// </summary>
		public static string HelpUrl_GapDetector {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("HelpUrl_GapDetector"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.HelpUrl_GapDetector;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("HelpUrl_GapDetector", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// Trace: Culture is null and the typed property has non-blank text. The getter returns
		/// that text and never calls ResourceManager.GetString.
		/// </summary>
		public static string HelpUrl_Grid {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("HelpUrl_Grid"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.HelpUrl_Grid;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("HelpUrl_Grid", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// The key literal contains a digit and is passed unchanged to every lookup, so a table
		/// entry must match it character for character.
		/// </summary>
		public static string HelpUrl_ImportGrindstone2Database {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("HelpUrl_ImportGrindstone2Database"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.HelpUrl_ImportGrindstone2Database;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("HelpUrl_ImportGrindstone2Database", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// ContainsKey sits outside the try. An exception it throws, unlike one from the indexer or
		/// GetString, is not swallowed.
		/// </summary>
		public static string HelpUrl_MoveTime {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("HelpUrl_MoveTime"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.HelpUrl_MoveTime;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("HelpUrl_MoveTime", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// No getter depends on another having been read first. Each can be read alone, needing
		/// only whatever has populated Culture and DynamicCultures.
		/// </summary>
		public static string HelpUrl_Options {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("HelpUrl_Options"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.HelpUrl_Options;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("HelpUrl_Options", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// Like the other singular and plural pairs, HelpUrl_Rate and HelpUrl_Rates resolve
		/// independently through the chain.
		/// </summary>
		public static string HelpUrl_Rate {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("HelpUrl_Rate"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.HelpUrl_Rate;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("HelpUrl_Rate", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		public static string HelpUrl_Rates {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("HelpUrl_Rates"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.HelpUrl_Rates;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("HelpUrl_Rates", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// Trace: the table entry holds a link with a trailing space. The trimmed copy is
		/// non-empty, so the check passes and the link is returned with the space still on it.
		/// </summary>
		public static string HelpUrl_RequestTaskForceAccess {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("HelpUrl_RequestTaskForceAccess"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.HelpUrl_RequestTaskForceAccess;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("HelpUrl_RequestTaskForceAccess", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// The getter writes nothing back to DynamicCultures or Culture. A fallback result is not
		/// stored in the culture table for later reads.
		/// </summary>
		public static string HelpUrl_SelectTask {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("HelpUrl_SelectTask"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.HelpUrl_SelectTask;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("HelpUrl_SelectTask", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// A non-blank dynamic value wins even when the typed property also has text, because the
		/// first return happens before the typed property is read.
		/// </summary>
		public static string HelpUrl_SetupPairing {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("HelpUrl_SetupPairing"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.HelpUrl_SetupPairing;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("HelpUrl_SetupPairing", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// When DynamicCultures does not list Culture, this link comes from the typed property.
		/// Unlisted cultures therefore share the compiled values.
		/// </summary>
		public static string HelpUrl_SubmitItemsToTaskForce {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("HelpUrl_SubmitItemsToTaskForce"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.HelpUrl_SubmitItemsToTaskForce;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("HelpUrl_SubmitItemsToTaskForce", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// The invariant step ignores Culture entirely. A blank table entry for Culture plus a
		/// blank typed value therefore yields the invariant text.
		/// </summary>
		public static string HelpUrl_Summary {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("HelpUrl_Summary"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.HelpUrl_Summary;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("HelpUrl_Summary", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		/// <summary>
		/// A new getter added alongside this one should keep the same three-step order and blank
		/// checks, so that every key resolves by the same rules.
		/// </summary>
		public static string HelpUrl_SyncOptions {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) { try { result = DynamicCultures[Culture].GetString("HelpUrl_SyncOptions"); } catch { } }
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				result = Artemis.Localization.Strings.HelpUrl_SyncOptions;
				if (result != null && !string.IsNullOrEmpty(result.Trim())) return result;
				return Artemis.Localization.Strings.ResourceManager.GetString("HelpUrl_SyncOptions", System.Globalization.CultureInfo.InvariantCulture);
			}
		}
	}
}
