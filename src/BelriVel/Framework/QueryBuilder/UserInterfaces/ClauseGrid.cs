/*
 * Shows a query's WHERE clauses as rows in an editable grid: each row is a ClauseBusinessElement
 * drawn from a ClauseElementList through a BindingSource, and each column edits one part of the
 * clause. Each column uses a single editor control that every row shares, so
 * bindingSource_CurrentChanged reloads those editors whenever the current row changes. Edits,
 * drops and row commands are not applied to the list directly. They are raised through the
 * delegate fields so the owner can add, remove or react, except that row moves are swapped in
 * place. SetEnableEditor and SetRigthValueControl together keep the compare operator, the right
 * element and the value cell consistent with each other after every change.
 */
#region Usings

using System;
using System.Collections.Generic;
using BelriVel.Framework.GridControls;
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using BelriVel.Framework.Enums;
using BelriVel.Framework.ListControls;
using BelriVel.Framework.AlrilixSystem;
using System.Globalization;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Factory;
using BelriVel.Framework.BusinessDescriptors;
using Infragistics.Shared;
using BelriVel.Framework.Environment;
using BelriVel.Framework.Utilities;

#endregion

namespace BelriVel.Framework.QueryBuilder.UserInterfaces
{
   #region Delegates

   /// <summary>
   /// Callback signatures the grid raises so its owner can add, remove or edit clauses; the change
   /// callback carries the editor's old and new values.
   /// </summary>
   public delegate void ClauseGridRequestAddDelegate(ClauseBusinessElement element);
   public delegate void ClauseGridRequestRemoveDelegate(ClauseBusinessElement element);
   public delegate void ClauseGridNotifyChangeDelegate(ClauseBusinessElement element, object oldValue, object newValue);
   public delegate void ClauseGridRequestEditSubQueryDelegate(ClauseBusinessElement element);

   #endregion

   [ToolboxItem(false)]
   public class ClauseGrid : AlrilixUltraGrid, DragAndDropManager.IDropTarget
   {
      #region  Attributes
      
      /// <summary>
      /// Backing list for DataElements; it stays null until first read or assigned, and the getter
      /// then creates an empty list.
      /// </summary>
      private ClauseElementList dataElements = null;

      // Editors
      private UltraCheckEditor notEditor;
      /// <summary>
      /// These editor instances are each assigned once to a column as EditorComponent, so one
      /// control serves every row of that column.
      /// </summary>
      private NumericSelector openBracketsEditor;
      private LeftClauseBoxEditor leftElementEditor;
      private AlrilixComboBox compareOperatorEditor;
      private RightClauseBoxEditor rigthElementEditor;
      /// <summary>
      /// Text editor that SetEnableEditor makes read-only and sets to "Query" when the operator is
      /// IsIn.
      /// </summary>
      private Control rigthElementValueEditor;     
      /// <summary>
      /// Remembered by SetColumnHeader when the RigthElementValue column is configured.
      /// </summary>
      private UltraGridColumn rigthElementValueEditorColumn;
      private NumericSelector closeBracketsEditor;
      private AlrilixComboBox logicalOperatorEditor;
      private EditRowBox editRowEditor;
      /// <summary>
      /// Cell under the pointer at the last left mouse-up; OnDropTargetNotify reads it to decide
      /// where a dropped element goes, and it is cleared on every mouse-down.
      /// </summary>
      private UltraGridCell currentCell;

      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.BindingSource bindingSource;
      /// <summary>
      /// Hidden labels whose resource-loaded Text supplies the localized column captions in
      /// SetColumnHeader.
      /// </summary>
      private System.Windows.Forms.Label labelColumnNotOperator;
      private System.Windows.Forms.Label labelColumnLeftElement;
      private System.Windows.Forms.Label labelColumnCompareOperator;
      private System.Windows.Forms.Label labelColumnRigthElement;
      private System.Windows.Forms.Label labelColumnLogicalOperator;
      private System.Windows.Forms.Label labelColumnEdit;
      private System.Windows.Forms.Label labelColumnRigthElementValue;

      #endregion

      #region  Events

      /// <summary>
      /// Public delegate fields rather than events; the Do* methods below invoke them only when
      /// something is assigned.
      /// </summary>
      public ClauseGridRequestAddDelegate ClauseGridRequestAdd;
      public ClauseGridRequestRemoveDelegate ClauseGridRequestRemove;
      public ClauseGridNotifyChangeDelegate ClauseGridNotifyChange;
      public ClauseGridRequestEditSubQueryDelegate ClauseGridRequestEditSubQuery;

      protected void DoClauseGridRequestAdd(ClauseBusinessElement element)
      {
         if (ClauseGridRequestAdd != null)
         {
            ClauseGridRequestAdd(element);
         }
      }

