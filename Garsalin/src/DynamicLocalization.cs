using System;
using System.Linq;
using System.Text;
using System.Reflection;

using Garsalin;

namespace Garsalin
{
    /// <summary>
    /// A class to add custom-string-table-overriding logic to existing string table
    /// classes (like Resources.Designer.cs and equivalents).
    /// </summary>
    public class DynamicLocalization
    {
        /// <summary>
        /// Uses reflection to generate the source code of a wrapper for the base string table class.
        /// The assembly this gets used in likely has to reference the base assembly,
        /// which can have serious repercussions on the assembly's ability to work in
        /// specific environments.
        /// </summary>
        /// <param name="stringTableType"></param>
        /// <returns></returns>
        public static string ReverseEngineerStringTable(Type stringTableType, string newClassNamespace, string newClassName)
        {
            // The generated class is text only. It compiles only where StringTableBase, with a
            // DynamicCultures map whose values have GetString, and the base table type are both
            // visible.
            StringBuilder output = new StringBuilder();

            output.AppendLine("using System;");
            output.AppendLine("using System.Collections.Generic;");
            output.AppendLine("using System.Globalization;");
            output.AppendLine("using Garsalin;");
            output.AppendLine();

            output.AppendLine(string.Format("namespace {0}", newClassNamespace));
            output.AppendLine("{");
            output.AppendLine(string.Format("    public class {0} : StringTableBase", newClassName));
            output.AppendLine("    {");
            output.AppendLine("        public static CultureInfo Culture");
            output.AppendLine("        {");
            output.AppendLine("            get");
            output.AppendLine("            {");
            // The base type must expose a static Culture property, as designer-generated resource
            // classes do.
            output.AppendLine(string.Format("                return {0}.Culture;", stringTableType.FullName));
            output.AppendLine("            }");
            output.AppendLine("            set");
            output.AppendLine("            {");
            output.AppendLine(string.Format("                {0}.Culture = value;", stringTableType.FullName));
            output.AppendLine("            }");
            output.AppendLine("        }");

            // Only public static string properties declared on the type itself become wrapper
            // members. Inherited or non-string members are left out.
            foreach (PropertyInfo prop in stringTableType.GetProperties(BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Public).Where(p => p.PropertyType == typeof(string)))
            {
                output.AppendLine("        ");
                output.AppendLine(string.Format("        public static string {0}", prop.Name));
                output.AppendLine("        {");
                output.AppendLine("            get");
                output.AppendLine("            {");

                // Attempt to get from the current culture's dynamic resources
                output.AppendLine("                string dynamicValue = null;");
                
                // Culture can be null, meaning the current UI culture in designer classes. Dynamic
                // sets are skipped in that case.
                output.AppendLine("                if (Culture != null && DynamicCultures.ContainsKey(Culture))");
                output.AppendLine("                {");
                output.AppendLine("                    try");
                output.AppendLine("                    {");
                // Any exception from the dynamic set is swallowed, so a faulty set falls through
                // to the next source.
                output.AppendLine(string.Format("                        dynamicValue = DynamicCultures[Culture].GetString(\"{0}\");", prop.Name));
                output.AppendLine("                    }");
                output.AppendLine("                    catch");
                output.AppendLine("                    {");
                output.AppendLine("                    }");
                output.AppendLine("                }");
                // Whitespace-only values count as missing. Lookup goes on to the next source.
                output.AppendLine("                if (dynamicValue != null && !string.IsNullOrEmpty(dynamicValue.Trim()))");
                output.AppendLine("                    return dynamicValue;");

                // Attempt to get from the static overriddens
                output.AppendLine(string.Format("                dynamicValue = {0}.{1};", stringTableType.FullName, prop.Name));
                output.AppendLine("                if (dynamicValue != null && !string.IsNullOrEmpty(dynamicValue.Trim()))");
                output.AppendLine("                    return dynamicValue;");

                // Get from the static string table
                output.AppendLine(string.Format("                return {0}.ResourceManager.GetString(\"{1}\", CultureInfo.InvariantCulture);", stringTableType.FullName, prop.Name));
                output.AppendLine("            }");
                output.AppendLine("        }");
            }

            output.AppendLine("    }");
            output.AppendLine("}");

            return output.ToString();
        }
    }
}
