/*
 * Adds a company-selection tab to the elaboration form: a grid bound to a DataTable with one row
 * per company in GlobalParam.Instance.CompanyInfoCollection and a tick column for choosing which
 * companies a run covers. OnLoad builds the table in a fixed order: the three base columns, then
 * the OnAddedFields hook, then one row per company with the OnAddCompany and OnAddedCompany hooks
 * around each, then CustomizeDataSource. It then binds the table, applies the grid layout and
 * ticks the current company. The table is null until OnLoad runs, so the index-based helpers only
 * work after load. A run is refused with a message while no company is ticked.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Menu;
using BelriVel.Framework.QueryBuilder;
using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.Environment;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.Messages;

namespace BelriVel.eFiscali.SharedObjects.UI
{
    public partial class CompaniesElaborationForm : ElaborationForm
    {
        #region CompaniesColumns enum
        /// <summary>
        /// Values 0, 1 and 2 match the order in which CreateFields adds the columns; elsewhere the
        /// same positions are used as raw indexes 0, 1 and 2.
        /// </summary>
        private enum CompaniesColumns
        {
            CompanySelection,
            CompanyCode,
            CompanyDescription
        }
        #endregion
        #region Private Variables
        /// <summary>
        /// Assigned only in CreateDataSource, and replaced by whatever CustomizeDataSource returns.
        /// </summary>
        private DataTable dtCompanies;
        #endregion
        #region Constructors
        public CompaniesElaborationForm()
        {
            InitializeComponent();
        }

        public CompaniesElaborationForm(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
        {
            InitializeComponent();
        }
        #endregion
        #region Protected Methods
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!this.DesignMode)
            {
                CreateGridCompanies();
                SetDefaultCompany();
            }
        }

        /// <summary>
        /// Matches the code column, not the description, against InfoSystemIstance.CompanyName.
        /// Only the first matching row is ticked; if no row matches, nothing is ticked.
        /// </summary>
        private void SetDefaultCompany()
        {
            for (int index = 0; index < dtCompanies.Rows.Count; index++)
            {
                if ((string)dtCompanies.Rows[index][1] == this.InfoSystemIstance.CompanyName)
                {
                    dtCompanies.Rows[index][0] = true;
                    break;
                }
            }
        }

        private void ControlsEnable(bool enable)
        {
            gbButtons.Enabled = enable;
        }

        protected virtual void CreateGridCompanies()
        {
            // Add and delete are switched off before binding, so the user can only change cells
            // that stay editable.
            gridCompanies.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            gridCompanies.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            CreateDataSource();
            gridCompanies.DataSource = dtCompanies;
            // Comes after the DataSource assignment because Bands[0].Columns is only populated
            // once the table is bound.
            SetGridLayout();
        }

        /// <summary>
        /// The index counts band 0 columns, which follow the DataTable column order.
        /// </summary>
        protected void SetColumnNotEditable(int columnIndex)
        {
            gridCompanies.DisplayLayout.Bands[0].Columns[columnIndex].CellActivation = Activation.NoEdit;
        }

        /// <summary>
        /// Leaves only the selection column editable. Overrides should call base to keep code and
        /// description read-only.
        /// </summary>
        protected virtual void SetGridLayout()
        {
            SetColumnNotEditable((int)(CompaniesColumns.CompanyCode));
            SetColumnNotEditable((int)(CompaniesColumns.CompanyDescription));
            SetColumnWidth((int)(CompaniesColumns.CompanyDescription), 300);
        }

        /// <summary>
        /// The returned table is the one the grid binds to. The helpers still expect column 0 to be
        /// bool and column 1 to be a string code.
        /// </summary>
        protected virtual DataTable CustomizeDataSource(DataTable dataTable)
        {
            return dataTable;
        }

        private void SetColumnWidth(int columnIndex, int width)
        {
            gridCompanies.DisplayLayout.Bands[0].Columns[columnIndex].Width = width;
        }


        private void CreateDataSource()
        {
            dtCompanies = new DataTable();
            CreateFields();
            FillDataSource();
            dtCompanies = this.CustomizeDataSource(dtCompanies);
        }

        private void FillDataSource()
        {
            IList<GlobalParam.CompanyInfo> companyInfoList = GlobalParam.Instance.CompanyInfoCollection;
            for (int i = 0; i < companyInfoList.Count; i++)
            {
                GlobalParam.CompanyInfo companyInfo = companyInfoList[i];
                AddCompany(companyInfo);
            }
        }

        private void CreateFields()
        {
            // With a default of false, every new row starts unticked, so the (bool) casts in
            // GetAllSelectedCompanies never meet DBNull.
            DataColumn c1 = new DataColumn("CompanySelection");
            c1.Caption = "Selezione";
            c1.DataType = typeof(bool);
            c1.DefaultValue = false;
            dtCompanies.Columns.Add(c1);
            c1 = new DataColumn("CompanyCode");
            c1.Caption = "Codice azienda";
            c1.DataType = typeof(string);
            dtCompanies.Columns.Add(c1);
            c1 = new DataColumn("CompanyDescription");
            c1.Caption = "Descrizione azienda";
            c1.DataType = typeof(string);
            dtCompanies.Columns.Add(c1);
            // Runs after the three base columns exist and before any row is added, so an AddColumn
            // call here returns 3, then 4, and so on.
            this.OnAddedFields();
        }

        protected virtual void OnAddedFields()
        {
        }

        private void AddCompany(GlobalParam.CompanyInfo companyInfo)
        {
            bool Cancel = false;
            OnAddCompanyEventArgs args = new OnAddCompanyEventArgs(companyInfo.Code);
            args.Cancel = Cancel;
            // An override can set Cancel to leave this company out of the table.
            OnAddCompany(args);
            if (!args.Cancel)
            {
                DataRow row = dtCompanies.NewRow();
                row[0] = false;
                row[1] = companyInfo.Code;
                row[2] = companyInfo.Description;
                dtCompanies.Rows.Add(row);
                // The index is that of the row just added. For example, if the first of three
                // companies is cancelled, the next two get row indexes 0 and 1, not 1 and 2.
                OnAddedCompanyEventArgs args1 = new OnAddedCompanyEventArgs(companyInfo.Code, dtCompanies.Rows.Count - 1);
                OnAddedCompany(args1);
            }
        }

        protected virtual void OnAddCompany(OnAddCompanyEventArgs args)
        {
        }

        protected virtual void OnAddedCompany(OnAddedCompanyEventArgs args)
        {
        }

        protected void SelectAllCompanies()
        {
            SetSelectionToAllCompanies(true);
        }

        protected void DeselectAllCompanies()
        {
            SetSelectionToAllCompanies(false);
        }

        private void SetSelectionToAllCompanies(bool selection)
        {
            for (int i = 0; i < dtCompanies.Rows.Count; i++)
            {
                dtCompanies.Rows[i][0] = selection;
            }
        }

        /// <summary>
        /// Runs the base hook first, then only ever sets Cancel to true, so a cancel set earlier is
        /// never cleared. Cancelling here stops btExecute_Click from starting the worker.
        /// </summary>
        protected override void OnRunElaboration(RunElaborationEventArgs e)
        {
            base.OnRunElaboration(e);
            if (CompaniesSelectedCount <= 0)
            {
                e.Cancel = true;
                ApplicationMessaging warning = new ApplicationMessaging(ApplicationMessages.CompaniesNotSelected);
                MessageView.Show(MessageView.Level.Info, warning.Message);
            }
        }

        protected string GetCompanyCode(int rowIndex)
        {
            return (string)dtCompanies.Rows[rowIndex][1];
        }

        protected ReadOnlyCollection<string> GetAllSelectedCompanies()
        {
            List<string> companiesList = new List<string>();
            for (int i = 0; i < dtCompanies.Rows.Count; i++)
            {
                // Rows come back in table order; the result is empty when nothing is ticked.
                if ((bool)dtCompanies.Rows[i][0] == true)
                {
                    companiesList.Add((string)dtCompanies.Rows[i][1]);
                }
            }
            return companiesList.AsReadOnly();
        }

        protected int CompaniesSelectedCount
        {
            get
            {
                // Rebuilds the whole list on each read, so a read costs a pass over every row.
                ReadOnlyCollection<string> companiesList = GetAllSelectedCompanies();
                return companiesList.Count;
            }
        }

        protected int CompaniesCount
        {
            get
            {
                return dtCompanies.Rows.Count;
            }
        }

        /// <summary>
        /// The column is given no name, so DataTable assigns a default one. Callers keep the
        /// returned index and pass it to AddColumnValue, for example from OnAddedCompany with its
        /// RowIndex.
        /// </summary>
        protected int AddColumn(Type valueType, string headerText)
        {
            DataColumn c1 = new DataColumn();
            c1.DataType = valueType;
            c1.Caption = headerText;
            dtCompanies.Columns.Add(c1);
            return dtCompanies.Columns.Count - 1;
        }

        protected virtual void AddColumnValue(int rowIndex, int columnIndex, object value)
        {
            dtCompanies.Rows[rowIndex][columnIndex] = value;
        }

        private void btDeselectAllCompanies_Click(object sender, EventArgs e)
        {
            DeselectAllCompanies();
        }

        private void btSelectAllCompanies_Click(object sender, EventArgs e)
        {
            SelectAllCompanies();
        }

        protected void SelectRow(int rowIndex)
        {
            dtCompanies.Rows[rowIndex][0] = true;
        }
        #endregion
        #region Protected Methods
        protected void RemoveTabParameters()
        {
            // Removes whichever page currently sits first in TabPages.
            tabParameters.TabPages.RemoveAt(0);
            // Mono's TabControl shows no page after the selected one is removed: select the remaining one again
            tabParameters.SelectedIndex = -1; tabParameters.SelectedIndex = 0;
        }
        #endregion
        #region Business Classes
        protected class ElaborationBaseParameters
        {
            #region Builder
            public ElaborationBaseParameters()
            {
            }
            #endregion
        }
        #endregion
    }
}
