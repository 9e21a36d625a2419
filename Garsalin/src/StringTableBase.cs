/*
 * Loads every .resx file in a folder as a ResourceSet keyed by the culture named in its file name,
 * then publishes the map and a DynamicResourceManager built from it.
 */
namespace Garsalin
{
    using System.Collections.Generic;
    using System.IO;
    using System.Resources;
    using System.Globalization;

    public abstract class StringTableBase
    {
        public static Dictionary<CultureInfo, ResourceSet> DynamicCultures = new Dictionary<CultureInfo, ResourceSet>();
        public static ResourceManager ResourceManager { get; set; }

        public static void LoadCultures(string folderPath)
        {
            var dynamicCultures = new Dictionary<CultureInfo, ResourceSet>();
            foreach (var f in new DirectoryInfo(folderPath).GetFiles("*.resx"))
            {
                CultureInfo culture;
                try
                {
                    // For Strings.de-DE.resx, the name without extension is Strings.de-DE, and the
                    // text after the last dot gives de-DE. If the CultureInfo constructor rejects
                    // the text, as it may for a name with no culture part, the file is treated as
                    // en.
                    var txtBeforeExtension = f.Name.Substring(0, f.Name.Length - f.Extension.Length);
                    culture = new CultureInfo(txtBeforeExtension.Substring(txtBeforeExtension.LastIndexOf('.') + 1));
                }
                catch { culture = new CultureInfo("en"); }
                // The first file found for a culture wins, and later files for the same culture
                // are ignored, including further fallbacks to en.
                if (!dynamicCultures.ContainsKey(culture))
                    dynamicCultures.Add(culture, new ResXResourceSet(f.FullName));
            }
            // The map is built in a local and assigned at the end, so a failure partway, such as a
            // missing folder, leaves the previous map and manager in place.
            DynamicCultures = dynamicCultures;
            ResourceManager = new Garsalin.DynamicResourceManager(dynamicCultures);
        }
    }
}
