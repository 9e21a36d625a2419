/*
 * Shows the task list in a grid with a toolbar, a view dropdown, quick search and quick task
 * entry, and keeps it in step with the task and custom-field stores. On the first Loaded event it
 * registers store callbacks, starts two self-rearming one-second timers and runs RefreshAll, which
 * chains view names, custom-field columns, the view, the task load and a second view pass, each
 * step started from the previous step's callback. Data-store reads are wrapped in
 * Garsalin.WPF.Disjoin and control changes in Garsalin.WPF.Join. TaskPaneTasks is the one
 * collection the grid shows and that the store callbacks, loads and timers change; Unloaded
 * releases the registrations, disposes the timers and clears it. Filter flags, column menus and
 * the view selection follow grid events, and a manual sort, group, reorder, resize or non-search
 * filter deselects the named view.
 */
namespace Artemis.Controls {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.IO;
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Data;
	using System.Windows.Input;
	using Garsalin;
	using Telerik.Windows;
	using Telerik.Windows.Controls.GridView;
	using Telerik.Windows.Controls.ScheduleView;
	using Telerik.Windows.Data;
	using TT = Telerik.Windows.Controls;

	public partial class TaskSelector : UserControl, Garsalin.ILocalized {
		#region Public Constructor(s)
		public TaskSelector() {
			InitializeComponent();
		} // constructor
		#endregion

		#region Public Properties

		/// <summary>
		/// Resolves the shared Timing instance through Background on each read instead of storing
		/// it.
		/// </summary>
		public Timing TimingObject { 
			get { return Artemis.Background.GetInstance<Timing>(); }
		} // Timing

		/// <summary>
		/// Set by UpdateFilteringState to true when any column filter other than the
		/// time-since-complete column is active or the quick search box has text.
		/// </summary>
		public static readonly System.Windows.DependencyProperty AnyFiltersProperty =
			DependencyProperty.Register("AnyFilters", typeof(bool), typeof(TaskSelector), new UIPropertyMetadata(false));
		public bool AnyFilters {
			get { return (bool)this.GetValue(TaskSelector.AnyFiltersProperty); }
			set { this.SetValue(TaskSelector.AnyFiltersProperty, value); }
		} // AnyFilters

		/// <summary>
		/// Set by UpdateFilteringState to true when a column that is currently hidden still carries
		/// an active filter, so rows are being filtered by something not on screen.
		/// </summary>
		public static readonly System.Windows.DependencyProperty HiddenFiltersProperty =
			DependencyProperty.Register("HiddenFilters", typeof(bool), typeof(TaskSelector), new UIPropertyMetadata(false));
		public bool HiddenFilters {
			get { return (bool)this.GetValue(TaskSelector.HiddenFiltersProperty); }
			set { this.SetValue(TaskSelector.HiddenFiltersProperty, value); }
		} // HiddenFilters

		public static readonly System.Windows.DependencyProperty IsCompressedProperty =
			System.Windows.DependencyProperty.Register("IsCompressed", typeof(bool), typeof(TaskSelector), new PropertyMetadata(false));
		public bool IsCompressed {
			get { return (bool)this.GetValue(TaskSelector.IsCompressedProperty); }
			// Compressed mode shrinks the control to its content: top-left alignment for the
			// control, its container grid and the task grid, and an Auto height for the
			// container's second row; false restores Stretch and a one-star row so the grid fills
			// the space.
			set {
				this.SetValue(TaskSelector.IsCompressedProperty, value);
				this.HorizontalAlignment = value ? System.Windows.HorizontalAlignment.Left : System.Windows.HorizontalAlignment.Stretch;
				this.VerticalAlignment = value ? System.Windows.VerticalAlignment.Top : System.Windows.VerticalAlignment.Stretch;
				this.container.HorizontalAlignment = value ? System.Windows.HorizontalAlignment.Left : System.Windows.HorizontalAlignment.Stretch;
				this.container.VerticalAlignment = value ? System.Windows.VerticalAlignment.Top : System.Windows.VerticalAlignment.Stretch;
				this.container.RowDefinitions[1].Height = value ? GridLength.Auto : new GridLength(1, GridUnitType.Star);
				this.taskGridView.VerticalAlignment = value ? VerticalAlignment.Top : VerticalAlignment.Stretch;
			} // set
		} // IsCompressed

		/// <summary>
		/// When true (the default), RefreshAll applies the view's group states in a second pass
		/// after the tasks load; when false it loads tasks once and skips that pass.
		/// </summary>
		public static readonly System.Windows.DependencyProperty ApplyViewGroupStatesProperty =
			System.Windows.DependencyProperty.Register("ApplyViewGroupStates", typeof(bool), typeof(TaskSelector), new PropertyMetadata(true));
		public bool ApplyViewGroupStates {
			get { return (bool)this.GetValue(TaskSelector.ApplyViewGroupStatesProperty); }
			set { this.SetValue(TaskSelector.ApplyViewGroupStatesProperty, value); }
		} // ApplyViewGroupStates

		#endregion

		#region Public Methods

