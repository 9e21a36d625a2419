// Stand-in for the outside WPF control suite under Telerik.Windows.*: the data grid, built on WPF's DataGrid and its collection view.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using Expression = System.Linq.Expressions.Expression;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

namespace Telerik.Windows.Controls
{
	public enum GridViewLengthUnitType { Auto, Pixel, Star }

	/// <summary>A column width; it converts to the DataGrid's own length.</summary>
	public struct GridViewLength
	{
		readonly double value;
		readonly GridViewLengthUnitType unitType;

		public GridViewLength(double value, GridViewLengthUnitType unitType)
		{
			this.value = value;
			this.unitType = unitType;
		}

		public static implicit operator DataGridLength(GridViewLength length)
		{
			return new DataGridLength(length.value, (DataGridLengthUnitType)Enum.Parse(typeof(DataGridLengthUnitType), length.unitType.ToString()));
		}
	}

	public enum GroupingEventAction { Place, Remove, Added = Place, Removed = Remove }

	public class GridViewGroupedEventArgs : EventArgs
	{
		public GridViewGroupedEventArgs(GroupDescriptor groupDescriptor, GroupingEventAction action)
		{
			GroupDescriptor = groupDescriptor;
			Action = action;
		}

		public GroupDescriptor GroupDescriptor { get; private set; }
		public GroupingEventAction Action { get; private set; }
	}

	public class GridViewColumnEventArgs : EventArgs
	{
		public GridViewColumnEventArgs(GridViewColumn column) { Column = column; }
		public GridViewColumn Column { get; private set; }
	}

	public class ColumnReorderingEventArgs : EventArgs
	{
		public ColumnReorderingEventArgs(GridViewColumn column, int newDisplayIndex)
		{
			Column = column;
			NewDisplayIndex = newDisplayIndex;
		}

		public GridViewColumn Column { get; private set; }
		public int NewDisplayIndex { get; private set; }
		public bool Cancel { get; set; }
	}

	public class ColumnWidthChangedEventArgs : EventArgs
	{
		public ColumnWidthChangedEventArgs(GridViewColumn column) { Column = column; }
		public GridViewColumn Column { get; private set; }
	}

	public class GridViewSortedEventArgs : EventArgs
	{
		public GridViewSortedEventArgs(GridViewColumn column) { Column = column; }
		public GridViewColumn Column { get; private set; }
	}

	public class SelectionChangeEventArgs : EventArgs
	{
		public SelectionChangeEventArgs(IList removedItems, IList addedItems)
		{
			RemovedItems = removedItems;
			AddedItems = addedItems;
		}

		public IList RemovedItems { get; private set; }
		public IList AddedItems { get; private set; }
	}

	/// <summary>A grid column: visibility, a tag, its filter and its aggregate functions.</summary>
	public class GridViewColumn : DataGridColumn
	{
		public static readonly DependencyProperty TagProperty = DependencyProperty.Register("Tag", typeof(object), typeof(GridViewColumn));
		public static readonly DependencyProperty CellTemplateProperty = DependencyProperty.Register("CellTemplate", typeof(DataTemplate), typeof(GridViewColumn));

		ColumnFilterDescriptor columnFilterDescriptor;

		public GridViewColumn()
		{
			AggregateFunctions = new SuspendableCollection<AggregateFunction>();
		}

		public object Tag { get { return GetValue(TagProperty); } set { SetValue(TagProperty, value); } }

		public string UniqueName { get; set; }

		/// <summary>Shows each cell; without it the column shows its member as text.</summary>
		public DataTemplate CellTemplate { get { return (DataTemplate)GetValue(CellTemplateProperty); } set { SetValue(CellTemplateProperty, value); } }

		public bool IsVisible
		{
			get { return Visibility == Visibility.Visible; }
			set { Visibility = value ? Visibility.Visible : Visibility.Collapsed; }
		}

		public SuspendableCollection<AggregateFunction> AggregateFunctions { get; private set; }

		/// <summary>The last results of <see cref="RadGridView.CalculateAggregates"/>, one text per function; the column header shows them as its tool tip.</summary>
		public IList<string> AggregateResults
		{
			get { return aggregateResults; }
			internal set
			{
				aggregateResults = value;
				var style = new Style(typeof(System.Windows.Controls.Primitives.DataGridColumnHeader));
				if (value.Count > 0)
					style.Setters.Add(new Setter(FrameworkElement.ToolTipProperty, string.Join(Environment.NewLine, value)));
				HeaderStyle = style;
			}
		}

