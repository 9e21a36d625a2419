/*
 * Exposes each user-facing text as a static string property whose getter resolves it through a
 * three-step fallback chain. A getter first asks the runtime-loaded translation table registered
 * for the current Culture in DynamicCultures and ignores any exception from that lookup. Next it
 * reads the property of the same name on Artemis.Localization.Strings, and last it asks that
 * class's ResourceManager for the key under the invariant culture. A candidate from the first two
 * steps is accepted only when it is non-null and not blank after trimming, while the third step's
 * result is returned as is. The getters keep no state of their own beyond reading Culture and
 * DynamicCultures afresh on every access, and no call order is required.
 */
namespace Artemis {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings : Garsalin.StringTableBase {
        
        /// <summary>
        ///   Looks up a localized string similar to Waiting for database transactions to finish..
        /// </summary>
        public static string CloseDatabase_Wait {
            // Every read repeats the whole lookup and caches nothing, so a change to Culture or to
            // the DynamicCultures entries takes effect on the next access.
            get {
				// Starts as null so that, when no dynamic table applies or its lookup throws, the
				// blank test below fails and control moves on to the compiled resources.
				string val = null;
				// Both conditions must hold before the table is touched: a null Culture, or a
				// culture with no registered table, skips straight to the compiled fallback. The
				// && short-circuits, so ContainsKey is never called with a null Culture.
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    // The empty catch discards any exception from the indexer
        			                    // or from GetString and leaves val null, so the lookup
        			                    // moves on to the next source instead of failing the
        			                    // caller.
        			                    try {
        				// The key is the property's own name as a string literal. The compiler
        				// does not check it, so renaming the property means editing this literal
        				// and the one in the final return as well.
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"CloseDatabase_Wait");
        			                    } catch { }
                				}
                				
				// Trim is used only for the test, and the untrimmed text is what gets returned.
				// Example: a dynamic entry of three spaces trims to an empty string, fails the
				// test and falls through, while an entry with text and a trailing space passes and
				// is returned with its space.
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				// The second source is the same-named property on Artemis.Localization.Strings. It
				// is referenced by member name, so a mismatch here shows up at compile time,
				// unlike the string keys.
				val = global::Artemis.Localization.Strings.CloseDatabase_Wait;
				// Same acceptance rule as for the dynamic value: null or whitespace-only text is
				// rejected and the search continues.
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                // This last resort has no blank check, so the invariant-culture resource for the
                // key is returned whatever it holds. ResourceManager.GetString yields null for a
                // key it does not find, so callers can receive null or whitespace from this step.
                return global::Artemis.Localization.Strings.ResourceManager.GetString("CloseDatabase_Wait", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Blocks.
        /// </summary>
        public static string Column_Blocks {
            // Follows the same three-source order as CloseDatabase_Wait. Only the key text and the
            // referenced member differ between getters, and both must stay in step with the
            // property name.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"Column_Blocks");
        			                    } catch { }
                				}
                				
