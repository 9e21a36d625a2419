/*
 * Finds a path no file occupies yet by inserting a numbered suffix before the extension.
 */
using System;
using System.IO;

namespace Garsalin
{
    /// <summary>
    /// Contains utility methods and data related to the file system.
    /// </summary>
    public static class FileSystem
    {
        public static string GetNonOverwritingFilePath(this string path)
        {
            string checkPath =
                path;

            int count =
                1;

            string name =
                path;

            string extension =
                string.Empty;

            // An extension is split off only when the last dot follows the last slash or
            // backslash, so "a.b/readme" keeps none.
            if (path.IndexOf('.') > -1 && path.LastIndexOf('.') > path.LastIndexOfAny(new[] { '\\', '/' }))
            {
                name =
                    path.Substring(0, path.LastIndexOf('.'));

                extension =
                    path.Substring(path.LastIndexOf('.'));
            }

            // Numbering starts at 2: "x.txt" becomes "x (2).txt", then "x (3).txt"; a free path
            // returns unchanged.
            while (File.Exists(checkPath))
            {
                checkPath =
                    string.Format("{0} ({1}){2}", name, ++count, extension);
            }

            return checkPath;
        }
    }
}