		IList<string> aggregateResults = new List<string>();

		public IColumnFilterDescriptor ColumnFilterDescriptor
		{
			get
			{
				if (columnFilterDescriptor == null)
				{
					columnFilterDescriptor = new ColumnFilterDescriptor(this);
					var grid = DataGridOwner as RadGridView;
					if (grid != null)
						grid.OnColumnFilterCreated(columnFilterDescriptor);
				}
				return columnFilterDescriptor;
			}
		}

		public void ClearFilters()
		{
			ColumnFilterDescriptor.Clear();
		}

		/// <summary>The property path the column shows, filters, sorts and groups by.</summary>
		internal virtual string MemberPath { get { return SortMemberPath; } }

		internal new RadGridView DataGridOwner { get { return base.DataGridOwner as RadGridView; } }

		protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
		{
			return new ContentPresenter { Content = dataItem, ContentTemplate = CellTemplate };
		}

		protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
		{
			return GenerateElement(cell, dataItem);
		}
	}

	/// <summary>A column that shows the member its <see cref="DataMemberBinding"/> names.</summary>
	public class GridViewDataColumn : GridViewColumn
	{
		Binding dataMemberBinding;

		public Binding DataMemberBinding
		{
			get { return dataMemberBinding; }
			set
			{
				dataMemberBinding = value;
				if (value != null && value.Path != null && string.IsNullOrEmpty(SortMemberPath))
					SortMemberPath = value.Path.Path;
			}
		}

		internal override string MemberPath
		{
			get { return dataMemberBinding != null && dataMemberBinding.Path != null ? dataMemberBinding.Path.Path : SortMemberPath; }
		}

		/// <summary>The type of the member shown, read off the grid's items.</summary>
		public Type DataType
		{
			get
			{
				var grid = DataGridOwner;
				Type type = grid == null ? null : grid.ItemType;
				if (type == null)
					return typeof(object);
				try { return Telerik.Windows.Data.MemberPath.GetType(type, MemberPath); }
				catch (NullReferenceException) { return typeof(object); }
			}
		}

		protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
		{
			if (CellTemplate != null)
				return base.GenerateElement(cell, dataItem);
			var text = new TextBlock();
			if (dataMemberBinding != null)
				text.SetBinding(TextBlock.TextProperty, dataMemberBinding);
			return text;
		}

		protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
		{
			if (CellTemplate != null)
				return base.GenerateElement(cell, dataItem);
			var box = new TextBox();
			if (dataMemberBinding != null)
				box.SetBinding(TextBox.TextProperty, dataMemberBinding);
			return box;
		}
	}

	/// <summary>The grid's selected items, kept in step with the rows selected in the DataGrid both ways.</summary>
	public class SelectedItemCollection : System.Collections.ObjectModel.ObservableCollection<object>
	{
		readonly IList selected;
		bool syncing;

		internal SelectedItemCollection(IList selected)
		{
			this.selected = selected;
			Update(new object[0], selected);
		}

		public void AddRange(IEnumerable items)
		{
			foreach (var item in items.Cast<object>().ToList())
				if (!Contains(item))
					Add(item);
		}

		public void RemoveAll(Func<object, bool> predicate)
		{
			foreach (var item in this.Where(predicate).ToList())
				Remove(item);
		}

		/// <summary>Takes over a selection change made in the DataGrid.</summary>
		internal void Update(IList removed, IList added)
		{
			syncing = true;
			try
			{
				foreach (var item in removed) Remove(item);
				foreach (var item in added) if (!Contains(item)) Add(item);
			}
			finally { syncing = false; }
		}

		protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			if (!syncing)
			{
				syncing = true;
				try
				{
					if (e.Action == NotifyCollectionChangedAction.Reset)
						selected.Clear();
					if (e.OldItems != null)
						foreach (var item in e.OldItems) selected.Remove(item);
					if (e.NewItems != null)
						foreach (var item in e.NewItems) if (!selected.Contains(item)) selected.Add(item);
				}
				finally { syncing = false; }
			}
			base.OnCollectionChanged(e);
		}
	}

	/// <summary>
	/// A DataGrid whose sort, group and filter descriptors drive its collection view; it raises the
	/// suite's grid events from the DataGrid's own. Its markup content is its columns.
	/// </summary>
	[System.Windows.Markup.ContentProperty("Columns")]
	public class RadGridView : DataGrid
	{
		/// <summary>
		/// IsBusy is only stored in this stub, and nothing here reads it. Telerik's grid shows a
		/// busy indicator over its rows while IsBusy is true.
		/// </summary>
		public static readonly DependencyProperty IsBusyProperty = DependencyProperty.Register("IsBusy", typeof(bool), typeof(RadGridView));
		/// <summary>
		/// ShowGroupPanel defaults to true, but nothing in this stub reads it: OnApplyTemplate adds
		/// the group panel whatever its value. Telerik's grid hides the group panel when
		/// ShowGroupPanel is false.
		/// </summary>
		public static readonly DependencyProperty ShowGroupPanelProperty = DependencyProperty.Register("ShowGroupPanel", typeof(bool), typeof(RadGridView), new PropertyMetadata(true));
		public static readonly DependencyProperty RowIndicatorVisibilityProperty =
			DependencyProperty.Register("RowIndicatorVisibility", typeof(Visibility), typeof(RadGridView), new PropertyMetadata(Visibility.Visible, (d, e) =>
			{
				var grid = (RadGridView)d;
				grid.HeadersVisibility = (Visibility)e.NewValue == Visibility.Visible ? DataGridHeadersVisibility.All : DataGridHeadersVisibility.Column;
			}));

		readonly Dictionary<DataGridColumn, int> reorderFrom = new Dictionary<DataGridColumn, int>();
		List<GroupDescriptor> groupedBefore = new List<GroupDescriptor>();
		bool syncingSort;
		DataItemCollection items;
		SelectedItemCollection selectedItems;
		readonly HashSet<IGroup> collapsedGroups = new HashSet<IGroup>();
		readonly DataTemplate filterHeaderTemplate = FilterHeaderTemplate();
		GroupPanel groupPanel;
		DataGridColumn headerDragged;
		GridViewColumn groupedByDrop;

		public RadGridView()
		{
			FilterDescriptors = new SuspendableCollection<IFilterDescriptor>();
			SortDescriptors = new SuspendableCollection<SortDescriptor>();
			GroupDescriptors = new SuspendableCollection<GroupDescriptor>();
			FilterDescriptors.CollectionChanged += (s, e) => ApplyFilter();
			SortDescriptors.CollectionChanged += (s, e) => ApplySort();
			GroupDescriptors.CollectionChanged += (s, e) => ApplyGroups();
			// A column's aggregates are worked out again when its functions change; a column with a member shows a filter button.
			Columns.CollectionChanged += (s, e) =>
			{
				if (e.NewItems != null)
					foreach (var column in e.NewItems.OfType<GridViewColumn>())
					{
						column.AggregateFunctions.CollectionChanged += (s2, e2) => CalculateAggregates();
						if (column.HeaderTemplate == null && !string.IsNullOrEmpty(column.MemberPath))
							column.HeaderTemplate = filterHeaderTemplate;
					}
			};
			AddHandler(System.Windows.Controls.Primitives.Thumb.DragCompletedEvent, new System.Windows.Controls.Primitives.DragCompletedEventHandler(Gripper_DragCompleted));
			// Rows are added by the program, not through an empty row at the end.
			CanUserAddRows = false;
			GroupStyle.Add(new GroupStyle { ContainerStyle = GroupContainerStyle() });
		}

		public bool IsBusy { get { return (bool)GetValue(IsBusyProperty); } set { SetValue(IsBusyProperty, value); } }
		public bool ShowGroupPanel { get { return (bool)GetValue(ShowGroupPanelProperty); } set { SetValue(ShowGroupPanelProperty, value); } }
		public Visibility RowIndicatorVisibility { get { return (Visibility)GetValue(RowIndicatorVisibilityProperty); } set { SetValue(RowIndicatorVisibilityProperty, value); } }

		public SuspendableCollection<IFilterDescriptor> FilterDescriptors { get; private set; }
		public SuspendableCollection<SortDescriptor> SortDescriptors { get; private set; }
		public SuspendableCollection<GroupDescriptor> GroupDescriptors { get; private set; }

		public new SelectedItemCollection SelectedItems
		{
			get { return selectedItems ?? (selectedItems = new SelectedItemCollection(base.SelectedItems)); }
		}

		public new DataItemCollection Items
		{
			get { return items ?? (items = new DataItemCollection(base.Items)); }
		}

		public event EventHandler<EventArgs> DataLoaded;
		public event EventHandler<GridViewGroupedEventArgs> Grouped;
		public event EventHandler<GridViewFilteredEventArgs> Filtered;
		public event EventHandler<GridViewSortedEventArgs> Sorted;
		public new event EventHandler<SelectionChangeEventArgs> SelectionChanged;
		public new event EventHandler<ColumnReorderingEventArgs> ColumnReordering;
		public new event EventHandler<GridViewColumnEventArgs> ColumnReordered;
		public event EventHandler<ColumnWidthChangedEventArgs> ColumnWidthChanged;
		public event EventHandler<RowLoadedEventArgs> RowLoaded;
		public event EventHandler<RowUnloadedEventArgs> RowUnloaded;
		public event EventHandler<GroupRowEventArgs> GroupRowIsExpandedChanged;
		public event EventHandler<FilterOperatorsLoadingEventArgs> FilterOperatorsLoading;

		/// <summary>The type of the items shown: the element type of the source, else the first item's type.</summary>
		internal Type ItemType
		{
			get
			{
				var source = ItemsSource;
				if (source != null)
				{
					var enumerable = source.GetType().GetInterfaces().Concat(new[] { source.GetType() })
						.FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
					if (enumerable != null && enumerable.GetGenericArguments()[0] != typeof(object))
						return enumerable.GetGenericArguments()[0];
				}
				var first = base.Items.Cast<object>().FirstOrDefault(i => i != null && i != CollectionView.NewItemPlaceholder);
				return first == null ? null : first.GetType();
			}
		}

		/// <summary>Adds the items to the selection and brings the first into view.</summary>
		public void Select(IEnumerable items)
		{
			var list = items.Cast<object>().ToList();
			SelectedItems.AddRange(list);
			if (list.Count > 0)
				ScrollIntoView(list[0]);
		}

		public void ExpandAllGroups()
		{
			collapsedGroups.Clear();
			SetRowsExpanded(null, true);
		}

		public void CollapseAllGroups()
		{
			foreach (var group in AllGroups(Items.Groups))
				collapsedGroups.Add(group);
			SetRowsExpanded(null, false);
		}

		/// <summary>Expands a group, whether or not its header row is shown yet.</summary>
		public void ExpandGroup(IGroup group)
		{
			collapsedGroups.Remove(group);
			SetRowsExpanded(group, true);
		}

		public void CollapseGroup(IGroup group)
		{
			collapsedGroups.Add(group);
			SetRowsExpanded(group, false);
		}

		static IEnumerable<IGroup> AllGroups(IEnumerable<IGroup> groups)
		{
			return groups == null ? Enumerable.Empty<IGroup>() : groups.SelectMany(g => new[] { g }.Concat(AllGroups(g.Subgroups)));
		}

		/// <summary>Changes the shown header rows of one group, or of all groups when it is null, without reporting it as the user's change.</summary>
		void SetRowsExpanded(IGroup group, bool expanded)
		{
			foreach (var row in this.ChildrenOfType<GroupHeaderRow>().Where(r => group == null || r.Group == group).ToList())
				row.SetExpanded(expanded);
		}

		internal bool IsGroupExpanded(IGroup group) { return !collapsedGroups.Contains(group); }

		/// <summary>Works out every column's aggregate functions over the items that pass the filters.</summary>
		public void CalculateAggregates()
		{
			var shown = base.Items.Cast<object>().Where(i => i != CollectionView.NewItemPlaceholder).ToList();
			var type = ItemType;
			foreach (var column in Columns.OfType<GridViewColumn>())
			{
				// A function that has no value for these items (an average of none) shows nothing.
				Func<AggregateFunction, string> result = f => { try { return f.Calculate(shown, type, column.MemberPath); } catch (InvalidOperationException) { return null; } };
				column.AggregateResults = type == null ? new List<string>() : column.AggregateFunctions.Select(result).Where(r => r != null).ToList();
			}
		}

		internal void OnColumnFilterCreated(ColumnFilterDescriptor descriptor)
		{
			var args = new FilterOperatorsLoadingEventArgs(descriptor.Column);
			var h = FilterOperatorsLoading;
			if (h != null) h(this, args);
			descriptor.DefaultOperator1 = descriptor.FieldFilter.Filter1.Operator = args.DefaultOperator1;
			descriptor.DefaultOperator2 = descriptor.FieldFilter.Filter2.Operator = args.DefaultOperator2;
		}

		/// <summary>An active column filter joins <see cref="FilterDescriptors"/>, an inactive one leaves it.</summary>
		internal void OnColumnFilterChanged(ColumnFilterDescriptor descriptor)
		{
			if (descriptor.IsActive && !FilterDescriptors.Contains(descriptor))
				FilterDescriptors.Add(descriptor);
			else if (!descriptor.IsActive && FilterDescriptors.Contains(descriptor))
				FilterDescriptors.Remove(descriptor);
			else if (descriptor.IsActive)
				ApplyFilter();
		}

		void ApplyFilter() { ApplyFilter(true); }

		/// <summary>Filters the collection view with every active descriptor; a change of descriptors is reported as Filtered.</summary>
		void ApplyFilter(bool report)
		{
			var active = FilterDescriptors.Where(f => !(f is IColumnFilterDescriptor) || ((IColumnFilterDescriptor)f).IsActive).ToList();
			var type = ItemType;
			if (!base.Items.CanFilter)
				return;
			if (active.Count == 0 || type == null)
				base.Items.Filter = null;
			else
			{
				var item = Expression.Parameter(typeof(object), "item");
				var typed = Expression.Convert(item, type);
				var body = active.Select(f => f.CreateFilterExpression(typed)).Aggregate(Expression.AndAlso);
				var test = Expression.Lambda<Func<object, bool>>(Expression.OrElse(Expression.Not(Expression.TypeIs(item, type)), body), item).Compile();
				base.Items.Filter = i => test(i);
			}
			// The aggregates sum up the items that pass the filters.
			CalculateAggregates();
			var h = Filtered;
			if (h != null && report) h(this, new GridViewFilteredEventArgs());
		}

		void ApplySort()
		{
			if (syncingSort)
				return;
			syncingSort = true;
			try
			{
				RebuildSortDescriptions();
				foreach (var column in Columns)
				{
					var sort = SortDescriptors.OfType<ColumnSortDescriptor>().FirstOrDefault(d => d.Column == column);
					column.SortDirection = sort == null ? (ListSortDirection?)null : sort.SortDirection;
				}
			}
			finally { syncingSort = false; }
		}

		void ApplyGroups()
		{
			base.Items.GroupDescriptions.Clear();
			foreach (var column in GroupDescriptors.OfType<ColumnGroupDescriptor>().Select(d => d.Column).Where(c => c != null))
				base.Items.GroupDescriptions.Add(new PropertyGroupDescription(column.MemberPath));
			RebuildSortDescriptions();
			if (groupPanel != null)
				groupPanel.Update();

			var now = GroupDescriptors.ToList();
			var h = Grouped;
			if (h != null)
			{
				foreach (var removed in groupedBefore.Except(now))
					h(this, new GridViewGroupedEventArgs(removed, GroupingEventAction.Remove));
				foreach (var added in now.Except(groupedBefore))
					h(this, new GridViewGroupedEventArgs(added, GroupingEventAction.Place));
			}
			groupedBefore = now;
		}

		/// <summary>Groups sort first, by their own direction, then the sort descriptors follow.</summary>
		void RebuildSortDescriptions()
		{
			using (base.Items.DeferRefresh())
			{
				base.Items.SortDescriptions.Clear();
				foreach (var g in GroupDescriptors.OfType<ColumnGroupDescriptor>().Where(d => d.Column != null && d.SortDirection != null))
					base.Items.SortDescriptions.Add(new SortDescription(g.Column.MemberPath, g.SortDirection.Value));
				foreach (var s in SortDescriptors.OfType<ColumnSortDescriptor>().Where(d => d.Column != null))
					base.Items.SortDescriptions.Add(new SortDescription(s.Column.MemberPath, s.SortDirection));
			}
		}

		protected override void OnSorting(DataGridSortingEventArgs e)
		{
			var column = e.Column as GridViewColumn;
			if (column == null)
			{
				base.OnSorting(e);
				return;
			}
			// A header click cycles the column through ascending, descending and unsorted.
			e.Handled = true;
			var current = SortDescriptors.OfType<ColumnSortDescriptor>().FirstOrDefault(d => d.Column == column);
			SortDescriptors.SuspendNotifications();
			if ((System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Shift) == 0)
				SortDescriptors.Clear();
			else if (current != null)
				SortDescriptors.Remove(current);
			if (current == null)
				SortDescriptors.Add(new ColumnSortDescriptor { Column = column, SortDirection = ListSortDirection.Ascending });
			else if (current.SortDirection == ListSortDirection.Ascending)
				SortDescriptors.Add(new ColumnSortDescriptor { Column = column, SortDirection = ListSortDirection.Descending });
			SortDescriptors.ResumeNotifications();
			var h = Sorted;
			if (h != null) h(this, new GridViewSortedEventArgs(column));
		}

		protected override void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
		{
			base.OnItemsSourceChanged(oldValue, newValue);
			collapsedGroups.Clear();
			ApplyGroups();
			ApplySort();
			ApplyFilter(false);
		}

		bool dataLoadedPosted;

		/// <summary>
		/// Any change of the items shown, such as a reload of the source, counts as data loaded.
		/// DataLoaded comes once the change is done, posted to the grid's dispatcher, not inside
		/// it: a handler that changes the items again is not re-entered, and the changes of one
		/// pass raise it once.
		/// </summary>
		protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
		{
			base.OnItemsChanged(e);
			if (dataLoadedPosted) return;
			dataLoadedPosted = true;
			Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, new Action(() =>
			{
				dataLoadedPosted = false;
				var h = DataLoaded;
				if (h != null) h(this, EventArgs.Empty);
			}));
		}

		protected override void OnSelectionChanged(SelectionChangedEventArgs e)
		{
			base.OnSelectionChanged(e);
			SelectedItems.Update(e.RemovedItems, e.AddedItems);
			var h = SelectionChanged;
			if (h != null) h(this, new SelectionChangeEventArgs(e.RemovedItems, e.AddedItems));
		}

		protected override DependencyObject GetContainerForItemOverride()
		{
			return new GridViewRow();
		}

		protected override void OnLoadingRow(DataGridRowEventArgs e)
		{
			base.OnLoadingRow(e);
			var h = RowLoaded;
			if (h != null && e.Row is GridViewRow) h(this, new RowLoadedEventArgs((GridViewRow)e.Row));
		}

		protected override void OnUnloadingRow(DataGridRowEventArgs e)
		{
			base.OnUnloadingRow(e);
			var h = RowUnloaded;
			if (h != null && e.Row is GridViewRow) h(this, new RowUnloadedEventArgs((GridViewRow)e.Row));
		}

		protected override void OnColumnReordering(DataGridColumnReorderingEventArgs e)
		{
			base.OnColumnReordering(e);
			if (!e.Cancel)
			{
				reorderFrom[e.Column] = e.Column.DisplayIndex;
				headerDragged = e.Column;
			}
		}

		/// <summary>A column header let go on the group panel groups by its column, where the header has content and the column a member (as for a filter button); the DataGrid's move of that column, which follows, is undone.</summary>
		protected override void OnColumnHeaderDragCompleted(System.Windows.Controls.Primitives.DragCompletedEventArgs e)
		{
			base.OnColumnHeaderDragCompleted(e);
			var column = headerDragged as GridViewColumn;
			headerDragged = null;
			groupedByDrop = null;
			if (e.Canceled || column == null || groupPanel == null || !groupPanel.IsPointerOver || column.Header == null || string.IsNullOrEmpty(column.MemberPath)
				|| GroupDescriptors.OfType<ColumnGroupDescriptor>().Any(d => d.Column == column))
				return;
			groupedByDrop = column;
			GroupDescriptors.Add(new ColumnGroupDescriptor { Column = column, SortDirection = ListSortDirection.Ascending });
		}

		/// <summary>The DataGrid tells the new place only after the move, so a cancelled move is put back.</summary>
		protected override void OnColumnReordered(DataGridColumnEventArgs e)
		{
			base.OnColumnReordered(e);
			var column = e.Column as GridViewColumn;
			int from;
			if (column == null || !reorderFrom.TryGetValue(e.Column, out from))
				return;
			reorderFrom.Remove(e.Column);
			if (column == groupedByDrop)
			{
				groupedByDrop = null;
				column.DisplayIndex = from;
				return;
			}
			// Handlers of ColumnReordering already see the column at its new DisplayIndex, and
			// cancelling moves it back. Telerik's grid raises ColumnReordering before the column
			// moves, so a cancelled move never shows.
			var reordering = new ColumnReorderingEventArgs(column, column.DisplayIndex);
			var h = ColumnReordering;
			if (h != null) h(this, reordering);
			if (reordering.Cancel)
			{
				column.DisplayIndex = from;
				return;
			}
			var done = ColumnReordered;
			if (done != null) done(this, new GridViewColumnEventArgs(column));
		}

		/// <summary>A column header's gripper let go: the user has resized that column.</summary>
		void Gripper_DragCompleted(object sender, System.Windows.Controls.Primitives.DragCompletedEventArgs e)
		{
			var thumb = e.OriginalSource as System.Windows.Controls.Primitives.Thumb;
			var header = thumb == null ? null : thumb.TemplatedParent as System.Windows.Controls.Primitives.DataGridColumnHeader;
			var column = header == null ? null : header.Column as GridViewColumn;
			var h = ColumnWidthChanged;
			if (h != null && column != null) h(this, new ColumnWidthChangedEventArgs(column));
		}

		/// <summary>Puts the group panel above the template's scroll viewer, which holds the column headers and the rows.</summary>
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			var rows = GetTemplateChild("DG_ScrollViewer") as ScrollViewer;
			var border = rows == null ? null : VisualTreeHelper.GetParent(rows) as Decorator;
			if (border == null)
				return;
			groupPanel = new GroupPanel(this);
			DockPanel.SetDock(groupPanel, Dock.Top);
			border.Child = null;
			border.Child = new DockPanel { Children = { groupPanel, rows } };
		}

		/// <summary>A column header: its content, and a button that opens the column's filter, left out while the header is empty.</summary>
		static DataTemplate FilterHeaderTemplate()
		{
			var button = new FrameworkElementFactory(typeof(Button), "filterButton");
			button.SetValue(ContentControl.ContentProperty, "▾");
			button.SetValue(DockPanel.DockProperty, Dock.Right);
			button.SetValue(FrameworkElement.MarginProperty, new Thickness(4, 0, 0, 0));
			button.AddHandler(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, new RoutedEventHandler(FilterButton_Click));
			var content = new FrameworkElementFactory(typeof(ContentPresenter));
			content.SetBinding(ContentPresenter.ContentProperty, new Binding());
			var panel = new FrameworkElementFactory(typeof(DockPanel));
			panel.AppendChild(button);
			panel.AppendChild(content);
			var template = new DataTemplate { VisualTree = panel };
			template.Triggers.Add(new DataTrigger { Binding = new Binding(), Value = null, Setters = { new Setter(VisibilityProperty, Visibility.Collapsed, "filterButton") } });
			return template;
		}

		/// <summary>Opens the filter of the button's column; the button takes the mouse press, so the header neither sorts nor starts a drag.</summary>
		static void FilterButton_Click(object sender, RoutedEventArgs e)
		{
			e.Handled = true;
			DependencyObject element = (DependencyObject)sender;
			while (element != null && !(element is System.Windows.Controls.Primitives.DataGridColumnHeader))
				element = VisualTreeHelper.GetParent(element);
			var header = element as System.Windows.Controls.Primitives.DataGridColumnHeader;
			var column = header == null ? null : header.Column as GridViewColumn;
			if (column != null && column.DataGridOwner != null)
				FilterPopup.Show(column, (UIElement)sender);
		}

		internal void OnGroupRowIsExpandedChanged(GroupHeaderRow row)
		{
			if (row.Group != null)
			{
				if (row.IsExpanded)
					collapsedGroups.Remove(row.Group);
				else
					collapsedGroups.Add(row.Group);
			}
			var h = GroupRowIsExpandedChanged;
			if (h != null) h(this, new GroupRowEventArgs(row));
		}

		/// <summary>Each group shows as a <see cref="GridViewGroupRow"/> holding its rows.</summary>
		static Style GroupContainerStyle()
		{
			var row = new FrameworkElementFactory(typeof(GridViewGroupRow));
			row.SetBinding(GroupHeaderRow.GroupProperty, new Binding { Converter = new GroupConverter() });
			row.SetBinding(HeaderedContentControl.HeaderProperty, new Binding("Name"));
			row.AppendChild(new FrameworkElementFactory(typeof(ItemsPresenter)));
			var style = new Style(typeof(GroupItem));
			style.Setters.Add(new Setter(Control.TemplateProperty, new ControlTemplate(typeof(GroupItem)) { VisualTree = row }));
			return style;
		}

		class GroupConverter : IValueConverter
		{
			public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
			{
				return value is CollectionViewGroup ? DataItemCollection.GroupOf((CollectionViewGroup)value) : null;
			}

			public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
			{
				throw new NotSupportedException();
			}
		}
	}
}

