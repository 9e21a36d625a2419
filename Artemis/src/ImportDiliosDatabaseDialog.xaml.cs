/*
 * Shows a dialog that collects an import source file, a profile handling choice and a destination
 * folder, then converts the chosen XML configuration into new SQL Server CE database files.
 * Present shows the dialog and packs the choices into a Result, and Operate takes that Result and
 * does the import, returning the paths of the files it created. Window_Loaded seeds the defaults
 * and ok_Click checks both paths before the dialog may close. In merge mode every profile without
 * a client access key goes into one database, with each task tagged by its profile name. Otherwise
 * each such profile gets its own database file.
 */
using Artemis.DataStore;
using Artemis.Dilios.Objects;
using Config = Artemis.Dilios.Objects.Config;
using Garsalin;
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Linq;
using System.Windows;
using System.Xml.Serialization;
using Microsoft.Win32;
using System.IO;

namespace Artemis
{
	/// <summary>
	/// Interaction logic for ImportDiliosDatabase.xaml
	/// </summary>
	public partial class ImportDiliosDatabaseDialog : Window, ILocalized
	{
		/// <summary>
		/// Path to the default configuration under the roaming application data folder;
		/// Window_Loaded disables the default source option when this file is absent, and Present
		/// uses it instead of the typed path when that option is checked.
		/// </summary>
		public static readonly string DefaultGS2Config = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData).PathCombine(@"Grindstone 2", @"config.gsc2");

		/// <summary>
		/// Initializes a new instance of the <see cref="ImportDiliosDatabaseDialog"/> class.
		/// </summary>
		public ImportDiliosDatabaseDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Presents information about importing a Dilios database to the user.
		/// </summary>
		/// <param name="owner">The owner.</param>
		/// <returns>Null if the user cancels the operation.</returns>
		public static Result Present(Window owner = null)
		{
			// Stays null unless the dialog is accepted; the lambda below assigns it through the
			// closure and it is read after WPF.Join returns.
			Result result = null;

			WPF.Join(() =>
			{
				var dialog = new ImportDiliosDatabaseDialog()
				{
					Owner = owner
				};

				// ShowDialog returns a nullable bool, so both false and null count as a cancel;
				// ok_Click sets DialogResult to true only after its checks pass.
				if(dialog.ShowDialog() == true)
				{
					result = new Result();
					// When the default source is checked, whatever is typed in importLocation is
					// ignored.
					result.ImportPath = (dialog.sourceDefault.IsChecked == true) ? DefaultGS2Config : dialog.importLocation.Text;
					// Unchecked means one database per profile in Operate.
					result.MergeProfiles = (dialog.profilesCustomField.IsChecked == true);
					result.SavePath = dialog.saveLocation.Text;
				}
			});

			return result;
		}

