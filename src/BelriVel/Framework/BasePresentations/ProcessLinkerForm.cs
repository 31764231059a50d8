/*
 * Manages a dialog where the user keeps a list of linked processes, held by a
 * ProcessLinkerController, and maps each process's parameters to primary fields of the parent's
 * master table. The constructor builds the controller from the given linker and fills the combo.
 * Choosing a combo item rebinds the parameter grid, whose layout handler shows only the
 * description and field-alias columns. The combo's right-side buttons add an item picked through a
 * QuerySelector, or delete the selected one after a Yes/No prompt, and both then refill the combo.
 * Controller.Save runs only from the OK button.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BelriVel.Framework.CommonControls;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using BelriVel.Framework.UserInterfaces.Properties;
using BelriVel.Framework.Menu;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BusinessObjects;

#endregion

namespace BelriVel.Framework.BasePresentations
{
    public class ProcessLinkerForm : Form
    {
        #region Constants

        internal const string ColumnIdParameter = "IdParameter";
        /// <summary>
        /// Column keys matched in ultraGridParameters_InitializeLayout; they must equal the
        /// parameter objects' property names.
        /// </summary>
        internal const string ColumnDescription = "Description";
        internal const string FieldAlias = "FieldAlias";

        #endregion

        #region Auto-Generated Fields

        private IContainer components;
        private UltraComboEditor ultraComboElaboration;
        private Label labelColumnValue;
        private Label labelColumnDescription;
        private UltraGrid ultraGridParameters;
        private UltraButton ultraButtonOk;
        private UltraButton ultraButtonCancel;
        private FlowLayoutPanel flowLayoutPanel1;
        private GroupBox groupBoxParameters;
        private GroupBox groupBoxCombo;

        #endregion

        #region Constructors

        public ProcessLinkerForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitCombo runs last because it reads Controller. The parent must expose
        /// BusinessStateFullInstance, which InitGrid reads later.
        /// </summary>
        public ProcessLinkerForm(IUserInterface parent, ProcessLinker linker)
            : this()
        {
            ParentUserInterface = parent;
            Controller = new ProcessLinkerController(linker);

            InitCombo();
        }

        #endregion

        #region Private Methods

        private void InitCombo()
        {
            ultraComboElaboration.DataSource = Controller.ProcessLinkerItems;
            ultraComboElaboration.DataBind();
            // Selects the last item, so with 3 items the index is 2. With no items it is -1, which
            // hides the parameter group. The grid itself is bound only from
            // ultraComboElaboration_ValueChanged.
            ultraComboElaboration.SelectedIndex = ultraComboElaboration.Items.Count - 1;
            groupBoxParameters.Visible = ultraComboElaboration.SelectedIndex != -1;
        }

        private void InitGrid(ProcessLinkerItemParameterCollection parameters)
        {
            // An empty parameter collection hides the group and leaves the previous grid binding
            // in place.
            if (parameters.Count > 0)
            {
                groupBoxParameters.Visible = true;

                if (!ultraGridParameters.DisplayLayout.ValueLists.Exists("Fields"))
                {
                    var valueList = ultraGridParameters.DisplayLayout.ValueLists.Add("Fields");
                    foreach (var field in ParentUserInterface.BusinessStateFullInstance.DefinitionEntity.MasterTable.PrimaryFieldList)
                    {
                        valueList.ValueListItems.Add(field.Alias, field.LabelDescription);
                    }
                }

                // A null data member binds the collection itself; column captions, order and
                // widths come from ultraGridParameters_InitializeLayout.
                ultraGridParameters.SetDataBinding(parameters, null);
            }

            else
            {
                groupBoxParameters.Visible = false;
            }
        }

        #endregion

        #region Private Properties

        private IUserInterface ParentUserInterface { get; set; }
        private ProcessLinkerController Controller { get; set; }

        #endregion

        #region Event Handlers

        private void OnSelectProcessButtonClicked(object sender, EditorButtonEventArgs e)
        {
            // Keys must match the EditorButton keys set in InitializeComponent; any other button
            // does nothing.
            switch (e.Button.Key)
            {
                case "newProcessItem":
                    AddNewProcessItem();
                    break;

                case "deleteProcessItem":
                    DeleteCurrentProcessItem();
                    break;
            }
        }

        private void DeleteCurrentProcessItem()
        {

            if (ultraComboElaboration.SelectedItem != null)
            {
                String message = String.Format("Eliminare l'associazione con l'elaborazione {0}?", ultraComboElaboration.SelectedItem);
                if (MessageBox.Show(message, String.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Value is the item's Id, because ValueMember is "Id". It reaches Delete as
                    // null if that Id is not a string.
                    Controller.Delete(ultraComboElaboration.Value as String);
                    InitCombo();
                }
            }

           
        }

        private void AddNewProcessItem()
        {
            var querySelector = new QuerySelector(Controller.LeafList);
            querySelector.ShowDialog();

            // Nothing is added unless the selector returns OK and also has a selection.
            if (querySelector.DialogResult == DialogResult.OK && !querySelector.QuerySelectedIsNull)
            {
                Controller.AddProcessItem(querySelector.MenuLeafElementSelected);
                InitCombo();
            }
        }

        /// <summary>
        /// Wired to the OK button, whose DialogResult closes the form after this handler returns.
        /// Cancel has no handler, so Save is not called there.
        /// </summary>
        private void ultraButtonSave_Click(object sender, EventArgs e)
        {
            Controller.Save();
        }

        private void ultraComboElaboration_ValueChanged(object sender, EventArgs e)
        {
           // A null selection, as with an empty list, leaves the grid unchanged.
           if(((UltraComboEditor) sender).SelectedItem!=null)
           {
              var item = ((UltraComboEditor)sender).SelectedItem.ListObject as ProcessLinkerItem;
              if(item!=null)
              {
                 InitGrid(item.Parameters);
              }
           }

        }

        private void ultraGridParameters_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
          // Half the form width minus one, so the two visible columns fit side by side. Integer
          // division makes a width of 400 or 401 both give 199.
          var maxWidth = (Width/2)-1;
            foreach (var column in e.Layout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case ColumnDescription:
                        column.Header.Caption = labelColumnDescription.Text;
                        column.Header.VisiblePosition = 0;
                        column.Width = maxWidth;
                        column.CellClickAction = CellClickAction.RowSelect;
                        column.TabStop = false;
                        break;

                    case FieldAlias:
                        column.Header.Caption = labelColumnValue.Text;
                        column.Header.VisiblePosition = 1;
                        column.Width = maxWidth;
                        column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
                        column.ValueList = e.Layout.ValueLists["Fields"];
                        break;

                    default:
                        // All other columns are hidden and shifted past the two visible positions
                        // 0 and 1.
                        column.Header.VisiblePosition = (column.Header.VisiblePosition + 2);
                        column.Hidden = true;
                        break;
                }
            }
        }

        #endregion

        #region Disposing

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Forms Designer Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
           System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcessLinkerForm));
           Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("newProcessItem");
           Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
           Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("deleteProcessItem");
           Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
           Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ProcessLinkerController", -1);
           Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProcessLinkerItems");
           Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrentItem");
           Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeafList");
           Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ProcessLinkerItems", -1);
           Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Id");
           Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ColumnDescription);
           Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeafCode");
           Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Parameters");
           Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Parameters", -1);
           Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Id");
           Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ColumnDescription);
           Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(FieldAlias);
           Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsValid");
           Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("LeafList", -1);
           Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MenuLeafDataType");
           Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Version");
           Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Identity");
           Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsEditable");
           Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Leaf");
           Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Data");
           Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Descriptions");
           Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Image");
           Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImageDisabled");
           Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccessPolicyInfo");
           this.ultraComboElaboration = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
           this.labelColumnValue = new System.Windows.Forms.Label();
           this.labelColumnDescription = new System.Windows.Forms.Label();
           this.ultraGridParameters = new Infragistics.Win.UltraWinGrid.UltraGrid();
           this.ultraButtonOk = new Infragistics.Win.Misc.UltraButton();
           this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
           this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
           this.groupBoxParameters = new System.Windows.Forms.GroupBox();
           this.groupBoxCombo = new System.Windows.Forms.GroupBox();
           ((System.ComponentModel.ISupportInitialize)(this.ultraComboElaboration)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.ultraGridParameters)).BeginInit();
           this.flowLayoutPanel1.SuspendLayout();
           this.groupBoxParameters.SuspendLayout();
           this.groupBoxCombo.SuspendLayout();
           this.SuspendLayout();
           // 
           // ultraComboElaboration
           // 
           this.ultraComboElaboration.AccessibleDescription = null;
           this.ultraComboElaboration.AccessibleName = null;
           resources.ApplyResources(this.ultraComboElaboration, "ultraComboElaboration");
           this.ultraComboElaboration.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
           this.ultraComboElaboration.BackgroundImage = null;
           editorButton1.AccessibleDescription = null;
           editorButton1.AccessibleName = null;
           appearance1.Image = global::BelriVel.Framework.UserInterfaces.Properties.Resources.menuGenericNew;
           resources.ApplyResources(appearance1, "appearance1");
           editorButton1.Appearance = appearance1;
           editorButton1.Key = "newProcessItem";
           editorButton1.Text = null;
           editorButton2.AccessibleDescription = null;
           editorButton2.AccessibleName = null;
           appearance2.Image = global::BelriVel.Framework.UserInterfaces.Properties.Resources.menuGenericDelete;
           resources.ApplyResources(appearance2, "appearance2");
           editorButton2.Appearance = appearance2;
           editorButton2.Key = "deleteProcessItem";
           editorButton2.Text = null;
           this.ultraComboElaboration.ButtonsRight.Add(editorButton1);
           this.ultraComboElaboration.ButtonsRight.Add(editorButton2);
           this.ultraComboElaboration.DisplayMember = "Description";
           this.ultraComboElaboration.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
           this.ultraComboElaboration.Font = null;
           this.ultraComboElaboration.Name = "ultraComboElaboration";
           this.ultraComboElaboration.SyncWithCurrencyManager = false;
           this.ultraComboElaboration.ValueMember = "Id";
           this.ultraComboElaboration.ValueChanged += new System.EventHandler(this.ultraComboElaboration_ValueChanged);
           this.ultraComboElaboration.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.OnSelectProcessButtonClicked);
           // 
           // labelColumnValue
           // 
           this.labelColumnValue.AccessibleDescription = null;
           this.labelColumnValue.AccessibleName = null;
           resources.ApplyResources(this.labelColumnValue, "labelColumnValue");
           this.labelColumnValue.Font = null;
           this.labelColumnValue.Name = "labelColumnValue";
           // 
           // labelColumnDescription
           // 
           this.labelColumnDescription.AccessibleDescription = null;
           this.labelColumnDescription.AccessibleName = null;
           resources.ApplyResources(this.labelColumnDescription, "labelColumnDescription");
           this.labelColumnDescription.Font = null;
           this.labelColumnDescription.Name = "labelColumnDescription";
           // 
           // ultraGridParameters
           // 
           this.ultraGridParameters.AccessibleDescription = null;
           this.ultraGridParameters.AccessibleName = null;
           resources.ApplyResources(this.ultraGridParameters, "ultraGridParameters");
           this.ultraGridParameters.BackgroundImage = null;
           ultraGridColumn1.Header.VisiblePosition = 0;
           ultraGridColumn2.Header.VisiblePosition = 1;
           ultraGridColumn3.Header.VisiblePosition = 2;
           ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
           ultraGridColumn4.Header.VisiblePosition = 0;
           ultraGridColumn5.Header.VisiblePosition = 1;
           ultraGridColumn6.Header.VisiblePosition = 2;
           ultraGridColumn7.Header.VisiblePosition = 3;
           ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
           ultraGridColumn8.Header.VisiblePosition = 0;
           ultraGridColumn9.Header.VisiblePosition = 1;
           ultraGridColumn10.Header.VisiblePosition = 2;
           ultraGridColumn11.Header.VisiblePosition = 3;
           ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
           ultraGridColumn12.Header.VisiblePosition = 0;
           ultraGridColumn13.Header.VisiblePosition = 1;
           ultraGridColumn14.Header.VisiblePosition = 2;
           ultraGridColumn15.Header.VisiblePosition = 3;
           ultraGridColumn16.Header.VisiblePosition = 4;
           ultraGridColumn17.Header.VisiblePosition = 5;
           ultraGridColumn18.Header.VisiblePosition = 6;
           ultraGridColumn19.Header.VisiblePosition = 7;
           ultraGridColumn20.Header.VisiblePosition = 8;
           ultraGridColumn21.Header.VisiblePosition = 9;
           ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21});
           this.ultraGridParameters.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
           this.ultraGridParameters.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
           this.ultraGridParameters.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
           this.ultraGridParameters.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
           this.ultraGridParameters.Font = null;
           this.ultraGridParameters.Name = "ultraGridParameters";
           this.ultraGridParameters.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridParameters_InitializeLayout);
           // 
           // ultraButtonOk
           // 
           this.ultraButtonOk.AccessibleDescription = null;
           this.ultraButtonOk.AccessibleName = null;
           resources.ApplyResources(this.ultraButtonOk, "ultraButtonOk");
           this.ultraButtonOk.BackgroundImage = null;
           this.ultraButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
           this.ultraButtonOk.Font = null;
           this.ultraButtonOk.Name = "ultraButtonOk";
           this.ultraButtonOk.Click += new System.EventHandler(this.ultraButtonSave_Click);
           // 
           // ultraButtonCancel
           // 
           this.ultraButtonCancel.AccessibleDescription = null;
           this.ultraButtonCancel.AccessibleName = null;
           resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
           this.ultraButtonCancel.BackgroundImage = null;
           this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
           this.ultraButtonCancel.Font = null;
           this.ultraButtonCancel.Name = "ultraButtonCancel";
           // 
           // flowLayoutPanel1
           // 
           this.flowLayoutPanel1.AccessibleDescription = null;
           this.flowLayoutPanel1.AccessibleName = null;
           resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
           this.flowLayoutPanel1.BackgroundImage = null;
           this.flowLayoutPanel1.Controls.Add(this.ultraButtonCancel);
           this.flowLayoutPanel1.Controls.Add(this.ultraButtonOk);
           this.flowLayoutPanel1.Font = null;
           this.flowLayoutPanel1.Name = "flowLayoutPanel1";
           // 
           // groupBoxParameters
           // 
           this.groupBoxParameters.AccessibleDescription = null;
           this.groupBoxParameters.AccessibleName = null;
           resources.ApplyResources(this.groupBoxParameters, "groupBoxParameters");
           this.groupBoxParameters.BackgroundImage = null;
           this.groupBoxParameters.Controls.Add(this.ultraGridParameters);
           this.groupBoxParameters.Font = null;
           this.groupBoxParameters.Name = "groupBoxParameters";
           this.groupBoxParameters.TabStop = false;
           // 
           // groupBoxCombo
           // 
           this.groupBoxCombo.AccessibleDescription = null;
           this.groupBoxCombo.AccessibleName = null;
           resources.ApplyResources(this.groupBoxCombo, "groupBoxCombo");
           this.groupBoxCombo.BackgroundImage = null;
           this.groupBoxCombo.Controls.Add(this.ultraComboElaboration);
           this.groupBoxCombo.Font = null;
           this.groupBoxCombo.Name = "groupBoxCombo";
           this.groupBoxCombo.TabStop = false;
           // 
           // ProcessLinkerForm
           // 
           this.AcceptButton = this.ultraButtonOk;
           this.AccessibleDescription = null;
           this.AccessibleName = null;
           resources.ApplyResources(this, "$this");
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           this.BackgroundImage = null;
           this.CancelButton = this.ultraButtonCancel;
           this.Controls.Add(this.groupBoxParameters);
           this.Controls.Add(this.groupBoxCombo);
           this.Controls.Add(this.flowLayoutPanel1);
           this.Controls.Add(this.labelColumnValue);
           this.Controls.Add(this.labelColumnDescription);
           this.Font = null;
           this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
           this.Icon = null;
           this.Name = "ProcessLinkerForm";
           ((System.ComponentModel.ISupportInitialize)(this.ultraComboElaboration)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.ultraGridParameters)).EndInit();
           this.flowLayoutPanel1.ResumeLayout(false);
           this.groupBoxParameters.ResumeLayout(false);
           this.groupBoxCombo.ResumeLayout(false);
           this.groupBoxCombo.PerformLayout();
           this.ResumeLayout(false);
           this.PerformLayout();

        }

        #endregion
    }
}