namespace Telerik.Windows.Data
{
	/// <summary>
	/// The grid's items as its collection view holds them: filtered, sorted and grouped. The program takes
	/// it as an IEditableCollectionView; the members it does not call are left to that interface.
	/// </summary>
	public class DataItemCollection : IEnumerable, IEditableCollectionView
	{
		static readonly ConditionalWeakTable<CollectionViewGroup, Group> groups = new ConditionalWeakTable<CollectionViewGroup, Group>();

		readonly ItemCollection view;

		internal DataItemCollection(ItemCollection view) { this.view = view; }

		IEditableCollectionView Editable { get { return view; } }

		public int Count { get { return view.Count; } }

		public bool Contains(object item) { return view.Contains(item); }

		/// <summary>The top level groups, or null while the items are not grouped.</summary>
		public IEnumerable<IGroup> Groups
		{
			get { return view.Groups == null ? null : view.Groups.OfType<CollectionViewGroup>().Select(GroupOf).ToList(); }
		}

		internal static IGroup GroupOf(CollectionViewGroup group)
		{
			return groups.GetValue(group, g => new Group(g));
		}

		class Group : IGroup
		{
			readonly CollectionViewGroup group;
			public Group(CollectionViewGroup group) { this.group = group; }
			public object Key { get { return group.Name; } }
			public IEnumerable<IGroup> Subgroups { get { return group.Items.OfType<CollectionViewGroup>().Select(GroupOf).ToList(); } }
		}