		/// <summary>
		/// The grid is set busy here and every inner step is told not to clear it, so it stays busy
		/// until the last step: the Exclusive ApplyView in one branch, RefreshTasks(true) in the
		/// other.
		/// </summary>
		public void RefreshAll() {
			Garsalin.WPF.Join(() => {
				this.taskGridView.IsBusy = true;
				// Pumps pending dispatcher work so the busy state takes effect before the chain
				// starts.
				Garsalin.WPF.DoEvents();
				this.RefreshViews(() => {
					this.RefreshTaskColumns(() => {
						// First pass applies the view with group states excluded and without
						// touching the busy flag; group states come only in the second pass below,
						// after the tasks have loaded.
						this.ApplyView(null, false, ViewGroupStateApplication.Exclude, () => {
							if (!this.IsCompressed) {
								Garsalin.WPF.Join(() => {
									// The stretch column is the first column by display order that
									// has a Tag; giving it one star makes it take the leftover
									// width, and the horizontal scroll bar is turned off. Skipped
									// in compressed mode, where the control is aligned top-left
									// instead of stretched.
									TT.GridViewColumn stretchColumn = this.taskGridView.Columns.OfType<TT.GridViewColumn>().OrderBy(c => c.DisplayIndex).FirstOrDefault(c => c.Tag != null);
									if (stretchColumn != null) {
										stretchColumn.Width = new TT.GridViewLength(1, TT.GridViewLengthUnitType.Star);
										this.taskGridView.SetValue(ScrollViewer.HorizontalScrollBarVisibilityProperty, ScrollBarVisibility.Disabled);
									} // if
								});
							} // if

							if (this.ApplyViewGroupStates) {
								this.RefreshTasks(false, () => {
									this.ApplyView(null, true, ViewGroupStateApplication.Exclusive);
								});
							}
							else {
								this.RefreshTasks(true);
							} // if
						});
					});
				});
			});
		} // RefreshAll
		#endregion
		#region Private Methods
		/// <summary>
		/// Reads all view names that are neither empty nor null, sorted by name, sets them as the
		/// dropdown's items and then calls onFinish.
		/// </summary>
		private void RefreshViews(Action onFinish = null) {
			Garsalin.WPF.Disjoin(() => {
				List<string> viewNames = new List<string>();
				App.ExecuteDataStoreOperation((db) => {
					using (var cmd = db.CreateCommand())
					using (var da = new System.Data.SqlServerCe.SqlCeDataAdapter(cmd))
					using (var dt = new DataTable()) {
						cmd.CommandText = "SELECT Name FROM Views WHERE Name <> '' AND Name IS NOT NULL ORDER BY Name";
						da.Fill(dt);
						foreach (DataRow dr in dt.Rows) {
							viewNames.Add(dr.GetValue<string>(0));
						} // foreach
					} // using
				});
				Garsalin.WPF.Join(() => {
					this.viewDropdown.ItemsSource = viewNames;
				});
				if (onFinish != null) {
					onFinish();
				} // if
			});
		} // RefreshViews

		/// <summary>
		/// Compiled predicates per grid filter descriptor, filled lazily by RefreshFilterStatus;
		/// cleared on every grid filter change and on unload, so replaced descriptors don't keep
		/// their delegates here.
		/// </summary>
		Dictionary<IFilterDescriptor, Func<Task, bool>> CompiledTaskColumnFilters = new Dictionary<IFilterDescriptor, Func<Task, bool>>();
		private DataItemCollectionUpdater<Task> TaskUpdater;
		private System.Threading.Timer FilterStatusUpdater;
		/// <summary>
		/// Number of columns defined in markup, captured on first load; every column at or past
		/// this index is a generated custom-field column.
		/// </summary>
		private int TaskGridDefaultColumnCount;

		/// <summary>
		/// Fetches custom fields sorted by name, drops the previously generated columns, appends
		/// one hidden column per field, then rebuilds the three column-toggle menus from every
		/// column with a header. Example: with 13 markup columns and 3 custom fields the grid holds
		/// 16; the loop removes index 13 three times to get back to 13, then the three new columns
		/// are appended.
		/// </summary>
		private void RefreshTaskColumns(Action onFinished = null) {
			Garsalin.WPF.Disjoin(() => {
				var customFields = App.CustomFieldInterlocker.Retrieve(null, null).OrderBy(cf => cf.Name);
				Garsalin.WPF.Join(() => {
					while (this.taskGridView.Columns.Count > this.TaskGridDefaultColumnCount) {
						this.taskGridView.Columns.RemoveAt(this.TaskGridDefaultColumnCount);
					} // while
					foreach (var customField in customFields) {
						// Each generated column binds one-way to BindingCustomValues indexed by
						// the field id, shows an empty string for null, starts hidden and carries
						// the Guid id as its Tag, which is how the grouping below and
						// FilterOperatorsLoading recognise it.
						var gridViewColumn = new TT.GridViewDataColumn() {
							UniqueName = customField.Id.ToString(),
							Header = customField.Name,
							Width = 100,
							IsVisible = false,
							DataMemberBinding = new System.Windows.Data.Binding() {
								Path = new PropertyPath(string.Format("BindingCustomValues[{0}]", customField.Id)),
								TargetNullValue = string.Empty,
								Mode = System.Windows.Data.BindingMode.OneWay
							},
							Tag = customField.Id
						}; // gridViewColumn

						this.taskGridView.Columns.Add(gridViewColumn);
					} // foreach
					// Groups columns by Tag: a Guid tag gives the key "cf", a string tag gives its
					// first two characters, e.g. "biName" gives "bi" and "dyTotalTime" gives "dy".
					// Columns are ordered by header text first, so each menu lists its columns
					// alphabetically.
					var taskColumns = this.taskGridView.Columns.Cast<TT.GridViewColumn>().Where(c => c.Header != null).OrderBy(c => c.Header as string).GroupBy(c => c.Tag is Guid ? "cf" : ((string)c.Tag).Substring(0, 2)).ToList();

					// Menus are emptied before refilling so a repeated refresh doesn't duplicate
					// entries.
					this.BuiltInColumnMenuItems.Clear();
					this.DynamicColumnMenuItems.Clear();
					this.CustomFieldColumnMenuItems.Clear();

					foreach (var taskColumnGroup in taskColumns) {
						ObservableRangeCollection<TT.RadMenuItem> columnMenuCollection = null;

						if (taskColumnGroup.Key == "bi") {
							columnMenuCollection = this.BuiltInColumnMenuItems;
						}
						else if (taskColumnGroup.Key == "dy") {
							columnMenuCollection = this.DynamicColumnMenuItems;
						}
						else {
							// Any key other than "bi" or "dy", including "cf", goes to the
							// custom-field menu.
							columnMenuCollection = this.CustomFieldColumnMenuItems;
						} // if

						var columnMenuItems = taskColumnGroup.Select(c => {
							TT.RadMenuItem menuItem = new TT.RadMenuItem() {
								Header = c.Header,
								IsCheckable = true
							};
							// The two-way binding makes checking the menu item show or hide the
							// column directly; the click handler only recomputes the filter flags,
							// because hiding a filtered column changes HiddenFilters.
							menuItem.SetBinding(TT.RadMenuItem.IsCheckedProperty, new Binding("IsVisible") { Source = c, Mode = BindingMode.TwoWay });
							menuItem.Click += (sender, e) => {
								this.UpdateFilteringState();
							}; // menuItem.Click
							return menuItem;
						});
						
						columnMenuCollection.AddRange(columnMenuItems);
					} // foreach
				});
				if (onFinished != null) {
					onFinished();
				}
			});
		} // RefreshTaskColumns

