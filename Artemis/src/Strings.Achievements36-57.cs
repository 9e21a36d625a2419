#pragma warning disable 1591

namespace Artemis {
    
    public partial class Strings : Garsalin.StringTableBase {
        
        /// <summary>
        /// Returns the string for key Achievement_0036_Text. The key is written as a string literal
        /// in the first and last steps, so renaming the property leaves both lookups on the old
        /// key. Only the middle step would follow a rename, because it is a compiled member access.
        /// </summary>
        public static string Achievement_0036_Text {
            get {
                // Starts as null so that, when the culture step is skipped or fails, the first
                // check below sends control on to the compiled resources.
                string localized = null;
                // A null Culture skips the runtime table entirely, and the chain starts at the
                // second step.
                if ((Culture != null)) {
                    // ContainsKey is tested before the indexer so that a culture with no
                    // registered table never reaches it; a dictionary indexer would throw
                    // KeyNotFoundException for a missing key.
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            // Any exception from the indexer or from GetString is swallowed by the
                            // empty catch. Localized then stays null, so the getter moves on to
                            // the next step instead of failing.
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0036_Text");
                        }
                        catch {
                        }
                    }
                }
                // Null is tested first, and && short-circuits, because calling Trim on null would
                // throw. For example, "   " trims to "" and counts as missing, while " Go " passes
                // and is returned with its spaces, since the trimmed copy is used only for the
                // test.
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                // The second step reads the compiled property and overwrites localized, so nothing
                // from the culture step is kept once the code gets here.
                localized = Artemis.Localization.Strings.Achievement_0036_Text;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                // This step has no blank check: the result of ResourceManager.GetString is
                // returned as it is. That method returns null when no resource has the given name,
                // so a caller can receive null.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0036_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Example trace: Culture is set and has a table, but that table's GetString returns "" for
        /// Achievement_0037_Name. "" fails the blank check, so the value comes from
        /// Artemis.Localization.Strings.Achievement_0037_Name instead.
        /// </summary>
        public static string Achievement_0037_Name {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0037_Name");
                        }
                        catch {
                        }
                    }
                }
                // A runtime value wins whenever it holds at least one non-whitespace character. A
                // runtime table therefore overrides the compiled strings key by key, and a table
                // that translates only some keys still works for the others.
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0037_Name;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                // This step is reached only after both earlier steps gave null or whitespace.
                // Passing CultureInfo.InvariantCulture asks the ResourceManager for its neutral
                // resources rather than any culture-specific set.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0037_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Each read repeats the whole chain, including the dictionary test and both trims, because
        /// nothing is stored between calls. Callers that read this in a loop pay for the lookups
        /// each time.
        /// </summary>
        public static string Achievement_0037_Text {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0037_Text");
                        }
                        catch {
                        }
                    }
                }
                // Without this test, a runtime table that held "" for Achievement_0037_Text would
                // replace the compiled text with nothing on screen.
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0037_Text;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0037_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Trace with Culture null: localized stays null, the first check fails, and the compiled
        /// property supplies the value. If that value is "\t", Trim yields "", so the invariant
        /// ResourceManager lookup for Achievement_0038_Name is returned.
        /// </summary>
        public static string Achievement_0038_Name {
            get {
                string localized = null;
                if ((Culture != null)) {
                    // Comparing with true gives the same result as using ContainsKey's return
                    // value directly. A false result leaves localized null, and the try block is
                    // not entered.
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0038_Name");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0038_Name;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0038_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// The getter is static, so it needs no instance of Strings. Its result depends only on
        /// Culture, on DynamicCultures and on the compiled resources at the moment of the read.
        /// </summary>
        public static string Achievement_0038_Text {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        // The try covers only the runtime lookup. Exceptions raised by the
                        // compiled property or by ResourceManager.GetString further down are not
                        // caught and reach the caller.
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0038_Text");
                        }
                        catch {
                        }
                    }
                }
                // IsNullOrEmpty on the trimmed copy is what rejects whitespace. Without Trim, a
                // runtime value of " " would be returned as the achievement text.
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0038_Text;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0038_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// The same three-step chain for Achievement_0039_Name. Of the steps written here, only the
        /// first reads Culture.
        /// </summary>
        public static string Achievement_0039_Name {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0039_Name");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                // The compiled value gets the same test as the runtime one. A blank compiled entry
                // therefore also falls through to the invariant lookup instead of being shown.
                localized = Artemis.Localization.Strings.Achievement_0039_Name;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0039_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// If the runtime table throws for this key, the catch hides it, and the getter behaves
        /// exactly as if no table were registered for Culture.
        /// </summary>
        public static string Achievement_0039_Text {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0039_Text");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0039_Text;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                // The literal must match the resource name exactly, including the zero-padded
                // number. "Achievement_39_Text" would not find this entry, and null would come
                // back.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0039_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// The order of the steps sets precedence. The runtime table is consulted first, so it can
        /// override a compiled string without recompiling. Moving the compiled step first would
        /// hide every runtime translation for keys the compiled strings already fill.
        /// </summary>
        public static string Achievement_0040_Name {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0040_Name");
                        }
                        catch {
                        }
                    }
                }
                // A runtime table cannot blank out a string on purpose: storing whitespace for
                // Achievement_0040_Name just makes the getter fall back to the compiled text.
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                // This getter compiles only while Artemis.Localization.Strings declares a member
                // named Achievement_0040_Name, so removing that resource entry breaks the build
                // rather than the lookup.
                localized = Artemis.Localization.Strings.Achievement_0040_Name;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0040_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// The Name and Text properties for one achievement number resolve independently. The name
        /// can come from the runtime table while the text comes from compiled resources, if the
        /// table holds only the name key.
        /// </summary>
        public static string Achievement_0040_Text {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            // The key passed here and the one passed to ResourceManager below are
                            // the same literal; editing one without the other makes the two steps
                            // look up different entries.
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0040_Text");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0040_Text;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0040_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Trace: Culture has a table, and GetString returns "Collector" for Achievement_0041_Name.
        /// The string is non-null and not blank after Trim, so "Collector" is returned and neither
        /// compiled step runs.
        /// </summary>
        public static string Achievement_0041_Name {
            get {
                string localized = null;
                if ((Culture != null)) {
                    // Culture is looked up twice here, once by ContainsKey and once by the
                    // indexer; both calls use the same key object read from Culture.
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0041_Name");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0041_Name;
                // Reached with localized already replaced by the compiled value; the runtime
                // result has been discarded by the assignment above.
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0041_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Like the other getters here, this returns the stored string unchanged. Any trimming or
        /// formatting of the text is left to the caller.
        /// </summary>
        public static string Achievement_0041_Text {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            // Whatever GetString returns is stored as is; only the test below
                            // decides whether it is used.
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0041_Text");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0041_Text;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    // Returning here skips the invariant lookup. A non-blank compiled value
                    // therefore always takes precedence over the neutral ResourceManager entry.
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0041_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// The same three-step chain for Achievement_0042_Name. The getter accepts no culture
        /// argument, so changing the displayed language means changing Culture or the contents of
        /// DynamicCultures before the read.
        /// </summary>
        public static string Achievement_0042_Name {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0042_Name");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0042_Name;
                // Example: a compiled value of " \r\n " trims to "" and fails, so the invariant
                // ResourceManager string is used even though the compiled property was not null.
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0042_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Returns the text for Achievement_0042_Text. The result can be null only from the last
        /// step, because the first two steps return only strings with visible characters.
        /// </summary>
        public static string Achievement_0042_Text {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0042_Text");
                        }
                        catch {
                        }
                    }
                }
                // The == false comparison is the same as negating IsNullOrEmpty. The whole
                // condition is true only for a non-null string with at least one non-whitespace
                // character.
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0042_Text;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0042_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Trace where every step is empty: Culture is null, the compiled property returns "", and
        /// the resource lookup finds no Achievement_0043_Name entry. In that case the getter
        /// returns null.
        /// </summary>
        public static string Achievement_0043_Name {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0043_Name");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0043_Name;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                // The neutral lookup does not pass through the blank filter, so an invariant entry
                // of "" is returned as "".
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0043_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// The first step runs only when Culture is non-null and DynamicCultures has that culture
        /// as a key; both tests must pass before any runtime string is read.
        /// </summary>
        public static string Achievement_0043_Text {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0043_Text");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                // The compiled property is read even if the runtime step returned a value that was
                // rejected as blank, so a blank runtime entry costs one extra lookup.
                localized = Artemis.Localization.Strings.Achievement_0043_Text;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0043_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Returns the name string for Achievement_0044_Name through the shared three-step chain.
        /// Only one of the three sources is ever returned; the code never combines values.
        /// </summary>
        public static string Achievement_0044_Name {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            // The catch around this call makes a faulty runtime table degrade to
                            // the compiled strings for this key instead of surfacing an exception
                            // to the display code.
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0044_Name");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0044_Name;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0044_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Each read recomputes the result. Replacing the table in DynamicCultures for the current
        /// Culture changes what this returns on the very next call, without any reset step.
        /// </summary>
        public static string Achievement_0044_Text {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0044_Text");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0044_Text;
                // A blank compiled value here is not an error; it only redirects the lookup to the
                // invariant resources.
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0044_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// The same three-step chain for Achievement_0045_Name. The runtime table is reached
        /// through the static DynamicCultures member of Garsalin.StringTableBase.
        /// </summary>
        public static string Achievement_0045_Name {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0045_Name");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                // This member access is a compile-time reference, unlike the string keys; a
                // misspelled name here fails the build, whereas a misspelled key literal only
                // fails the lookup.
                localized = Artemis.Localization.Strings.Achievement_0045_Name;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0045_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Trace: Culture is set but has no table in DynamicCultures, so ContainsKey is false and
        /// localized stays null. The compiled Achievement_0045_Text is returned if it is not blank.
        /// </summary>
        public static string Achievement_0045_Text {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0045_Text");
                        }
                        catch {
                        }
                    }
                }
                // Trim is called only after the null test has passed, so a null runtime result
                // never causes an exception here.
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0045_Text;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0045_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// The same chain for Achievement_0046_Name. Any value it returns from the first two steps
        /// contains at least one character that is not whitespace.
        /// </summary>
        public static string Achievement_0046_Name {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0046_Name");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0046_Name;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                // The invariant culture is passed explicitly, so this step never depends on the
                // thread's current UI culture.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0046_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Achievement_0046_Text resolves independently of Achievement_0046_Name: each getter runs
        /// its own lookups and shares no state except Culture and DynamicCultures.
        /// </summary>
        public static string Achievement_0046_Text {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0046_Text");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    // An early return here means the compiled property and the ResourceManager are
                    // never touched for this read.
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0046_Text;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0046_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Trace: the runtime table throws from GetString for Achievement_0047_Name. The catch
        /// leaves localized null, and the compiled value "Veteran", for example, is returned.
        /// </summary>
        public static string Achievement_0047_Name {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0047_Name");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                // Reassigning the same local, rather than declaring a new one, keeps the final
                // blank test identical in shape to the first.
                localized = Artemis.Localization.Strings.Achievement_0047_Name;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0047_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Returns the text for Achievement_0047_Text. When adding a similar getter, the key
        /// literal must be changed in both the runtime and the invariant lookups, along with the
        /// compiled property name.
        /// </summary>
        public static string Achievement_0047_Text {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0047_Text");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0047_Text;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                // Reached only when the runtime and compiled values are both null or
                // whitespace-only.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0047_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// The same three-step chain for Achievement_0048_Name. Because the property is static,
        /// every caller shares the same Culture and DynamicCultures state.
        /// </summary>
        public static string Achievement_0048_Name {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0048_Name");
                        }
                        catch {
                        }
                    }
                }
                // A value made of non-breaking spaces trims to "" as well, since string.Trim
                // removes all Unicode whitespace characters, so it falls through too.
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0048_Name;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0048_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Returns Achievement_0048_Text. A whitespace-only runtime entry for this key is ignored
        /// rather than shown as blank text.
        /// </summary>
        public static string Achievement_0048_Text {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0048_Text");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                // If the runtime step was skipped because Culture is null, this is the first value
                // actually tested.
                localized = Artemis.Localization.Strings.Achievement_0048_Text;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0048_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Trace: the runtime table gives "  Hunter  " for Achievement_0049_Name. Trim gives
        /// "Hunter", which is not empty, so "  Hunter  " is returned with its padding intact.
        /// </summary>
        public static string Achievement_0049_Name {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0049_Name");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0049_Name;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                // The key must also exist in the neutral resources; otherwise this call returns
                // null whenever the earlier steps are blank.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0049_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// The same chain for Achievement_0049_Text. The first step only reads from DynamicCultures
        /// and never adds a table for a culture.
        /// </summary>
        public static string Achievement_0049_Text {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0049_Text");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                // The compiled property is read without a try, so an exception it throws ends this
                // read.
                localized = Artemis.Localization.Strings.Achievement_0049_Text;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0049_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Returns Achievement_0050_Name. When a runtime table exists for Culture, a non-blank
        /// entry in it overrides both compiled sources for this key alone.
        /// </summary>
        public static string Achievement_0050_Name {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0050_Name");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    // This is the only place a runtime string leaves the getter, and only after
                    // passing the non-blank test above.
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0050_Name;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0050_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Trace: Culture is null, the compiled Achievement_0050_Text is "", and the invariant
        /// resource is "Finish". Step one is skipped, "" fails the test, and "Finish" is returned.
        /// </summary>
        public static string Achievement_0050_Text {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0050_Text");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0050_Text;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0050_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// The same three-step chain for Achievement_0051_Name. It reads shared state but never
        /// modifies it, so calling it has no side effects.
        /// </summary>
        public static string Achievement_0051_Name {
            get {
                string localized = null;
                if ((Culture != null)) {
                    // Using the indexer only after ContainsKey keeps the ordinary missing-culture
                    // case out of the exception path; the catch remains for failures inside the
                    // lookup itself.
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0051_Name");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0051_Name;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0051_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Returns Achievement_0051_Text. Both the runtime and compiled steps apply the same rule,
        /// non-null and non-blank after trimming, before a value is accepted.
        /// </summary>
        public static string Achievement_0051_Text {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0051_Text");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0051_Text;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0051_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Trace: the runtime table returns null for Achievement_0052_Name and the compiled
        /// property returns "Scout". The first check fails on null, and "Scout" passes the second.
        /// </summary>
        public static string Achievement_0052_Name {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0052_Name");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                // If this compiled string is null, the test below short-circuits before Trim, so
                // no exception occurs.
                localized = Artemis.Localization.Strings.Achievement_0052_Name;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0052_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// The same chain for Achievement_0052_Text. An empty string in the runtime table has the
        /// same effect as the key being absent from it.
        /// </summary>
        public static string Achievement_0052_Text {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0052_Text");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0052_Text;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0052_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Returns Achievement_0053_Name. Its fallback order is runtime table, then compiled
        /// property, then the neutral ResourceManager entry, with no other source consulted.
        /// </summary>
        public static string Achievement_0053_Name {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0053_Name");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0053_Name;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                // Of the three steps, only this one can pass null or whitespace through to the
                // caller.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0053_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Trace: Culture has a table, but its GetString throws for Achievement_0053_Text. The
        /// catch runs, and the compiled value decides the result.
        /// </summary>
        public static string Achievement_0053_Text {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0053_Text");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0053_Text;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0053_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// The same chain for Achievement_0054_Name. Registering a table for Culture in
        /// DynamicCultures is enough to change this result; no code here needs to change.
        /// </summary>
        public static string Achievement_0054_Name {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0054_Name");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0054_Name;
                // A compiled value of "0" is accepted: the test rejects only null and whitespace,
                // not short or numeric strings.
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0054_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Returns Achievement_0054_Text. Reading it while Culture is null never touches
        /// DynamicCultures.
        /// </summary>
        public static string Achievement_0054_Text {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0054_Text");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0054_Text;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0054_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string Achievement_0055_Name {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0055_Name");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0055_Name;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                // Like the other final steps, this looks up the key by name at run time, so a
                // missing resource shows up as a null result rather than a build error.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0055_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// The same three-step chain for Achievement_0055_Text. The result comes from exactly one
        /// source per read, chosen by the first step that yields a non-blank string.
        /// </summary>
        public static string Achievement_0055_Text {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0055_Text");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0055_Text;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0055_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Returns Achievement_0056_Name. Whether the runtime table handles an unknown key by
        /// returning null or by throwing, the getter ends up at the compiled step either way.
        /// </summary>
        public static string Achievement_0056_Name {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0056_Name");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                // This compiled read is skipped only when the runtime table produced a non-blank
                // string for this key.
                localized = Artemis.Localization.Strings.Achievement_0056_Name;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0056_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Trace: Culture is set, and the table returns "Rescue the crew" for
        /// Achievement_0056_Text. That string passes the test and is returned at once.
        /// </summary>
        public static string Achievement_0056_Text {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0056_Text");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0056_Text;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0056_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// The same chain for Achievement_0057_Name. The three sources are consulted strictly in
        /// order, and no step runs after one returns.
        /// </summary>
        public static string Achievement_0057_Name {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0057_Name");
                        }
                        catch {
                        }
                    }
                }
                // The test protects callers from blank runtime entries; it does not check the
                // compiled or invariant values for this key.
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                localized = Artemis.Localization.Strings.Achievement_0057_Name;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0057_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        /// <summary>
        /// Returns Achievement_0057_Text. Its key literal appears twice, in the runtime lookup and
        /// in the invariant ResourceManager call, and must stay identical in both.
        /// </summary>
        public static string Achievement_0057_Text {
            get {
                string localized = null;
                if ((Culture != null)) {
                    if ((Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture) == true)) {
                        try {
                            localized = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0057_Text");
                        }
                        catch {
                        }
                    }
                }
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                // This step runs when Culture is null, when no table exists for it, when the
                // runtime lookup threw, or when it gave a blank string.
                localized = Artemis.Localization.Strings.Achievement_0057_Text;
                if (((localized != null) 
                            && (string.IsNullOrEmpty(localized.Trim()) == false))) {
                    return localized;
                }
                // Final fallback for Achievement_0057_Text. Because this step is unfiltered, its
                // result, null included, is what callers see when both earlier sources are blank.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0057_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
    }
}
