/*
 * Extends the generic ASCII import form with an end date, a selection-type combo, a blacklist
 * checkbox and extra columns on the company and data-type grids, and adjusts which data types are
 * imported and from which dates. OnLoad builds the extra controls and columns, with their layout
 * and defaults depending on GlobalParam.Instance.CurrentYear. Grid event handlers keep each
 * data-type row's update flag, update date, "overwrite" cell and read-only colouring consistent
 * with one another and with the company row's re-import flag. The ImportAsciiForm overrides then
 * turn grid state into import parameters: PopulateCustomData stores an "UpdateFromDate" per data
 * type, which UpdateGridCustomData reads back; OnCreatingCompanyImportParams copies the dates into
 * each company's parameters; and OnStartImport validates dates and asks for confirmations.
 * companyBS and companyKey are created in OnLoad and then shared by every company-row handler, so
 * those handlers depend on OnLoad having run first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.ListControls;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Enums;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.DataImport.Configurations;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;


namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public class BLImportAsciiForm : ImportAsciiForm
    {
        /// <summary>
        /// Names of the columns that OnLoad adds to the company grid and the data-type grid. The
        /// handlers below look cells up by these names, so a rename must be made here and nowhere
        /// else.
        /// </summary>
        private const string BLLastImportDateColumnName = "BLLastImportDate";
        private const string C3OldDataImportColumnName = "C3OldDataImport";
        private const string C3UpdateFlagColumnName = "C3UpdateFlag";
        private const string C3UpdateDateColumnName = "C3UpdateDate";
        private const string C3ReImportVATRowsColumnName = "C3ReImportVATRows";
        private const string VATLastImportDateColumnName = "VATLastImportDate";
        private const string VATDataLastImportDateColumnName = "VATDataLastImportDate";

        /// <summary>
        /// Created in OnLoad and stays null until then. Supplies the default and last import dates
        /// for each company row.
        /// </summary>
        private CompanyBS companyBS;
        /// <summary>
        /// One shared key that is reused for every lookup. CompanyGridRowSettings overwrites its
        /// VATYear and CompanyCode for each row it processes, and
        /// dgwImportCompanies_CellValueChanged passes it in as it was last left.
        /// </summary>
        private CompanyKey companyKey;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its Checked state is copied into CustSupplInBlacklist for each company. OnLoad ticks it,
        /// and from 2017 it is also hidden, so from 2017 the user cannot change that true value.
        /// </summary>
        protected System.Windows.Forms.CheckBox checkCliForInBlacklist;
        /// <summary>
        /// One end date that is shared by all companies. It becomes DateTo, VATDateTo and
        /// VATDataDateTo in OnCreatingCompanyImportParams, and OnStartImport requires a value here.
        /// </summary>
        private AlrilixDateTimeEdit alrilixDTEndDate;
        private AlrilixLabel lblaccountingDateTo;
        /// <summary>
        /// Its Value is cast to ElectronicSupplySelectionType in both CreateDocumentsParams and
        /// AssignImportDataTypeValue. The selected type decides which data types remain selected
        /// for import.
        /// </summary>
        private AlrilixComboBox alrilixComboBoxSelType;
        private AlrilixLabel alrilixLabelSelType;

        
        #region Constructors

        /// <summary>
        /// Parameterless constructor. It sets ApplModule only after InitializeComponent has built
        /// the controls.
        /// </summary>
        public BLImportAsciiForm()
        {
            InitializeComponent();
            this.ApplModule = eFiscali.SharedObjects.Enumerations.ApplicationModules.BusinessesLibrary;
        }

        /// <summary>
        /// Runtime constructor. It hands the connection and system info to the base form, and
        /// ExistsImportedRow and the business-object factory later use them.
        /// </summary>
        public BLImportAsciiForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            InitializeComponent();
            this.ApplModule = eFiscali.SharedObjects.Enumerations.ApplicationModules.BusinessesLibrary;
        }
        #endregion

        /// <summary>
        /// Returns the last day of the calendar quarter before the one that contains date. The
        /// quarter index (Month - 1) / 3 is 0 to 3 for months 1 to 12, so the default branch is
        /// never reached for a valid DateTime. Example: 2018-05-14 gives (5-1)/3 = 1, which returns
        /// 2018-03-31. Any date in January to March returns 31 December of the previous year.
        /// </summary>
        private DateTime LastDayOfLastQuarter(DateTime date)
        {
            int quarter = (date.Month - 1) / 3; // calculates the quarter number base 0

            switch (quarter)
            {
                case 0:
                    return new DateTime(date.Year - 1, 12, 31);
                case 1:
                    return new DateTime(date.Year, 3, 31);
                case 2:
                    return new DateTime(date.Year, 6, 30);
                case 3:
                    return new DateTime(date.Year, 9, 30);
                default:
                    return date;
            }
        }

        /// <summary>
        /// Default end date for the import. For working years before 2017, beginDate is capped at
        /// 31 December of the working year. Example: working year 2016 and today 2017-02-10 gives
        /// 2016-12-31. From 2017 the result is the last day of the previous quarter, whatever the
        /// working year.
        /// </summary>
        private DateTime GetDTEndDate(DateTime beginDate)
        {
            DateTime _dtEndDate;

            if (GlobalParam.Instance.CurrentYear < 2017)
            {
                _dtEndDate = beginDate;

                if (_dtEndDate > new AlrilixDate((short)GlobalParam.Instance.CurrentYear, 12, 31))
                {
                    _dtEndDate = new DateTime(GlobalParam.Instance.CurrentYear, 12, 31);
                }
            }
            else
	        {
                _dtEndDate = LastDayOfLastQuarter(beginDate);
	        }

            return _dtEndDate;
        }

        #region Event Handlers
        /// <summary>
        /// All setup is skipped in the designer, and it runs only while the base form reports
        /// Loading.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (!this.DesignMode)
            {
                if (Loading)
                {
                    // The combo lists the values of ElectronicSupplySelectionType, with their
                    // descriptions in the working culture. SelectedIndex below therefore picks a
                    // position in that enum list.
                    EnumManager enm = null;
                    enm = new EnumManager(typeof(ElectronicSupplySelectionType),
                        InfoSystemInstance.WorkingCulture);
                    alrilixComboBoxSelType.DataSource = enm;
                    alrilixComboBoxSelType.DisplayMember = "Description";
                    alrilixComboBoxSelType.ValueMember = "Value";

                    // The default end date is derived from today's date, not from the working
                    // year.
                    DateTime _dtEndDate = GetDTEndDate(DateTime.Today);

                    this.alrilixDTEndDate.Value = _dtEndDate;

                    // Before 2017 the selection type is fixed at the first entry and cannot be
                    // changed by the user.
                    if (GlobalParam.Instance.CurrentYear < 2017)
                    {
                        alrilixComboBoxSelType.SelectedIndex = 0;
                        alrilixComboBoxSelType.Enabled = false;
                    }
                    else
                    {
                        // From 2017 the default entry follows the end date's month. Example: today
                        // 2018-10-05 gives an end date of 2018-09-30 and index 1. Today 2018-02-10
                        // gives 2017-12-31, whose month is 12, so index 3 is used.
                        if (_dtEndDate.Month == 3 || _dtEndDate.Month == 9)
                            alrilixComboBoxSelType.SelectedIndex = 1;
                        else
                            alrilixComboBoxSelType.SelectedIndex = 3;
                    }

                    // companyBS must exist before any company row is handled, because
                    // OnCompanyGridRowAdded and the company-grid handler call it.
                    companyBS = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(eFiscali.SupplyVATOperations.BS.CompanyBS).FullName, this.ConnectionIstance, this.InfoSystemInstance);
                    companyKey = new CompanyKey();

                    // The set and order of the date columns depend on the working year.
                    // VATDataLastImportDate exists only from 2017, and the handlers check the same
                    // year before they touch that column.
                    if (GlobalParam.Instance.CurrentYear < 2017)
                    {
                        this.AddCompanyGridDateColumn(BLLastImportDateColumnName, "Da data Righe IVA", true);
                        this.AddCompanyGridDateColumn(VATLastImportDateColumnName, "Da data Liquidazione", true);

                    }
                    else
                    {
                        this.AddCompanyGridDateColumn(VATDataLastImportDateColumnName, "Da data Dati fatture", true);
                        this.AddCompanyGridDateColumn(VATLastImportDateColumnName, "Da data Liquidazione", true);
                        this.AddCompanyGridDateColumn(BLLastImportDateColumnName, "Da data Righe IVA", true);

                        lblaccountingDateTo.Text = "Data finale import Liquidazioni/Dati fatture";
                    }

                    this.checkCliForInBlacklist.Checked = true;
                    // The handler is attached only after the date columns exist, because it writes
                    // to them by name.
                    dgwImportCompanies.CellValueChanged += new DataGridViewCellEventHandler(dgwImportCompanies_CellValueChanged);

                    // AddCompanyGridBolleanColumn returns the new column's index, which is used to
                    // set visibility. The half-year column is shown only when the working year is
                    // 2010.
                    int columnIndex = AddCompanyGridBolleanColumn(C3OldDataImportColumnName, "Importa 1° semestre", GlobalParam.Instance.CurrentYear != 2010);
                    dgwImportCompanies.Columns[columnIndex].Visible = GlobalParam.Instance.CurrentYear == 2010;

                    // The re-import column is shown for working years from 2010. Its third
                    // argument is true only before 2011.
                    columnIndex = AddCompanyGridBolleanColumn(C3ReImportVATRowsColumnName, "Reimporta Com. 3000", GlobalParam.Instance.CurrentYear < 2011);
                    dgwImportCompanies.Columns[columnIndex].Visible = GlobalParam.Instance.CurrentYear >= 2010;

                    
                    // Adds the update flag and update date to every data-type row. The handlers
                    // and overrides below keep these two cells, the "overwrite" cell and the row's
                    // selection consistent.
                    this.AddTypeGridBolleanColumn(C3UpdateFlagColumnName, "Aggiorna", true);
                    this.AddTypeGridDateColumn(C3UpdateDateColumnName, "Da data", true);

                    // DataError and CellValidating together police the update-date column.
                    // CellValueChanged keeps the flag, the date and "overwrite" in step.
                    this.dgwImportType.DataError += new DataGridViewDataErrorEventHandler(dgwImportType_DataError);
                    this.dgwImportType.CellValueChanged += new DataGridViewCellEventHandler(dgwImportType_CellValueChanged);
                    this.dgwImportType.CellValidating += new DataGridViewCellValidatingEventHandler(dgwImportType_CellValidating);

                    // The checkbox is still ticked from above, so from 2017 the blacklist option
                    // stays on while hidden.
                    if (GlobalParam.Instance.CurrentYear >= 2017)
                    {
                        this.checkCliForInBlacklist.Visible = false;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Starts from the base class's parameter list. From 2017 it only ever deselects data types
        /// that do not belong to the chosen selection type, and it never selects one. Before 2017
        /// the base list is returned unchanged, in a new List.
        /// </summary>
        protected override ICollection<DataTypeParams> CreateDocumentsParams(ICollection<DocumentDefinition> documentsDefintions)
        {
            List<DataTypeParams> _documentsParams = new List<DataTypeParams>(base.CreateDocumentsParams(documentsDefintions));

            if (GlobalParam.Instance.CurrentYear >= 2017)
            {
                foreach (DataTypeParams _dataTypeParams in _documentsParams)
                {
                    // T1 deselects everything. T2 keeps only GRUPPO, AZIENDE and LIQIVA. T3 keeps
                    // the group, company and master-data types plus REGIVA and SEDI. TA keeps the
                    // T3 set plus LIQIVA. Any other value changes nothing.
                    switch ((ElectronicSupplySelectionType)alrilixComboBoxSelType.Value)
                    {
                        case ElectronicSupplySelectionType.T1:
                            _dataTypeParams.IsSelectedForImport = false;
                            break;
                        case ElectronicSupplySelectionType.T2:
                            if (_dataTypeParams.Name != "GRUPPO" &&
                                _dataTypeParams.Name != "AZIENDE" &&
                                _dataTypeParams.Name != "LIQIVA")
                            {
                                _dataTypeParams.IsSelectedForImport = false;
                            }
                            break;
                        case ElectronicSupplySelectionType.T3:
                            if (_dataTypeParams.Name != "GRUPPO" &&
                                _dataTypeParams.Name != "AZIENDE" &&
                                _dataTypeParams.Name != "CODIVA" && 
                                _dataTypeParams.Name != "CAUCON" && 
                                _dataTypeParams.Name != "CLIFOR" &&
                                _dataTypeParams.Name != "REGISTRI" &&
                                _dataTypeParams.Name != "CLIENTI" &&
                                _dataTypeParams.Name != "FORNITORI" &&
                                _dataTypeParams.Name != "REGIVA" &&
                                _dataTypeParams.Name != "SEDI")
                            {
                                _dataTypeParams.IsSelectedForImport = false;
                            }
                            break;
                        case ElectronicSupplySelectionType.TA:
                            if (_dataTypeParams.Name != "GRUPPO" &&
                                _dataTypeParams.Name != "AZIENDE" &&
                                _dataTypeParams.Name != "CODIVA" &&
                                _dataTypeParams.Name != "CAUCON" &&
                                _dataTypeParams.Name != "CLIFOR" &&
                                _dataTypeParams.Name != "REGISTRI" &&
                                _dataTypeParams.Name != "CLIENTI" &&
                                _dataTypeParams.Name != "FORNITORI" &&
                                _dataTypeParams.Name != "REGIVA" &&
                                _dataTypeParams.Name != "LIQIVA" &&
                                _dataTypeParams.Name != "SEDI")
                            {
                                _dataTypeParams.IsSelectedForImport = false;
                            }
                            break;
                        default:
                            break;
                    }

                    // Among the types still selected, the six master-data types are forced to
                    // Update = true. Example: with TA, CLIFOR stays selected and gets Update true,
                    // while LIQIVA stays selected with Update left as the base set it.
                    if (_dataTypeParams.IsSelectedForImport)
                    {
                        if (_dataTypeParams.Name == "CODIVA" || 
                            _dataTypeParams.Name == "CAUCON" || 
                            _dataTypeParams.Name == "CLIFOR" ||
                            _dataTypeParams.Name == "CLIENTI" ||
                            _dataTypeParams.Name == "FORNITORI" ||
                            _dataTypeParams.Name == "REGISTRI")
                        {
                            _dataTypeParams.Update = true;
                        }
                    }
                }
            }

            return _documentsParams;
        }

        /// <summary>
        /// Applies the same selection rules as CreateDocumentsParams to the check cells in column 0
        /// of the data-type grid. Each row is first set to true, then cleared if the selected type
        /// excludes it, so the grid always reflects only the current combo value. This runs
        /// regardless of working year.
        /// </summary>
        private void AssignImportDataTypeValue()
        {
            int i = -1;

            foreach (DataGridViewRow _row in dgwImportType.Rows)
            {
                // i tracks the row's position so that ApplyTypeToImport can receive the same index
                // the base grid uses.
                i++;
                // Column 1 holds the data-type name. A row with a null value there would throw at
                // ToString.
                string _documentTypeName = _row.Cells[1].Value.ToString();
                _row.Cells[0].Value = true;

                switch ((ElectronicSupplySelectionType)alrilixComboBoxSelType.Value)
                {
                    case ElectronicSupplySelectionType.T1:
                        _row.Cells[0].Value = false;
                        break;
                    case ElectronicSupplySelectionType.T2:
                        if (_documentTypeName != "GRUPPO" &&
                            _documentTypeName != "AZIENDE" &&
                            _documentTypeName != "LIQIVA")
                        {
                            _row.Cells[0].Value = false;
                        }
                        break;
                    case ElectronicSupplySelectionType.T3:
                        if (_documentTypeName != "GRUPPO" &&
                            _documentTypeName != "AZIENDE" &&
                            _documentTypeName != "CODIVA" &&
                            _documentTypeName != "CAUCON" &&
                            _documentTypeName != "CLIFOR" &&
                            _documentTypeName != "CLIENTI" &&
                            _documentTypeName != "FORNITORI" &&
                            _documentTypeName != "REGISTRI" &&
                            _documentTypeName != "REGIVA" && 
                            _documentTypeName != "SEDI")
                        {
                            _row.Cells[0].Value = false;
                        }
                        break;
                    case ElectronicSupplySelectionType.TA:
                        if (_documentTypeName != "GRUPPO" &&
                            _documentTypeName != "AZIENDE" &&
                            _documentTypeName != "CODIVA" &&
                            _documentTypeName != "CAUCON" &&
                            _documentTypeName != "CLIFOR" &&
                            _documentTypeName != "CLIENTI" &&
                            _documentTypeName != "FORNITORI" &&
                            _documentTypeName != "REGISTRI" &&
                            _documentTypeName != "REGIVA" &&
                            _documentTypeName != "LIQIVA" && 
                            _documentTypeName != "SEDI")
                        {
                            _row.Cells[0].Value = false;
                        }
                        break;
                    default:
                        break;
                }

                // The new selection is pushed to the base class's per-company state only for the
                // current company row, keyed by its source company. With no current row, only the
                // grid changes.
                if (dgwImportCompanies.CurrentRow != null)
                {
                    base.ApplyTypeToImport((string)dgwImportCompanies.CurrentRow.Cells["SourceCompany"].Value, i);
                }
            }
        }

        /// <summary>
        /// Re-applies the selection-type rules each time the base class rebuilds the data-type
        /// grid, so rows never keep the base class's default check state.
        /// </summary>
        protected override void CreateGridDocuments()
        {
            base.CreateGridDocuments();
            AssignImportDataTypeValue();
        }

        /// <summary>
        /// Fills one data type's parameters from its grid row. From 2017 the six master-data types
        /// cannot carry an update date, and for every type param.Update mirrors the update-flag
        /// cell. Before 2017 all types may carry a date and Update is always false. A date is
        /// stored when the flag is ticked, or for LIQIVA when column 3 is ticked. Otherwise
        /// "UpdateFromDate" is null.
        /// </summary>
        protected override void PopulateCustomData(CompanyImportParams companyParams, DataTypeParams param, DataGridViewRow row)
        {
            bool _allowToSetUpdateFlag;

            if (GlobalParam.Instance.CurrentYear >= 2017)
            {
                _allowToSetUpdateFlag = !row.Cells["typeName"].Value.Equals("CODIVA") &&
                                        !row.Cells["typeName"].Value.Equals("CAUCON") &&
                                        !row.Cells["typeName"].Value.Equals("CLIFOR") &&
                                        !row.Cells["typeName"].Value.Equals("CLIENTI") &&
                                        !row.Cells["typeName"].Value.Equals("FORNITORI") &&
                                        !row.Cells["typeName"].Value.Equals("REGISTRI");

                param.Update = row.Cells[C3UpdateFlagColumnName].Value != null && row.Cells[C3UpdateFlagColumnName].Value.Equals(true);
            }
            else
            {
                _allowToSetUpdateFlag = true;
                param.Update = false;
            }

            if (_allowToSetUpdateFlag && ((row.Cells[C3UpdateFlagColumnName].Value != null && row.Cells[C3UpdateFlagColumnName].Value.Equals(true)) || 
                (row.Cells[1].Value.Equals("LIQIVA") && row.Cells[3].Value != null && row.Cells[3].Value.Equals(true))))
            {
                // The date is taken from the update-date cell, even in the LIQIVA case where the
                // flag itself is not ticked.
                AlrilixDate _updateFromDate = new AlrilixDate(row.Cells[C3UpdateDateColumnName].Value);

                // For non-LIQIVA types, a start date in January to June 2010 is moved to
                // 2010-07-01 when the company has no imported rows in that half-year. Example:
                // 2010-03-01 with no such rows becomes 2010-07-01. If imported rows exist,
                // 2010-03-01 is kept.
                if (!row.Cells[1].Value.Equals("LIQIVA") && _updateFromDate.Year == 2010 && _updateFromDate.Month < 7 &&
                    !ExistsImportedRow(companyParams.CompanyCode, new AlrilixDate(2010, 1, 1), new AlrilixDate(2010, 6, 30)))
                {
                    _updateFromDate = new AlrilixDate(2010, 7, 1);
                }

                param.CustomData["UpdateFromDate"] = _updateFromDate;
            }
            else
                param.CustomData["UpdateFromDate"] = null;
        }

        /// <summary>
        /// Reverses PopulateCustomData. It restores the update flag and date from the stored
        /// "UpdateFromDate" of the company at rowIndex in the company grid, then reapplies the lock
        /// rules. A non-null date on a LIQIVA row leaves the flag and date cells as they were.
        /// </summary>
        protected override void UpdateGridCustomData(int rowIndex, DataGridViewRow row, DataTypeParams dataTypeParams)
        {
            AlrilixDate updateFromDate = new AlrilixDate(dataTypeParams.CustomData["UpdateFromDate"]);

            if (!updateFromDate.IsNull)
            {
                if (!row.Cells[1].Value.Equals("LIQIVA"))
                {
                    row.Cells[C3UpdateFlagColumnName].Value = true;
                    row.Cells[C3UpdateDateColumnName].Value = updateFromDate;
                }
            }
            else
            {
                row.Cells[C3UpdateFlagColumnName].Value = false;
                row.Cells[C3UpdateDateColumnName].Value = null;
            }

            // When the company at rowIndex has re-import ticked, every data-type row gets an
            // unticked, locked, grey update flag. In both branches of the nested check, the date
            // cell ends up as AlrilixDate.Null.
            if ((bool)dgwImportCompanies.Rows[rowIndex].Cells[C3ReImportVATRowsColumnName].Value)
            {
                row.Cells[C3UpdateFlagColumnName].Value = false;
                row.Cells[C3UpdateFlagColumnName].ReadOnly = true;
                row.Cells[C3UpdateFlagColumnName].Style.BackColor = System.Drawing.Color.LightGray;

                if (row.Cells[1].Value.Equals("LIQIVA") && !(bool)row.Cells["overwrite"].Value)
                {
                    row.Cells[C3UpdateDateColumnName].Value = AlrilixDate.Null;
                }
                else
                {
                    row.Cells[C3UpdateDateColumnName].Value = AlrilixDate.Null;
                }
            }
            else
            {
                // Without re-import, REGIVA's flag is locked from 2017 and editable before 2017.
                // All other rows go through UpdateTypeGridRowData.
                if (row.Cells[1].Value.Equals("REGIVA"))
                {
                    if (GlobalParam.Instance.CurrentYear >= 2017)
                    {
                        row.Cells[C3UpdateFlagColumnName].ReadOnly = true;
                        row.Cells[C3UpdateFlagColumnName].Style.BackColor = System.Drawing.Color.LightGray;
                    }
                    else
                    {
                        row.Cells[C3UpdateFlagColumnName].ReadOnly = false;
                        row.Cells[C3UpdateFlagColumnName].Style.BackColor = System.Drawing.Color.White;
                    }
                }
                else
                {
                    UpdateTypeGridRowData(row);
                }
            }
        }

        /// <summary>
        /// Keeps a data-type row consistent after one of its cells changes. From 2017 the six
        /// master-data types are not allowed an update date. For those rows, unticking column 0
        /// clears "overwrite" and the flag, ticking column 3 clears the flag, and ticking column 5
        /// clears "overwrite". Values set here raise this same event again for the column they
        /// touch.
        /// </summary>
        private void dgwImportType_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            bool _allowToSetUpdateFlag;

            if (GlobalParam.Instance.CurrentYear >= 2017)
            {
                _allowToSetUpdateFlag = !dgwImportType.Rows[e.RowIndex].Cells["typeName"].Value.Equals("CODIVA") &&
                                        !dgwImportType.Rows[e.RowIndex].Cells["typeName"].Value.Equals("CAUCON") &&
                                        !dgwImportType.Rows[e.RowIndex].Cells["typeName"].Value.Equals("CLIFOR") &&
                                        !dgwImportType.Rows[e.RowIndex].Cells["typeName"].Value.Equals("CLIENTI") &&
                                        !dgwImportType.Rows[e.RowIndex].Cells["typeName"].Value.Equals("FORNITORI") &&
                                        !dgwImportType.Rows[e.RowIndex].Cells["typeName"].Value.Equals("REGISTRI");
            }
            else
            {
                _allowToSetUpdateFlag = true;
            }

            if (!_allowToSetUpdateFlag)
            {
                if (e.ColumnIndex == 0 && dgwImportType.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.Equals(false))
                {
                    dgwImportType.Rows[e.RowIndex].Cells["overwrite"].Value = false;
                    dgwImportType.Rows[e.RowIndex].Cells[C3UpdateFlagColumnName].Value = false;
                }

                if (e.ColumnIndex == 3 && dgwImportType.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.Equals(true))
                {
                    dgwImportType.Rows[e.RowIndex].Cells[C3UpdateFlagColumnName].Value = false;
                }

                if (e.ColumnIndex == 5 && dgwImportType.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.Equals(true))
                {
                    dgwImportType.Rows[e.RowIndex].Cells["overwrite"].Value = false;
                }
            }

            // Ticking the flag on an allowed row enables the date and defaults it to 1 January of
            // the working year. Example: working year 2018 gives 2018-01-01. Unticking the flag,
            // or ticking it on a row that is not allowed, clears the date and locks it grey.
            if (dgwImportType.Columns[e.ColumnIndex].Name.Equals(BLImportAsciiForm.C3UpdateFlagColumnName))
            {
                if (dgwImportType.Rows[e.RowIndex].Cells[BLImportAsciiForm.C3UpdateFlagColumnName].Value.Equals(true) && _allowToSetUpdateFlag != false)
                {
                    dgwImportType.Rows[e.RowIndex].Cells[BLImportAsciiForm.C3UpdateDateColumnName].Value = new AlrilixDate((short)GlobalParam.Instance.CurrentYear, 1, 1);
                    dgwImportType.Rows[e.RowIndex].Cells[BLImportAsciiForm.C3UpdateDateColumnName].ReadOnly = false;
                    dgwImportType.Rows[e.RowIndex].Cells[BLImportAsciiForm.C3UpdateDateColumnName].Style.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    dgwImportType.Rows[e.RowIndex].Cells[BLImportAsciiForm.C3UpdateDateColumnName].Value = null;
                    dgwImportType.Rows[e.RowIndex].Cells[BLImportAsciiForm.C3UpdateDateColumnName].ReadOnly = true;
                    dgwImportType.Rows[e.RowIndex].Cells[BLImportAsciiForm.C3UpdateDateColumnName].Style.BackColor = System.Drawing.Color.LightGray;
                }
            }

            // On the LIQIVA row, "overwrite" controls the update date the same way the flag does.
            // This matches PopulateCustomData, which stores a LIQIVA date when column 3 is ticked.
            if (dgwImportType.Columns[e.ColumnIndex].Name.Equals("overwrite") && dgwImportType.Rows[e.RowIndex].Cells["typeName"].Value.Equals("LIQIVA"))
            {
                if (dgwImportType.Rows[e.RowIndex].Cells["overwrite"].Value.Equals(true))
                {
                    dgwImportType.Rows[e.RowIndex].Cells[BLImportAsciiForm.C3UpdateDateColumnName].Value = new AlrilixDate((short)GlobalParam.Instance.CurrentYear, 1, 1);
                    dgwImportType.Rows[e.RowIndex].Cells[BLImportAsciiForm.C3UpdateDateColumnName].ReadOnly = false;
                    dgwImportType.Rows[e.RowIndex].Cells[BLImportAsciiForm.C3UpdateDateColumnName].Style.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    dgwImportType.Rows[e.RowIndex].Cells[BLImportAsciiForm.C3UpdateDateColumnName].Value = null;
                    dgwImportType.Rows[e.RowIndex].Cells[BLImportAsciiForm.C3UpdateDateColumnName].ReadOnly = true;
                    dgwImportType.Rows[e.RowIndex].Cells[BLImportAsciiForm.C3UpdateDateColumnName].Style.BackColor = System.Drawing.Color.LightGray;
                }
            }
        }

        /// <summary>
        /// Rejects an update date outside the working year and keeps the cell in edit mode.
        /// Concatenating with string.Empty turns a null formatted value into "", which fails to
        /// parse and passes through here. Text that cannot be parsed is left to
        /// dgwImportType_DataError.
        /// </summary>
        private void dgwImportType_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (dgwImportType.Columns[e.ColumnIndex].Name.Equals(BLImportAsciiForm.C3UpdateDateColumnName))
            {
                DateTime _dateGlobalParam;

                // Example: with working year 2018, typing 31/12/2017 parses, fails the year check
                // and is cancelled with an error. 15/03/2018 is accepted.
                if (DateTime.TryParse(string.Empty + e.FormattedValue, out _dateGlobalParam))
                {
                    if (_dateGlobalParam.Year != GlobalParam.Instance.CurrentYear)
                    {
                        e.Cancel = true;
                        ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.OK, MessageBoxIcon.Error, "La data deve appartenere all'anno di lavoro!");
                    }
                }
            }
        }

        /// <summary>
        /// Shows a fixed invalid-date message for the update-date column. Any other column shows
        /// the exception's own message.
        /// </summary>
        private void dgwImportType_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (dgwImportType.Columns[e.ColumnIndex].Name.Equals(BLImportAsciiForm.C3UpdateDateColumnName))
            {
                ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.OK, MessageBoxIcon.Error, "Data non valida!");
            }
            else
            {
                ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.OK, MessageBoxIcon.Error, e.Exception.Message);
            }
        }

        /// <summary>
        /// Resets the row's update flag to unticked, locked and grey. From 2017 it re-enables the
        /// flag, ticked, for a selected master-data row without "overwrite". Example: CLIFOR
        /// selected with overwrite off in 2018 ends ticked and editable, while with overwrite on it
        /// stays unticked and locked. Because such rows are not allowed a date, the change handler
        /// then leaves their date cleared.
        /// </summary>
        private void UpdateTypeGridRowData(DataGridViewRow row)
        {
            row.Cells[BLImportAsciiForm.C3UpdateFlagColumnName].Value = false;
            row.Cells[BLImportAsciiForm.C3UpdateFlagColumnName].ReadOnly = true;
            row.Cells[BLImportAsciiForm.C3UpdateFlagColumnName].Style.BackColor = System.Drawing.Color.LightGray;

            if (GlobalParam.Instance.CurrentYear >= 2017 &&
                row.Cells[0].Value.Equals(true) &&
                row.Cells["overwrite"].Value.Equals(false))
            {
                if (row.Cells["typeName"].Value.Equals("CODIVA") ||
                    row.Cells["typeName"].Value.Equals("CAUCON") ||
                    row.Cells["typeName"].Value.Equals("CLIFOR") ||
                    row.Cells["typeName"].Value.Equals("CLIENTI") ||
                    row.Cells["typeName"].Value.Equals("FORNITORI") ||
                    row.Cells["typeName"].Value.Equals("REGISTRI"))
                {
                    row.Cells[BLImportAsciiForm.C3UpdateFlagColumnName].Value = true;
                    row.Cells[BLImportAsciiForm.C3UpdateFlagColumnName].ReadOnly = false;
                    row.Cells[BLImportAsciiForm.C3UpdateFlagColumnName].Style.BackColor = System.Drawing.Color.White;
                }
            }

            // A LIQIVA row without "overwrite" never keeps an update date.
            if (row.Cells[1].Value.Equals("LIQIVA") && row.Cells["overwrite"].Value.Equals(false))
            {
                row.Cells[BLImportAsciiForm.C3UpdateDateColumnName].Value = AlrilixDate.Null;
            }
        }

        /// <summary>
        /// Applies the lock rules to each data-type row as it is added: REGIVA depends only on the
        /// year, and every other type goes through UpdateTypeGridRowData.
        /// </summary>
        protected override void OnTypeGridRowAdded(DataGridViewRow row)
        {
            base.OnTypeGridRowAdded(row);

            if (row.Cells[1].Value.Equals("REGIVA"))
            {
                if (GlobalParam.Instance.CurrentYear >= 2017)
                {
                    row.Cells[BLImportAsciiForm.C3UpdateFlagColumnName].ReadOnly = true;
                    row.Cells[BLImportAsciiForm.C3UpdateFlagColumnName].Style.BackColor = System.Drawing.Color.LightGray;
                }
                else
                {
                    row.Cells[BLImportAsciiForm.C3UpdateFlagColumnName].ReadOnly = false;
                    row.Cells[BLImportAsciiForm.C3UpdateFlagColumnName].Style.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {
                UpdateTypeGridRowData(row);
            }
        }

        /// <summary>
        /// Same rules as UpdateTypeGridRowData, applied to the data-type row at index i. The
        /// company-grid handler uses it when looping over rows by position.
        /// </summary>
        private void UpdateImportTypeGridRowData(int i)
        {
            dgwImportType.Rows[i].Cells[BLImportAsciiForm.C3UpdateFlagColumnName].Value = false;
            dgwImportType.Rows[i].Cells[BLImportAsciiForm.C3UpdateFlagColumnName].ReadOnly = true;
            dgwImportType.Rows[i].Cells[BLImportAsciiForm.C3UpdateFlagColumnName].Style.BackColor = System.Drawing.Color.LightGray;

            if (GlobalParam.Instance.CurrentYear >= 2017 &&
                dgwImportType.Rows[i].Cells[0].Value.Equals(true) &&
                dgwImportType.Rows[i].Cells["overwrite"].Value.Equals(false))
            {
                if (dgwImportType.Rows[i].Cells["typeName"].Value.Equals("CODIVA") ||
                    dgwImportType.Rows[i].Cells["typeName"].Value.Equals("CAUCON") ||
                    dgwImportType.Rows[i].Cells["typeName"].Value.Equals("CLIFOR") ||
                    dgwImportType.Rows[i].Cells["typeName"].Value.Equals("CLIENTI") ||
                    dgwImportType.Rows[i].Cells["typeName"].Value.Equals("FORNITORI") ||
                    dgwImportType.Rows[i].Cells["typeName"].Value.Equals("REGISTRI"))
                {
                    dgwImportType.Rows[i].Cells[BLImportAsciiForm.C3UpdateFlagColumnName].Value = true;
                    dgwImportType.Rows[i].Cells[BLImportAsciiForm.C3UpdateFlagColumnName].ReadOnly = false;
                    dgwImportType.Rows[i].Cells[BLImportAsciiForm.C3UpdateFlagColumnName].Style.BackColor = System.Drawing.Color.White;
                }
            }

            // The "overwrite" cell is cast to bool here, so a null value in that cell would throw.
            if (dgwImportType.Rows[i].Cells[1].Value.Equals("LIQIVA") && !(bool)dgwImportType.Rows[i].Cells["overwrite"].Value)
            {
                dgwImportType.Rows[i].Cells[BLImportAsciiForm.C3UpdateDateColumnName].Value = AlrilixDate.Null;
            }
        }

        /// <summary>
        /// Reacts to company-grid edits. Changing the destination company resets the row's import
        /// dates and re-derives its two flags. Changing the re-import flag reapplies the data-type
        /// lock rules across the whole type grid.
        /// </summary>
        private void dgwImportCompanies_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgwImportCompanies.Columns[e.ColumnIndex].Name.Equals("DestinationCompany"))
            {
                // When the destination differs from the source, all start dates are reset from
                // GetStartImportDateFrom with a null date. The call uses the shared companyKey,
                // not the new destination.
                if (!object.Equals(dgwImportCompanies.Rows[e.RowIndex].Cells["SourceCompany"].Value, dgwImportCompanies.Rows[e.RowIndex].Cells["DestinationCompany"].Value))
                {
                    AlrilixDate _wholeImport = AlrilixDate.Null;

                    dgwImportCompanies.Rows[e.RowIndex].Cells[BLImportAsciiForm.BLLastImportDateColumnName].Value = companyBS.GetStartImportDateFrom(companyKey, _wholeImport);
                    dgwImportCompanies.Rows[e.RowIndex].Cells[BLImportAsciiForm.VATLastImportDateColumnName].Value = companyBS.GetStartImportDateFrom(companyKey, _wholeImport);

                    if (GlobalParam.Instance.CurrentYear >= 2017)
                    {
                        dgwImportCompanies.Rows[e.RowIndex].Cells[BLImportAsciiForm.VATDataLastImportDateColumnName].Value = companyBS.GetStartImportDateFrom(companyKey, _wholeImport);
                    }
                }

                // A fresh key for the destination company and working year decides whether that
                // company has been imported before.
                CompanyKey _cKey = new CompanyKey();
                _cKey.VATYear = GlobalParam.Instance.CurrentYear;
                _cKey.CompanyCode = (string)dgwImportCompanies.Rows[e.RowIndex].Cells["DestinationCompany"].Value;

                dgwImportCompanies.Rows[e.RowIndex].Cells[BLImportAsciiForm.C3OldDataImportColumnName].Value = false;
                dgwImportCompanies.Rows[e.RowIndex].Cells[BLImportAsciiForm.C3ReImportVATRowsColumnName].Value = false;

                // With no previous import, both flags stay unticked and locked. Otherwise, in 2010
                // the half-year flag is unlocked and ticked, and from 2011 re-import is unlocked
                // and ticked. Ticking re-import raises this handler again for that column.
                if (companyBS.GetLastImportDate(_cKey).IsNull)
                {
                    dgwImportCompanies.Rows[e.RowIndex].Cells[BLImportAsciiForm.C3OldDataImportColumnName].ReadOnly = true;
                    dgwImportCompanies.Rows[e.RowIndex].Cells[BLImportAsciiForm.C3OldDataImportColumnName].Style.BackColor = System.Drawing.Color.LightGray;
                    dgwImportCompanies.Rows[e.RowIndex].Cells[BLImportAsciiForm.C3ReImportVATRowsColumnName].ReadOnly = true;
                    dgwImportCompanies.Rows[e.RowIndex].Cells[BLImportAsciiForm.C3ReImportVATRowsColumnName].Style.BackColor = System.Drawing.Color.LightGray;
                }
                else
                {
                    if (_cKey.VATYear == 2010)
                    {
                        dgwImportCompanies.Rows[e.RowIndex].Cells[BLImportAsciiForm.C3OldDataImportColumnName].ReadOnly = false;
                        dgwImportCompanies.Rows[e.RowIndex].Cells[BLImportAsciiForm.C3OldDataImportColumnName].Value = true;
                    }

                    if (_cKey.VATYear >= 2011)
                    {
                        dgwImportCompanies.Rows[e.RowIndex].Cells[BLImportAsciiForm.C3ReImportVATRowsColumnName].ReadOnly = false;
                        dgwImportCompanies.Rows[e.RowIndex].Cells[BLImportAsciiForm.C3ReImportVATRowsColumnName].Value = true;
                    }
                }
            }

            if (dgwImportCompanies.Columns[e.ColumnIndex].Name.Equals(BLImportAsciiForm.C3ReImportVATRowsColumnName))
            {
                // Ticking re-import reapplies the row rules to every data-type row, REGIVA
                // included, and pushes each row to the destination company's import state.
                if ((bool)dgwImportCompanies.Rows[e.RowIndex].Cells[BLImportAsciiForm.C3ReImportVATRowsColumnName].Value)
                {
                    for (int i = 0; i < dgwImportType.Rows.Count; i++)
                    {
                        UpdateImportTypeGridRowData(i);
                        base.ApplyTypeToImport((string)dgwImportCompanies.Rows[e.RowIndex].Cells["DestinationCompany"].Value, i);
                    }
                }
                else
                {
                    // Unticking re-import restores REGIVA's year-based lock and reapplies the
                    // rules to the other rows, without calling ApplyTypeToImport.
                    for (int i = 0; i < dgwImportType.Rows.Count; i++)
                    {
                        if (dgwImportType.Rows[i].Cells[1].Value.Equals("REGIVA"))
                        {
                            if (GlobalParam.Instance.CurrentYear >= 2017)
                            {
                                dgwImportType.Rows[i].Cells[BLImportAsciiForm.C3UpdateFlagColumnName].ReadOnly = true;
                                dgwImportType.Rows[i].Cells[BLImportAsciiForm.C3UpdateFlagColumnName].Style.BackColor = System.Drawing.Color.LightGray;
                            }
                            else
                            {
                                dgwImportType.Rows[i].Cells[BLImportAsciiForm.C3UpdateFlagColumnName].ReadOnly = false;
                                dgwImportType.Rows[i].Cells[BLImportAsciiForm.C3UpdateFlagColumnName].Style.BackColor = System.Drawing.Color.White;
                            }
                        }
                        else
                        {
                            // Se viene tolto il flag "reimporta righe iva" forzo a false l'update per le tabelle righe iva che non siano Regiva
                            UpdateImportTypeGridRowData(i);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each new company row is initialised after the base class has filled it.
        /// </summary>
        protected override void OnCompanyGridRowAdded(DataGridViewRow row)
        {
            base.OnCompanyGridRowAdded(row);
            CompanyGridRowSettings(row);
        }

        /// <summary>
        /// Sets the row's three start dates to the defaults from companyBS for the company code in
        /// column 2 and the working year, then resets both flags to false. The shared companyKey is
        /// overwritten on the way. This method never unlocks a cell, so a flag locked for one
        /// company stays locked if this runs again on the same row.
        /// </summary>
        private void CompanyGridRowSettings(DataGridViewRow row)
        {
            int _vatYear = GlobalParam.Instance.CurrentYear;

            companyKey.VATYear = _vatYear;
            companyKey.CompanyCode = (string)row.Cells[2].Value;

            AlrilixDate _importDate = companyBS.GetDefaultImportDateFrom(companyKey);
            row.Cells[BLImportAsciiForm.BLLastImportDateColumnName].Value = _importDate;

            _importDate = companyBS.GetDefaultVATImportDateFrom(companyKey);
            row.Cells[BLImportAsciiForm.VATLastImportDateColumnName].Value = _importDate;

            if (GlobalParam.Instance.CurrentYear >= 2017)
            {
                _importDate = companyBS.GetDefaultVATDataImportDateFrom(companyKey);
                row.Cells[BLImportAsciiForm.VATDataLastImportDateColumnName].Value = _importDate;
            }

            row.Cells[BLImportAsciiForm.C3OldDataImportColumnName].Value = false;
            row.Cells[BLImportAsciiForm.C3ReImportVATRowsColumnName].Value = false;

            // A company with no last import date gets both flags locked and grey. Otherwise the
            // half-year flag is ticked only if its cell is still editable.
            if (companyBS.GetLastImportDate(companyKey).IsNull)
            {
                row.Cells[BLImportAsciiForm.C3OldDataImportColumnName].ReadOnly = true;
                row.Cells[BLImportAsciiForm.C3OldDataImportColumnName].Style.BackColor = System.Drawing.Color.LightGray;
                row.Cells[BLImportAsciiForm.C3ReImportVATRowsColumnName].ReadOnly = true;
                row.Cells[BLImportAsciiForm.C3ReImportVATRowsColumnName].Style.BackColor = System.Drawing.Color.LightGray;
            }
            else
            {
                if (!row.Cells[BLImportAsciiForm.C3OldDataImportColumnName].ReadOnly)
                {
                    row.Cells[BLImportAsciiForm.C3OldDataImportColumnName].Value = true;
                }

                if (!row.Cells[BLImportAsciiForm.C3ReImportVATRowsColumnName].ReadOnly)
                {
                    row.Cells[BLImportAsciiForm.C3ReImportVATRowsColumnName].Value = false;
                }
            }
        } 
        #region ImportAsciiForm overridden methods

        /// <summary>
        /// After an import, each ticked company row is re-initialised, so its start dates and flags
        /// come again from companyBS.
        /// </summary>
        protected override void OnFinishImport()
        {
            base.OnFinishImport();

            for (int i = 0; i < dgwImportCompanies.Rows.Count; i++)
            {
                if ((bool)(dgwImportCompanies.Rows[i].Cells[0].Value))
                {
                    CompanyGridRowSettings(dgwImportCompanies.Rows[i]);
                }
            }
        }

        /// <summary>
        /// Copies the row's start dates and the shared end date into the company's parameters, then
        /// applies the re-import and 2010 half-year options. Before 2017 the invoice-data range is
        /// null.
        /// </summary>
        protected override void OnCreatingCompanyImportParams(ImportParams importParams, CompanyImportParams companyImportParams, DataGridViewRow row)
        {
            base.OnCreatingCompanyImportParams(importParams, companyImportParams, row);

            companyImportParams.DateFrom = new AlrilixDate((object)row.Cells[BLLastImportDateColumnName].Value);
            companyImportParams.DateTo = (AlrilixDate)alrilixDTEndDate.Value;
            companyImportParams.VATDateFrom = new AlrilixDate((object)row.Cells[VATLastImportDateColumnName].Value);
            companyImportParams.VATDateTo = (AlrilixDate)alrilixDTEndDate.Value;

            if (GlobalParam.Instance.CurrentYear >= 2017)
            {
                companyImportParams.VATDataDateFrom = new AlrilixDate((object)row.Cells[VATDataLastImportDateColumnName].Value);
                companyImportParams.VATDataDateTo = (AlrilixDate)alrilixDTEndDate.Value;
            }
            else
            {
                companyImportParams.VATDataDateFrom = AlrilixDate.Null;
                companyImportParams.VATDataDateTo = AlrilixDate.Null;
            }

            companyImportParams.CustSupplInBlacklist = checkCliForInBlacklist.Checked;
            companyImportParams.ReImportVATRows = false;

            // Re-import restarts the row range from 1 January of the parameters' Year. This
            // happens before the half-year check below, which compares that adjusted DateFrom.
            if (row.Cells[C3ReImportVATRowsColumnName].Value != null && row.Cells[C3ReImportVATRowsColumnName].Value.Equals(true))
            {
                companyImportParams.ReImportVATRows = true;
                companyImportParams.DateFrom = new AlrilixDate((short)(companyImportParams.Year), 1, 1);
            }

            if (row.Cells[C3OldDataImportColumnName].Value != null && row.Cells[C3OldDataImportColumnName].Value.Equals(true))
            {
                // If imported rows already exist in the first half of 2010, the half-year option
                // only shows a message. The return skips the extra entry, but this company's
                // parameters stay as already filled.
                if (ExistsImportedRow(companyImportParams.CompanyCode, new AlrilixDate(2010, 1, 1), new AlrilixDate(2010, 6, 30)))
                {
                    System.Windows.Forms.MessageBox.Show("Impossibile importare il primo semestre 2010 in quanto sono già presenti righe iva importate sullo stesso periodo.");
                    return;
                }

                bool _updateFromDateFlag = false;

                foreach (DataTypeParams _dataTypeParams in companyImportParams.DataTypes)
                {
                    if (_dataTypeParams.CustomData["UpdateFromDate"] != null)
                    {
                        _updateFromDateFlag = true;
                        break;
                    }
                }

                // With no update date on any data type and a start date later than the end date,
                // this company's own range is moved to 2010-01-01 to 2010-06-30. Example: start
                // 2010-10-01 with end 2010-09-30. Otherwise a second entry is added that covers
                // only that half-year.
                if (companyImportParams.DateFrom > companyImportParams.DateTo && !_updateFromDateFlag)
                {
                    companyImportParams.DateFrom = new AlrilixDate(2010, 1, 1);
                    companyImportParams.DateTo = new AlrilixDate(2010, 6, 30);
                }
                else
                {
                    // The extra entry copies the company settings without their data types and
                    // carries a single REGIVA type, selected and not overwriting. If no REGIVA is
                    // present, description, assembly and class stay at the new object's defaults.
                    CompanyImportParams _olddataCompanyImportParams = new CompanyImportParams();
                    _olddataCompanyImportParams.CopyWithoutDataTypes(companyImportParams);
                    _olddataCompanyImportParams.DateFrom = new AlrilixDate(2010, 1, 1);
                    _olddataCompanyImportParams.DateTo = new AlrilixDate(2010, 6, 30);

                    DataTypeParams _regivadataTypeParams = new DataTypeParams("REGIVA");
                    foreach (DataTypeParams _dataTypeParams in companyImportParams.DataTypes)
                    {
                        if (_dataTypeParams.Name.Equals("REGIVA"))
                        {
                            _regivadataTypeParams.Description = _dataTypeParams.Description;
                            _regivadataTypeParams.ImportingAssembly = _dataTypeParams.ImportingAssembly;
                            _regivadataTypeParams.ImportingClass = _dataTypeParams.ImportingClass;
                            break;
                        }
                    }
                    _regivadataTypeParams.IsSelectedForImport = true;
                    _regivadataTypeParams.Overwrite = false;

                    _olddataCompanyImportParams.AddDataTypeParams(_regivadataTypeParams);

                    // The entry is keyed by source company code plus "_OldDataImport", so it sits
                    // beside the company's normal entry in CompaniesImportParams.
                    importParams.CompaniesImportParams.Add(
                        _olddataCompanyImportParams.SourceCompanyCode + "_OldDataImport",
                        _olddataCompanyImportParams);
                }
            }
        }

        /// <summary>
        /// Validates before import and sets cancelOperation to stop it. A missing end date, or one
        /// in a year later than the working year, cancels at once. The later checks only warn:
        /// answering No cancels, but the remaining prompts are still shown, and answering Yes never
        /// clears an earlier cancel.
        /// </summary>
        protected override void OnStartImport(ImportParams importParams, ref bool cancelOperation)
        {
            base.OnStartImport(importParams, ref cancelOperation);

            AlrilixDate _dateTo = (AlrilixDate)alrilixDTEndDate.Value;

            if (_dateTo.IsNull)
            {
                cancelOperation = true;
                SharedObjects.UI.MessageView.Show(MessageView.Level.Error, "Il campo 'Data finale import righe IVA' è obbligatorio.");
                alrilixDTEndDate.Focus();
                return;
            }

            if (_dateTo.Year > GlobalParam.Instance.CurrentYear)
            {
                cancelOperation = true;
                SharedObjects.UI.MessageView.Show(MessageView.Level.Error, "Attenzione, l'anno della 'Data finale import righe IVA' non può essere maggiore dell'anno corrente di lavoro.");
                alrilixDTEndDate.Focus();
                return;
            }

            bool _vatImport = false;
            bool _vatDataImport = false;
            AlrilixDate _liqivaOverwriteDateFrom = AlrilixDate.Null;

            // Scans the type grid for selected LIQIVA and REGIVA rows. If more than one LIQIVA row
            // were selected, the last one's update date would win.
            for (int i = 0; i < dgwImportType.Rows.Count; i++)
            {
                if (dgwImportType.Rows[i].Cells[1].Value.Equals("LIQIVA") && (bool)dgwImportType.Rows[i].Cells[0].Value)
                {
                    _vatImport = true;
                    _liqivaOverwriteDateFrom = new AlrilixDate(dgwImportType.Rows[i].Cells[C3UpdateDateColumnName].Value);
                }

                if (dgwImportType.Rows[i].Cells[1].Value.Equals("REGIVA") && (bool)dgwImportType.Rows[i].Cells[0].Value)
                {
                    _vatDataImport = true;
                }
            }

            if (_vatImport || _vatDataImport)
            {
                for (int i = 0; i < dgwImportCompanies.Rows.Count; i++)
                {
                    if ((bool)(dgwImportCompanies.Rows[i].Cells[0].Value))
                    {
                        // Each ticked company's start date must be the first day of January,
                        // April, July or October. Example: 2018-04-01 passes, while 2018-04-02 or
                        // 2018-05-01 prompts.
                        AlrilixDate _vatStartFrom = (AlrilixDate)dgwImportCompanies.Rows[i].Cells[VATLastImportDateColumnName].Value;

                        if (_vatStartFrom.Day != 1 || (_vatStartFrom.Month != 1 && _vatStartFrom.Month != 4 && _vatStartFrom.Month != 7 && _vatStartFrom.Month != 10))
                        {
                            string _warningMessage = "Azienda " + (string)dgwImportCompanies.Rows[i].Cells[2].Value +
                                ", la data di inizio import Liquidazioni IVA non corrisponde all'inizio di un trimestre.\r" +
                                "Vuoi proseguire comunque ?";
                            DialogResult _confirmation = MessageBox.Show(this, _warningMessage, "Attenzione", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                            if (_confirmation == DialogResult.No)
                            {
                                cancelOperation = true;
                            }
                        }

                        // Only for working years 2017 and 2018, the invoice-data start date gets
                        // the same quarter-start check.
                        if (GlobalParam.Instance.CurrentYear >= 2017 && GlobalParam.Instance.CurrentYear <= 2018)
                        {
                            AlrilixDate _vatDataStartFrom = (AlrilixDate)dgwImportCompanies.Rows[i].Cells[VATDataLastImportDateColumnName].Value;

                            if (_vatDataStartFrom.Day != 1 || (_vatDataStartFrom.Month != 1 && _vatDataStartFrom.Month != 4 && _vatDataStartFrom.Month != 7 && _vatDataStartFrom.Month != 10))
                            {
                                string _warningMessage = "Azienda " + (string)dgwImportCompanies.Rows[i].Cells[2].Value +
                                    ", la data di inizio import Dati fatture non corrisponde all'inizio di un trimestre.\r" +
                                    "Vuoi proseguire comunque ?";
                                DialogResult _confirmation = MessageBox.Show(this, _warningMessage, "Attenzione", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                                if (_confirmation == DialogResult.No)
                                {
                                    cancelOperation = true;
                                }
                            }
                        }                            
                    }
                }

                // From 2019, when only REGIVA is imported, the end date must be a month end. The
                // month end is found by adding one month and then subtracting the resulting day.
                // Example: 2019-05-15 gives 2019-06-15, minus 15 days is 2019-05-31, which
                // differs, so a prompt appears. 2019-05-31 gives 2019-06-30, minus 30 days is
                // 2019-05-31, which passes.
                if (!_vatImport && _vatDataImport && GlobalParam.Instance.CurrentYear >= 2019)
                {
                    AlrilixDate _monthLastDay = _dateTo.AddMonths(1);
                    _monthLastDay = _monthLastDay.AddDays(-(_monthLastDay.Day));

                    if (_dateTo != _monthLastDay)
                    {
                        string _warningMessage = "La data di fine import non corrisponde al fine mese.\rVuoi proseguire comunque ?";
                        DialogResult _confirmation = MessageBox.Show(this, _warningMessage,
                            "Attenzione", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                            MessageBoxDefaultButton.Button2);

                        if (_confirmation == DialogResult.No)
                        {
                            alrilixDTEndDate.Focus();
                            cancelOperation = true;
                        }
                    }
                }
                else if(_dateTo.Month != 3 && _dateTo.Month != 6 && _dateTo.Month != 9 && _dateTo.Month != 12 ||
                   (_dateTo.Month == 3 && _dateTo.Day != 31) || (_dateTo.Month == 12 && _dateTo.Day != 31) ||
                   (_dateTo.Month == 6 && _dateTo.Day != 30) || (_dateTo.Month == 9 && _dateTo.Day != 30))
                {
                    string _warningMessage = "La data di fine import non corrisponde alla fine di un trimestre.\rVuoi proseguire comunque ?";
                    DialogResult _confirmation = MessageBox.Show(this, _warningMessage, 
                        "Attenzione", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, 
                        MessageBoxDefaultButton.Button2);

                    if (_confirmation == DialogResult.No)
                    {
                        alrilixDTEndDate.Focus();
                        cancelOperation = true;
                    }
                }

                // The LIQIVA update date, when present, must also be a quarter start.
                if (!_liqivaOverwriteDateFrom.IsNull)
                {
                    if (_liqivaOverwriteDateFrom.Day != 1 || (_liqivaOverwriteDateFrom.Month != 1 && _liqivaOverwriteDateFrom.Month != 4 && _liqivaOverwriteDateFrom.Month != 7 && _liqivaOverwriteDateFrom.Month != 10))
                    {
                        string _warningMessage = "La data di inizio sovrascrittura Liquidazioni IVA non corrisponde all'inizio di un trimestre.\r" +
                            "Vuoi proseguire comunque ?";
                        DialogResult _confirmation = MessageBox.Show(this, _warningMessage, "Attenzione", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                        if (_confirmation == DialogResult.No)
                        {
                            cancelOperation = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reports whether the company has imported VAT attachment rows with a recording date from
        /// dateFrom to dateTo, both inclusive. It counts the rows with a single COUNT query instead
        /// of loading them.
        /// </summary>
        private bool ExistsImportedRow(string companyCode, AlrilixDate dateFrom, AlrilixDate dateTo)
        {
            // A VATAttachmentRowBS is created only for its Definition, which supplies the table
            // and column names used in the query.
            VATAttachmentRowED _definition = ((VATAttachmentRowBS)BusinessObjectFactory.CreateInstance(typeof(BelriVel.eFiscali.SupplyVATOperations.BS.VATAttachmentRowBS).FullName, this.ConnectionIstance, this.InfoSystemIstance)).Definition;

            SelectStatement _select = new SelectStatement();
            // The statement is a COUNT over the master table, filtered on company code, the date
            // range and the imported flag being true.
            _select.SelectsList.AddCount();
            _select.FromsList.AddElement(_definition.MasterTable.DBName);
            _select.ClausesList.AddCompareToValue(BelriVel.Framework.SqlDom.BinaryLogicalOperators.None,
                                                  _definition.VATAttachmentRow_CompanyCode.DBName,
                                                  BelriVel.Framework.SqlDom.CompareOperators.Equal,
                                                  companyCode);
            _select.ClausesList.AddCompareToValue(BelriVel.Framework.SqlDom.BinaryLogicalOperators.And,
                                                  _definition.VATAttachmentRow_RecordingDate.DBName,
                                                  BelriVel.Framework.SqlDom.CompareOperators.GreaterThanOrEqual,
                                                  dateFrom);
            _select.ClausesList.AddCompareToValue(BelriVel.Framework.SqlDom.BinaryLogicalOperators.And,
                                                  _definition.VATAttachmentRow_RecordingDate.DBName,
                                                  BelriVel.Framework.SqlDom.CompareOperators.LessThanOrEqual,
                                                  dateTo);
            _select.ClausesList.AddCompareToValue(BelriVel.Framework.SqlDom.BinaryLogicalOperators.And,
                                                  _definition.VATAttachmentRow_ImportedFlag.DBName,
                                                  BelriVel.Framework.SqlDom.CompareOperators.Equal,
                                                  true);

            // The command is disposed after the scalar is read.
            using (AlrilixCommand _command = new AlrilixCommand())
            {
                _command.SetStatement(_select, (BelriVel.Framework.GenericDataProvider.GenericConnection)this.ConnectionIstance);

                object value = _command.ExecuteScalar();

                // A null result counts as no rows. Any positive count means rows exist.
                return value != null && (int)value > 0;
            }
        }
        #endregion

        /// <summary>
        /// Changing the selection type reapplies its rules to the data-type grid immediately.
        /// </summary>
        private void alrilixComboBoxSelType_ValueChanged(object sender, EventArgs e)
        {
            AssignImportDataTypeValue();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes designer components only when disposing is true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the extra controls inside gBoxParams, enlarges it to 95 pixels high, and moves
        /// the inherited group boxes down to fit. It also wires the combo's ValueChanged event to
        /// alrilixComboBoxSelType_ValueChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkCliForInBlacklist = new System.Windows.Forms.CheckBox();
            this.alrilixDTEndDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.lblaccountingDateTo = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixComboBoxSelType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelSelType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.gBoxParams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSourceApplType)).BeginInit();
            this.gbProgress.SuspendLayout();
            this.gbExecute.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxSelType)).BeginInit();
            this.SuspendLayout();
            // 
            // gBoxParams
            // 
            this.gBoxParams.Controls.Add(this.alrilixLabelSelType);
            this.gBoxParams.Controls.Add(this.alrilixComboBoxSelType);
            this.gBoxParams.Controls.Add(this.checkCliForInBlacklist);
            this.gBoxParams.Controls.Add(this.alrilixDTEndDate);
            this.gBoxParams.Controls.Add(this.lblaccountingDateTo);
            this.gBoxParams.Size = new System.Drawing.Size(780, 95);
            this.gBoxParams.Controls.SetChildIndex(this.cmbSourceApplType, 0);
            this.gBoxParams.Controls.SetChildIndex(this.txtImportPath, 0);
            this.gBoxParams.Controls.SetChildIndex(this.btFolderBrowser, 0);
            this.gBoxParams.Controls.SetChildIndex(this.lblaccountingDateTo, 0);
            this.gBoxParams.Controls.SetChildIndex(this.alrilixDTEndDate, 0);
            this.gBoxParams.Controls.SetChildIndex(this.checkCliForInBlacklist, 0);
            this.gBoxParams.Controls.SetChildIndex(this.alrilixComboBoxSelType, 0);
            this.gBoxParams.Controls.SetChildIndex(this.alrilixLabelSelType, 0);
            // 
            // gBoxCompaniesSelection
            // 
            this.gBoxCompaniesSelection.Location = new System.Drawing.Point(0, 95);
            this.gBoxCompaniesSelection.Size = new System.Drawing.Size(780, 250);
            // the boxes below the Aziende one, as the other import windows (017 ImportAsciiForm lays them out under its smaller Aziende box)
            this.gbCompanySelection.Location = new System.Drawing.Point(0, 345);
            this.gbCompanySelection.Size = new System.Drawing.Size(780, 36);
            this.gBoxDataImportSelection.Location = new System.Drawing.Point(0, 381);
            this.gBoxDataImportSelection.Size = new System.Drawing.Size(780, 251);
            this.gbExecute.Location = new System.Drawing.Point(0, 632);
            this.gbExecute.Size = new System.Drawing.Size(780, 42);
            this.gbProgress.Location = new System.Drawing.Point(0, 674);
            this.gbProgress.Size = new System.Drawing.Size(780, 52);
            // 
            // checkCliForInBlacklist
            // 
            this.checkCliForInBlacklist.AutoSize = true;
            this.checkCliForInBlacklist.Location = new System.Drawing.Point(561, 46);
            this.checkCliForInBlacklist.Name = "checkCliForInBlacklist";
            this.checkCliForInBlacklist.Size = new System.Drawing.Size(174, 17);
            this.checkCliForInBlacklist.TabIndex = 36;
            this.checkCliForInBlacklist.Text = "CliFor non in BL se P.IVA vuota";
            this.checkCliForInBlacklist.UseVisualStyleBackColor = true;
            // 
            // alrilixDTEndDate
            // 
            this.alrilixDTEndDate.Location = new System.Drawing.Point(561, 66);
            this.alrilixDTEndDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDTEndDate.MasterBindingSource = null;
            this.alrilixDTEndDate.MasterDataMember = null;
            this.alrilixDTEndDate.Name = "alrilixDTEndDate";
            this.alrilixDTEndDate.NullText = null;
            this.alrilixDTEndDate.Size = new System.Drawing.Size(97, 21);
            this.alrilixDTEndDate.TabIndex = 38;
            // 
            // lblaccountingDateTo
            // 
            this.lblaccountingDateTo.Location = new System.Drawing.Point(311, 70);
            this.lblaccountingDateTo.Name = "lblaccountingDateTo";
            this.lblaccountingDateTo.Size = new System.Drawing.Size(244, 18);
            this.lblaccountingDateTo.TabIndex = 34;
            this.lblaccountingDateTo.Text = "Data finale import righe IVA/Liquidazioni";
            // 
            // alrilixComboBoxSelType
            // 
            this.alrilixComboBoxSelType.DisplayMember = "Description";
            this.alrilixComboBoxSelType.Location = new System.Drawing.Point(147, 66);
            this.alrilixComboBoxSelType.MasterBindingSource = null;
            this.alrilixComboBoxSelType.MasterDataMember = null;
            this.alrilixComboBoxSelType.Name = "alrilixComboBoxSelType";
            this.alrilixComboBoxSelType.Size = new System.Drawing.Size(155, 21);
            this.alrilixComboBoxSelType.TabIndex = 37;
            this.alrilixComboBoxSelType.ValueMember = "Value";
            this.alrilixComboBoxSelType.ValueChanged += new System.EventHandler(this.alrilixComboBoxSelType_ValueChanged);
            // 
            // alrilixLabelSelType
            // 
            this.alrilixLabelSelType.Location = new System.Drawing.Point(10, 70);
            this.alrilixLabelSelType.Name = "alrilixLabelSelType";
            this.alrilixLabelSelType.Size = new System.Drawing.Size(131, 18);
            this.alrilixLabelSelType.TabIndex = 38;
            this.alrilixLabelSelType.Text = "Selez. Comunicazioni";
            // 
            // BLImportAsciiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 726);
            this.MinimumSize = new System.Drawing.Size(796, 500);
            this.Name = "BLImportAsciiForm";
            this.Text = "Import da file Ascii";
            this.gBoxParams.ResumeLayout(false);
            this.gBoxParams.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSourceApplType)).EndInit();
            this.gbProgress.ResumeLayout(false);
            this.gbExecute.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxSelType)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