		/// <summary>
		/// Performs a specified import operation.
		/// </summary>
		/// <param name="operation">The operation.</param>
		/// <returns>The databases created from the import.</returns>
		public static List<string> Operate(IThreadSafeStatusDialog status, IThreadSafeProgressDialog progress, Result operation)
		{
			// Deserialize the import
			var deserializer = new XmlSerializer(typeof(Config));
			// Stays null until deserialization succeeds; a missing file or malformed XML throws
			// here, before any database file exists.
			Config import = null;

			status.ChangeStatus(Strings.ImportDiliosDatabase_OpeningImportFile);

			using (var reader = new StreamReader(operation.ImportPath))
			{
				import = (Config)deserializer.Deserialize(reader);
			}
				
			// Prepare for multiple databases to be created
			var databasesCreated = new List<string>();
			// Read once and written to every rate row, so all imported rates carry the current UI
			// culture name, for example "en-US".
			string culture = System.Globalization.CultureInfo.CurrentCulture.Name;

			// Merge mode: one database, a shared name-to-id map across profiles, and a custom
			// field holding each task's profile name.
			if(operation.MergeProfiles)
			{
				// For a merge, all profiles will be reduced down into a single database file.

				// Only proceed if any profile has no client access key
				if(import.Profiles.Any(p => p.ClientAccessKey == Guid.Empty))
				{
					// Prepare the final database file
					string databaseName = Strings.DatabaseDialog_DefaultFileName;
					// Uses the localized default file name rather than a profile name because one
					// file holds all profiles.
					string databasePath = (operation.SavePath.PathCombine(new[] { databaseName })).GetNonOverwritingFilePath();
					databasesCreated.Add(databasePath);

					string databaseCs = null;
					databaseCs = App.GenerateDatabaseConnectionString(databasePath);

					// Create the database
					using (var db = new SqlCeEngine(databaseCs))
					{
						// Creates an empty database file; the tables are added afterwards by the
						// schema update over an open connection.
						db.CreateDatabase();
					}

					// Awarded once for each database file created.
					Achievement.Award(Achievements.CreateDatabase);

					// Update database schema
					using (var connection = new SqlCeConnection(databaseCs))
					{
						// This one open connection is used for the schema update and for every
						// insert that follows.
						connection.Open();

						// Must run before any INSERT, because the CustomFields, Rates, Tasks,
						// Times and CustomValues tables are expected to exist.
						App.UpdateDatabaseSchema(databaseCs, progress, status, connection);

						// Create dictionaries to provide a custom field name->id map
						var customFields = new Dictionary<string, Guid>();
						var rates = new Dictionary<string, Guid>();

						// Create a custom field that holds each profile
						var profileCustomFieldId = Guid.NewGuid();

						// The profile custom field is inserted once, before any profile; each task
						// later gets a CustomValues row under this id holding its profile name.
						using (var cmd = connection.CreateCommand())
						{
							cmd.CommandText = "INSERT INTO CustomFields (Id, Name, Notes, RemoveMatchFromName) VALUES (@id, @name, @notes, 0)";
							cmd.Parameters.AddWithNullableValue("@id", profileCustomFieldId);
							cmd.Parameters.AddWithNullableValue("@name", Strings.ImportDiliosDatabase_ProfileCustomField);
							cmd.Parameters.AddWithNullableValue("@notes", Strings.ImportDiliosDatabase_ProfileCustomField_Notes);

							cmd.ExecuteNonQuery();
						}

						import.Profiles.Where(p => p.ClientAccessKey == Guid.Empty).Each(delegate(Profile p)
						{
							// Prepare for moving the bar ahead
							progress.IsIndeterminate = false;
							// The bar is reset for each profile; its maximum counts every custom
							// field, rate and task of that profile.
							progress.Value = 0;
							progress.Maximum = p.CustomFields.Count + p.Rates.Count + p.Tasks.Count;

							// Move all custom fields (migrating database format over to 2.0 format) if not already migrated
							p.CustomFields.Where(cf => !customFields.ContainsKey(cf.Name.Trim().ToLower())).Each(delegate(Artemis.Dilios.Objects.CustomField cf)
							{
								progress.Value++;
								// Status shows the profile name, the running position and the
								// total, for example the 3rd of 5 custom fields.
								status.ChangeStatus(String.Format(Strings.ImportDiliosDatabase_TransformingCustomField, p.Name, progress.Value, p.CustomFields.Count));
								
								// Store the custom field
								var id = Guid.NewGuid();

								using (var cmd = connection.CreateCommand())
								{
									cmd.CommandText = "INSERT INTO CustomFields (Id, FormatPattern, LocalDefault, MatchPattern, Name, Notes, RemoveMatchFromName) VALUES (@id, @formatPattern, @localDefault, @matchPattern, @name, @notes, @removeMatchFromName)";
									cmd.Parameters.AddWithNullableValue("@id", id);
									cmd.Parameters.AddWithNullableValue("@formatPattern", cf.FormatPattern);
									cmd.Parameters.AddWithNullableValue("@localDefault", cf.LocalDefault);
									cmd.Parameters.AddWithNullableValue("@matchPattern", cf.MatchPattern);
									cmd.Parameters.AddWithNullableValue("@name", cf.Name);
									cmd.Parameters.AddWithNullableValue("@notes", cf.Description);
									// RemoveMatch is text: null or empty becomes false, otherwise
									// Boolean.Parse accepts "true" or "false" in any case and
									// throws a FormatException on anything else.
									cmd.Parameters.AddWithNullableValue("@removeMatchFromName", String.IsNullOrEmpty(cf.RemoveMatch) ? false : Boolean.Parse(cf.RemoveMatch));

									cmd.ExecuteNonQuery();
								}

								// Recorded under the same normalized key the filter above checks,
								// so later profiles skip this field and custom values can find its
								// id.
								customFields.Add(cf.Name.Trim().ToLower(), id);
							});

							// Move all rates
							Guid? defaultRateId = null;

							// Rates use the same skip-if-already-known rule as custom fields.
							p.Rates.Where(r => !rates.ContainsKey(r.Name.Trim().ToLower())).Each(delegate(Artemis.Dilios.Objects.Rate r)
							{
								progress.Value++;

								// The rate position subtracts the custom field count; with 4
								// fields and progress at 6 this reports rate 2.
								status.ChangeStatus(String.Format(Strings.ImportDiliosDatabase_TransformingRate, p.Name, progress.Value - p.CustomFields.Count, p.Rates.Count));

								var id = Guid.NewGuid();

								using (var cmd = connection.CreateCommand())
								{
									cmd.CommandText = "INSERT INTO Rates (Id, Blocks, Charge, Culture, Fixed, Name) VALUES (@id, @blocks, @charge, @culture, @fixed, @name)";
									cmd.Parameters.AddWithNullableValue("@id", id);
									// A BlocksPerHour of 0 is stored as NULL; any other value is
									// cast to Int32.
									cmd.Parameters.AddWithNullableValue("@blocks", r.BlocksPerHour == 0 ? DBNull.Value : (object)(Int32)(r.BlocksPerHour));
									// The charge becomes decimal because the column takes a decimal.
									cmd.Parameters.AddWithNullableValue("@charge", (Decimal)r.HourlyCharge);
									cmd.Parameters.AddWithNullableValue("@culture", culture);
									// Fixed is parsed the same way as RemoveMatch: empty means
									// false.
									cmd.Parameters.AddWithNullableValue("@fixed", String.IsNullOrEmpty(r.Fixed) ? false : Boolean.Parse(r.Fixed));
									cmd.Parameters.AddWithNullableValue("@name", r.Name);

									cmd.ExecuteNonQuery();
								}

								// Is this the main rate?
								if(p.Rate != null && p.Rate.Trim().ToLower() == r.Name.Trim().ToLower())
								{
									defaultRateId = id;
								}

								// ToLower().Trim() yields the same key as the Trim().ToLower()
								// used in lookups.
								rates.Add(r.Name.ToLower().Trim(), id);
							});

							// If the main rate was inserted for an earlier profile it was skipped
							// above, so its id is taken from the shared map instead.
							if(defaultRateId == null && p.Rate != null && rates.ContainsKey(p.Rate.Trim().ToLower()))
							{
								defaultRateId = rates[p.Rate.Trim().ToLower()];
							}

							// Store all tasks
							p.Tasks.Each(delegate(Artemis.Dilios.Objects.Task task)
							{
								progress.Value++;

								// Task position subtracts both earlier counts; with 4 fields, 2
								// rates and progress at 9 this reports task 3.
								status.ChangeStatus(String.Format(Strings.ImportDiliosDatabase_TransformingTask, p.Name, progress.Value - p.CustomFields.Count - p.Rates.Count, p.Tasks.Count));

								// Save the task
								var taskId = Guid.NewGuid();

								using (var cmd = connection.CreateCommand())
								{
									cmd.CommandText = "INSERT INTO Tasks (Id, Complete, Due, Estimate, Name, Notes, RateId, TaskForceIgnoreUnsubmitted) VALUES (@id, @complete, @due, @estimate, @name, @notes, @rateId, 0)";
									cmd.Parameters.AddWithNullableValue("@id", taskId);
									// An unset DateTime (DateTime.MinValue) is stored as NULL, as
									// is Due below.
									cmd.Parameters.AddWithNullableValue("@complete", (task.Complete == default(DateTime)) ? DBNull.Value : (object)task.Complete);
									cmd.Parameters.AddWithNullableValue("@due", (task.Due == default(DateTime)) ? DBNull.Value : (object)task.Due);
									// Estimate is TimeSpan text stored as whole seconds:
									// "01:30:00" gives 5400, and any fractional seconds are
									// dropped by the Int64 cast; text TimeSpan.Parse cannot read
									// throws.
									cmd.Parameters.AddWithNullableValue("@estimate", (String.IsNullOrEmpty(task.Estimate)) ? DBNull.Value : (object)(Int64)(TimeSpan.Parse(task.Estimate).TotalSeconds));
									cmd.Parameters.AddWithNullableValue("@name", task.Name);
									cmd.Parameters.AddWithNullableValue("@notes", task.Notes);
									// The task's own rate is used when it names a known rate,
									// otherwise the profile's main rate, otherwise NULL; this mode
									// does not write the main rate into Settings, so it is applied
									// to each task here.
									cmd.Parameters.AddWithNullableValue("@rateId", (!String.IsNullOrEmpty(task.Rate) && rates.ContainsKey(task.Rate.Trim().ToLower())) ? (object)rates[task.Rate.Trim().ToLower()] : (defaultRateId == null ? DBNull.Value : (object)defaultRateId.Value));

									cmd.ExecuteNonQuery();
								}
								
								// Create the times
								task.Times.Each(delegate(Artemis.Dilios.Objects.Time time)
								{
									using (var cmd = connection.CreateCommand())
									{
										// End and Start are bracketed so they are read as column
										// names rather than SQL keywords.
										cmd.CommandText = "INSERT INTO Times (Id, TaskId, [End], Notes, [Start]) VALUES (@id, @taskId, @end, @notes, @start)";
										cmd.Parameters.AddWithNullableValue("@id", Guid.NewGuid());
										cmd.Parameters.AddWithNullableValue("@taskId", taskId);
										cmd.Parameters.AddWithNullableValue("@end", time.EndTime);
										cmd.Parameters.AddWithNullableValue("@notes", time.Notes);
										cmd.Parameters.AddWithNullableValue("@start", time.StartTime);

										cmd.ExecuteNonQuery();
									}
								});

								// Save the profile name
								using(var cmd = connection.CreateCommand())
								{
									// Links the task to the profile custom field with the profile
									// name as its value, which is how tasks from different
									// profiles stay distinguishable in the merged file.
									cmd.CommandText = "INSERT INTO CustomValues (CustomFieldId, TaskId, Value) VALUES (@customFieldId, @taskId, @value)";
									cmd.Parameters.AddWithNullableValue("@customFieldId", profileCustomFieldId);
									cmd.Parameters.AddWithNullableValue("@taskId", taskId);
									cmd.Parameters.AddWithNullableValue("@value", p.Name);

									cmd.ExecuteNonQuery();
								}

								// Reattach all custom fields
								task.CustomValues.Where(cv => !String.IsNullOrEmpty(cv.Value)).Each(delegate(Artemis.Dilios.Objects.CustomValue cv)
								{
									using(var cmd = connection.CreateCommand())
									{
										cmd.CommandText = "INSERT INTO CustomValues (CustomFieldId, TaskId, Value) VALUES (@customFieldId, @taskId, @value)";
										// The indexer throws KeyNotFoundException when a custom
										// value names a field found in no profile processed so
										// far; empty values were filtered out above and are not
										// stored.
										cmd.Parameters.AddWithNullableValue("@customFieldId", customFields[cv.Name.Trim().ToLower()]);
										cmd.Parameters.AddWithNullableValue("@taskId", taskId);
										cmd.Parameters.AddWithNullableValue("@value", cv.Value);

										cmd.ExecuteNonQuery();
									}
								});
							});
						});

						// After the last profile the bar goes indeterminate while the saving
						// status is shown.
						progress.IsIndeterminate = true;
						progress.Value = 0;
						status.ChangeStatus(Strings.ImportDiliosDatabase_SavingDatabase);
					}
				}
			}
			else
			{
				// Import each profile into its own database.

				// Only concern ourselves with profiles without a client access key
				import.Profiles.Where(p => p.ClientAccessKey == Guid.Empty).Each(delegate(Profile p)
				{
					// Prepare the database
					string databasePath = (operation.SavePath.PathCombine(new[] { p.Name + ".gsdb" })).GetNonOverwritingFilePath();
					// The file is named after the profile with a .gsdb extension and listed as
					// created before the database is built.
					databasesCreated.Add(databasePath);

					string databaseCs = null;
					databaseCs = App.GenerateDatabaseConnectionString(databasePath);

					// Create the database
					using (var db = new SqlCeEngine(databaseCs))
					{
						db.CreateDatabase();
					}

					Achievement.Award(Achievements.CreateDatabase);

					// Update database schema
					using (var connection = new SqlCeConnection(databaseCs))
					{
						connection.Open();
						// Runs before any insert on this new file, as in merge mode.
						App.UpdateDatabaseSchema(databaseCs, progress, status, connection);

						// Prepare for moving the bar ahead
						progress.IsIndeterminate = false;
						progress.Value = 0;
						// Progress restarts for each profile's database; here nothing is skipped,
						// so every item advances the bar.
						progress.Maximum = p.CustomFields.Count + p.Rates.Count + p.Tasks.Count;

						// Create dictionaries to provide a custom field name->id map
						var customFields = new Dictionary<string, Guid>();

						// Move all custom fields (migrating database format over to 2.0 format)
						p.CustomFields.Each(delegate(Artemis.Dilios.Objects.CustomField cf)
						{
							// Each profile has its own map, so every custom field of the profile
							// is inserted.
							progress.Value++;
							status.ChangeStatus(String.Format(Strings.ImportDiliosDatabase_TransformingCustomField, p.Name, progress.Value, p.CustomFields.Count));

							// Store the custom field
							var id = Guid.NewGuid();

							using (var cmd = connection.CreateCommand())
							{
								cmd.CommandText = "INSERT INTO CustomFields (Id, FormatPattern, LocalDefault, MatchPattern, Name, Notes, RemoveMatchFromName) VALUES (@id, @formatPattern, @localDefault, @matchPattern, @name, @notes, @removeMatchFromName)";
								cmd.Parameters.AddWithNullableValue("@id", id);
								cmd.Parameters.AddWithNullableValue("@formatPattern", cf.FormatPattern);
								cmd.Parameters.AddWithNullableValue("@localDefault", cf.LocalDefault);
								cmd.Parameters.AddWithNullableValue("@matchPattern", cf.MatchPattern);
								cmd.Parameters.AddWithNullableValue("@name", cf.Name);
								cmd.Parameters.AddWithNullableValue("@notes", cf.Description);
								cmd.Parameters.AddWithNullableValue("@removeMatchFromName", String.IsNullOrEmpty(cf.RemoveMatch) ? false : Boolean.Parse(cf.RemoveMatch));

								cmd.ExecuteNonQuery();
							}

							// Dictionary.Add throws ArgumentException when two custom fields of
							// one profile share a trimmed lower-case name.
							customFields.Add(cf.Name.Trim().ToLower(), id);
						});

						// Move all rates
						var rates = new Dictionary<string, Guid>();

						// Rates are inserted with no skipping, mapped per profile as with custom
						// fields.
						p.Rates.Each(delegate(Artemis.Dilios.Objects.Rate r)
						{
							progress.Value++;

							status.ChangeStatus(String.Format(Strings.ImportDiliosDatabase_TransformingRate, p.Name, progress.Value - p.CustomFields.Count, p.Rates.Count));

							var id = Guid.NewGuid();

							using (var cmd = connection.CreateCommand())
							{
								cmd.CommandText = "INSERT INTO Rates (Id, Blocks, Charge, Culture, Fixed, Name) VALUES (@id, @blocks, @charge, @culture, @fixed, @name)";
								cmd.Parameters.AddWithNullableValue("@id", id);
								cmd.Parameters.AddWithNullableValue("@blocks", r.BlocksPerHour == 0 ? DBNull.Value : (object)(Int32)(r.BlocksPerHour));
								cmd.Parameters.AddWithNullableValue("@charge", (Decimal)r.HourlyCharge);
								cmd.Parameters.AddWithNullableValue("@culture", culture);
								cmd.Parameters.AddWithNullableValue("@fixed", String.IsNullOrEmpty(r.Fixed) ? false : Boolean.Parse(r.Fixed));
								cmd.Parameters.AddWithNullableValue("@name", r.Name);

								cmd.ExecuteNonQuery();
							}

							// Is this the main rate?
							if(p.Rate != null && p.Rate.Trim().ToLower() == r.Name.Trim().ToLower())
							{
								// Make this the main rate
								using(var cmd = connection.CreateCommand())
								{
									// In this mode the main rate goes into Settings and applies to
									// every row of that table; if several rates match, the last
									// one wins.
									cmd.CommandText = "UPDATE Settings SET DefaultRateId = @defaultRateId";
									cmd.Parameters.AddWithNullableValue("@defaultRateId", id);
									cmd.ExecuteNonQuery();
								}
							}

							// Keyed the same way as the task lookups below.
							rates.Add(r.Name.ToLower().Trim(), id);
						});

						// Store all tasks
						p.Tasks.Each(delegate(Artemis.Dilios.Objects.Task task)
						{
							progress.Value++;

							// Same position arithmetic as in merge mode.
							status.ChangeStatus(String.Format(Strings.ImportDiliosDatabase_TransformingTask, p.Name, progress.Value - p.CustomFields.Count - p.Rates.Count, p.Tasks.Count));

							// Save the task
							var taskId = Guid.NewGuid();
								
							using(var cmd = connection.CreateCommand())
							{
								cmd.CommandText = "INSERT INTO Tasks (Id, Complete, Due, Estimate, Name, Notes, RateId, TaskForceIgnoreUnsubmitted) VALUES (@id, @complete, @due, @estimate, @name, @notes, @rateId, 0)";
								cmd.Parameters.AddWithNullableValue("@id", taskId);
								cmd.Parameters.AddWithNullableValue("@complete", (task.Complete == default(DateTime)) ? DBNull.Value : (object)task.Complete);
								cmd.Parameters.AddWithNullableValue("@due", (task.Due == default(DateTime)) ? DBNull.Value : (object)task.Due);
								cmd.Parameters.AddWithNullableValue("@estimate", (String.IsNullOrEmpty(task.Estimate)) ? DBNull.Value : (object)(Int64)(TimeSpan.Parse(task.Estimate).TotalSeconds));
								cmd.Parameters.AddWithNullableValue("@name", task.Name);
								cmd.Parameters.AddWithNullableValue("@notes", task.Notes);
								// Without a known task rate, RateId is NULL here. In this mode the
								// profile's main rate is set in Settings instead of per task.
								cmd.Parameters.AddWithNullableValue("@rateId", (String.IsNullOrEmpty(task.Rate) || !rates.ContainsKey(task.Rate.Trim().ToLower())) ? DBNull.Value : (object)rates[task.Rate.Trim().ToLower()]);

								cmd.ExecuteNonQuery();
							}

							// Create the times
							task.Times.Each(delegate(Artemis.Dilios.Objects.Time time)
							{
								// Save the time
								using(var cmd = connection.CreateCommand())
								{
									cmd.CommandText = "INSERT INTO Times (Id, TaskId, [End], Notes, [Start]) VALUES (@id, @taskId, @end, @notes, @start)";
									cmd.Parameters.AddWithNullableValue("@id", Guid.NewGuid());
									cmd.Parameters.AddWithNullableValue("@taskId", taskId);
									cmd.Parameters.AddWithNullableValue("@end", time.EndTime);
									cmd.Parameters.AddWithNullableValue("@notes", time.Notes);
									cmd.Parameters.AddWithNullableValue("@start", time.StartTime);

									cmd.ExecuteNonQuery();
								}
							});

							// Reattach all custom fields
							task.CustomValues.Where(cv => !String.IsNullOrEmpty(cv.Value)).Each(delegate(Artemis.Dilios.Objects.CustomValue cv)
							{
								using(var cmd = connection.CreateCommand())
								{
									cmd.CommandText = "INSERT INTO CustomValues (CustomFieldId, TaskId, Value) VALUES (@customFieldId, @taskId, @value)";
									cmd.Parameters.AddWithNullableValue("@customFieldId", customFields[cv.Name.Trim().ToLower()]);
									cmd.Parameters.AddWithNullableValue("@taskId", taskId);
									cmd.Parameters.AddWithNullableValue("@value", cv.Value);

									cmd.ExecuteNonQuery();
								}
							});
						});

						// Leaves the bar indeterminate for the saving status before the next
						// profile resets it.
						progress.IsIndeterminate = true;
						progress.Value = 0;

						status.ChangeStatus(Strings.ImportDiliosDatabase_SavingDatabase);
					}
				});
			}

			// All databases imported
			if(databasesCreated.Count > 0)
			{
				// Awarded once per import, and only if at least one database was created; with no
				// eligible profiles the list is empty and nothing is awarded.
				Achievement.Award(Achievements.UpgradeFromGS2);
			}

			// Return the databases that were created
			return databasesCreated;
		}

