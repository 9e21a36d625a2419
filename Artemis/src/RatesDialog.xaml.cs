/*
 * Lets the user edit rates in an in-memory list bound to a grid and a default-rate selector, then
 * writes the differences to the Rates table and the Settings default rate. Present shows the
 * dialog modally inside WPF.Join. If the user accepts, it runs in WPF.Disjoin a
 * RateInterlocker.ExclusiveAction that compares stored ids with the dialog's rates. It then saves
 * the default, re-propagates tasks and invokes the callback. While the dialog is open,
 * Window_Loaded registers the list with RateInterlocker so outside removals, additions and updates
 * are mirrored into it, and Window_Closed calls the action that registration returned.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using Telerik.Windows.Controls.ScheduleView;
using Telerik.Windows.Controls.GridView;
using Hardcodet.Wpf.TaskbarNotification;
using System.Windows.Media.Effects;

using Garsalin;


using Strings = Artemis.Strings;

namespace Artemis
	{
	public partial class RatesDialog : Window, ILocalized
		{
		/// <summary>
		/// Working copy of the rates, bound to both the grid and the default selector in
		/// Window_Loaded; Present reads it after the dialog returns to decide what to delete,
		/// update and insert.
		/// </summary>
		ObservableRangeCollection<Rate> Rates = new ObservableRangeCollection<Rate>();

		public RatesDialog()
			{
			InitializeComponent();
			}

		public static void Present (Window owner, Action onChangesSubmitted = null)
			{
			WPF.Join
				(
				() =>
					{
					var dlg = new RatesDialog
						{
						Owner = owner,
							ShowInTaskbar = owner == null,
							WindowStartupLocation = owner == null ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner,
						};

					if (dlg.ShowDialog() ?? false)
						{
						// Captured while still in the Join callback, so the Disjoin work below
						// uses this value rather than the control.
						var defaultRate = dlg.@default.SelectedItem;

						WPF.Disjoin
							(
							() =>
								{
								App.RateInterlocker.ExclusiveAction
									(
									() =>
										{
										// Ids of every rate currently stored, read fresh under the
										// exclusive action so the diff below works against the
										// database.
										var databaseIds = new List<Guid>();

										App.ExecuteDataStoreOperation
											(
											db =>
												{
												using (var dbc = db.CreateCommand())
												using (var da = new SqlCeDataAdapter (dbc))
												using (var dt = new System.Data.DataTable())
													{
													dbc.CommandText = "SELECT Id FROM Rates";
													da.Fill (dt);

													foreach (System.Data.DataRow dr in dt.Rows)
														databaseIds.Add (dr.GetValue<Guid> (0));
													}
												}
											);

										// Example: stored {A,B,C} and dialog {B,C,D}: A is
										// deleted, databaseIds narrows to {B,C}, B and C are
										// updated and D is inserted.
										App.RateInterlocker.Delete (databaseIds.Where (id => !dlg.Rates.Any (r => r.Id == id)), false);

										databaseIds = databaseIds.Where (id => dlg.Rates.Any (r => r.Id == id)).ToList();

										App.RateInterlocker.Update (dlg.Rates.Where (r => databaseIds.Contains (r.Id)), false);
										App.RateInterlocker.Insert (dlg.Rates.Where (r => !databaseIds.Contains (r.Id)), false);
										} 
									);

								WPF.Join
									(
									() =>
										{
										// No selection clears the default, which the UPDATE below
										// stores through a nullable parameter.
										if (defaultRate != null)
											App.DefaultRateId = ((Rate)defaultRate).Id;
										else
											App.DefaultRateId = null;
										}
									);

								App.ExecuteDataStoreOperation
									(
									db =>
										{
										using (var dbc = db.CreateCommand())
											{
											dbc.CommandText = "UPDATE Settings SET DefaultRateId = @defaultRateId";
											dbc.Parameters.AddWithNullableValue ("@defaultRateId", App.DefaultRateId);
											dbc.ExecuteNonQuery();
											}
										}
									);

								App.TaskInterlocker.Propagate (App.TaskInterlocker.Retrieve());

								if (onChangesSubmitted != null)
									WPF.Join (() => onChangesSubmitted());
								}
							);
						}

					// Both bindings are dropped after ShowDialog returns, whether the dialog was
					// accepted or cancelled.
					dlg.ratesGridView.ItemsSource = null;
					dlg.@default.ItemsSource = null;
					}
				);
			}

		void Window_Loaded (object sender, RoutedEventArgs e)
			{
			this.InstallZoom().VistaGlass();

			RefreshLocale();

			// The callbacks remove rates by id, append new ones, replace changed ones at the index
			// of the matching id, and reselect the default from App.DefaultRateId; the returned
			// action is kept for Window_Closed.
			this.ReleaseAction = App.RateInterlocker.RegisterParticipant
				(
				null, null, this.Rates,
				ids => WPF.Join (() => Rates.RemoveAll (r => ids.Contains (r.Id))),
				rs => WPF.Join (() => Rates.AddRange (rs)),
				rs => WPF.Join (() => rs.Each (r => Rates [Rates.IndexOf (rate => rate.Id == r.Id)] = r)),
				() => @default.SelectedItem = Rates.FirstOrDefault (r => r.Id == App.DefaultRateId)
				);

			ratesGridView.ItemsSource = Rates;
			@default.ItemsSource = Rates;
			}

		public void RefreshLocale()
			{
			this.FlowDirection = App.LocalizedFlowDirection;

			// Without an owner the caption is wrapped in the no-owner format.
			Title = Owner == null ? string.Format (Strings.Dialog_NoOwner_Caption, Strings.RatesDialog_Caption) : Strings.RatesDialog_Caption;

			nameColumn.Header = Strings.Column_Name;
			chargeColumn.Header = Strings.Column_Charge;
			currencyColumn.Header = Strings.Column_Currency;
			fixedColumn.Header = Strings.Column_Fixed;
			blocksColumn.Header = Strings.Column_Blocks;

			create.Content = Strings.Button_Create;
			modify.Content = Strings.Button_Modify;
			delete.Content = Strings.Button_Delete;

			defaultLabel.Content = Strings.Label_Default;
			clearDefault.ToolTip = Strings.RatesDialog_ClearDefaultRateTip;

			ok.Content = Strings.Button_OK;
			cancel.Content = Strings.Button_Cancel;
			}

		/// <summary>
		/// Assigned in Window_Loaded and invoked in Window_Closed.
		/// </summary>
		Action ReleaseAction;

		void Window_Closed (object sender, EventArgs e)
			{
			ReleaseAction();
			}

		void ok_Click (object sender, RoutedEventArgs e)
			{
			// Counts stored rates whose id is not in the list; any count above zero means OK would
			// delete stored rates, so the user is warned first. Example: ids {A,B} produce "WHERE
			// Id NOT IN (@id0, @id1)"; an empty list counts every row instead.
			var currentRateIds = Rates.Select (r => r.Id).ToArray();
			var ratesDeleted = false;

			App.ExecuteDataStoreOperation
				(
				db =>
					{
					using (var dbc = db.CreateCommand())
						{
						if (currentRateIds.Length > 0)
							{
							dbc.CommandText = string.Format ("SELECT COUNT(*) FROM Rates WHERE Id NOT IN ({0})", string.Join (", ", currentRateIds.Select ((id, i) => "@id" + i)));
							for (var i = 0; i < currentRateIds.Length; i++)
								dbc.Parameters.AddWithValue ("@id" + i, currentRateIds [i]);
							}
						else
							dbc.CommandText = "SELECT COUNT(*) FROM Rates";

						ratesDeleted = (int)dbc.ExecuteScalar() > 0;
						}
					}
				);

			// Cancelling the warning keeps the dialog open; DialogResult true closes it and makes
			// ShowDialog in Present return true.
			if (ratesDeleted && WarningDialog.Present (this, Strings.RatesDialog_DeleteConfirm_Caption, Strings.RatesDialog_DeleteConfirm_Message) == WarningDialog.Result.Cancel)
				return;

			DialogResult = true;
			}

		void delete_Click (object sender, RoutedEventArgs e)
			{
			ratesGridView.BeginInit(); // while items are removed from this bound rateGridView

			// The selection is copied to an array before removing, so the loop does not walk the
			// live selection.
			ratesGridView.SelectedItems
				.ToArray()
				.Cast<Rate>()
				.Each (r => Rates.Remove (r));

			ratesGridView.EndInit();
			}

		void modify_Click (object sender, RoutedEventArgs e)
			{
			ModifyRate();
			}

		void ModifyRate()
			{
			// Only SelectedItem is edited; the name check ignores the rate itself and compares
			// trimmed, lower-cased names, so " Hourly" clashes with "hourly".
			if (ratesGridView.SelectedItems.Count > 0)
				{
				var rate = (Rate)ratesGridView.SelectedItem;
				RateDialog.PresentModify (this, rate, name => Rates.Any (r => r.Id != rate.Id && r.Name.Trim().ToLower() == name.Trim().ToLower()));
				}
			}

		void create_Click (object sender, RoutedEventArgs e)
			{
			// New rates take the culture most rates already use, else the UI culture; a neutral
			// culture falls back to the current culture, or en-US if that is neutral too.
			var culture = Rates.Count > 0 ?
				Rates.GroupBy (r => r.Culture).OrderByDescending (c => c.Count()).Select (c => c.Key).First()
					: Thread.CurrentThread.CurrentUICulture;

			if (culture.IsNeutralCulture)
				culture = CultureInfo.CurrentCulture.IsNeutralCulture ? new CultureInfo ("en-US") : CultureInfo.CurrentCulture;

			var rate = RateDialog.PresentCreate (this, name => Rates.Any (r => r.Name.Trim().ToLower() == name.Trim().ToLower()), culture);

			if (rate != null)
				{
				Rates.Add (rate);
				ratesGridView.SelectedItem = rate;
				}
			}

		void ratesGridView_MouseDoubleClick (object sender, MouseButtonEventArgs e)
			{
			ModifyRate();
			}

		void clearDefault_Click (object sender, RoutedEventArgs e)
			{
			@default.SelectedItem = null;
			}

		void ratesGridView_FilterOperatorsLoading (object sender, FilterOperatorsLoadingEventArgs e)
			{
			// Text columns Name and Currency default to substring filters.
			if (new[] { "Name", "Currency" }.Contains (e.Column.UniqueName))
				{
				e.DefaultOperator1 = FilterOperator.Contains;
				e.DefaultOperator2 = FilterOperator.DoesNotContain;
				}
			}
		}
	}