      protected void DoClauseGridRequestRemove(ClauseBusinessElement element)
      {
         if (ClauseGridRequestRemove != null)
         {
            ClauseGridRequestRemove(element);
         }
      }

      protected void DoClauseGridNotifyChange(ClauseBusinessElement element, object oldValue, object newValue)
      {
         if (ClauseGridNotifyChange != null)
         {
            ClauseGridNotifyChange(element, oldValue, newValue);
         }
      }

      protected void DoClauseGridRequestEditSubQuery(ClauseBusinessElement element)
      {
         if (ClauseGridRequestEditSubQuery != null)
         {
            ClauseGridRequestEditSubQuery(element);
         }
      }
      #endregion

      /// <summary>
      /// Registers the grid and both element editors as drop targets, so a drop can land on the
      /// grid body or directly on an open editor; a null manager does nothing.
      /// </summary>
      public void AddTargetToDragAndDropManager(DragAndDropManager manager)
      {
         if (manager != null)
         {
            manager.AddTarget(this);
            manager.AddTarget(leftElementEditor);
            manager.AddTarget(rigthElementEditor);
         }
      }

      #region  Properties

      /// <summary>
      /// Hidden from the designer and not serialized, since the list is supplied at run time.
      /// </summary>
      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public ClauseElementList DataElements
      {
         get
         {
            if (dataElements == null)
            {
               // Goes through the setter, not the field, so a lazily created list is also bound to
               // the binding source.
               DataElements = new ClauseElementList();
            }
            return dataElements;
         }
         set
         {
            dataElements = value;
            // Rebinding the BindingSource is what the grid displays, because the constructor set
            // this.DataSource to bindingSource. ResetBindings(false) refreshes the rows without
            // signalling a schema change.
            bindingSource.DataSource = dataElements;
            bindingSource.ResetBindings(false);
         }
      }

      #endregion
      #region  Initialize

      /// <summary>
      /// Loads the environment variables for the given connection and system into the right-element
      /// editor; call it before the user picks a right element.
      /// </summary>
      public void Initialize(BelriVel.Framework.GenericDataProvider.GenericConnection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSys)
      {
         rigthElementEditor.EnvironmentVariableList = EnvironmentManager.Instance.GetVariables(connection, infoSys);
      }

      #endregion

      /// <summary>
      /// InitializeComponent must run before the editors are built and events are wired, because it
      /// creates bindingSource, which is bound as the grid's DataSource here.
      /// </summary>
      public ClauseGrid()
      {
         AutoResize = false;

         InitializeComponent();

         this.DisplayLayout.Scrollbars = Scrollbars.Horizontal;
         
         #region Initialize editors
         
         notEditor = new UltraCheckEditor();

         openBracketsEditor = new NumericSelector();
         openBracketsEditor.Caracter = '(';

         leftElementEditor = new LeftClauseBoxEditor();

         compareOperatorEditor = new AlrilixComboBox();
         compareOperatorEditor.Initialize(typeof(ClauseCompareOperators));
         // Fills the compare-operator combo with the enum's items and their descriptions for the
         // current UI culture, so the operator names appear localized.
         foreach (EnumItem item in new EnumManager(this.compareOperatorEditor.EnumType, new Culture(CultureInfo.CurrentCulture.LCID)))
         {
            this.compareOperatorEditor.Items.Add(item.Value, item.Description);
         }

         rigthElementEditor = new RightClauseBoxEditor();

         rigthElementValueEditor = new BelriVel.Framework.BaseControls.AlrilixTextEdit();

         closeBracketsEditor = new NumericSelector();
         closeBracketsEditor.Caracter = ')';

         logicalOperatorEditor = new AlrilixComboBox();
         logicalOperatorEditor.Initialize(typeof(ClauseLogicalOperators));

         editRowEditor = new EditRowBox();

         #endregion
         #region Register events

         this.DataSource = bindingSource;

         bindingSource.CurrentChanged += new EventHandler(bindingSource_CurrentChanged);

         leftElementEditor.ValueChanged += new EventHandler(leftElementEditor_ValueChanged);
         compareOperatorEditor.ValueChanged += new EventHandler(compareOperatorEditor_ValueChanged);
         compareOperatorEditor.TextChanged += new EventHandler(compareOperatorEditor_TextChanged);
         // The right editor shares the left editor's handler; that handler checks the sender, so
         // only left-element changes re-evaluate editor states, while both raise the change
         // notification.
         rigthElementEditor.ValueChanged += new EventHandler(leftElementEditor_ValueChanged);

         editRowEditor.EditEvent += new EditEventDelegate(editRowEditor_EditEvent);

         this.MouseUp += new MouseEventHandler(ClauseGrid_MouseUp);
         this.MouseDown += new MouseEventHandler(ClauseGrid_MouseDown);

         this.Resize += new EventHandler(ClauseGrid_Resize);
         #endregion

         DisableBehavior = true;
      }

