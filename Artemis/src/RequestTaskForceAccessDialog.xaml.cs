/*
 * Checks the account, user, password and nickname the user enters, then asks the synchronization
 * service at the chosen location for a client access key and saves that key with the location when
 * it is granted. Present opens the dialog modally. ok_Click validates the fields, disables the
 * window and calls RequestClientAccess inside WPF.Disjoin, setting DialogResult true only when a
 * key comes back. Present then copies ClientAccessKey and TaskForceUrl from the dialog into App
 * and writes both to the Settings table.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Data.SqlServerCe;
using System.Windows.Media.Animation;
using System.Deployment.Application;

using Garsalin;
using Aristotle.Client;
using Gorgo.Client;

namespace Artemis {
    public partial class RequestTaskForceAccessDialog : Window, ILocalized {

        /// <summary>
        /// Set only by ok_Click after the service returns a key, and read by Present once
        /// ShowDialog returns true.
        /// </summary>
        private Guid ClientAccessKey;
        private string TaskForceUrl;

        public RequestTaskForceAccessDialog() {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e) {
            Garsalin.Extensions.VistaGlass(Garsalin.Extensions.InstallZoom(this));
            RefreshLocale();
        }

        /// <summary>
        /// Also resets the nickname text to the first suggested nickname, so calling this again
        /// overwrites anything already typed there.
        /// </summary>
        public void RefreshLocale() {
            FlowDirection = App.LocalizedFlowDirection;
            
            Title = Strings.RequestTaskForceAccessDialog_Caption;
            serviceLocation.Header = Strings.RequestTaskForceAccessDialog_ServiceLocation;
            identityAuthentication.Header = Strings.GroupBox_IdentityAuthentication;
            accountLabel.Content = Strings.Label_Account;
            userLabel.Content = Strings.Label_User;
            passwordLabel.Content = Strings.Label_Password;
            nicknameGroup.Header = Strings.RequestTaskForceAccessDialog_Nickname;
            nickname.Text = Strings.RequestTaskForceAccessDialog_Nickname1;
            nick1.Content = Strings.RequestTaskForceAccessDialog_Nickname1;
            nick2.Content = Strings.RequestTaskForceAccessDialog_Nickname2;
            nick3.Content = Strings.RequestTaskForceAccessDialog_Nickname3;
            ok.Content = Strings.Button_OK;
            cancel.Content = Strings.Button_Cancel;
        }

        /// <summary>
        /// Returns true only when the dialog closed with DialogResult true, which ok_Click sets
        /// after a granted key; cancelling leaves the App values and the Settings table untouched.
        /// </summary>
        public static bool Present(Window owner) {
            bool result = false;

            WPF.Join(() => {
                var request = new RequestTaskForceAccessDialog {
                    Owner = owner
                };
                if (request.ShowDialog() ?? false) {
                    result = true;
                    App.ClientAccessKey = request.ClientAccessKey;
                    App.TaskForceUrl = request.TaskForceUrl;
                    WPF.Disjoin(() => {
                        App.ExecuteDataStoreOperation(db => {
                            using (var cmd = db.CreateCommand()) {
                                // With no WHERE clause the statement changes every row of
                                // Settings.
                                cmd.CommandText =
                                    "UPDATE Settings SET ClientAccessKey = @clientAccessKey, TaskForceUrl = @taskForceUrl";
                                cmd.Parameters.AddWithNullableValue("@clientAccessKey", App.ClientAccessKey);
                                cmd.Parameters.AddWithNullableValue("@taskForceUrl", App.TaskForceUrl);
                                cmd.ExecuteNonQuery();
                            }
                        });
                    });
                }
            });

            return result;
        }

        /// <summary>
        /// Selecting before focusing means typing replaces whatever the account field already
        /// holds.
        /// </summary>
        private void Window_ContentRendered(object sender, EventArgs e) {
            account.SelectAll();
            account.Focus();
        }

        private void ok_Click(object sender, RoutedEventArgs e) {
            var client = Strings.TaskForce_ClientName;
            // A disabled account box counts as an empty account.
            var accountText = account.IsEnabled ? account.Text : string.Empty;
            var userText = user.Text;
            var passwordText = password.Password;
            var nicknameText = nickname.Text;
            var locationUrl = location.Text;

            // An account is required only when the location text equals the content of the first
            // item in the location list; for any other location an empty account passes. The
            // checks run in order and stop at the first failure, so only one error shows at a
            // time.
            if (location.Text == (string)((Telerik.Windows.Controls.RadComboBoxItem)location.Items[0]).Content && accountText.Trim() == string.Empty) {
                ErrorDialog.Present(this, Strings.RequestTaskForceAccessDialog_AccountRequired, Strings.RequestTaskForceAccessDialog_AccountRequiredMessage);
                return;
            } else if (userText.Trim() == string.Empty) {
                ErrorDialog.Present(this, Strings.RequestTaskForceAccessDialog_UserRequired, Strings.RequestTaskForceAccessDialog_UserRequiredMessage);
                return;
            } else if (passwordText.Trim() == string.Empty) {
                ErrorDialog.Present(this, Strings.RequestTaskForceAccessDialog_PasswordRequired, Strings.RequestTaskForceAccessDialog_PasswordRequiredMessage);
                return;
            } else if (nicknameText == null || nicknameText.Trim() == string.Empty) {
                ErrorDialog.Present(this, Strings.RequestTaskForceAccessDialog_NicknameRequired, Strings.RequestTaskForceAccessDialog_NicknameRequiredMessage);
                return;
            }

            // launch async process
            this.IsEnabled = false;
            // The window stays disabled until one of the three outcomes below re-enables it or
            // closes it.
            var process = ProcessDialog.Produce(this, Strings.RequestTaskForceAccessDialog_Caption, Strings.RequestTaskForceAccessDialog_ValidatingCredentials);
            WPF.Disjoin(() => {
                // The path API/Synchronization.aspx is joined onto the location text exactly as
                // typed.
                var svc = new ServiceClient<ISynchronization>(locationUrl.PathCombineUnix("API/Synchronization.aspx"));
                try {
                    // All four typed fields are trimmed before sending, including the password,
                    // and the client name comes from the localized strings.
                    var requestResult = svc.Invoke(s => s.RequestClientAccess(accountText.Trim(), userText.Trim(), passwordText.Trim(), client, nicknameText.Trim()));

                    // A result without a value means the service refused the credentials; a thrown
                    // exception, such as a failed connection, is reported separately with its
                    // message.
                    if (requestResult.HasValue) {
                        process.Dispel();
                        WPF.Join(() => {
                            IsEnabled = true;
                            ClientAccessKey = requestResult.Value;
                            // Keeps the location text as entered, untrimmed, which Present then
                            // stores.
                            TaskForceUrl = locationUrl;
                            DialogResult = true;
                            Close();
                        });
                    } else {
                        process.Dispel();
                        WPF.Join(() => { IsEnabled = true; });
                        ErrorDialog.Present(this, Strings.TaskForce_Denied, Strings.TaskForce_DeniedMessage);
                    }
                } catch (Exception ex) {
                    process.Dispel();
                    WPF.Join(() => { IsEnabled = true; });
                    ErrorDialog.Present(this, Strings.TaskForce_Failed, string.Format(Strings.TaskForce_FailedMessage, ex.Message));
                }
            });
        }
    }
}
