/*
 * Declares per-control behavior settings, each an ActionMapper over its own action enum, whose
 * constructors register defaults with the shared BehaviorSettings they are given. Each constructor
 * first maps the four mouse-click ids to an action through SetDefault, then creates named key or
 * color values through AddDefault and keeps the returned BehaviorValue in a public field for
 * callers to read. Some key values are declared with a GeneralBehavior default plus a
 * "GeneralBehavior" section and key name, unlike the plain ones. MenuBehavior adds no keys of its
 * own and instead owns a query, tree view and grid query behavior built on the same settings.
 */
using System.Drawing;
using System.Windows.Forms ;
using System.Xml.Serialization ;

namespace BelriVel.Framework.Behaviors
{
	/// <summary>
	/// Summary description for GridBehavior.
	/// </summary>
	public class GridDataBehavior : ActionMapper<GridActions>
	{


		public BehaviorValue<Keys> NextControlKey ;
		public BehaviorValue<Keys> PreviousControlKey ;
		public BehaviorValue<Keys> AddRowKey ;
		public BehaviorValue<Keys> InsertRowKey ;
		public BehaviorValue<Keys> DeleteRowKey ;
		public BehaviorValue<Keys> ZoomKey ;
		public BehaviorValue<Keys> HelpKey ;
		public BehaviorValue<Keys> HelpSelectKey ;

		public BehaviorValue<Color> BackColorEnabledColumn; 
		public BehaviorValue<Color> BackColorDisabledColumn; 
		public BehaviorValue<Color> BackColorEnabledCell; 
		public BehaviorValue<Color> BackColorDisabledCell; 
		public BehaviorValue<Color> BackColorNewRow; 
		public BehaviorValue<Color> BackColorRow ; 
		public BehaviorValue<Color> BackColorRowAlternate;

		/// <summary>
		/// Initializes a new instance of the <see cref="GridDataBehavior"/> class.
		/// </summary>
		/// <param name="containingSetting">The containing setting.</param>
		internal GridDataBehavior(BehaviorSettings containingSetting) : 
			base(containingSetting, "GridDataBehavior", GridActions.None)
		{
			// The base is given GridActions.None as its default action, and every mouse click is
			// mapped to None as well, so in the grid a click triggers no mapped action unless the
			// settings override it.
			SetDefault(MouseDoubleClickId, GridActions.None);
			SetDefault(MouseLeftClickId,  GridActions.None);
			SetDefault(MouseMiddleClickId,  GridActions.None);
			SetDefault(MouseRightClickId, GridActions.None);
			// Keys.LButton (1) combined with Keys.Back (8) gives 9, the value of Keys.Tab, so the
			// default is Ctrl+Tab here and Ctrl+Shift+Tab for PreviousControl.
			NextControlKey = AddDefault<Keys>("NextControl", Keys.LButton|Keys.Back|Keys.Control)	;
			PreviousControlKey = AddDefault<Keys>("PreviousControl", Keys.LButton|Keys.Back|Keys.Shift|Keys.Control);
			// Insert adds a row while Keys.Add, the numeric keypad plus, inserts one.
			AddRowKey = AddDefault<Keys>("AddRow", Keys.Insert);
			InsertRowKey = AddDefault<Keys>("InsertRow", Keys.Add);
			DeleteRowKey = AddDefault<Keys>("DeleteRow", Keys.Delete);
			// These three use the GeneralBehavior defaults and also name the GeneralBehavior
			// entry, unlike the grid-only keys above.
			ZoomKey = AddDefault<Keys>("Zoom", GeneralBehavior.DefaultZoom, "GeneralBehavior", "Zoom");
			HelpKey = AddDefault<Keys>("Help", GeneralBehavior.DefaultHelp, "GeneralBehavior", "Help");
			HelpSelectKey = AddDefault<Keys>("HelpSelect", GeneralBehavior.DefaultHelpSelect, "GeneralBehavior", "HelpSelect");
			// Enabled and disabled columns and cells share the same defaults, white and dark gray,
			// while new rows use the system Info color and plain rows alternate between white and
			// azure.
			BackColorEnabledColumn = this.AddDefault<Color>("BackColorEnabledColumn", Color.White); 
			BackColorDisabledColumn = this.AddDefault<Color>("BackColorDisabledColumn", Color.DarkGray); 
			BackColorEnabledCell = this.AddDefault<Color>("BackColorEnabledCell", Color.White); 
			BackColorDisabledCell =  this.AddDefault<Color>("BackColorDisabledCell", Color.DarkGray); 
			BackColorNewRow =  this.AddDefault<Color>("BackColorNewRow", SystemColors.Info); 
			BackColorRow = this.AddDefault<Color>("BackColorRow", Color.White); 
			BackColorRowAlternate= this.AddDefault<Color>("BackColorRowAlternate", Color.Azure);
		}

