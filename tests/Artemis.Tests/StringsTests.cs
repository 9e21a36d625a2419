/*
 * Checks how a string key is resolved. By default it gives the built-in English text. It gives a
 * language loaded from a .resx folder when Strings.Culture names that language. It falls back to
 * English when the loaded entry is blank. Loading French sets static state, so Dispose, which
 * xUnit calls after each test, clears it for the next test.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Resources;
using Garsalin;
using Xunit;

namespace Artemis.Tests
{
	/// <summary>
	/// The string table as the program reads it: built-in English from Artemis.Localization.Strings,
	/// and languages loaded at run time into StringTableBase.DynamicCultures.
	/// </summary>
	public class StringsTests : IDisposable
	{
		public void Dispose()
		{
			// Both the culture and the table of loaded languages are static, so resetting both
			// keeps one test's French out of the next test.
			Strings.Culture = null;
			StringTableBase.DynamicCultures = new Dictionary<CultureInfo, ResourceSet>();
		}

		static void LoadFrench(params string[] entries)
		{
			// A new GUID in the folder name keeps each load in a folder of its own.
			var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			var data = "";
			// Entries come as name, value pairs, so the count must be even. For example,
			// {"AwayDialog_WelcomeBack", "Bon retour !"} becomes one data element.
			for (int i = 0; i < entries.Length; i += 2)
				data += string.Format("<data name=\"{0}\" xml:space=\"preserve\"><value>{1}</value></data>", entries[i], entries[i + 1]);
			File.WriteAllText(Path.Combine(folder, "Strings.fr.resx"),
				"<?xml version=\"1.0\" encoding=\"utf-8\"?><root>" +
				"<resheader name=\"resmimetype\"><value>text/microsoft-resx</value></resheader>" +
				"<resheader name=\"version\"><value>2.0</value></resheader>" +
				"<resheader name=\"reader\"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>" +
				"<resheader name=\"writer\"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>" +
				data + "</root>");
			// The folder is read before Culture is set, so the French table is already loaded when
			// the next lookup asks for fr.
			StringTableBase.LoadCultures(folder);
			Strings.Culture = new CultureInfo("fr");
		}

		[Fact]
		public void KeyResolvesToBuiltInEnglish()
		{
			Assert.Equal("Welcome back!", Strings.AwayDialog_WelcomeBack);
		}

		[Fact]
		public void LanguageLoadedForCurrentCultureWins()
		{
			LoadFrench("AwayDialog_WelcomeBack", "Bon retour !");
			Assert.Equal("Bon retour !", Strings.AwayDialog_WelcomeBack);
		}

		[Fact]
		public void BlankLoadedEntryFallsBackToBuiltIn()
		{
			LoadFrench("AwayDialog_WelcomeBack", "   ");
			Assert.Equal("Welcome back!", Strings.AwayDialog_WelcomeBack);
		}
	}
}
