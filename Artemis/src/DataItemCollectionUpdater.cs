/*
 * Batches property changes of the items in an observable collection into periodic refreshes of a
 * Telerik DataItemCollection. DataItemCollectionUpdater subscribes to PropertyChanged on each held
 * item, keeps that set current through adds, removes and resets, and queues each changed item once
 * under a shared lock. Every 100 ms a timer, inside Garsalin.WPF.Join, runs an edit and commit for
 * each queued item still in the collection, calls the optional callback and empties the queue. The
 * file also holds a grid drag-drop behavior with an empty completion step and a style selector
 * that marks the active task or time.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Collections.Specialized;
using System.ComponentModel;
using Telerik.Windows.Data;
using Telerik.Windows.Controls;
using System.Threading;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.DragDrop.Behaviors;

namespace Artemis
{
	public class NoDropsGridViewDragDropBehavior: GridViewDragDropBehavior
	{
		/// <summary>
		/// The empty body replaces the base class's handling of a completed drop.
		/// </summary>
		public override void DragDropCompleted(GridViewDragDropState state)
		{
		}
	}

	public class DataItemCollectionUpdater<T> : IDisposable where T : INotifyPropertyChanged
	{
		private bool IsDisposed = false;
		private ObservableCollection<T> ObservableCollection = null;
		private Timer UpdateTimer = null;
		/// <summary>
		/// Holds each item at most once, because dataItem_PropertyChanged checks Contains before
		/// adding.
		/// </summary>
		private List<object> ItemsToUpdate = new List<object>();
		/// <summary>
		/// Guards ItemsToUpdate and SubscribedItems, which the timer callback, item handlers and
		/// collection handler all touch.
		/// </summary>
		private object ItemsToUpdateLock = new object();
		/// <summary>
		/// Subscribed items are kept here so they can be unsubscribed on Reset or Dispose after the
		/// collection has dropped them.
		/// </summary>
		private List<INotifyPropertyChanged> SubscribedItems = new List<INotifyPropertyChanged>();

		public DataItemCollectionUpdater(ObservableCollection<T> observableCollection, DataItemCollection dataItemCollection, Action itemsUpdated = null)
		{
			ObservableCollection = observableCollection;

			lock(ItemsToUpdateLock)
				FollowCollectionItems();
			ObservableCollection.CollectionChanged += new NotifyCollectionChangedEventHandler(ObservableCollection_CollectionChanged);

			UpdateTimer = new Timer(delegate(object state)
			{
				// Count is read without the lock only as a cheap check, and an item added during
				// the check is handled on a later tick.
				if(ItemsToUpdate.Count > 0)
					Garsalin.WPF.Join(() =>
					{
						lock(ItemsToUpdateLock)
						{
							// An item the collection no longer holds (dropped by a Reset) is not the grid's.
							foreach(object dataItem in ItemsToUpdate.Where(i => ObservableCollection != null && ObservableCollection.Contains((T) i)))
							{
								// An edit followed at once by a commit, with nothing changed, is
								// the refresh step for each queued item.
								dataItemCollection.EditItem(dataItem);
								dataItemCollection.CommitEdit();
							}
							// The callback fires even if every queued item was filtered out as no
							// longer in the collection.
							if(ItemsToUpdate.Count > 0)
								if(itemsUpdated != null)
									itemsUpdated();
							ItemsToUpdate.Clear();
						}
						return;
					});
			});
			// Ticks come every 100 ms, so five changes to one item within a tick lead to a single
			// edit and commit.
			UpdateTimer.Change(100, 100);
		}

		private void FollowCollectionItems()
		{
			foreach(INotifyPropertyChanged item in ObservableCollection.Cast<INotifyPropertyChanged>())
			{
				item.PropertyChanged += new PropertyChangedEventHandler(dataItem_PropertyChanged);
				SubscribedItems.Add(item);
			}
		}

		private void dataItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			lock(ItemsToUpdateLock)
				if(!ItemsToUpdate.Contains(sender))
					ItemsToUpdate.Add(sender);
		}

		private void ObservableCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// A Reset (ObservableRangeCollection's AddRange and Replace) names no items: every item
			// followed so far is let go, and the items the collection now holds are followed, each once.
			if(e.Action == NotifyCollectionChangedAction.Reset)
				lock(ItemsToUpdateLock)
				{
					foreach(INotifyPropertyChanged item in SubscribedItems)
						item.PropertyChanged -= new PropertyChangedEventHandler(dataItem_PropertyChanged);
					SubscribedItems.Clear();
					FollowCollectionItems();
				}

			// A range event may carry all items as one enumerable in OldItems[0], so that first
			// entry is unwrapped instead of being cast to T.
			if(e.OldItems != null && e.OldItems.Count > 0)
				foreach(INotifyPropertyChanged item in (e.OldItems[0] is T ? e.OldItems.OfType<T>() : (IEnumerable<T>) e.OldItems[0]).Cast<INotifyPropertyChanged>())
				{
					item.PropertyChanged -= new PropertyChangedEventHandler(dataItem_PropertyChanged);
					SubscribedItems.Remove(item);
				}
			
			if(e.NewItems != null && e.NewItems.Count > 0)
				foreach(INotifyPropertyChanged item in (e.NewItems[0] is T ? e.NewItems.OfType<T>() : (IEnumerable<T>) e.NewItems[0]).Cast<INotifyPropertyChanged>())
				{
					item.PropertyChanged += new PropertyChangedEventHandler(dataItem_PropertyChanged);
					SubscribedItems.Add(item);
				}
		}

		/// <summary>
		/// isUser is not read, so the finalizer runs the same cleanup as Dispose.
		/// </summary>
		~DataItemCollectionUpdater()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
		}

		public void Dispose(bool isUser)
		{
			if(!IsDisposed)
			{
				UpdateTimer.Dispose();

				ObservableCollection.CollectionChanged -= new NotifyCollectionChangedEventHandler(ObservableCollection_CollectionChanged);
				lock(ItemsToUpdateLock)
					foreach(INotifyPropertyChanged dataItem in SubscribedItems)
						dataItem.PropertyChanged -= new PropertyChangedEventHandler(dataItem_PropertyChanged);
				// A tick that is already running sees null here, and its filter then skips every
				// item.
				ObservableCollection = null;

				IsDisposed = true;
			}
		}
	}

	public class TimedObjectStyleSelector : System.Windows.Controls.StyleSelector
	{
		public override System.Windows.Style SelectStyle(object item, System.Windows.DependencyObject container)
		{
			// A Task is compared with ActiveTaskId and a Time with ActiveTimeId; any other item
			// gets null.
			Timing timing = Background.GetInstance<Timing>();
			if(item is Task)
				if(timing.ActiveTaskId != null && ((Task) item).Id == timing.ActiveTaskId.Value)
					return TimedStyle;
				else
					return NormalStyle;
			if(item is Time)
				if(timing.ActiveTimeId != null && ((Time) item).Id == timing.ActiveTimeId.Value)
					return TimedStyle;
				else
					return NormalStyle;
			return null;
		}

		public System.Windows.Style NormalStyle { get; set; }
		public System.Windows.Style TimedStyle { get; set; }
	}
}
