/*
 * Two WPF windows used at startup: one lets the user create a new database file, optionally
 * encrypted with a password, or pick an existing one, and the other shows startup status and
 * progress. Callers show the setup window modally through the static Present. Its continue handler
 * checks the inputs and, for a new database, creates the file with SqlCeEngine before setting
 * DialogResult. Present then reads the chosen path and password back from the controls. The
 * startup window is created and shown non-modally through Produce and then driven by status,
 * progress and close calls, each running its control access inside WPF.Join.
 */
#region Using Directives

using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Data.SqlServerCe;
using Artemis.DataStore;
using Artemis.VectorGraphics;
using Microsoft.Win32;
using Telerik.Windows.Controls;
using Garsalin;

#endregion

namespace Artemis
{
    #region Public Classes

    #region SetupDatabaseDialog

    /// <summary>
    /// Launched from splash screen to choose new or old database.
    /// </summary>
    public partial class SetupDatabaseDialog : Window, ILocalized
    {
        #region Constructor

        public SetupDatabaseDialog()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Result

        /// <summary>
        /// Holds what Present hands back: the chosen file path, and a password only for a new
        /// database with encryption checked; otherwise the password stays null.
        /// </summary>
        public class Result
        {
            public string DatabasePath { get; set; }
            public string DatabasePassword { get; set; }
        }

        #endregion

        #region Present

        /// <summary>
        /// Shows the dialog without prefilling any path.
        /// </summary>
        public static Result Present(
            Window owner)
        {
            return Present(owner, false);
        }

        public static Result Present(
            Window owner,
            bool defaulted)
        {
            // Stays null unless the dialog closes with a true DialogResult, so a cancelled dialog
            // makes Present return null.
            Result result = null;

            WPF.Join(() =>
            {
                var dialog = new SetupDatabaseDialog
                {
                    Owner = owner,
                };

                if (defaulted)
                {
                    // Builds a default path from the user's Personal folder and the localized
                    // default file name, used only when defaulted is true.
                    var path = Environment.GetFolderPath(Environment.SpecialFolder.Personal)
                        .PathCombine(Strings.DatabaseDialog_DefaultFileName);

                    // If a file already sits at the default path, the dialog switches to the open
                    // option with that path; otherwise the path is offered as the location for a
                    // new database.
                    if (File.Exists(path))
                    {
                        dialog.openDatabase.IsChecked = true;
                        dialog.openDatabasePath.Text = path;
                    }
                    else
                    {
                        dialog.newDatabasePath.Text = path;
                    }
                }

                // ShowDialog returns a nullable bool, so comparing with true treats both false and
                // null as cancel. Only continue_Click sets DialogResult to true, and only after
                // its checks pass.
                if (dialog.ShowDialog() == true)
                {
                    // The checked option decides which path box is read. The password is taken
                    // only when encryption is checked.
                    if (dialog.newDatabase.IsChecked == true)
                    {
                        result = new Result
                        {
                            DatabasePath = dialog.newDatabasePath.Text,
                            DatabasePassword =
                                dialog.newDatabaseEncrypt.IsChecked == true
                                ? dialog.newDatabasePassword.Password
                                : null,
                        };
                    }
                    else
                    {
                        // For an existing database no password is collected, so DatabasePassword
                        // is left null.
                        result = new Result
                        {
                            DatabasePath = dialog.openDatabasePath.Text,
                        };
                    }
                }
            });

            return result;
        }

        #endregion

        private void newDatabasePathBrowse_Click(object sender, RoutedEventArgs e)
        {
            // Seeds the save dialog with the current text and limits it to .gsdb files.
            // OverwritePrompt asks before an existing file is chosen, which matters because
            // continue_Click deletes that file.
            var dialog = new SaveFileDialog
            {
                CheckPathExists = true,
                FileName = this.newDatabasePath.Text,
                Filter = String.Format("{0}|*.gsdb", Strings.FileFormat_GSDB),
                OverwritePrompt = true,
                Title = Strings.DatabaseDialog_NewDatabaseCaption,
                ValidateNames = true,
            };

            if (dialog.ShowDialog(this) == true)
            {
                this.newDatabasePath.Text = dialog.FileName;
            }
        }

        private void openDatabasePathBrowse_Click(object sender, RoutedEventArgs e)
        {
            // CheckFileExists applies only to files picked here. A path typed straight into the
            // box is checked only for being non-blank.
            var dialog = new OpenFileDialog
            {
                CheckFileExists = true,
                CheckPathExists = true,
                Filter = String.Format("{0}|*.gsdb", Strings.FileFormat_GSDB),
                FileName = this.openDatabasePath.Text,
                Multiselect = false,
                ShowReadOnly = false,
                Title = Strings.DatabaseDialog_OpenDatabaseCaption,
                ValidateNames = true,
            };

            if (dialog.ShowDialog(this) == true)
            {
                this.openDatabasePath.Text = dialog.FileName;
            }
        }

