/*
 * A user control that shows query results in an AlrilixUltraGrid above a two-panel status bar, and
 * turns grid activity into named requests raised through the RequestedAction mediator delegate.
 * The constructors wire the grid's events and create an empty ExecutorInfo. Initialize then picks
 * a GridQueryBehavior, either the one passed in or one from BehaviorLocalCache, and applies its
 * colors once. Grid requests are either passed on raw to RequestAction subscribers or mapped by
 * the behavior into actions such as CreateNavigator or RequeryExecutor. Incoming Update messages
 * merge partial results into the bound table, navigator messages move the active row and report
 * its index, and setting Info rebinds the grid and refreshes the status text.
 */
#undef DEBUG
#define TRACE

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using BelriVel.Framework;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.Behaviors;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Mediator;
using System.Windows.Forms;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.Navigator;

namespace BelriVel.Framework.Menu
{
	/// <summary>
	/// A control which shows the result of executing a query. This component is
	/// managed by an instance of QueryExecutor.
	/// </summary>
	/// <see cref="BelriVel.Framework.Menu.QueryExecutor" />
	public class ExecutorDataGrid : UserControl, IDisposable,
		IBehaviorImplementation<GridQueryActions,GridColors>
	{
		/// <summary>
		/// Guards Initialize so the behavior and colors are set only once; a second call is ignored
		/// even if it passes a different behavior.
		/// </summary>
		private bool							isInitialized		= false;
		/// <summary>
		/// Supplies both the action mapping used by dataGrid_RequestAction and the colors used by
		/// SetColors; it stays null until Initialize runs, so Initialize must come before any grid
		/// request that arrives while DisableBehavior is false.
		/// </summary>
		private GridQueryBehavior				behavior;
		/// <summary>
		/// Backing delegate for the RequestAction event, updated without locks by its accessors;
		/// the mouse and key handlers invoke it directly with the raw event arguments.
		/// </summary>
		private RequestActionHandler			da					= null;

		/// <summary>
		/// This event is required by the MidatorDelegate pattern and is used for sending
		/// request to the MenuForm. 
		/// </summary>
		[MediatorSource("RequestedAction")]
		public MediatorDelegate RequestedAction;

        /// <summary>
        /// Current execution state, data and structure; it starts as an empty ExecutorInfo so the
        /// scroll and row handlers can read State before any result arrives, and it is set to null
        /// on dispose.
        /// </summary>
        private ExecutorInfo					info; 

		private IContainer						components;
		private UltraStatusBar					statusBar;
		private AlrilixUltraGrid					dataGrid;
		private System.Windows.Forms.Label		labelStatusInterrupted;
		private System.Windows.Forms.Label		labelStatusNotExecute;
		private System.Windows.Forms.Label		labelStatusTerminated;
		private System.Windows.Forms.Label		labelStatusExecuting;
		private System.Windows.Forms.Label		labelStatusReadRowNumber;

		public ExecutorDataGrid()
		{
			isInitialized = false;
			
			// Required designer variable.
			InitializeComponent();

            // The structure info gets a null currency info, so the decimal settings step in
            // dataGrid_InitializeLayout is skipped until a real Info is assigned.
            info = new ExecutorInfo(
                new ExecutorStateInfo(),
                new ExecutorDataInfo(),
                new ExecutorStructureInfo((InfoDivisa)null));
			
			// Every handler subscribed here is unsubscribed in OnDisposed with an equal delegate,
			// so adding a handler here needs a matching removal there.
			dataGrid.InitializeLayout		+= new InitializeLayoutEventHandler(dataGrid_InitializeLayout);
			dataGrid.BeforeRowRegionScroll	+= new BeforeRowRegionScrollEventHandler(dataGrid_BeforeRowRegionScroll);
			dataGrid.AfterRowActivate		+= new EventHandler(dataGrid_AfterRowActivate);
			dataGrid.BeforeCellActivate		+= new CancelableCellEventHandler(dataGrid_BeforeCellActivate);
			dataGrid.KeyDown				+= new KeyEventHandler(dataGrid_KeyDown);
			dataGrid.MouseDown				+= new MouseEventHandler(dataGrid_MouseDown);
			// The inner grid skips its own behavior mapping; this control does the mapping in
			// dataGrid_RequestAction according to its own DisableBehavior property.
			dataGrid.DisableBehavior		= true; // Disable the standard GridQueryBehavior behavior
			dataGrid.RequestAction			+= new RequestActionHandler(dataGrid_RequestAction);
			
			// The context menu is not required.
			dataGrid.DisableContextMenu		= true;

			// Event handlers required for release resources.
			this.Disposed += new EventHandler(OnDisposed);
		}

		/// <summary>
		/// Builds a new instance and initializes its inner ExecutorDataGrid.
		/// </summary>
		public ExecutorDataGrid(Connection connection, InfoSystem infoSystem, GridQueryBehavior gridQueryBehavior)
			: this()
		{
			// Passing a non-null behavior skips the BehaviorLocalCache lookup in Initialize.
			Initialize(connection, infoSystem, gridQueryBehavior);
		}

		/// <summary>
		/// Builds new instances and initializes it with the appropriate behavior.
		/// </summary>
		/// <param name="connection">
		/// The Connection used to retrieve the correct behavior.
		/// </param>
		/// <param name="infoSystem">
		/// The system informations used for the initialization.
		/// </param>
		public ExecutorDataGrid(Connection connection, InfoSystem infoSystem)
			: this()
		{
			// A null behavior makes Initialize fetch the GridQuery part of the cached behavior for
			// this connection and system.
			Initialize(connection, infoSystem, null);
		}
		
		/// <summary>
		/// Runs on the Disposed event. It detaches the grid handlers, disposes the grid and clears
		/// both the grid and info references.
		/// </summary>
		private void OnDisposed(object sender, EventArgs e)
		{
			if (dataGrid != null)
			{
				dataGrid.InitializeLayout		-= new InitializeLayoutEventHandler(dataGrid_InitializeLayout);
				dataGrid.BeforeRowRegionScroll	-= new BeforeRowRegionScrollEventHandler(dataGrid_BeforeRowRegionScroll);
				dataGrid.AfterRowActivate		-= new EventHandler(dataGrid_AfterRowActivate);
				dataGrid.BeforeCellActivate		-= new CancelableCellEventHandler(dataGrid_BeforeCellActivate);
				dataGrid.KeyDown				-= new KeyEventHandler(dataGrid_KeyDown);
				dataGrid.MouseDown				-= new MouseEventHandler(dataGrid_MouseDown);
				dataGrid.RequestAction			-= new RequestActionHandler(dataGrid_RequestAction);
				
				dataGrid.Dispose();
			}
			dataGrid							= null;
			info								= null;
		}

		/// <summary>
		/// Manages the right button of the mouse.
		/// </summary>
		private void dataGrid_MouseDown(object sender, MouseEventArgs e)
		{
			// MouseEventArgs coordinates are already client coordinates of the grid; a null cell
			// means the click fell outside every cell.
			UltraGridCell	ugc		= dataGrid.GetCellFromPoint(new Point(e.X, e.Y));
			Point			br;
			bool			isCanSend;
			
			// Handles of the column resize. 
			// If mouse is not on the edges of the cell sends the action to the
			// behavior instance.
			if (da != null && ugc != null)
			{
				// The point is converted to screen coordinates because the accessibility bounds of
				// the cell are expressed in screen coordinates.
				br	= dataGrid.PointToScreen(new Point(e.X, e.Y));

				// Clicks within 2 pixels of the left edge or 3 pixels of the right edge are held
				// back, so dragging a column border is not sent as an action; for a cell at X=100
				// with width 50, only 102 < X < 147 is sent.
				isCanSend = ((br.X > ( ugc.AccessibilityObject.Bounds.X + 2 )) 
					&&  (br.X < ( ugc.AccessibilityObject.Bounds.X + ugc.AccessibilityObject.Bounds.Width - 3)));

				if (isCanSend)
				{
					da(e);
				}
			}

			// A right click makes the cell under the mouse active and tells the MenuForm which
			// navigator is current.
			if (e.Button == MouseButtons.Right)
			{
				if (ugc != null)
				{
					// Change the active cell if different from mouse position.
					bool isEqual = (dataGrid.ActiveCell == ugc);
					dataGrid.ActiveCell = ugc;
					// When the cell was already active, its column key is sent explicitly because
					// no cell change took place; in both cases the row index from GetCurrentIndex
					// is sent afterwards.
					if (isEqual)
					{
						DoRequestedAction(new RequestedActionEventArgs(
							"ChangeCurrentNavigator",
							new NavigatorRequestedActionParam(ugc.Column.Key)));
					}
					
					DoRequestedAction(new RequestedActionEventArgs(
						"ChangeCurrentNavigator",
						new NavigatorRequestedActionParam(dataGrid.GetCurrentIndex())));
				}
				else
				{
					// Sends to the MenuForm the request for changing 
					// the current navigator with an empty key.
					DoRequestedAction(new RequestedActionEventArgs(
						"ChangeCurrentNavigator",
						new NavigatorRequestedActionParam()));
				}
			}
		}

		/// <summary>
		/// Keyboard features.
		/// </summary>
		private void dataGrid_KeyDown(object sender, KeyEventArgs e)
		{
			// If some grid activity occurs then send it to MenuForm
			// by the behavior.
			if (da != null)
			{
				// Key presses reach RequestAction subscribers directly, whatever the value of
				// DisableBehavior.
				da(e);
			}
		}

		/// <summary>
		/// Initialization with all behaviors.
		/// </summary>
		public void Initialize(Connection connection, InfoSystem infoSystem,
			GridQueryBehavior gridQueryBehavior)
		{
			if (!isInitialized)
			{
				if (gridQueryBehavior == null)
				{
					behavior = BehaviorLocalCache.GetBehavior(connection, infoSystem).GridQuery;
				}
				else
				{
					behavior = gridQueryBehavior;
				}
				
				// SetColors reads behavior, so it must follow the assignment above, and it does
				// nothing while DisableBehavior is true.
				SetColors();

				isInitialized = true;
			}
		}

		/// <summary>
		/// Fires MenuForm for changing current loader when a new row is active.
		/// </summary>
		private void dataGrid_AfterRowActivate(object sender, EventArgs e)
		{
			// The value -1 is sent when there is no active row.
			int index = -1;
			
			if (dataGrid.ActiveRow != null && dataGrid.ActiveRow.Cells != null)
			{			
				// The row is identified by its hidden NavigatorAbsoluteIndex column rather than
				// its visible position, so sorting does not change the index sent; the cast needs
				// that column to hold an int.
				index = (int)dataGrid.ActiveRow.Cells["NavigatorAbsoluteIndex"].Value;
			}
			
			DoRequestedAction(new RequestedActionEventArgs(
				"ChangeCurrentNavigator",
				new NavigatorRequestedActionParam(index)
				));
			
			// If it is partial then after last row is initialized the fire of 
			// buffer capacity occurs.
			if (info.State.IsPaginated && !info.State.IsAllData
				&& (dataGrid.CurrentState & UltraGridState.LastRowInGrid) == UltraGridState.LastRowInGrid)
			{
				// Activating the last grid row of a paginated result that is not yet complete asks
				// for the next block of data.
				DoRequestedAction(new RequestedActionEventArgs("GetNextDataExecutor", null));
			}
		}
		
		/// <summary>
		/// Fires MenuForm for changing current loader when the active cell is changed.
		/// </summary>
		private void dataGrid_BeforeCellActivate(object sender, CancelableCellEventArgs e)
		{
			// An empty key is sent when the event carries no cell.
			string key = string.Empty;
			if (e.Cell != null)
			{
				key = e.Cell.Column.Key;
			}
			
			DoRequestedAction(new RequestedActionEventArgs(
				"ChangeCurrentNavigator",
				new NavigatorRequestedActionParam(key)
				));
		}
		
		/// <summary>
		/// Capacity feature.
		/// </summary>
		private void dataGrid_BeforeRowRegionScroll(object sender, BeforeRowRegionScrollEventArgs e)
		{
			// Reaching the last row by scrolling fetches the next page. For example, with 100
			// visible rows in the grid, a new scroll position of 80 and 20 rows on screen gives 80
			// + 20 = 100 and triggers the request. No request is made once IsAllData is true.
			if (info.State.IsPaginated
				&& !info.State.IsAllData
				&& e.NewState.ScrollPosition + e.NewState.VisibleRows.Count
				== dataGrid.Rows.VisibleRowCount)
			{
				DoRequestedAction(new RequestedActionEventArgs("GetNextDataExecutor", null));
			}
		}
		
		/// <summary>
		/// Clears the standard grid which resides in the AlrilixUltraGrid and
		/// customize it with essential properties.
		/// </summary>
		private void dataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			dataGrid.DisplayLayout.UseFixedHeaders						= true;
			UltraGridColumn					col;
			QueryResultInfoField			tempInfoField;
			BusinessDescriptors.GenericFieldDescriptor		gfd;
			BusinessDescriptors.NumericFieldDescriptor		nfd;
			Control							ctl;
			IDecimalSettingDependent		cddp;

			// Only band 0 is configured, which matches the single-band view style set in the
			// designer code.
			foreach (UltraGridColumn ugc in e.Layout.Bands[0].Columns)
			{
				col				= ugc;
				
				// NavigatorAbsoluteIndex is not required to view on the grid.
				if (col.Key.Equals("NavigatorAbsoluteIndex"))
				{
					col.Hidden			= true;
				}
				else
				{
					// The grid column key selects the query result field, and that field's own Key
					// selects the descriptor in the structure, so the two keys need not be equal.
					tempInfoField		= Info.Data.InfoFields[col.Key];
					gfd					= Info.Structure.Fields[tempInfoField.Key];
					
					// A BLOB field gets a copied numeric descriptor with two decimal digits in
					// place of its own, so the column is set up as a number.
					if (gfd.Type == AlrilixDbTypes.BLOB)
					{
						nfd					= new BusinessDescriptors.NumericFieldDescriptor();
						nfd.Type			= AlrilixDbTypes.Number;
						nfd.LabelDescription		= gfd.LabelDescription;
						nfd.LabelDescriptionID		= gfd.LabelDescriptionID;
						nfd.StatusBarDescription	= gfd.StatusBarDescription;
						nfd.StatusbarDescriptionID	= gfd.StatusbarDescriptionID;
						nfd.DecimalDigits	= 2;
						nfd.KeyField		= gfd.KeyField;

						AlrilixUltraGrid.SetColumnProperty(col, nfd);
					}
					else
					{
						AlrilixUltraGrid.SetColumnProperty(col, gfd);
					}
					
					// Only editors that implement IDecimalSettingDependent, depend on decimal
					// settings and use the standard currency type receive the structure's
					// InfoDivisa, and only when one is set.
					ctl					= col.EditorComponent as Control;
					cddp				= ctl as IDecimalSettingDependent;
					
					if (cddp != null
						&& cddp.DecimalSettingDependent
						&& cddp.NumericFormat.NumericType == BaseTypes.AlrilixNumericTypes.DivisaStandardType
						&& Info.Structure.InfoDivisa != null)
					{
						cddp.SetDecimalSetting(Info.Structure.InfoDivisa);
					}

					// Fields are not changeable.
					col.CellActivation	= Activation.ActivateOnly;
					col.Hidden			= tempInfoField.IsHidden;
				}
			}
		}