		/// <summary>
		/// Carries the dialog choices from Present to Operate; null from Present means no import
		/// should run.
		/// </summary>
		public class Result
		{
			public string ImportPath { get; set; }
			public bool MergeProfiles { get; set; }
			public string SavePath { get; set; }
		}

		/// <summary>
		/// Opens a single file picker for .gsc2 and .gcb files, starting from the current text; the
		/// box changes only when the picker returns true.
		/// </summary>
		private void importLocationBrowse_Click(object sender, RoutedEventArgs e)
		{
			var dialog = new OpenFileDialog()
			{
				CheckFileExists = true,
				CheckPathExists = true,
				Filter = String.Format("{0}|*.gsc2;*.gcb", Strings.FileFormat_GSC2),
				FileName = this.importLocation.Text,
				Multiselect = false,
				ShowReadOnly = false,
				Title = Strings.DatabaseDialog_OpenDatabaseCaption,
				ValidateNames = true
			};

			if(dialog.ShowDialog(this) == true)
			{
				this.importLocation.Text = dialog.FileName;
			}
		}

		#region ILocalized Members

		/// <summary>
		/// Sets the flow direction and every caption from the localized strings; Window_Loaded
		/// calls it before the dialog is shown.
		/// </summary>
		public void RefreshLocale()
		{
			this.FlowDirection = App.LocalizedFlowDirection;
			this.Title = Strings.ImportDiliosDatabaseDialog_Caption;
			this.importSourceGroup.Header = Strings.ImportDiliosDatabaseDialog_ImportSource;
			this.sourceDefault.Content = Strings.ImportDiliosDatabaseDialog_ImportSourceDefault;
			this.sourceSpecific.Content = Strings.ImportDiliosDatabaseDialog_ImportSourceSpecific;
			this.importLocationLabel.Content = Strings.Label_Path;
			this.importLocationBrowse.Content = Strings.Button_Browse;
			this.profilesGroup.Header = Strings.ImportDiliosDatabaseDialog_Profiles;
			this.profilesDirections.Text = Strings.ImportDiliosDatabaseDialog_ProfilesDirections;
			this.profilesCustomField.Content = Strings.ImportDiliosDatabaseDialog_ProfilesCustomField;
			this.profilesDatabases.Content = Strings.ImportDiliosDatabaseDialog_ProfilesDatabases;
			this.saveLocationGroup.Header = Strings.ImportDiliosDatabaseDialog_SaveLocation;
			this.saveLocationLabel.Content = Strings.Label_Path;
			this.saveLocationBrowse.Content = Strings.Button_Browse;
			this.userAssistance.Text = Strings.ImportDiliosDatabaseDialog_UserAssistance;
			this.ok.Content = Strings.Button_OK;
			this.cancel.Content = Strings.Button_Cancel;
		}

