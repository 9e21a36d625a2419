/*
 * Exposes each achievement name and description string as a static read-only property that
 * resolves its text through a three-step fallback. When Culture is set and registered in the base
 * class's DynamicCultures table, the text is first read from that table by its key, and any
 * exception there is swallowed. If that gives null or whitespace-only text, the same-named
 * property of the compiled Artemis.Localization.Strings class is tried. If that is also blank, the
 * neutral resources are read through that class's ResourceManager with the invariant culture. The
 * properties keep no state of their own and cache nothing, so each read repeats the whole lookup
 * and sees the current Culture and table contents.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Reflection;

namespace Artemis
{
	/// <summary>
	/// Wrapper for the auto-generated strongly typed resource class. 
	/// </summary>
	public partial class Strings : Garsalin.StringTableBase
	{
        #region Static properties for string resources
        ///<summary>
        /// Looks up a localized string similar to MedalBar.
        ///</summary>
        public static string Achievement_0015_Name
        {
            // Every read runs the full lookup again, so a change to Culture or to the registered
            // dynamic tables takes effect on the next call.
            get 
            {
                // Starting at null makes the check below fail whenever the dynamic step is
                // skipped, which sends control on to the compiled resource.
                string res = null;
                // Culture is tested for null before ContainsKey sees it. ContainsKey then guards
                // the indexer in the next step against a culture that has no registered table.
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    // Any exception from the indexer or from GetString is discarded. Because the
                    // assignment never completes, res stays null and the lookup falls back.
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0015_Name"); } catch { }
                }
                // Whitespace-only text counts as missing. "  " trims to "" and is skipped, while "
                // MedalBar " passes and is returned untrimmed, spaces included.
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                // The namespace-qualified name is needed here. Inside this class an unqualified
                // Strings means this class itself, and reading its own property would recurse
                // without end.
                res = Artemis.Localization.Strings.Achievement_0015_Name;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                // This last step has no check. Whatever ResourceManager.GetString yields for the
                // invariant culture is returned, including null when the neutral resources lack
                // the key.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0015_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to This is a medal bar.
        ///</summary>
        public static string Achievement_0015_Text
        {
            // The key literal "Achievement_0015_Text" appears twice and must match the compiled
            // property name used between them. Otherwise the steps silently read different
            // entries.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0015_Text"); } catch { }
                }
                // A null result from the dynamic table and an exception end up alike here: both
                // leave res null, so the compiled text is tried.
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0015_Text;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0015_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to MedalSelector.
        ///</summary>
        public static string Achievement_0016_Name
        {
            // Example: Culture is registered and its table returns "\t" for this key. Trim gives
            // "", so the check fails. A non-blank compiled value is then returned instead.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0016_Name"); } catch { }
                }
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0016_Name;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                // Reaching this return means both earlier sources gave null or blank text for
                // Achievement_0016_Name.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0016_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to This is a medal selector.
        ///</summary>
        public static string Achievement_0016_Text
        {
            // When Culture is null, the dynamic table is not consulted at all, and the compiled
            // resource property is the first source tried.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0016_Text"); } catch { }
                }
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0016_Text;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                // Passing CultureInfo.InvariantCulture explicitly makes this step independent of
                // the thread's current UI culture. The resource manager reads its neutral
                // resources for the key.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0016_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to Slide Show.
        ///</summary>
        public static string Achievement_0017_Name
        {
            // A registered culture wins over the compiled resources only when its entry has at
            // least one non-whitespace character.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    // Because of the && short-circuit, the table is indexed only for a non-null
                    // Culture that ContainsKey has reported present.
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0017_Name"); } catch { }
                }
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0017_Name;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0017_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to .
        ///</summary>
        public static string Achievement_0017_Text
        {
            // If both the dynamic and the compiled text for this key are blank, the final
            // invariant lookup runs, and its result is what callers get, whether it has content or
            // not.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0017_Text"); } catch { }
                }
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0017_Text;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                // Callers may therefore receive an empty string or null from this property, so
                // code that displays it should not assume it has content.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0017_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to Image Caption.
        ///</summary>
        public static string Achievement_0018_Name
        {
            // Priority order is dynamic table, then compiled property, then invariant resources.
            // Each later source is consulted only when every earlier one gave null or blank text.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0018_Name"); } catch { }
                }
                // res != null is evaluated first, so Trim is never called on a null reference.
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0018_Name;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0018_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to This is an Image Caption/Label.
        ///</summary>
        public static string Achievement_0018_Text
        {
            // Example: Culture is set to a culture that is not in DynamicCultures. ContainsKey is
            // false, res stays null, and the compiled value for Achievement_0018_Text is the first
            // candidate.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0018_Text"); } catch { }
                }
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0018_Text;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                // The invariant culture is used here rather than Culture, so a registered dynamic
                // culture has no say in this last step.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0018_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to Preview Art.
        ///</summary>
        public static string Achievement_0019_Name
        {
            // The summary text shows one possible value; the string actually returned depends on
            // which of the three steps first yields non-blank text.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0019_Name"); } catch { }
                }
                // Trim is used only for the test. The value returned keeps any leading or trailing
                // whitespace it had in the dynamic table.
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0019_Name;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0019_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to This is Preview Art.
        ///</summary>
        public static string Achievement_0019_Text
        {
            // Adding a new string means copying this whole getter and changing the key in four
            // places: both literals and both references to the compiled property.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0019_Text"); } catch { }
                }
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                // The compiled property name is checked at build time, but the string keys are
                // not. A typo in a key still compiles and only shows up as a fallback at run time.
                res = Artemis.Localization.Strings.Achievement_0019_Text;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0019_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to Media.
        ///</summary>
        public static string Achievement_0020_Name
        {
            // Culture is read twice, once for ContainsKey and once for the indexer. Both reads
            // must refer to the same key for the table lookup to succeed.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0020_Name"); } catch { }
                }
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                // This value is reached when Culture is null, unregistered, the table threw, or
                // its text was blank.
                res = Artemis.Localization.Strings.Achievement_0020_Name;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0020_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to This is Media.
        ///</summary>
        public static string Achievement_0020_Text
        {
            // Example: the dynamic text is "Ceci est un média". It is non-blank, so it is returned
            // at once, and neither compiled source is read.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0020_Text"); } catch { }
                }
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0020_Text;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                // Only this step can hand a blank or null string to the caller, since the two
                // earlier returns both require non-blank text.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0020_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to Media Caption.
        ///</summary>
        public static string Achievement_0021_Name
        {
            // The property is static and has no setter. Localized text is changed by altering
            // Culture, the dynamic tables or the resources, not by assignment here.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    // The catch has no filter, so errors of any type from the dynamic table are
                    // suppressed and never reach the caller.
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0021_Name"); } catch { }
                }
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0021_Name;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0021_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to This is a Media Caption/Label.
        ///</summary>
        public static string Achievement_0021_Text
        {
            // Same fallback chain as the neighbouring getters, keyed on "Achievement_0021_Text".
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0021_Text"); } catch { }
                }
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0021_Text;
                // Example: the compiled property returns " ". Trim gives "", so the check fails,
                // and the invariant resources are read by key.
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0021_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to Media Binder.
        ///</summary>
        public static string Achievement_0022_Name
        {
            // The dynamic table is tried before the compiled resources, so a registered culture
            // can override built-in text for this key.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0022_Name"); } catch { }
                }
                // An empty string from the dynamic table is treated exactly like a missing entry.
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0022_Name;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0022_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to This is a Media Binder.
        ///</summary>
        public static string Achievement_0022_Text
        {
            // Nothing here writes to shared state. Concurrent reads only read Culture and the
            // tables, but they see whatever those hold at the moment of each read.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0022_Text"); } catch { }
                }
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                // Referenced by full name so that it resolves to the compiled resource class, not
                // to this partial class with the same simple name.
                res = Artemis.Localization.Strings.Achievement_0022_Text;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0022_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to Media Controls.
        ///</summary>
        public static string Achievement_0023_Name
        {
            // Example: Culture is null and the compiled text is "Media Controls". The dynamic step
            // is skipped, the compiled check passes, and "Media Controls" is returned.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0023_Name"); } catch { }
                }
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0023_Name;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                // This step can differ from the compiled property's result, because it always asks
                // for the invariant culture by name.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0023_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to This is a Media Control.
        ///</summary>
        public static string Achievement_0023_Text
        {
            // When an exception is swallowed in the dynamic step, no trace of it reaches the
            // caller, who only sees fallback text.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0023_Text"); } catch { }
                }
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0023_Text;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                // The result of this call is not trimmed or tested, unlike the two earlier
                // sources.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0023_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to Timestamp.
        ///</summary>
        public static string Achievement_0024_Name
        {
            // Each of the three sources is keyed on "Achievement_0024_Name". Keeping them
            // identical keeps all three steps on the same entry.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0024_Name"); } catch { }
                }
                // The check requires at least one non-whitespace character. "Timestamp" passes, ""
                // and "\r\n" do not.
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0024_Name;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0024_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to This is a Timestamp.
        ///</summary>
        public static string Achievement_0024_Text
        {
            // When the table for Culture has no entry for this key and its GetString returns null,
            // control passes to the compiled property just as if Culture were unset.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0024_Text"); } catch { }
                }
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0024_Text;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                // Reached only after both the dynamic and the compiled text are null or
                // whitespace.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0024_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to Timestamp Binder.
        ///</summary>
        public static string Achievement_0025_Name
        {
            // Reading this property costs up to three lookups. A caller that reads it repeatedly
            // in a loop repeats all of them each time.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0025_Name"); } catch { }
                }
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0025_Name;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                // ResourceManager belongs to the compiled resource class. This getter relies on it
                // being available whenever the earlier steps fail.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0025_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to This is a Timestamp Binder.
        ///</summary>
        public static string Achievement_0025_Text
        {
            // Example: the dynamic GetString throws. res stays null, the compiled value "This is a
            // Timestamp Binder" is non-blank, and it is returned.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0025_Text"); } catch { }
                }
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0025_Text;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                // The invariant lookup here does not depend on Culture at all.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0025_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to Clip Properties.
        ///</summary>
        public static string Achievement_0026_Name
        {
            // A non-null but unregistered Culture behaves the same as a null one: only the
            // compiled and invariant sources are used.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0026_Name"); } catch { }
                }
                // The same whitespace rule applies to each source, so a translator cannot
                // deliberately return a blank name through the dynamic table; it would be
                // replaced.
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0026_Name;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0026_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to This shows misc. info on clip audio and video techinal info such as frame dimensions etc.
        ///</summary>
        public static string Achievement_0026_Text
        {
            // Long descriptive text follows the same path as short names, and no truncation or
            // formatting is applied to any source.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0026_Text"); } catch { }
                }
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0026_Text;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                // If the neutral resources hold text for this key, it is returned even when it
                // equals the compiled text already rejected as blank.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0026_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to Clip to Channel.
        ///</summary>
        public static string Achievement_0027_Name
        {
            // Keys follow the pattern Achievement_NNNN_Name or _Text. Each getter hard-codes its
            // own key rather than building it.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0027_Name"); } catch { }
                }
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0027_Name;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                // Both earlier sources were blank for Achievement_0027_Name when this line runs.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0027_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to .
        ///</summary>
        public static string Achievement_0027_Text
        {
            // If this key's text is empty in every source, every read runs all three steps and
            // returns the invariant result, which callers must be ready to find empty or null.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0027_Text"); } catch { }
                }
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0027_Text;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                // No default text is supplied when all sources are blank. The caller receives
                // exactly what the resource manager returns.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0027_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to Directory Selector.
        ///</summary>
        public static string Achievement_0028_Name
        {
            // For a registered culture, its table's non-blank entry is returned, and the compiled
            // resources are not read.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0028_Name"); } catch { }
                }
                // The dynamic result is returned as found, with no trimming or other
                // normalisation.
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0028_Name;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0028_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to This is a directory selector.
        ///</summary>
        public static string Achievement_0028_Text
        {
            // Example: Culture is registered, and its table returns " This is a directory selector
            // ". The check passes on the trimmed text, and the original string with its spaces is
            // returned.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0028_Text"); } catch { }
                }
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0028_Text;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                // A null key result here would propagate to the caller, since nothing after this
                // point tests the value.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0028_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to Timecut Player.
        ///</summary>
        public static string Achievement_0029_Name
        {
            // The getter takes no arguments. All inputs come from Culture, DynamicCultures and the
            // compiled resource class.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0029_Name"); } catch { }
                }
                // When res is null because the dynamic step was skipped, the && stops before Trim,
                // and the compiled source is tried.
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0029_Name;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0029_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to This is a Timecut Player.
        ///</summary>
        public static string Achievement_0029_Text
        {
            // Copying this getter to add a new key without updating every literal would return
            // another achievement's text, with no error.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0029_Text"); } catch { }
                }
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0029_Text;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                // Uses the same ResourceManager as the compiled property, but pins the culture to
                // invariant.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0029_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to Multi Image Preview.
        ///</summary>
        public static string Achievement_0030_Name
        {
            // A dynamic table can supply text for this key without any change to the compiled
            // resources, because it is consulted first.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0030_Name"); } catch { }
                }
                // Example: the dynamic text is null; the check fails immediately and the compiled
                // Achievement_0030_Name is read.
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0030_Name;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0030_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to This is a Multi Image Preview.
        ///</summary>
        public static string Achievement_0030_Text
        {
            // Behaviour matches the other _Text getters; only the key differs.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0030_Text"); } catch { }
                }
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0030_Text;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                // The final value may be null if the neutral resources do not define
                // Achievement_0030_Text.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0030_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to Multi Media Preview.
        ///</summary>
        public static string Achievement_0031_Name
        {
            // Exceptions in the compiled or invariant steps are not caught. Only the dynamic-table
            // step is wrapped in try/catch.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0031_Name"); } catch { }
                }
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0031_Name;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                // Reached only when neither the dynamic table nor the compiled property produced
                // non-blank text.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0031_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to This is a Multi Media Preview.
        ///</summary>
        public static string Achievement_0031_Text
        {
            // Example: Culture is null, the compiled text is "", and the invariant lookup returns
            // "". The property then returns "".
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0031_Text"); } catch { }
                }
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0031_Text;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                // The returned string is not checked, so the empty result in that example reaches
                // the caller unchanged.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0031_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to Thumbnail Selector.
        ///</summary>
        public static string Achievement_0032_Name
        {
            // Each call is independent. Two reads of this property can return different text if
            // Culture changes between them.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0032_Name"); } catch { }
                }
                // A table entry made only of spaces or tabs does not hide the compiled text,
                // because it fails this check.
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0032_Name;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0032_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to This is a Thumbnail Selector.
        ///</summary>
        public static string Achievement_0032_Text
        {
            // The three-step lookup is identical to the other getters; the key
            // "Achievement_0032_Text" is the only difference.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0032_Text"); } catch { }
                }
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0032_Text;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                // Passing the culture explicitly means the thread's UI culture does not influence
                // this last step.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0032_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to Album Player.
        ///</summary>
        public static string Achievement_0033_Name
        {
            // Example: Culture is registered, and its table returns "Album Player". That text is
            // non-blank and is returned without reading any compiled resource.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0033_Name"); } catch { }
                }
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0033_Name;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                // Reaching here means the dynamic step was skipped, threw, or gave blank text, and
                // the compiled property was blank too.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0033_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to This is an Album Player.
        ///</summary>
        public static string Achievement_0033_Text
        {
            // DynamicCultures is reached through the base class by its qualified name, so every
            // getter reads the same table.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0033_Text"); } catch { }
                }
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0033_Text;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                // The invariant result is returned untested, unlike the two earlier candidates.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0033_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to Player Caption.
        ///</summary>
        public static string Achievement_0034_Name
        {
            // A culture registered in DynamicCultures with no entry for this key falls through to
            // the compiled resources just like an unregistered one.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0034_Name"); } catch { }
                }
                // Whitespace-only text is rejected. "\n" trims to "" and fails the check.
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0034_Name;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0034_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to This is a Player Caption/Label.
        ///</summary>
        public static string Achievement_0034_Text
        {
            // Same fallback order as the other getters: dynamic table, compiled property, then
            // invariant resources by key.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0034_Text"); } catch { }
                }
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0034_Text;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                // Null is possible here when the key is absent from the neutral resources.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0034_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to Player Art.
        ///</summary>
        public static string Achievement_0035_Name
        {
            // Example: Culture is set, but ContainsKey returns false. The compiled value is
            // non-blank, so it is returned after two checks.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0035_Name"); } catch { }
                }
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0035_Name;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                // Only this last source can return blank text to the caller.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0035_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to This is Player Art.
        ///</summary>
        public static string Achievement_0035_Text
        {
            // Reading this property runs at most three lookups and returns at the first non-blank
            // result.
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0035_Text"); } catch { }
                }
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0035_Text;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                // The explicit invariant culture keeps this step from varying with the current
                // thread's UI culture.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0035_Text", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        ///<summary>
        /// Looks up a localized string similar to PlayerList.
        ///</summary>
        public static string Achievement_0036_Name
        {
            // The last getter in this set follows the same three-step chain, keyed on
            // "Achievement_0036_Name".
            get 
            {
                string res = null;
                if (Culture != null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                {
                    try { res = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Achievement_0036_Name"); } catch { }
                }
                // A non-blank dynamic entry returns here. Anything else moves on to the compiled
                // property.
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                res = Artemis.Localization.Strings.Achievement_0036_Name;
                if (res != null && !String.IsNullOrEmpty(res.Trim())) { return res; }
                // Returned without a test, so blank or null results from the neutral resources
                // reach callers unchanged.
                return Artemis.Localization.Strings.ResourceManager.GetString("Achievement_0036_Name", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        #endregion
    }
}