		/// <summary>
		/// This event is required for the IBehaviorImplementation interface.
		/// </summary>
		public event RequestActionHandler RequestAction
		{
			// Compare-and-swap loop: combine the handler with a snapshot of da and retry whenever
			// another thread changed da in the meantime, so no subscription is lost.
			add
			{
				RequestActionHandler tmp = da;
				RequestActionHandler comparand;

				do
				{
					comparand	= tmp; 
					tmp			= System.Threading.Interlocked.CompareExchange(ref da, (RequestActionHandler)Delegate.Combine(comparand, value), comparand);

				} while (tmp != comparand);
			}
			// The same retry loop applies to removal, using Delegate.Remove on the snapshot.
			remove
			{
				RequestActionHandler tmp = da;
				RequestActionHandler comparand;

				do
				{
					comparand	= tmp; 
					tmp			= System.Threading.Interlocked.CompareExchange(ref da, (RequestActionHandler)Delegate.Remove(comparand, value), comparand);

				} while (tmp != comparand);
			}
		}
  
		/// <summary>
		/// If it set on false then the IBehaviorLocal class must be instantiate to make action.
		/// The mapped function is IBehaviorLocal(Action). When the action occurs the RequestAction
		/// is fired with a MouseEventArgs containig the mouse position and or the keys pressing.
		/// </summary>
		public bool DisableBehavior {get; set;}
		#region Behavior Mapper Structure