		/// <summary>
		/// Compares the whole key value, so only a bare left mouse button or arrow key returns
		/// true; a combination such as Shift+Up differs from Keys.Up and returns false.
		/// </summary>
		public bool CanStepInDisabledCell(Keys key)
		{
			return key == Keys.LButton || key == Keys.Left|| key == Keys.Up || key == Keys.Down || key == Keys.Right;
		}
	}

	/// <summary>
	/// Summary description for QueryBehavior.
	/// </summary>
	public class QueryBehavior : ActionMapper<QueryActions>
	{
		public BehaviorValue<Keys> StartKey ; 
		public BehaviorValue<Keys> UIInsertStartKey; 
		public BehaviorValue<Keys> HelpKey;
    
		public BehaviorValue<Keys> HelpSelectKey ; 

		/// <summary>
		/// Initializes a new instance of the <see cref="QueryBehavior"/> class.
		/// </summary>
		/// <param name="containingSetting">The containing setting.</param>
		internal QueryBehavior(BehaviorSettings containingSetting) : 
			base(containingSetting, "QueryBehavior", QueryActions.None)
		{
			// Double-clicking is the only mouse action that runs the query by default; the other
			// clicks stay at None.
			SetDefault(MouseDoubleClickId, QueryActions.Start);
			SetDefault(MouseLeftClickId,  QueryActions.None);
			SetDefault(MouseMiddleClickId,  QueryActions.None);
			SetDefault(MouseRightClickId, QueryActions.None);
			// F5 starts the query and F9 is the UIInsertStart default, which the tree view
			// behavior below also uses.
			StartKey = AddDefault<Keys>("Start", Keys.F5	);
			UIInsertStartKey = AddDefault<Keys>("UIInsertStart", Keys.F9);
			HelpKey = AddDefault<Keys>("Help", GeneralBehavior.DefaultHelp, "GeneralBehavior", "Help");
			HelpSelectKey = AddDefault<Keys>("HelpSelect", GeneralBehavior.DefaultHelpSelect, "GeneralBehavior", "HelpSelect");
		}
	}

	/// <summary>
	/// Summary description for TreeViewBehavior.
	/// </summary>
	public class TreeViewBehavior : ActionMapper<TreeViewActions>
	{
		public BehaviorValue<Keys> UIInsertStartKey; 

		/// <summary>
		/// Initializes a new instance of the <see cref="TreeViewBehavior"/> class.
		/// </summary>
		/// <param name="containingSetting">The containing setting.</param>
		internal TreeViewBehavior(BehaviorSettings containingSetting) : 
			base(containingSetting, "TreeViewBehavior", TreeViewActions.None)
		{
			SetDefault(MouseDoubleClickId, TreeViewActions.None);
			SetDefault(MouseLeftClickId,  TreeViewActions.None);
			SetDefault(MouseMiddleClickId,  TreeViewActions.None);
			SetDefault(MouseRightClickId, TreeViewActions.None);
			UIInsertStartKey = AddDefault<Keys>("UIInsertStart", Keys.F9);
		}
	}

	/// <summary>
	/// Summary description for MenuBehavior.
	/// </summary>
	public class MenuBehavior : ActionMapper<MenuActions>
	{

		public QueryBehavior	Query;
		public TreeViewBehavior TreeView;
		public GridQueryBehavior GridQuery;

		/// <summary>
		/// Initializes a new instance of the <see cref="MenuBehavior"/> class.
		/// </summary>
		/// <param name="containingSetting">The containing setting.</param>
		internal MenuBehavior(BehaviorSettings containingSetting) : 
			base(containingSetting, "MenuBehavior", MenuActions.None)
		{
			// All three child behaviors get the same BehaviorSettings as the menu, so they
			// register into the same settings as the menu itself.
			Query = new QueryBehavior(containingSetting);
			TreeView = new TreeViewBehavior(containingSetting);
			GridQuery = new GridQueryBehavior(containingSetting);
		}
	}
	
}
