/*
 * Supplies display text for a set of UI keys, each a read-only static property that resolves its
 * own key through the same three-stage chain. A lookup first asks the DynamicCultures table
 * registered for the shared Culture value, then reads the compiled Localization.Strings property
 * of the same name, and finally asks the Localization.Strings resource manager for the key under
 * the invariant culture. The first two stages accept a value only if it is non-null and not blank
 * after trimming, so empty or whitespace-only text falls through to the next stage. These getters
 * store nothing, so every read repeats the chain and reflects Culture and DynamicCultures as they
 * are at that moment.
 */
using System;
using System.Text;
using System.Globalization;

namespace Artemis
{
    /// <summary>
    /// Static string table with strongly typed wrappers to string resources
    /// </summary>
    public partial class Strings : Garsalin.StringTableBase
    {
        /// <summary>
        /// The literal passed to GetString, the Localization.Strings member and the ResourceManager
        /// key must all stay identical to the property name, because each stage looks up the text
        /// by that string on its own.
        /// </summary>
        public static string OptionsDialog_Tree_Grid
        {
            get
            {
                string temp = null;

                // Culture is tested for null before ContainsKey, so the dictionary is only queried
                // with a real culture; with no culture selected, or no table for it, temp stays
                // null and the override stage is skipped.
                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    // Any exception from the indexer or from GetString is swallowed and leaves
                    // temp null, so resolution moves on to the compiled resource instead of
                    // failing the caller.
                    try { temp = DynamicCultures[Culture].GetString("OptionsDialog_Tree_Grid"); }
                    catch { }
                }
                // Blank means null, empty or whitespace-only: a dynamic entry of "  " trims to "",
                // fails this test, and the compiled value is tried next.
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.OptionsDialog_Tree_Grid;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                // This is the last resort, and its result is returned as is, without the blank
                // check the earlier stages apply.
                return Localization.Strings.ResourceManager.GetString("OptionsDialog_Tree_Grid", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// A translation for this key loaded into DynamicCultures replaces the compiled text only
        /// when it holds at least one non-whitespace character.
        /// </summary>
        public static string OptionsDialog_Tree_Network
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("OptionsDialog_Tree_Network"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.OptionsDialog_Tree_Network;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                return Localization.Strings.ResourceManager.GetString("OptionsDialog_Tree_Network", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Worked case: Culture is set and DynamicCultures has a table for it, but that table
        /// returns null for this key; temp stays null, the check fails, and the compiled
        /// Localization.Strings value is returned if it is non-blank.
        /// </summary>
        public static string OptionsDialog_Tree_Reminders
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("OptionsDialog_Tree_Reminders"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.OptionsDialog_Tree_Reminders;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                return Localization.Strings.ResourceManager.GetString("OptionsDialog_Tree_Reminders", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Each read runs the lookup again, so a change to Culture or to the DynamicCultures
        /// contents shows up on the next access with no reset step.
        /// </summary>
        public static string OptionsDialog_Tree_Stopwatch
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("OptionsDialog_Tree_Stopwatch"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                // The compiled value overwrites temp here, which discards any blank text the
                // dynamic stage produced.
                temp = Localization.Strings.OptionsDialog_Tree_Stopwatch;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                return Localization.Strings.ResourceManager.GetString("OptionsDialog_Tree_Stopwatch", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Returns the first non-blank text from the dynamic table or the compiled resource, and
        /// otherwise the invariant resource entry.
        /// </summary>
        public static string OptionsDialog_Tree_Summary
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("OptionsDialog_Tree_Summary"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.OptionsDialog_Tree_Summary;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                // Reached only when both earlier stages gave null or blank text for this key; the
                // invariant culture is passed explicitly, so this stage does not depend on
                // Culture.
                return Localization.Strings.ResourceManager.GetString("OptionsDialog_Tree_Summary", CultureInfo.InvariantCulture);
            }
        }

        public static string OptionsDialog_Tree_TaskEditor
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    // The try covers both the indexer read and the GetString call, so a failure in
                    // either is absorbed in the same way.
                    try { temp = DynamicCultures[Culture].GetString("OptionsDialog_Tree_TaskEditor"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.OptionsDialog_Tree_TaskEditor;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                return Localization.Strings.ResourceManager.GetString("OptionsDialog_Tree_TaskEditor", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The order of stages sets precedence: the dynamic table wins over the compiled resource,
        /// and the compiled resource wins over the invariant entry.
        /// </summary>
        public static string OptionsDialog_Tree_TaskForceSync
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("OptionsDialog_Tree_TaskForceSync"); }
                    catch { }
                }
                // Trim is called only after the null test; the && short-circuit keeps a null
                // result from the dynamic stage from reaching it.
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.OptionsDialog_Tree_TaskForceSync;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                return Localization.Strings.ResourceManager.GetString("OptionsDialog_Tree_TaskForceSync", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Worked case: Culture is null, so the first block is skipped, temp is null, the first
        /// check fails, and the compiled value decides the result unless it is blank too.
        /// </summary>
        public static string OptionsDialog_Tree_Timesheet
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("OptionsDialog_Tree_Timesheet"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.OptionsDialog_Tree_Timesheet;
                // Accepted text is returned untrimmed; a value such as " x " passes the test and
                // keeps its surrounding spaces.
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                return Localization.Strings.ResourceManager.GetString("OptionsDialog_Tree_Timesheet", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// If the first two stages were swapped, the compiled text would hide every loaded override
        /// for this key whenever it is non-blank.
        /// </summary>
        public static string OptionsDialog_Tree_Timing
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("OptionsDialog_Tree_Timing"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.OptionsDialog_Tree_Timing;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                return Localization.Strings.ResourceManager.GetString("OptionsDialog_Tree_Timing", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// A mistake in this key literal only breaks the override stage, because the two compiled
        /// stages refer to the name on their own.
        /// </summary>
        public static string OptionsDialog_Tree_UserInterface
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("OptionsDialog_Tree_UserInterface"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.OptionsDialog_Tree_UserInterface;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                return Localization.Strings.ResourceManager.GetString("OptionsDialog_Tree_UserInterface", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// This text goes through the same dynamic-table-first chain as every other key here, so it
        /// can itself be overridden from DynamicCultures.
        /// </summary>
        public static string OptionsDialog_UserInterfaceLanguage_OverrideResources
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("OptionsDialog_UserInterfaceLanguage_OverrideResources"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.OptionsDialog_UserInterfaceLanguage_OverrideResources;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                return Localization.Strings.ResourceManager.GetString("OptionsDialog_UserInterfaceLanguage_OverrideResources", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Worked case: the dynamic table throws for this key, and the catch leaves temp null; if
        /// the compiled value were "", it would also fail the blank test, and the invariant
        /// resource entry would be returned.
        /// </summary>
        public static string OptionsDialog_WindowsVistaGlassDisabled
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("OptionsDialog_WindowsVistaGlassDisabled"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.OptionsDialog_WindowsVistaGlassDisabled;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                return Localization.Strings.ResourceManager.GetString("OptionsDialog_WindowsVistaGlassDisabled", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The usable-text test is written out separately at both stages; changing what counts as
        /// usable means editing both checks here and in every sibling getter.
        /// </summary>
        public static string OptionsDialog_WorkaholicDeterrent_RemindMe
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("OptionsDialog_WorkaholicDeterrent_RemindMe"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.OptionsDialog_WorkaholicDeterrent_RemindMe;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                return Localization.Strings.ResourceManager.GetString("OptionsDialog_WorkaholicDeterrent_RemindMe", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The getter has no side effects: temp is a local, and nothing is written to Culture,
        /// DynamicCultures or the resource classes.
        /// </summary>
        public static string Process_CopyToClipboard
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("Process_CopyToClipboard"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.Process_CopyToClipboard;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                // The key string here must match the resource entry name exactly, or this final
                // stage finds nothing for it.
                return Localization.Strings.ResourceManager.GetString("Process_CopyToClipboard", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Compiled text is read through the strongly typed Localization.Strings property, so
        /// removing that member stops this getter from compiling instead of failing at run time.
        /// </summary>
        public static string Process_CopyToClipboardMessage
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("Process_CopyToClipboardMessage"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.Process_CopyToClipboardMessage;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                return Localization.Strings.ResourceManager.GetString("Process_CopyToClipboardMessage", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Only the dynamic stage sits inside a try; exceptions from the compiled property or from
        /// the final GetString call reach the caller.
        /// </summary>
        public static string Productivity_Action
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("Productivity_Action"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.Productivity_Action;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                return Localization.Strings.ResourceManager.GetString("Productivity_Action", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Worked case: the dynamic table returns ""; IsNullOrEmpty on the trimmed text is true, so
        /// the empty override is ignored and the compiled caption is tried.
        /// </summary>
        public static string Productivity_Caption
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("Productivity_Caption"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.Productivity_Caption;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                return Localization.Strings.ResourceManager.GetString("Productivity_Caption", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Whitespace inside non-blank text is kept, so text with leading or trailing line breaks
        /// passes the test and is returned unchanged.
        /// </summary>
        public static string Productivity_Message
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("Productivity_Message"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.Productivity_Message;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                return Localization.Strings.ResourceManager.GetString("Productivity_Message", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// DynamicCultures is keyed by the Culture value itself, so an override table applies only
        /// when the current Culture equals one of its keys under the dictionary's own equality.
        /// </summary>
        public static string ProfileDialog_ConfigureCaption
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("ProfileDialog_ConfigureCaption"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.ProfileDialog_ConfigureCaption;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                return Localization.Strings.ResourceManager.GetString("ProfileDialog_ConfigureCaption", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Resolved through the dynamic table, then the compiled resource, then the invariant
        /// entry, in that fixed order.
        /// </summary>
        public static string ProfileDialog_CreateCaption
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("ProfileDialog_CreateCaption"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.ProfileDialog_CreateCaption;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                return Localization.Strings.ResourceManager.GetString("ProfileDialog_CreateCaption", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// ContainsKey is checked before the indexer, so a culture with no dynamic table is skipped
        /// by the if and the catch is never involved.
        /// </summary>
        public static string ProfileDialog_Error_NameAlreadyInUse
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("ProfileDialog_Error_NameAlreadyInUse"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.ProfileDialog_Error_NameAlreadyInUse;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                return Localization.Strings.ResourceManager.GetString("ProfileDialog_Error_NameAlreadyInUse", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Worked case: the dynamic text "\t" trims to "", while the compiled text is non-blank, so
        /// the compiled entry is returned.
        /// </summary>
        public static string ProfileDialog_Error_NameRequired
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("ProfileDialog_Error_NameRequired"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.ProfileDialog_Error_NameRequired;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                return Localization.Strings.ResourceManager.GetString("ProfileDialog_Error_NameRequired", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Three separate keys are read under this prefix, and each resolves on its own, so one can
        /// come from DynamicCultures while another falls back to compiled text.
        /// </summary>
        public static string ProxyServer_Failed
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("ProxyServer_Failed"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.ProxyServer_Failed;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                // Passing the invariant culture means a missing override and a blank compiled
                // value still yield the neutral resource text for this key.
                return Localization.Strings.ResourceManager.GetString("ProxyServer_Failed", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Resolved independently of the sibling failure keys; no value is shared between getters.
        /// </summary>
        public static string ProxyServer_FailedAction
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("ProxyServer_FailedAction"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.ProxyServer_FailedAction;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                return Localization.Strings.ResourceManager.GetString("ProxyServer_FailedAction", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Follows the same three-stage chain; only the key literal and the compiled member differ
        /// from the neighbouring getters.
        /// </summary>
        public static string ProxyServer_FailedMessage
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("ProxyServer_FailedMessage"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.ProxyServer_FailedMessage;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                return Localization.Strings.ResourceManager.GetString("ProxyServer_FailedMessage", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Uses the same precedence as every other getter: dynamic table, then compiled property,
        /// then the invariant resource entry.
        /// </summary>
        public static string Question_AutoHideTasks
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("Question_AutoHideTasks"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.Question_AutoHideTasks;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                return Localization.Strings.ResourceManager.GetString("Question_AutoHideTasks", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Worked case: Culture has a table whose GetString returns "ok"; "ok".Trim() is non-empty,
        /// so "ok" is returned and neither compiled stage is read.
        /// </summary>
        public static string Question_AutoHideTasksMessage
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("Question_AutoHideTasksMessage"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.Question_AutoHideTasksMessage;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                return Localization.Strings.ResourceManager.GetString("Question_AutoHideTasksMessage", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The key literal is used exactly as written at all three stages.
        /// </summary>
        public static string Question_ImportGS2Data
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("Question_ImportGS2Data"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.Question_ImportGS2Data;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                return Localization.Strings.ResourceManager.GetString("Question_ImportGS2Data", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Same chain again; a change to this key name must be made in the GetString literal, the
        /// compiled member and the ResourceManager literal together.
        /// </summary>
        public static string Question_ImportGS2DataMessage
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("Question_ImportGS2DataMessage"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.Question_ImportGS2DataMessage;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                return Localization.Strings.ResourceManager.GetString("Question_ImportGS2DataMessage", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Text comes from whichever of the three stages first yields usable content, checked in
        /// order.
        /// </summary>
        public static string QuicklyAddTime_Caption
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("QuicklyAddTime_Caption"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.QuicklyAddTime_Caption;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                return Localization.Strings.ResourceManager.GetString("QuicklyAddTime_Caption", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Returns the override from DynamicCultures when it is non-blank, otherwise the compiled
        /// or invariant text.
        /// </summary>
        public static string QuicklyAddTime_Message
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("QuicklyAddTime_Message"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.QuicklyAddTime_Message;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                return Localization.Strings.ResourceManager.GetString("QuicklyAddTime_Message", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Resolves the label for this key; the sibling key below resolves independently, so one
        /// may be overridden while the other is not.
        /// </summary>
        public static string RadioButton_No
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("RadioButton_No"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.RadioButton_No;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                return Localization.Strings.ResourceManager.GetString("RadioButton_No", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Same chain as the sibling key above; each reads its own key, and nothing passes between
        /// them.
        /// </summary>
        public static string RadioButton_Yes
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("RadioButton_Yes"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.RadioButton_Yes;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                return Localization.Strings.ResourceManager.GetString("RadioButton_Yes", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The dynamic stage is tried only when Culture is non-null and present in DynamicCultures;
        /// otherwise resolution starts at the compiled resource.
        /// </summary>
        public static string RateDialog_BlockRate
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("RateDialog_BlockRate"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.RateDialog_BlockRate;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                // Reached only after both earlier stages failed the blank test for this key.
                return Localization.Strings.ResourceManager.GetString("RateDialog_BlockRate", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The two keys with this prefix resolve separately, so one may come from DynamicCultures
        /// while the other falls back to compiled text.
        /// </summary>
        public static string RateDialog_ChargeBadFormat
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("RateDialog_ChargeBadFormat"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.RateDialog_ChargeBadFormat;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                // The final value is not checked, so whatever the resource manager returns for
                // this key reaches the caller unchanged.
                return Localization.Strings.ResourceManager.GetString("RateDialog_ChargeBadFormat", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// A thrown lookup in the dynamic table is treated exactly like a missing entry for this
        /// key.
        /// </summary>
        public static string RateDialog_ChargeBadFormatMessage
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("RateDialog_ChargeBadFormatMessage"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.RateDialog_ChargeBadFormatMessage;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                return Localization.Strings.ResourceManager.GetString("RateDialog_ChargeBadFormatMessage", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Same three-stage chain; precedence is fixed by the order of the statements below.
        /// </summary>
        public static string RateDialog_CreateCaption
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("RateDialog_CreateCaption"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.RateDialog_CreateCaption;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                // Because the invariant culture is passed explicitly, this stage gives the same
                // result whatever Culture is set to.
                return Localization.Strings.ResourceManager.GetString("RateDialog_CreateCaption", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Worked case: DynamicCultures has no entry for Culture, so ContainsKey is false; the
        /// compiled value is checked and returned if non-blank, else the invariant entry.
        /// </summary>
        public static string RateDialog_CurrencyPreview
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("RateDialog_CurrencyPreview"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.RateDialog_CurrencyPreview;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                // Last resort for this key, used only when the override and compiled text are both
                // missing or blank.
                return Localization.Strings.ResourceManager.GetString("RateDialog_CurrencyPreview", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Resolves this key with the same dynamic-first fallback; the getter keeps no state
        /// between reads.
        /// </summary>
        public static string RateDialog_Deleted
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("RateDialog_Deleted"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.RateDialog_Deleted;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                // The invariant entry is returned without the trim test, unlike the two stages
                // above.
                return Localization.Strings.ResourceManager.GetString("RateDialog_Deleted", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Worked case: Culture is null, and the compiled value is "  "; both stages fail the blank
        /// test, so the invariant resource text is returned.
        /// </summary>
        public static string RateDialog_DeletedMessage
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("RateDialog_DeletedMessage"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.RateDialog_DeletedMessage;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                // Final stage for this key; its result is not checked for blank text.
                return Localization.Strings.ResourceManager.GetString("RateDialog_DeletedMessage", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Same three-stage chain as every other getter here; the key literal, the compiled member
        /// and the resource key must stay identical.
        /// </summary>
        public static string RateDialog_FixRate
        {
            get
            {
                string temp = null;

                if (Culture != null && DynamicCultures.ContainsKey(Culture))
                {
                    try { temp = DynamicCultures[Culture].GetString("RateDialog_FixRate"); }
                    catch { }
                }
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                temp = Localization.Strings.RateDialog_FixRate;
                if (temp != null && !string.IsNullOrEmpty(temp.Trim())) { return temp; }

                // Only reached when neither the dynamic table nor the compiled property gave
                // non-blank text for this key.
                return Localization.Strings.ResourceManager.GetString("RateDialog_FixRate", CultureInfo.InvariantCulture);
            }
        }
    }
}