		/// <summary>
		/// Manages the action map filled by class IBehaviorLocal.
		/// </summary>
		/// <param name="action">
		/// The action type got from mapped function IBehaviorLocal(RequestActionHandler).
		/// </param>
		public virtual void MakeAction(GridQueryActions action)
		{
			string key = string.Empty;
			
			switch (action)
			{
				// None is ignored.
				case GridQueryActions.None:
					break;
				case GridQueryActions.Read:
					DoRequestedAction(new RequestedActionEventArgs(
						"CreateNavigator",
						new CreateNavigatorMarkParameter(Navigator.CreateNavigatorMarkMode.DefaultRead)));
					break;
				// Edit opens a new navigator mark focused on the active cell's column, using an
				// empty key when no cell is active, and passes -1 as the index.
				case GridQueryActions.Edit:
					if (dataGrid.ActiveCell != null)
					{
						key = dataGrid.ActiveCell.Column.Key;
					}

					DoRequestedAction(new RequestedActionEventArgs(
						"CreateNavigator",
						new CreateNavigatorMarkParameter(Navigator.CreateNavigatorMarkMode.New,
							key, -1)));
					break;
				// View sends the same DefaultRead request as Read.
				case GridQueryActions.View:
					DoRequestedAction(new RequestedActionEventArgs(
						"CreateNavigator",
						new CreateNavigatorMarkParameter(Navigator.CreateNavigatorMarkMode.DefaultRead)));
					break;
				// Refresh asks the MenuForm to run the executor's query again.
				case GridQueryActions.Refresh:
					DoRequestedAction(new RequestedActionEventArgs("RequeryExecutor", null));
					break;
			}
		}

