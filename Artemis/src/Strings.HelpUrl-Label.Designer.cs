namespace Artemis {
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Text;
using System.Globalization;
      
        
using Garsalin;

	/// <summary>
	/// This class provides access to the properties (strings) defined in the
	/// resource DLL.  This version allows dynamically switching the
	/// language, so you don't have to restart the application to choose a
	/// new language.
	/// </summary>
	public partial class Strings : Garsalin.StringTableBase {
		
		public static string HelpUrl_Task {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("HelpUrl_Task"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.HelpUrl_Task;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("HelpUrl_Task", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string HelpUrl_TaskList {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("HelpUrl_TaskList"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.HelpUrl_TaskList;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("HelpUrl_TaskList", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string HelpUrl_Time {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("HelpUrl_Time"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.HelpUrl_Time;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("HelpUrl_Time", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string HelpUrl_Timesheet {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("HelpUrl_Timesheet"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.HelpUrl_Timesheet;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("HelpUrl_Timesheet", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string ImportDiliosDatabase_Caption {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("ImportDiliosDatabase_Caption"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.ImportDiliosDatabase_Caption;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("ImportDiliosDatabase_Caption", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string ImportDiliosDatabase_NoDatabases {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("ImportDiliosDatabase_NoDatabases"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.ImportDiliosDatabase_NoDatabases;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("ImportDiliosDatabase_NoDatabases", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string ImportDiliosDatabase_NoDatabasesMessage {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("ImportDiliosDatabase_NoDatabasesMessage"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.ImportDiliosDatabase_NoDatabasesMessage;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("ImportDiliosDatabase_NoDatabasesMessage", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string ImportDiliosDatabase_OpeningImportFile {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("ImportDiliosDatabase_OpeningImportFile"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.ImportDiliosDatabase_OpeningImportFile;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("ImportDiliosDatabase_OpeningImportFile", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string ImportDiliosDatabase_ProfileCustomField {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("ImportDiliosDatabase_ProfileCustomField"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.ImportDiliosDatabase_ProfileCustomField;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("ImportDiliosDatabase_ProfileCustomField", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string ImportDiliosDatabase_ProfileCustomField_Notes {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("ImportDiliosDatabase_ProfileCustomField_Notes"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.ImportDiliosDatabase_ProfileCustomField_Notes;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("ImportDiliosDatabase_ProfileCustomField_Notes", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string ImportDiliosDatabase_SavingDatabase {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("ImportDiliosDatabase_SavingDatabase"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.ImportDiliosDatabase_SavingDatabase;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("ImportDiliosDatabase_SavingDatabase", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string ImportDiliosDatabase_TransformingCustomField {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("ImportDiliosDatabase_TransformingCustomField"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.ImportDiliosDatabase_TransformingCustomField;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("ImportDiliosDatabase_TransformingCustomField", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string ImportDiliosDatabase_TransformingRate {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("ImportDiliosDatabase_TransformingRate"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.ImportDiliosDatabase_TransformingRate;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("ImportDiliosDatabase_TransformingRate", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string ImportDiliosDatabase_TransformingTask {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("ImportDiliosDatabase_TransformingTask"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.ImportDiliosDatabase_TransformingTask;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("ImportDiliosDatabase_TransformingTask", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string ImportDiliosDatabaseDialog_Caption {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("ImportDiliosDatabaseDialog_Caption"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.ImportDiliosDatabaseDialog_Caption;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("ImportDiliosDatabaseDialog_Caption", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string ImportDiliosDatabaseDialog_ImportLocationWrong_Caption {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("ImportDiliosDatabaseDialog_ImportLocationWrong_Caption"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.ImportDiliosDatabaseDialog_ImportLocationWrong_Caption;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("ImportDiliosDatabaseDialog_ImportLocationWrong_Caption", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string ImportDiliosDatabaseDialog_ImportLocationWrong_Message {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("ImportDiliosDatabaseDialog_ImportLocationWrong_Message"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.ImportDiliosDatabaseDialog_ImportLocationWrong_Message;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("ImportDiliosDatabaseDialog_ImportLocationWrong_Message", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string ImportDiliosDatabaseDialog_ImportSource {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("ImportDiliosDatabaseDialog_ImportSource"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.ImportDiliosDatabaseDialog_ImportSource;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("ImportDiliosDatabaseDialog_ImportSource", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string ImportDiliosDatabaseDialog_ImportSourceDefault {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("ImportDiliosDatabaseDialog_ImportSourceDefault"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.ImportDiliosDatabaseDialog_ImportSourceDefault;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("ImportDiliosDatabaseDialog_ImportSourceDefault", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string ImportDiliosDatabaseDialog_ImportSourceSpecific {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("ImportDiliosDatabaseDialog_ImportSourceSpecific"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.ImportDiliosDatabaseDialog_ImportSourceSpecific;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("ImportDiliosDatabaseDialog_ImportSourceSpecific", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string ImportDiliosDatabaseDialog_Profiles {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("ImportDiliosDatabaseDialog_Profiles"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.ImportDiliosDatabaseDialog_Profiles;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("ImportDiliosDatabaseDialog_Profiles", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string ImportDiliosDatabaseDialog_ProfilesCustomField {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("ImportDiliosDatabaseDialog_ProfilesCustomField"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.ImportDiliosDatabaseDialog_ProfilesCustomField;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("ImportDiliosDatabaseDialog_ProfilesCustomField", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string ImportDiliosDatabaseDialog_ProfilesDatabases {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("ImportDiliosDatabaseDialog_ProfilesDatabases"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.ImportDiliosDatabaseDialog_ProfilesDatabases;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("ImportDiliosDatabaseDialog_ProfilesDatabases", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string ImportDiliosDatabaseDialog_ProfilesDirections {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("ImportDiliosDatabaseDialog_ProfilesDirections"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.ImportDiliosDatabaseDialog_ProfilesDirections;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("ImportDiliosDatabaseDialog_ProfilesDirections", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string ImportDiliosDatabaseDialog_SaveLocation {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("ImportDiliosDatabaseDialog_SaveLocation"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.ImportDiliosDatabaseDialog_SaveLocation;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("ImportDiliosDatabaseDialog_SaveLocation", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string ImportDiliosDatabaseDialog_SaveLocationDirections {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("ImportDiliosDatabaseDialog_SaveLocationDirections"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.ImportDiliosDatabaseDialog_SaveLocationDirections;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("ImportDiliosDatabaseDialog_SaveLocationDirections", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string ImportDiliosDatabaseDialog_SaveLocationWrong_Caption {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("ImportDiliosDatabaseDialog_SaveLocationWrong_Caption"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.ImportDiliosDatabaseDialog_SaveLocationWrong_Caption;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("ImportDiliosDatabaseDialog_SaveLocationWrong_Caption", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string ImportDiliosDatabaseDialog_SaveLocationWrong_Message {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("ImportDiliosDatabaseDialog_SaveLocationWrong_Message"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.ImportDiliosDatabaseDialog_SaveLocationWrong_Message;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("ImportDiliosDatabaseDialog_SaveLocationWrong_Message", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string ImportDiliosDatabaseDialog_UserAssistance {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("ImportDiliosDatabaseDialog_UserAssistance"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.ImportDiliosDatabaseDialog_UserAssistance;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("ImportDiliosDatabaseDialog_UserAssistance", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string Inquiry_DontAskAgain {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("Inquiry_DontAskAgain"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.Inquiry_DontAskAgain;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("Inquiry_DontAskAgain", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string Inquiry_DontWarnAgain {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("Inquiry_DontWarnAgain"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.Inquiry_DontWarnAgain;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("Inquiry_DontWarnAgain", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string KeepingTabs_Caption {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("KeepingTabs_Caption"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.KeepingTabs_Caption;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("KeepingTabs_Caption", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string KeepingTabs_Message {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("KeepingTabs_Message"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.KeepingTabs_Message;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("KeepingTabs_Message", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string Label_Account {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("Label_Account"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.Label_Account;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("Label_Account", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string Label_AddressAndPort {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("Label_AddressAndPort"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.Label_AddressAndPort;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("Label_AddressAndPort", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string Label_Alert {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("Label_Alert"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.Label_Alert;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("Label_Alert", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string Label_AwayTimeThreshold {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("Label_AwayTimeThreshold"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.Label_AwayTimeThreshold;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("Label_AwayTimeThreshold", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string Label_BeginBack {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("Label_BeginBack"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.Label_BeginBack;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("Label_BeginBack", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
		public static string Label_BlocksPerHour {
			get {
				string result = null;
				if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
					// this is a dynamically switched language:
					try { result = DynamicCultures[Culture].GetString("Label_BlocksPerHour"); }
					catch {}
				}
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
					return result;
				else {
					result = Artemis.Localization.Strings.Label_BlocksPerHour;
					if (result != null && !string.IsNullOrEmpty(result.Trim()))
						return result;
					else
						return Artemis.Localization.Strings.ResourceManager.GetString("Label_BlocksPerHour", System.Globalization.CultureInfo.InvariantCulture);
				}
			}
		}
	}
}