        /// <summary>
        /// Validates the chosen option. On any failure it shows an error, moves focus to the
        /// offending control and returns without setting DialogResult, so the dialog stays open.
        /// </summary>
        private void continue_Click(object sender, RoutedEventArgs e)
        {
            if (this.newDatabase.IsChecked == true)
            {
                // Trimming makes a whitespace-only path count as empty.
                if (this.newDatabasePath.Text.Trim().Length == 0)
                {
                    ErrorDialog.Present(this,
                        Strings.DatabaseDialog_Caption,
                        Strings.DatabaseDialog_Error_NewDatabaseLocation);
                    this.newDatabasePathBrowse.Focus();
                    return;
                }

                string connectionString = null;

                if (this.newDatabaseEncrypt.IsChecked == true)
                {
                    if (this.newDatabasePassword.Password.Trim().Length == 0)
                    {
                        ErrorDialog.Present(this,
                            Strings.DatabaseDialog_Caption,
                            Strings.DatabaseDialog_Error_EncryptionRequiresPassword);
                        this.newDatabasePassword.Focus();
                        this.newDatabasePassword.SelectAll();
                        return;
                    }

                    if (this.newDatabasePassword.Password.Trim() != this.newDatabaseConfirmPassword.Password.Trim())
                    {
                        ErrorDialog.Present(this,
                            Strings.DatabaseDialog_Caption,
                            Strings.DatabaseDialog_Error_PasswordsDontMatch);
                        this.newDatabasePassword.Focus();
                        this.newDatabasePassword.SelectAll();
                        return;
                    }

                    // The untrimmed password goes into the connection string, and Present reads
                    // the same untrimmed value into the result.
                    connectionString = App.GenerateDatabaseConnectionString(
                        this.newDatabasePath.Text,
                        this.newDatabasePassword.Password);
                }
                else
                {
                    connectionString = App.GenerateDatabaseConnectionString(
                        this.newDatabasePath.Text);
                }

                // SqlCeEngine.CreateDatabase will not create over an existing file, so any file
                // already at the path is deleted once the password checks have passed. The save
                // dialog's overwrite prompt is the only confirmation the user sees.
                if (File.Exists(this.newDatabasePath.Text))
                {
                    File.Delete(this.newDatabasePath.Text);
                }

                // The engine is disposed as soon as the file is created. If CreateDatabase throws,
                // the award and DialogResult below are skipped.
                using (var engine = new SqlCeEngine(connectionString))
                {
                    engine.CreateDatabase();
                }

                Achievement.Award(Achievements.CreateDatabase);

                // Setting DialogResult on a modal window closes it, which returns control to
                // Present.
                this.DialogResult = true;
            }
            else
            {
                if (this.openDatabasePath.Text.Trim().Length == 0)
                {
                    ErrorDialog.Present(this,
                        Strings.DatabaseDialog_Caption,
                        Strings.DatabaseDialog_Error_OpenDatabaseLocation);
                    this.openDatabasePathBrowse.Focus();
                    return;
                }

                this.DialogResult = true;
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The localized captions are applied once the window has loaded.
            this.InstallZoom().VistaGlass();

            this.RefreshLocale();
        }

        /// <summary>
        /// Sets the flow direction and every caption from the current Strings, so calling it again
        /// after a language change relabels the open window.
        /// </summary>
        public void RefreshLocale()
        {
            this.FlowDirection = App.LocalizedFlowDirection;

            this.Title = Strings.DatabaseDialog_Caption;

            this.newDatabase.Content = Strings.DatabaseDialog_Create;
            this.newDatabasePathLabel.Content = Strings.Label_Path;
            this.newDatabasePathBrowse.Content = Strings.Button_Browse;
            this.newDatabaseEncrypt.Content = Strings.DatabaseDialog_Encrypt;
            this.newDatabasePasswordLabel.Content = Strings.Label_Password;
            this.newDatabaseConfirmPasswordLabel.Content = Strings.Label_ConfirmPassword;

            this.openDatabase.Content = Strings.DatabaseDialog_Existing;
            this.openDatabasePathLabel.Content = Strings.Label_Path;
            this.openDatabasePathBrowse.Content = Strings.Button_Browse;

            this.@continue.Content = Strings.Button_Continue;
            this.cancel.Content = Strings.Button_Cancel;
        }
    }