      /// <summary>
      /// Gives the three free-width columns an equal share of what the fixed columns leave.
      /// Example: Width 1000 gives (1000 - 25*15)/2 - 11 = 312 - 11 = 301, and each column gets
      /// 301*2/3 = 200. Any result of 0 or below is raised to 10, so each column then gets 6.
      /// </summary>
      private void ClauseGrid_Resize(object sender, EventArgs e)
      {
         if (this.DesignMode == false && LicenseManager.UsageMode != LicenseUsageMode.Designtime)
         {
            int viewColumnWidth = 25;
            int totalVisibleColumns = 15;
            int Margin = 11;

            // Skipped until OnInitializeLayout has created the columns, because indexing the named
            // columns before then would fail.
            if(this.DisplayLayout.Bands[0].Columns.Count > 0)
            {
               int baseColumnWidth = ((this.Width - (viewColumnWidth * totalVisibleColumns)) / 2) - Margin;
               baseColumnWidth = baseColumnWidth > 0 ? baseColumnWidth : 10;

               this.DisplayLayout.Bands[0].Columns["LeftElement"].Width = baseColumnWidth * 2 / 3;
               this.DisplayLayout.Bands[0].Columns["RigthElement"].Width = baseColumnWidth * 2 / 3;
               this.DisplayLayout.Bands[0].Columns["RigthElementValue"].Width = baseColumnWidth * 2 / 3;
            }
         }
      }

      #region  OnInitializeLayout