		/// <summary>
		/// Sets the color for the behavior of the grid.
		/// </summary>
		public virtual void SetColor(GridColors where, Color color)
		{
			// Colors are applied to the inner grid, which decides how each GridColors target is
			// used.
			dataGrid.SetColor(where,color);
		}
		#endregion

		/// <summary>
		/// Forwards the RequestedAction to MenuForm.
		/// </summary>
		private void dataGrid_RequestAction(EventArgs arg)
		{
			// When this control's DisableBehavior is true, events go raw to RequestAction
			// subscribers. Otherwise the behavior turns them into a GridQueryActions value, which
			// MakeAction handles.
			if (DisableBehavior)
			{
				MouseEventArgs			ma			= arg as MouseEventArgs;
				Point					p;
				UltraGridCell			ugc;
				Point					cp;

				if (ma != null)	
				{
					// A double click is dropped when it lands outside any cell or within the same
					// edge margins used in dataGrid_MouseDown, so a double click on a cell border
					// is not forwarded.
					if (ma.Clicks > 1)
					{
						p		= new Point(ma.X, ma.Y);
						ugc		= dataGrid.GetCellFromPoint(p);
						cp		= dataGrid.PointToScreen(p);

						if (ugc == null 
							|| (cp.X <= ( ugc.AccessibilityObject.Bounds.X + 2 ) 
							|| cp.X >= ( ugc.AccessibilityObject.Bounds.X + ugc.AccessibilityObject.Bounds.Width - 3)))
						{
							return;
						}
					}
				}
				
				DoRequestAction(arg); // transparent requests
			}
			else
			{
				MakeAction(behavior.GetAction(arg));
			}
		}