		/// <summary>
		/// The collection behind the grid: loads replace it wholesale, store callbacks add, remove
		/// or update its items, and RefreshFilterStatus re-inserts rows whose filter outcome
		/// changed.
		/// </summary>
		ObservableRangeCollection<Task> TaskPaneTasks = new ObservableRangeCollection<Task>();
		ObservableRangeCollection<TT.RadMenuItem> BuiltInColumnMenuItems = new ObservableRangeCollection<TT.RadMenuItem>();
		ObservableRangeCollection<TT.RadMenuItem> DynamicColumnMenuItems = new ObservableRangeCollection<TT.RadMenuItem>();
		ObservableRangeCollection<TT.RadMenuItem> CustomFieldColumnMenuItems = new ObservableRangeCollection<TT.RadMenuItem>();

		/// <summary>
		/// Id of a task to scroll to after the next task load; if it is null or not found, the
		/// actively timed task is used instead.
		/// </summary>
		public Guid? ScrollToTaskAfterLoad = null;

		/// <summary>
		/// Clears the selection, loads every task from the store, refreshes their time-derived
		/// values, then replaces the grid's collection. The completion work (scroll, clearing busy,
		/// temporal refresh, onFinished) is registered through AfterNextTasksChange before Replace,
		/// so it runs on the grid's next DataLoaded, after the new rows are in.
		/// </summary>
		private void RefreshTasks(bool setBusy = true, Action onFinished = null) {
			Garsalin.WPF.Join(() => {
				if (setBusy) {
					this.taskGridView.IsBusy = true;
				} // if
				this.taskGridView.SelectedItems.Clear();
				// With an empty quick search the reference is CompleteSinceWhen; while searching a
				// fixed early date is used. RefreshTaskTemporalFields applies the same rule, so
				// the timer keeps values consistent with this load.
				DateTime referenceDate = string.IsNullOrWhiteSpace(this.quickSearch.Text) ? this.CompleteSinceWhen : new DateTime(2000, 1, 1);

				Garsalin.WPF.Disjoin(() => {
					var tasks = App.TaskInterlocker.Retrieve(null, null);

					tasks.Each((t) => t.UpdateTemporalProperties(referenceDate));

					var activeTaskId = Artemis.Background.GetInstance<Timing>().ActiveTaskId;
					Task scrollToTask = null;
					if (this.ScrollToTaskAfterLoad.HasValue) {
						scrollToTask = tasks.FirstOrDefault(t => t.Id == this.ScrollToTaskAfterLoad);
					} // if
					if (scrollToTask == null && activeTaskId.HasValue) {
						scrollToTask = tasks.FirstOrDefault(t => t.Id == activeTaskId);
					} // if

					Garsalin.WPF.Join(() => {
						this.AfterNextTasksChange(() => {
							if (scrollToTask != null) {
								this.taskGridView.ScrollIntoView(scrollToTask);
							} // if
							if (setBusy) {
								this.taskGridView.IsBusy = false;
							} // if
							this.RefreshTaskTemporalFields();
							if (onFinished != null) {
								onFinished();
							} // if
						});
						this.TaskPaneTasks.Replace(tasks);
					});
				});
			});
		} // RefreshTasks

		/// <summary>
		/// Passes the view name, the grid and the group-state mode to View.Apply and, in its
		/// completion callback, clears busy if this call set it, recomputes the filter flags and
		/// runs onFinished. The dropdown handler passes only a name, so it gets the busy indicator
		/// and Include; RefreshAll passes null with busy off.
		/// </summary>
		private void ApplyView(string viewName = null, bool setBusy = true, ViewGroupStateApplication groupStateApplication = ViewGroupStateApplication.Include, Action onFinished = null) {
			Garsalin.WPF.Join(() => {
				if (setBusy) {
					this.taskGridView.IsBusy = true;
				} // if
				View.Apply(viewName, this.taskGridView, null, null, groupStateApplication, () => {
					Garsalin.WPF.Join(() => {
						if (setBusy) {
							this.taskGridView.IsBusy = false;
						} // if
						this.UpdateFilteringState();
						if (onFinished != null) {
							onFinished();
						} // if
					});
				});
			});
		} // ApplyView
		

		/// <summary>
		/// Runs action once on the grid's next DataLoaded event; the handler removes itself after
		/// running, so later loads don't repeat it. The variable is declared before assignment so
		/// the lambda can refer to itself when unsubscribing.
		/// </summary>
		private void AfterNextTasksChange(Action action) {
			Garsalin.WPF.Join(() => {
				EventHandler<EventArgs> dataLoaded = null;
				dataLoaded = (sender, e) => {
					action();
					this.taskGridView.DataLoaded -= dataLoaded;
				} ;
				this.taskGridView.DataLoaded += dataLoaded;
			});
		} // AfterNextTasksChange

		/// <summary>
		/// Chooses full setup in UserControl_Loaded; Unloaded sets it back to true so the next
		/// Loaded repeats the whole setup.
		/// </summary>
		bool FirstLoad = true;
		/// <summary>
		/// Undo actions returned by the store and range-selection registrations; all are run and
		/// cleared on unload.
		/// </summary>
		List<Action> ReleaseActions = new List<Action>();
		/// <summary>
		/// Date of the selected range's end plus the current time of day, used as the reference for
		/// temporal task values when no quick search is active.
		/// </summary>
		DateTime CompleteSinceWhen = DateTime.Now.Date;
		System.Threading.Timer TaskTemporalFieldUpdater;

