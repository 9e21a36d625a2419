/*
 * Resolves the text of task list menu entries through a three-step fallback that every property
 * here repeats with its own key. Each getter first asks the table that DynamicCultures holds for
 * the current Culture, then reads the same-named member of Localization.Strings, and finally asks
 * that class's ResourceManager for the invariant-culture value. A candidate counts only if it has
 * a character other than white space, so a blank translation falls through to the next step.
 * Nothing is cached: every read repeats the lookups, so a change to Culture or to DynamicCultures
 * shows on the next access. Exceptions from the dynamic table are swallowed and treated as a miss.
 */
namespace Artemis
{
    /// <summary>
    /// Provides access to language strings in the language table
    /// </summary>
    public partial class Strings : Garsalin.StringTableBase
    {
        /// <summary>
        /// The key literal used below must match an entry in the dynamic tables and in the resource
        /// file; a typo in it makes the first and last steps miss, while the middle step, a
        /// compiled member access, still resolves.
        /// </summary>
        public static string TaskList_Menu_ShowAllTimeFor_SelectedTasks
        {
            get
            {
                // Starts as null so that a skipped or failed dynamic lookup reaches the same blank
                // check as a missing entry.
                string resourceString = null;
                // Culture is tested for null first, so an unset Culture skips DynamicCultures
                // entirely and goes straight to the compiled resources.
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    // Any exception from the indexer or from GetString is swallowed;
                    // resourceString then stays null and the next source is tried.
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_ShowAllTimeFor_SelectedTasks");
                    }
                    catch
                    {
                    }
                }

                // Trim makes whitespace-only text count as missing: "  " trims to "",
                // IsNullOrEmpty is true, and control moves on to the compiled member.
                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                // Second source, the compiled Localization.Strings member of the same name, read
                // only when the dynamic table gave nothing usable.
                resourceString = Localization.Strings.TaskList_Menu_ShowAllTimeFor_SelectedTasks;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                // The last step forces the invariant culture and returns its value without the
                // blank check, so null or whitespace can reach the caller from here.
                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_ShowAllTimeFor_SelectedTasks", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Example: with Culture set to a key of DynamicCultures whose table holds a non-blank
        /// entry for this key, that entry is returned and neither compiled source is read.
        /// </summary>
        public static string TaskList_Menu_ShowAllTimeFor_ThisMonth
        {
            get
            {
                string resourceString = null;
                // ContainsKey guards the indexer, so a culture with no dynamic table falls through
                // without relying on the catch below.
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_ShowAllTimeFor_ThisMonth");
                    }
                    catch
                    {
                    }
                }

                // A value made only of tabs or line breaks is rejected here just like an empty
                // one, because Trim strips all leading and trailing white space.
                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                resourceString = Localization.Strings.TaskList_Menu_ShowAllTimeFor_ThisMonth;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                // Reached only when both earlier candidates were null or blank.
                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_ShowAllTimeFor_ThisMonth", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Nothing is cached, so two reads separated by a change of Culture can return different
        /// text.
        /// </summary>
        public static string TaskList_Menu_ShowAllTimeFor_ThisWeek
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        // If GetString returns null rather than throwing, the outcome matches a
                        // caught exception: resourceString is null and the check below fails.
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_ShowAllTimeFor_ThisWeek");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                // This step runs even when Culture is null, so the menu still gets text before any
                // culture has been chosen.
                resourceString = Localization.Strings.TaskList_Menu_ShowAllTimeFor_ThisWeek;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                // Passing InvariantCulture asks the ResourceManager for the neutral resources
                // rather than those of the current UI culture.
                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_ShowAllTimeFor_ThisWeek", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Trace: Culture is null, so the first block is skipped; the compiled member is "" and
        /// trims to empty, so it is rejected; the invariant lookup is then returned as it stands.
        /// </summary>
        public static string TaskList_Menu_ShowAllTimeFor_ThisYear
        {
            get
            {
                string resourceString = null;
                // The && short-circuits, so ContainsKey is never called with a null Culture.
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_ShowAllTimeFor_ThisYear");
                    }
                    catch
                    {
                    }
                }