		/// <summary>
		/// Calls the delegate implemented by derivate classes for 
		/// IBehaviorImplementation interface.
		/// </summary>
		protected void DoRequestAction(EventArgs arg)
		{

			// Nothing happens when no handler is subscribed.
			if (da != null)
			{
				da(arg);
			}
		}
		
		/// <summary>
		/// Assigns the standard colors.
		/// IBehaviorImplementation.
		/// </summary>
		protected void SetColors()
		{
			// Each of the seven behavior colors is applied only when it has a value; a null value
			// leaves the grid's designer color in place.
			if (!DisableBehavior)
			{
				if (!behavior.BackColorDisabledCell.IsNull)
				{
					SetColor(GridColors.BackColorDisabledCell, behavior.BackColorDisabledCell.Value);
				}
				
				if (!behavior.BackColorDisabledColumn.IsNull)
				{
					SetColor(GridColors.BackColorDisabledColumn, behavior.BackColorDisabledColumn.Value);
				}
				
				if (!behavior.BackColorEnabledCell.IsNull)
				{
					SetColor(GridColors.BackColorEnabledCell, behavior.BackColorEnabledCell.Value);
				}
				
				if (!behavior.BackColorEnabledColumn.IsNull)
				{
					SetColor(GridColors.BackColorEnabledColumn, behavior.BackColorEnabledColumn.Value);
				}
				
				if (!behavior.BackColorNewRow.IsNull)
				{
					SetColor(GridColors.BackColorNewRow, behavior.BackColorNewRow.Value);
				}
				
				if (!behavior.BackColorRow.IsNull)
				{
					SetColor(GridColors.BackColorRow, behavior.BackColorRow.Value);
				}
				
				if (!behavior.BackColorRowAlternate.IsNull)
				{
					SetColor(GridColors.BackColorRowAlternate, behavior.BackColorRowAlternate.Value);
				}
			}
		}
		