      /// <summary>
      /// Runs only at run time. It adds the unbound Edit column, then lets SetColumnHeader place,
      /// size and attach an editor to each column before the base layout logic runs.
      /// </summary>
      protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
      {
         if ((this.DesignMode == false) && (LicenseManager.UsageMode != LicenseUsageMode.Designtime))
         {
            this.DisplayLayout.Bands[0].Columns.Add("Edit", "Edit");

            // Each call moves its column to visible position 0, so the last call ends up leftmost;
            // the on-screen order is therefore NotOperator first and Invalid last, the reverse of
            // this list.
            this.SetColumnHeader(this.DisplayLayout.Bands[0].Columns["Invalid"]);
            this.SetColumnHeader(this.DisplayLayout.Bands[0].Columns["ClauseType"]);
            this.SetColumnHeader(this.DisplayLayout.Bands[0].Columns["Edit"]);
            this.SetColumnHeader(this.DisplayLayout.Bands[0].Columns["LogicalOperator"]);
            this.SetColumnHeader(this.DisplayLayout.Bands[0].Columns["CloseBrackets"]);
            this.SetColumnHeader(this.DisplayLayout.Bands[0].Columns["RigthElementValue"]);
            this.SetColumnHeader(this.DisplayLayout.Bands[0].Columns["RigthElement"]);
            this.SetColumnHeader(this.DisplayLayout.Bands[0].Columns["CompareOperator"]);
            this.SetColumnHeader(this.DisplayLayout.Bands[0].Columns["LeftElement"]);
            this.SetColumnHeader(this.DisplayLayout.Bands[0].Columns["OpenBrackets"]);
            this.SetColumnHeader(this.DisplayLayout.Bands[0].Columns["NotOperator"]);

            // Disables dragging onto the grid, column moving, grouping, filtering and the context
            // menu, so rows can only be changed through the editors and the Edit column.
            this.AllowDrop = false;
            this.DisplayLayout.GroupByBox.Hidden = true;
            this.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            this.DisplayLayout.Override.AllowGroupBy = DefaultableBoolean.False;
            this.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
            this.DisableContextMenu = true;
         }

         base.OnInitializeLayout(e);
      }
      #region SetColumnHeader
      /// <summary>
      /// Configures one column by its key and returns at the first match. Key columns get fixed,
      /// locked widths in multiples of 25. LeftElement, RigthElement and RigthElementValue each get
      /// (Width - 375)/3 - 1, which is 207 for a width of 1000, until a resize recalculates them.
      /// </summary>
      private void SetColumnHeader(UltraGridColumn col)
      {
         int viewColumnWidth = 25;
         int totalVisibleColumns = 15;

         // Header de la columna
         col.SortIndicator = SortIndicator.Disabled;
         col.AllowRowFiltering = DefaultableBoolean.False;
         col.AllowRowSummaries = AllowRowSummaries.False;

         if (col.Key.Equals("NotOperator"))
         {
            col.Header.Caption = this.labelColumnNotOperator.Text;
            col.Header.VisiblePosition = 0;

            col.Header.Fixed = true;
            col.Width = viewColumnWidth * 2;
            col.Header.Column.LockedWidth = true;

            // Besides acting as the cell editor, the shared control is data-bound to the binding
            // source's current item, so its value is written back to the current clause.
            col.EditorComponent = this.notEditor;
            ((Control)col.EditorComponent).DataBindings.Add("Checked", this.bindingSource, "NotOperator");

            return;
         }

         if (col.Key.Equals("OpenBrackets"))
         {
            col.Header.Caption = "(";
            col.Header.VisiblePosition = 0;

            col.Header.Fixed = true;
            col.Width = viewColumnWidth * 2;
            col.Header.Column.LockedWidth = true;

            col.EditorComponent = this.openBracketsEditor;
            ((Control)col.EditorComponent).DataBindings.Add("Value", this.bindingSource, "OpenBrackets");

            return;
         }
         
         if (col.Key.Equals("LeftElement"))
         {
            col.Header.Caption = this.labelColumnLeftElement.Text;
            col.Header.VisiblePosition = 0;
            col.Width = ((this.Width - (viewColumnWidth * totalVisibleColumns)) / 3) - 1;

            col.EditorComponent = this.leftElementEditor;
            ((Control)col.EditorComponent).DataBindings.Add("Value", this.bindingSource, "LeftElement");

            return;
         }

         if (col.Key.Equals("CompareOperator"))
         {
            col.Header.Caption = this.labelColumnCompareOperator.Text;
            col.Header.VisiblePosition = 0;

            col.Header.Fixed = true;
            col.Width = viewColumnWidth * 4;
            col.Header.Column.LockedWidth = true;

            col.EditorComponent = this.compareOperatorEditor;
            ((Control)col.EditorComponent).DataBindings.Add("Value", this.bindingSource, "CompareOperator");

            return;
         }

         if (col.Key.Equals("RigthElement"))
         {
            col.Header.Caption = this.labelColumnRigthElement.Text;
            col.Header.VisiblePosition = 0;
            col.Width = ((this.Width - (viewColumnWidth * totalVisibleColumns)) / 3) - 1;

            col.EditorComponent = this.rigthElementEditor;
            ((Control)col.EditorComponent).DataBindings.Add("Value", this.bindingSource, "RigthElement");

            // Nullable.Nothing makes an emptied cell store a null reference rather than a database
            // null.
            col.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;

            return;
         }

         if (col.Key.Equals("RigthElementValue"))
         {
            // No EditorComponent is attached here; SetRigthValueControl assigns an editor for each
            // row, based on the clause in that row.
            this.rigthElementValueEditorColumn = col;

            col.Header.Caption = this.labelColumnRigthElementValue.Text;
            col.Header.VisiblePosition = 0;
            col.Width = ((this.Width - (viewColumnWidth * totalVisibleColumns)) / 3) - 1;

            col.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;

            return;
         }

         if (col.Key.Equals("CloseBrackets"))
         {
            col.Header.Caption = ")";
            col.Header.VisiblePosition = 0;

            col.Header.Fixed = true;
            col.Width = viewColumnWidth * 2;
            col.Header.Column.LockedWidth = true;

            col.EditorComponent = this.closeBracketsEditor;
            ((Control)col.EditorComponent).DataBindings.Add("Value", this.bindingSource, "CloseBrackets");

            return;
         }

         if (col.Key.Equals("LogicalOperator"))
         {
            col.Header.Caption = this.labelColumnLogicalOperator.Text;
            col.Header.VisiblePosition = 0;

            col.Header.Fixed = true;
            col.Width = viewColumnWidth * 2;
            col.Header.Column.LockedWidth = true;

            col.EditorComponent = this.logicalOperatorEditor;
            ((Control)col.EditorComponent).DataBindings.Add("Value", this.bindingSource, "LogicalOperator");

            return;
         }

         if (col.Key.Equals("Edit"))
         {
            col.Header.Caption = this.labelColumnEdit.Text;
            col.Header.VisiblePosition = 0;

            col.Header.Fixed = true;
            col.Width = viewColumnWidth * 3;
            col.Header.Column.LockedWidth = true;

            // The Edit column has no data binding; its editor only raises EditEvent, handled by
            // editRowEditor_EditEvent.
            col.EditorComponent = this.editRowEditor;

            return;
         }

         // Any column not matched above, such as Invalid and ClauseType, is hidden.
         col.Header.VisiblePosition = 0;
         col.Hidden = true;
      }
      #endregion
      #endregion
      #region  CurrentClause

      /// <summary>
      /// The clause in the binding source's current row, or null when the list is empty.
      /// </summary>
      private ClauseBusinessElement CurrentClause
      {
         get
         {
            if (this.bindingSource.Current != null)
            {
               return (ClauseBusinessElement)this.bindingSource.Current;
            }
            return null;
         }
      }

      #endregion
      #region  Event Handlers
      #region  bindingSource_CurrentChanged