		/// <summary>
		/// First-load setup order matters: menus are bound to their collections before RefreshAll
		/// fills them, store participants are registered, the grid is bound to TaskPaneTasks, then
		/// RefreshAll runs and the timers start.
		/// </summary>
		private void UserControl_Loaded(object sender, RoutedEventArgs e) {
			if (!DesignerProperties.GetIsInDesignMode(this)) {
				if (this.FirstLoad) {
					this.RefreshLocale();
					// Must be taken before RefreshAll adds custom-field columns, otherwise those
					// columns would be treated as built-in and never removed; so it is taken on
					// the first load only, not again after an unload (the stopwatch's popup).
					if (this.TaskGridDefaultColumnCount == 0)
						this.TaskGridDefaultColumnCount = this.taskGridView.Columns.Count;
					this.toolbarColumnsBuiltIn.ItemsSource = this.BuiltInColumnMenuItems;
					this.toolbarColumnsDynamic.ItemsSource = this.DynamicColumnMenuItems;
					this.toolbarColumnsCustomFields.ItemsSource = this.CustomFieldColumnMenuItems;
					Garsalin.WPF.Disjoin(() => {
						// register custom fields to update columns
						this.ReleaseActions.AddRange(new Action[] {
							App.CustomFieldInterlocker.RegisterParticipant(null, null, null, (ids) => {
								Garsalin.WPF.Join(() => {
									this.AfterNextTasksChange(() => {
										this.RefreshTaskColumns();
									});
									this.TaskPaneTasks.RemoveAll(t => ids.Contains(t.Id));
								});
							}, (cfs) => {
								Garsalin.WPF.Join(() => {
									this.RefreshTaskColumns();
								});
							}, (cfs) => {
								Garsalin.WPF.Join(() => {
									this.RefreshTaskColumns();
								});
							}, null),
							App.TaskInterlocker.RegisterParticipant(null, null, null,
								(ids) => {
									Garsalin.WPF.Join(() => {
										this.TaskPaneTasks.RemoveAll(t => ids.Contains(t.Id));
									});
								},
								(ts) => Garsalin.WPF.Join(() => {
									this.TaskPaneTasks.AddRange(ts);
								}),
								(ts) => {
									// Any exception during the pass restarts it from the
									// beginning, up to 200 tries with a 10 ms pause between (about
									// two seconds in all); when all tries fail the last exception
									// is rethrown. Tasks already emulated before a failure are
									// emulated again on the retry.
									int tries = 200;
									Exception savedExc = null;
									while (tries > 0) {
										try {
											ts.Where(t => TaskPaneTasks.Any(task => task.Id == t.Id)).Each(t => {
												var paneTask = this.TaskPaneTasks[this.TaskPaneTasks.IndexOf(tpt => tpt.Id == t.Id, 1)];
												paneTask.Emulate(t);
											});
											break;
										}
										catch (Exception exc) {
											tries--;
											savedExc = exc;
											System.Threading.Thread.Sleep(10);
											continue;
										} // try
									} // while
									if (tries == 0) {
										throw savedExc;
									} // if
								}, null)
						});
					});
					// The grid must be bound to TaskPaneTasks before RefreshAll, whose Replace
					// raises the DataLoaded that the deferred callbacks wait for.
					this.taskGridView.ItemsSource = this.TaskPaneTasks;
					// Built from the pane collection, the grid's Items view and a callback that
					// recalculates aggregates; disposed in Unloaded.
					this.TaskUpdater = new DataItemCollectionUpdater<Task>(this.TaskPaneTasks, this.taskGridView.Items, () => this.taskGridView.CalculateAggregates());
					this.RefreshAll();
					// start filter status updater
					this.FilterStatusUpdater = new System.Threading.Timer((state) => {
						try {
							this.RefreshFilterStatus();
							try {
								this.FilterStatusUpdater.Change(TimeSpan.FromSeconds(1), System.Threading.Timeout.InfiniteTimeSpan);
							}
							catch (NullReferenceException) {
								// ignore
							}
							catch (ObjectDisposedException) {
								// ignore
							}
						}
						catch (Exception exc) {
							FatalErrorDialog.Present(exc);
						}
					});
					// A due time of zero starts the first run at once.
					this.FilterStatusUpdater.Change(TimeSpan.Zero, System.Threading.Timeout.InfiniteTimeSpan);
					var rangeSelectionRegistration =
						App.RangeSelection.Register((selection) => {
							// Example: a range ending on some day, picked while the clock reads
							// 14:30, gives that day at 14:30.
							this.CompleteSinceWhen = selection.Item2.Date + DateTime.Now.TimeOfDay;
						});
					this.CompleteSinceWhen = rangeSelectionRegistration.CurrentValue.Item2.Date + DateTime.Now.TimeOfDay;
					this.ReleaseActions.Add(rangeSelectionRegistration.Unregister);

					// start task temporal fileds updater
					this.TaskTemporalFieldUpdater = new System.Threading.Timer((state) => {
						try {
							this.RefreshTaskTemporalFields();
							try {
								this.TaskTemporalFieldUpdater.Change(TimeSpan.FromSeconds(1), System.Threading.Timeout.InfiniteTimeSpan);
							}
								catch (NullReferenceException) {
								// ignore
							}
							catch (ObjectDisposedException) {
								// ignore
							}
						}
						catch (Exception exc) {
							FatalErrorDialog.Present(exc);
						}
					});
					this.TaskTemporalFieldUpdater.Change(TimeSpan.Zero, System.Threading.Timeout.InfiniteTimeSpan);

					// LastTimedTask starts at the current active task, so the first change can
					// restyle both the old and the new row.
					var timingObj = Artemis.Background.GetInstance<Timing>();
					timingObj.PropertyChanged += this.Timing_PropertyChanged;
					this.LastTimedTask = timingObj.ActiveTaskId;
				}
				else {
					this.ApplyView(null, true, ViewGroupStateApplication.Include);
				}

			}
		}

		/// <summary>
		/// Uses the same reference-date rule as RefreshTasks and does nothing while the grid is
		/// busy, so rows aren't updated during a load or view change.
		/// </summary>
		private void RefreshTaskTemporalFields() {
			Garsalin.WPF.Join(() => {
				DateTime referenceDate = string.IsNullOrWhiteSpace(this.quickSearch.Text) ? this.CompleteSinceWhen : new DateTime(2000, 1, 1);
				if (!this.taskGridView.IsBusy) {
					this.TaskPaneTasks.Each((t) => t.UpdateTemporalProperties(referenceDate));
				}
			});
		}

		Guid? LastTimedTask = null;