		/// <summary>
		/// The current execution state.
		/// </summary>
		public ExecutorInfo Info
		{
			get
			{
				return info;
			}
			set
			{
				info = value;
				
				// When Data is null the previous DataSource stays bound, while the status bar
				// still refreshes from the new State.
				if(info.Data!=null)
				{
                    dataGrid.DataSource = info.Data.DataTable;
				}
					
				UpdateStatusBar();
			}
		}

		/// <summary>
		/// Updates the status bar with values of Info.
		/// </summary>
		private void UpdateStatusBar()
		{
			// Panel 0 fills the {0} placeholder of the label's resource text with State.Count.
			// Panel 1 takes the first matching status in this order: interrupted, not executed,
			// all data read, otherwise still executing.
			statusBar.Panels[0].Text	= string.Format(labelStatusReadRowNumber.Text, Info.State.Count);
			
			if (Info.State.IsInterrupted)
			{
				statusBar.Panels[1].Text	= labelStatusInterrupted.Text;
			}
			else if (!Info.State.IsExecuted)
			{
				statusBar.Panels[1].Text	= labelStatusNotExecute.Text;
			}
			else if (Info.State.IsAllData)
			{
				statusBar.Panels[1].Text	= labelStatusTerminated.Text;
			}
			else
			{
				statusBar.Panels[1].Text	= labelStatusExecuting.Text;
			}
		}
		
		/// <summary>
		/// This method is required by the MediatorDelegate pattern.
		/// Refresh the first window grid for receiving the last
		/// executed query.
		/// </summary>
		[MediatorTarget("Update")]
		public void ReceiveUpdate(object sender, EventArgs eargs)
		{
			// Anything other than UpdateEventArgs is ignored; a payload that is not an
			// ExecutorInfo reaches Merge as null.
			UpdateEventArgs		args	= eargs as UpdateEventArgs;
			
			if (args != null)
			{
				Merge(args.Data as ExecutorInfo);
			}
		}
		
