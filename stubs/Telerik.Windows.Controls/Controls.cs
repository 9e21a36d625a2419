// Stand-in for the outside WPF control suite under Telerik.Windows.*: controls that hand their work to the WPF controls they derive from.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using Telerik.Windows.Data;

namespace Telerik.Windows.Controls
{
	public class RadButton : Button { }

	public class RadMenu : Menu { }

	public class RadMenuItem : MenuItem
	{
		/// <summary>
		/// Only a change to true acts: the header becomes a Separator and the item stops taking
		/// mouse input. Setting it back to false restores neither, while Telerik shows the item as
		/// a normal one again.
		/// </summary>
		public static readonly DependencyProperty IsSeparatorProperty =
			DependencyProperty.Register("IsSeparator", typeof(bool), typeof(RadMenuItem), new PropertyMetadata(false, (d, e) =>
			{
				var item = (RadMenuItem)d;
				if ((bool)e.NewValue)
				{
					item.Header = new Separator();
					item.IsHitTestVisible = false;
				}
			}));

		public bool IsSeparator
		{
			get { return (bool)GetValue(IsSeparatorProperty); }
			set { SetValue(IsSeparatorProperty, value); }
		}

		public new event RadRoutedEventHandler Click;
		public new event RadRoutedEventHandler SubmenuOpened;

		protected override void OnClick()
		{
			base.OnClick();
			var h = Click;
			if (h != null) h(this, new RadRoutedEventArgs(MenuItem.ClickEvent, this));
		}

		protected override void OnSubmenuOpened(RoutedEventArgs e)
		{
			base.OnSubmenuOpened(e);
			var h = SubmenuOpened;
			if (h != null) h(this, new RadRoutedEventArgs(MenuItem.SubmenuOpenedEvent, this));
		}
	}

	public class RadContextMenu : ContextMenu
	{
		/// <summary>Attached: the menu an element shows on right click, or on its <see cref="EventName"/> event.</summary>
		public static readonly DependencyProperty ContextMenuProperty =
			DependencyProperty.RegisterAttached("ContextMenu", typeof(RadContextMenu), typeof(RadContextMenu), new PropertyMetadata(null, OnContextMenuChanged));

		public static RadContextMenu GetContextMenu(DependencyObject element) { return (RadContextMenu)element.GetValue(ContextMenuProperty); }
		public static void SetContextMenu(DependencyObject element, RadContextMenu value) { element.SetValue(ContextMenuProperty, value); }

		static void OnContextMenuChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var owner = d as FrameworkElement;
			var menu = e.NewValue as RadContextMenu;
			// Clearing the property undoes nothing: the owner keeps its ContextMenu, or its
			// handler keeps opening the menu. A replaced menu's handler also stays on the event,
			// while Telerik detaches the old menu.
			if (owner == null || menu == null)
				return;
			if (string.IsNullOrEmpty(menu.EventName))
			{
				owner.ContextMenu = menu;
				return;
			}
			// A menu opened by a named routed event (such as a button's Click) opens at the owner.
			var routedEvent = EventManager.GetRoutedEvents().FirstOrDefault(r => r.Name == menu.EventName && r.OwnerType.IsInstanceOfType(owner));
			if (routedEvent != null)
				owner.AddHandler(routedEvent, new RoutedEventHandler((s, a) =>
				{
					menu.PlacementTarget = owner;
					menu.IsOpen = true;
				}));
		}

		public string EventName { get; set; }

		public event RadRoutedEventHandler Opening;

