/*
 * Resolves each setup-pairing, shutdown, startup and stopwatch text by trying three sources in a
 * fixed order and returning the first usable one. Every static getter first asks
 * StringTableBase.DynamicCultures for its key under the current Culture. Both are static state
 * that all getters in this partial class share. Failing that, it reads the same-named property of
 * Artemis.Localization.Strings, and last it asks that class's ResourceManager with the invariant
 * culture. Only the first two tiers must pass a non-null, non-blank test. Nothing is cached, so
 * each read repeats the whole lookup and sees the current Culture and table contents.
 */
using Garsalin;

namespace Artemis {
	
	
	/// <summary>
	///   A strongly-typed resource class, for looking up localized strings, etc.
	/// </summary>
	public partial class Strings : Garsalin.StringTableBase {
		
		/// <summary>
		///   Looks up a localized string similar to a full refresh of all folder and document data, and a more exhaustive archival of time segment data due to potential changes.
		/// </summary>
		public static string SetupPairingDialog_FullRefresh {
			// Returns at the first usable tier. For example, if the dynamic table's entry for this
			// key is "   ", the blank test rejects it and the compiled property is read next; if
			// that is also blank, the neutral resources decide.
			get {
                // null means "nothing found yet". The blank test below relies on it still being
                // null when the dynamic tier is skipped or throws.
                string temp = null;
                // Both parts are needed. A null Culture skips the table entirely, and ContainsKey
                // keeps the indexer from being used for a culture the table does not hold.
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    // The empty catch swallows any exception from the indexer or GetString. temp
                    // then stays null and the lookup drops to the compiled tier instead of failing
                    // the caller.
                    try {
                        // The key literal is the only link between this property and the dynamic
                        // table entry, so it must match the resource name character for character.
                        temp = StringTableBase.DynamicCultures[Culture].GetString("SetupPairingDialog_FullRefresh");
                    }
                    catch {
                    }
                }
                // Trimming before the emptiness test makes whitespace-only text count as missing.
                // A value of "  " trims to "", the test fails, and control moves on rather than
                // returning a blank label.
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Second tier, read only when the dynamic table gave nothing usable: the
                // same-named property on Artemis.Localization.Strings.
                temp = Artemis.Localization.Strings.SetupPairingDialog_FullRefresh;
                // The same null-or-blank rule as the first tier, applied to the compiled value.
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Last tier: the neutral resources, read through ResourceManager with
                // InvariantCulture. Its result skips the blank test, so if no neutral entry of
                // this name exists, ResourceManager returns null and that null reaches the caller.
                return Artemis.Localization.Strings.ResourceManager.GetString("SetupPairingDialog_FullRefresh", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to occasional refresh of folder, document and time segment data.
		/// </summary>
		public static string SetupPairingDialog_Intermittent {
			// Resolves the intermittent-refresh option text through the same three tiers as the
			// full-refresh text: dynamic table, compiled property, neutral resources.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        // This key literal appears twice in the getter, here and in the final
                        // neutral lookup. Renaming the resource means changing both, or one tier
                        // silently stops matching.
                        temp = StringTableBase.DynamicCultures[Culture].GetString("SetupPairingDialog_Intermittent");
                    }
                    catch {
                    }
                }
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Reached in four cases: Culture is null, the table has no entry for Culture, the
                // lookup threw, or it returned null or blank text.
                temp = Artemis.Localization.Strings.SetupPairingDialog_Intermittent;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("SetupPairingDialog_Intermittent", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Pair.
		/// </summary>
		public static string SetupPairingDialog_Pair {
			// Returns the short pair caption. A translation made only of spaces is treated as
			// absent rather than shown as an empty button label.
			get {
                string temp = null;
                // When Culture is null, the && short-circuits, so ContainsKey is never called with
                // a null key.
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        temp = StringTableBase.DynamicCultures[Culture].GetString("SetupPairingDialog_Pair");
                    }
                    catch {
                    }
                }
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                temp = Artemis.Localization.Strings.SetupPairingDialog_Pair;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Trace: Culture is null and the compiled property yields "". The first tier is
                // skipped and the second fails the blank test, so this neutral lookup alone
                // decides the caption.
                return Artemis.Localization.Strings.ResourceManager.GetString("SetupPairingDialog_Pair", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Refresh.
		/// </summary>
		public static string SetupPairingDialog_RefreshWarning {
			// Resolves the refresh-warning caption under its own key. The lookup order matches the
			// other getters, so a dynamic entry overrides the compiled one.
			get {
                string temp = null;
                // This condition sits outside the try. An exception raised while reading Culture
                // or inside ContainsKey reaches the caller; only the indexer and GetString are
                // guarded.
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        temp = StringTableBase.DynamicCultures[Culture].GetString("SetupPairingDialog_RefreshWarning");
                    }
                    catch {
                    }
                }
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // The compiled property is read with no try around it, so any exception it raises
                // propagates out of this getter.
                temp = Artemis.Localization.Strings.SetupPairingDialog_RefreshWarning;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("SetupPairingDialog_RefreshWarning", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string warning that the refresh option {0} can result in unintended data corruption, and referring to the {1} for more synchronization options.
		/// </summary>
		public static string SetupPairingDialog_RefreshWarningMessage {
			// Returns a template holding {0} and {1}. No tier fills the placeholders; the text
			// comes back exactly as the answering tier stored it.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        temp = StringTableBase.DynamicCultures[Culture].GetString("SetupPairingDialog_RefreshWarningMessage");
                    }
                    catch {
                    }
                }
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    // A non-blank dynamic entry wins even if it lacks one of the two placeholders.
                    // The only check on any tier's text is the blank test.
                    return temp;
                }
                temp = Artemis.Localization.Strings.SetupPairingDialog_RefreshWarningMessage;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // If no neutral entry exists, ResourceManager returns null here, and a caller that
                // formats the template would receive null rather than text with {0} and {1}.
                return Artemis.Localization.Strings.ResourceManager.GetString("SetupPairingDialog_RefreshWarningMessage", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Synchronization Options.
		/// </summary>
		public static string SetupPairingDialog_SyncOptions {
			// Resolves the synchronization-options caption through the three tiers in order.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        temp = StringTableBase.DynamicCultures[Culture].GetString("SetupPairingDialog_SyncOptions");
                    }
                    catch {
                    }
                }
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    // Returning here skips both fallbacks, so whenever Culture is in the table
                    // with a non-blank entry for this key, that entry shadows the compiled text.
                    return temp;
                }
                temp = Artemis.Localization.Strings.SetupPairingDialog_SyncOptions;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Reached only after both earlier tiers produced nothing usable for this key.
                return Artemis.Localization.Strings.ResourceManager.GetString("SetupPairingDialog_SyncOptions", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Unpair.
		/// </summary>
		public static string SetupPairingDialog_Unpair {
			// Resolves the unpair caption. The key "SetupPairingDialog_Unpair" differs from the
			// warning key below, even though both doc summaries show the same word.
			get {
                string temp = null;
                // ContainsKey followed by the indexer is two separate lookups. If the indexer
                // throws for any reason, the catch below absorbs it and the compiled text is used
                // instead.
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        temp = StringTableBase.DynamicCultures[Culture].GetString("SetupPairingDialog_Unpair");
                    }
                    catch {
                    }
                }
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Compiled fallback under the same name as the key literal, read when the dynamic
                // tier is skipped or unusable.
                temp = Artemis.Localization.Strings.SetupPairingDialog_Unpair;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("SetupPairingDialog_Unpair", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Unpair.
		/// </summary>
		public static string SetupPairingDialog_UnpairWarning {
			// Resolves the unpair-warning caption by the shared three-tier order, keyed
			// "SetupPairingDialog_UnpairWarning".
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        // The result is not cached. Each read of the property repeats this lookup,
                        // so a later change to Culture or the table takes effect on the next read.
                        temp = StringTableBase.DynamicCultures[Culture].GetString("SetupPairingDialog_UnpairWarning");
                    }
                    catch {
                    }
                }
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                temp = Artemis.Localization.Strings.SetupPairingDialog_UnpairWarning;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Neutral-resource tier; the invariant culture is passed explicitly, so this
                // lookup does not depend on Culture at all.
                return Artemis.Localization.Strings.ResourceManager.GetString("SetupPairingDialog_UnpairWarning", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to This will remove all synchronization information from this computer, rendering mutual synchronization via refreshing invalid.  You may still synchronize with both computers paired.  Please note that this option is not recommended unless the synchronization option has been disabled for a long period of time and you are aware of it..
		/// </summary>
		public static string SetupPairingDialog_UnpairWarningMessage {
			// Resolves the long unpair-warning message. Its multi-sentence text passes through the
			// tiers unchanged.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        temp = StringTableBase.DynamicCultures[Culture].GetString("SetupPairingDialog_UnpairWarningMessage");
                    }
                    catch {
                    }
                }
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    // temp is returned as fetched; Trim only feeds the test. A non-blank entry
                    // such as " Text " is returned with both of its spaces.
                    return temp;
                }
                temp = Artemis.Localization.Strings.SetupPairingDialog_UnpairWarningMessage;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Unlike the two tiers above, this result is not trimmed or tested before it is
                // returned.
                return Artemis.Localization.Strings.ResourceManager.GetString("SetupPairingDialog_UnpairWarningMessage", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Shutdown.
		/// </summary>
		public static string Shutdown_Caption {
			// Resolves the shutdown caption, with the same three-tier order as the pairing texts.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        // When the table holds Culture but has no usable value for
                        // "Shutdown_Caption", the outcome depends on what GetString does. If it
                        // throws, the catch absorbs the exception; if it returns null, the test
                        // below rejects it. Either way, the compiled tier is read next.
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Shutdown_Caption");
                    }
                    catch {
                    }
                }
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                temp = Artemis.Localization.Strings.Shutdown_Caption;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Final fallback under the key "Shutdown_Caption".
                return Artemis.Localization.Strings.ResourceManager.GetString("Shutdown_Caption", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Closing Gorgo.
		/// </summary>
		public static string Shutdown_Save {
			// Resolves the saving-in-progress caption shown at shutdown.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Shutdown_Save");
                    }
                    catch {
                    }
                }
                // Trace: dynamic entry "\t" trims to "", so the test fails and the compiled
                // Shutdown_Save is tried.
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Read only when the dynamic tier missed; an exception thrown here is not caught.
                temp = Artemis.Localization.Strings.Shutdown_Save;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Shutdown_Save", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Saving Failed.
		/// </summary>
		public static string Shutdown_SaveFailed {
			// Resolves the save-failure caption. It pairs by name with Shutdown_SaveFailedMessage
			// below, but each is looked up on its own.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        // The key literal must stay identical to the one used in the final neutral
                        // lookup of this getter.
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Shutdown_SaveFailed");
                    }
                    catch {
                    }
                }
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                temp = Artemis.Localization.Strings.Shutdown_SaveFailed;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Neutral lookup; null comes back if the resources lack
                // "Shutdown_SaveFailedMessage"'s sibling key "Shutdown_SaveFailed".
                return Artemis.Localization.Strings.ResourceManager.GetString("Shutdown_SaveFailed", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to A problem occured saving your data out to the Gorgo database file.  Please contact {0} for assistance. (Please note that some notes may be accessible by opening the Gorgo database file in Microsoft Word).
		/// </summary>
		public static string Shutdown_SaveFailedMessage {
			// Returns a template with a single {0} slot, left unfilled by every tier.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Shutdown_SaveFailedMessage");
                    }
                    catch {
                    }
                }
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    // A usable dynamic template is returned whether or not it still contains {0};
                    // no tier checks placeholders.
                    return temp;
                }
                temp = Artemis.Localization.Strings.Shutdown_SaveFailedMessage;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Last resort for the save-failure message; its result is returned without the
                // blank test.
                return Artemis.Localization.Strings.ResourceManager.GetString("Shutdown_SaveFailedMessage", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Please take a moment to save your work into the Gorgo database file:
		///
		///{0}.
		/// </summary>
		public static string Shutdown_Wait {
			// Returns a template whose {0} follows two line breaks. The getter performs no
			// formatting.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Shutdown_Wait");
                    }
                    catch {
                    }
                }
                // Trim also strips line breaks, so an entry made only of "\r\n\r\n" counts as
                // blank and is rejected.
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                temp = Artemis.Localization.Strings.Shutdown_Wait;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // The neutral text keeps its embedded line breaks, since no tier alters the stored
                // string.
                return Artemis.Localization.Strings.ResourceManager.GetString("Shutdown_Wait", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Cleaning Database.
		/// </summary>
		public static string Startup_CleaningDatabase {
			// Resolves the database-cleaning status text through the three-tier order.
			get {
                string temp = null;
                // The && stops at a null Culture, so no table access happens and the compiled tier
                // answers.
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Startup_CleaningDatabase");
                    }
                    catch {
                    }
                }
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                temp = Artemis.Localization.Strings.Startup_CleaningDatabase;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Neutral fallback for "Startup_CleaningDatabase".
                return Artemis.Localization.Strings.ResourceManager.GetString("Startup_CleaningDatabase", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Startup Complete.
		/// </summary>
		public static string Startup_Complete {
			// Resolves the startup-complete status text.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Startup_Complete");
                    }
                    catch {
                    }
                }
                // The test order matters: temp != null is evaluated first, so Trim is never called
                // on null.
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                temp = Artemis.Localization.Strings.Startup_Complete;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Final lookup for "Startup_Complete"; its value is returned as is.
                return Artemis.Localization.Strings.ResourceManager.GetString("Startup_Complete", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Configuration Damaged.
		/// </summary>
		public static string Startup_ConfigurationDamaged {
			// Resolves the damaged-configuration caption; the longer explanation comes from the
			// separate Startup_ConfigurationDamagedMessage property.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        // Any exception from this dynamic lookup is discarded by the empty catch,
                        // with no record of it kept.
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Startup_ConfigurationDamaged");
                    }
                    catch {
                    }
                }
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                temp = Artemis.Localization.Strings.Startup_ConfigurationDamaged;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Neutral lookup keyed "Startup_ConfigurationDamaged".
                return Artemis.Localization.Strings.ResourceManager.GetString("Startup_ConfigurationDamaged", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string explaining that the profile information file appears to be damaged, with steps to restore user.config from the backup directory.
		/// </summary>
		public static string Startup_ConfigurationDamagedMessage {
			// Resolves the damaged-configuration explanation. Because no tier caches, two reads
			// with a different Culture in between can return text from different tiers.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Startup_ConfigurationDamagedMessage");
                    }
                    catch {
                    }
                }
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    // Early exit whenever the dynamic table supplies non-blank text for this key.
                    return temp;
                }
                temp = Artemis.Localization.Strings.Startup_ConfigurationDamagedMessage;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Reached only when both earlier tiers missed; null can be returned from here.
                return Artemis.Localization.Strings.ResourceManager.GetString("Startup_ConfigurationDamagedMessage", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Configuring Database.
		/// </summary>
		public static string Startup_ConfiguringDatabase {
			// Resolves the database-configuring status text.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        // This dynamic lookup uses the current Culture; a null Culture means it
                        // never runs.
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Startup_ConfiguringDatabase");
                    }
                    catch {
                    }
                }
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Compiled fallback, read when the dynamic lookup was skipped, threw, or gave null
                // or blank text.
                temp = Artemis.Localization.Strings.Startup_ConfiguringDatabase;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Startup_ConfiguringDatabase", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Database configuration complete!.
		/// </summary>
		public static string Startup_ConfiguringDatabase_Finished {
			// Resolves the text shown when database configuration finishes.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Startup_ConfiguringDatabase_Finished");
                    }
                    catch {
                    }
                }
                // A dynamic entry of only spaces does not replace the compiled text; it falls
                // through.
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                temp = Artemis.Localization.Strings.Startup_ConfiguringDatabase_Finished;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Neutral fallback for "Startup_ConfiguringDatabase_Finished".
                return Artemis.Localization.Strings.ResourceManager.GetString("Startup_ConfiguringDatabase_Finished", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Polishing...
		/// </summary>
		public static string Startup_ConfiguringDatabase_Step {
			// Resolves the per-step progress text for database configuration.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        // Key literal "Startup_ConfiguringDatabase_Step" ties this getter to its
                        // entry in the dynamic table.
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Startup_ConfiguringDatabase_Step");
                    }
                    catch {
                    }
                }
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                temp = Artemis.Localization.Strings.Startup_ConfiguringDatabase_Step;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Last tier, returned whether or not it is blank.
                return Artemis.Localization.Strings.ResourceManager.GetString("Startup_ConfiguringDatabase_Step", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Startup Failed.
		/// </summary>
		public static string Startup_Failed {
			// Resolves the generic startup-failure caption. The more specific failure captions
			// below have their own keys and lookups.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Startup_Failed");
                    }
                    catch {
                    }
                }
                // Returns the dynamic entry when it has any non-whitespace character.
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                temp = Artemis.Localization.Strings.Startup_Failed;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Neutral fallback for "Startup_Failed".
                return Artemis.Localization.Strings.ResourceManager.GetString("Startup_Failed", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Configuration Invalid.
		/// </summary>
		public static string Startup_Failed_Configuration {
			// Resolves the invalid-configuration failure caption.
			get {
                string temp = null;
                // This check is the only guard before the indexer. It runs outside the try, so a
                // failure inside ContainsKey is not absorbed.
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Startup_Failed_Configuration");
                    }
                    catch {
                    }
                }
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                temp = Artemis.Localization.Strings.Startup_Failed_Configuration;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Neutral lookup keyed "Startup_Failed_Configuration".
                return Artemis.Localization.Strings.ResourceManager.GetString("Startup_Failed_Configuration", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Database Access Error.
		/// </summary>
		public static string Startup_Failed_Database {
			// Resolves the database-access failure caption.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Startup_Failed_Database");
                    }
                    catch {
                    }
                }
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Compiled tier, tried whenever the dynamic text is missing or blank.
                temp = Artemis.Localization.Strings.Startup_Failed_Database;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Result of the invariant-culture lookup, returned unchecked.
                return Artemis.Localization.Strings.ResourceManager.GetString("Startup_Failed_Database", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Agreement Failed.
		/// </summary>
		public static string Startup_Failed_EULADeclined {
			// Resolves the caption used when the agreement is declined at startup.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        // The key keeps the "EULADeclined" spelling; changing it here but not in
                        // the final lookup would split the tiers.
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Startup_Failed_EULADeclined");
                    }
                    catch {
                    }
                }
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                temp = Artemis.Localization.Strings.Startup_Failed_EULADeclined;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Neutral fallback for "Startup_Failed_EULADeclined".
                return Artemis.Localization.Strings.ResourceManager.GetString("Startup_Failed_EULADeclined", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Building Cache.
		/// </summary>
		public static string Startup_InitializingCache {
			// Resolves the cache-building status text.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Startup_InitializingCache");
                    }
                    catch {
                    }
                }
                // For example, an entry "Cache " passes the test because Trim leaves "Cache", and
                // it is returned with its trailing space.
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                temp = Artemis.Localization.Strings.Startup_InitializingCache;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Neutral fallback for "Startup_InitializingCache".
                return Artemis.Localization.Strings.ResourceManager.GetString("Startup_InitializingCache", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Initializing Environment.
		/// </summary>
		public static string Startup_InitializingEnvironment {
			// Resolves the environment-initialization status text.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        // A missing table entry for this key leads to the compiled tier. An
                        // exception is caught here; a null return is rejected by the test below.
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Startup_InitializingEnvironment");
                    }
                    catch {
                    }
                }
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                temp = Artemis.Localization.Strings.Startup_InitializingEnvironment;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Final lookup, with the culture fixed to InvariantCulture.
                return Artemis.Localization.Strings.ResourceManager.GetString("Startup_InitializingEnvironment", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Loading Components.
		/// </summary>
		public static string Startup_LoadingComponents {
			// Resolves the component-loading status text.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Startup_LoadingComponents");
                    }
                    catch {
                    }
                }
                // Non-blank dynamic text returns immediately; the other tiers are not read.
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                temp = Artemis.Localization.Strings.Startup_LoadingComponents;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Neutral fallback for "Startup_LoadingComponents".
                return Artemis.Localization.Strings.ResourceManager.GetString("Startup_LoadingComponents", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Loading Configuration.
		/// </summary>
		public static string Startup_LoadingConfiguration {
			// Resolves the configuration-loading status text.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Startup_LoadingConfiguration");
                    }
                    catch {
                    }
                }
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Compiled tier for "Startup_LoadingConfiguration", reached after a dynamic miss.
                temp = Artemis.Localization.Strings.Startup_LoadingConfiguration;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Returned without the blank test, so it may be null.
                return Artemis.Localization.Strings.ResourceManager.GetString("Startup_LoadingConfiguration", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Loading Database.
		/// </summary>
		public static string Startup_LoadingDatabase {
			// Resolves the database-loading status text.
			get {
                string temp = null;
                // Skipped entirely when Culture is null or is not a key of DynamicCultures.
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Startup_LoadingDatabase");
                    }
                    catch {
                    }
                }
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                temp = Artemis.Localization.Strings.Startup_LoadingDatabase;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Neutral fallback for "Startup_LoadingDatabase".
                return Artemis.Localization.Strings.ResourceManager.GetString("Startup_LoadingDatabase", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Optimizing Gorgo.
		/// </summary>
		public static string Startup_Optimize {
			// Resolves the optimize caption. Startup_Optimizing and Startup_OptimizingDatabase are
			// separate keys with their own lookups.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Startup_Optimize");
                    }
                    catch {
                    }
                }
                // Blank dynamic text falls through, so this caption cannot become an empty string
                // through that tier.
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                temp = Artemis.Localization.Strings.Startup_Optimize;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Neutral lookup keyed "Startup_Optimize".
                return Artemis.Localization.Strings.ResourceManager.GetString("Startup_Optimize", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Optimization Failed.
		/// </summary>
		public static string Startup_OptimizeFailed {
			// Resolves the optimization-failure caption.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        // The empty catch hides the reason this lookup failed; the next tier is
                        // used instead.
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Startup_OptimizeFailed");
                    }
                    catch {
                    }
                }
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                temp = Artemis.Localization.Strings.Startup_OptimizeFailed;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Neutral fallback for "Startup_OptimizeFailed".
                return Artemis.Localization.Strings.ResourceManager.GetString("Startup_OptimizeFailed", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Gorgo has experienced an error trying to {0}.
		///
		///The system will attempt to recover your database in a second step, and while it is time consuming and may seem unresponsive please understand the system needs to close Gorgo to do so (to prevent data loss).  The interface will return after this error dialog during recovery.
		///
		///If this error occurs or recurs after repair, please save a backup of database {1} and send it to {2} to receive an ASAP update if needed..
		/// </summary>
		public static string Startup_OptimizeFailedMessage {
			// Returns a template with three slots, {0}, {1} and {2}, from the first usable tier,
			// unformatted.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Startup_OptimizeFailedMessage");
                    }
                    catch {
                    }
                }
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    // A dynamic template passes with any non-blank content; nothing checks that
                    // all three placeholders are present.
                    return temp;
                }
                temp = Artemis.Localization.Strings.Startup_OptimizeFailedMessage;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // If this neutral entry is missing, null is returned, not a template.
                return Artemis.Localization.Strings.ResourceManager.GetString("Startup_OptimizeFailedMessage", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string with notes on where %LOCALAPPDATA% is located on different Windows versions and on data files that may be locked by file indexing services.
		/// </summary>
		public static string Startup_OptimizeMessage {
			// Resolves the explanatory note on data locations and locked files, under the key
			// "Startup_OptimizeMessage".
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Startup_OptimizeMessage");
                    }
                    catch {
                    }
                }
                // The trimmed copy is used only for the test; the original string, line breaks
                // included, is what gets returned.
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                temp = Artemis.Localization.Strings.Startup_OptimizeMessage;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Neutral fallback for "Startup_OptimizeMessage".
                return Artemis.Localization.Strings.ResourceManager.GetString("Startup_OptimizeMessage", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Optimizing.
		/// </summary>
		public static string Startup_Optimizing {
			// Resolves the optimizing status text.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        // Looked up under the current Culture; every read repeats this lookup.
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Startup_Optimizing");
                    }
                    catch {
                    }
                }
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                temp = Artemis.Localization.Strings.Startup_Optimizing;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Neutral fallback for "Startup_Optimizing".
                return Artemis.Localization.Strings.ResourceManager.GetString("Startup_Optimizing", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Optimizing Database.
		/// </summary>
		public static string Startup_OptimizingDatabase {
			// Resolves the database-optimizing status text.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Startup_OptimizingDatabase");
                    }
                    catch {
                    }
                }
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Compiled tier for "Startup_OptimizingDatabase".
                temp = Artemis.Localization.Strings.Startup_OptimizingDatabase;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Last tier, returned as found.
                return Artemis.Localization.Strings.ResourceManager.GetString("Startup_OptimizingDatabase", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Repairing Database.
		/// </summary>
		public static string Startup_RepairingDatabase {
			// Resolves the database-repair status text.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Startup_RepairingDatabase");
                    }
                    catch {
                    }
                }
                // Trace: Culture present, entry "Repair". Trim leaves "Repair", the test passes,
                // and it is returned at once.
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                temp = Artemis.Localization.Strings.Startup_RepairingDatabase;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Neutral fallback for "Startup_RepairingDatabase".
                return Artemis.Localization.Strings.ResourceManager.GetString("Startup_RepairingDatabase", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Hide.
		/// </summary>
		public static string Stopwatch_Context_Hide {
			// Resolves the hide entry of the stopwatch context menu, by the same three-tier order
			// as the startup texts.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        // The "Stopwatch_Context_" prefix is part of the key and must match the
                        // table entry exactly.
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Stopwatch_Context_Hide");
                    }
                    catch {
                    }
                }
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                temp = Artemis.Localization.Strings.Stopwatch_Context_Hide;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Neutral fallback for "Stopwatch_Context_Hide".
                return Artemis.Localization.Strings.ResourceManager.GetString("Stopwatch_Context_Hide", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Edit this Task....
		/// </summary>
		public static string Stopwatch_Context_ModifyTask {
			// Resolves the edit-task menu text; the trailing dots are part of the stored string
			// and no tier alters them.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Stopwatch_Context_ModifyTask");
                    }
                    catch {
                    }
                }
                // A non-blank dynamic entry replaces the compiled text as a whole.
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                temp = Artemis.Localization.Strings.Stopwatch_Context_ModifyTask;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Neutral lookup keyed "Stopwatch_Context_ModifyTask".
                return Artemis.Localization.Strings.ResourceManager.GetString("Stopwatch_Context_ModifyTask", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Edit this Time Segment....
		/// </summary>
		public static string Stopwatch_Context_ModifyTimeSegment {
			// Resolves the edit-time-segment menu text.
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Stopwatch_Context_ModifyTimeSegment");
                    }
                    catch {
                    }
                }
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Compiled tier, tried after a dynamic miss for
                // "Stopwatch_Context_ModifyTimeSegment".
                temp = Artemis.Localization.Strings.Stopwatch_Context_ModifyTimeSegment;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Returned unchecked, so null is possible if the neutral entry is absent.
                return Artemis.Localization.Strings.ResourceManager.GetString("Stopwatch_Context_ModifyTimeSegment", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Options.
		/// </summary>
		public static string Stopwatch_Context_Options {
			// Resolves the options menu text under the key "Stopwatch_Context_Options".
			get {
                string temp = null;
                if (((Culture != null) 
                            && StringTableBase.DynamicCultures.ContainsKey(Culture))) {
                    try {
                        temp = StringTableBase.DynamicCultures[Culture].GetString("Stopwatch_Context_Options");
                    }
                    catch {
                    }
                }
                // The blank test guards the dynamic tier, so a whitespace entry never hides the
                // compiled text.
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                temp = Artemis.Localization.Strings.Stopwatch_Context_Options;
                if (((temp != null) 
                            && (string.IsNullOrEmpty(temp.Trim()) == false))) {
                    return temp;
                }
                // Final neutral lookup for "Stopwatch_Context_Options", returned as found.
                return Artemis.Localization.Strings.ResourceManager.GetString("Stopwatch_Context_Options", global::System.Globalization.CultureInfo.InvariantCulture);
			}
		}
	}
}