		/// <summary> Performs merge for partial execution. </summary>
		private void Merge(ExecutorInfo arg)
		{
			AlrilixDataTable			curDataTable;
			int						absIndex;
			UltraGridRow			grdRow;
			
			// With no current table, or a state that is not partial, the incoming info replaces
			// the current one outright instead of being merged.
			if (Info == null
				|| Info.Data == null
				|| Info.Data.DataTable == null
				|| !Info.State.IsPartial) // Overwrites current Info
			{
				Info				= arg;
			}
			else
			{
				if (arg != null)
				{
					if (arg.Data != null)
					{
						// The incoming rows are set aside, and the incoming info takes over the
						// table already bound to the grid, so the grid keeps its binding and only
						// the changes below are applied to it.
						curDataTable			= arg.Data.DataTable;
						arg.Data.DataTable = Info.Data.DataTable;
					
						foreach (AlrilixDataRow row in curDataTable.Rows)
						{
							// One LastOperation applies to every row in the batch. Add imports the
							// row, while Delete and Update look the grid row up by
							// NavigatorAbsoluteIndex and skip rows that are not found.
							switch (arg.State.LastOperation)
							{
								case UpdateOperation.Add:
									// Adds the record
                                    arg.Data.DataTable.ImportRow(row);
									break;
								case UpdateOperation.Delete:
									// Deletes the record
									absIndex					= (int)(AlrilixInt)row["NavigatorAbsoluteIndex"];
									grdRow						= dataGrid.FindRow(absIndex);
	
									if (grdRow != null)
									{
										// The false argument deletes the row without showing a
										// confirmation prompt.
										grdRow.Delete(false);
									}
									break;
								case UpdateOperation.Update:
									// Changes the record
									absIndex					= (int)(AlrilixInt)row["NavigatorAbsoluteIndex"];
									grdRow						= dataGrid.FindRow(absIndex);
	

									if (grdRow != null)
									{
										foreach (UltraGridCell ugc in grdRow.Cells)
										{
											// Each grid cell reads the incoming row by its column
											// key, so that row must contain every grid column;
											// values that ValueChecker treats as null are written
											// as DBNull.Value.
											if (ValueChecker.IsNull(row[ugc.Column.Key]))
											{
												ugc.Value		= DBNull.Value;
											}
											else
											{
												ugc.Value		= row[ugc.Column.Key];
											}
										}
									}
									
									break;
							}
						}
					}
					
					// Info is replaced even when arg.Data is null; in that case the grid's
					// DataSource stays unchanged.
					Info				= arg;
				}
			}
		}
		
		/// <summary>
		/// This method is required by the MediatorDelegate pattern.
		/// The MenuForm forwards the standard action like first navigator etc.
		/// </summary>
		[MediatorTarget("NavigatorRequestAction")]
		public void ReceiveNavigatorRequestAction(object sender, EventArgs eargs)
		{
			RequestedActionEventArgs		args	= eargs as RequestedActionEventArgs;
			int								index;

			// Only allowed requests are handled; an unknown action leaves the index at -1.
			if (args != null && args.Allowed)
			{
				index = -1;
				switch (args.Action)
				{
					case "FirstNavigator":
						index		= dataGrid.First();
						break;
					case "LastNavigator":
						index		= dataGrid.Last();
						break;
					case "PreviousNavigator":
						// Previous and Next first move to the row given by the parameter, then
						// step from there; the cast requires the parameter to be an int.
						dataGrid.ChangeRow((int)args.Parameter);
						index = dataGrid.Previous();
						break;
					case "NextNavigator":
						dataGrid.ChangeRow((int)args.Parameter);
						index = dataGrid.Next();
						break;
				}

				// The resulting index is sent even when no case matched, which reports -1.
				DoRequestedAction(new RequestedActionEventArgs(
					"ChangeCurrentNavigator",
					new NavigatorRequestedActionParam(index)
					));
			}
		}
		
		/// <summary>
		/// Fires the MediatorSource mediator to the MenuForm.
		/// </summary>
		protected void DoRequestedAction(RequestedActionEventArgs args)
		{
			// Nothing is raised when no target is attached to RequestedAction.
			if (RequestedAction != null)
			{
				RequestedAction(this, args);
			}
		}

		/// <summary>
		/// The inner ExecutorDataGrid which holds all customize features.
		/// </summary>
		internal AlrilixUltraGrid InternalAlrilixUltraGrid
		{
			get
			{
				// Gives code in the same assembly direct access to the grid.
				return dataGrid;
			}
		}