		/// <summary>
		/// Finds tasks whose presence in the grid's filtered Items disagrees with whether they pass
		/// every active filter, and removes and re-adds them so the grid filters them again. Only
		/// composite filters and active column filters count; each is compiled to a Func&lt;Task,
		/// bool&gt; once and cached. Example: a task still in Items (true) that now fails a time
		/// filter (false) gives true != false and is selected. With no active filters All yields
		/// true, so any task missing from Items is selected.
		/// </summary>
		private void RefreshFilterStatus() {
			Garsalin.WPF.Join(() => {
				if (!this.taskGridView.IsBusy) {
					var taskFilters = this.taskGridView.FilterDescriptors.OfType<IFilterDescriptor>().Where((filter) => filter is CompositeFilterDescriptor
						|| (filter is IColumnFilterDescriptor && (filter as IColumnFilterDescriptor).IsActive)).Select((filter) => {
							Func<Task, bool> taskFilter = null;
							if (!this.CompiledTaskColumnFilters.TryGetValue(filter, out taskFilter)) {
								var t = System.Linq.Expressions.Expression.Parameter(typeof(Task));
								taskFilter = System.Linq.Expressions.Expression.Lambda<Func<Task, bool>>(filter.CreateFilterExpression(t), t).Compile();
								this.CompiledTaskColumnFilters.Add(filter, taskFilter);
							} // if
							return taskFilter;
						});
					// A lazy projection: each Contains call reads the grid's current Items again.
					var items = this.taskGridView.Items.Cast<Task>().Select(t => t.Id);
					var filteredTasks = this.TaskPaneTasks
						.Where((task) => items.Contains(task.Id) != taskFilters.All((isFiltered) => isFiltered(task)))
						.ToArray();
					if (filteredTasks.Length > 0) {
						this.TaskPaneTasks.RemoveRange(filteredTasks);
						this.TaskPaneTasks.AddRange(filteredTasks);
					} // if
				} // if
			});
		} // RefreshFilterStatus


		/// <summary>
		/// Clears bindings and collections, runs the release actions, disposes and nulls both
		/// timers (ending their re-arming), clears the predicate cache and row style selector,
		/// removes the Timing handler and disposes the updater.
		/// </summary>
		private void UserControl_Unloaded(object sender, RoutedEventArgs e) {
			if (!DesignerProperties.GetIsInDesignMode(this)) {
				this.FirstLoad = true;
				this.viewDropdown.ItemsSource = null;
				this.toolbarColumnsBuiltIn.ItemsSource = null;
				this.toolbarColumnsDynamic.ItemsSource = null;
				this.toolbarColumnsCustomFields.ItemsSource = null;
				this.taskGridView.ItemsSource = null;
				this.TaskPaneTasks.Clear();

				this.BuiltInColumnMenuItems.Clear();
				this.DynamicColumnMenuItems.Clear();
				this.CustomFieldColumnMenuItems.Clear();

				// Each release action undoes one registration made on load.
				this.ReleaseActions.Each();
				this.ReleaseActions.Clear();

				if (this.FilterStatusUpdater != null) {
					this.FilterStatusUpdater.Dispose();
					this.FilterStatusUpdater = null;
				} // if

				this.CompiledTaskColumnFilters.Clear();

				if (this.TaskTemporalFieldUpdater != null) {
					this.TaskTemporalFieldUpdater.Dispose();
					this.TaskTemporalFieldUpdater = null;
				}

				this.taskGridView.RowStyleSelector = null;
				Artemis.Background.GetInstance<Timing>().PropertyChanged -= this.Timing_PropertyChanged;

				if (this.TaskUpdater != null) {
					this.TaskUpdater.Dispose();
					this.TaskUpdater = null;
				}
			} // if
		}

		/// <summary>
		/// When timed-task flashing is on and the active task changes, the new active row and the
		/// previous one (held in LastTimedTask) are put through an edit and an item-changed
		/// notification so the row style selector set in RefreshLocale picks their style again.
		/// InvalidOperationException and ArgumentException from CommitEdit are ignored, and
		/// LastTimedTask is updated afterwards.
		/// </summary>
		private void Timing_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			var timing = Artemis.Background.GetInstance<Timing>();
			if (e.PropertyName == "ActiveTaskId" && App.Config.TimingFlashTimedTask) {
				Garsalin.WPF.Join(() => {
					var triggered = this.TaskPaneTasks.Where(t => 
						t.Id == timing.ActiveTaskId ||
						t.Id == this.LastTimedTask
					);
					if (triggered.Any()) {
						IEditableCollectionView editable = taskGridView.Items;
						triggered.Each(t => {
							editable.EditItem(t);
							this.TaskPaneTasks.NotifyItemChanged(t);
						});
						try {
							editable.CommitEdit();
						}
						catch (InvalidOperationException) { }
						catch (ArgumentException) { }
					} // if

					this.LastTimedTask = timing.ActiveTaskId;
				});
			} // if
		} // Timing_PropertyChanged

		/// <summary>
		/// A column used for grouping is hidden while grouped and shown again when ungrouped; in
		/// every case the filter flags are recomputed and the named view deselected, since the
		/// layout no longer matches it.
		/// </summary>
		private void taskGridView_Grouped(object sender, TT.GridViewGroupedEventArgs e) {
			if (e.GroupDescriptor is ColumnGroupDescriptor) {
				var groupDescriptor = e.GroupDescriptor as ColumnGroupDescriptor;
				switch (e.Action) {
					case TT.GroupingEventAction.Place:
						groupDescriptor.Column.IsVisible = false;
						break;
					case TT.GroupingEventAction.Remove:
						groupDescriptor.Column.IsVisible = true;
						break;
				}
			}
			this.UpdateFilteringState();
			this.UnsetView();
		}
		/// <summary>
		/// The time-since-complete column is left out of both flags, matching ClearFilters, which
		/// leaves its filter in place.
		/// </summary>
		private void UpdateFilteringState() {
			this.AnyFilters = this.taskGridView.Columns.OfType<TT.GridViewDataColumn>().Where(c => !(c.Tag is string && (string)c.Tag == "dyTimeSinceComplete")).Any((c) => c.ColumnFilterDescriptor.IsActive) || !string.IsNullOrEmpty(this.quickSearch.Text);
			this.HiddenFilters = this.taskGridView.Columns.OfType<TT.GridViewColumn>().Where(c => !(c.Tag is string && (string)c.Tag == "dyTimeSinceComplete")).Any((c) => !c.IsVisible && c.ColumnFilterDescriptor.IsActive);
		} // UpdateFilteringState
		/// <summary>
		/// A SelectedIndex of -1 clears the dropdown without applying a view, since the change
		/// handler ignores events with no added items.
		/// </summary>
		private void UnsetView() {
			this.viewDropdown.SelectedIndex = -1;
		}
		/// <summary>
		/// Enter with text parses the line into a new task, inserts it through the task store and
		/// empties the box; Enter is marked handled even when the box is empty.
		/// </summary>
		private void quickTaskEntryTextbox_KeyDown(object sender, System.Windows.Input.KeyEventArgs e) {
			if (e.Key == Key.Return) {
				if (this.quickTaskEntryTextbox.Text != string.Empty) {
					Task newTask = new Task();
					newTask.ParseAdvancedDataEntry(this.quickTaskEntryTextbox.Text);
					App.TaskInterlocker.Insert(new Task[] { newTask }, false);
					this.quickTaskEntryTextbox.Text = string.Empty;
				} // if
				e.Handled = true;
			} // if
		} // quickTaskEntryTextbox_KeyDown

