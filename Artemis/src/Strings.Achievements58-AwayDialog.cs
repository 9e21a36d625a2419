#pragma warning disable 1591

namespace Artemis {
    
    
    public partial class Strings : Garsalin.StringTableBase {
        /// <summary>
        /// Nothing is cached, so each read repeats every lookup against whatever Culture and
        /// DynamicCultures hold at that moment, and a culture switch shows up on the next read.
        /// </summary>
        public static string Achievement_0058_Name {
            get {
                // assigned stays null unless the dynamic lookup produces something, and that null
                // is what lets a skipped or failed first step fall through to the blank test
                // below.
                string assigned = null;
                // With a null Culture the dynamic source is skipped entirely. For example, before
                // any culture is set, the result comes from Localization.Strings or from the
                // invariant resource.
                if ((Culture != null)) {
                    // ContainsKey guards the indexer, so a culture with no dynamic entry falls
                    // through to the compiled value without the indexer ever being asked for it.
                    if (DynamicCultures.ContainsKey(Culture)) {
                        // The empty catch absorbs any exception from the indexer or from
                        // GetString. assigned then stays null and the fallback below supplies the
                        // text instead of the exception reaching the caller.
                        try {
                            // The key literal must match the name the dynamic table uses. If the
                            // property is renamed but this string is not, the dynamic translation
                            // quietly stops being found and the fallback is used.
                            assigned = DynamicCultures[Culture].GetString("Achievement_0058_Name");
                        }
                        catch {
                        }
                    }
                }
                // The && short-circuits, so Trim runs only on a non-null value. For example, "  "
                // trims to "" and is rejected, while " Name " passes and is returned with its
                // spaces intact.
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                // The second tier is a member access rather than a string key, so a name mismatch
                // here fails at compile time, unlike the two literal keys used by the dynamic and
                // invariant lookups.
                assigned = Localization.Strings.Achievement_0058_Name;
                // The same blank test as the first tier applies, so an empty compiled entry still
                // defers to the invariant resource.
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                // The last resort asks the ResourceManager for InvariantCulture, ignoring Culture.
                // Its result skips the blank test, so it can come back blank.
                // ResourceManager.GetString returns null when no resource of that name exists.
                return Localization.Strings.ResourceManager.GetString("Achievement_0058_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves key "Achievement_0058_Text" the same way. For example, if the dynamic table
        /// returns "\t", Trim yields "" and the Localization.Strings value is used instead.
        /// </summary>
        public static string Achievement_0058_Text {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("Achievement_0058_Text");
                        }
                        catch {
                        }
                    }
                }
                // A non-blank translation is returned exactly as stored, because only the test
                // uses the trimmed copy, not the return.
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.Achievement_0058_Text;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("Achievement_0058_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Key "Achievement_0059_Name" appears twice as a literal, once in the dynamic lookup and
        /// once in the invariant lookup. Both literals must change together with the property name
        /// so that all three tiers stay on one entry.
        /// </summary>
        public static string Achievement_0059_Name {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            // If GetString throws for this key, the catch leaves assigned null and
                            // the compiled Localization.Strings value is the one returned,
                            // provided it is not blank.
                            assigned = DynamicCultures[Culture].GetString("Achievement_0059_Name");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.Achievement_0059_Name;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("Achievement_0059_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "Achievement_0059_Text". With Culture null, neither ContainsKey nor GetString
        /// runs, and the value comes from Localization.Strings, or from the invariant resource if
        /// that is blank.
        /// </summary>
        public static string Achievement_0059_Text {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("Achievement_0059_Text");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.Achievement_0059_Text;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                // This line is reached only when both earlier values were null or blank. The
                // invariant string is returned unchecked, so a blank resource reaches callers as
                // blank.
                return Localization.Strings.ResourceManager.GetString("Achievement_0059_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "Achievement_0060_Name". A non-blank dynamic translation takes precedence over
        /// the compiled Localization.Strings value, so the dynamic table can override shipped text
        /// one key at a time.
        /// </summary>
        public static string Achievement_0060_Name {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    // A Culture with no DynamicCultures entry goes straight to the compiled value,
                    // and the try block never runs.
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("Achievement_0060_Name");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.Achievement_0060_Name;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("Achievement_0060_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "Achievement_0060_Text". Two reads in a row each repeat the ContainsKey,
        /// GetString and property lookups, so they can return different text if Culture changed in
        /// between.
        /// </summary>
        public static string Achievement_0060_Text {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("Achievement_0060_Text");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                // Trace: the dynamic step gives null, Localization.Strings gives "", and the
                // invariant resource holds text. The blank test here rejects "", so the invariant
                // text is returned.
                assigned = Localization.Strings.Achievement_0060_Text;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("Achievement_0060_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "Achievement_0061_Name". The result can be null when both earlier tiers come up
        /// blank and the invariant resources lack the key, because ResourceManager.GetString
        /// returns null in that case.
        /// </summary>
        public static string Achievement_0061_Name {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            // The indexer and GetString share one try, so an exception from either
                            // one ends the dynamic step with assigned still null.
                            assigned = DynamicCultures[Culture].GetString("Achievement_0061_Name");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.Achievement_0061_Name;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("Achievement_0061_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "Achievement_0061_Text". Culture is read up to three times rather than copied
        /// once, so the null test, ContainsKey and the indexer each see its value at the moment of
        /// reading.
        /// </summary>
        public static string Achievement_0061_Text {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("Achievement_0061_Text");
                        }
                        catch {
                        }
                    }
                }
                // Whitespace-only dynamic text such as " \r\n" counts as absent here, and the
                // compiled value is tried next.
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.Achievement_0061_Text;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("Achievement_0061_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "Achievement_Category_1". A non-blank string from the DynamicCultures entry for
        /// Culture wins; otherwise the same-named Localization.Strings property is used, and after
        /// that the invariant resource.
        /// </summary>
        public static string Achievement_Category_1 {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("Achievement_Category_1");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                // The compiled property is read only after the dynamic step has produced nothing
                // usable, so it is not evaluated at all when a translation is found.
                assigned = Localization.Strings.Achievement_Category_1;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("Achievement_Category_1", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "Achievement_Category_2". Both earlier tiers pass the same non-blank test and
        /// only the invariant result skips it, so the three tiers differ in what they may return.
        /// </summary>
        public static string Achievement_Category_2 {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("Achievement_Category_2");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.Achievement_Category_2;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("Achievement_Category_2", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "Achievement_Category_3". For example, when the dynamic entry returns "X", the
        /// first blank test passes and the getter returns "X" without reading Localization.Strings
        /// at all.
        /// </summary>
        public static string Achievement_Category_3 {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("Achievement_Category_3");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.Achievement_Category_3;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("Achievement_Category_3", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "Achievement_Category_4". When ContainsKey is false for the current Culture, no
        /// dynamic attempt is made, and the getter acts as a wrapper over Localization.Strings with
        /// an invariant fallback.
        /// </summary>
        public static string Achievement_Category_4 {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("Achievement_Category_4");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                // Overwriting assigned here discards a rejected dynamic value, so a blank
                // translation never leaks into the result.
                assigned = Localization.Strings.Achievement_Category_4;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("Achievement_Category_4", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "Achievement_Category_5". Trace: the dynamic GetString throws and the compiled
        /// value is "   ". The catch and then the blank test pass the request on, and the invariant
        /// resource is returned.
        /// </summary>
        public static string Achievement_Category_5 {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("Achievement_Category_5");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.Achievement_Category_5;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                // InvariantCulture ties this lookup to the neutral resources, whatever Culture or
                // the thread's UI culture is set to.
                return Localization.Strings.ResourceManager.GetString("Achievement_Category_5", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "Achievement_Category_6". The third tier runs only when the first two tiers are
        /// both null or whitespace.
        /// </summary>
        public static string Achievement_Category_6 {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("Achievement_Category_6");
                        }
                        catch {
                        }
                    }
                }
                // When this test passes, the compiled and invariant tiers are never read, so their
                // contents do not matter for cultures that have a usable dynamic entry.
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.Achievement_Category_6;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("Achievement_Category_6", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "Achievement_Points". The literal passed to GetString and the one passed to
        /// ResourceManager must stay equal. A typo in only one of them makes that tier miss while
        /// the others keep working.
        /// </summary>
        public static string Achievement_Points {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("Achievement_Points");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                // If the dynamic step rejected its value, this assignment replaces it, and the
                // test below judges only the compiled string.
                assigned = Localization.Strings.Achievement_Points;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("Achievement_Points", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "AchievementScoresDialog_Awarded". The try covers only the dynamic step, so an
        /// exception thrown by the Localization.Strings property or by the ResourceManager call
        /// reaches the caller.
        /// </summary>
        public static string AchievementScoresDialog_Awarded {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("AchievementScoresDialog_Awarded");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.AchievementScoresDialog_Awarded;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("AchievementScoresDialog_Awarded", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "AchievementScoresDialog_Caption". With Culture null the getter never touches
        /// DynamicCultures, so that member is not consulted for this property until a culture is
        /// set.
        /// </summary>
        public static string AchievementScoresDialog_Caption {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("AchievementScoresDialog_Caption");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.AchievementScoresDialog_Caption;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("AchievementScoresDialog_Caption", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "AchievementScoresDialog_CategoryPoints". No formatting or substitution happens
        /// here; the caller receives the stored resource text unchanged and does any further
        /// processing itself.
        /// </summary>
        public static string AchievementScoresDialog_CategoryPoints {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("AchievementScoresDialog_CategoryPoints");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.AchievementScoresDialog_CategoryPoints;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("AchievementScoresDialog_CategoryPoints", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "AchievementScoresDialog_Unawarded". Trace: Culture is set but has no
        /// DynamicCultures entry, so the try is skipped and assigned stays null. That fails the
        /// first test, and the non-blank Localization.Strings value is returned.
        /// </summary>
        public static string AchievementScoresDialog_Unawarded {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("AchievementScoresDialog_Unawarded");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.AchievementScoresDialog_Unawarded;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("AchievementScoresDialog_Unawarded", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "Aggregate_TotalDurationLabel" through the dynamic table for Culture, then the
        /// compiled property, then the invariant resource, stopping at the first non-blank value.
        /// </summary>
        public static string Aggregate_TotalDurationLabel {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("Aggregate_TotalDurationLabel");
                        }
                        catch {
                        }
                    }
                }
                // A null GetString result and an empty one are treated alike here; both move on to
                // the compiled value.
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.Aggregate_TotalDurationLabel;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("Aggregate_TotalDurationLabel", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "AggregateDialog_CreateCaption". A culture whose dynamic table omits this key
        /// still gets text, because an absent or failed lookup leaves assigned null and the
        /// compiled value follows.
        /// </summary>
        public static string AggregateDialog_CreateCaption {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("AggregateDialog_CreateCaption");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.AggregateDialog_CreateCaption;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("AggregateDialog_CreateCaption", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "AggregateDialog_ModifyCaption". The dynamic step can only add or override
        /// text, never remove it: a blank dynamic value cannot hide a non-blank compiled one.
        /// </summary>
        public static string AggregateDialog_ModifyCaption {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("AggregateDialog_ModifyCaption");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                // The same-named compiled property ties this tier to the property name at compile
                // time, while the dynamic and invariant tiers depend on the
                // "AggregateDialog_ModifyCaption" literal.
                assigned = Localization.Strings.AggregateDialog_ModifyCaption;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("AggregateDialog_ModifyCaption", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "AggregateOperation_Average". For example, with dynamic text "  " and compiled
        /// text "Avg", the first test rejects the spaces and "Avg" is returned.
        /// </summary>
        public static string AggregateOperation_Average {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("AggregateOperation_Average");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.AggregateOperation_Average;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("AggregateOperation_Average", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "AggregateOperation_AverageNumeric", a separate key from the plain Average one.
        /// Each has its own entries in all three tiers, and neither falls back to the other.
        /// </summary>
        public static string AggregateOperation_AverageNumeric {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("AggregateOperation_AverageNumeric");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.AggregateOperation_AverageNumeric;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("AggregateOperation_AverageNumeric", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "AggregateOperation_Count". Nothing is written back to any source, so a
        /// fallback taken on one read is decided again on the next.
        /// </summary>
        public static string AggregateOperation_Count {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("AggregateOperation_Count");
                        }
                        catch {
                        }
                    }
                }
                // Returning here skips the compiled and invariant lookups, so a dynamic value is
                // the only tier read on the common path once a translation exists.
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.AggregateOperation_Count;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("AggregateOperation_Count", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "AggregateOperation_CountDistinctValues". The key is matched exactly in the
        /// dynamic and invariant lookups, so a key differing only in spelling or case in a dynamic
        /// table is not found by this literal.
        /// </summary>
        public static string AggregateOperation_CountDistinctValues {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("AggregateOperation_CountDistinctValues");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.AggregateOperation_CountDistinctValues;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("AggregateOperation_CountDistinctValues", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "AggregateOperation_CountValues" in the same order. The caller gets null only
        /// when the invariant ResourceManager call itself returns null.
        /// </summary>
        public static string AggregateOperation_CountValues {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("AggregateOperation_CountValues");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.AggregateOperation_CountValues;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("AggregateOperation_CountValues", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "AggregateOperation_First". A dynamic GetString that returns text after a
        /// ContainsKey hit ends the getter at the first test, with no further lookups.
        /// </summary>
        public static string AggregateOperation_First {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("AggregateOperation_First");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                // Reached after a null Culture, a missing dynamic entry, a caught exception or a
                // blank dynamic value; all four cases arrive here with nothing usable in assigned.
                assigned = Localization.Strings.AggregateOperation_First;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("AggregateOperation_First", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "AggregateOperation_Last". The compiled tier is accepted only when it is
        /// non-blank, so a translation file holding an empty "AggregateOperation_Last" still yields
        /// the invariant text.
        /// </summary>
        public static string AggregateOperation_Last {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("AggregateOperation_Last");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.AggregateOperation_Last;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("AggregateOperation_Last", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "AggregateOperation_Maximum". When all three tiers hold text, the dynamic one
        /// wins, then the compiled one; the invariant text is seen only if both are blank.
        /// </summary>
        public static string AggregateOperation_Maximum {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("AggregateOperation_Maximum");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.AggregateOperation_Maximum;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("AggregateOperation_Maximum", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "AggregateOperation_MaximumNumeric". Its lookups are independent of the plain
        /// Maximum key, so a missing translation for one does not affect the other.
        /// </summary>
        public static string AggregateOperation_MaximumNumeric {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("AggregateOperation_MaximumNumeric");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.AggregateOperation_MaximumNumeric;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                // The invariant lookup passes an explicit culture, so its result is the same
                // whichever Culture is active when the getter runs.
                return Localization.Strings.ResourceManager.GetString("AggregateOperation_MaximumNumeric", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "AggregateOperation_Minimum". Trace with Culture null: the first test fails on
        /// null, the compiled value is checked, and the invariant resource is used only if that
        /// value is blank.
        /// </summary>
        public static string AggregateOperation_Minimum {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("AggregateOperation_Minimum");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.AggregateOperation_Minimum;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("AggregateOperation_Minimum", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "AggregateOperation_MinimumNumeric". An exception from DynamicCultures[Culture]
        /// is swallowed the same way as one from GetString, because both sit inside the try.
        /// </summary>
        public static string AggregateOperation_MinimumNumeric {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("AggregateOperation_MinimumNumeric");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.AggregateOperation_MinimumNumeric;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("AggregateOperation_MinimumNumeric", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "AggregateOperation_Sum". Trim is used only for the test, so a value of " Sum"
        /// returns with its leading space, while a value of only spaces is rejected.
        /// </summary>
        public static string AggregateOperation_Sum {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("AggregateOperation_Sum");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.AggregateOperation_Sum;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("AggregateOperation_Sum", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "AggregateOperation_SumNumeric". Renaming it requires updating the two literal
        /// keys and the Localization.Strings member together, or the tiers drift apart.
        /// </summary>
        public static string AggregateOperation_SumNumeric {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("AggregateOperation_SumNumeric");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                // This tier is skipped whenever the dynamic value passed, so changes to the
                // compiled text show only for cultures without a usable dynamic translation.
                assigned = Localization.Strings.AggregateOperation_SumNumeric;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("AggregateOperation_SumNumeric", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "AggregatesDialog_Caption". Each read repeats the dictionary check, GetString
        /// call and property read, with no memoised result.
        /// </summary>
        public static string AggregatesDialog_Caption {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("AggregatesDialog_Caption");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.AggregatesDialog_Caption;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("AggregatesDialog_Caption", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "AggregatesDialog_UserAssistance". Multi-line text is returned as stored; the
        /// blank test rejects it only if every character is whitespace.
        /// </summary>
        public static string AggregatesDialog_UserAssistance {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("AggregatesDialog_UserAssistance");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.AggregatesDialog_UserAssistance;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                // Reached with both earlier values null or blank; the result is passed through as
                // is, even if it too is null or blank.
                return Localization.Strings.ResourceManager.GetString("AggregatesDialog_UserAssistance", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "AwayDialog_AllowConflicts". A failed dynamic lookup does not stop the getter;
        /// it moves on to Localization.Strings and then to the invariant resource.
        /// </summary>
        public static string AwayDialog_AllowConflicts {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("AwayDialog_AllowConflicts");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.AwayDialog_AllowConflicts;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("AwayDialog_AllowConflicts", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "AwayDialog_ContinueTiming". For example, with Culture unset and the compiled
        /// value empty, the getter returns whatever the invariant ResourceManager holds under this
        /// key, or null if there is none.
        /// </summary>
        public static string AwayDialog_ContinueTiming {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("AwayDialog_ContinueTiming");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.AwayDialog_ContinueTiming;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("AwayDialog_ContinueTiming", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "AwayDialog_Discard". The same-named compiled property is read only when the
        /// dynamic step produced null or whitespace.
        /// </summary>
        public static string AwayDialog_Discard {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("AwayDialog_Discard");
                        }
                        catch {
                        }
                    }
                }
                // A non-blank dynamic value returns immediately, so its spacing and line breaks
                // reach the caller unchanged.
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.AwayDialog_Discard;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("AwayDialog_Discard", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "AwayDialog_Instructions". Only the first tier is shielded by try/catch; the
        /// compiled and invariant reads are not, so their exceptions propagate.
        /// </summary>
        public static string AwayDialog_Instructions {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("AwayDialog_Instructions");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                // The compiled value is judged by the same trimmed test, so text made only of line
                // breaks and spaces defers to the invariant resource.
                assigned = Localization.Strings.AwayDialog_Instructions;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                return Localization.Strings.ResourceManager.GetString("AwayDialog_Instructions", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Resolves "AwayDialog_Later" in the same order as every property here: the dynamic table
        /// for Culture, then Localization.Strings, then the invariant ResourceManager entry.
        /// </summary>
        public static string AwayDialog_Later {
            get {
                string assigned = null;
                if ((Culture != null)) {
                    if (DynamicCultures.ContainsKey(Culture)) {
                        try {
                            assigned = DynamicCultures[Culture].GetString("AwayDialog_Later");
                        }
                        catch {
                        }
                    }
                }
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                assigned = Localization.Strings.AwayDialog_Later;
                if (((assigned != null) 
                            && (string.IsNullOrEmpty(assigned.Trim()) == false))) {
                    return assigned;
                }
                // This is the last step of the chain, so no other source is consulted after the
                // invariant resource, whatever it returns.
                return Localization.Strings.ResourceManager.GetString("AwayDialog_Later", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
    }
}
