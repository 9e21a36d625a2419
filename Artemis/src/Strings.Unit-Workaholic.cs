/*
 * Supplies localized UI strings as static properties of the Strings table, each resolved through a
 * three-step fallback. A getter first asks the DynamicCultures entry for the current Culture for
 * the key, and discards any exception that lookup throws. Next it reads the same-named property of
 * Localization.Strings. Last it asks that class's ResourceManager for the key under the invariant
 * culture. The first two steps accept a value only when it is non-null and not whitespace-only,
 * while the last step's result is returned unchecked. Nothing is cached, so a change to Culture or
 * DynamicCultures shows on the next read.
 */
namespace Artemis {
    #region

    using System.Globalization;

    using Garsalin;

    using DataStore;

    #endregion

    public partial class Strings : StringTableBase {
        /// <summary>
        /// Resolves the "Unit_TaskName" key. Every getter below repeats this exact pattern with its
        /// own key, so a change to the fallback order or the blank test has to be made in each of
        /// them.
        /// </summary>
        public static string Unit_TaskName {
            get {
                string val = null;
                // Both conditions must hold before the dynamic lookup runs. A null Culture, or one
                // with no DynamicCultures entry, skips straight to Localization.Strings. An
                // exception from GetString is swallowed, which leaves val null.
                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                    try { val = DynamicCultures[Culture].GetString("Unit_TaskName"); } catch {}
                // Trim makes whitespace count as missing: a dynamic value of "   " fails this test
                // and falls through. The null test comes first because calling Trim on null would
                // throw.
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                // The second tier is checked against the property name when the code is compiled,
                // unlike the string literal keys used by the first and third tiers.
                val = Localization.Strings.Unit_TaskName;
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                // This is the last resort and has no blank check, so a null or empty result here
                // reaches the caller as is.
                return Localization.Strings.ResourceManager.GetString("Unit_TaskName", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Same lookup for the "Unit_Time" key. The literal in both GetString calls must match the
        /// resource name exactly, or those two tiers yield nothing for this property.
        /// </summary>
        public static string Unit_Time {
            get {
                string val = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                    try { val = DynamicCultures[Culture].GetString("Unit_Time"); } catch {}
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                // Reached when the dynamic tier gave null, empty or whitespace, or was skipped.
                val = Localization.Strings.Unit_Time;
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                return Localization.Strings.ResourceManager.GetString("Unit_Time", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Resolves "UpdateFailed_Caption". Example: if Culture is set but DynamicCultures has no
        /// entry for it, ContainsKey is false, val stays null, and the Localization.Strings value
        /// is returned when it is not blank.
        /// </summary>
        public static string UpdateFailed_Caption {
            get {
                string val = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                    try { val = DynamicCultures[Culture].GetString("UpdateFailed_Caption"); } catch {}
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                // The compiled value gets the same non-blank test as the dynamic one before it is
                // accepted.
                val = Localization.Strings.UpdateFailed_Caption;
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                return Localization.Strings.ResourceManager.GetString(
                        "UpdateFailed_Caption", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Resolves "UpdateFailed_Message". Example: if the dynamic culture returns "",
        /// IsNullOrEmpty is true, so the getter moves on to Localization.Strings rather than
        /// returning an empty message.
        /// </summary>
        public static string UpdateFailed_Message {
            get {
                string val = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                    try { val = DynamicCultures[Culture].GetString("UpdateFailed_Message"); } catch {}
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                val = Localization.Strings.UpdateFailed_Message;
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                // Reached only when both earlier tiers produced nothing usable.
                return Localization.Strings.ResourceManager.GetString(
                        "UpdateFailed_Message", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Resolves "UpdateInstalled_Action". If the dynamic GetString throws, the empty catch
        /// leaves val null and resolution continues with the compiled strings as though no dynamic
        /// culture existed.
        /// </summary>
        public static string UpdateInstalled_Action {
            get {
                string val = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                    try { val = DynamicCultures[Culture].GetString("UpdateInstalled_Action"); } catch {}
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                val = Localization.Strings.UpdateInstalled_Action;
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                return Localization.Strings.ResourceManager.GetString(
                        "UpdateInstalled_Action", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Resolves "UpdateInstalled_Caption". If Localization.Strings also holds only whitespace,
        /// the invariant-culture resource is returned even when it is blank too.
        /// </summary>
        public static string UpdateInstalled_Caption {
            get {
                string val = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                    try { val = DynamicCultures[Culture].GetString("UpdateInstalled_Caption"); } catch {}
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                val = Localization.Strings.UpdateInstalled_Caption;
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                return Localization.Strings.ResourceManager.GetString(
                        "UpdateInstalled_Caption", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Resolves "UpdateInstalled_Message". The final tier passes on whatever GetString gives
        /// for the invariant culture, including null when the key is absent there.
        /// </summary>
        public static string UpdateInstalled_Message {
            get {
                string val = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                    try { val = DynamicCultures[Culture].GetString("UpdateInstalled_Message"); } catch {}
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                val = Localization.Strings.UpdateInstalled_Message;
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                return Localization.Strings.ResourceManager.GetString(
                        "UpdateInstalled_Message", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Resolves "Value_No" independently of Value_Yes, so within one culture the two can come
        /// from different tiers when only one of them has a dynamic entry.
        /// </summary>
        public static string Value_No {
            get {
                string val = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                    try { val = DynamicCultures[Culture].GetString("Value_No"); } catch {}
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                val = Localization.Strings.Value_No;
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                return Localization.Strings.ResourceManager.GetString("Value_No", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Resolves "Value_Yes" with the same three tiers. Each read repeats the dictionary lookup
        /// and the resource calls, because nothing is stored between reads.
        /// </summary>
        public static string Value_Yes {
            get {
                string val = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                    try { val = DynamicCultures[Culture].GetString("Value_Yes"); } catch {}
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                val = Localization.Strings.Value_Yes;
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                return Localization.Strings.ResourceManager.GetString("Value_Yes", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Resolves "Version_Number" through the same dynamic, compiled and invariant chain. The
        /// dynamic tier may therefore override this text per culture.
        /// </summary>
        public static string Version_Number {
            get {
                string val = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                    try { val = DynamicCultures[Culture].GetString("Version_Number"); } catch {}
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                val = Localization.Strings.Version_Number;
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                return Localization.Strings.ResourceManager.GetString("Version_Number", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Resolves "VideoUrl". Trim is used only for the blank test, so the returned string keeps
        /// any leading or trailing spaces that the chosen tier stored.
        /// </summary>
        public static string VideoUrl {
            get {
                string val = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                    try { val = DynamicCultures[Culture].GetString("VideoUrl"); } catch {}
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                val = Localization.Strings.VideoUrl;
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                return Localization.Strings.ResourceManager.GetString("VideoUrl", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Resolves "Warning_AwayTooLong". The ContainsKey guard keeps the indexer from being
        /// called for a Culture that has no dynamic entry.
        /// </summary>
        public static string Warning_AwayTooLong {
            get {
                string val = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                    try { val = DynamicCultures[Culture].GetString("Warning_AwayTooLong"); } catch {}
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                val = Localization.Strings.Warning_AwayTooLong;
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                return Localization.Strings.ResourceManager.GetString("Warning_AwayTooLong", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Resolves "Warning_AwayTooLongAction" through the same chain. A dynamic value is returned
        /// only when it has at least one non-whitespace character.
        /// </summary>
        public static string Warning_AwayTooLongAction {
            get {
                string val = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                    try { val = DynamicCultures[Culture].GetString("Warning_AwayTooLongAction"); } catch {}
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                val = Localization.Strings.Warning_AwayTooLongAction;
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                return Localization.Strings.ResourceManager.GetString(
                        "Warning_AwayTooLongAction", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Resolves "Warning_AwayTooLongMessage". The key literal appears twice, once for the
        /// dynamic lookup and once for the invariant lookup, and both must stay in step with the
        /// resource name.
        /// </summary>
        public static string Warning_AwayTooLongMessage {
            get {
                string val = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                    try { val = DynamicCultures[Culture].GetString("Warning_AwayTooLongMessage"); } catch {}
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                val = Localization.Strings.Warning_AwayTooLongMessage;
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                return Localization.Strings.ResourceManager.GetString(
                        "Warning_AwayTooLongMessage", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Resolves "Warning_DeleteView", preferring the dynamic culture's text, then the compiled
        /// value, then the invariant resource.
        /// </summary>
        public static string Warning_DeleteView {
            get {
                string val = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                    try { val = DynamicCultures[Culture].GetString("Warning_DeleteView"); } catch {}
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                val = Localization.Strings.Warning_DeleteView;
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                return Localization.Strings.ResourceManager.GetString("Warning_DeleteView", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Resolves "Warning_DeleteViewMessage". A blank dynamic or compiled value never wins over
        /// a later tier, because the blank test rejects it.
        /// </summary>
        public static string Warning_DeleteViewMessage {
            get {
                string val = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                    try { val = DynamicCultures[Culture].GetString("Warning_DeleteViewMessage"); } catch {}
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                val = Localization.Strings.Warning_DeleteViewMessage;
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                return Localization.Strings.ResourceManager.GetString(
                        "Warning_DeleteViewMessage", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Resolves "Warning_MultiTask". With a null Culture the dynamic tier is skipped entirely,
        /// and the result comes from Localization.Strings or the invariant resources.
        /// </summary>
        public static string Warning_MultiTask {
            get {
                string val = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                    try { val = DynamicCultures[Culture].GetString("Warning_MultiTask"); } catch {}
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                val = Localization.Strings.Warning_MultiTask;
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                return Localization.Strings.ResourceManager.GetString("Warning_MultiTask", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Resolves "Warning_MultiTaskMessage" through the same fallback order as its paired
        /// Warning_MultiTask property. Each of the two is resolved on its own.
        /// </summary>
        public static string Warning_MultiTaskMessage {
            get {
                string val = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                    try { val = DynamicCultures[Culture].GetString("Warning_MultiTaskMessage"); } catch {}
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                val = Localization.Strings.Warning_MultiTaskMessage;
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                return Localization.Strings.ResourceManager.GetString(
                        "Warning_MultiTaskMessage", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Resolves "Warning_SuspendsBackgroundOperations". Any exception from the dynamic lookup
        /// is swallowed rather than surfaced, so the caller still gets a compiled or invariant
        /// string.
        /// </summary>
        public static string Warning_SuspendsBackgroundOperations {
            get {
                string val = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                    try { val = DynamicCultures[Culture].GetString("Warning_SuspendsBackgroundOperations"); } catch {}
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                val = Localization.Strings.Warning_SuspendsBackgroundOperations;
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                return Localization.Strings.ResourceManager.GetString(
                        "Warning_SuspendsBackgroundOperations", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Resolves "Warning_SuspendsBackgroundOperationsMessage" in the same three steps. Renaming
        /// this property without changing both literals would leave the first and third tiers
        /// looking up the old key.
        /// </summary>
        public static string Warning_SuspendsBackgroundOperationsMessage {
            get {
                string val = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                    try { val = DynamicCultures[Culture].GetString("Warning_SuspendsBackgroundOperationsMessage"); } catch {}
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                val = Localization.Strings.Warning_SuspendsBackgroundOperationsMessage;
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                return Localization.Strings.ResourceManager.GetString(
                        "Warning_SuspendsBackgroundOperationsMessage", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Resolves "Watermark_EnterDate" through the same chain. The text is returned exactly as
        /// stored in the tier that supplied it.
        /// </summary>
        public static string Watermark_EnterDate {
            get {
                string val = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                    try { val = DynamicCultures[Culture].GetString("Watermark_EnterDate"); } catch {}
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                val = Localization.Strings.Watermark_EnterDate;
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                return Localization.Strings.ResourceManager.GetString(
                        "Watermark_EnterDate", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Resolves "Watermark_EnterDateAndTime". This is separate from Watermark_EnterDate, so
        /// each key needs its own entry in every tier that should supply it.
        /// </summary>
        public static string Watermark_EnterDateAndTime {
            get {
                string val = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                    try { val = DynamicCultures[Culture].GetString("Watermark_EnterDateAndTime"); } catch {}
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                val = Localization.Strings.Watermark_EnterDateAndTime;
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                return Localization.Strings.ResourceManager.GetString(
                        "Watermark_EnterDateAndTime", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Resolves "Workaholic_Caption". The dynamic culture wins whenever it returns non-blank
        /// text, and the compiled value is used otherwise.
        /// </summary>
        public static string Workaholic_Caption {
            get {
                string val = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                    try { val = DynamicCultures[Culture].GetString("Workaholic_Caption"); } catch {}
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                val = Localization.Strings.Workaholic_Caption;
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                return Localization.Strings.ResourceManager.GetString(
                        "Workaholic_Caption", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Resolves "Workaholic_Message", the last key in this part of the table. It follows the
        /// same order: dynamic culture, then Localization.Strings, then invariant resources with no
        /// blank check.
        /// </summary>
        public static string Workaholic_Message {
            get {
                string val = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                    try { val = DynamicCultures[Culture].GetString("Workaholic_Message"); } catch {}
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                val = Localization.Strings.Workaholic_Message;
                if (val != null && !string.IsNullOrEmpty(val.Trim()))
                    return val;
                return Localization.Strings.ResourceManager.GetString(
                        "Workaholic_Message", CultureInfo.InvariantCulture);
            }
        }
    }
}
