using System;
using System.ComponentModel;
using System.Globalization;

namespace Artemis
{
	/// <summary>
	/// What the about dialog shows, and copies, for a support request: the program's own state and
	/// the system it runs on, grouped by category.
	/// </summary>
	public class SupportData
	{
		[Category("Program")]
		public string Version { get { return App.Version.ToString(); } }

		[Category("Program")]
		public string DatabasePath { get { return App.Config.DatabasePath; } }

		[Category("Program")]
		public string LocalStoragePath { get { return App.LocalStoragePath; } }

		[Category("Program")]
		public string UserInterfaceCulture { get { return (Strings.Culture ?? CultureInfo.CurrentUICulture).Name; } }

		[Category("Program")]
		public string FormatCulture { get { return CultureInfo.CurrentCulture.Name; } }

		[Category("System")]
		public string StartupCulture { get { return App.StartupCulture.Name; } }

		[Category("System")]
		public string OperatingSystem { get { return Environment.OSVersion.VersionString; } }

		[Category("System")]
		public string Runtime { get { return Environment.Version.ToString(); } }

		[Category("System")]
		public bool Is64BitProcess { get { return Environment.Is64BitProcess; } }

		[Category("System")]
		public int ProcessorCount { get { return Environment.ProcessorCount; } }
	}
}