      /// <summary>
      /// The shared editors hold only one row's values, so they are reloaded from the newly current
      /// clause; when there is no current item they keep their old values.
      /// </summary>
      private void bindingSource_CurrentChanged(object sender, EventArgs e)
      {
         ClauseBusinessElement element = this.CurrentClause;

         if (element != null)
         {
            this.notEditor.Checked = element.NotOperator;
            this.openBracketsEditor.Value = element.OpenBrackets;
            this.leftElementEditor.Value = element.LeftElement;
            this.compareOperatorEditor.Value = element.CompareOperator;
            this.rigthElementEditor.Value = element.RigthElement;
            this.closeBracketsEditor.Value = element.CloseBrackets;
            this.logicalOperatorEditor.Value = element.LogicalOperator;
         }
      }

      #endregion

      #region ValueChanged

      /// <summary>
      /// Shared by the left and right element editors. Only a left-element change re-evaluates
      /// which editors are enabled. Either editor raises the change notification, but only when the
      /// args carry the old and new values.
      /// </summary>
      private void leftElementEditor_ValueChanged(object sender, EventArgs e)
      {
         if (sender.Equals(this.leftElementEditor))
         {
            this.SetEnableEditor();
         }

         if (e is ValueChangedEventArgs)
         {
            this.DoClauseGridNotifyChange(this.CurrentClause, ((ValueChangedEventArgs)e).OldValue, ((ValueChangedEventArgs)e).NewValue);
         }
      }

      private void compareOperatorEditor_ValueChanged(object sender, EventArgs e)
      {
         this.SetEnableEditor();
      }

      private void compareOperatorEditor_TextChanged(object sender, EventArgs e)
      {
         this.SetEnableEditor();
      }
      #endregion

      #region Edit Rows

      /// <summary>
      /// Add and Del only raise requests to the owner, with a new empty clause or the current one.
      /// MoveDown and MoveUp swap the current clause with its neighbour directly in DataElements.
      /// </summary>
      private void editRowEditor_EditEvent(EditEventType type)
      {
         switch (type)
         {
            case EditEventType.Add:
               this.DoClauseGridRequestAdd(new ClauseBusinessElement());
               break;
            case EditEventType.Del:
               this.DoClauseGridRequestRemove((ClauseBusinessElement)this.bindingSource.Current);
               break;
            case EditEventType.MoveDown:
               int indexMovingUp = this.bindingSource.IndexOf(this.bindingSource.Current);
               // Example: with 5 rows and the current index 2, 5 > 3 holds, so the cursor moves to
               // 3 and items 2 and 3 swap; on the last row, index 4, 5 > 5 fails and nothing
               // happens.
               if (indexMovingUp < this.DataElements.Count && this.bindingSource.Count > indexMovingUp + 1)
               {
                  // The cursor moves before the swap so the selection stays on the clause being
                  // moved; ResetItem then repaints both swapped positions.
                  this.bindingSource.MoveNext();
                  this.Invert(indexMovingUp, indexMovingUp + 1);
                  this.bindingSource.ResetItem(indexMovingUp);
                  this.bindingSource.ResetItem(indexMovingUp + 1);
               }
               break;
            case EditEventType.MoveUp:
               int indexMovingDown = this.bindingSource.IndexOf(this.bindingSource.Current);
               // The first row (index 0) cannot move up, so nothing happens there.
               if (indexMovingDown > 0 && indexMovingDown > 0)
               {
                  this.bindingSource.MovePrevious();
                  this.Invert(indexMovingDown, indexMovingDown - 1);
                  this.bindingSource.ResetItem(indexMovingDown);
                  this.bindingSource.ResetItem(indexMovingDown - 1);
               }
               break;
         }
      }

      /// <summary>
      /// Swaps two clauses by index in DataElements. It relies on the binding source's indices
      /// matching the list's, which holds because the list is its DataSource.
      /// </summary>
      private void Invert(int indexA, int indexB)
      {
         ClauseBusinessElement item = this.DataElements[indexA];
         this.DataElements[indexA] = this.DataElements[indexB];
         this.DataElements[indexB] = item;
      }
      #endregion

      #endregion   
      #region  SetEnableEditor