				// A translation that is present but blank, such as a lone tab, is treated like a
				// missing one, so a partially filled table never turns this text into an empty
				// string.
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.Column_Blocks;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                return global::Artemis.Localization.Strings.ResourceManager.GetString("Column_Blocks", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Charge.
        /// </summary>
        public static string Column_Charge {
            // The dynamic table is consulted only when Culture is non-null and registered in
            // DynamicCultures. Otherwise val stays null and the first blank test falls through at
            // once.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"Column_Charge");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.Column_Charge;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                // Reached only when both earlier candidates were null or blank after trimming. The
                // invariant culture is used regardless of what Culture holds.
                return global::Artemis.Localization.Strings.ResourceManager.GetString("Column_Charge", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column.
        /// </summary>
        public static string Column_Column {
            // No helper is shared between the getters, so any change to the fallback rules has to
            // be made in each of these getters alike or they will resolve text differently.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    // The try covers both the table indexer and GetString, and
        			                    // an exception from either is swallowed without being
        			                    // logged or rethrown.
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"Column_Column");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.Column_Column;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                return global::Artemis.Localization.Strings.ResourceManager.GetString("Column_Column", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to $.
        /// </summary>
        public static string Column_Currency {
            // Worked case: a registered table maps this key to a single space. Trim gives an empty
            // string, the first test fails, and the value from Artemis.Localization.Strings is
            // tried next.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"Column_Currency");
        			                    } catch { }
                				}
                				
				// A one-character value such as the $ in the summary trims to a non-empty string,
				// so short symbols pass this test like any longer text.
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.Column_Currency;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                return global::Artemis.Localization.Strings.ResourceManager.GetString("Column_Currency", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date.
        /// </summary>
        public static string Column_Date {
            // With Culture null, the && stops before ContainsKey runs and val remains null. The
            // result then comes from Artemis.Localization.Strings or, failing that, from the
            // invariant resources.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"Column_Date");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				// The compiled value is read after the dynamic one, so a runtime table can
				// override it for a culture but cannot hide it by supplying blank text.
				val = global::Artemis.Localization.Strings.Column_Date;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                return global::Artemis.Localization.Strings.ResourceManager.GetString("Column_Date", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duration.
        /// </summary>
        public static string Column_Duration {
            // Three lookups are made for one key: the dynamic table for Culture, the compiled
            // property, and the invariant resource. The first two need non-blank text to win, and
            // the third always ends the search.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"Column_Duration");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.Column_Duration;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                // The key literal here and the dynamic-table key above both spell the property
                // name. They must match the resource entry's name, or this step returns null.
                return global::Artemis.Localization.Strings.ResourceManager.GetString("Column_Duration", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End.
        /// </summary>
        public static string Column_End {
            // Nothing is written back. A value found in a later source is not stored in the
            // dynamic table, so the same fallback runs again on the next read.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"Column_End");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				// This is a plain static read; Culture is not passed to it, so which culture that
				// class uses is decided outside this getter.
				val = global::Artemis.Localization.Strings.Column_End;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                return global::Artemis.Localization.Strings.ResourceManager.GetString("Column_End", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fixed.
        /// </summary>
        public static string Column_Fixed {
            // An exception raised while reading the registered table for this key stays inside the
            // getter and only causes the fallback to the compiled sources.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"Column_Fixed");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				// val is reused for the second source and overwrites any blank dynamic text, so
				// only the compiled value is tested next.
				val = global::Artemis.Localization.Strings.Column_Fixed;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                return global::Artemis.Localization.Strings.ResourceManager.GetString("Column_Fixed", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Label.
        /// </summary>
        public static string Column_Label {
            // The order of sources matters: if the compiled lookup came first, runtime
            // translations would be unreachable whenever the compiled text is non-blank.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"Column_Label");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.Column_Label;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                // The returned value is never trimmed or otherwise altered, so whitespace present
                // in any source reaches the caller unchanged.
                return global::Artemis.Localization.Strings.ResourceManager.GetString("Column_Label", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string Column_Name {
            // For a culture that has a dynamic table but no entry for this key, what happens
            // depends on that table's GetString. A null or blank answer, or an exception, each
            // lead to the next source.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"Column_Name");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.Column_Name;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                // Final fallback, used when neither the table for Culture nor the compiled
                // property gave non-blank text.
                return global::Artemis.Localization.Strings.ResourceManager.GetString("Column_Name", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notes.
        /// </summary>
        public static string Column_Notes {
            // Trim strips leading and trailing white space, line breaks included, so a value made
            // only of newlines also counts as missing.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"Column_Notes");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.Column_Notes;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                // The invariant culture is fixed here, so this step gives the same text no matter
                // which culture is active.
                return global::Artemis.Localization.Strings.ResourceManager.GetString("Column_Notes", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operation.
        /// </summary>
        public static string Column_Operation {
            // Two string literals name the key, one verbatim and one regular. With no backslashes
            // or quotes in the key they denote the same text, so either form works.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"Column_Operation");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				// Checked only after the dynamic table gave nothing usable for the current
				// Culture.
				val = global::Artemis.Localization.Strings.Column_Operation;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                return global::Artemis.Localization.Strings.ResourceManager.GetString("Column_Operation", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start.
        /// </summary>
        public static string Column_Start {
            // Two reads of this property can return different text if Culture or the registered
            // tables change between them, because each read starts the search over.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"Column_Start");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.Column_Start;
				// Blank compiled text is rejected just like blank dynamic text, leaving the
				// invariant resource as the only remaining source.
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                return global::Artemis.Localization.Strings.ResourceManager.GetString("Column_Start", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task.
        /// </summary>
        public static string Column_Task {
            // Resolved independently of the other properties, so this text can come from a
            // different source than the labels around it on the same screen.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"Column_Task");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.Column_Task;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                // Whatever the invariant lookup returns, null included, is the result here.
                return global::Artemis.Localization.Strings.ResourceManager.GetString("Column_Task", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This file is saved to enable the Excel-like client to open with the same configuration as the previous session. You are free to modify it by editing the XML directly. AFTER RESTARTING THE SCHEDULE VIEW RE-SAVING THE SAME LAYOUT WILL OVERWRITE ANY MANUAL MODIFICATIONS TO THE FILE.
        /// </summary>
        public static string Configuration_XmlComment {
            // The long explanatory text resolves like the short labels. Only the first two sources
            // are checked for blank content, and no source is shortened or truncated.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"Configuration_XmlComment");
        			                    } catch { }
                				}
                				
				// A translation table can replace the whole paragraph for a culture, but a blank
				// entry cannot remove it, because blank text falls through to the compiled value.
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.Configuration_XmlComment;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                return global::Artemis.Localization.Strings.ResourceManager.GetString("Configuration_XmlComment", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized address of the support contact page.
        /// </summary>
        public static string ContactSupportUrl {
            // This value is an address rather than prose, yet it goes through the same
            // culture-based chain, so a dynamic table for the current Culture can supply a
            // different address per culture.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"ContactSupportUrl");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.ContactSupportUrl;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                // Unlike the first two steps, a missing invariant entry yields null here, and that
                // null reaches any caller that uses the address.
                return global::Artemis.Localization.Strings.ResourceManager.GetString("ContactSupportUrl", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Custom Field.
        /// </summary>
        public static string CustomFieldDialog_CreateCaption {
            // Caption and message texts are separate properties, each with its own lookup, so a
            // table that translates only one of a pair mixes a translated and an untranslated
            // text.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"CustomFieldDialog_CreateCaption");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.CustomFieldDialog_CreateCaption;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                // Returned without the blank check applied to the earlier steps.
                return global::Artemis.Localization.Strings.ResourceManager.GetString("CustomFieldDialog_CreateCaption", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deleted.
        /// </summary>
        public static string CustomFieldDialog_Deleted {
            // Same fallback order: the table for Culture, then the compiled property, then the
            // invariant resource.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"CustomFieldDialog_Deleted");
        			                    } catch { }
                				}
                				
				// A non-null value that is only spaces fails here because IsNullOrEmpty is applied
				// to the trimmed copy, not to val itself.
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.CustomFieldDialog_Deleted;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                return global::Artemis.Localization.Strings.ResourceManager.GetString("CustomFieldDialog_Deleted", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The custom field was deleted..
        /// </summary>
        public static string CustomFieldDialog_DeletedMessage {
            // This message pairs with the caption above but is looked up on its own, so the two
            // can be resolved from different sources.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"CustomFieldDialog_DeletedMessage");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.CustomFieldDialog_DeletedMessage;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                // Only this step can hand back null to the caller; the earlier steps reject null
                // and fall through.
                return global::Artemis.Localization.Strings.ResourceManager.GetString("CustomFieldDialog_DeletedMessage", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modified.
        /// </summary>
        public static string CustomFieldDialog_Modified {
            // Nothing here depends on the previous getter having run; each property can be read
            // first and in any order.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"CustomFieldDialog_Modified");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.CustomFieldDialog_Modified;
				// The compiled property is the middle step, reached only when the dynamic table
				// had nothing non-blank for Culture.
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                return global::Artemis.Localization.Strings.ResourceManager.GetString("CustomFieldDialog_Modified", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The changes to the custom field have been saved..
        /// </summary>
        public static string CustomFieldDialog_ModifiedMessage {
            // The key literal must match the property name exactly, since the dynamic table is
            // searched by this string and not by the member.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"CustomFieldDialog_ModifiedMessage");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.CustomFieldDialog_ModifiedMessage;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                // The invariant culture means this fallback gives the same text whatever Culture
                // is set to.
                return global::Artemis.Localization.Strings.ResourceManager.GetString("CustomFieldDialog_ModifiedMessage", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modify Custom Field.
        /// </summary>
        public static string CustomFieldDialog_ModifyCaption {
            // A culture registered in DynamicCultures wins over the compiled text only when its
            // entry for this key is non-blank.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"CustomFieldDialog_ModifyCaption");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				// Read after the dynamic lookup so that a runtime translation can override it.
				val = global::Artemis.Localization.Strings.CustomFieldDialog_ModifyCaption;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                return global::Artemis.Localization.Strings.ResourceManager.GetString("CustomFieldDialog_ModifyCaption", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name In Use.
        /// </summary>
        public static string CustomFieldDialog_NameInUse {
            // Resolved through the same chain as the message that follows, with no link between
            // the two lookups.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"CustomFieldDialog_NameInUse");
        			                    } catch { }
                				}
                				
				// Blank dynamic text here leads to the compiled value rather than to an empty
				// result.
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.CustomFieldDialog_NameInUse;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                return global::Artemis.Localization.Strings.ResourceManager.GetString("CustomFieldDialog_NameInUse", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The name you entered is already used by another custom field..
        /// </summary>
        public static string CustomFieldDialog_NameInUseMessage {
            // An exception in the dynamic lookup for this key is swallowed and the compiled
            // sources are tried in turn.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"CustomFieldDialog_NameInUseMessage");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.CustomFieldDialog_NameInUseMessage;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                // Final step with no blank check, so whitespace or null from the invariant
                // resources is passed back as is.
                return global::Artemis.Localization.Strings.ResourceManager.GetString("CustomFieldDialog_NameInUseMessage", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The custom field must have a name..
        /// </summary>
        public static string CustomFieldDialog_NameRequired {
            // Same three-step order as the other getters; the key literal and member name must
            // both track the property name.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"CustomFieldDialog_NameRequired");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.CustomFieldDialog_NameRequired;
				// Text from the compiled property is accepted only when it has a non-white-space
				// character.
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                return global::Artemis.Localization.Strings.ResourceManager.GetString("CustomFieldDialog_NameRequired", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please name the custom field..
        /// </summary>
        public static string CustomFieldDialog_NameRequiredMessage {
            // Whether Culture is null or just unregistered, val stays null and the search starts
            // at the compiled property.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"CustomFieldDialog_NameRequiredMessage");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.CustomFieldDialog_NameRequiredMessage;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                // The invariant culture is named explicitly here, so the current culture plays no
                // part in this last lookup.
                return global::Artemis.Localization.Strings.ResourceManager.GetString("CustomFieldDialog_NameRequiredMessage", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There was a problem with your script..
        /// </summary>
        public static string CustomFieldDialog_Test_Error {
            // Looked up fresh on every read, so a table registered after start-up is picked up for
            // this text at once.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"CustomFieldDialog_Test_Error");
        			                    } catch { }
                				}
                				
				// Trim here is only for testing; the returned text keeps any surrounding white
				// space from the table.
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.CustomFieldDialog_Test_Error;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                return global::Artemis.Localization.Strings.ResourceManager.GetString("CustomFieldDialog_Test_Error", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No match found..
        /// </summary>
        public static string CustomFieldDialog_Test_NoMatchFound {
            // Independent of the other test-result text; each key is resolved by itself.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"CustomFieldDialog_Test_NoMatchFound");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.CustomFieldDialog_Test_NoMatchFound;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                // Reached only when neither earlier source gave usable text, and its result is
                // returned without a check.
                return global::Artemis.Localization.Strings.ResourceManager.GetString("CustomFieldDialog_Test_NoMatchFound", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Columns.
        /// </summary>
        public static string CustomFieldsDialog_Caption {
            // Dynamic table first, then the compiled property, then the invariant resource, as in
            // every getter here.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"CustomFieldsDialog_Caption");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.CustomFieldsDialog_Caption;
				// A blank compiled value is rejected just as a blank dynamic one is.
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                return global::Artemis.Localization.Strings.ResourceManager.GetString("CustomFieldsDialog_Caption", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm Delete.
        /// </summary>
        public static string CustomFieldsDialog_DeleteConfirm_Caption {
            // Resolved apart from the message below, so a table translating only one of them
            // leaves the other in its fallback text.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"CustomFieldsDialog_DeleteConfirm_Caption");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.CustomFieldsDialog_DeleteConfirm_Caption;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                // May return null when the invariant resources lack this key.
                return global::Artemis.Localization.Strings.ResourceManager.GetString("CustomFieldsDialog_DeleteConfirm_Caption", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you wish to delete the custom field {0}?.
        /// </summary>
        public static string CustomFieldsDialog_DeleteConfirm_Message {
            // The summary shows a {0} placeholder, so this text is a composite format string. A
            // dynamic translation returned here is used as is, with no check that it keeps the
            // placeholder.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"CustomFieldsDialog_DeleteConfirm_Message");
        			                    } catch { }
                				}
                				
				// The blank test only looks for non-white-space content; it does not verify that
				// {0} is present in the text.
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.CustomFieldsDialog_DeleteConfirm_Message;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                return global::Artemis.Localization.Strings.ResourceManager.GetString("CustomFieldsDialog_DeleteConfirm_Message", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Damaged.
        /// </summary>
        public static string Database_Damaged {
            // The same three sources are tried in order, and the first non-blank one among the
            // first two wins.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"Database_Damaged");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.Database_Damaged;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                // Last fallback with no blank check.
                return global::Artemis.Localization.Strings.ResourceManager.GetString("Database_Damaged", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The grindstone3 database is damaged and cannot be opened..
        /// </summary>
        public static string Database_DamagedMessage {
            // Resolved separately from its caption, so the two may come from different sources.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"Database_DamagedMessage");
        			                    } catch { }
                				}
                				
				// Whitespace-only text from the dynamic table is treated as absent.
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.Database_DamagedMessage;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                return global::Artemis.Localization.Strings.ResourceManager.GetString("Database_DamagedMessage", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Different Database.
        /// </summary>
        public static string Database_DifferentDatabase {
            // Culture must be non-null and registered in DynamicCultures before the dynamic table
            // is read.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"Database_DifferentDatabase");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.Database_DifferentDatabase;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                // Null is possible here if the invariant resources have no entry for the key.
                return global::Artemis.Localization.Strings.ResourceManager.GetString("Database_DifferentDatabase", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Encrypted.
        /// </summary>
        public static string Database_Encrypted {
            // Each read walks the full chain again, since no result is cached.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"Database_Encrypted");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.Database_Encrypted;
				// The compiled text is accepted only when it is non-blank after trimming.
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                return global::Artemis.Localization.Strings.ResourceManager.GetString("Database_Encrypted", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The grindstone3 database has been encrypted with a password..
        /// </summary>
        public static string Database_EncryptedMessage {
            // Any exception in the dynamic lookup is caught, so the search continues with the
            // compiled property.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"Database_EncryptedMessage");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.Database_EncryptedMessage;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                // Invariant-culture fallback, returned whatever it holds.
                return global::Artemis.Localization.Strings.ResourceManager.GetString("Database_EncryptedMessage", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File Access Denied.
        /// </summary>
        public static string Database_FileAccessDenied {
            // Caption text, looked up independently of the message that follows it.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"Database_FileAccessDenied");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.Database_FileAccessDenied;
				// Checked only after the dynamic table gave nothing usable for Culture.
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                return global::Artemis.Localization.Strings.ResourceManager.GetString("Database_FileAccessDenied", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Artemis is unable to access the file containing the grindstone3 database. You may not have sufficient permissions to read or write from this file..
        /// </summary>
        public static string Database_FileAccessDeniedMessage {
            // A long message goes through the same chain as short labels, with no length rule at
            // any step.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"Database_FileAccessDeniedMessage");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.Database_FileAccessDeniedMessage;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                // The result is not trimmed or checked here.
                return global::Artemis.Localization.Strings.ResourceManager.GetString("Database_FileAccessDeniedMessage", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File In Use.
        /// </summary>
        public static string Database_FileInUse {
            // The same fallback order is applied; the key literal and the member name must both
            // match the property name.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"Database_FileInUse");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.Database_FileInUse;
				// A blank compiled value falls through to the invariant resource.
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                return global::Artemis.Localization.Strings.ResourceManager.GetString("Database_FileInUse", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file containing the grindstone3 database is in use by another program..
        /// </summary>
        public static string Database_FileInUseMessage {
            // Resolved independently of its caption, with its own dynamic, compiled and invariant
            // lookups.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"Database_FileInUseMessage");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.Database_FileInUseMessage;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                // May yield null when the key is missing from the invariant resources.
                return global::Artemis.Localization.Strings.ResourceManager.GetString("Database_FileInUseMessage", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This database has been saved by a newer version of Artemis.
        ///
        ///This operation cannot be performed in this version of Artemis. If you saved the file on a newer version of Artemis you might be able to perform this operation by opening it there..
        /// </summary>
        public static string Database_FormatInvalid {
            // The summary text spans several lines. Because only a trimmed copy is tested,
            // embedded and surrounding line breaks in whichever value wins are returned unchanged.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"Database_FormatInvalid");
        			                    } catch { }
                				}
                				
				// A table entry made only of line breaks trims to an empty string and is skipped
				// in favor of the compiled text.
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.Database_FormatInvalid;
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                return global::Artemis.Localization.Strings.ResourceManager.GetString("Database_FormatInvalid", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The database format is not a format that is supported by this version of Artemis..
        /// </summary>
        public static string Database_FormatInvalidMessage {
            // Looked up through the same chain as the text above, but separately, so the two can
            // come from different sources.
            get {
				string val = null;
				if ((Culture != null) && (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))) {
        			                    try {
        				val = Garsalin.StringTableBase.DynamicCultures[Culture].GetString(@"Database_FormatInvalidMessage");
        			                    } catch { }
                				}
                				
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
				val = global::Artemis.Localization.Strings.Database_FormatInvalidMessage;
				// Accepted only when non-blank, as for the dynamic value.
				if ((val != null) && (!String.IsNullOrEmpty(val.Trim()))) { return val; }
				
                // Final fallback: the invariant-culture resource for this key is returned as
                // found, null included.
                return global::Artemis.Localization.Strings.ResourceManager.GetString("Database_FormatInvalidMessage", global::System.Globalization.CultureInfo.InvariantCulture);
            }
        }
    }
}
