// Stand-in for the outside WPF control suite under Telerik.Windows.*: drag and drop between elements, done with WPF's DragDrop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Telerik.Windows.Controls.ScheduleView;
using Telerik.Windows.DragDrop.Behaviors;

namespace Telerik.Windows.Controls.DragDrop
{
	public enum DragStatus { DragQuery, DragInProgress, DragComplete, DragCancel, DropDestinationQuery, DropPossible, DropImpossible, DropComplete }

	/// <summary>What is being dragged, from where, how far the drag has got, and the cue shown beside the pointer.</summary>
	public class DragDropOptions
	{
		public object Payload { get; set; }
		public object DragCue { get; set; }
		public DragStatus Status { get; set; }
		public FrameworkElement Source { get; set; }
		public FrameworkElement Destination { get; set; }
	}

	public class DragDropEventArgs : RadRoutedEventArgs
	{
		public DragDropEventArgs(RoutedEvent routedEvent, object source, DragDropOptions options) : base(routedEvent, source) { Options = options; }
		public DragDropOptions Options { get; private set; }
	}

	public class DragDropQueryEventArgs : DragDropEventArgs
	{
		public DragDropQueryEventArgs(RoutedEvent routedEvent, object source, DragDropOptions options) : base(routedEvent, source, options) { }
		public bool? QueryResult { get; set; }
	}

	/// <summary>
	/// Starts a drag from an element that allows dragging once its handlers agree (drag query), and
	/// asks each element that allows drops whether it takes the payload (drop query), telling both
	/// sides how the drag goes (drag and drop info).
	/// </summary>
	public static class RadDragAndDropManager
	{
		public static readonly RoutedEvent DragQueryEvent = Register("DragQuery", typeof(EventHandler<DragDropQueryEventArgs>));
		public static readonly RoutedEvent DragInfoEvent = Register("DragInfo", typeof(EventHandler<DragDropEventArgs>));
		public static readonly RoutedEvent DropQueryEvent = Register("DropQuery", typeof(EventHandler<DragDropQueryEventArgs>));
		public static readonly RoutedEvent DropInfoEvent = Register("DropInfo", typeof(EventHandler<DragDropEventArgs>));

		public static readonly DependencyProperty AllowDragProperty =
			DependencyProperty.RegisterAttached("AllowDrag", typeof(bool), typeof(RadDragAndDropManager), new PropertyMetadata(false, OnAllowDragChanged));
		public static readonly DependencyProperty AllowDropProperty =
			DependencyProperty.RegisterAttached("AllowDrop", typeof(bool), typeof(RadDragAndDropManager), new PropertyMetadata(false, OnAllowDropChanged));

		static Point? dragStart;
		static DragDropOptions current;

		static RoutedEvent Register(string name, Type handler)
		{
			return EventManager.RegisterRoutedEvent(name, RoutingStrategy.Bubble, handler, typeof(RadDragAndDropManager));
		}

		public static void SetAllowDrag(DependencyObject element, bool value) { element.SetValue(AllowDragProperty, value); }
		public static void SetAllowDrop(DependencyObject element, bool value) { element.SetValue(AllowDropProperty, value); }

		public static void AddDragQueryHandler(DependencyObject element, EventHandler<DragDropQueryEventArgs> handler) { ((UIElement)element).AddHandler(DragQueryEvent, handler); }
		public static void AddDragInfoHandler(DependencyObject element, EventHandler<DragDropEventArgs> handler) { ((UIElement)element).AddHandler(DragInfoEvent, handler); }
		public static void AddDropQueryHandler(DependencyObject element, EventHandler<DragDropQueryEventArgs> handler) { ((UIElement)element).AddHandler(DropQueryEvent, handler); }
		public static void RemoveDropQueryHandler(DependencyObject element, EventHandler<DragDropQueryEventArgs> handler) { ((UIElement)element).RemoveHandler(DropQueryEvent, handler); }
		public static void AddDropInfoHandler(DependencyObject element, EventHandler<DragDropEventArgs> handler) { ((UIElement)element).AddHandler(DropInfoEvent, handler); }
		public static void RemoveDropInfoHandler(DependencyObject element, EventHandler<DragDropEventArgs> handler) { ((UIElement)element).RemoveHandler(DropInfoEvent, handler); }