      /// <summary>
      /// Applies the editor rules for the current clause, then rebuilds the value cell of the
      /// active row. With no left element, the operator is forced to EqualTo and the right side is
      /// cleared. IsNull and IsNotNull clear the right side. IsIn locks the operator and turns the
      /// right side into a subquery. Any other operator enables both editors.
      /// </summary>
      private void SetEnableEditor()
      {
         // The nullable cast covers a combo that has no value selected; newValue is then null and
         // matches none of the operator checks.
         ClauseCompareOperators? newValue = (ClauseCompareOperators?)this.compareOperatorEditor.Value;

         if (this.leftElementEditor.IsUnchecked)
         {
            this.compareOperatorEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.compareOperatorEditor.Enabled = false;
            this.CurrentClause.CompareOperator = ClauseCompareOperators.EqualTo;
            this.rigthElementEditor.Enabled = false;
            this.rigthElementEditor.Value = null;
            this.CurrentClause.RigthElement = null;
         }
         else
         {
            if (this.compareOperatorEditor.Value != null && (ClauseCompareOperators.IsNull.Equals(newValue) || ClauseCompareOperators.IsNotNull.Equals(newValue)))
            {
               this.rigthElementEditor.Enabled = false;
               this.rigthElementEditor.Value = null;
               this.CurrentClause.RigthElement = null;
            }
            else
            {
               if (this.compareOperatorEditor.Value != null && ClauseCompareOperators.IsIn.Equals(newValue))
               {
                  this.compareOperatorEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
                  this.compareOperatorEditor.Enabled = false;

                  // An existing ClauseQuery is kept so a subquery already built is not lost;
                  // anything else is replaced by an empty query.
                  if (this.CurrentClause.RigthElement == null || !(this.CurrentClause.RigthElement is ClauseQuery))
                  {
                     this.CurrentClause.RigthElement = new ClauseQuery();
                  }
                  
                  this.rigthElementEditor.Enabled = false;
                  this.rigthElementEditor.Value = null;
                  ((BelriVel.Framework.BaseControls.AlrilixTextEdit)this.rigthElementValueEditor).ReadOnly = true;
                  this.rigthElementValueEditor.Text = "Query";
               }
               else
               {
                  this.compareOperatorEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
                  this.compareOperatorEditor.Enabled = true;
                  this.rigthElementEditor.Enabled = true;
                  
                  // A clause with no right side gets a String value element, so the value cell has
                  // something to edit.
                  if (this.CurrentClause.RigthElement == null)
                  {
                     this.rigthElementEditor.Value = new ClauseElementValue(AlrilixDbTypes.String, true, null);
                     this.CurrentClause.RigthElement = this.rigthElementEditor.Value;
                  }
               }
            }
         }

         this.SetRigthValueControl(this.ActiveRow);
      }
      #endregion
      #region  SetRigthValueControl

      /// <summary>
      /// Chooses the editor for the row's RigthElementValue cell. With both elements present it
      /// uses the editor that AlrilixUltraGrid provides for the left element's field. When the
      /// current clause holds a subquery it uses a read-only "Query" box with a button. Otherwise
      /// the cell can be activated but not edited. A null row is ignored.
      /// </summary>
      private void SetRigthValueControl(UltraGridRow row)
      {
         if (row == null)
         {
            return;
         }

         BusinessElement leftElement = row.Cells["LeftElement"].Value as BusinessElement;
         ClauseElementValue rigthElement = row.Cells["RigthElement"].Value as ClauseElementValue;
             
         if (leftElement != null && rigthElement != null)
         {
            string bussinesName = leftElement.Business;
            // The field descriptor is found by building the business object named by the left
            // element, then looking up its table by the parent's alias and the field by the
            // element's alias.
            IBusinessObject bo = (IBusinessObject)Factory.Factory.CreateInstance(bussinesName, null, null, null, null);
            GenericFieldDescriptor field = bo.DefinitionEntity.Tables[leftElement.Parent.Alias].AllFieldsList[leftElement.Alias];
            IProvidesEmbeddableEditor control = AlrilixUltraGrid.GetControlFromField(field) as IProvidesEmbeddableEditor;

            if (control != null)
            {
               ((BelriVel.Framework.BaseControls.ISupportAllTypes)control.Editor).SupportAllTypes = true;

               if (control is AlrilixComboBox)
               {
                  AlrilixComboBox combo = control as AlrilixComboBox;
                  // The combo is parented to the grid only so it can initialize, and its items are
                  // copied into a fresh UltraComboEditor limited to that list. The combo is then
                  // removed from the grid's controls and only the copy stays as the cell editor.
                  combo.Parent = this;
                  combo.Initialize(combo.EnumType);

                  UltraComboEditor editor = new UltraComboEditor();
                  editor.LimitToList = true;

                  foreach (ValueListItem item in combo.Items)
                  {
                     editor.Items.Add(new ValueListItem(item.DataValue, item.DisplayText));
                  }

                  row.Cells["RigthElementValue"].Editor = null;
                  row.Cells["RigthElementValue"].EditorComponent = editor;
                  this.Controls.Remove(combo);
               }
               else
               {
                  // Editor and EditorComponent are set as a pair, one cleared and the other
                  // assigned, so the cell uses exactly one source for its editor.
                  row.Cells["RigthElementValue"].EditorComponent = null;
                  row.Cells["RigthElementValue"].Editor = control.Editor;
               }

               row.Cells["RigthElementValue"].Column.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
               row.Cells["RigthElementValue"].Activation = Activation.AllowEdit;
            }
            else
            {
               row.Cells["RigthElementValue"].EditorComponent = null;
               row.Cells["RigthElementValue"].Editor = null;
               row.Cells["RigthElementValue"].Activation = Activation.ActivateOnly;
            }
         }
         else if (this.CurrentClause != null && this.CurrentClause.RigthElement is ClauseQuery)
         {
            // Clicking the button on the read-only "Query" text box asks the owner to edit the
            // subquery through b_Click.
            EditorButton b = new EditorButton();
            b.Click += new EditorButtonEventHandler(b_Click);

            UltraTextEditor textEditor = new UltraTextEditor();
            textEditor.Text = "Query";
            textEditor.ButtonsRight.Add(b);
            textEditor.ReadOnly = true;
          
            row.Cells["RigthElementValue"].EditorComponent = textEditor;
            row.Cells["RigthElementValue"].Editor = textEditor.Editor;
            row.Cells["RigthElementValue"].Activation = Activation.AllowEdit;
         }
         else
         {
            row.Cells["RigthElementValue"].EditorComponent = null;
            row.Cells["RigthElementValue"].Editor = null;
            row.Cells["RigthElementValue"].Activation = Activation.ActivateOnly;
         }
      }

