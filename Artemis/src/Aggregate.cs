/*
 * Describes one grid aggregate: the column it summarizes, the aggregate function to apply and a
 * display label. Each setter raises PropertyChanged unconditionally, so bindings refresh even on
 * repeated values.
 */
using System;
using System.ComponentModel;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;

namespace Artemis
{
	public class Aggregate : INotifyPropertyChanged
	{
		public GridViewColumn Column
		{
			get { return _Column; }
			set { _Column = value; OnPropertyChanged("Column"); }
		}
		private GridViewColumn _Column;

		/// <summary>
		/// Holds a function Type, not an instance; AggregateDialog fills it from the types it
		/// offers for the column.
		/// </summary>
		public Type Operation
		{
			get { return _Operation; }
			set { _Operation = value; OnPropertyChanged("Operation"); }
		}
		private Type _Operation;

		public string Label
		{
			get { return _Label; }
			set { _Label = value; OnPropertyChanged("Label"); }
		}
		private string _Label;

		public event PropertyChangedEventHandler PropertyChanged;
		protected void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