		public IEnumerator GetEnumerator()
		{
			return view.Cast<object>().Where(i => i != CollectionView.NewItemPlaceholder).GetEnumerator();
		}

		public void EditItem(object item) { Editable.EditItem(item); }
		public void CommitEdit() { Editable.CommitEdit(); }
		void IEditableCollectionView.CancelEdit() { Editable.CancelEdit(); }
		object IEditableCollectionView.AddNew() { return Editable.AddNew(); }
		void IEditableCollectionView.CommitNew() { Editable.CommitNew(); }
		void IEditableCollectionView.CancelNew() { Editable.CancelNew(); }
		void IEditableCollectionView.Remove(object item) { Editable.Remove(item); }
		void IEditableCollectionView.RemoveAt(int index) { Editable.RemoveAt(index); }
		NewItemPlaceholderPosition IEditableCollectionView.NewItemPlaceholderPosition { get { return Editable.NewItemPlaceholderPosition; } set { Editable.NewItemPlaceholderPosition = value; } }
		bool IEditableCollectionView.CanAddNew { get { return Editable.CanAddNew; } }
		bool IEditableCollectionView.IsAddingNew { get { return Editable.IsAddingNew; } }
		object IEditableCollectionView.CurrentAddItem { get { return Editable.CurrentAddItem; } }
		bool IEditableCollectionView.CanRemove { get { return Editable.CanRemove; } }
		bool IEditableCollectionView.CanCancelEdit { get { return Editable.CanCancelEdit; } }
		bool IEditableCollectionView.IsEditingItem { get { return Editable.IsEditingItem; } }
		object IEditableCollectionView.CurrentEditItem { get { return Editable.CurrentEditItem; } }
	}
}