                // The null test has to come before Trim, which would throw on a null reference.
                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                // Overwrites any blank value the dynamic table produced; that value is not kept as
                // a later fallback.
                resourceString = Localization.Strings.TaskList_Menu_ShowAllTimeFor_ThisYear;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_ShowAllTimeFor_ThisYear", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Static and get-only, so menu code reads it without an instance of Strings and cannot
        /// assign it.
        /// </summary>
        public static string TaskList_Menu_ShowAllTimeFor_Today
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        // Whatever this call throws, the empty catch turns it into a fall-through
                        // instead of a failure of the menu text.
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_ShowAllTimeFor_Today");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    // The trimmed copy is used only for the test; the untrimmed value is returned,
                    // so a translation such as " Today " keeps its surrounding spaces.
                    return resourceString;
                }

                resourceString = Localization.Strings.TaskList_Menu_ShowAllTimeFor_Today;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                // ResourceManager.GetString returns null when the key is absent from the
                // resources, and the getter passes that null on.
                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_ShowAllTimeFor_Today", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Precedence runs dynamic table, then compiled member, then invariant resource, so a
        /// non-blank dynamic entry overrides compiled text for the same key.
        /// </summary>
        public static string TaskList_Menu_ShowAllTimeFor_Yesterday
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        // The table is indexed by the same Culture that passed the ContainsKey
                        // test just above.
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_ShowAllTimeFor_Yesterday");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                // Unlike the dynamic step, this read is not wrapped in try, so an exception thrown
                // by Localization.Strings propagates to the caller.
                resourceString = Localization.Strings.TaskList_Menu_ShowAllTimeFor_Yesterday;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                // Also outside any try: a failure inside ResourceManager surfaces as an exception
                // from this getter.
                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_ShowAllTimeFor_Yesterday", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Trace: the dynamic table returns "", the compiled member returns "Sync", so the first
        /// check fails on the empty string and "Sync" comes back from the second check.
        /// </summary>
        public static string TaskList_Menu_TaskForceSync
        {
            get
            {
                string resourceString = null;
                // Only the block below is inside try; an exception raised while evaluating this
                // condition is not caught and propagates.
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_TaskForceSync");
                    }
                    catch
                    {
                    }
                }

