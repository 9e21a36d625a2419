// Stand-in for the outside WPF control suite under Telerik.Windows.*: grid rows, grid event args and column descriptors.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using Expression = System.Linq.Expressions.Expression;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Telerik.Windows.Data;

namespace Telerik.Windows.Controls.GridView
{
	public class GridViewRow : DataGridRow { }

	/// <summary>The header of one group in the grid; it shows or hides the group's rows.</summary>
	public class GroupHeaderRow : Expander
	{
		public static readonly DependencyProperty GroupProperty =
			DependencyProperty.Register("Group", typeof(IGroup), typeof(GroupHeaderRow), new PropertyMetadata(null, (d, e) => ((GroupHeaderRow)d).TakeGridState()));

		bool quiet;

		public GroupHeaderRow()
		{
			IsExpanded = true;
			Loaded += (s, e) => TakeGridState();
		}

		public IGroup Group { get { return (IGroup)GetValue(GroupProperty); } set { SetValue(GroupProperty, value); } }

		/// <summary>A row shown for a group takes the state the grid keeps for it.</summary>
		void TakeGridState()
		{
			var grid = Grid;
			if (grid != null && Group != null)
				SetExpanded(grid.IsGroupExpanded(Group));
		}

		/// <summary>Sets the state without reporting it as the user's change.</summary>
		internal void SetExpanded(bool expanded)
		{
			quiet = true;
			try { IsExpanded = expanded; }
			finally { quiet = false; }
		}

		protected override void OnExpanded() { base.OnExpanded(); Notify(); }

		protected override void OnCollapsed() { base.OnCollapsed(); Notify(); }

		RadGridView Grid
		{
			get
			{
				DependencyObject parent = this;
				while (parent != null && !(parent is RadGridView))
					parent = VisualTreeHelper.GetParent(parent);
				return parent as RadGridView;
			}
		}

		void Notify()
		{
			var grid = Grid;
			if (grid != null && !quiet)
				grid.OnGroupRowIsExpandedChanged(this);
		}
	}

	public class GridViewGroupRow : GroupHeaderRow { }

	public class RowLoadedEventArgs : EventArgs
	{
		public RowLoadedEventArgs(GridViewRow row) { Row = row; }
		public GridViewRow Row { get; private set; }
	}

	public class RowUnloadedEventArgs : EventArgs
	{
		public RowUnloadedEventArgs(GridViewRow row) { Row = row; }
		public GridViewRow Row { get; private set; }
	}

	public class GridViewFilteredEventArgs : EventArgs { }

	public class GroupRowEventArgs : EventArgs
	{
		public GroupRowEventArgs(GroupHeaderRow row) { Row = row; }
		public GroupHeaderRow Row { get; private set; }
	}

	/// <summary>Lets a handler choose the operators a column's two field filters start with.</summary>
	public class FilterOperatorsLoadingEventArgs : EventArgs
	{
		public FilterOperatorsLoadingEventArgs(GridViewColumn column)
		{
			Column = column;
			DefaultOperator1 = FilterOperator.IsEqualTo;
			DefaultOperator2 = FilterOperator.IsEqualTo;
		}

		public GridViewColumn Column { get; private set; }
		public FilterOperator DefaultOperator1 { get; set; }
		public FilterOperator DefaultOperator2 { get; set; }
	}

	public class ColumnSortDescriptor : SortDescriptor
	{
		public GridViewColumn Column { get; set; }
	}

	public class ColumnGroupDescriptor : GroupDescriptor
	{
		public GridViewColumn Column { get; set; }
	}

	/// <summary>A column's filter: a set of allowed values, and two operator filters.</summary>
	public interface IColumnFilterDescriptor : IFilterDescriptor
	{
		GridViewColumn Column { get; }
		bool IsActive { get; }
		DistinctValuesFilter DistinctFilter { get; }
		FieldFilter FieldFilter { get; }
		void Clear();
	}

	/// <summary>Passes the items whose value is one of <see cref="DistinctValues"/>; passes all while it is empty.</summary>
	public class DistinctValuesFilter
	{
		readonly ObservableCollection<object> values = new ObservableCollection<object>();

		internal DistinctValuesFilter(Action changed) { values.CollectionChanged += (s, e) => changed(); }