		private void toolbarCreateTask_Click(object sender, RoutedEventArgs e) {
			this.CreateTask();
		} // toolbarCreateTask_Click

		private void CreateTask() {
			TaskDialog.Present(Window.GetWindow(this), null, true);
		} // CreateTask

		private void toolbarModifyTask_Click(object sender, RoutedEventArgs e) {
			this.ModifyTask();
		} // toolbarModifyTask_Click

		private void ModifyTask() {
			if (this.taskGridView.SelectedItems.Count > 0) {
				TaskDialog.Present(Window.GetWindow(this), this.taskGridView.SelectedItems.Cast<Task>().ToArray(), true);
			} // if
		} // ModifyTask

		private void toolbarDeleteTask_Click(object sender, RoutedEventArgs e) {
			this.DeleteTask();
		} // toolbarDeleteTask_Click

		/// <summary>
		/// Deletes every selected task by id only after the warning dialog returns Ok; with no
		/// selection nothing is shown.
		/// </summary>
		private void DeleteTask() {
			if (this.taskGridView.SelectedItems.Count > 0) {
				MessageBoxResult confirmation = WarningDialog.Present(Window.GetWindow(this), Strings.Task_DeleteConfirm_Caption, Strings.Task_DeleteConfirm_Message);
				if (confirmation == WarningDialog.Result.Ok) {
					App.TaskInterlocker.Delete(this.taskGridView.SelectedItems.Cast<Task>().Select(t => t.Id), false);
				} // if
			} // if
		} // DeleteTask

		/// <summary>
		/// Only a selection that adds a string item applies a view; clearing through UnsetView adds
		/// nothing and is ignored.
		/// </summary>
		private void viewDropdown_SelectionChanged(object sender, SelectionChangedEventArgs e) {
			if (e.AddedItems.Count > 0) {
				string viewName = e.AddedItems[0] as string;

				if (viewName != null) {
					this.ApplyView(viewName);
				} // if
			} // if
		} // viewDropdown_SelectionChanged

		private void toolbarClearFilters_Click(object sender, RoutedEventArgs e) {
			this.ClearFilters();
		} // toolbarClearFilters_Click

		/// <summary>
		/// Clears every column filter except on the time-since-complete column and empties the
		/// quick search, whose TextChanged then schedules removal of the search filter.
		/// </summary>
		private void ClearFilters() {
			this.taskGridView.Columns.OfType<TT.GridViewDataColumn>().Where((c) => !(c.Tag is string && (string)c.Tag == "dyTimeSinceComplete")).Each((c) => c.ClearFilters());
			this.quickSearch.Text = "";
			this.UpdateFilteringState();
		} // ClearFilters

		private void taskGridView_ColumnReordered(object sender, TT.GridViewColumnEventArgs e) {
			this.UnsetView();
		}

		/// <summary>
		/// Keeps the first column at index 0: it can't be moved, and nothing can be moved in front
		/// of it.
		/// </summary>
		private void taskGridView_ColumnReordering(object sender, TT.ColumnReorderingEventArgs e) {
			if (e.Column == this.taskGridView.Columns[0] || e.NewDisplayIndex == 0) {
				e.Cancel = true;
			} // if
		} // taskGridView_ColumnReordering

		private void taskGridView_ColumnWidthChanged(object sender, TT.ColumnWidthChangedEventArgs e) {
			this.UnsetView();
		}

		bool NextFilterIsQuickSearch = false;
		/// <summary>
		/// Any filter change invalidates the compiled predicate cache. A change caused by the quick
		/// search skips UnsetView so the selected view stays, and the quick search recomputes the
		/// flags itself.
		/// </summary>
		private void taskGridView_Filtered(object sender, GridViewFilteredEventArgs e) {
			this.CompiledTaskColumnFilters.Clear();
			if (this.NextFilterIsQuickSearch) {
				// this was a filter event from a quick search, ignore
				this.NextFilterIsQuickSearch = false;
				return;
			} 
			this.UpdateFilteringState();
			this.UnsetView();
		}

		private void taskGridView_Sorted(object sender, TT.GridViewSortedEventArgs e) {
			this.UnsetView();
		}

		public Telerik.Windows.Controls.RadGridView TaskGridView {
			get { return this.taskGridView; }
		} // TaskGridView

		private void taskContextCreateTask_Click(object sender, RoutedEventArgs e) {
			this.CreateTask();
		} // taskContextCreateTask_Click

		private void taskContextModifyTask_Click(object sender, RoutedEventArgs e) {
			this.ModifyTask();
		} // taskContextModifyTask_Click

		private void taskContextDeleteTask_Click(object sender, RoutedEventArgs e) {
			this.DeleteTask();
		} // taskContextDeleteTask_Click

		/// <summary>
		/// Mouse handlers are attached when a row loads and detached in RowUnloaded, keeping one
		/// subscription per loaded row.
		/// </summary>
		private void taskGridView_RowLoaded(object sender, RowLoadedEventArgs e) {
			e.Row.MouseDown += this.taskGridView_Row_MouseDown;
			e.Row.MouseDoubleClick += this.taskGridView_Row_MouseDoubleClick;
		} // taskGridView_RowLoaded

		/// <summary>
		/// When set, double-clicking a row passes its task here instead of opening the modify
		/// dialog.
		/// </summary>
		public Action<Task> CustomDoubleClickAction;

		/// <summary>
		/// Ignored while the grid is busy; the event is marked handled in every case.
		/// </summary>
		private void taskGridView_Row_MouseDoubleClick(object sender, MouseButtonEventArgs e) {
			if (!this.taskGridView.IsBusy) {
				if (this.CustomDoubleClickAction == null) {
					this.ModifyTask();
				}
				else {
					GridViewRow row = sender as GridViewRow;
					if (row != null) {
						Task task = row.DataContext as Task;
						if (task != null) {
							this.CustomDoubleClickAction(task);
						} // if
					} // if
				} // if
			} // if
			e.Handled = true;
		} // taskGridView_Row_MouseDoubleClick

