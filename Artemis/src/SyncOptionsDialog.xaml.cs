/*
 * Lets the user choose three remote-delete sync flags held on App and, if accepted, writes them to
 * the Settings table. Present builds the dialog inside the callback passed to WPF.Join, fills the
 * check boxes from the current App values and shows it modally. Only when ok_Click sets
 * DialogResult to true are the values copied back to App and then saved by an UPDATE run through
 * WPF.Disjoin and App.ExecuteDataStoreOperation. Cancelling leaves both App and the database
 * unchanged.
 */
using System.Data.SqlServerCe;
using System.Linq;
using System.Windows;
using Garsalin;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace Artemis
{
	public partial class SyncOptionsDialog : Window, ILocalized
	{
		#region Construction

		public SyncOptionsDialog ()
		{
			InitializeComponent ();
		}

		#endregion

		#region Localization

		/// <summary>
		/// Called from Window_Loaded, so the flow direction and every caption are set before the
		/// user sees the window.
		/// </summary>
		public void RefreshLocale ()
		{
			this.FlowDirection = App.LocalizedFlowDirection;

			Title = Strings.SyncOptionsDialog_Caption;
			remoteDelete.Header = Strings.SyncOptionsDialog_RemoteDelete;
			remoteDeleteInstructions.Text = Strings.SyncOptionsDialog_RemoteDeleteInstructions;
			remotelyDeleteCustomFields.Content = Strings.SyncOptionsDialog_RemotelyDeleteCustomFields;
			remotelyDeleteTasks.Content = Strings.SyncOptionsDialog_RemotelyDeleteTasks;
			remotelyDeleteTimes.Content = Strings.SyncOptionsDialog_RemotelyDeleteTimes;
			ok.Content = Strings.Button_OK;
			cancel.Content = Strings.Button_Cancel;
		}

		#endregion

		#region Actions

		public static void Present (Window owner)
		{
			WPF.Join (() =>
			{
				var dlg = new SyncOptionsDialog() { Owner = owner };
				dlg.remotelyDeleteCustomFields.IsChecked = App.TaskForceRemoteDeleteCustomFields;
				dlg.remotelyDeleteTasks.IsChecked = App.TaskForceRemoteDeleteTasks;
				dlg.remotelyDeleteTimes.IsChecked = App.TaskForceRemoteDeleteTimes;

				// ShowDialog returns a nullable bool, and a null result counts as a cancel here.
				if (dlg.ShowDialog() ?? false)
				{
					// A check box that is unchecked or indeterminate (null) is stored as false.
					App.TaskForceRemoteDeleteCustomFields = dlg.remotelyDeleteCustomFields.IsChecked ?? false;
					App.TaskForceRemoteDeleteTasks = dlg.remotelyDeleteTasks.IsChecked ?? false;
					App.TaskForceRemoteDeleteTimes = dlg.remotelyDeleteTimes.IsChecked ?? false;
					WPF.Disjoin (() =>
					{
						App.ExecuteDataStoreOperation (db =>
						{
							using (var cmd = db.CreateCommand ())
							{
								// The statement has no WHERE clause, so every row of Settings
								// receives the same three values.
								cmd.CommandText = "UPDATE Settings SET TaskForceRemoteDeleteCustomFields = @taskForceRemoteDeleteCustomFields, TaskForceRemoteDeleteTasks = @taskForceRemoteDeleteTasks, TaskForceRemoteDeleteTimes = @taskForceRemoteDeleteTimes";
								cmd.Parameters.AddWithNullableValue ("@taskForceRemoteDeleteCustomFields", App.TaskForceRemoteDeleteCustomFields);
								cmd.Parameters.AddWithNullableValue ("@taskForceRemoteDeleteTasks", App.TaskForceRemoteDeleteTasks);
								cmd.Parameters.AddWithNullableValue ("@taskForceRemoteDeleteTimes", App.TaskForceRemoteDeleteTimes);
								cmd.ExecuteNonQuery ();
							}
						});
					});
				}
			});
		}

		#endregion

		#region Events

		private void Window_Loaded (object sender, RoutedEventArgs e)
		{
			this.InstallZoom ().VistaGlass ();

			RefreshLocale ();
		}

		/// <summary>
		/// In WPF, setting DialogResult on a modal window closes it and makes ShowDialog return
		/// true.
		/// </summary>
		private void ok_Click (object sender, RoutedEventArgs e)
		{
			this.DialogResult = true;
		}

		#endregion
	}
}