		/// <summary>
		/// Releases the designer components.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here; the grid itself is released in
			// OnDisposed.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Codice generato da Progettazione componenti
		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
			this.components				= new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExecutorDataGrid));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			this.statusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this.dataGrid = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
			this.labelStatusInterrupted = new System.Windows.Forms.Label();
			this.labelStatusNotExecute = new System.Windows.Forms.Label();
			this.labelStatusTerminated = new System.Windows.Forms.Label();
			this.labelStatusExecuting = new System.Windows.Forms.Label();
			this.labelStatusReadRowNumber = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// statusBar
			// 
			resources.ApplyResources(this.statusBar, "statusBar");
			this.statusBar.Name = "statusBar";
			resources.ApplyResources(appearance1, "appearance1");
			ultraStatusPanel1.Appearance = appearance1;
			ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			this.statusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2});
			// 
			// dataGrid
			// 
			this.dataGrid.AutoResize = true;
			this.dataGrid.DisableBehavior = false;
			this.dataGrid.DisableContextMenu = false;
			appearance2.BackColor = System.Drawing.SystemColors.Window;
			appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.dataGrid.DisplayLayout.Appearance = appearance2;
			this.dataGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.dataGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance3.BorderColor = System.Drawing.SystemColors.Window;
			this.dataGrid.DisplayLayout.GroupByBox.Appearance = appearance3;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.dataGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
			this.dataGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance5.BackColor2 = System.Drawing.SystemColors.Control;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
			this.dataGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
			this.dataGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.dataGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance6.BackColor = System.Drawing.SystemColors.Window;
			appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid.DisplayLayout.Override.ActiveCellAppearance = appearance6;
			appearance7.BackColor = System.Drawing.SystemColors.Highlight;
			appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.dataGrid.DisplayLayout.Override.ActiveRowAppearance = appearance7;
			this.dataGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.dataGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance8.BackColor = System.Drawing.SystemColors.Window;
			this.dataGrid.DisplayLayout.Override.CardAreaAppearance = appearance8;
			appearance9.AlphaLevel = ((short)(125));
			appearance9.BackColor = System.Drawing.Color.White;
			appearance9.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
			appearance9.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
			appearance9.BackColorDisabled2 = System.Drawing.Color.White;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance9.BorderColor = System.Drawing.Color.Silver;
			appearance9.ForeColor = System.Drawing.Color.Black;
			appearance9.ForeColorDisabled = System.Drawing.Color.Black;
			appearance9.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
			appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.dataGrid.DisplayLayout.Override.CellAppearance = appearance9;
			this.dataGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
			this.dataGrid.DisplayLayout.Override.CellPadding = 0;
			appearance10.BackColor = System.Drawing.SystemColors.Control;
			appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance10.BorderColor = System.Drawing.SystemColors.Window;
			this.dataGrid.DisplayLayout.Override.GroupByRowAppearance = appearance10;
			resources.ApplyResources(appearance11, "appearance11");
			this.dataGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
			this.dataGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.dataGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance12.BackColor = System.Drawing.Color.Azure;
			this.dataGrid.DisplayLayout.Override.RowAlternateAppearance = appearance12;
			appearance13.BackColor = System.Drawing.Color.White;
			appearance13.BorderColor = System.Drawing.Color.Silver;
			this.dataGrid.DisplayLayout.Override.RowAppearance = appearance13;
			this.dataGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
			this.dataGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
			this.dataGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.dataGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.dataGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.dataGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			resources.ApplyResources(this.dataGrid, "dataGrid");
			this.dataGrid.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
			this.dataGrid.MasterBindingSource = null;
			this.dataGrid.MasterDataMember = null;
			this.dataGrid.Name = "dataGrid";
			// 
			// labelStatusInterrupted
			// 
			resources.ApplyResources(this.labelStatusInterrupted, "labelStatusInterrupted");
			this.labelStatusInterrupted.Name = "labelStatusInterrupted";
			// 
			// labelStatusNotExecute
			// 
			resources.ApplyResources(this.labelStatusNotExecute, "labelStatusNotExecute");
			this.labelStatusNotExecute.Name = "labelStatusNotExecute";
			// 
			// labelStatusTerminated
			// 
			resources.ApplyResources(this.labelStatusTerminated, "labelStatusTerminated");
			this.labelStatusTerminated.Name = "labelStatusTerminated";
			// 
			// labelStatusExecuting
			// 
			resources.ApplyResources(this.labelStatusExecuting, "labelStatusExecuting");
			this.labelStatusExecuting.Name = "labelStatusExecuting";
			// 
			// labelStatusReadRowNumber
			// 
			resources.ApplyResources(this.labelStatusReadRowNumber, "labelStatusReadRowNumber");
			this.labelStatusReadRowNumber.Name = "labelStatusReadRowNumber";
			// 
			// ExecutorDataGrid
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.labelStatusReadRowNumber);
			this.Controls.Add(this.labelStatusExecuting);
			this.Controls.Add(this.labelStatusTerminated);
			this.Controls.Add(this.labelStatusNotExecute);
			this.Controls.Add(this.labelStatusInterrupted);
			this.Controls.Add(this.dataGrid);
			this.Controls.Add(this.statusBar);
			this.Name = "ExecutorDataGrid";
			((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