		public IEnumerable<object> DistinctValues { get { return values; } }

		public void AddDistinctValue(object value) { values.Add(value); }

		internal void Clear() { values.Clear(); }

		internal bool IsActive { get { return values.Count > 0; } }

		internal bool Passes(object value) { return !IsActive || values.Any(v => Equals(v, value)); }
	}

	/// <summary>Two operator filters on one member, joined by <see cref="LogicalOperator"/>.</summary>
	public class FieldFilter
	{
		readonly Action changed;
		FilterCompositionLogicalOperator logicalOperator;

		internal FieldFilter(string memberPath, Action changed)
		{
			this.changed = changed;
			Filter1 = new FilterDescriptor { Member = memberPath };
			Filter2 = new FilterDescriptor { Member = memberPath };
			Filter1.PropertyChanged += (s, e) => changed();
			Filter2.PropertyChanged += (s, e) => changed();
		}

		public FilterDescriptor Filter1 { get; private set; }
		public FilterDescriptor Filter2 { get; private set; }

		public FilterCompositionLogicalOperator LogicalOperator
		{
			get { return logicalOperator; }
			set { logicalOperator = value; changed(); }
		}

		internal bool IsActive { get { return Filter1.IsActive || Filter2.IsActive; } }
	}

	internal class ColumnFilterDescriptor : IColumnFilterDescriptor, ISuspendNotifications
	{
		int suspended;
		bool changedWhileSuspended;

		public ColumnFilterDescriptor(GridViewColumn column)
		{
			Column = column;
			DistinctFilter = new DistinctValuesFilter(Changed);
			FieldFilter = new FieldFilter(column.MemberPath, Changed);
		}

		public GridViewColumn Column { get; private set; }
		public DistinctValuesFilter DistinctFilter { get; private set; }
		public FieldFilter FieldFilter { get; private set; }
		public bool IsActive { get { return DistinctFilter.IsActive || FieldFilter.IsActive; } }

		/// <summary>The operators the column's field filters start with, as the grid's FilterOperatorsLoading chose them.</summary>
		internal FilterOperator DefaultOperator1 = FilterOperator.IsEqualTo, DefaultOperator2 = FilterOperator.IsEqualTo;

		/// <summary>Deactivates the filter: the operators go back to the column's defaults, as one such as IsNull is active without a value.</summary>
		public void Clear()
		{
			SuspendNotifications();
			DistinctFilter.Clear();
			FieldFilter.Filter1.Operator = DefaultOperator1;
			FieldFilter.Filter2.Operator = DefaultOperator2;
			FieldFilter.Filter1.Value = OperatorValueFilterDescriptorBase.UnsetValue;
			FieldFilter.Filter2.Value = OperatorValueFilterDescriptorBase.UnsetValue;
			FieldFilter.LogicalOperator = FilterCompositionLogicalOperator.And;
			ResumeNotifications();
		}

		public void SuspendNotifications() { suspended++; }

		public void ResumeNotifications()
		{
			if (suspended > 0 && --suspended == 0 && changedWhileSuspended)
			{
				changedWhileSuspended = false;
				Changed();
			}
		}

		void Changed()
		{
			if (suspended > 0)
			{
				changedWhileSuspended = true;
				return;
			}
			var grid = Column.DataGridOwner;
			if (grid != null)
				grid.OnColumnFilterChanged(this);
		}

		public Expression CreateFilterExpression(Expression instance)
		{
			var value = Expression.Call(typeof(OperatorValueFilterDescriptorBase).GetMethod("GetMemberValue"), Expression.Convert(instance, typeof(object)), Expression.Constant(Column.MemberPath, typeof(string)));
			Expression distinct = Expression.Call(Expression.Constant(DistinctFilter), typeof(DistinctValuesFilter).GetMethod("Passes", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), value);
			var fields = new[] { FieldFilter.Filter1, FieldFilter.Filter2 }.Where(f => f.IsActive).Select(f => f.CreateFilterExpression(instance)).ToList();
			if (fields.Count == 0)
				return distinct;
			var field = fields.Aggregate((a, b) => FieldFilter.LogicalOperator == FilterCompositionLogicalOperator.And ? Expression.AndAlso(a, b) : Expression.OrElse(a, b));
			return Expression.AndAlso(distinct, field);
		}
	}
}
