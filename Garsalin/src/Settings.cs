/*
 * Holds format strings for version text that can be replaced at run time; the static constructor
 * sets defaults, each with three format placeholders.
 */
namespace Garsalin
{
    public static class Settings
    {
        public static class Strings
        {
            public static string ReleaseVersionFormat { get; set; }

            public static string InternalVersionFormat { get; set; }

            static Strings()
            {
                ReleaseVersionFormat = "Version {0}.{1}.{2}";
                InternalVersionFormat = "Version {0}.{1}.{2} (INTERNAL)";
            }
        }
    }
}
