using System;
using System.Deployment.Application;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Garsalin
{
    /// <summary>
    /// Helps manage files and settings related to click-once deployment.
    /// </summary>
    public static class Deployment
    {
        /// <summary>
        /// Returns true if the product is deployed using click-once.
        /// </summary>
        public static bool IsDeployed
        {
            get
            {
                // False when the app runs outside a ClickOnce install, for example from a
                // debugger. Every setter below checks this.
                return ApplicationDeployment.IsNetworkDeployed;
            }
        }

        /// <summary>
        /// Gets the company from the AssemblyCompanyAttribute.
        /// </summary>
        private static string Company
        {
            get
            {
                // Reads from the entry assembly, not from this library. GetEntryAssembly can be
                // null when hosted from unmanaged code.
                Assembly currentAssembly = Assembly.GetEntryAssembly();

                if (Attribute.IsDefined(currentAssembly, typeof(AssemblyCompanyAttribute)))
                {
                    return (Attribute.GetCustomAttribute(currentAssembly, typeof(AssemblyCompanyAttribute)) as AssemblyCompanyAttribute).Company;
                }

                // Null when the attribute is absent. Path.Combine throws ArgumentNullException on
                // a null part, so the shortcut paths need this attribute.
                return null;
            }
        }

        /// <summary>
        /// Gets the title from the AssemblyTitleAttribute.
        /// </summary>
        private static string Title
        {
            get
            {
                Assembly currentAssembly = Assembly.GetEntryAssembly();

                if (Attribute.IsDefined(currentAssembly, typeof(AssemblyTitleAttribute)))
                {
                    return (Attribute.GetCustomAttribute(currentAssembly, typeof(AssemblyTitleAttribute)) as AssemblyTitleAttribute).Title;
                }

                return null;
            }
        }

        /// <summary>
        /// Get the path the .appref-ms (shortcut) file would live at.
        /// If the program is run as part of a click-once deployment,
        /// then this will return a usable path.
        /// </summary>
        public static string ProgramsShortcutPath
        {
            get
            {
                // Shortcut paths have the form Programs\<Company>\<Title>.appref-ms, for example
                // Programs\Acme\Tool.appref-ms.
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Programs), Company, string.Format("{0}.appref-ms", Title));
            }
        }

        /// <summary>
        /// Get the path the .appref-ms (shortcut) file would live at.
        /// If the program is run as part of a click-once deployment,
        /// then this will return a usable path.
        /// </summary>
        public static string StartupShortcutPath
        {
            get
            {
                // The Startup shortcut sits directly in the folder, with no company subfolder.
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Startup), string.Format("{0}.appref-ms", Title));
            }
        }

        /// <summary>
        /// Gets or sets a value that determines if the Assembly should
        /// run at startup using a shortcut.
        /// </summary>
        public static bool RunAtStartup
        {
            get
            {
                // Running at startup is detected only by the shortcut file existing in the Startup
                // folder.
                return IsDeployed && File.Exists(Deployment.StartupShortcutPath);
            }

            set
            {
                // Cannot set value if it isn't deployed.
                if (!IsDeployed)
                    return;

                // Setting true when no Programs shortcut exists silently does nothing. The getter
                // then keeps returning false.
                if (value)
                {
                    // If the shortcut has already been created in 'Programs', just copy it from there to startup.
                    if (File.Exists(Deployment.ProgramsShortcutPath))
                    {
                        // Overwrite is allowed, so setting true again refreshes the shortcut.
                        File.Copy(Deployment.ProgramsShortcutPath, Deployment.StartupShortcutPath, true);
                    }
                }
                else
                {
                    // If it's run at startup, get rid of the shortcut.
                    if (File.Exists(Deployment.StartupShortcutPath))
                    {
                        File.Delete(Deployment.StartupShortcutPath);
                    }
                }
            }
        }
    }
}