		/// <summary>
		/// Reduces the selection to the clicked row when that row is not yet selected, or on a left
		/// click without modifiers; a NullReferenceException from a missing grid or row is ignored.
		/// </summary>
		private void taskGridView_Row_MouseDown(object sender, MouseButtonEventArgs e) {
			try {
				GridViewRow row = sender as GridViewRow;

				if (this.taskGridView != null && this.taskGridView.SelectedItems != null && row != null && !row.IsSelected || e.ChangedButton == MouseButton.Left && Keyboard.Modifiers == ModifierKeys.None) {
					this.taskGridView.SelectedItems.Clear();
					row.IsSelected = true;
				} // if

				e.Handled = true;
			}
			catch (NullReferenceException) {
				// ignore
			}
		}

		/// <summary>
		/// Removes all grouping and sorting, shows the columns that grouping had hidden, then sorts
		/// descending by the latest-time-end column; Single requires exactly one column tagged
		/// dyLatestTimeEnd.
		/// </summary>
		private void sortByRecentlyTimed_Click(object sender, RoutedEventArgs e) {
			this.taskGridView.GroupDescriptors.OfType<ColumnGroupDescriptor>().Each((gd) => gd.Column.IsVisible = true);
			this.taskGridView.GroupDescriptors.Clear();
			this.taskGridView.SortDescriptors.Clear();
			var sortColumn = this.taskGridView.Columns.Cast<TT.GridViewColumn>().Where((c) => c.Tag != null && c.Tag is string).Single(c => (string)c.Tag == "dyLatestTimeEnd");
			sortColumn.IsVisible = true;
			this.taskGridView.SortDescriptors.Add(new ColumnSortDescriptor() {
				Column = sortColumn,
				SortDirection = System.ComponentModel.ListSortDirection.Descending
			});
		} // sortByRecentlyTimed_Click

		private void taskGridView_RowUnloaded(object sender, RowUnloadedEventArgs e) {
			e.Row.MouseDown -= this.taskGridView_Row_MouseDown;
			e.Row.MouseDoubleClick -= this.taskGridView_Row_MouseDoubleClick;
		} // taskGridView_RowUnloaded

