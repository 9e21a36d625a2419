/*
 * Lets the user edit the aggregate functions attached to a RadGridView's data columns in a modal
 * list. Present copies each column's existing functions into Aggregates as entries and shows the
 * dialog. On OK it clears every data column's functions and rebuilds them from the entries,
 * creating each one from its Operation type. Create and modify hand an entry to AggregateDialog,
 * and delete removes the selected entries. On cancel the grid is left as it was.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using Artemis.DataStore;
using Garsalin;

namespace Artemis
{
	public partial class AggregatesDialog : Window, ILocalized
	{
		public AggregatesDialog()
		{
			this.InitializeComponent();
		}

		public ObservableCollection<Aggregate> Aggregates = new ObservableCollection<Aggregate>();

		/// <summary>
		/// Returns true only when the dialog was accepted and the grid's aggregates were rebuilt.
		/// With a null owner the window is centered on screen and shows in the taskbar.
		/// </summary>
		public static bool Present(RadGridView gridView, Window owner = null)
		{
			bool result = false;

			WPF.Join(() =>
			{
				AggregatesDialog dlg = new AggregatesDialog() { GridView = gridView, Owner = owner, ShowInTaskbar = (owner == null), WindowStartupLocation = (owner == null) ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner };

				gridView.Columns.OfType<GridViewDataColumn>().Each
				(
					c => c.AggregateFunctions.Each
					(
						af =>
						{
							dlg.Aggregates.Add
							(
								new Aggregate()
								{
									Column = c,
									Operation = af.GetType(),
									Label = af.Caption
								}
							);
						}
					)
				);

				if (dlg.ShowDialog() == true)
				{
					gridView.Columns.OfType<GridViewDataColumn>().Each
					(
						c =>
						{
							c.AggregateFunctions.Clear();

							dlg.Aggregates.Where(a => a.Column == c).Each
							(
								a =>
								{
									// Operation must be a concrete AggregateFunction type with a
									// public parameterless constructor, or this call throws.
									AggregateFunction af = (AggregateFunction)Activator.CreateInstance(a.Operation);

									af.Caption = a.Label;

									// Decimal columns get two decimals with grouping, so 1234.5
									// shows as 1,234.50 in en-US. Null leaves other types on
									// default formatting.
									af.ResultFormatString = (c.DataType == typeof(decimal) || c.DataType == typeof(decimal?)) ? "{0:n2}" : null;

									c.AggregateFunctions.Add(af);

									// The award is skipped for CountFunction on the column tagged
									// "biName" and for HourSpanSumFunction on "dyTotalTime". Any
									// other entry triggers it.
									if ((!(c.Tag is string) || (string)c.Tag != "biName" || a.Operation != typeof(CountFunction)))
									{
										if ((!(c.Tag is string) || (string)c.Tag != "dyTotalTime" || a.Operation != typeof(AggregateFunctions.HourSpanSumFunction)))
										{
											Achievement.Award(Achievements.CustomizeAggregates);
										}
									}
								}
							);
						}
					);

					result = true;
				}

				// Runs after the dialog closes, whatever its result.
				dlg.aggregatesGridView.ItemsSource = null;
			});

			return result;
		}

		public RadGridView GridView { get; set; }

		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			this.InstallZoom().VistaGlass();
			RefreshLocale();
			// Bound here on load, after Present has already filled Aggregates.
			this.aggregatesGridView.ItemsSource = this.Aggregates;
		}

		public void RefreshLocale()
		{
			this.FlowDirection = App.LocalizedFlowDirection;
			this.Title = Strings.AggregatesDialog_Caption;
			this.userAssistance.Text = Strings.AggregatesDialog_UserAssistance;
			this.column.Header = Strings.Column_Column;
			this.operation.Header = Strings.Column_Operation;
			this.label.Header = Strings.Column_Label;
			this.create.Content = Strings.Button_Create;
			this.modify.Content = Strings.Button_Modify;
			this.delete.Content = Strings.Button_Delete;
			this.ok.Content = Strings.Button_OK;
			this.cancel.Content = Strings.Button_Cancel;
		}

		private void create_Click(object sender, RoutedEventArgs e)
		{
			Aggregate a = null;

			// AggregateDialog hands back the new entry through ref. It stays null when nothing was
			// created, so nothing is added.
			AggregateDialog.Present(this.GridView, ref a, this);

			if (a != null)
			{
				this.Aggregates.Add(a);
			}
		}

		private void modify_Click(object sender, RoutedEventArgs e)
		{
			ModifyAggregate();
		}

		private void ModifyAggregate()
		{
			if (aggregatesGridView.SelectedItems.Count == 0)
			{
				return;
			}

			Aggregate a = aggregatesGridView.SelectedItems.Cast<Aggregate>().First();

			// Only the first selected entry is opened. Aggregates itself isn't touched here.
			AggregateDialog.Present(this.GridView, ref a, this);
		}

		private void delete_Click(object sender, RoutedEventArgs e)
		{
			// ToArray copies the selection first, since removing entries can change SelectedItems
			// while it is being enumerated.
			aggregatesGridView.SelectedItems.Cast<Aggregate>().ToArray().Each(a => Aggregates.Remove(a));
		}

		private void ok_Click(object sender, RoutedEventArgs e)
		{
			this.DialogResult = true;
		}

		private void aggregatesGridView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			ModifyAggregate();
		}
	}
}