		static void OnAllowDragChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var element = d as UIElement;
			if (element == null)
				return;
			element.PreviewMouseLeftButtonDown -= Source_MouseDown;
			element.PreviewMouseMove -= Source_MouseMove;
			if ((bool)e.NewValue)
			{
				element.PreviewMouseLeftButtonDown += Source_MouseDown;
				element.PreviewMouseMove += Source_MouseMove;
			}
		}

		static void OnAllowDropChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var element = d as UIElement;
			if (element == null)
				return;
			element.AllowDrop = (bool)e.NewValue;
			element.DragEnter -= Target_DragOver;
			element.DragOver -= Target_DragOver;
			element.Drop -= Target_Drop;
			if ((bool)e.NewValue)
			{
				element.DragEnter += Target_DragOver;
				element.DragOver += Target_DragOver;
				element.Drop += Target_Drop;
			}
		}

		/// <summary>A press on a part that drags by itself (a scroll bar, a gripper, a column header, a text box) starts no drag.</summary>
		static void Source_MouseDown(object sender, MouseButtonEventArgs e)
		{
			for (var element = e.OriginalSource as DependencyObject; element != null && element != sender; element = element is System.Windows.Media.Visual ? System.Windows.Media.VisualTreeHelper.GetParent(element) : LogicalTreeHelper.GetParent(element))
				if (element is Thumb || element is ScrollBar || element is DataGridColumnHeader || element is TextBoxBase)
				{
					dragStart = null;
					return;
				}
			dragStart = e.GetPosition(null);
		}

		static void Source_MouseMove(object sender, MouseEventArgs e)
		{
			if (dragStart == null || current != null || e.LeftButton != MouseButtonState.Pressed)
				return;
			var moved = e.GetPosition(null) - dragStart.Value;
			if (Math.Abs(moved.X) < SystemParameters.MinimumHorizontalDragDistance && Math.Abs(moved.Y) < SystemParameters.MinimumVerticalDragDistance)
				return;
			dragStart = null;

			var source = (FrameworkElement)sender;
			var options = new DragDropOptions { Source = source, Status = DragStatus.DragQuery };
			var query = new DragDropQueryEventArgs(DragQueryEvent, source, options);
			source.RaiseEvent(query);
			if (query.QueryResult != true)
				return;

			options.Status = DragStatus.DragInProgress;
			source.RaiseEvent(new DragDropEventArgs(DragInfoEvent, source, options));
			var cue = new Popup { Child = options.DragCue as UIElement, Placement = PlacementMode.MousePoint, AllowsTransparency = true, IsHitTestVisible = false };
			cue.IsOpen = cue.Child != null;
			current = options;
			try
			{
				var effect = System.Windows.DragDrop.DoDragDrop(source, new DataObject(typeof(DragDropOptions), options), DragDropEffects.Move | DragDropEffects.Copy);
				options.Status = effect == DragDropEffects.None ? DragStatus.DragCancel : DragStatus.DragComplete;
				source.RaiseEvent(new DragDropEventArgs(DragInfoEvent, source, options));
			}
			finally
			{
				cue.IsOpen = false;
				cue.Child = null;
				current = null;
			}
		}

		static bool Accepts(FrameworkElement target, DragDropOptions options)
		{
			options.Destination = target;
			options.Status = DragStatus.DropDestinationQuery;
			var query = new DragDropQueryEventArgs(DropQueryEvent, target, options);
			target.RaiseEvent(query);
			return query.QueryResult == true;
		}

		static void Target_DragOver(object sender, DragEventArgs e)
		{
			var options = e.Data.GetData(typeof(DragDropOptions)) as DragDropOptions;
			var target = sender as FrameworkElement;
			if (options == null || target == null)
				return;
			bool accepted = Accepts(target, options);
			options.Status = accepted ? DragStatus.DropPossible : DragStatus.DropImpossible;
			target.RaiseEvent(new DragDropEventArgs(DropInfoEvent, target, options));
			e.Effects = accepted ? DragDropEffects.Move : DragDropEffects.None;
			e.Handled = true;
		}

		static void Target_Drop(object sender, DragEventArgs e)
		{
			var options = e.Data.GetData(typeof(DragDropOptions)) as DragDropOptions;
			var target = sender as FrameworkElement;
			if (options == null || target == null || !Accepts(target, options))
				return;
			options.Status = DragStatus.DropComplete;
			target.RaiseEvent(new DragDropEventArgs(DropInfoEvent, target, options));
			e.Effects = DragDropEffects.Move;
			e.Handled = true;
		}
	}
}