                // Both checked steps use this same test, so every source follows one rule for what
                // counts as missing text.
                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                resourceString = Localization.Strings.TaskList_Menu_TaskForceSync;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_TaskForceSync", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The key literals, the member name on Localization.Strings and this property's name all
        /// read the same; a copied property needs every occurrence changed together.
        /// </summary>
        public static string TaskList_Menu_TaskForceSync_Browser
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        // The key is a literal string, not derived from the property, so renaming
                        // the property leaves this lookup unchanged.
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_TaskForceSync_Browser");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                // The compiled member name is checked at build time, so a misspelling here fails
                // compilation, unlike the literal keys.
                resourceString = Localization.Strings.TaskList_Menu_TaskForceSync_Browser;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_TaskForceSync_Browser", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The step order is what lets a dynamic translation replace built-in text; reading the
        /// compiled member first would hide every dynamic entry whose key also has compiled text.
        /// </summary>
        public static string TaskList_Menu_TaskForceSync_GetUpdates
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    // The catch has no type filter, so it absorbs every exception from the dynamic
                    // lookup, not only one caused by a missing key.
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_TaskForceSync_GetUpdates");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    // Returning here skips both compiled sources, so a usable dynamic entry costs
                    // only the ContainsKey test and one table lookup.
                    return resourceString;
                }

                resourceString = Localization.Strings.TaskList_Menu_TaskForceSync_GetUpdates;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_TaskForceSync_GetUpdates", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Trace: Culture is set but absent from DynamicCultures, so the block is skipped; the
        /// compiled member is non-blank and is returned from the second check.
        /// </summary>
        public static string TaskList_Menu_TaskForceSync_GetUpdatesSendChanges
        {
            get
            {
                string resourceString = null;
                // A Culture that is non-null but has no dynamic table behaves from here on exactly
                // like a null Culture.
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_TaskForceSync_GetUpdatesSendChanges");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                // The dynamic candidate is replaced, not merged; the getter returns text from
                // exactly one source.
                resourceString = Localization.Strings.TaskList_Menu_TaskForceSync_GetUpdatesSendChanges;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_TaskForceSync_GetUpdatesSendChanges", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The chosen text is returned verbatim; this getter fills in no placeholders and applies
        /// no formatting.
        /// </summary>
        public static string TaskList_Menu_TaskForceSync_SendChanges
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_TaskForceSync_SendChanges");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    // A one-character entry such as "x" trims to length 1 and passes; only text
                    // whose trimmed length is zero is refused.
                    return resourceString;
                }

                resourceString = Localization.Strings.TaskList_Menu_TaskForceSync_SendChanges;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                // If the compiled member was also blank, the neutral resource value for the key is
                // the only remaining candidate.
                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_TaskForceSync_SendChanges", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Adding another source means inserting a further assign-and-check pair before the final
        /// return, which is the one step whose result is never tested.
        /// </summary>
        public static string TaskList_Menu_TaskForceSync_Setup
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_TaskForceSync_Setup");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                // Reached when the dynamic text was null or blank, or when the dynamic step was
                // skipped or threw.
                resourceString = Localization.Strings.TaskList_Menu_TaskForceSync_Setup;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_TaskForceSync_Setup", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Example: Culture is set and present, but GetString throws for this key; the catch leaves
        /// null, the check fails, and the compiled member is tried next.
        /// </summary>
        public static string TaskList_Menu_TaskForceSync_SubmitNewItems
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_TaskForceSync_SubmitNewItems");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                // The compiled member is read afresh on every access, because this getter keeps
                // nothing between calls.
                resourceString = Localization.Strings.TaskList_Menu_TaskForceSync_SubmitNewItems;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_TaskForceSync_SubmitNewItems", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// resourceString is a new local on each access, so concurrent reads of this property share
        /// no state inside the getter.
        /// </summary>
        public static string TaskList_Menu_Tasks
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Tasks");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    // Returns the dynamic text as soon as it passes the blank test; later sources
                    // are not compared against it.
                    return resourceString;
                }

                resourceString = Localization.Strings.TaskList_Menu_Tasks;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_Tasks", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// A blank entry in a dynamic table cannot suppress this text, since blank values always
        /// give way to the compiled source.
        /// </summary>
        public static string TaskList_Menu_Tasks_AutomaticallyHideCompletedTasks
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Tasks_AutomaticallyHideCompletedTasks");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                // Runs after the dynamic attempt, whichever way that attempt ended.
                resourceString = Localization.Strings.TaskList_Menu_Tasks_AutomaticallyHideCompletedTasks;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_Tasks_AutomaticallyHideCompletedTasks", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Trace with every source blank: dynamic "", compiled " ", invariant "" makes both checks
        /// fail, and "" is returned from the last step.
        /// </summary>
        public static string TaskList_Menu_Tasks_CalculateRate
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Tasks_CalculateRate");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                resourceString = Localization.Strings.TaskList_Menu_Tasks_CalculateRate;

                // Same emptiness rule as the dynamic check, applied now to the compiled text.
                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_Tasks_CalculateRate", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Neither a missing dynamic table nor a missing dynamic key makes this getter throw; the
        /// ContainsKey test and the catch absorb both cases.
        /// </summary>
        public static string TaskList_Menu_Tasks_CollapseAllGroups
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Tasks_CollapseAllGroups");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                resourceString = Localization.Strings.TaskList_Menu_Tasks_CollapseAllGroups;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                // No further fallback follows; whatever this lookup yields is final.
                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_Tasks_CollapseAllGroups", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Has no setter, so its value can change only through the tables and resources it reads,
        /// never by assignment to the property.
        /// </summary>
        public static string TaskList_Menu_Tasks_Create
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        // Looks up the plain Create key; the gesture entry below uses its own key
                        // and its own chain.
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Tasks_Create");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                resourceString = Localization.Strings.TaskList_Menu_Tasks_Create;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_Tasks_Create", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Gesture entries go through the identical chain; a blank gesture in a dynamic table falls
        /// back to the compiled value instead of yielding empty text.
        /// </summary>
        public static string TaskList_Menu_Tasks_Create_Gesture
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Tasks_Create_Gesture");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                // The compiled gesture value is used whenever the dynamic table has no non-blank
                // gesture for the current Culture.
                resourceString = Localization.Strings.TaskList_Menu_Tasks_Create_Gesture;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_Tasks_Create_Gesture", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Delete and Delete_Gesture are separate keys with separate fallbacks, so one dynamic
        /// table can translate one of them and leave the other to the compiled resources.
        /// </summary>
        public static string TaskList_Menu_Tasks_Delete
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Tasks_Delete");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                resourceString = Localization.Strings.TaskList_Menu_Tasks_Delete;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                // The invariant value for this key is the result whenever neither the dynamic
                // table nor the compiled member supplied usable text.
                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_Tasks_Delete", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The result can come from a different source than the plain Delete text for the same
        /// Culture, because nothing here ties the two lookups together.
        /// </summary>
        public static string TaskList_Menu_Tasks_Delete_Gesture
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Tasks_Delete_Gesture");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                resourceString = Localization.Strings.TaskList_Menu_Tasks_Delete_Gesture;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_Tasks_Delete_Gesture", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Trace: Culture is present in DynamicCultures and GetString returns "X"; "X" trims to a
        /// non-empty string and is returned at once.
        /// </summary>
        public static string TaskList_Menu_Tasks_DeselectAll
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        // ContainsKey and the indexer are two separate lookups on DynamicCultures;
                        // only this second one sits inside the try.
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Tasks_DeselectAll");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                // Read at most once per access, and only after the dynamic attempt has failed to
                // produce usable text.
                resourceString = Localization.Strings.TaskList_Menu_Tasks_DeselectAll;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_Tasks_DeselectAll", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The getter hands back the object the winning source returned and transforms nothing on
        /// the way.
        /// </summary>
        public static string TaskList_Menu_Tasks_Duplicate
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Tasks_Duplicate");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                resourceString = Localization.Strings.TaskList_Menu_Tasks_Duplicate;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_Tasks_Duplicate", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Trace: Culture null and compiled member null, invariant value "X"; the first block is
        /// skipped, null fails the second check, and "X" is returned.
        /// </summary>
        public static string TaskList_Menu_Tasks_ExpandAllGroups
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Tasks_ExpandAllGroups");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                // A null from the compiled member is stopped by the != null test, so Trim is never
                // called on it.
                resourceString = Localization.Strings.TaskList_Menu_Tasks_ExpandAllGroups;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_Tasks_ExpandAllGroups", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The key literal appears twice, in the dynamic GetString call and in the invariant call;
        /// both must be edited together to stay in step.
        /// </summary>
        public static string TaskList_Menu_Tasks_Modify
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Tasks_Modify");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                // The compiled member name mirrors the key literals, but the compiler checks only
                // this one.
                resourceString = Localization.Strings.TaskList_Menu_Tasks_Modify;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_Tasks_Modify", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// A dynamic table may supply this gesture while leaving the plain Modify entry to the
        /// compiled resources; the two lookups are independent.
        /// </summary>
        public static string TaskList_Menu_Tasks_Modify_Gesture
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Tasks_Modify_Gesture");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                resourceString = Localization.Strings.TaskList_Menu_Tasks_Modify_Gesture;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_Tasks_Modify_Gesture", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Exceptions swallowed by the catch leave no record, so a dynamic entry that fails only
        /// shows up as compiled text appearing in its place.
        /// </summary>
        public static string TaskList_Menu_Tasks_Paste
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Tasks_Paste");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                // Reached directly when Culture is null, without any attempt on the dynamic
                // tables.
                resourceString = Localization.Strings.TaskList_Menu_Tasks_Paste;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_Tasks_Paste", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The getter does not report which source supplied its text; to tell, compare the result
        /// with Localization.Strings.TaskList_Menu_Tasks_Paste_Gesture and the invariant value.
        /// </summary>
        public static string TaskList_Menu_Tasks_Paste_Gesture
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Tasks_Paste_Gesture");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                resourceString = Localization.Strings.TaskList_Menu_Tasks_Paste_Gesture;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_Tasks_Paste_Gesture", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Trace: the dynamic value is "\t", which trims to "", so it is rejected; a non-blank
        /// compiled member is then returned unchanged.
        /// </summary>
        public static string TaskList_Menu_Tasks_ReapplyAdvancedDataEntry
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Tasks_ReapplyAdvancedDataEntry");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                // Replaces the rejected dynamic candidate; the whitespace value found there is
                // dropped.
                resourceString = Localization.Strings.TaskList_Menu_Tasks_ReapplyAdvancedDataEntry;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_Tasks_ReapplyAdvancedDataEntry", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The first step keys only on Culture; which culture the compiled member in the second
        /// step uses is decided inside Localization.Strings.
        /// </summary>
        public static string TaskList_Menu_Tasks_SelectAll
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Tasks_SelectAll");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                // The compiled member is consulted only after the dynamic table either lacks this
                // key for Culture or returns blank text for it.
                resourceString = Localization.Strings.TaskList_Menu_Tasks_SelectAll;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_Tasks_SelectAll", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Can return an empty string when all three sources are blank, because the final step is
        /// not filtered.
        /// </summary>
        public static string TaskList_Menu_Tasks_SelectAll_Gesture
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Tasks_SelectAll_Gesture");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                resourceString = Localization.Strings.TaskList_Menu_Tasks_SelectAll_Gesture;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_Tasks_SelectAll_Gesture", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Example: Culture is set, the dynamic table's GetString returns null for this key, and
        /// the compiled member is non-blank, so the compiled text is returned.
        /// </summary>
        public static string TaskList_Menu_Tasks_SetCompleteAtLatestTimeEntry
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Tasks_SetCompleteAtLatestTimeEntry");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                // The compiled text wins over the invariant value whenever it is non-blank.
                resourceString = Localization.Strings.TaskList_Menu_Tasks_SetCompleteAtLatestTimeEntry;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_Tasks_SetCompleteAtLatestTimeEntry", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Follows the same order as the other menu properties, so any dynamic table that contains
        /// this key overrides the built-in text for it.
        /// </summary>
        public static string TaskList_Menu_Time
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Time");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                // Read whether or not Culture is set, as long as the dynamic step produced nothing
                // usable.
                resourceString = Localization.Strings.TaskList_Menu_Time;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_Time", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The key here differs from the gesture key below only by its suffix, yet each resolves
        /// independently through its own three steps.
        /// </summary>
        public static string TaskList_Menu_Time_Delete
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Time_Delete");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                resourceString = Localization.Strings.TaskList_Menu_Time_Delete;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                // An absent key in the neutral resources yields null here, returned as is.
                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_Time_Delete", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// A dynamic table that translates Time_Delete but omits this gesture leaves the gesture on
        /// the compiled value for that Culture.
        /// </summary>
        public static string TaskList_Menu_Time_Delete_Gesture
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Time_Delete_Gesture");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                resourceString = Localization.Strings.TaskList_Menu_Time_Delete_Gesture;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_Time_Delete_Gesture", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Trace: DynamicCultures has the Culture but its GetString throws; the catch leaves null,
        /// the compiled member is blank, and the invariant value is returned.
        /// </summary>
        public static string TaskList_Menu_Time_GapDetector
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Time_GapDetector");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                // Evaluated only after the blank check above has failed.
                resourceString = Localization.Strings.TaskList_Menu_Time_GapDetector;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_Time_GapDetector", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Like every property in this file, resolution goes dynamic table, compiled member,
        /// invariant resource, with blank text skipped in the first two.
        /// </summary>
        public static string TaskList_Menu_Time_ManuallyAdd
        {
            get
            {
                string resourceString = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try
                    {
                        resourceString = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskList_Menu_Time_ManuallyAdd");
                    }
                    catch
                    {
                    }
                }

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                // If this compiled member returns whitespace, the invariant lookup below runs and
                // its result is returned without any check.
                resourceString = Localization.Strings.TaskList_Menu_Time_ManuallyAdd;

                if (resourceString != null && !string.IsNullOrEmpty(resourceString.Trim()))
                {
                    return resourceString;
                }

                return Localization.Strings.ResourceManager.GetString("TaskList_Menu_Time_ManuallyAdd", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

    }
}