      /// <summary>
      /// Checks the type again at click time, because the current clause's right element may have
      /// changed since the button was created.
      /// </summary>
      private void b_Click(object sender, EditorButtonEventArgs e)
      {
         if (this.CurrentClause.RigthElement is ClauseQuery)
         {
            this.DoClauseGridRequestEditSubQuery(this.CurrentClause);
         }
      }

      #endregion

      #region ClauseGrid_InitializeRow

      /// <summary>
      /// Gives every row its value-cell editor as the grid initializes or refreshes it, so the
      /// editor matches each row's clause and not just the active one.
      /// </summary>
      private void ClauseGrid_InitializeRow(object sender, InitializeRowEventArgs e)
      {
         this.SetRigthValueControl(e.Row);
      }
      #endregion

      #region Mouse Events

      private void ClauseGrid_MouseDown(object sender, MouseEventArgs e)
      {
         this.currentCell = null;
      }

      /// <summary>
      /// Only a left-button release records a cell; GetContext yields null when the point lies
      /// outside any cell, such as on a header or empty space.
      /// </summary>
      private void ClauseGrid_MouseUp(object sender, MouseEventArgs e)
      {
         if (e.Button == System.Windows.Forms.MouseButtons.Left)
         {
            UIElement element = this.DisplayLayout.UIElement.ElementFromPoint(e.Location);

            if (element != null)
            {
               this.currentCell = (UltraGridCell)element.GetContext(typeof(UltraGridCell));
            }
            else
            {
               this.currentCell = null;
            }
         }
      }

      #endregion

      #region IDropTarget Members

      /// <summary>
      /// Handles an element dropped on the grid. Off any cell, it asks the owner to add a clause
      /// whose left side is the element and whose right side is an empty value of that field's
      /// type. On a LeftElement or RigthElement cell, it hands the drop to that column's editor. On
      /// any other cell, it only refreshes the value cell.
      /// </summary>
      public void OnDropTargetNotify(object obj)
      {
         if (obj != null)
         {
            if (this.currentCell == null)
            {
               ClauseBusinessElement newValue = new ClauseBusinessElement();
               newValue.LeftElement = (BusinessElement)obj;
               newValue.RigthElement = new ClauseElementValue(((BusinessElement)obj).FieldType, true, null);
               this.DoClauseGridRequestAdd(newValue);
            }
            else if (this.currentCell.Column.Key.Equals("RigthElement"))
            {
               // The target cell is activated first so the current clause and the shared editor
               // refer to the row that received the drop.
               this.ActiveCell = this.currentCell;
               object oldValue = this.rigthElementEditor.Value;
               this.rigthElementEditor.OnDropTargetNotify(obj);
               // A reference comparison; the clause is updated and the owner notified only when
               // the editor ended up holding a different object.
               if (oldValue != this.rigthElementEditor.Value)
               {
                  this.CurrentClause.RigthElement = this.rigthElementEditor.Value;
                  this.DoClauseGridNotifyChange(this.CurrentClause, oldValue, this.rigthElementEditor.Value);
               }
            }
            else if (this.currentCell.Column.Key.Equals("LeftElement"))
            {
               this.ActiveCell = this.currentCell;
               object oldValue = this.leftElementEditor.Value;
               this.leftElementEditor.OnDropTargetNotify(obj);
               if (oldValue != this.leftElementEditor.Value)
               {
                  this.CurrentClause.LeftElement = this.leftElementEditor.Value;
                  this.DoClauseGridNotifyChange(this.CurrentClause, oldValue, this.leftElementEditor.Value);
               }
            }

            if (this.currentCell != null)
            {
               this.SetRigthValueControl(this.currentCell.Row);
            }
         }
      }
      #endregion

      #region Dispose
      #region IDisposable members

