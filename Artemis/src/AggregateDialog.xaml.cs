/*
 * Lets the user create or edit an Aggregate by choosing a grid column, a function suited to that
 * column's data type, and a label. On load the column list fills and its first entry is selected,
 * which offers the matching functions. When editing, ContentRendered then restores the saved
 * choices. Only an OK result writes the selections back.
 */
using System;
using System.Windows;
using Garsalin;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using System.Windows.Controls;
using Artemis.AggregateFunctions;
using System.Linq;

namespace Artemis
{
	public partial class AggregateDialog : Window, ILocalized
	{
		Aggregate ModifyingObject { get; set; }
		RadGridView GridView { get; set; }

		public AggregateDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns true only when the user confirms; a new Aggregate is created only when none was
		/// passed and the dialog is confirmed.
		/// </summary>
		public static bool Present(RadGridView gridView, ref Aggregate aggregate, Window owner = null)
		{
			bool result = false;
			// A ref parameter cannot be captured by the lambda, so a local carries the value and
			// is written back afterwards.
			var editing = aggregate;
			WPF.Join(() =>
			{
				var dialog = new AggregateDialog
				{
					GridView = gridView,
					ModifyingObject = editing,
					Owner = owner,
					ShowInTaskbar = owner == null,
					WindowStartupLocation = owner == null ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner
				};
				// Runs after Loaded has set defaults, so the saved choices override them; the
				// column goes first because its selection change refills the function list before
				// the saved function is chosen.
				EventHandler contentRendered = (sender, e) =>
				{
					dialog.column.SelectedItem = editing.Column;
					dialog.operation.SelectedItem = editing.Operation;
					dialog.label.Text = editing.Label;
				};
				bool subscribed = editing != null;
				if (subscribed) dialog.ContentRendered += contentRendered;
				if (dialog.ShowDialog() == true)
				{
					// Cancelling leaves both a passed object and a null argument unchanged.
					if (editing == null) editing = new Aggregate();
					editing.Column = (GridViewDataColumn)dialog.column.SelectedItem;
					editing.Operation = (Type)dialog.operation.SelectedItem;
					editing.Label = dialog.label.Text;

					result = true;
				}
				if (subscribed) dialog.ContentRendered -= contentRendered;

				// Drops the dialog's references to the grid columns and function types once it has
				// closed.
				dialog.column.ItemsSource = null;
				dialog.operation.ItemsSource = null;
			});
			aggregate = editing;

			return result;
		}

		public void RefreshLocale()
		{
			this.FlowDirection = App.LocalizedFlowDirection;
			// ModifyingObject is null when Present got no Aggregate, so the caption tells creating
			// from modifying.
			if (ModifyingObject != null)
			{
				Title = Strings.AggregateDialog_ModifyCaption;
			}
			else
			{
				Title = Strings.AggregateDialog_CreateCaption;
			}

			columnLabel.Content = Strings.Label_Column;
			operationLabel.Content = Strings.Label_Operation;
			labelLabel.Content = Strings.Label_Label;

			ok.Content = Strings.Button_OK;
			cancel.Content = Strings.Button_Cancel;
		}

		private void ok_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = true;
		}

		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			this.InstallZoom().VistaGlass();
			RefreshLocale();

			// Only data columns with a string header are offered, ordered by that header text.
			column.ItemsSource =
				from GridViewDataColumn c in GridView.Columns
				where c.Header != null && c.Header is string
				orderby c.Header as string
				select c;

			if (column.Items.Count > 0) column.SelectedIndex = 0;
		}

		private void column_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			var selColumn = column.SelectedItem as GridViewDataColumn;
			if (selColumn == null) return;

			// Numeric and nullable numeric types, including bool, get every function; DateTime
			// drops Average and Sum; HourSpan uses its own Average, Max, Min and Sum; other types
			// clear the list.
			if (new[]{typeof(bool), typeof(byte), typeof(short), typeof(ushort), typeof(int), typeof(uint), typeof(long), typeof(ulong), typeof(float), typeof(double), typeof(decimal),
				typeof(bool?), typeof(byte?), typeof(short?), typeof(ushort?), typeof(int?), typeof(uint?), typeof(long?), typeof(ulong?), typeof(float?), typeof(double?), typeof(decimal?)}.Contains(selColumn.DataType))
			{
				operation.ItemsSource = new[] { typeof(AverageFunction), typeof(CountFunction), typeof(CountDistinctValuesFunction), typeof(CountValuesFunction), typeof(FirstMemberFunction), typeof(LastMemberFunction),
					typeof(MaxFunction), typeof(MinFunction), typeof(SumFunction) };
			}
			else if (new[] { typeof(DateTime), typeof(DateTime?) }.Contains(selColumn.DataType))
			{
				operation.ItemsSource = new[] { typeof(CountFunction), typeof(CountDistinctValuesFunction), typeof(CountValuesFunction), typeof(FirstMemberFunction), typeof(LastMemberFunction),
					typeof(MaxFunction), typeof(MinFunction) };
			}
			else if (new[] { typeof(HourSpan), typeof(HourSpan?) }.Contains(selColumn.DataType))
			{
				operation.ItemsSource = new[] { typeof(HourSpanAverageFunction), typeof(CountFunction), typeof(CountDistinctValuesFunction), typeof(CountValuesFunction), typeof(FirstMemberFunction), typeof(LastMemberFunction),
					typeof(HourSpanMaxFunction), typeof(HourSpanMinFunction), typeof(HourSpanSumFunction) };
			}
			else if (selColumn.DataType == typeof(string))
			{
				// String columns get AverageNumbers, MaxNumber, MinNumber and SumNumbers in place
				// of the plain Average, Max, Min and Sum.
				operation.ItemsSource = new[] { typeof(AverageNumbersFunction), typeof(CountFunction), typeof(CountDistinctValuesFunction), typeof(CountValuesFunction), typeof(FirstMemberFunction), typeof(LastMemberFunction),
					typeof(MaxNumberFunction), typeof(MinNumberFunction), typeof(SumNumbersFunction) };
			}
			else
			{
				// With no function to offer, OK is disabled so the column cannot be saved.
				operation.ItemsSource = null;
				ok.IsEnabled = false;
			}

			if (operation.Items.Count > 0) operation.SelectedIndex = 0;
		}

		private void operation_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// OK is enabled exactly when at least one function is listed, so choosing a supported
			// column again restores it.
			ok.IsEnabled = operation.Items.Count > 0;
		}
	}
}
