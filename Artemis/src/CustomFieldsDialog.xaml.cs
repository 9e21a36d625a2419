/*
 * Lets the user edit a local working copy of the custom fields, then writes the differences to the
 * data store. On load, the dialog registers with App.CustomFieldInterlocker so that deletes,
 * inserts and updates reported through it are applied to the local collection. Closing the window
 * releases that registration. Create, modify and delete change only the local collection. OK first
 * checks whether any stored field is missing from that collection and asks for confirmation if so.
 * Present shows the dialog modally and, after OK, reads the stored ids inside an exclusive
 * interlocker action and sends the deletes, updates and inserts.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using Garsalin;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;

namespace Artemis
{
    public partial class CustomFieldsDialog : Window, ILocalized
    {
        /// <summary>
        /// Working copy bound to the grid; edits here reach the store only when Present commits
        /// them after OK.
        /// </summary>
        ObservableRangeCollection<CustomField> CustomFields = new ObservableRangeCollection<CustomField>();

        /// <summary>
        /// Unregister callback returned by RegisterParticipant and invoked in Window_Closed.
        /// </summary>
        System.Action ReleaseAction;

        public CustomFieldsDialog()
        {
            InitializeComponent();
        }

        void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.InstallZoom().VistaGlass();
            RefreshLocale();

            // Each callback wraps its change in WPF.Join before touching the collection that the
            // grid is bound to.
            ReleaseAction = App.CustomFieldInterlocker.RegisterParticipant(null, null, CustomFields, onDelete: new System.Action<IEnumerable<Guid>>(ids =>
            {
                WPF.Join(() =>
                {
                    CustomFields.RemoveAll(cf => ids.Contains(cf.Id));
                });
            }),
            onInsert: new System.Action<IEnumerable<CustomField>>(cfs =>
            {
                WPF.Join(() =>
                {
                    CustomFields.AddRange(cfs);
                });
            }),
            onUpdate: new System.Action<IEnumerable<CustomField>>(cfs =>
            {
                WPF.Join(() =>
                {
                    // Replaces the element with the matching Id by the incoming instance, so the
                    // grid shows the updated object.
                    cfs.Each(cf => CustomFields[CustomFields.IndexOf(customField => customField.Id == cf.Id, 1)] = cf);
                });
            }));

            customFieldsGridView.ItemsSource = CustomFields;
        }

        void Window_Closed(object sender, EventArgs e)
        {
            ReleaseAction();
        }

        void ok_Click(object sender, RoutedEventArgs e)
        {
            // The ids are taken here, before the store operation, so that the query runs against a
            // fixed snapshot.
            var currentCustomFieldIds = CustomFields.Select(cf => cf.Id).ToArray();
            var customFieldsDeleted = false;

            App.ExecuteDataStoreOperation(db =>
            {
                using (var cmd = db.CreateCommand())
                {
                    // Builds one parameter per id; for example, three ids give "NOT IN (@id0,
                    // @id1, @id2)". An empty list would make an empty IN clause, so the else
                    // branch counts all rows, and every stored field then counts as deleted.
                    if (currentCustomFieldIds.Length > 0)
                    {
                        cmd.CommandText = string.Format("SELECT COUNT(*) FROM CustomFields WHERE Id NOT IN ({0})", string.Join(", ", currentCustomFieldIds.Select((cf, i) => "@id" + i)));
                        for (var i = 0; i < currentCustomFieldIds.Length; i++)
                            cmd.Parameters.AddWithValue("@id" + i, currentCustomFieldIds[i]);
                    }
                    else
                        cmd.CommandText = "SELECT COUNT(*) FROM CustomFields";

                    // A count above zero means at least one stored field no longer appears in the
                    // local list.
                    customFieldsDeleted = (int)cmd.ExecuteScalar() > 0;
                }
            });

            // Choosing Cancel leaves the dialog open with its edits intact.
            if (customFieldsDeleted && WarningDialog.Present(this, Strings.CustomFieldsDialog_DeleteConfirm_Caption, Strings.CustomFieldsDialog_DeleteConfirm_Message) == WarningDialog.Result.Cancel)
                return;

            DialogResult = true;
        }

        public static void Present(Window owner)
        {
            WPF.Join(() =>
            {
                // With no owner, the dialog appears in the taskbar and is centred on the screen;
                // RefreshLocale also uses the missing owner to pick the caption format.
                var dialog = new CustomFieldsDialog
                {
                    Owner = owner,
                    ShowInTaskbar = owner == null,
                    WindowStartupLocation = owner == null ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner
                };

                // The commit runs only after OK, through WPF.Disjoin, inside ExclusiveAction, and
                // reads dialog.CustomFields after the window has closed.
                if (dialog.ShowDialog() == true)
                    WPF.Disjoin(() => App.CustomFieldInterlocker.ExclusiveAction(() =>
                    {
                        var databaseIds = new List<Guid>();

                        App.ExecuteDataStoreOperation(db =>
                        {
                            using (var cmd = db.CreateCommand())
                            using (var adapter = new System.Data.SqlServerCe.SqlCeDataAdapter(cmd))
                            using (var dt = new System.Data.DataTable())
                            {
                                cmd.CommandText = "SELECT Id FROM CustomFields";

                                adapter.Fill(dt);

                                foreach (System.Data.DataRow row in dt.Rows)
                                    databaseIds.Add(row.GetValue<Guid>(0));
                            }
                        });

                        // Example: stored {A, B} and local {B, C} deletes A. databaseIds is then
                        // narrowed to {B}, which is updated, and C is inserted. Update and insert
                        // must use the narrowed list.
                        App.CustomFieldInterlocker.Delete(databaseIds.Where(id => !dialog.CustomFields.Any(cf => cf.Id == id)));
                        databaseIds = databaseIds.Where(id => dialog.CustomFields.Any(cf => cf.Id == id)).ToList();
                        App.CustomFieldInterlocker.Update(dialog.CustomFields.Where(cf => databaseIds.Contains(cf.Id)));
                        App.CustomFieldInterlocker.Insert(dialog.CustomFields.Where(cf => !databaseIds.Contains(cf.Id)));
                    }));

                // Detaches the collection from the grid once the dialog is finished.
                dialog.customFieldsGridView.ItemsSource = null;
            });
        }

        void delete_Click(object sender, RoutedEventArgs e)
        {
            // Selected items are copied to an array first, because removing them from the
            // collection changes SelectedItems. BeginInit/EndInit batch the grid's refresh.
            customFieldsGridView.BeginInit();

            ((ObservableCollection<object>)customFieldsGridView.SelectedItems)
                .ToArray()
                .Cast<CustomField>()
                .Each(cf => CustomFields.Remove(cf));

            customFieldsGridView.EndInit();
        }

        public void RefreshLocale()
        {
            FlowDirection = App.LocalizedFlowDirection;
            // A window without an owner formats its caption through Dialog_NoOwner_Caption.
            Title = Owner == null ? string.Format(Strings.Dialog_NoOwner_Caption, Strings.CustomFieldsDialog_Caption) : Strings.CustomFieldsDialog_Caption;
            name.Header = Strings.Column_Name;
            notes.Header = Strings.Column_Notes;

            create.Content = Strings.Button_Create;
            modify.Content = Strings.Button_Modify;
            delete.Content = Strings.Button_Delete;

            ok.Content = Strings.Button_OK;
            cancel.Content = Strings.Button_Cancel;
        }

        void create_Click(object sender, RoutedEventArgs e)
        {
            // Names clash after trimming and lower-casing, so " Size" and "size" count as
            // duplicates.
            var customField = CustomFieldDialog.PresentCreate(this, name => CustomFields.Any(cf => cf.Name.Trim().ToLower() == name.Trim().ToLower()));

            if (customField != null)
            {
                CustomFields.Add(customField);
                customFieldsGridView.SelectedItem = customField;
            }
        }

        void modify_Click(object sender, RoutedEventArgs e)
        {
            ModifyCustomField();
        }

        void ModifyCustomField()
        {
            // Only SelectedItem is edited, even when several rows are selected. The collection
            // itself is not changed here.
            if (customFieldsGridView.SelectedItems.Count > 0)
            {
                var customField = (CustomField)customFieldsGridView.SelectedItem;

                // The field's own Id is excluded, so keeping its current name is not reported as a
                // clash.
                CustomFieldDialog.PresentModify(this, customField, name => CustomFields.Any(cf => cf.Id != customField.Id && cf.Name.Trim().ToLower() == name.Trim().ToLower()));
            }
        }

        void customFieldsGridView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ModifyCustomField();
        }

        void customFieldsGridView_FilterOperatorsLoading(object sender, Telerik.Windows.Controls.GridView.FilterOperatorsLoadingEventArgs e)
        {
            // Text filters on the Name and Notes columns default to Contains and DoesNotContain.
            if (new[] { "Name", "Notes" }.Contains(e.Column.UniqueName))
            {
                e.DefaultOperator1 = FilterOperator.Contains;
                e.DefaultOperator2 = FilterOperator.DoesNotContain;
            }
        }
    }
}