      /// <summary>
      /// components owns the binding source created in InitializeComponent, so disposing it
      /// releases that source along with the grid.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }

         base.Dispose(disposing);
      }
      #endregion
      #endregion

      #region InitializeComponent

      /// <summary>
      /// Creates the binding source and the caption labels, loads their localized text from
      /// resources, sets the cell and alternate-row appearances, and hooks InitializeRow, all
      /// between BeginInit and EndInit so the settings take effect together.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClauseGrid));
         Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
         this.labelColumnNotOperator = new System.Windows.Forms.Label();
         this.labelColumnLeftElement = new System.Windows.Forms.Label();
         this.labelColumnCompareOperator = new System.Windows.Forms.Label();
         this.labelColumnRigthElement = new System.Windows.Forms.Label();
         this.labelColumnLogicalOperator = new System.Windows.Forms.Label();
         this.labelColumnEdit = new System.Windows.Forms.Label();
         this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
         this.labelColumnRigthElementValue = new System.Windows.Forms.Label();
         ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
         this.SuspendLayout();

         this.labelColumnNotOperator.AccessibleDescription = null;
         this.labelColumnNotOperator.AccessibleName = null;
         resources.ApplyResources(this.labelColumnNotOperator, "labelColumnNotOperator");
         this.labelColumnNotOperator.Font = null;
         this.labelColumnNotOperator.Name = "labelColumnNotOperator";

         this.labelColumnLeftElement.AccessibleDescription = null;
         this.labelColumnLeftElement.AccessibleName = null;
         resources.ApplyResources(this.labelColumnLeftElement, "labelColumnLeftElement");
         this.labelColumnLeftElement.Font = null;
         this.labelColumnLeftElement.Name = "labelColumnLeftElement";

         this.labelColumnCompareOperator.AccessibleDescription = null;
         this.labelColumnCompareOperator.AccessibleName = null;
         resources.ApplyResources(this.labelColumnCompareOperator, "labelColumnCompareOperator");
         this.labelColumnCompareOperator.Font = null;
         this.labelColumnCompareOperator.Name = "labelColumnCompareOperator";

         this.labelColumnRigthElement.AccessibleDescription = null;
         this.labelColumnRigthElement.AccessibleName = null;
         resources.ApplyResources(this.labelColumnRigthElement, "labelColumnRigthElement");
         this.labelColumnRigthElement.Font = null;
         this.labelColumnRigthElement.Name = "labelColumnRigthElement";

         this.labelColumnLogicalOperator.AccessibleDescription = null;
         this.labelColumnLogicalOperator.AccessibleName = null;
         resources.ApplyResources(this.labelColumnLogicalOperator, "labelColumnLogicalOperator");
         this.labelColumnLogicalOperator.Font = null;
         this.labelColumnLogicalOperator.Name = "labelColumnLogicalOperator";

         this.labelColumnEdit.AccessibleDescription = null;
         this.labelColumnEdit.AccessibleName = null;
         resources.ApplyResources(this.labelColumnEdit, "labelColumnEdit");
         this.labelColumnEdit.Font = null;
         this.labelColumnEdit.Name = "labelColumnEdit";

         this.bindingSource.DataSource = typeof(ClauseBusinessElement); // the item type: Mono's BindingSource takes a list type for its item type

         this.labelColumnRigthElementValue.AccessibleDescription = null;
         this.labelColumnRigthElementValue.AccessibleName = null;
         resources.ApplyResources(this.labelColumnRigthElementValue, "labelColumnRigthElementValue");
         this.labelColumnRigthElementValue.Font = null;
         this.labelColumnRigthElementValue.Name = "labelColumnRigthElementValue";

         this.AccessibleDescription = null;
         this.AccessibleName = null;
         resources.ApplyResources(this, "$this");
         this.BackgroundImage = null;
         appearance1.AlphaLevel = ((short)(125));
         appearance1.BackColor = System.Drawing.Color.White;
         appearance1.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
         appearance1.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
         appearance1.BackColorDisabled2 = System.Drawing.Color.White;
         appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
         appearance1.ForeColor = System.Drawing.Color.Black;
         appearance1.ForeColorDisabled = System.Drawing.Color.Black;
         appearance1.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
         resources.ApplyResources(appearance1, "appearance1");
         this.DisplayLayout.Override.CellAppearance = appearance1;
         appearance2.BackColor = System.Drawing.Color.Azure;
         resources.ApplyResources(appearance2, "appearance2");
         this.DisplayLayout.Override.RowAlternateAppearance = appearance2;
         appearance3.BackColor = System.Drawing.Color.White;
         resources.ApplyResources(appearance3, "appearance3");
         this.DisplayLayout.Override.RowAppearance = appearance3;
         this.Font = null;
         this.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ClauseGrid_InitializeRow);
         ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
         this.ResumeLayout(false);
      }

      #endregion
   }   
}
