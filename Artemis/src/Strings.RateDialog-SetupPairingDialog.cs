/*
 * Serves localized text for rate and rates dialogs, the task-force access request dialog, view
 * saving, word separators and the pairing dialog as static string properties on the partial
 * Strings class. Every getter resolves its text through three tiers in a fixed order. First is a
 * dynamic table picked from the shared DynamicCultures map by the current Culture. Second is the
 * matching built-in property of Artemis.Localization.Strings. Last is a resource lookup under the
 * invariant culture. A tier's text is accepted only if it is non-null and not all whitespace, and
 * exceptions from the dynamic tier are swallowed. Nothing is cached, so each read repeats the
 * whole lookup.
 */
using System;

namespace Artemis {

    using Garsalin;
    using System.Globalization;

    public partial class Strings : StringTableBase {

        /// <summary>
        /// The dynamic key, the built-in property and the invariant resource key are all spelled
        /// RateDialog_Modified. If one is renamed without the others, that tier misses silently and
        /// the getter drops to the next tier instead of failing.
        /// </summary>
        public static string RateDialog_Modified {
            get {
                // A null Culture skips the dynamic tier entirely. ContainsKey keeps the indexer
                // from being used for a culture that has no table.
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        // The indexer sits inside the try. If the entry disappears between
                        // ContainsKey and this read, or GetString throws, control lands in the
                        // empty catch and goes on to the built-in tier.
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("RateDialog_Modified");
                        // Trim is used only for the test. A value of "   " trims to "" and is
                        // rejected, while " x " passes and is returned with its spaces intact.
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                // The name is fully qualified because the short name Strings would bind to this
                // class. Reading this class's own property here would then call the getter again
                // and recurse without end.
                var builtInText = Artemis.Localization.Strings.RateDialog_Modified;
                // The built-in text gets the same null-or-blank test as the dynamic text, so an
                // empty built-in entry falls through to the invariant lookup.
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                // This last tier is returned unchecked. Whatever the invariant lookup yields,
                // including null or blank text, reaches the caller as it is.
                return Artemis.Localization.Strings.ResourceManager.GetString("RateDialog_Modified", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Uses the same three tiers as RateDialog_Modified but its own key. The two lookups are
        /// independent, so a dynamic table may override one and leave the other to the built-in
        /// text.
        /// </summary>
        public static string RateDialog_ModifiedMessage {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("RateDialog_ModifiedMessage");
                        // A dynamic entry that is empty or holds only spaces, tabs or newlines
                        // counts as absent. Such an entry cannot blank this message out; it yields
                        // the built-in text instead.
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                var builtInText = Artemis.Localization.Strings.RateDialog_ModifiedMessage;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("RateDialog_ModifiedMessage", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Read afresh on every access. A change to Culture or to the DynamicCultures contents
        /// shows up on the next read of RateDialog_ModifyCaption.
        /// </summary>
        public static string RateDialog_ModifyCaption {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("RateDialog_ModifyCaption");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                // Reached in five cases: Culture is null, it has no dynamic table, the table
                // returns null, it returns blank text, or the lookup threw.
                var builtInText = Artemis.Localization.Strings.RateDialog_ModifyCaption;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("RateDialog_ModifyCaption", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Order matters here. A non-blank dynamic value always wins, even when the built-in
        /// RateDialog_NameInUse text exists too.
        /// </summary>
        public static string RateDialog_NameInUse {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        // A key the dynamic table cannot serve shows up as null, blank or an
                        // exception. All three lead to the built-in fallback rather than to an
                        // error for the caller.
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("RateDialog_NameInUse");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                var builtInText = Artemis.Localization.Strings.RateDialog_NameInUse;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("RateDialog_NameInUse", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolved independently of RateDialog_NameInUse. Because each tier check is per key, the
        /// caption and its message can come from different tiers in the same culture.
        /// </summary>
        public static string RateDialog_NameInUseMessage {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("RateDialog_NameInUseMessage");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                // The built-in property is read only after the dynamic tier has failed. Its own
                // culture handling is not decided here.
                var builtInText = Artemis.Localization.Strings.RateDialog_NameInUseMessage;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("RateDialog_NameInUseMessage", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Follows the same dynamic, built-in, invariant order as the other getters, keyed by
        /// RateDialog_NameRequired in every tier.
        /// </summary>
        public static string RateDialog_NameRequired {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    // The try covers only the dynamic tier. A failure in the built-in or invariant
                    // lookups below is not caught and propagates to the caller.
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("RateDialog_NameRequired");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                var builtInText = Artemis.Localization.Strings.RateDialog_NameRequired;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("RateDialog_NameRequired", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Keyed by RateDialog_NameRequiredMessage. Whitespace-only text in either of the first two
        /// tiers is skipped, so only the invariant tier can hand back blank text.
        /// </summary>
        public static string RateDialog_NameRequiredMessage {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("RateDialog_NameRequiredMessage");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                var builtInText = Artemis.Localization.Strings.RateDialog_NameRequiredMessage;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                // The invariant culture is passed explicitly, so this lookup does not follow the
                // current Culture. It is the final default whatever culture is active.
                return Artemis.Localization.Strings.ResourceManager.GetString("RateDialog_NameRequiredMessage", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// RatesDialog_Caption uses the plural RatesDialog prefix, and all three tiers must use
        /// that exact spelling for the key to resolve.
        /// </summary>
        public static string RatesDialog_Caption {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        // For example, with Culture set and its table returning "Rates", that text
                        // is returned at once. If the table returns "", the built-in text is tried
                        // next.
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("RatesDialog_Caption");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                var builtInText = Artemis.Localization.Strings.RatesDialog_Caption;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("RatesDialog_Caption", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Keyed by RatesDialog_ClearDefaultRateTip. The text comes back untrimmed, so any leading
        /// or trailing spaces in the chosen tier reach the caller.
        /// </summary>
        public static string RatesDialog_ClearDefaultRateTip {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("RatesDialog_ClearDefaultRateTip");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                // The fallback value is held in a local so the property is read once, and the same
                // instance is both tested and returned.
                var builtInText = Artemis.Localization.Strings.RatesDialog_ClearDefaultRateTip;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("RatesDialog_ClearDefaultRateTip", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves RatesDialog_DeleteConfirm_Caption. It is looked up separately from the matching
        /// message, so the two may come from different tiers.
        /// </summary>
        public static string RatesDialog_DeleteConfirm_Caption {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("RatesDialog_DeleteConfirm_Caption");
                        // Both a null and an all-whitespace result fail this test. The null check
                        // must come first, since Trim on null would throw, and the empty catch
                        // would then hide that exception.
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                var builtInText = Artemis.Localization.Strings.RatesDialog_DeleteConfirm_Caption;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("RatesDialog_DeleteConfirm_Caption", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Keyed by RatesDialog_DeleteConfirm_Message. When no tier has text, the getter can return
        /// null.
        /// </summary>
        public static string RatesDialog_DeleteConfirm_Message {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("RatesDialog_DeleteConfirm_Message");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                var builtInText = Artemis.Localization.Strings.RatesDialog_DeleteConfirm_Message;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                // Returned with no null check, so callers formatting or showing this message must
                // cope with null or empty text.
                return Artemis.Localization.Strings.ResourceManager.GetString("RatesDialog_DeleteConfirm_Message", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves ReapplyAdvancedDataEntry_Instructions through the dynamic table first, then the
        /// built-in property, then the invariant resources.
        /// </summary>
        public static string ReapplyAdvancedDataEntry_Instructions {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        // When DynamicCultures holds the culture but the table lacks this key, the
                        // outcome here is null, blank or an exception. Each of these falls through
                        // to the built-in tier.
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("ReapplyAdvancedDataEntry_Instructions");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                var builtInText = Artemis.Localization.Strings.ReapplyAdvancedDataEntry_Instructions;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("ReapplyAdvancedDataEntry_Instructions", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Keyed by ReapplyAdvancedDataEntry_Title. Apart from the key string, the logic is
        /// identical to every other getter here.
        /// </summary>
        public static string ReapplyAdvancedDataEntry_Title {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("ReapplyAdvancedDataEntry_Title");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                var builtInText = Artemis.Localization.Strings.ReapplyAdvancedDataEntry_Title;
                // A title consisting only of whitespace in the built-in tier is skipped in favour
                // of the invariant resource.
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("ReapplyAdvancedDataEntry_Title", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Keyed by Report_Refreshing. Each read performs the dictionary check and at least one
        /// lookup, so frequent reads repeat that work every time.
        /// </summary>
        public static string Report_Refreshing {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Report_Refreshing");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            // Returning here skips the built-in and invariant tiers entirely for
                            // this read.
                            return result;
                        }
                    }
                    catch {
                    }
                }
                var builtInText = Artemis.Localization.Strings.Report_Refreshing;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Report_Refreshing", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves RequestTaskForceAccessDialog_AccountRequired. The getter shares its three-tier
        /// order with the paired AccountRequiredMessage property but no state with it.
        /// </summary>
        public static string RequestTaskForceAccessDialog_AccountRequired {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        // The empty catch swallows any exception type from this dynamic lookup, so
                        // a failing dynamic table degrades to built-in text instead of surfacing.
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("RequestTaskForceAccessDialog_AccountRequired");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                var builtInText = Artemis.Localization.Strings.RequestTaskForceAccessDialog_AccountRequired;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("RequestTaskForceAccessDialog_AccountRequired", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Keyed by RequestTaskForceAccessDialog_AccountRequiredMessage. Text is passed through
        /// untouched, so any format placeholders are left to the caller.
        /// </summary>
        public static string RequestTaskForceAccessDialog_AccountRequiredMessage {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("RequestTaskForceAccessDialog_AccountRequiredMessage");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                // Evaluated only after the dynamic tier has been skipped or has failed. A dynamic
                // hit never reads the built-in property.
                var builtInText = Artemis.Localization.Strings.RequestTaskForceAccessDialog_AccountRequiredMessage;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("RequestTaskForceAccessDialog_AccountRequiredMessage", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves RequestTaskForceAccessDialog_Caption. Culture is read twice in the condition
        /// and once more in the indexer, so a change to it between those reads can mix cultures in
        /// one call.
        /// </summary>
        public static string RequestTaskForceAccessDialog_Caption {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("RequestTaskForceAccessDialog_Caption");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                // When Culture is null, this is the first tier consulted.
                var builtInText = Artemis.Localization.Strings.RequestTaskForceAccessDialog_Caption;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("RequestTaskForceAccessDialog_Caption", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Keyed by RequestTaskForceAccessDialog_LocationRequired. It follows the same
        /// accept-if-non-blank rule at the first two tiers.
        /// </summary>
        public static string RequestTaskForceAccessDialog_LocationRequired {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("RequestTaskForceAccessDialog_LocationRequired");
                        // For example, a dynamic value of "\t\n" trims to "" and is refused,
                        // sending the lookup on to the built-in text.
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                var builtInText = Artemis.Localization.Strings.RequestTaskForceAccessDialog_LocationRequired;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("RequestTaskForceAccessDialog_LocationRequired", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves RequestTaskForceAccessDialog_LocationRequiredMessage, looking in the dynamic
        /// table, then the built-in property, then the invariant resources.
        /// </summary>
        public static string RequestTaskForceAccessDialog_LocationRequiredMessage {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("RequestTaskForceAccessDialog_LocationRequiredMessage");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                var builtInText = Artemis.Localization.Strings.RequestTaskForceAccessDialog_LocationRequiredMessage;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                // Reached only when both the dynamic and built-in tiers produced null or
                // whitespace-only text.
                return Artemis.Localization.Strings.ResourceManager.GetString("RequestTaskForceAccessDialog_LocationRequiredMessage", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Keyed by RequestTaskForceAccessDialog_Nickname. The numbered variants that follow are
        /// separate keys and share no lookup with it.
        /// </summary>
        public static string RequestTaskForceAccessDialog_Nickname {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("RequestTaskForceAccessDialog_Nickname");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                // The built-in text is read only on a dynamic miss, and is tested for blankness
                // before use.
                var builtInText = Artemis.Localization.Strings.RequestTaskForceAccessDialog_Nickname;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("RequestTaskForceAccessDialog_Nickname", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// RequestTaskForceAccessDialog_Nickname1 uses the same three-tier lookup under its own
        /// key. Every tier must carry the trailing digit for the key to match.
        /// </summary>
        public static string RequestTaskForceAccessDialog_Nickname1 {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("RequestTaskForceAccessDialog_Nickname1");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                var builtInText = Artemis.Localization.Strings.RequestTaskForceAccessDialog_Nickname1;
                // Whitespace-only built-in text is skipped in favour of the invariant resource.
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("RequestTaskForceAccessDialog_Nickname1", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Keyed by RequestTaskForceAccessDialog_Nickname2. Its resolution is independent of the
        /// other nickname keys, so each can fall to a different tier.
        /// </summary>
        public static string RequestTaskForceAccessDialog_Nickname2 {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("RequestTaskForceAccessDialog_Nickname2");
                        // Non-blank dynamic text is returned as stored, without trimming.
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                var builtInText = Artemis.Localization.Strings.RequestTaskForceAccessDialog_Nickname2;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("RequestTaskForceAccessDialog_Nickname2", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Keyed by RequestTaskForceAccessDialog_Nickname3, with the same order and the same
        /// blank-text rejection as its siblings.
        /// </summary>
        public static string RequestTaskForceAccessDialog_Nickname3 {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("RequestTaskForceAccessDialog_Nickname3");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                var builtInText = Artemis.Localization.Strings.RequestTaskForceAccessDialog_Nickname3;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                // The invariant lookup ignores Culture, so a culture with no usable text in the
                // first two tiers gets this default.
                return Artemis.Localization.Strings.ResourceManager.GetString("RequestTaskForceAccessDialog_Nickname3", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves RequestTaskForceAccessDialog_NicknameRequired. It is separate from the
        /// NicknameRequiredMessage key that follows.
        /// </summary>
        public static string RequestTaskForceAccessDialog_NicknameRequired {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        // The dynamic lookup here is guarded by both the null check on Culture and
                        // ContainsKey, plus the surrounding try.
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("RequestTaskForceAccessDialog_NicknameRequired");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                var builtInText = Artemis.Localization.Strings.RequestTaskForceAccessDialog_NicknameRequired;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("RequestTaskForceAccessDialog_NicknameRequired", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Keyed by RequestTaskForceAccessDialog_NicknameRequiredMessage, resolved in the same tier
        /// order.
        /// </summary>
        public static string RequestTaskForceAccessDialog_NicknameRequiredMessage {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("RequestTaskForceAccessDialog_NicknameRequiredMessage");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                var builtInText = Artemis.Localization.Strings.RequestTaskForceAccessDialog_NicknameRequiredMessage;
                // An empty-string built-in entry fails this test in the same way null does.
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("RequestTaskForceAccessDialog_NicknameRequiredMessage", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves RequestTaskForceAccessDialog_PasswordRequired. Only display text passes through
        /// here; no credential data is involved.
        /// </summary>
        public static string RequestTaskForceAccessDialog_PasswordRequired {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("RequestTaskForceAccessDialog_PasswordRequired");
                        // A usable dynamic value ends the lookup, and the built-in entry is never
                        // read.
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                var builtInText = Artemis.Localization.Strings.RequestTaskForceAccessDialog_PasswordRequired;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("RequestTaskForceAccessDialog_PasswordRequired", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Keyed by RequestTaskForceAccessDialog_PasswordRequiredMessage, using the same three
        /// tiers and blank checks.
        /// </summary>
        public static string RequestTaskForceAccessDialog_PasswordRequiredMessage {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("RequestTaskForceAccessDialog_PasswordRequiredMessage");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                var builtInText = Artemis.Localization.Strings.RequestTaskForceAccessDialog_PasswordRequiredMessage;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                // Passed back unchecked, as with every final tier in this class.
                return Artemis.Localization.Strings.ResourceManager.GetString("RequestTaskForceAccessDialog_PasswordRequiredMessage", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves RequestTaskForceAccessDialog_ServiceLocation, checking the dynamic table, then
        /// the built-in property, then the invariant resources.
        /// </summary>
        public static string RequestTaskForceAccessDialog_ServiceLocation {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("RequestTaskForceAccessDialog_ServiceLocation");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                // Reading the built-in property may itself involve a resource lookup, and any
                // exception from it is not caught here.
                var builtInText = Artemis.Localization.Strings.RequestTaskForceAccessDialog_ServiceLocation;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("RequestTaskForceAccessDialog_ServiceLocation", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Keyed by RequestTaskForceAccessDialog_UserRequired, with the same fallback order as the
        /// other access-dialog strings.
        /// </summary>
        public static string RequestTaskForceAccessDialog_UserRequired {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("RequestTaskForceAccessDialog_UserRequired");
                        // For example, if the dynamic table yields null, this test fails and
                        // control drops to the built-in tier without entering the catch.
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                var builtInText = Artemis.Localization.Strings.RequestTaskForceAccessDialog_UserRequired;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("RequestTaskForceAccessDialog_UserRequired", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Keyed by RequestTaskForceAccessDialog_UserRequiredMessage. It is resolved independently
        /// of UserRequired.
        /// </summary>
        public static string RequestTaskForceAccessDialog_UserRequiredMessage {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("RequestTaskForceAccessDialog_UserRequiredMessage");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                var builtInText = Artemis.Localization.Strings.RequestTaskForceAccessDialog_UserRequiredMessage;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    // Text with surrounding whitespace but some content is returned as stored.
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("RequestTaskForceAccessDialog_UserRequiredMessage", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves RequestTaskForceAccessDialog_ValidatingCredentials, shown as text only. The
        /// getter performs no validation of its own.
        /// </summary>
        public static string RequestTaskForceAccessDialog_ValidatingCredentials {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("RequestTaskForceAccessDialog_ValidatingCredentials");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                var builtInText = Artemis.Localization.Strings.RequestTaskForceAccessDialog_ValidatingCredentials;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                // The final default under the invariant culture, possibly null if that resource is
                // missing.
                return Artemis.Localization.Strings.ResourceManager.GetString("RequestTaskForceAccessDialog_ValidatingCredentials", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Keyed by SaveView_Instructions. It shares the three-tier resolution used by every other
        /// property in this class.
        /// </summary>
        public static string SaveView_Instructions {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("SaveView_Instructions");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                // Consulted when Culture is null or the dynamic tier did not give non-blank text.
                var builtInText = Artemis.Localization.Strings.SaveView_Instructions;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("SaveView_Instructions", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves SaveView_Title, independently of SaveView_Instructions.
        /// </summary>
        public static string SaveView_Title {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("SaveView_Title");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            // A non-blank dynamic title is returned here without reaching the
                            // built-in tier.
                            return result;
                        }
                    }
                    catch {
                    }
                }
                var builtInText = Artemis.Localization.Strings.SaveView_Title;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("SaveView_Title", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Seperator_And is keyed with that exact spelling in all three tiers. Because only the
        /// test trims, a stored value like " and " keeps its spaces when returned.
        /// </summary>
        public static string Seperator_And {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Seperator_And");
                        // Whitespace-only text is rejected here, so a separator made purely of
                        // spaces can never come from the dynamic table.
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                var builtInText = Artemis.Localization.Strings.Seperator_And;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Seperator_And", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Keyed by Seperator_By. It uses the same untrimmed return, so surrounding spaces in the
        /// stored text are preserved for joining.
        /// </summary>
        public static string Seperator_By {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Seperator_By");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                var builtInText = Artemis.Localization.Strings.Seperator_By;
                // A built-in separator consisting only of spaces fails this test and falls to the
                // invariant lookup.
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Seperator_By", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Keyed by Seperator_Or, following the same dynamic, built-in, invariant order.
        /// </summary>
        public static string Seperator_Or {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Seperator_Or");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                var builtInText = Artemis.Localization.Strings.Seperator_Or;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                // Only this final tier can return a whitespace-only separator, because nothing
                // tests it.
                return Artemis.Localization.Strings.ResourceManager.GetString("Seperator_Or", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Keyed by Seperator_Then, resolved in the same order, with untrimmed text returned.
        /// </summary>
        public static string Seperator_Then {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Seperator_Then");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            // A non-blank dynamic value wins over the built-in separator for the
                            // current Culture.
                            return result;
                        }
                    }
                    catch {
                    }
                }
                var builtInText = Artemis.Localization.Strings.Seperator_Then;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Seperator_Then", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves SetupPairingDialog_Caption through the dynamic table, then the built-in
        /// property, then the invariant resources.
        /// </summary>
        public static string SetupPairingDialog_Caption {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("SetupPairingDialog_Caption");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                // Used only when the dynamic tier did not produce non-blank text.
                var builtInText = Artemis.Localization.Strings.SetupPairingDialog_Caption;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("SetupPairingDialog_Caption", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Keyed by SetupPairingDialog_Connected. It is looked up separately from
        /// SetupPairingDialog_Disconnected, so the two states may come from different tiers.
        /// </summary>
        public static string SetupPairingDialog_Connected {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("SetupPairingDialog_Connected");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            // Returns the dynamic text as stored, without trimming.
                            return result;
                        }
                    }
                    catch {
                    }
                }
                var builtInText = Artemis.Localization.Strings.SetupPairingDialog_Connected;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("SetupPairingDialog_Connected", CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Keyed by SetupPairingDialog_Disconnected, using the same three tiers and blank checks as
        /// every other getter here.
        /// </summary>
        public static string SetupPairingDialog_Disconnected {
            get {
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture)) {
                    try {
                        var result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("SetupPairingDialog_Disconnected");
                        if (result != null && !string.IsNullOrEmpty(result.Trim())) {
                            return result;
                        }
                    }
                    catch {
                    }
                }
                var builtInText = Artemis.Localization.Strings.SetupPairingDialog_Disconnected;
                if (builtInText != null && !string.IsNullOrEmpty(builtInText.Trim())) {
                    return builtInText;
                }
                // Returned without checks, so null is possible when no tier holds text for this
                // key.
                return Artemis.Localization.Strings.ResourceManager.GetString("SetupPairingDialog_Disconnected", CultureInfo.InvariantCulture);
            }
        }
    }
}