		/// <summary>
		/// Attaches the timed-task row style selector only when flashing is enabled and detaches it
		/// when disabled, then sets the flow direction and localized texts.
		/// </summary>
		public void RefreshLocale() {
			if (App.Config.TimingFlashTimedTask && this.taskGridView.RowStyleSelector == null) {
				this.taskGridView.RowStyleSelector = (StyleSelector)this.FindResource("TimedObjectStyleSelector");
			}
			else if (!App.Config.TimingFlashTimedTask && this.taskGridView.RowStyleSelector != null) {
				this.taskGridView.RowStyleSelector = null;
			}
			this.FlowDirection = App.LocalizedFlowDirection;
			this.toolbarColumns.ToolTip = Strings.TaskList_Toolbar_ToggleColumns;
			this.toolbarColumnsBuiltIn.Header = Strings.TaskList_Menu_View_BuiltInColumns;
			this.toolbarColumnsDynamic.Header = Strings.TaskList_Menu_View_DynamicColumns;
			this.toolbarColumnsCustomFields.Header = Strings.TaskList_Menu_View_CustomFieldColumns;
			this.toolbarClearFilters.ToolTip = Strings.TaskList_Menu_View_ClearFilters;
			this.sortByRecentlyTimed.ToolTip = Strings.TaskSelector_SortByRecentlyTimed;
			this.viewLabel.Content = Strings.Label_View;
			this.taskContextCreateTask.Header = Strings.TaskList_Menu_Tasks_Create;
			this.taskContextCreateTask.InputGestureText = Strings.TaskList_Menu_Tasks_Create_Gesture;
			this.toolbarCreateTask.ToolTip = Strings.TaskList_Menu_Tasks_Create;
			this.taskContextModifyTask.Header = Strings.TaskList_Menu_Tasks_Modify;
			this.taskContextModifyTask.InputGestureText = Strings.TaskList_Menu_Tasks_Modify_Gesture;
			this.toolbarModifyTask.ToolTip = Strings.TaskList_Menu_Tasks_Modify;
			this.taskContextDeleteTask.Header = Strings.TaskList_Menu_Tasks_Delete;
			this.taskContextDeleteTask.InputGestureText = Strings.TaskList_Menu_Tasks_Delete_Gesture;
			this.toolbarDeleteTask.ToolTip = Strings.TaskList_Menu_Tasks_Delete;
			this.taskContextExpandAllGroups.Header = Strings.TaskList_Menu_Tasks_ExpandAllGroups;
			this.taskContextCollapseAllGroups.Header = Strings.TaskList_Menu_Tasks_CollapseAllGroups;
			this.sortByRecentlyTimed.ToolTip = Strings.TaskList_Toolbar_SortByRecentlyTimed;
			this.invisibleTaskFiltersLabel.Content = Strings.TaskList_Ribbon_InvisibleTaskFilters;
			this.quickTaskEntryTextbox.WatermarkContent = Strings.TaskList_Toolbar_QuickTaskEntry;
			this.quickSearch.WatermarkContent = Strings.TaskList_Toolbar_QuickSearch;
			this.taskName.Header = Strings.TaskList_TaskColumn_Name;
			this.taskNotes.Header = Strings.TaskList_TaskColumn_Notes;
			this.taskDue.Header = Strings.TaskList_TaskColumn_Due;
			this.taskComplete.Header = Strings.TaskList_TaskColumn_Complete;
			this.taskEstimate.Header = Strings.TaskList_TaskColumn_Estimate;
			this.taskRate.Header = Strings.TaskList_TaskColumn_Rate;
			this.taskEarliestTimeStart.Header = Strings.TaskList_TaskColumn_EarliestTimeStart;
			this.taskLatestTimeEnd.Header = Strings.TaskList_TaskColumn_LatestTimeEnd;
			this.taskTimeSinceComplete.Header = Strings.TaskList_TaskColumn_TimeSinceComplete;
			this.taskTimeUntilDue.Header = Strings.TaskList_TaskColumn_TimeUntilDue;
			this.taskTotalCharge.Header = Strings.TaskList_TaskColumn_TotalCharge;
			this.taskTotalChargeDuration.Header = Strings.TaskList_TaskColumn_TotalChargeDuration;
			this.taskTotalDuration.Header = Strings.TaskList_TaskColumn_TotalDuration;

			// Outside compressed mode the quick entry box is bound to the width of its nearest
			// Grid ancestor, with 285 plus the view label's current width handed to the converter;
			// e.g. a 40-pixel label gives 325. The old binding is cleared first, because the label
			// width read here changes with the localized text.
			if (!this.IsCompressed) {
				BindingOperations.ClearBinding(this.quickTaskEntryTextbox, FrameworkElement.WidthProperty);
				this.quickTaskEntryTextbox.SetBinding(FrameworkElement.WidthProperty, new Binding("ActualWidth") {
					RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor) { AncestorType = typeof(Grid) },
					Converter = (IValueConverter)this.FindResource("SubtractedByConverter"),
					ConverterParameter = 285 + this.viewLabel.ActualWidth,
					Mode = BindingMode.OneWay
				});
			} // if
		} // RefreshLocale
		
		/// <summary>
		/// Default filter operators by column Tag: text columns and custom fields get Contains and
		/// DoesNotContain, amount columns get at-least and at-most, and due or time-distance
		/// columns get at-most then at-least.
		/// </summary>
		private void taskGridView_FilterOperatorsLoading(object sender, FilterOperatorsLoadingEventArgs e) {
			if ((e.Column.Tag is string && new string[] { "biName", "biNotes", "biRate" }.Contains((string)e.Column.Tag)) || e.Column.Tag is Guid) {
				e.DefaultOperator1 = FilterOperator.Contains;
				e.DefaultOperator2 = FilterOperator.DoesNotContain;
			} else if (e.Column.Tag is string && new string[] { "biEstimate", "biComplete", "dyTotalTime", "dyTotalCharge", "dyTotalChargeDuration" }.Contains((string)e.Column.Tag)) {
				e.DefaultOperator1 = FilterOperator.IsGreaterThanOrEqualTo;
				e.DefaultOperator2 = FilterOperator.IsLessThanOrEqualTo;
			} else if (e.Column.Tag is string && new string[] { "biDue", "dyTimeUntilDue", "dyTimeSinceComplete" }.Contains((string)e.Column.Tag)) {
				e.DefaultOperator1 = FilterOperator.IsLessThanOrEqualTo;
				e.DefaultOperator2 = FilterOperator.IsGreaterThanOrEqualTo;
			} // if
		} // taskGridView_FilterOperatorsLoading

		private void taskContextExpandAllGroups_Click(object sender, RoutedEventArgs e) {
			this.taskGridView.ExpandAllGroups();
		} // taskContextExpandAllGroups_Click

		private void taskContextCollapseAllGroups_Click(object sender, RoutedEventArgs e) {
			this.taskGridView.CollapseAllGroups();
		} // taskContextCollapseAllGroups_Click

		/// <summary>
		/// Pending debounce timer for the quick search; null when none is waiting.
		/// </summary>
		System.Threading.Timer QuickSearchRefresh;
		/// <summary>
		/// Every change disposes the pending timer and starts a 250 ms one-shot, so only text left
		/// unchanged for 250 ms is searched. Example: three letters typed 100 ms apart dispose two
		/// timers and run the search once, 250 ms after the last letter.
		/// </summary>
		private void quickSearch_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e) {
			if (this.QuickSearchRefresh != null) {
				this.QuickSearchRefresh.Dispose();
				this.QuickSearchRefresh = null;
			}
			System.Threading.Timer timer = null;
			this.QuickSearchRefresh = timer = new System.Threading.Timer((state) => {
				Garsalin.WPF.Join(() => {
					// Tells taskGridView_Filtered to skip UnsetView for the filter change raised
					// below.
					this.NextFilterIsQuickSearch = true;
					// Notifications are suspended so removing the previous search filter and
					// adding the new one reach the grid as one change.
					this.taskGridView.FilterDescriptors.SuspendNotifications();
					this.taskGridView.FilterDescriptors.RemoveRange(
						this.taskGridView.FilterDescriptors.Where((fd) => 
							fd is CompositeFilterDescriptor
					));
					string querySearchText = this.quickSearch.Text.Trim();
					if (querySearchText != string.Empty) {
						// The search matches the name, the joined custom values or the notes,
						// combined with Or.
						var searchFilter = new CompositeFilterDescriptor();
						searchFilter.FilterDescriptors.Add(new FilterDescriptor("Name", FilterOperator.Contains, querySearchText));
						searchFilter.FilterDescriptors.Add(new FilterDescriptor("CustomValuesTogether", FilterOperator.Contains, querySearchText));
						searchFilter.FilterDescriptors.Add(new FilterDescriptor("Notes", FilterOperator.Contains, querySearchText));
						searchFilter.LogicalOperator = FilterCompositionLogicalOperator.Or;
						this.taskGridView.FilterDescriptors.Add(searchFilter);
					} // if
					this.taskGridView.FilterDescriptors.ResumeNotifications();
					if (querySearchText != string.Empty) {
						// Groups are expanded so matches inside collapsed groups are visible.
						this.taskGridView.ExpandAllGroups();
					} // if
					this.UpdateFilteringState();
				});
				timer.Dispose();
				// Clears the field only if it still holds this timer, so a newer timer started by
				// later typing is kept.
				System.Threading.Interlocked.CompareExchange(ref this.QuickSearchRefresh, null, timer);
			});
			timer.Change(250, System.Threading.Timeout.Infinite);
		} // quickSearch_TextChanged

		public void ClearSearch() {
			// Setting null raises TextChanged, so the search filter is removed through the same
			// debounce.
			this.quickSearch.Text = null;
		} // ClearSearch

		public void FocusSearch() {
			this.quickSearch.Focus();
		} // FocusSearch

		/// <summary>
		/// Delete, Enter and Insert without modifiers delete, modify and create tasks; with any
		/// modifier the key passes on to the grid.
		/// </summary>
		private void taskGridView_PreviewKeyDown(object sender, KeyEventArgs e) {
			switch (e.Key) {
				case Key.Delete:
					if (Keyboard.Modifiers == ModifierKeys.None) {
						this.DeleteTask();
						e.Handled = true;
					} // if
					break;
				case Key.Return:
					if (Keyboard.Modifiers == ModifierKeys.None) {
						this.ModifyTask();
						e.Handled = true;
					} // if
					break;
				case Key.Insert:
					if (Keyboard.Modifiers == ModifierKeys.None) {
						this.CreateTask();
						e.Handled = true;
					} // if
					break;
			} // switch
		} // taskGridView_PreviewKeyDown
		#endregion
	} // TaskSelector
} // Artemis.Controls
