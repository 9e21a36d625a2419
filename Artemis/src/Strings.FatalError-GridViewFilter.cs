/*
 * Resolves each user-facing text through a static read-only property that tries three sources in a
 * fixed order and returns the first one that is not null, empty or whitespace. The first source is
 * the runtime table registered in Garsalin.StringTableBase.DynamicCultures under the current
 * Culture, and any failure there is swallowed. The second is the same-named property on
 * Artemis.Localization.Strings. The last is that class's ResourceManager queried with the
 * invariant culture, and its result is returned without a check. The properties cache nothing and
 * read Culture and DynamicCultures fresh on every access, so a change to either shows on the next
 * read.
 */
namespace Artemis
{
    
    /// <summary>
    /// Represents a string table, every localizble string contained in Global Shop should be found
    /// in this class.
    /// </summary>
    public partial class Strings : Garsalin.StringTableBase
    {
        /// <summary>
        /// Looks up a localized string for "FatalError_SendInformation".
        /// </summary>
        public static string FatalError_SendInformation 
			{
				// The runtime culture table is tried first, then the Artemis.Localization.Strings
				// property, then the invariant neutral resource. The first non-blank answer wins,
				// and the later sources are not consulted.
				get 
				{
					// Starts as null so that when the dynamic tier is skipped, or its call throws,
					// the check below sees null and moves on to the next source.
					string value = null;
					// The null test comes first and short-circuits, so a null Culture is never
					// passed to ContainsKey and the whole dynamic tier is bypassed.
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							// An exception from the indexer or from GetString lands in the empty
							// catch below. value then keeps its null, and the lookup falls through
							// instead of failing the caller.
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("FatalError_SendInformation");
						}
						catch {}
					// Trimming only serves the test. A value of "   " trims to "" and is treated
					// as missing, while a value with text is returned untrimmed.
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					value = Artemis.Localization.Strings.FatalError_SendInformation;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					return Artemis.Localization.Strings.ResourceManager.GetString("FatalError_SendInformation", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "FatalError_TechnicalDetails".
        /// </summary>
        public static string FatalError_TechnicalDetails 
			{
				get 
				{
					string value = null;
					// The if has no braces, so the statement it governs is the whole try-catch.
					// Both the indexer and GetString run only when ContainsKey found the culture.
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("FatalError_TechnicalDetails");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// The namespace must stay written out. Inside this class a bare Strings names
					// Artemis.Strings itself, so Strings.FatalError_TechnicalDetails would call
					// this getter again and recurse without end.
					value = Artemis.Localization.Strings.FatalError_TechnicalDetails;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// This last resort has no blank check. Whatever the invariant resource yields
					// is returned as it is, and ResourceManager.GetString gives null when the
					// neutral resources lack the key.
					return Artemis.Localization.Strings.ResourceManager.GetString("FatalError_TechnicalDetails", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "FatalError_WhatWereYouDoing".
        /// </summary>
        public static string FatalError_WhatWereYouDoing 
			{
				get 
				{
					string value = null;
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("FatalError_WhatWereYouDoing");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// The same variable is overwritten here, so whatever the dynamic tier
					// produced, even a blank string, no longer matters. The next test judges only
					// this second source.
					value = Artemis.Localization.Strings.FatalError_WhatWereYouDoing;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// Passing InvariantCulture explicitly asks the resource manager for the
					// neutral resources rather than for a culture-specific set.
					return Artemis.Localization.Strings.ResourceManager.GetString("FatalError_WhatWereYouDoing", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "FileFormat_BMP".
        /// </summary>
        public static string FileFormat_BMP 
			{
				get 
				{
					string value = null;
					// Worked case: Culture is present in DynamicCultures and its table returns
					// "Bitmap". The check below passes and "Bitmap" is returned without touching
					// Artemis.Localization.Strings.
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("FileFormat_BMP");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// Unlike the dynamic read, this access sits outside any try, so an exception
					// thrown while reading the Artemis.Localization.Strings property reaches the
					// caller.
					value = Artemis.Localization.Strings.FileFormat_BMP;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					return Artemis.Localization.Strings.ResourceManager.GetString("FileFormat_BMP", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "FileFormat_CSV".
        /// </summary>
        public static string FileFormat_CSV 
			{
				get 
				{
					string value = null;
					// Worked case: with Culture null the dynamic tier is skipped and value stays
					// null. The answer then comes from Artemis.Localization.Strings.FileFormat_CSV
					// if that is non-blank.
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("FileFormat_CSV");
						}
						catch {}
					// The return is untrimmed. A dynamic value of " CSV " passes because its
					// trimmed form "CSV" is not empty, and the caller receives " CSV " with its
					// spaces.
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					value = Artemis.Localization.Strings.FileFormat_CSV;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					return Artemis.Localization.Strings.ResourceManager.GetString("FileFormat_CSV", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "FileFormat_GIF".
        /// </summary>
        public static string FileFormat_GIF 
			{
				get 
				{
					string value = null;
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							// DynamicCultures may hold the culture but map it to null. Calling
							// GetString on that null entry throws, and the catch turns this into
							// the same fall-through as a missing key.
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("FileFormat_GIF");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// Reached when the dynamic tier returned null, empty or whitespace, or threw.
					value = Artemis.Localization.Strings.FileFormat_GIF;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// The key literal must match the resource name exactly. A mismatch gives null
					// rather than a compile error, unlike the typed property read just above.
					return Artemis.Localization.Strings.ResourceManager.GetString("FileFormat_GIF", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "FileFormat_GSC2".
        /// </summary>
        public static string FileFormat_GSC2 
			{
				// Nothing is cached. Every read repeats the dictionary check and up to three
				// lookups, so a culture table added to DynamicCultures later is picked up on the
				// next access.
				get 
				{
					string value = null;
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							// ContainsKey followed by the indexer means two lookups per read. Any
							// exception the indexer raises, for example if the entry disappears
							// between the check and the read, is absorbed by the catch.
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("FileFormat_GSC2");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					value = Artemis.Localization.Strings.FileFormat_GSC2;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					return Artemis.Localization.Strings.ResourceManager.GetString("FileFormat_GSC2", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "FileFormat_GSDB".
        /// </summary>
        public static string FileFormat_GSDB 
			{
				get 
				{
					string value = null;
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							// The string key and the property name are kept identical. Renaming
							// the property without changing this literal would drop the runtime
							// translation silently and fall back to the compiled one.
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("FileFormat_GSDB");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					value = Artemis.Localization.Strings.FileFormat_GSDB;
					// Same non-blank test as for the dynamic tier, so a compiled resource that
					// holds only spaces also falls through to the invariant lookup.
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					return Artemis.Localization.Strings.ResourceManager.GetString("FileFormat_GSDB", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "FileFormat_HTML".
        /// </summary>
        public static string FileFormat_HTML 
			{
				get 
				{
					string value = null;
					// Worked case: Culture is set but absent from DynamicCultures. ContainsKey is
					// false, the try is never entered, and value is still null at the test below.
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("FileFormat_HTML");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					value = Artemis.Localization.Strings.FileFormat_HTML;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// Returned even when blank, so this property can yield null, empty or
					// whitespace only after the first two tiers both failed.
					return Artemis.Localization.Strings.ResourceManager.GetString("FileFormat_HTML", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "FileFormat_JPG".
        /// </summary>
        public static string FileFormat_JPG 
			{
				get 
				{
					// The variable carries the candidate from each tier in turn. It must start as
					// null here because the dynamic assignment may never run, and C# requires
					// definite assignment before the test.
					string value = null;
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							// The catch has no filter, so every kind of failure inside the culture
							// table is discarded alike, and the caller just sees the fallback
							// text.
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("FileFormat_JPG");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					value = Artemis.Localization.Strings.FileFormat_JPG;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					return Artemis.Localization.Strings.ResourceManager.GetString("FileFormat_JPG", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "FileFormat_PDF".
        /// </summary>
        public static string FileFormat_PDF 
			{
				get 
				{
					string value = null;
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							// Worked case: the table returns "". The trimmed "" makes
							// IsNullOrEmpty true, so the empty translation is ignored and
							// Artemis.Localization.Strings.FileFormat_PDF is read instead.
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("FileFormat_PDF");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					value = Artemis.Localization.Strings.FileFormat_PDF;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					return Artemis.Localization.Strings.ResourceManager.GetString("FileFormat_PDF", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "FileFormat_PNG".
        /// </summary>
        public static string FileFormat_PNG 
			{
				get 
				{
					string value = null;
					// Both operands matter: Culture must be non-null and registered in
					// DynamicCultures before any per-culture table is touched.
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("FileFormat_PNG");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					value = Artemis.Localization.Strings.FileFormat_PNG;
					// value is checked for null before Trim is called, since Trim on a null
					// reference would throw here, outside the protective try.
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					return Artemis.Localization.Strings.ResourceManager.GetString("FileFormat_PNG", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "FileFormat_RTF".
        /// </summary>
        public static string FileFormat_RTF 
			{
				get 
				{
					string value = null;
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							// Only this call and the indexer are guarded, and everything from the
							// blank test onward runs unprotected.
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("FileFormat_RTF");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					value = Artemis.Localization.Strings.FileFormat_RTF;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// Three-step trace: the dynamic table throws, so value stays null.
					// Artemis.Localization.Strings.FileFormat_RTF is " ", which trims to "" and is
					// rejected. The invariant resource is then returned whatever it holds.
					return Artemis.Localization.Strings.ResourceManager.GetString("FileFormat_RTF", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "FileFormat_TIFF".
        /// </summary>
        public static string FileFormat_TIFF 
			{
				// The property is static and read-only, so callers read Strings.FileFormat_TIFF
				// directly. What it returns depends only on Culture, DynamicCultures and the two
				// compiled sources.
				get 
				{
					string value = null;
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("FileFormat_TIFF");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					value = Artemis.Localization.Strings.FileFormat_TIFF;
					// This early return keeps the invariant resource from being read when a
					// non-blank compiled value exists.
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					return Artemis.Localization.Strings.ResourceManager.GetString("FileFormat_TIFF", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "FileFormat_TXT".
        /// </summary>
        public static string FileFormat_TXT 
			{
				get 
				{
					string value = null;
					// Culture is read unqualified, not taken as a parameter, so every property
					// here consults the same member, and changing it changes all of their results
					// together.
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("FileFormat_TXT");
						}
						catch {}
					// The first non-blank candidate is returned at once, which is why the later
					// tiers follow this line instead of being evaluated up front.
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					value = Artemis.Localization.Strings.FileFormat_TXT;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					return Artemis.Localization.Strings.ResourceManager.GetString("FileFormat_TXT", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "FileFormat_XLS".
        /// </summary>
        public static string FileFormat_XLS 
			{
				get 
				{
					string value = null;
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("FileFormat_XLS");
						}
						catch {}
					// Worked case: the table answers "Excel 97". Trimmed it is non-empty, so that
					// text is returned and the two compiled sources are never read.
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					value = Artemis.Localization.Strings.FileFormat_XLS;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// Queried only when both earlier candidates were null or whitespace.
					return Artemis.Localization.Strings.ResourceManager.GetString("FileFormat_XLS", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "FileFormat_XLSX".
        /// </summary>
        public static string FileFormat_XLSX 
			{
				get 
				{
					string value = null;
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("FileFormat_XLSX");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// This name differs from FileFormat_XLS only by its suffix. A copy of that
					// property that kept the old name here or in the literals would return the XLS
					// text instead.
					value = Artemis.Localization.Strings.FileFormat_XLSX;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					return Artemis.Localization.Strings.ResourceManager.GetString("FileFormat_XLSX", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "FileFormat_XPS".
        /// </summary>
        public static string FileFormat_XPS 
			{
				get 
				{
					string value = null;
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							// The lookup key equals the property name. A dynamic table that stores
							// this text under any other key will not be found and yields the
							// compiled text.
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("FileFormat_XPS");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					value = Artemis.Localization.Strings.FileFormat_XPS;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// Reached for FileFormat_XPS only after the runtime table and the compiled
					// property both produced nothing usable.
					return Artemis.Localization.Strings.ResourceManager.GetString("FileFormat_XPS", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "GapDetectorDialog_AssignGaps".
        /// </summary>
        public static string GapDetectorDialog_AssignGaps 
			{
				get 
				{
					string value = null;
					// Worked case: Culture is null. && stops before ContainsKey, and
					// GapDetectorDialog_AssignGaps is resolved from the compiled sources alone.
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("GapDetectorDialog_AssignGaps");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// This read goes through Artemis.Localization.Strings rather than through
					// ResourceManager directly, so it returns whatever that class's property
					// returns for this key.
					value = Artemis.Localization.Strings.GapDetectorDialog_AssignGaps;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					return Artemis.Localization.Strings.ResourceManager.GetString("GapDetectorDialog_AssignGaps", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "GapDetectorDialog_Caption".
        /// </summary>
        public static string GapDetectorDialog_Caption 
			{
				get 
				{
					string value = null;
					// If the culture table exists but has no entry for GapDetectorDialog_Caption,
					// the result is treated like any other null, provided its GetString returns
					// null rather than throwing. A throw is caught too.
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("GapDetectorDialog_Caption");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					value = Artemis.Localization.Strings.GapDetectorDialog_Caption;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// Because the final value is unchecked, a blank neutral caption would reach
					// the caller as blank.
					return Artemis.Localization.Strings.ResourceManager.GetString("GapDetectorDialog_Caption", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "GapDetectorDialog_Instructions".
        /// </summary>
        public static string GapDetectorDialog_Instructions 
			{
				get 
				{
					string value = null;
					// The guard is evaluated on every read, not once, so switching Culture to a
					// newly registered table affects the next call immediately.
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("GapDetectorDialog_Instructions");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					value = Artemis.Localization.Strings.GapDetectorDialog_Instructions;
					// Whitespace, newlines included, counts as blank, because Trim strips all of
					// it before the emptiness test.
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					return Artemis.Localization.Strings.ResourceManager.GetString("GapDetectorDialog_Instructions", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "GapDetectorDialog_SetNotes".
        /// </summary>
        public static string GapDetectorDialog_SetNotes 
			{
				get 
				{
					string value = null;
					// Worked case: the table throws a format error on GapDetectorDialog_SetNotes.
					// The catch leaves value null, and the compiled property is consulted next.
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("GapDetectorDialog_SetNotes");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					value = Artemis.Localization.Strings.GapDetectorDialog_SetNotes;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// The neutral resource is the only tier that never depends on Culture.
					return Artemis.Localization.Strings.ResourceManager.GetString("GapDetectorDialog_SetNotes", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "GapDetectorDialog_TaskNotes".
        /// </summary>
        public static string GapDetectorDialog_TaskNotes 
			{
				get 
				{
					string value = null;
					// Evaluation order is fixed: runtime table, then compiled property, then
					// invariant resource. Moving a tier changes which text wins whenever more than
					// one source has a value.
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("GapDetectorDialog_TaskNotes");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// Any dynamic result is discarded by this assignment, which is safe only
					// because the test above already returned every usable one.
					value = Artemis.Localization.Strings.GapDetectorDialog_TaskNotes;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					return Artemis.Localization.Strings.ResourceManager.GetString("GapDetectorDialog_TaskNotes", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "GapDetectorDialog_TaskNotesInstructions".
        /// </summary>
        public static string GapDetectorDialog_TaskNotesInstructions 
			{
				get 
				{
					string value = null;
					// The long key is a plain literal with no compile-time link to the resources.
					// It must be spelled exactly like the property and resource name
					// GapDetectorDialog_TaskNotesInstructions.
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("GapDetectorDialog_TaskNotesInstructions");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					value = Artemis.Localization.Strings.GapDetectorDialog_TaskNotesInstructions;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// Returns null, blank or real text. No trimming is applied to it either.
					return Artemis.Localization.Strings.ResourceManager.GetString("GapDetectorDialog_TaskNotesInstructions", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "GlobalHotKey_Failed".
        /// </summary>
        public static string GlobalHotKey_Failed 
			{
				get 
				{
					string value = null;
					// A missing table for the culture is not an error here, only a reason to skip
					// ahead. No message or log is produced.
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							// This call is inside the try, so a table whose GetString fails for
							// GlobalHotKey_Failed still lets the getter return a compiled text.
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("GlobalHotKey_Failed");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					value = Artemis.Localization.Strings.GlobalHotKey_Failed;
					// The second tier repeats the non-blank rule, so for example "\t" fails it and
					// the invariant text is used.
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					return Artemis.Localization.Strings.ResourceManager.GetString("GlobalHotKey_Failed", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "GlobalHotKey_FailedAction".
        /// </summary>
        public static string GlobalHotKey_FailedAction 
			{
				get 
				{
					string value = null;
					// Worked case: Culture is registered and GetString yields "  Retry  ". The
					// trimmed form is non-empty, so "  Retry  " is returned as is.
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("GlobalHotKey_FailedAction");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					value = Artemis.Localization.Strings.GlobalHotKey_FailedAction;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// Reached only when neither the runtime table nor
					// Artemis.Localization.Strings.GlobalHotKey_FailedAction gave non-blank text.
					return Artemis.Localization.Strings.ResourceManager.GetString("GlobalHotKey_FailedAction", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "GlobalHotKey_FailedMessage".
        /// </summary>
        public static string GlobalHotKey_FailedMessage 
			{
				get 
				{
					string value = null;
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							// The indexer result is used directly and not stored, so the
							// dictionary is consulted again on each read of
							// GlobalHotKey_FailedMessage.
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("GlobalHotKey_FailedMessage");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					value = Artemis.Localization.Strings.GlobalHotKey_FailedMessage;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// The outcome may still be null for a key absent from the neutral resources,
					// so callers formatting this message should allow for it.
					return Artemis.Localization.Strings.ResourceManager.GetString("GlobalHotKey_FailedMessage", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "Grid_Caption".
        /// </summary>
        public static string Grid_Caption 
			{
				get 
				{
					string value = null;
					// Culture and the DynamicCultures entry are both looked up per call, so
					// concurrent changes to them affect only the reads that follow.
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Grid_Caption");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// Fully qualified for the same reason as the other compiled reads: an
					// unqualified Strings.Grid_Caption would resolve back to this property.
					value = Artemis.Localization.Strings.Grid_Caption;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					return Artemis.Localization.Strings.ResourceManager.GetString("Grid_Caption", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "Grid_PrintDescription".
        /// </summary>
        public static string Grid_PrintDescription 
			{
				get 
				{
					string value = null;
					// Worked case: table present, GetString returns null. The check sees null and
					// falls through exactly as if the table were missing.
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("Grid_PrintDescription");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					value = Artemis.Localization.Strings.Grid_PrintDescription;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// The invariant lookup is the deepest fallback. It has no further tier, so its
					// result is final.
					return Artemis.Localization.Strings.ResourceManager.GetString("Grid_PrintDescription", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "GridViewAlwaysVisibleNewRow".
        /// </summary>
        public static string GridViewAlwaysVisibleNewRow 
			{
				get 
				{
					string value = null;
					// ContainsKey guards the indexer so that the common case of an unregistered
					// culture does not rely on the catch to skip the table.
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("GridViewAlwaysVisibleNewRow");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					value = Artemis.Localization.Strings.GridViewAlwaysVisibleNewRow;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// Returned even if empty. Only the first two tiers enforce the non-blank rule.
					return Artemis.Localization.Strings.ResourceManager.GetString("GridViewAlwaysVisibleNewRow", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "GridViewClearFilter".
        /// </summary>
        public static string GridViewClearFilter 
			{
				get 
				{
					string value = null;
					// The dynamic tier reads the same key, GridViewClearFilter, that the compiled
					// and invariant tiers use, so one resource name serves all three.
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("GridViewClearFilter");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// This read can throw to the caller, since it is not inside the try, unlike
					// the dynamic lookup above.
					value = Artemis.Localization.Strings.GridViewClearFilter;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					return Artemis.Localization.Strings.ResourceManager.GetString("GridViewClearFilter", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "GridViewFilter".
        /// </summary>
        public static string GridViewFilter 
			{
				get 
				{
					string value = null;
					// Worked case: Culture is non-null and registered, and GetString returns
					// "Filter". The property returns "Filter" on the first tier.
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("GridViewFilter");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					value = Artemis.Localization.Strings.GridViewFilter;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// Reached only after both tiers above produced null, empty or whitespace text
					// for GridViewFilter.
					return Artemis.Localization.Strings.ResourceManager.GetString("GridViewFilter", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "GridViewFilterAnd".
        /// </summary>
        public static string GridViewFilterAnd 
			{
				get 
				{
					string value = null;
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							// A failure here, thrown or returning null, costs nothing beyond
							// falling back. The returned string then comes from compiled resources
							// that may be in another language.
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("GridViewFilterAnd");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					value = Artemis.Localization.Strings.GridViewFilterAnd;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// The invariant culture selects the neutral resource set explicitly, so the
					// result does not vary with the thread's current UI culture.
					return Artemis.Localization.Strings.ResourceManager.GetString("GridViewFilterAnd", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "GridViewFilterContains".
        /// </summary>
        public static string GridViewFilterContains 
			{
				get 
				{
					string value = null;
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							// The empty catch also hides failures from a malformed table, which
							// then behaves exactly like an absent one for GridViewFilterContains.
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("GridViewFilterContains");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// The value just tested is replaced here, so the test that follows must
					// re-check for null before trimming.
					value = Artemis.Localization.Strings.GridViewFilterContains;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					return Artemis.Localization.Strings.ResourceManager.GetString("GridViewFilterContains", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "GridViewFilterDistinctValueNull".
        /// </summary>
        public static string GridViewFilterDistinctValueNull 
			{
				get 
				{
					string value = null;
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							// Worked case: the entry returns "\n". Trim yields "", IsNullOrEmpty
							// is true, and the lookup continues to the compiled property.
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("GridViewFilterDistinctValueNull");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					value = Artemis.Localization.Strings.GridViewFilterDistinctValueNull;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// Unlike the tests above, there is no null guard on this result, so it is
					// passed to the caller as is.
					return Artemis.Localization.Strings.ResourceManager.GetString("GridViewFilterDistinctValueNull", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "GridViewFilterDistinctValueStringEmpty".
        /// </summary>
        public static string GridViewFilterDistinctValueStringEmpty 
			{
				get 
				{
					string value = null;
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							// The key literal duplicates the property name, so both must change
							// together if the resource is ever renamed.
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("GridViewFilterDistinctValueStringEmpty");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					value = Artemis.Localization.Strings.GridViewFilterDistinctValueStringEmpty;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// The final tier applies no trimming. A neutral value of " " would be returned
					// unchanged.
					return Artemis.Localization.Strings.ResourceManager.GetString("GridViewFilterDistinctValueStringEmpty", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "GridViewFilterDoesNotContain".
        /// </summary>
        public static string GridViewFilterDoesNotContain 
			{
				get 
				{
					string value = null;
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							// Reached only when Culture is non-null and registered, and the catch
							// that follows covers this call as well as the indexer.
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("GridViewFilterDoesNotContain");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					value = Artemis.Localization.Strings.GridViewFilterDoesNotContain;
					// The null check precedes Trim, and && short-circuits, so a null compiled
					// value never reaches Trim.
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					return Artemis.Localization.Strings.ResourceManager.GetString("GridViewFilterDoesNotContain", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "GridViewFilterEndsWith".
        /// </summary>
        public static string GridViewFilterEndsWith 
			{
				get 
				{
					string value = null;
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							// Worked case: Culture null. The try is skipped, value remains null,
							// and GridViewFilterEndsWith comes from a later tier.
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("GridViewFilterEndsWith");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					value = Artemis.Localization.Strings.GridViewFilterEndsWith;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// Last fallback for GridViewFilterEndsWith, read with InvariantCulture.
					return Artemis.Localization.Strings.ResourceManager.GetString("GridViewFilterEndsWith", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "GridViewFilterIsContainedIn".
        /// </summary>
        public static string GridViewFilterIsContainedIn 
			{
				get 
				{
					string value = null;
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							// The table returned by the indexer is asked for the key by name, so
							// each registered culture must store entries under these exact
							// property names to take effect.
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("GridViewFilterIsContainedIn");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					value = Artemis.Localization.Strings.GridViewFilterIsContainedIn;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// Because both earlier tiers reject blank text, this line is where an empty
					// neutral value can still surface.
					return Artemis.Localization.Strings.ResourceManager.GetString("GridViewFilterIsContainedIn", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "GridViewFilterIsEmpty".
        /// </summary>
        public static string GridViewFilterIsEmpty 
			{
				get 
				{
					string value = null;
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							// Any exception raised here, whatever its kind, ends in the same null
							// as an unregistered culture, and the getter never throws from this
							// step.
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("GridViewFilterIsEmpty");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// The compiled property is reached only after the runtime table gave nothing
					// usable for GridViewFilterIsEmpty.
					value = Artemis.Localization.Strings.GridViewFilterIsEmpty;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					return Artemis.Localization.Strings.ResourceManager.GetString("GridViewFilterIsEmpty", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "GridViewFilterIsEqualTo".
        /// </summary>
        public static string GridViewFilterIsEqualTo 
			{
				get 
				{
					string value = null;
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							// Worked case: the table throws KeyNotFoundException for
							// GridViewFilterIsEqualTo. The catch absorbs it, the test sees null,
							// and the compiled property is tried next.
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("GridViewFilterIsEqualTo");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					value = Artemis.Localization.Strings.GridViewFilterIsEqualTo;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// May return null. Nothing after this line substitutes a default.
					return Artemis.Localization.Strings.ResourceManager.GetString("GridViewFilterIsEqualTo", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
        
        /// <summary>
        /// Looks up a localized string for "GridViewFilterIsGreaterThan".
        /// </summary>
        public static string GridViewFilterIsGreaterThan 
			{
				get 
				{
					string value = null;
					if (Culture !=null && Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
						try
						{
							// The try is the only error handling in the getter. It covers the
							// dynamic table alone, not the compiled reads below.
							value = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("GridViewFilterIsGreaterThan");
						}
						catch {}
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// The second tier is consulted for GridViewFilterIsGreaterThan whenever the
					// dynamic text was absent or only whitespace.
					value = Artemis.Localization.Strings.GridViewFilterIsGreaterThan;
					if (value !=null && !string.IsNullOrEmpty(value.Trim()))
						return value;
					// Final candidate, returned unchecked, so it is the value callers get when the
					// earlier tiers all fall through.
					return Artemis.Localization.Strings.ResourceManager.GetString("GridViewFilterIsGreaterThan", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
    }
}