		/// <summary>
		/// Opening is raised from OnOpened, so the menu is already open and setting Handled does
		/// not stop it. Telerik raises Opening before the menu opens and lets a handler cancel it.
		/// </summary>
		protected override void OnOpened(RoutedEventArgs e)
		{
			var h = Opening;
			if (h != null) h(this, new RadRoutedEventArgs(ContextMenu.OpenedEvent, this));
			base.OnOpened(e);
		}
	}

	/// <summary>
	/// An item selected before the list holds it is kept and selected once it arrives (dialogs
	/// pick their culture before the list of cultures is filled on load).
	/// </summary>
	public class RadComboBox : ComboBox
	{
		object pendingSelection;

		public new object SelectedItem
		{
			get { return base.SelectedItem; }
			set
			{
				pendingSelection = value != null && !Items.Contains(value) ? value : null;
				base.SelectedItem = value;
			}
		}

		protected override void OnItemsChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			base.OnItemsChanged(e);
			if (pendingSelection != null && Items.Contains(pendingSelection))
			{
				var item = pendingSelection;
				pendingSelection = null;
				base.SelectedItem = item;
			}
		}
	}

	public class RadComboBoxItem : ComboBoxItem { }

	public class RadTreeView : System.Windows.Controls.TreeView
	{
		/// <summary>Setting it selects the item's node, when the item is a node or its node is shown.</summary>
		public new object SelectedItem
		{
			get { return base.SelectedItem; }
			// Setting null, or an item whose node has not been generated yet, changes nothing,
			// while Telerik clears the selection or selects the data item before its node exists.
			set
			{
				var node = value as TreeViewItem ?? Node(this, value);
				if (node != null)
					node.IsSelected = true;
			}
		}

		static TreeViewItem Node(ItemsControl parent, object item)
		{
			var node = parent.ItemContainerGenerator.ContainerFromItem(item) as TreeViewItem;
			if (node != null)
				return node;
			foreach (var child in parent.Items)
			{
				var container = parent.ItemContainerGenerator.ContainerFromItem(child) as ItemsControl;
				node = container == null ? null : Node(container, item);
				if (node != null)
					return node;
			}
			return null;
		}

		public event SelectionChangedEventHandler SelectionChanged;

		protected override void OnSelectedItemChanged(RoutedPropertyChangedEventArgs<object> e)
		{
			base.OnSelectedItemChanged(e);
			var h = SelectionChanged;
			if (h != null)
				h(this, new SelectionChangedEventArgs(Selector.SelectionChangedEvent,
					e.OldValue == null ? new object[0] : new[] { e.OldValue },
					e.NewValue == null ? new object[0] : new[] { e.NewValue }));
		}
	}

	public class RadTreeViewItem : TreeViewItem { }

	public class RadTabControl : TabControl { }

	public class RadTabItem : TabItem { }

	public class RadListBox : ListBox { }

	public class RadProgressBar : ProgressBar { }

	/// <summary>
	/// Content is swapped at once, without the transition animations of Telerik's control.
	/// </summary>
	public class RadTransitionControl : ContentControl { }

	public class GroupBox : System.Windows.Controls.GroupBox { }

	/// <summary>A text box that shows <see cref="WatermarkContent"/>, greyed, while it is empty.</summary>
	public class RadWatermarkTextBox : TextBox
	{
		public static readonly DependencyProperty WatermarkContentProperty =
			DependencyProperty.Register("WatermarkContent", typeof(object), typeof(RadWatermarkTextBox), new PropertyMetadata(null, (d, e) => ((RadWatermarkTextBox)d).ShowWatermark()));

		public object WatermarkContent
		{
			get { return GetValue(WatermarkContentProperty); }
			set { SetValue(WatermarkContentProperty, value); }
		}

		protected override void OnTextChanged(TextChangedEventArgs e)
		{
			base.OnTextChanged(e);
			ShowWatermark();
		}

		void ShowWatermark()
		{
			// The watermark is drawn as the Background brush, so each text change replaces or
			// clears any Background set on the box, while Telerik shows the watermark in its
			// template and keeps Background.
			if (string.IsNullOrEmpty(Text) && WatermarkContent != null)
				Background = new VisualBrush(new Label { Content = WatermarkContent, Foreground = Brushes.Gray, Padding = new Thickness(2, 0, 0, 0) })
					{ AlignmentX = AlignmentX.Left, AlignmentY = AlignmentY.Center, Stretch = Stretch.None };
			else
				ClearValue(BackgroundProperty);
		}
	}

	public class RadRangeBaseValueChangedEventArgs : EventArgs
	{
		public RadRangeBaseValueChangedEventArgs(double? oldValue, double? newValue)
		{
			OldValue = oldValue;
			NewValue = newValue;
		}

		public double? OldValue { get; private set; }
		public double? NewValue { get; private set; }
	}

	/// <summary>A text box that holds a number between Minimum and Maximum; the arrow keys step it.</summary>
	public class RadNumericUpDown : TextBox
	{
		/// <summary>
		/// Unlike Telerik's control, this one has no up and down buttons: only the Up and Down keys
		/// step the value.
		/// </summary>
		public static readonly DependencyProperty ValueProperty =
			DependencyProperty.Register("Value", typeof(double?), typeof(RadNumericUpDown),
				new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged, CoerceValue));
		public static readonly DependencyProperty MinimumProperty =
			DependencyProperty.Register("Minimum", typeof(double), typeof(RadNumericUpDown), new PropertyMetadata(double.MinValue, OnRangeChanged));
		public static readonly DependencyProperty MaximumProperty =
			DependencyProperty.Register("Maximum", typeof(double), typeof(RadNumericUpDown), new PropertyMetadata(double.MaxValue, OnRangeChanged));
		public static readonly DependencyProperty SmallChangeProperty =
			DependencyProperty.Register("SmallChange", typeof(double), typeof(RadNumericUpDown), new PropertyMetadata(1.0));
		public static readonly DependencyProperty IsIntegerProperty =
			DependencyProperty.Register("IsInteger", typeof(bool), typeof(RadNumericUpDown), new PropertyMetadata(false, OnRangeChanged));

		public double? Value { get { return (double?)GetValue(ValueProperty); } set { SetValue(ValueProperty, value); } }
		public double Minimum { get { return (double)GetValue(MinimumProperty); } set { SetValue(MinimumProperty, value); } }
		public double Maximum { get { return (double)GetValue(MaximumProperty); } set { SetValue(MaximumProperty, value); } }
		public double SmallChange { get { return (double)GetValue(SmallChangeProperty); } set { SetValue(SmallChangeProperty, value); } }
		public bool IsInteger { get { return (bool)GetValue(IsIntegerProperty); } set { SetValue(IsIntegerProperty, value); } }

		public event EventHandler<RadRangeBaseValueChangedEventArgs> ValueChanged;

		bool updatingText;

		static object CoerceValue(DependencyObject d, object value)
		{
			var box = (RadNumericUpDown)d;
			var v = (double?)value;
			if (v == null)
				return null;
			double n = Math.Max(box.Minimum, Math.Min(box.Maximum, v.Value));
			return box.IsInteger ? Math.Round(n) : n;
		}

		static void OnRangeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			d.CoerceValue(ValueProperty);
		}

		static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var box = (RadNumericUpDown)d;
			box.ShowValue();
			var h = box.ValueChanged;
			if (h != null) h(box, new RadRangeBaseValueChangedEventArgs((double?)e.OldValue, (double?)e.NewValue));
		}

		void ShowValue()
		{
			updatingText = true;
			Text = Value == null ? "" : Value.Value.ToString(IsInteger ? "0" : "G", CultureInfo.CurrentCulture);
			updatingText = false;
		}

		protected override void OnTextChanged(TextChangedEventArgs e)
		{
			base.OnTextChanged(e);
			if (updatingText)
				return;
			double parsed;
			if (string.IsNullOrWhiteSpace(Text))
				Value = null;
			else if (double.TryParse(Text, NumberStyles.Float, CultureInfo.CurrentCulture, out parsed))
				Value = parsed;
		}

		protected override void OnLostFocus(RoutedEventArgs e)
		{
			base.OnLostFocus(e);
			ShowValue();
		}

		protected override void OnPreviewKeyDown(KeyEventArgs e)
		{
			base.OnPreviewKeyDown(e);
			if (e.Key == Key.Up || e.Key == Key.Down)
			{
				Value = (Value ?? Math.Max(Minimum, 0)) + (e.Key == Key.Up ? SmallChange : -SmallChange);
				e.Handled = true;
			}
		}
	}

	public class RadDatePicker : DatePicker
	{
		/// <summary>
		/// The watermark is stored but never shown; the WPF DatePicker shows its own prompt
		/// instead.
		/// </summary>
		public static readonly DependencyProperty DateTimeWatermarkContentProperty =
			DependencyProperty.Register("DateTimeWatermarkContent", typeof(object), typeof(RadDatePicker));

		public object DateTimeWatermarkContent
		{
			get { return GetValue(DateTimeWatermarkContentProperty); }
			set { SetValue(DateTimeWatermarkContentProperty, value); }
		}

		public event SelectionChangedEventHandler SelectionChanged;

		protected override void OnSelectedDateChanged(SelectionChangedEventArgs e)
		{
			base.OnSelectedDateChanged(e);
			var h = SelectionChanged;
			if (h != null) h(this, e);
		}
	}

	/// <summary>A date and time picker: a text box that parses what is typed into <see cref="SelectedValue"/>.</summary>
	public class RadDateTimePicker : TextBox
	{
		/// <summary>
		/// There is no calendar or clock drop-down: only typed text sets the value, and
		/// DateTimeWatermarkContent is stored but never shown.
		/// </summary>
		public static readonly DependencyProperty SelectedValueProperty =
			DependencyProperty.Register("SelectedValue", typeof(DateTime?), typeof(RadDateTimePicker),
				new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedValueChanged));
		public static readonly DependencyProperty DateTimeWatermarkContentProperty =
			DependencyProperty.Register("DateTimeWatermarkContent", typeof(object), typeof(RadDateTimePicker));

		public DateTime? SelectedValue { get { return (DateTime?)GetValue(SelectedValueProperty); } set { SetValue(SelectedValueProperty, value); } }

		public object DateTimeWatermarkContent
		{
			get { return GetValue(DateTimeWatermarkContentProperty); }
			set { SetValue(DateTimeWatermarkContentProperty, value); }
		}

		bool updatingText;

		protected virtual string Format { get { return "g"; } }

		static void OnSelectedValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var picker = (RadDateTimePicker)d;
			var value = (DateTime?)e.NewValue;
			picker.updatingText = true;
			picker.Text = value == null ? "" : value.Value.ToString(picker.Format, CultureInfo.CurrentCulture);
			picker.updatingText = false;
		}

		protected override void OnTextChanged(TextChangedEventArgs e)
		{
			base.OnTextChanged(e);
			if (updatingText)
				return;
			DateTime parsed;
			if (string.IsNullOrWhiteSpace(Text))
				SelectedValue = null;
			else if (DateTime.TryParse(Text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out parsed))
				SelectedValue = parsed;
		}
	}

	/// <summary>A time of day picker: <see cref="SelectedTime"/> is the time part of the selected value.</summary>
	public class RadTimePicker : RadDateTimePicker
	{
		protected override string Format { get { return "t"; } }

		/// <summary>
		/// This is a plain property, not a dependency property as in Telerik, so it cannot be a
		/// binding target and raises no change notice.
		/// </summary>
		public TimeSpan? SelectedTime
		{
			get { return SelectedValue == null ? (TimeSpan?)null : SelectedValue.Value.TimeOfDay; }
			set { SelectedValue = value == null ? (DateTime?)null : DateTime.Today + value.Value; }
		}
	}

	/// <summary>An editable combo box that narrows its list to the items whose text holds what is typed.</summary>
	public class RadAutoCompleteBox : ComboBox
	{
		public static readonly DependencyProperty WatermarkContentProperty =
			DependencyProperty.Register("WatermarkContent", typeof(object), typeof(RadAutoCompleteBox));

		public RadAutoCompleteBox()
		{
			IsEditable = true;
			IsTextSearchEnabled = false;
		}

		public object WatermarkContent
		{
			get { return GetValue(WatermarkContentProperty); }
			set { SetValue(WatermarkContentProperty, value); }
		}

		/// <summary>
		/// Stored but never read: the box always selects a single item, like a ComboBox, while
		/// Telerik's Multiple mode keeps several.
		/// </summary>
		public SelectionMode SelectionMode { get; set; }

		/// <summary>The property path of the text that typed text is matched against.</summary>
		public string TextSearchPath
		{
			get { return TextSearch.GetTextPath(this); }
			set { TextSearch.SetTextPath(this, value); }
		}

		public string SearchText
		{
			get { return Text; }
			set { Text = value; }
		}

		/// <summary>Shows the items whose text contains <paramref name="searchText"/>.</summary>
		public void Populate(string searchText)
		{
			// Filtering the default view of ItemsSource also narrows every other control that
			// shows that collection through its default view, while Telerik filters a view of its
			// own.
			var view = System.Windows.Data.CollectionViewSource.GetDefaultView(ItemsSource);
			if (view == null)
				return;
			string path = TextSearchPath ?? DisplayMemberPath;
			view.Filter = string.IsNullOrEmpty(searchText) ? null : new Predicate<object>(item =>
				(Convert.ToString(OperatorValueFilterDescriptorBase.GetMemberValue(item, path), CultureInfo.CurrentCulture) ?? "")
					.IndexOf(searchText, StringComparison.CurrentCultureIgnoreCase) >= 0);
		}

		protected override void OnKeyUp(KeyEventArgs e)
		{
			base.OnKeyUp(e);
			if (e.Key != Key.Up && e.Key != Key.Down && e.Key != Key.Return && e.Key != Key.Escape && SelectedItem == null)
			{
				Populate(SearchText);
				IsDropDownOpen = !string.IsNullOrEmpty(SearchText) && HasItems;
			}
		}
	}

	/// <summary>Lists the public properties of <see cref="Item"/> as name and value rows.</summary>
	public class RadPropertyGrid : ItemsControl
	{
		public static readonly DependencyProperty ItemProperty =
			DependencyProperty.Register("Item", typeof(object), typeof(RadPropertyGrid), new PropertyMetadata(null, (d, e) =>
			{
				var grid = (RadPropertyGrid)d;
				// The rows are text built once when Item is set. They do not follow later property
				// changes, and no value can be edited, whatever IsReadOnly says.
				grid.ItemsSource = e.NewValue == null ? null : e.NewValue.GetType().GetProperties()
					.Where(p => p.GetIndexParameters().Length == 0)
					.Select(p => p.Name + ": " + Convert.ToString(p.GetValue(e.NewValue, null), CultureInfo.CurrentCulture)).ToList();
			}));

		public object Item { get { return GetValue(ItemProperty); } set { SetValue(ItemProperty, value); } }

		public bool IsReadOnly { get; set; }
	}

	/// <summary>The colors of the suite's Windows 8 look; bindings to them follow a change.</summary>
	public class Windows8Colors : System.ComponentModel.INotifyPropertyChanged
	{
		static readonly Windows8Colors palette = new Windows8Colors();

		Color accentColor = Color.FromRgb(0x25, 0xA0, 0xDA), markerColor = Color.FromRgb(0x11, 0x11, 0x11),
			validationColor = Color.FromRgb(0xE8, 0x11, 0x23), mainColor = Colors.White;

		public static Windows8Colors PaletteInstance { get { return palette; } }

		public Color AccentColor { get { return accentColor; } set { accentColor = value; Changed("AccentColor"); } }
		public Color MarkerColor { get { return markerColor; } set { markerColor = value; Changed("MarkerColor"); } }
		public Color ValidationColor { get { return validationColor; } set { validationColor = value; Changed("ValidationColor"); } }
		public Color MainColor { get { return mainColor; } set { mainColor = value; Changed("MainColor"); } }

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		void Changed(string name)
		{
			var h = PropertyChanged;
			if (h != null) h(this, new System.ComponentModel.PropertyChangedEventArgs(name));
		}
	}

	public static class ChildrenOfTypeExtensions
	{
		/// <summary>Every element of type <typeparamref name="T"/> below <paramref name="element"/> in the visual tree.</summary>
		public static IEnumerable<T> ChildrenOfType<T>(this DependencyObject element) where T : DependencyObject
		{
			int count = VisualTreeHelper.GetChildrenCount(element);
			for (int i = 0; i < count; i++)
			{
				var child = VisualTreeHelper.GetChild(element, i);
				if (child is T)
					yield return (T)child;
				foreach (var below in child.ChildrenOfType<T>())
					yield return below;
			}
		}
	}
}