		#endregion

		/// <summary>
		/// Applies zoom and glass styling, then localizes the captions.
		/// </summary>
		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			// Treat dialog appropriately
			this.InstallZoom().VistaGlass();
			RefreshLocale();

			// If there is no default file to import from
			if(!File.Exists(DefaultGS2Config))
			{
				// Can't import default settings. Pick another source
				this.sourceDefault.IsEnabled = false;
				// With the default file missing, the specific source is preselected so Present
				// reads importLocation; the save folder is then seeded with the user's documents
				// folder.
				this.sourceSpecific.IsChecked = true;
			}

			// Grab initial path seed
			this.saveLocation.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
		}

		/// <summary>
		/// Uses the Windows Forms folder browser, owned by this window; the save path changes only
		/// when the user confirms with OK.
		/// </summary>
		private void saveLocationBrowse_Click(object sender, RoutedEventArgs e)
		{
			var dialog = new System.Windows.Forms.FolderBrowserDialog()
			{
				SelectedPath = saveLocation.Text,
				ShowNewFolderButton = true,
				Description = Strings.ImportDiliosDatabaseDialog_SaveLocationDirections
			};

			if(dialog.ShowDialog(this.ToWindowsFormsWindow()) == System.Windows.Forms.DialogResult.OK)
			{
				this.saveLocation.Text = dialog.SelectedPath;
			}
		}

		/// <summary>
		/// The import path is checked only for a specific source, since the default source can be
		/// chosen only when its file existed at load time; any failed check shows an error and
		/// keeps the dialog open.
		/// </summary>
		private void ok_Click(object sender, RoutedEventArgs e)
		{
			// Verify that the import source exists
			if(sourceSpecific.IsChecked == true && File.Exists(this.importLocation.Text) == false)
			{
				ErrorDialog.Present(this, Strings.ImportDiliosDatabaseDialog_ImportLocationWrong_Caption, Strings.ImportDiliosDatabaseDialog_ImportLocationWrong_Message);
				return;
			}

			// Verify that the target destination exists
			if(!Directory.Exists(this.saveLocation.Text))
			{
				ErrorDialog.Present(this, Strings.ImportDiliosDatabaseDialog_SaveLocationWrong_Caption, Strings.ImportDiliosDatabaseDialog_SaveLocationWrong_Message);
				return;
			}

			// Setting DialogResult closes the dialog and makes ShowDialog in Present return true.
			this.DialogResult = true;
		}
	}
}
