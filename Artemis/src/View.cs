using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using Garsalin;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using GridViewColumn = Telerik.Windows.Controls.GridViewColumn;

namespace Artemis {
	/// <summary>
	/// Stores, applies and deletes named layouts for the task and time grids. Save, Apply and
	/// Delete all take the same lock, so only one of them touches the view tables at a time.
	/// </summary>
	public static class View {

		/// <summary>
		/// Shared by Save, Apply and Delete so a layout is never read while it is being rewritten
		/// or removed.
		/// </summary>
		private static Object Lock = new Object();

		/// <summary>
		/// Removes a view and all its child rows. Dependent rows are deleted before the rows they
		/// reference: aggregates and filters first, then the column rows, then the group states,
		/// and the view row last.
		/// </summary>
		public static void Delete( String name, Action onFinish = null )
		{
			WPF.Disjoin( () => {
				lock( Lock ) {
					App.ExecuteDataStoreOperation( db =>
					{
						// Views are matched by name after trimming and lower-casing, so " Work "
						// and "work" name the same view.
						Guid id;

						using( var com = db.CreateCommand() ) {
							com.CommandText = @"
						SELECT Id FROM Views WHERE LOWER(LTRIM(RTRIM(Name))) = @name
						";
							com.Parameters.AddWithNullableValue( "@name", name.Trim().ToLower() );
							// Requires an existing view. With no match, ExecuteScalar returns null
							// and unboxing it to Guid throws.
							id = (Guid)com.ExecuteScalar();
						}

						var taskColumnIds = new List<Guid>();
						using( var com = db.CreateCommand() ) {
							using( var adapter = new SqlCeDataAdapter( com ) ) {
								using( var tbl = new DataTable() ) {
									com.CommandText = @"
								SELECT Id FROM ViewTaskColumns WHERE ViewId = @id
								";
									com.Parameters.AddWithNullableValue( "@id", id );
									adapter.Fill( tbl );
									foreach( DataRow row in tbl.Rows )
										taskColumnIds.Add( row.GetValue<Guid>( 0 ) );
								}
							}
						}
						var timeColumnIds = new List<Guid>();
						using( var com = db.CreateCommand() ) {
							using( var adapter = new SqlCeDataAdapter( com ) ) {
								using( var tbl = new DataTable() ) {
									com.CommandText = @"
								SELECT Id FROM ViewTimeColumns WHERE ViewId = @id
								";
									com.Parameters.AddWithNullableValue( "@id", id );
									adapter.Fill( tbl );
									foreach( DataRow row in tbl.Rows )
										timeColumnIds.Add( row.GetValue<Guid>( 0 ) );
								}
							}
						}

						// Builds a quoted IN list from the Guid values, e.g. 'a…', 'b…'. Only Guid
						// strings are formatted into the SQL text here. An empty list becomes the
						// empty Guid, which matches no row, since IN () is not valid SQL.
						var taskColumnIdString = String.Join( ", ", taskColumnIds.DefaultIfEmpty( Guid.Empty ).Select(i => String.Format("'{0}'", i) ) );
						using( var com = db.CreateCommand() ) {
							com.CommandText = String.Format( @"
						DELETE FROM ViewTaskColumnAggregates WHERE ViewTaskColumnId IN ({0})
						", taskColumnIdString );
							com.ExecuteNonQuery();
						}
						using( var com = db.CreateCommand() ) {
							com.CommandText = String.Format( @"
						DELETE FROM ViewTaskColumnDistinctFilters WHERE ViewTaskColumnId IN ({0})
						", taskColumnIdString );
							com.ExecuteNonQuery();
						}
						using( var com = db.CreateCommand() ) {
							com.CommandText = String.Format( @"
						DELETE FROM ViewTaskColumnFieldFilters WHERE ViewTaskColumnId IN ({0})
						", taskColumnIdString );
							com.ExecuteNonQuery();
						}

						var timeColumnIdString = String.Join( ", ", timeColumnIds.DefaultIfEmpty( Guid.Empty ).Select( i => String.Format( "'{0}'", i ) ) );
						using( var com = db.CreateCommand() ) {
							com.CommandText = String.Format( @"
						DELETE FROM ViewTimeColumnDistinctFilters WHERE ViewTimeColumnId IN ({0})
						", timeColumnIdString );
							com.ExecuteNonQuery();
						}
						using( var com = db.CreateCommand() ) {
							com.CommandText = String.Format( @"
						DELETE FROM ViewTimeColumnFieldFilters WHERE ViewTimeColumnId IN ({0})
						", timeColumnIdString );
							com.ExecuteNonQuery();
						}

						using( var com = db.CreateCommand() ) {
							com.CommandText = String.Format( @"
						DELETE FROM ViewTaskColumns WHERE Id IN ({0})
						", taskColumnIdString );
							com.ExecuteNonQuery();
						}
						using( var com = db.CreateCommand() ) {
							com.CommandText = String.Format( @"
						DELETE FROM ViewTimeColumns WHERE Id IN ({0})
						", timeColumnIdString );
							com.ExecuteNonQuery();
						}

						// The first level of group states is parented by task column ids. Each
						// deeper level is parented by the id of the group state above it.
						var groupStateIds = new List<Guid>();
						var parentGroupStateIds = new List<Guid>();
						using( var com = db.CreateCommand() ) {
							using( var adapter = new SqlCeDataAdapter( com ) ) {
								using( var tbl = new DataTable() ) {
									com.CommandText = String.Format( @"
								SELECT Id FROM ViewTaskColumnGroupStates WHERE ParentId IN ({0})
								", taskColumnIdString );
									adapter.Fill( tbl );
									foreach( DataRow row in tbl.Rows )
										parentGroupStateIds.Add( row.GetValue<Guid>( 0 ) );
								}
							}							
						}
						// Walks the group-state tree breadth-first, one query per depth level,
						// until a level returns no children. Every id found is collected for a
						// single delete.
						while( parentGroupStateIds.Count > 0 ) {
							groupStateIds.AddRange( parentGroupStateIds );
							using( var com = db.CreateCommand() ) {
								using( var adapter = new SqlCeDataAdapter( com ) ) {
									using( var tbl = new DataTable() ) {
										com.CommandText = String.Format( @"
									SELECT Id FROM ViewTaskColumnGroupStates WHERE ParentId IN ({0})
									", String.Join( ", ", parentGroupStateIds.Select( i => String.Format( "'{0}'", i ) ) ) );
										// Clearing here is safe because the IN list was already
										// formatted into CommandText above.
										parentGroupStateIds.Clear();
										adapter.Fill( tbl );
										foreach( DataRow row in tbl.Rows )
											parentGroupStateIds.Add( row.GetValue<Guid>( 0 ) );
									}
								}
							}
						}
						if( groupStateIds.Count > 0 ) {
							using( var com = db.CreateCommand() ) {
								com.CommandText = String.Format( @"
							DELETE FROM ViewTaskColumnGroupStates WHERE Id IN ({0})
							", String.Join( ", ", groupStateIds.Select( i => String.Format( "'{0}'", i ) ) ) );
								com.ExecuteNonQuery();
							}
						}

						using( var com = db.CreateCommand() ) {
							com.CommandText = @"
						DELETE FROM Views WHERE Id = @id
						";
							com.Parameters.AddWithNullableValue( "@id", id );
							com.ExecuteNonQuery();
						}
					} );
				}
				if( onFinish != null )
					onFinish();
			} );
		}

		/// <summary>
		/// Creates or overwrites the view with the given name, capturing the current layout of both
		/// grids and the time pane height. All writes run inside one transaction.
		/// </summary>
		public static void Save( String name, RadGridView taskGridView, RadGridView timeGridView, RowDefinition timePane, Action onSaveCompleted = null )
		{
			// A null name is stored as an empty string. The trimmed form is also the stored name,
			// so an existing view takes the casing of the latest save.
			name = name == null ? String.Empty : name.Trim();
			WPF.Disjoin( () => {
				WPF.DoEvents();
				lock( Lock ) {
				App.ExecuteDataStoreOperation( db =>
				{
					using( var transaction = db.BeginTransaction() ) {
						Guid? viewId = null;
						using( var com = db.CreateCommand() ) {
							com.CommandText = @"
						SELECT Id FROM Views WHERE LOWER(LTRIM(RTRIM(Name))) = @name
						";
							com.Parameters.AddWithNullableValue( "@name", name.Trim().ToLower() );
							var res = com.ExecuteScalar();
							// An unmatched name leaves viewId null, and a new view row is inserted
							// below.
							if( res != null && res != DBNull.Value )
								viewId = (Guid)res;
						}

						// UPDATE EXISTING VIEW
						if( viewId != null && viewId.HasValue ) {
							using( var com = db.CreateCommand() ) {
								com.CommandText = @"
							UPDATE Views SET Name = @name WHERE Id = @id
							";
								com.Parameters.AddWithNullableValue( "@id", viewId.Value );
								com.Parameters.AddWithNullableValue( "@name", name );
								com.ExecuteNonQuery();
							}

							#region CLEAR CHILD DATA
							var taskColumnIds = new List<Guid>();
							using( var com = db.CreateCommand() ) {
								using( var adapter = new SqlCeDataAdapter( com ) ) {
									using( var tbl = new DataTable() ) {
										com.CommandText = @"
								SELECT Id FROM ViewTaskColumns WHERE ViewId = @id
								";
										com.Parameters.AddWithNullableValue( "@id", viewId.Value );
										adapter.Fill( tbl );
										foreach( DataRow row in tbl.Rows )
											taskColumnIds.Add( row.GetValue<Guid>( 0 ) );
									}
								}
							}
							var timeColumnIds = new List<Guid>();
							using( var com = db.CreateCommand() ) {
								using( var adapter = new SqlCeDataAdapter( com ) ) {
									using( var tbl = new DataTable() ) {
										com.CommandText = @"
								SELECT Id FROM ViewTimeColumns WHERE ViewId = @id
								";
										com.Parameters.AddWithNullableValue( "@id", viewId.Value );
										adapter.Fill( tbl );
										foreach( DataRow row in tbl.Rows )
											timeColumnIds.Add( row.GetValue<Guid>( 0 ) );
									}
								}
							}

							var taskColumnIdString = String.Join( ", ", taskColumnIds.Select( i => String.Format( "'{0}'", i ) ) );
							// Each delete is guarded by the count because an empty IN () list is
							// not valid SQL.
							if( taskColumnIds.Count > 0 ) {
								using( var com = db.CreateCommand() ) {
									com.CommandText = String.Format( @"
							DELETE FROM ViewTaskColumnAggregates WHERE ViewTaskColumnId IN ({0})
							", taskColumnIdString );
									com.ExecuteNonQuery();
								}
								using( var com = db.CreateCommand() ) {
									com.CommandText = String.Format( @"
							DELETE FROM ViewTaskColumnDistinctFilters WHERE ViewTaskColumnId IN ({0})
							", taskColumnIdString );
									com.ExecuteNonQuery();
								}
								using( var com = db.CreateCommand() ) {
									com.CommandText = String.Format( @"
							DELETE FROM ViewTaskColumnFieldFilters WHERE ViewTaskColumnId IN ({0})
							", taskColumnIdString );
									com.ExecuteNonQuery();
								}
							}

							var timeColumnIdString = String.Join( ", ", timeColumnIds.Select( i => String.Format( "'{0}'", i ) ) );
							if( timeColumnIds.Count > 0 ) {
								using( var com = db.CreateCommand() ) {
									com.CommandText = String.Format( @"
							DELETE FROM ViewTimeColumnDistinctFilters WHERE ViewTimeColumnId IN ({0})
							", timeColumnIdString );
									com.ExecuteNonQuery();
								}
								using( var com = db.CreateCommand() ) {
									com.CommandText = String.Format( @"
							DELETE FROM ViewTimeColumnFieldFilters WHERE ViewTimeColumnId IN ({0})
							", timeColumnIdString );
									com.ExecuteNonQuery();
								}
							}

							if( taskColumnIds.Count > 0 ) {
								using( var com = db.CreateCommand() ) {
									com.CommandText = String.Format( @"
							DELETE FROM ViewTaskColumns WHERE Id IN ({0})
							", taskColumnIdString );
									com.ExecuteNonQuery();
								}
							}
							if( timeColumnIds.Count > 0 ) {
								using( var com = db.CreateCommand() ) {
									com.CommandText = String.Format( @"
							DELETE FROM ViewTimeColumns WHERE Id IN ({0})
							", timeColumnIdString );
									com.ExecuteNonQuery();
								}
							}

							if ( taskColumnIds.Count > 0 ) {
								var groupStateIds = new List<Guid>();
								var parentGroupStateIds = new List<Guid>();
								using( var com = db.CreateCommand() ) {
									using( var adapter = new SqlCeDataAdapter( com ) ) {
										using( var tbl = new DataTable() ) {
											com.CommandText = String.Format( @"
										SELECT Id FROM ViewTaskColumnGroupStates WHERE ParentId IN ({0})
										", taskColumnIdString );
											adapter.Fill( tbl );
											foreach( DataRow row in tbl.Rows )
												parentGroupStateIds.Add( row.GetValue<Guid>( 0 ) );
										}
									}
								}
								while( parentGroupStateIds.Count > 0 ) {
									groupStateIds.AddRange( parentGroupStateIds );
									using( var com = db.CreateCommand() ) {
										using( var adapter = new SqlCeDataAdapter( com ) ) {
											using( var tbl = new DataTable() ) {
												com.CommandText = String.Format( @"
											SELECT Id FROM ViewTaskColumnGroupStates WHERE ParentId IN ({0})
											", String.Join( ", ", parentGroupStateIds.Select( i => String.Format( "'{0}'", i ) ) ) );
												parentGroupStateIds.Clear();
												adapter.Fill( tbl );
												foreach( DataRow row in tbl.Rows )
													parentGroupStateIds.Add( row.GetValue<Guid>( 0 ) );
											}
										}
									}
								}
								if( groupStateIds.Count > 0 ) {
									using( var com = db.CreateCommand() ) {
										com.CommandText = String.Format( @"
									DELETE FROM ViewTaskColumnGroupStates WHERE Id IN ({0})
									", String.Join( ", ", groupStateIds.Select( i => String.Format( "'{0}'", i ) ) ) );
										com.ExecuteNonQuery();
									}
								}
							}

							#endregion
						} else {
							// TimePaneHeight starts at 0 and is set by the first queued command
							// below.
							viewId = Guid.NewGuid();
							using( var com = db.CreateCommand() ) {
								com.CommandText = @"
							INSERT INTO Views (Id, Name, TimePaneHeight) VALUES (@id, @name, 0)
							";
								com.Parameters.AddWithNullableValue( "@id", viewId );
								com.Parameters.AddWithNullableValue( "@name", name );
								com.ExecuteNonQuery();
							}
						}

						// Grid state may only be read on the UI thread. It is captured there as
						// SQL plus parameters, and the commands are executed afterwards on this
						// thread inside the transaction.
						var commands = new List<Tuple<String, Dictionary<String, Object>>>();

						WPF.Join( () =>
						{
							commands.Add( new Tuple<String, Dictionary<String, Object>>( @"
						UPDATE Views SET TimePaneHeight = @timePaneHeight WHERE Id = @id
						", new Dictionary<String, Object> {
							{ "@timePaneHeight", timePane.Height.Value },
							{ "@id",	   viewId.Value }
						} ) );

							// Only groups that currently have a header row are saved. Groups
							// without a row, and their subgroups, get no stored state.
							var groupRows = taskGridView.GetAllDescendents<GroupHeaderRow>();
							Action<Guid, IGroup> saveGroup = null;
							// Saves a group's expanded flag and key text, then recurses into its
							// subgroups using the new state id as their parent.
							saveGroup = (id, g) =>
							{
								var groupRow = groupRows.FirstOrDefault( gr => gr.Group == g );
								if( groupRow != null ){
									var gsId = Guid.NewGuid();
									commands.Add( new Tuple<String, Dictionary<String, Object>>( @"
								INSERT INTO ViewTaskColumnGroupStates (Id, IsExpanded, [Key], ParentId) VALUES (@id, @isExpanded, @key, @parentId)
								", new Dictionary<String, Object> {
									{ "@id", gsId },
									{ "@isExpanded", groupRows.First( gr => gr.Group == g ).IsExpanded },
									{ "@key", g.Key == null ? null : g.Key.ToString() },
									{ "@parentId", id }
								} ) );
									g.Subgroups.Each(sg => saveGroup(gsId, sg));
								}
							};

							var groupDescriptors = taskGridView.GroupDescriptors.Where( gd => gd is ColumnGroupDescriptor ).Cast<ColumnGroupDescriptor>();
							var sortDescriptors = taskGridView.SortDescriptors.Where( sd => sd is ColumnSortDescriptor ).Cast<ColumnSortDescriptor>();
							// Only columns with a Tag are persisted. Untagged columns keep
							// whatever layout the grid gives them.
							foreach( var column in taskGridView.Columns.Cast<GridViewDataColumn>().Where( c => c.Tag != null ) ) {
								var viewTaskColumnId = Guid.NewGuid();
								commands.Add( new Tuple<String, Dictionary<String, Object>>( @"
							INSERT INTO ViewTaskColumns (Id, ViewId, DisplayIndex, IsVisible, Width, IsFrozen, FieldFilterOperatorAnd) VALUES (@id, @viewId, @displayIndex, @isVisible, @width, @isFrozen, @fieldFilterOperatorAnd)
							", new Dictionary<String, Object> {
								{ "@id", viewTaskColumnId },
								{ "@viewId", viewId },
								{ "@displayIndex", column.DisplayIndex },
								{ "@isVisible", column.IsVisible },
								{ "@width", column.ActualWidth },
								{ "@isFrozen", column.IsFrozen },
								{ "@fieldFilterOperatorAnd", column.ColumnFilterDescriptor.FieldFilter.LogicalOperator == FilterCompositionLogicalOperator.And }
							} ) );
								// Custom-field columns are identified by a Guid Tag stored in
								// CustomFieldId. All other columns store their Tag as text. Apply
								// reads CustomFieldId first to decide which match to use.
								if( column.Tag is Guid ) {
									commands.Add( new Tuple<String, Dictionary<String, Object>>( @"
								UPDATE ViewTaskColumns SET CustomFieldId = @customFieldId WHERE Id = @id
								", new Dictionary<String, Object> {
									{ "@customFieldId", (Guid)column.Tag },
									{ "@id", viewTaskColumnId }
								} ) );
								} else {
									commands.Add( new Tuple<String, Dictionary<String, Object>>( @"
								UPDATE ViewTaskColumns SET Tag = @tag WHERE Id = @id
								", new Dictionary<String, Object> {
									{ "@tag", Convert.ToString( column.Tag ) },
									{ "@id", viewTaskColumnId }
								} ) );
								}

								foreach( var ag in column.AggregateFunctions ) {
									commands.Add( new Tuple<String, Dictionary<String, Object>>( @"
							INSERT INTO ViewTaskColumnAggregates (Id, ViewTaskColumnId, FunctionType, Label) VALUES (@id, @viewTaskColumnId, @functionType, @label)
							", new Dictionary<String, Object> {
								{ "@id", Guid.NewGuid() },
								{ "@viewTaskColumnId", viewTaskColumnId },
								{ "@functionType", ag.GetType().FullName },
								{ "@label", Convert.ToString( ag.Caption ) }
							} ) );
								}

								if( sortDescriptors.Any( d => d.Column == column ) ) {
									commands.Add( new Tuple<String, Dictionary<String, Object>>( @"
								UPDATE ViewTaskColumns SET SortIndex = @sortIndex, SortDescending = @sortDescending WHERE Id = @id
								", new Dictionary<String, Object> {
									{ "@sortIndex", sortDescriptors.IndexOf( d => d.Column == column ) },
									{ "@sortDescending", sortDescriptors.First( d => d.Column == column ).SortDirection == ListSortDirection.Descending },
									{ "@id", viewTaskColumnId }
								} ) );
								}

								if( groupDescriptors.Any( d => d.Column == column ) ) {
									var groupIndex = groupDescriptors.IndexOf( d => d.Column == column );
									commands.Add( new Tuple<String, Dictionary<String, Object>>( @"
								UPDATE ViewTaskColumns SET GroupIndex = @groupIndex WHERE Id = @id
								", new Dictionary<String, Object> {
									{ "@groupIndex", groupIndex },
									{ "@id", viewTaskColumnId }
								} ) );
									var sortDirection = groupDescriptors.First( d => d.Column == column ).SortDirection;
									// A group descriptor may have no sort direction. In that case
									// GroupSortDescending stays NULL and Apply restores a null
									// direction.
									if( sortDirection != null ){
										commands.Add( new Tuple<String, Dictionary<String, Object>>( @"
									UPDATE ViewTaskColumns SET GroupSortDescending = @groupSortDescending WHERE Id = @id
									", new Dictionary<String, Object> {
										{ "@groupSortDescending", sortDirection.Value == ListSortDirection.Descending },
										{ "@id", viewTaskColumnId }
									} ) );
									}
									// The group tree is stored once, under the outermost grouping
									// column (index 0). Apply looks up that same column as the
									// parent of the top-level states.
									if( groupIndex == 0 ) {
										taskGridView.Items.Groups.Cast<IGroup>().Each(tlg => saveGroup(viewTaskColumnId, tlg));
									}
								}

								var filterDescriptor = column.ColumnFilterDescriptor;
								foreach( var dv in filterDescriptor.DistinctFilter.DistinctValues ) {
									commands.Add( new Tuple<String, Dictionary<String, Object>>( @"
							INSERT INTO ViewTaskColumnDistinctFilters (Id, ViewTaskColumnId, Value) VALUES (@id, @viewTaskColumnId, @value)
							", new Dictionary<String, Object> {
								{ "@id", Guid.NewGuid() },
								{ "@viewTaskColumnId", viewTaskColumnId },
								{ "@value", dv == null ? null : Convert.ToString( dv ) }
							} ) );
								}

								// Only active field filters are stored, so a column has zero, one
								// or two filter rows.
								var filters = new List<OperatorValueFilterDescriptorBase>();
								if( filterDescriptor.FieldFilter.Filter1.IsActive )
									filters.Add( filterDescriptor.FieldFilter.Filter1 );
								if( filterDescriptor.FieldFilter.Filter2.IsActive )
									filters.Add( filterDescriptor.FieldFilter.Filter2 );
								foreach( var ff in filters ) {
									commands.Add( new Tuple<String, Dictionary<String, Object>>( @"
							INSERT INTO ViewTaskColumnFieldFilters (Id, ViewTaskColumnId, Operator, Value, IsCaseSensitive) VALUES (@id, @viewTaskColumnId, @operator, @value, @isCaseSensitive)
							", new Dictionary<String, Object> {
								{ "@id", Guid.NewGuid() },
								{ "@viewTaskColumnId", viewTaskColumnId },
								{ "@operator", (Int32)ff.Operator },
								{ "@value", ff.Value == null ? null : Convert.ToString( ff.Value ) },
								{ "@isCaseSensitive", ff.IsCaseSensitive }
							} ) );
								}
							}

							// The time grid saves no grouping or group state, only columns, sorts
							// and filters.
							var timeSortDescriptors = timeGridView.SortDescriptors.Where( sd => sd is ColumnSortDescriptor ).Cast<ColumnSortDescriptor>();
							foreach( var column in timeGridView.Columns.Cast<GridViewDataColumn>().Where( c => c.Tag != null ) ) {
								var viewTimeColumnId = Guid.NewGuid();
								commands.Add( new Tuple<String, Dictionary<String, Object>>( @"
							INSERT INTO ViewTimeColumns (Id, ViewId, DisplayIndex, IsVisible, Width, Tag, IsFrozen, FieldFilterOperatorAnd) VALUES (@id, @viewId, @displayIndex, @isVisible, @width, @tag, @isFrozen, @fieldFilterOperatorAnd)
							", new Dictionary<String, Object> {
								{ "@id", viewTimeColumnId },
								{ "@viewId", viewId.Value },
								{ "@displayIndex", column.DisplayIndex },
								{ "@isVisible", column.IsVisible },
								{ "@width", column.ActualWidth },
								{ "@tag", Convert.ToString( column.Tag ) },
								{ "@isFrozen", column.IsFrozen },
								{ "@fieldFilterOperatorAnd", column.ColumnFilterDescriptor.FieldFilter.LogicalOperator == FilterCompositionLogicalOperator.And }
							} ) );

								if( timeSortDescriptors.Any( d => d.Column == column ) ) {
									commands.Add( new Tuple<String, Dictionary<String, Object>>( @"
								UPDATE ViewTimeColumns SET SortIndex = @sortIndex, SortDescending = @sortDescending WHERE Id = @id
								", new Dictionary<String, Object> {
									{ "@sortIndex", timeSortDescriptors.IndexOf( d => d.Column == column ) },
									{ "@sortDescending", timeSortDescriptors.First( d => d.Column == column ).SortDirection == ListSortDirection.Descending },
									{ "@id", viewTimeColumnId }
								} ) );
								}

								var filterDescriptor = column.ColumnFilterDescriptor;
								foreach( var dv in filterDescriptor.DistinctFilter.DistinctValues ) {
									commands.Add( new Tuple<String, Dictionary<String, Object>>( @"
							INSERT INTO ViewTimeColumnDistinctFilters (Id, ViewTimeColumnId, Value) VALUES (@id, @viewTimeColumnId, @value)
							", new Dictionary<String, Object> {
								{ "@id", Guid.NewGuid() },
								{ "@viewTimeColumnId", viewTimeColumnId },
								{ "@value", dv == null ? null : Convert.ToString( dv ) }
							} ) );
								}

								var filters = new List<OperatorValueFilterDescriptorBase>();
								if( filterDescriptor.FieldFilter.Filter1.IsActive )
									filters.Add( filterDescriptor.FieldFilter.Filter1 );
								if( filterDescriptor.FieldFilter.Filter2.IsActive )
									filters.Add( filterDescriptor.FieldFilter.Filter2 );
								foreach( var ff in filters ) {
									commands.Add( new Tuple<String, Dictionary<String, Object>>( @"
							INSERT INTO ViewTimeColumnFieldFilters (Id, ViewTimeColumnId, Operator, Value, IsCaseSensitive) VALUES (@id, @viewTimeColumnId, @operator, @value, @isCaseSensitive)
							", new Dictionary<String, Object> {
								{ "@id", Guid.NewGuid() },
								{ "@viewTimeColumnId", viewTimeColumnId },
								{ "@operator", (Int32)ff.Operator },
								{ "@value", ff.Value == null ? null : Convert.ToString( ff.Value ) },
								{ "@isCaseSensitive", ff.IsCaseSensitive }
							} ) );
								}
							}
						} );

						foreach( var command in commands ) {
							using( var com = db.CreateCommand() ) {
								com.CommandText = command.Item1;
								command.Item2.Each(p => {
									com.Parameters.AddWithNullableValue( p.Key, p.Value );
								});
								com.ExecuteNonQuery();
							}
						}

						// Nothing is committed unless every queued command succeeded, so a failed
						// save leaves the previous layout in place.
						transaction.Commit();
					}
				} ); // ExecuteDataStoreOperation
					} // lock
				if( onSaveCompleted != null )
					onSaveCompleted();
			} );
		}

		/// <summary>
		/// Applies the named view to the grids. With no match (viewId stays Guid.Empty) the grids
		/// are reset to the built-in defaults. Include applies the layout and the group expansion,
		/// Exclude applies the layout without expansion, and Exclusive applies only the expansion,
		/// leaving columns, sorts and filters untouched.
		/// </summary>
		public static void Apply( String name, RadGridView taskGridView, RadGridView timeGridView = null, RowDefinition timePane = null, ViewGroupStateApplication groupStateApplication = ViewGroupStateApplication.Include, Action onApplicationFinished = null )
		{
			name = name == null ? String.Empty : name.Trim();
			Guid viewId = Guid.Empty;

			WPF.Disjoin( () =>{
				lock( Lock ) {
				App.ExecuteDataStoreOperation( db =>
				{
					using( var tbl = new DataTable() )
					using( var taskTbl = new DataTable() ) {
						DataRow viewRow;
						using( var com = db.CreateCommand() ) {
							using( var adapter = new SqlCeDataAdapter( com ) ) {
								com.CommandText = @"
						SELECT TOP 1 Id, Name, TimePaneHeight FROM Views WHERE LOWER(LTRIM(RTRIM(Name))) = @name
						";
								com.Parameters.AddWithNullableValue( "@name", name.Trim().ToLower() );
								adapter.Fill( tbl );
								if( tbl.Rows.Count > 0 )
									viewRow = tbl.Rows[0];
								else
									viewRow = null;
							}
						}
						if( viewRow != null )
							viewId = viewRow.GetValue<Guid>( "Id" );
						var view = new {
							Id				= viewRow == null ? Guid.Empty : viewRow.GetValue<Guid>( "Id" ),
							Name			= viewRow == null ? null : viewRow.GetValue<String>( "Name" ),
							TimePaneHeight	= viewRow == null ? 0 : viewRow.GetValue<Double>( "TimePaneHeight" )
						};

						using( var com = db.CreateCommand() ) {
							using( var adapter = new SqlCeDataAdapter( com ) ) {
								com.CommandText = @"
						SELECT CustomFieldId, DisplayIndex, FieldFilterOperatorAnd, GroupIndex, GroupSortDescending, Id, IsFrozen, IsVisible, SortDescending, SortIndex, Tag, Width FROM ViewTaskColumns WHERE ViewId = @viewId ORDER BY DisplayIndex
						";
								com.Parameters.AddWithNullableValue( "@viewId", viewId );
								adapter.Fill( taskTbl );
							}
						}
						var taskColumnIds = String.Join( ", ", from r in taskTbl.Rows.OfType<DataRow>() select String.Format("'{0}'", r.GetValue<Guid>("Id")) );
						using( var viewTaskColumnAggregateFunctions = new DataTable() ) {
							// With no task columns the IN list would be empty, so these lookups
							// are skipped and their tables stay empty.
							if( taskTbl.Rows.Count > 0 ) {
								using( var com = db.CreateCommand() ) {
									using( var adapter = new SqlCeDataAdapter( com ) ) {
										com.CommandText = String.Format( @"
								SELECT ViewTaskColumnId, FunctionType, Label FROM ViewTaskColumnAggregates WHERE ViewTaskColumnId IN ({0})
								", taskColumnIds );
										adapter.Fill( viewTaskColumnAggregateFunctions );
									}
								}
							}
							using( var viewTaskColumnDistinctFilters = new DataTable() ) {
								if( taskTbl.Rows.Count > 0 ) {
									using( var com = db.CreateCommand() ) {
										using( var adapter = new SqlCeDataAdapter( com ) ) {
											com.CommandText = String.Format( @"
									SELECT ViewTaskColumnId, Value FROM ViewTaskColumnDistinctFilters WHERE ViewTaskColumnId IN ({0})
									", taskColumnIds );
											adapter.Fill( viewTaskColumnDistinctFilters );
										}
									}
								}
								using( var viewTaskColumnFieldFilters = new DataTable() )
								using( var timeTbl = new DataTable() ) {
									if( taskTbl.Rows.Count > 0 ) {
										using( var com = db.CreateCommand() ) {
											using( var adapter = new SqlCeDataAdapter( com ) ) {
												com.CommandText = String.Format( @"
										SELECT ViewTaskColumnId, Operator, Value, IsCaseSensitive FROM ViewTaskColumnFieldFilters WHERE ViewTaskColumnId IN ({0})
										", taskColumnIds );
												adapter.Fill( viewTaskColumnFieldFilters );
											}
										}
									}

									// Children are joined to their column in memory by
									// ViewTaskColumnId. ToArray materializes the outer list once,
									// before the UI-thread block.
									var viewTaskColumns = taskTbl.Rows.OfType<DataRow>().Select( r => new {
										CustomFieldId = r.GetValue<Guid?>( "CustomFieldId" ),
										DisplayIndex = r.GetValue<Int32>( "DisplayIndex" ),
										FieldFilterOperatorAnd = r.GetValue<Boolean>( "FieldFilterOperatorAnd" ),
										GroupIndex = r.GetValue<Int32?>( "GroupIndex" ),
										GroupSortDescending = r.GetValue<Boolean?>( "GroupSortDescending" ),
										Id = r.GetValue<Guid>( "Id" ),
										IsFrozen = r.GetValue<Boolean>( "IsFrozen" ),
										IsVisible = r.GetValue<Boolean>( "IsVisible" ),
										SortDescending = r.GetValue<Boolean?>( "SortDescending" ),
										SortIndex = r.GetValue<Int32?>( "SortIndex" ),
										Tag = r.GetValue<String>( "Tag" ),
										Width = r.GetValue<Double>( "Width" ),
										AggregateFunctions = viewTaskColumnAggregateFunctions.Rows.OfType<DataRow>().Where( r2 => r.GetValue<Guid>( "Id" ) == r2.GetValue<Guid>( "ViewTaskColumnId" ) ).Select( r2 => new Tuple<String, String>( r2.GetValue<String>( "FunctionType" ), r2.GetValue<String>( "Label" ) ) ),
										DistinctFilterValues = viewTaskColumnDistinctFilters.Rows.OfType<DataRow>().Where( r2 => r.GetValue<Guid>( "Id" ) == r2.GetValue<Guid>( "ViewTaskColumnId" ) ).Select( r2 => r2.GetValue<String>( "Value" ) ),
										FieldFilters = viewTaskColumnFieldFilters.Rows.OfType<DataRow>().Where( r2 => r.GetValue<Guid>( "Id" ) == r2.GetValue<Guid>( "ViewTaskColumnId" ) ).Select( r2 => new Tuple<Int32, String, Boolean>( r2.GetValue<Int32>( "Operator" ), r2.GetValue<String>( "Value" ), r2.GetValue<Boolean>( "IsCaseSensitive" ) ) )
									} ).ToArray();

									using( var com = db.CreateCommand() ) {
										using( var adapter = new SqlCeDataAdapter( com ) ) {
											com.CommandText = @"
									SELECT DisplayIndex, FieldFilterOperatorAnd, Id, IsFrozen, IsVisible, SortDescending, SortIndex, Tag, Width FROM ViewTimeColumns WHERE ViewId = @viewId
									";
											com.Parameters.AddWithNullableValue( "@viewId", viewId );
											adapter.Fill( timeTbl );
										}
									}
									var timeColumnIds = String.Join( ", ", from r in timeTbl.Rows.OfType<DataRow>() select String.Format("'{0}'", r.GetValue<Guid>("Id")) );
									using( var viewTimeColumnDistinctFilters = new DataTable() ) {
										if( timeTbl.Rows.Count > 0 ) {
											using( var com = db.CreateCommand() ) {
												using( var adapter = new SqlCeDataAdapter( com ) ) {
													com.CommandText = String.Format( @"
											SELECT ViewTimeColumnId, Value FROM ViewTimeColumnDistinctFilters WHERE ViewTimeColumnId IN ({0})
											", timeColumnIds );
													adapter.Fill( viewTimeColumnDistinctFilters );
												}
											}
										}

										using( var viewTimeColumnFieldFilters = new DataTable() ) {
											if( timeTbl.Rows.Count > 0 ) {
												using( var com = db.CreateCommand() ) {
													using( var adapter = new SqlCeDataAdapter( com ) ) {
														com.CommandText = String.Format( @"
												SELECT ViewTimeColumnId, Operator, Value, IsCaseSensitive FROM ViewTimeColumnFieldFilters WHERE ViewTimeColumnId IN ({0})
												", timeColumnIds );
														adapter.Fill( viewTimeColumnFieldFilters );
													}
												}
											}

											var viewTimeColumns = timeTbl.Rows.OfType<DataRow>().Select( r => new {
												DisplayIndex = r.GetValue<Int32>( "DisplayIndex" ),
												FieldFilterOperatorAnd = r.GetValue<Boolean>( "FieldFilterOperatorAnd" ),
												IsFrozen = r.GetValue<Boolean>( "IsFrozen" ),
												IsVisible = r.GetValue<Boolean>( "IsVisible" ),
												SortDescending = r.GetValue<Boolean?>( "SortDescending" ),
												SortIndex = r.GetValue<Int32?>( "SortIndex" ),
												Tag = r.GetValue<String>( "Tag" ),
												Width = r.GetValue<Double>( "Width" ),
												DistinctFilterValues = viewTimeColumnDistinctFilters.Rows.OfType<DataRow>().Where( r2 => r.GetValue<Guid>( "Id" ) == r2.GetValue<Guid>( "ViewTimeColumnId" ) ).Select( r2 => r2.GetValue<String>( "Value" ) ),
												FieldFilters = viewTimeColumnFieldFilters.Rows.OfType<DataRow>().Where( r2 => r.GetValue<Guid>( "Id" ) == r2.GetValue<Guid>( "ViewTimeColumnId" ) ).Select( r2 => new Tuple<Int32, String, Boolean>( r2.GetValue<Int32>( "Operator" ), r2.GetValue<String>( "Value" ), r2.GetValue<Boolean>( "IsCaseSensitive" ) ) )
											} ).ToArray();

											List<Tuple<Guid, Guid, String, Boolean>> groupStates = new List<Tuple<Guid, Guid, String, Boolean>>();
											// Group states are loaded only when expansion will be
											// applied and the view has task columns, which the
											// first IN list needs.
											if( groupStateApplication != ViewGroupStateApplication.Exclude && viewTaskColumns.Length > 0 ) {
												var parentGroupStates = new List<Tuple<Guid, Guid, String, Boolean>>();

												using( var com = db.CreateCommand() ) {
													using( var adapter = new SqlCeDataAdapter( com ) ) {
														using( var tbl2 = new DataTable() ) {
															com.CommandText = String.Format( @"
												SELECT Id, ParentId, [Key], IsExpanded FROM ViewTaskColumnGroupStates WHERE ParentId IN ({0})
													", taskColumnIds );
															adapter.Fill( tbl2 );
															foreach( DataRow r in tbl2.Rows )
																parentGroupStates.Add( new Tuple<Guid, Guid, String, Boolean>( r.GetValue<Guid>( "Id" ), r.GetValue<Guid>( "ParentId" ), r.GetValue<String>( "Key" ), r.GetValue<Boolean>( "IsExpanded" ) ) );
														}
													}
												}
												// Same breadth-first walk as in Delete. The result
												// is a flat list of (Id, ParentId, Key, IsExpanded).
												while( parentGroupStates.Count > 0 ) {
													groupStates.AddRange( parentGroupStates );
													using( var com = db.CreateCommand() ) {
														using( var adapter = new SqlCeDataAdapter( com ) ) {
															using( var tbl2 = new DataTable() ) {
																com.CommandText = String.Format( @"
														SELECT Id, ParentId, [Key], IsExpanded FROM ViewTaskColumnGroupStates WHERE ParentId IN ({0})
														", String.Join( ", ", parentGroupStates.Select( gs => String.Format( "'{0}'", gs.Item1 ) ) ) );

																adapter.Fill( tbl2 );
																parentGroupStates.Clear();
																foreach( DataRow r in tbl2.Rows )
																	parentGroupStates.Add( new Tuple<Guid, Guid, String, Boolean>( r.GetValue<Guid>( "Id" ), r.GetValue<Guid>( "ParentId" ), r.GetValue<String>( "Key" ), r.GetValue<Boolean>( "IsExpanded" ) ) );
															}
														}
													}
												}
											}

											// Everything below changes the grids and so runs on
											// the UI thread. All database reads are finished
											// before this point.
											WPF.Join( () => {
												#region GRID VIEW TASK PANE APPLICATION

												if( timePane != null ) {
													// With no stored view the time pane gets a default
													// height of 220.
													if( view == null || view.Id == Guid.Empty )
														timePane.Height = new GridLength( 220 );
													else
														timePane.Height = new GridLength( view.TimePaneHeight );
												}

												var taskColumns = taskGridView.Columns.Cast<GridViewColumn>();
												// Non-default columns are numbered from 3 upward.
												// Slots 1 and 2 are reserved for biName and
												// dyTotalTime.
												var otherDisplayIndex = 2;

												// First reset every tagged column to the default
												// layout, then overlay the stored view. Columns
												// missing from the view therefore end up hidden.
												if( groupStateApplication != ViewGroupStateApplication.Exclusive ) {
													taskGridView.GroupDescriptors.Clear();
													taskGridView.SortDescriptors.Clear();

													taskColumns.Where( c => c.Tag != null ).Each(c =>
													{
														c.ColumnFilterDescriptor.Clear();
														if( c.Tag as String == "biName" ) {
															c.DisplayIndex = 1;
															c.IsVisible = true;
															c.Width = 284;
															c.AggregateFunctions.Clear();
															c.AggregateFunctions.Add( new CountFunction() );
														} else if( c.Tag as String == "dyTotalTime" ) {
															c.DisplayIndex = 2;
															c.IsVisible = true;
															c.Width = 100;
															c.AggregateFunctions.Clear();
															c.AggregateFunctions.Add( new Artemis.AggregateFunctions.HourSpanSumFunction { Caption = Artemis.Strings.Aggregate_TotalDurationLabel } );
														} else {
															c.DisplayIndex = ++otherDisplayIndex;
															c.IsVisible = false;
															c.Width = 100;
															c.AggregateFunctions.Clear();
														}
													} );
												}

												// Stored columns are renumbered consecutively from 1
												// in their saved order, so gaps left by columns that
												// no longer exist close up.
												var displayIndex = 0;
												if( groupStateApplication != ViewGroupStateApplication.Exclusive ) {
													foreach( var viewTaskColumn in viewTaskColumns.OrderBy( c => c.DisplayIndex ) ) {
														GridViewDataColumn column = null;
														if( viewTaskColumn.CustomFieldId != null )
															column = (GridViewDataColumn)taskColumns.Where( c => c.Tag is Guid ).FirstOrDefault( c => (Guid)c.Tag == viewTaskColumn.CustomFieldId );
														else
															column = (GridViewDataColumn)taskColumns.Where( c => c.Tag is String ).FirstOrDefault( c => (String)c.Tag == viewTaskColumn.Tag );

														if( column != null ) {
															column.DisplayIndex = ++displayIndex;
															column.IsVisible = viewTaskColumn.IsVisible;
															column.Width = viewTaskColumn.Width;
															column.AggregateFunctions.Clear();

															viewTaskColumn.AggregateFunctions.Each( af => {
																// The aggregate type is looked up by full name in
																// the loaded assemblies. An unknown type, or one
																// that cannot be constructed, is silently skipped.
																var aggregateFunctionType = AppDomain.CurrentDomain.GetAssemblies().FirstByFullName( af.Item1 );
																if( aggregateFunctionType != null ) {
																	try {
																		var aggregateFunction = (AggregateFunction)Activator.CreateInstance( aggregateFunctionType );
																		aggregateFunction.Caption = af.Item2;
																		// Decimal columns show aggregates with two decimals.
																		aggregateFunction.ResultFormatString = column.DataType == typeof( Decimal ) || column.DataType == typeof( Decimal? ) ? "{0:n2}" : null;
																		column.AggregateFunctions.Add( aggregateFunction );
																	} catch { }
																}
															} );

															foreach( var filterValue in viewTaskColumn.DistinctFilterValues ) {
																if( filterValue == null )
																	column.ColumnFilterDescriptor.DistinctFilter.AddDistinctValue( filterValue );
																else {
																	try {
																		if( column.DataType == typeof( String ) )
																			column.ColumnFilterDescriptor.DistinctFilter.AddDistinctValue( filterValue );
																		else if( column.DataType.IsGenericType && column.DataType.GetGenericTypeDefinition() == typeof( Nullable<> ) )
																			column.ColumnFilterDescriptor.DistinctFilter.AddDistinctValue( column.DataType.GetGenericArguments()[0].GetMethod( "Parse", BindingFlags.Static | BindingFlags.Public, null, new[] { typeof( String ) }, null ).Invoke( null, new[] { filterValue } ) );
																		else
																			column.ColumnFilterDescriptor.DistinctFilter.AddDistinctValue( column.DataType.GetMethod( "Parse", BindingFlags.Static | BindingFlags.Public, null, new[] { typeof( String ) }, null ).Invoke( null, new[] { filterValue } ) );
																	} catch { }
																}
															}
															var fieldFilter = column.ColumnFilterDescriptor.FieldFilter;
															// The first stored filter goes to Filter1 and the
															// second to Filter2. The And/Or operator only
															// matters with two filters, so it is restored only
															// then.
															if( viewTaskColumn.FieldFilters.Count() > 0 ) {
																var filter = viewTaskColumn.FieldFilters.ElementAt( 0 );
																fieldFilter.Filter1.Operator = (FilterOperator)filter.Item1;
																fieldFilter.Filter1.IsCaseSensitive = filter.Item3;
																try {
																	// A blank stored value means the filter has no
																	// value, so it becomes UnsetValue rather than being
																	// parsed.
																	if( filter.Item2 == null || filter.Item2.Trim() == String.Empty )
																		fieldFilter.Filter1.Value = OperatorValueFilterDescriptorBase.UnsetValue;
																	else if( column.DataType == typeof( String ) )
																		fieldFilter.Filter1.Value = filter.Item2;
																	else if (column.DataType.IsGenericType && column.DataType.GetGenericTypeDefinition() == typeof(Nullable<>)) {
																		// Single picks the Parse(String) overload. A type
																		// without exactly one such overload throws, and the
																		// catch leaves the value unset.
																		fieldFilter.Filter1.Value = column.DataType.GetGenericArguments()[0].GetMethods( BindingFlags.Public | BindingFlags.Static ).Single( m => {
																			var methodParams = m.GetParameters();
																			return m.Name == "Parse" && methodParams.Length == 1 && methodParams[0].ParameterType == typeof(String);
																		})
																		.Invoke( null, new[] { filter.Item2 } );
																	} else
																		fieldFilter.Filter1.Value = column.DataType.GetMethods( BindingFlags.Public | BindingFlags.Static ).Single( m => {
																			var methodParams = m.GetParameters();
																			return m.Name == "Parse" && methodParams.Length == 1 && methodParams[0].ParameterType == typeof(String);
																		})
																		.Invoke( null, new[] { filter.Item2 } );
																} catch { }
																if( viewTaskColumn.FieldFilters.Count() > 1 ) {
																	column.ColumnFilterDescriptor.FieldFilter.LogicalOperator = viewTaskColumn.FieldFilterOperatorAnd ? FilterCompositionLogicalOperator.And : FilterCompositionLogicalOperator.Or;
																	filter = viewTaskColumn.FieldFilters.ElementAt( 1 );
																	fieldFilter.Filter2.Operator = (FilterOperator)filter.Item1;
																	fieldFilter.Filter2.IsCaseSensitive = filter.Item3;
																	try {
																		if( filter.Item2 == null || filter.Item2.Trim() == String.Empty )
																			fieldFilter.Filter2.Value = OperatorValueFilterDescriptorBase.UnsetValue;
																		else if( column.DataType == typeof( String ) )
																			fieldFilter.Filter2.Value = filter.Item2;
																		else if (column.DataType.IsGenericType && column.DataType.GetGenericTypeDefinition() == typeof(Nullable<>))
																			fieldFilter.Filter2.Value = column.DataType.GetGenericArguments()[0].GetMethods(BindingFlags.Public | BindingFlags.Static).Single( m => {
																				var methodParams = m.GetParameters();
																				return m.Name == "Parse" && methodParams.Length == 1 && methodParams[0].ParameterType == typeof(String);
																			})
																			.Invoke( null, new[] { filter.Item2 } );
																		else
																			fieldFilter.Filter2.Value = column.DataType.GetMethods(BindingFlags.Public | BindingFlags.Static).Single( m => {
																				var methodParams = m.GetParameters();
																				return m.Name == "Parse" && methodParams.Length == 1 && methodParams[0].ParameterType == typeof(String);
																			})
																			.Invoke( null, new[] { filter.Item2 } );
																	} catch { }
																}
															}
														}
													}
													// Without a stored view the task grid sorts by
													// biName ascending. First throws if no such column
													// exists.
													if( viewId == Guid.Empty ) {
														var sortDescriptors = taskGridView.SortDescriptors;
														sortDescriptors.Add( new ColumnSortDescriptor {
															Column = taskColumns.First( c => c.Tag is String && (String)c.Tag == "biName" ),
															SortDirection = ListSortDirection.Ascending
														} );
													} else {
														viewTaskColumns.Where( c => c.SortIndex != null ).OrderBy( c => c.SortIndex ).Each( viewTaskColumn =>
														{
															GridViewColumn column = null;
															if( viewTaskColumn.CustomFieldId != null )
																column = taskColumns.Where( c => c.Tag is Guid ).FirstOrDefault( c => (Guid)c.Tag == viewTaskColumn.CustomFieldId );
															else
																column = taskColumns.Where( c => c.Tag is String ).FirstOrDefault( c => (String)c.Tag == viewTaskColumn.Tag );

															if( column != null ) {
																var sortDescriptors = taskGridView.SortDescriptors;
																sortDescriptors.Add( new ColumnSortDescriptor {
																	Column = column,
																	SortDirection = viewTaskColumn.SortDescending == true ? ListSortDirection.Descending : ListSortDirection.Ascending
																} );
															}
														} );
													}
												}

												if( viewTaskColumns.Count( c => c.GroupIndex != null ) > 0 ) {
													if( groupStateApplication != ViewGroupStateApplication.Exclusive ) {
														// Notifications are suspended so the grid regroups
														// once, after all descriptors have been added in
														// GroupIndex order.
														taskGridView.GroupDescriptors.SuspendNotifications();
														viewTaskColumns.Where( c => c.GroupIndex != null ).OrderBy( c => c.GroupIndex ).Each( viewTaskColumn =>
														{
															GridViewColumn column = null;
															if( viewTaskColumn.CustomFieldId != null )
																column = taskColumns.Where( c => c.Tag is Guid ).FirstOrDefault( c => (Guid)c.Tag == viewTaskColumn.CustomFieldId );
															else
																column = taskColumns.Where( c => c.Tag is String ).FirstOrDefault( c => (String)c.Tag == viewTaskColumn.Tag );

															if( column != null ) {
																var groupDescriptors = taskGridView.GroupDescriptors;
																groupDescriptors.Add( new ColumnGroupDescriptor {
																	Column = column,
																	SortDirection = viewTaskColumn.GroupSortDescending == null ? (ListSortDirection?)null : viewTaskColumn.GroupSortDescending == true ? ListSortDirection.Descending : ListSortDirection.Ascending
																} );
															}
														} );
														taskGridView.GroupDescriptors.ResumeNotifications();
													}
													if( (groupStateApplication != ViewGroupStateApplication.Exclude) ) {
														var groupRows = taskGridView.GetAllDescendents<GridViewGroupRow>();
														taskGridView.GroupDescriptors.SuspendNotifications();
														Action<IGroup, Guid> loadGroup = null;
														// A group's state is found by its parent's id and
														// its key text, as Save stored it. Groups without a
														// stored state are left as they are, along with
														// their subgroups.
														loadGroup = ( g, id ) => {
															var k = g.Key == null ? null : g.Key.ToString();
															var groupState = groupStates.FirstOrDefault(gs => gs.Item2 == id && gs.Item3 == k);
															if( groupState != null ){
																var gr = groupRows.FirstOrDefault(r => r.Group == g);
																if( groupState.Item4 ) {
																	// A group with no realized row is always expanded or
																	// collapsed explicitly. One with a row is changed
																	// only when its current state differs.
																	if( gr == null || !gr.IsExpanded )
																		taskGridView.ExpandGroup( g );
																} else {
																	if( gr == null || gr.IsExpanded )
																		taskGridView.CollapseGroup( g );
																}
																g.Subgroups.Each(sg => loadGroup( sg, groupState.Item1 ));
															}
														};
														// The top-level states were saved under the column
														// with the lowest GroupIndex.
														var firstParentId = viewTaskColumns.First(c => c.GroupIndex == viewTaskColumns.Min(cc => cc.GroupIndex)).Id;
														if( taskGridView.Items.Groups != null )
															taskGridView.Items.Groups.Cast<IGroup>().Each(g => loadGroup(g, firstParentId));

														taskGridView.GroupDescriptors.ResumeNotifications();
													}
												}

												if( groupStateApplication != ViewGroupStateApplication.Exclusive ) {
													var firstUnfrozenTaskIndex = viewTaskColumns.OrderBy( c => c.DisplayIndex ).IndexOf( vtc => !vtc.IsFrozen, 1 );
													if( firstUnfrozenTaskIndex == -1 )
														firstUnfrozenTaskIndex = viewTaskColumns.Length;
													// Stored task columns start at display index 1, so
													// one is added to also freeze the leading column at
													// index 0. Example: two frozen stored columns make
													// FrozenColumnCount 3.
													taskGridView.FrozenColumnCount = viewTaskColumns.Any( c => c.IsFrozen ) ? ( firstUnfrozenTaskIndex + 1 ) : 0;
												}
												#endregion

												#region GRID VIEW TIME PANE APPLICATION

												if( groupStateApplication != ViewGroupStateApplication.Exclusive && timeGridView != null ) {
													timeGridView.SortDescriptors.Clear();
													var timeColumns = timeGridView.Columns.Cast<GridViewColumn>();
													// The time grid uses fixed slots 0 Task, 1 Start and
													// 2 Duration. End and all other columns are hidden
													// and numbered from 3 upward.
													otherDisplayIndex = 2;

													timeColumns.Where( c => c.Tag != null ).Each(c =>
													{
														c.ColumnFilterDescriptor.Clear();
														if( c.Tag as String == "Task" ) {
															c.DisplayIndex = 0;
															c.IsVisible = true;
															c.Width = 170;
														} else if( c.Tag as String == "Start" ) {
															c.DisplayIndex = 1;
															c.IsVisible = true;
															c.Width = 140;
														} else if( c.Tag as String == "End" ) {
															c.DisplayIndex = ++otherDisplayIndex;
															c.IsVisible = false;
															c.Width = 140;
														} else if( c.Tag as String == "Duration" ) {
															c.DisplayIndex = 2;
															c.IsVisible = true;
															c.Width = 100;
														} else {
															c.DisplayIndex = ++otherDisplayIndex;
															c.IsVisible = false;
															c.Width = 100;
														}
													} );

													// Time columns start at display index 0, unlike task
													// columns.
													displayIndex = -1;
													foreach( var viewTimeColumn in viewTimeColumns.OrderBy( c => c.DisplayIndex ) ) {
														GridViewDataColumn column;
														try {
															column = (GridViewDataColumn)timeColumns.Where( c => c.Tag is String ).First( c => (String)c.Tag == viewTimeColumn.Tag );
														} catch( InvalidOperationException ) {
															// A stored tag with no matching column is skipped.
															continue;
														}
														column.DisplayIndex = ++displayIndex;
														column.IsVisible = viewTimeColumn.IsVisible;
														column.Width = viewTimeColumn.Width;

														foreach( var filterValue in viewTimeColumn.DistinctFilterValues ) {
															if( filterValue == null )
																column.ColumnFilterDescriptor.DistinctFilter.AddDistinctValue( filterValue );
															else {
																try {
																	if( column.DataType == typeof( String ) )
																		column.ColumnFilterDescriptor.DistinctFilter.AddDistinctValue( filterValue );
																	else if( column.DataType.IsGenericType && column.DataType.GetGenericTypeDefinition() == typeof( Nullable<> ) )
																		column.ColumnFilterDescriptor.DistinctFilter.AddDistinctValue( column.DataType.GetGenericArguments()[0].GetMethod( "Parse", BindingFlags.Static | BindingFlags.Public, null, new[] { typeof( String ) }, null ).Invoke( null, new[] { filterValue } ) );
																	else
																		column.ColumnFilterDescriptor.DistinctFilter.AddDistinctValue( column.DataType.GetMethod( "Parse", BindingFlags.Static | BindingFlags.Public, null, new[] { typeof( String ) }, null ).Invoke( null, new[] { filterValue } ) );
																} catch { }
															}
														}
														var fieldFilter = column.ColumnFilterDescriptor.FieldFilter;
														if( viewTimeColumn.FieldFilters.Count() > 0 ) {
															var filter = viewTimeColumn.FieldFilters.ElementAt( 0 );
															fieldFilter.Filter1.Operator = (FilterOperator)filter.Item1;
															fieldFilter.Filter1.IsCaseSensitive = filter.Item3;
															try {
																if( filter.Item2 == null || filter.Item2.Trim() == String.Empty )
																	fieldFilter.Filter1.Value = OperatorValueFilterDescriptorBase.UnsetValue;
																else if( column.DataType == typeof( String ) )
																	fieldFilter.Filter1.Value = filter.Item2;
																else if( column.DataType.IsGenericType && column.DataType.GetGenericTypeDefinition() == typeof( Nullable<> ) )
																	fieldFilter.Filter1.Value = column.DataType.GetGenericArguments()[0].GetMethod( "Parse", BindingFlags.Static | BindingFlags.Public, null, new[] { typeof( String ) }, null ).Invoke( null, new[] { filter.Item2 } );
																else
																	fieldFilter.Filter1.Value = column.DataType.GetMethod( "Parse", BindingFlags.Static | BindingFlags.Public, null, new[] { typeof( String ) }, null ).Invoke( null, new[] { filter.Item2 } );
															} catch { }
															if( viewTimeColumn.FieldFilters.Count() > 1 ) {
																column.ColumnFilterDescriptor.FieldFilter.LogicalOperator = viewTimeColumn.FieldFilterOperatorAnd ? FilterCompositionLogicalOperator.And : FilterCompositionLogicalOperator.Or;
																filter = viewTimeColumn.FieldFilters.ElementAt( 1 );
																fieldFilter.Filter2.Operator = (FilterOperator)filter.Item1;
																fieldFilter.Filter2.IsCaseSensitive = filter.Item3;
																try {
																	if( filter.Item2 == null || filter.Item2.Trim() == String.Empty )
																		fieldFilter.Filter2.Value = OperatorValueFilterDescriptorBase.UnsetValue;
																	else if( column.DataType == typeof( String ) )
																		fieldFilter.Filter2.Value = filter.Item2;
																	else if( column.DataType.IsGenericType && column.DataType.GetGenericTypeDefinition() == typeof( Nullable<> ) )
																		fieldFilter.Filter2.Value = column.DataType.GetGenericArguments()[0].GetMethod( "Parse", BindingFlags.Static | BindingFlags.Public, null, new[] { typeof( String ) }, null ).Invoke( null, new[] { filter.Item2 } );
																	else
																		fieldFilter.Filter2.Value = column.DataType.GetMethod( "Parse", BindingFlags.Static | BindingFlags.Public, null, new[] { typeof( String ) }, null ).Invoke( null, new[] { filter.Item2 } );
																} catch { }
															}
														}
													}
													// Without a stored view the time grid sorts by
													// Start, newest first.
													if( viewId == Guid.Empty ) {
														var sortDescriptors = timeGridView.SortDescriptors;
														sortDescriptors.Add( new ColumnSortDescriptor {
															Column = timeColumns.First( c => c.Tag is String && (String)c.Tag == "Start" ),
															SortDirection = ListSortDirection.Descending
														} );
													} else {
														viewTimeColumns.Where( c => c.SortIndex != null ).OrderBy( c => c.SortIndex ).Each( viewTimeColumn =>
														{
															GridViewColumn column = null;
															column = timeColumns.Where( c => c.Tag is String ).FirstOrDefault( c => (String)c.Tag == viewTimeColumn.Tag );

															if( column != null ) {
																var sortDescriptors = timeGridView.SortDescriptors;
																sortDescriptors.Add( new ColumnSortDescriptor {
																	Column = column,
																	SortDirection = viewTimeColumn.SortDescending == true ? ListSortDirection.Descending : ListSortDirection.Ascending
																} );
															}
														} );
													}

													var firstUnfrozenTimeIndex = viewTimeColumns.OrderBy( c => c.DisplayIndex ).IndexOf( vtc => !vtc.IsFrozen, 1 );
													if( firstUnfrozenTimeIndex == -1 )
														firstUnfrozenTimeIndex = viewTimeColumns.Length;
													// No +1 here, because stored time columns start at
													// display index 0.
													timeGridView.FrozenColumnCount = viewTimeColumns.Any( c => c.IsFrozen ) ? firstUnfrozenTimeIndex : 0;
												}
												#endregion
											} );
										}
									}
								}
							}
						}
					}
				} ); // ExecuteDataStoreOperation
				} // lock
				if( onApplicationFinished != null )
					onApplicationFinished();
			} );
		}
	}
}