namespace Telerik.Windows.Controls.TreeView
{
	/// <summary>The cue shown beside the pointer while dragging: the dragged items and a line about the drop.</summary>
	public class TreeViewDragCue : ItemsControl
	{
		public static readonly DependencyProperty DragActionContentProperty = DependencyProperty.Register("DragActionContent", typeof(object), typeof(TreeViewDragCue));
		public static readonly DependencyProperty IsDropPossibleProperty = DependencyProperty.Register("IsDropPossible", typeof(bool), typeof(TreeViewDragCue));

		public object DragActionContent { get { return GetValue(DragActionContentProperty); } set { SetValue(DragActionContentProperty, value); } }
		public bool IsDropPossible { get { return (bool)GetValue(IsDropPossibleProperty); } set { SetValue(IsDropPossibleProperty, value); } }

		/// <summary>The items side by side, the line about the drop below them.</summary>
		public TreeViewDragCue()
		{
			var panel = new FrameworkElementFactory(typeof(StackPanel));
			panel.AppendChild(new FrameworkElementFactory(typeof(ItemsPresenter)));
			var line = new FrameworkElementFactory(typeof(ContentPresenter));
			line.SetBinding(ContentPresenter.ContentProperty, new System.Windows.Data.Binding("DragActionContent") { RelativeSource = System.Windows.Data.RelativeSource.TemplatedParent });
			panel.AppendChild(line);
			Template = new ControlTemplate(typeof(TreeViewDragCue)) { VisualTree = panel };
		}
	}
}

namespace Telerik.Windows.DragDrop.Behaviors
{

	/// <summary>Reads dragged data either from a WPF data object or from the dragged items themselves.</summary>
	public static class DataObjectHelper
	{
		public static bool GetDataPresent(object data, Type format, bool autoConvert)
		{
			var dataObject = data as IDataObject;
			if (dataObject != null)
				return dataObject.GetDataPresent(format.FullName, autoConvert);
			return Items(data, format).Any();
		}

		/// <summary>The dragged items of type <paramref name="format"/>, as a list.</summary>
		public static object GetData(object data, Type format, bool autoConvert)
		{
			var dataObject = data as IDataObject;
			if (dataObject != null)
				return dataObject.GetData(format.FullName, autoConvert);
			return Items(data, format).ToList();
		}

		static IEnumerable<object> Items(object data, Type format)
		{
			if (format.IsInstanceOfType(data))
				return new[] { data };
			var items = data as IEnumerable;
			return items == null ? Enumerable.Empty<object>() : items.Cast<object>().Where(format.IsInstanceOfType);
		}
	}

	/// <summary>A drop of grid rows that has been carried out.</summary>
	public class GridViewDragDropState { }

	/// <summary>The drag and drop of a grid's rows; the program attaches none, so nothing here moves rows.</summary>
	public class GridViewDragDropBehavior
	{
		/// <summary>
		/// The body is empty in this stub, so nothing happens when a drop completes; Telerik's
		/// behavior removes the moved rows from the source grid at this point.
		/// </summary>
		public virtual void DragDropCompleted(GridViewDragDropState state) { }
	}

	/// <summary>Turns what is dropped on a schedule into the occurrences it shows.</summary>
	public class ScheduleViewDragDropBehavior
	{
		public virtual IEnumerable<IOccurrence> ConvertDraggedData(object data)
		{
			var items = DataObjectHelper.GetData(data, typeof(IOccurrence), true) as IEnumerable;
			return items == null ? Enumerable.Empty<IOccurrence>() : items.OfType<IOccurrence>();
		}
	}
}

namespace Telerik.Windows.Controls.ScheduleView
{
	public interface IOccurrence
	{
		DateTime Start { get; set; }
		DateTime End { get; set; }
	}

	/// <summary>
	/// These are plain auto-properties that raise no change notice; Telerik's Appointment raises
	/// PropertyChanged when its properties are edited.
	/// </summary>
	public class Appointment : IOccurrence
	{
		public DateTime Start { get; set; }
		public DateTime End { get; set; }
		public string Subject { get; set; }
		public string UniqueId { get; set; }
	}
}