    #endregion

    #region StartupDialog

    public partial class StartupDialog : Window, IThreadSafeStatusDialog, IThreadSafeProgressDialog, ILocalized
    {
        #region Constructor

        public StartupDialog()
        {
            this.InitializeComponent();
        }

        #endregion

        /// <summary>
        /// RefreshText also calls RefreshLocale, so the flow direction is applied twice on load.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.RefreshLocale();
            this.RefreshText();
            this.SystemFocus();
        }

        public void RefreshText()
        {
            WPF.Join(() =>
            {
                this.RefreshLocale();

                // The title shows the application version, formatted by ToValdenoStyleString.
                this.title.Content = App.Version.ToValdenoStyleString();
            });
        }

        #region Produce

        /// <summary>
        /// Creates the window, sets its first status text, scrolls sv to a vertical offset of 50
        /// and shows it without blocking, then returns the instance for later status and progress
        /// calls.
        /// </summary>
        public static StartupDialog Produce(string initialStatus)
        {
            StartupDialog result = null;

            WPF.Join(() =>
        {
            result = new StartupDialog();

            result.status.Content = initialStatus;
            result.sv.ScrollToVerticalOffset(50.0);
            result.Show();
        });

            return result;
        }

        #endregion

        #region ShowProgress

        /// <summary>
        /// Nothing here hides the progress bar again once it is shown.
        /// </summary>
        public void ShowProgress()
        {
            WPF.Join(() =>
            {
                this.progressBar.Visibility = System.Windows.Visibility.Visible;
            });
        }

        #endregion

        #region Dispel

        public void Dispel()
        {
            WPF.Join(() =>
            {
                this.Close();
            });
        }

        #endregion

        #region ChangeStatus

        public void ChangeStatus(string text)
        {
            WPF.Join(() =>
            {
                this.status.Content = text;
            });
        }

        #endregion

        #region Properties

        /// <summary>
        /// Reading goes through WPF.Join as well, with the value carried out through the captured
        /// local.
        /// </summary>
        public double Value
        {
            get
            {
                double result = 0.0;

                WPF.Join(() =>
                {
                    result = this.progressBar.Value;
                });

                return result;
            }
            set
            {
                WPF.Join(() =>
                {
                    this.progressBar.Value = value;
                    // The ratio reads Value back from the ProgressBar after setting it, so it uses
                    // the value as the bar stored it. For example, Value 25 with Maximum 100 gives
                    // 0.25. A Maximum of zero makes the ratio NaN or infinite instead of throwing.
                    this.taskbarItemInfo.ProgressValue = this.progressBar.Value / this.progressBar.Maximum;
                });
            }
        }

        public double Maximum
        {
            get
            {
                double result = 0.0;

                WPF.Join(() =>
                {
                    result = this.progressBar.Maximum;
                });

                return result;
            }
            set
            {
                WPF.Join(() =>
                {
                    this.progressBar.Maximum = value;
                    // The taskbar ratio depends on both Value and Maximum, so it is recomputed
                    // here too. For example, raising Maximum from 100 to 200 with Value 50 drops
                    // it from 0.5 to 0.25.
                    this.taskbarItemInfo.ProgressValue = this.progressBar.Value / this.progressBar.Maximum;
                });
            }
        }

        public bool IsIndeterminate
        {
            get
            {
                bool result = false;

                WPF.Join(() =>
                {
                    result = this.progressBar.IsIndeterminate;
                });

                return result;
            }
            set
            {
                WPF.Join(() =>
                {
                    this.progressBar.IsIndeterminate = value;
                    // Switching off indeterminate puts the taskbar back to Normal, where it shows
                    // the last ratio set by Value or Maximum.
                    this.taskbarItemInfo.ProgressState = value
                        ? System.Windows.Shell.TaskbarItemProgressState.Indeterminate
                        : System.Windows.Shell.TaskbarItemProgressState.Normal;
                    // The progress bar is drawn at double size while indeterminate and at normal
                    // size otherwise.
                    this.progressTransform.ScaleX = value ? 2 : 1;
                    this.progressTransform.ScaleY = value ? 2 : 1;
                });
            }
        }

        #endregion

        #region Locale Support

        /// <summary>
        /// Only the flow direction is localized here. The title and status text come from
        /// RefreshText and ChangeStatus.
        /// </summary>
        public void RefreshLocale()
        {
            this.FlowDirection = App.LocalizedFlowDirection;
        }

        #endregion
    }

    #endregion

    #endregion
}
