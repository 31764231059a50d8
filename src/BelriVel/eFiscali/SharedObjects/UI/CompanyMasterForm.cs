/*
 * A Windows Forms editor for a company master record, built on a typed base form that owns the
 * business state object and its Save and Delete logic. After CustomInitialize subscribes to the
 * document-changed event, each change re-applies which controls are editable, based on the
 * business state, the physical-person check box and whether the source application is external.
 * The historical grid lists validity periods sorted by start date, and the period whose final date
 * equals the record's end validity date is locked against editing. Delete suspends validation for
 * its duration, and Save refreshes the historical grid after the base save.
 */
using BelriVel.Framework.BaseBusinessStateFull;
using System;
using System.Windows.Forms;

namespace BelriVel.eFiscali.SharedObjects.UI
{
    public partial class CompanyMasterForm : CompanyMasterTypedForm
    {
        /// <summary>
        /// Container for designer-created components; Dispose releases it only when disposing is
        /// true and it has been created.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Input controls bound to the company record. Only the ones named in the methods below
        /// have their Enabled state changed by code here; the rest keep whatever the designer set.
        /// </summary>
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyGroupCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyGroupName;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditModelCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditModelName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCompanyCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCompanyGroupCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelModelCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCompanyName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSlash;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelVATRegNo;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditVATRegNo;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditISOCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelFiscalCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditFiscalCode;
        /// <summary>
        /// Editable only while the record is in the Readed or Modified state; the document-changed
        /// handler disables it in every other state.
        /// </summary>
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDateTimeEditValidStartDate;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelValidStartDate;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditSourceCompanyCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSourceCompanyCode;
        private System.Windows.Forms.GroupBox groupBox2;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditProvince;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditAddress;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelAddress;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCity;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCity;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelProvince;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditZIPCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelZIPCode;
        /// <summary>
        /// Its Checked value decides whether groupBoxPhysicalPerson is enabled. Both its own
        /// CheckedChanged handler and the document-changed handler copy Checked into the group box.
        /// </summary>
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditPhysicalPerson;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditSupplierFiscalCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSupplierFiscalCode;
        /// <summary>
        /// Changing its value re-evaluates IsExternalSourceApplication, which decides whether the
        /// source application name box can be edited.
        /// </summary>
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxSourceApplType;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxSourceId;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelLastImportDate;
        /// <summary>
        /// The document-changed handler disables this on every document change, whatever the state.
        /// </summary>
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDateTimeEditLastImportDate;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSourceApplType;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSourceId;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSourceApplName;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditSourceApplName;
        private System.Windows.Forms.TabControl tabControlCompanyMasterDetails;
        private System.Windows.Forms.TabPage tabPageCompanyMasterDetail;
        private System.Windows.Forms.TabPage tabPageCompanyMasterHistorical;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCoopSocietyRegistrationNumber;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCoopSocietyRegistrationNumber;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCorporationStockPaid;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCorporationStock;
        /// <summary>
        /// Grid of the company's historical validity periods, filtered and locked by ValidFinalDate
        /// and sorted by ValidStartDate.
        /// </summary>
        private BelriVel.Framework.GridControls.AlrilixUltraGrid gridCompanyHistorical;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditGroupLeaderCompanyName;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditGroupLeaderCompanyStateDescription;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelGroupLeaderCompanyStateCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelGroupLeaderCompanyName;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditGroupLeaderCompanyStateCode;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditGroupAffiliationFlag;
        private System.Windows.Forms.TabPage tabPhysicalPerson;
        /// <summary>
        /// Holds the birth and name fields of a physical person; its Enabled value follows
        /// alrilixCheckEditPhysicalPerson.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxPhysicalPerson;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditFamilyName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelFamilyName;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditFirstName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelFirstName;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxBirthSex;
        private System.Windows.Forms.GroupBox groupBox1;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelBirthCity;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelBirthProvince;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditBirthProvince;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelBirthZIPCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditBirthZIPCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelBirthISOCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditBirthISOCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelBirthDate;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDateTimeEditBirthDate;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditBirthCity;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelBirthCityCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditBirthCityCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelBirthSex;
        private BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixNumericEditCorporationStock;
        private BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixNumericEditCorporationStockPaid;
        private System.Windows.Forms.TabPage tabPageCompanyMasterDetail1;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelAteco2007Code;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditAteco2007Code;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelLegalSortCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditLegalSortCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditAteco2007CodeDescription;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditLegalSortDescription;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelVATSettlementType;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelChamberofCommerceProvince;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditChamberofCommerceProvince;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelREANumber;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditREANumber;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxVATSettlementType;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditLargeDistribution;
        private BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDecimalEdit1;
        private BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDecimalEdit2;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEdit1;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel1;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEdit1;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEdit2;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel2;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel3;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEdit3;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel4;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEdit4;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEdit5;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEdit6;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEdit7;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel5;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel6;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel7;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel8;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel9;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEdit8;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel10;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEdit9;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBox1;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEdit2;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEdit10;
        private BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDecimalEdit3;
        private BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDecimalEdit4;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEdit3;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel11;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEdit11;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEdit12;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel12;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel13;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEdit13;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel14;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEdit14;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEdit15;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEdit16;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEdit17;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel15;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel16;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel17;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel18;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel19;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEdit18;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel20;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEdit19;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBox2;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEdit4;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEdit20;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditLiquidationCompanyFlag;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditOtherDirCoordCompanyFlag;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditSingleShareholderCompanyFlag;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel21;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel22;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditDirectionCoordinationCompany;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel23;

        /// <summary>
        /// Runs the base initialisation first and only then subscribes the handler, so
        /// BusinessStateFullInstance is used after the base has set it up. Until this method runs,
        /// document changes do not update the enabled state of the controls.
        /// </summary>
        protected override void CustomInitialize(Framework.Connections.Connection conn, Framework.AlrilixSystem.InfoSystem info)
        {
            base.CustomInitialize(conn, info);
            // Each call adds one more subscription. If CustomInitialize ran twice, the handler
            // would fire twice per change; the work it does gives the same result when repeated.
            BusinessStateFullInstance.ChangedDocument += new DocumentChangedEventHandler(BusinessStateFullInstance_ChangedDocument);
        }

        /// <summary>
        /// Returns whatever base.Delete returns, and returns false only if base.Delete returns
        /// false. If base.Delete throws, the exception still propagates, but only after the
        /// validation flag is restored.
        /// </summary>
        protected override bool Delete()
        {
            bool retVal = false;
            // non si effettua la validate poiche' non ci sarebbe il visEditor da validare ma
            // non interferisce con cio' che deve essere cancellato.
            bool oldEnableValidate = BusinessStateFullInstanceTyped.EnableValidate;
            // The previous value is kept in oldEnableValidate so the flag comes back exactly as it
            // was, not forced to true.
            BusinessStateFullInstanceTyped.EnableValidate = false;
            try
            {
                retVal = base.Delete();
            }
            finally
            {
                // Restoring the flag in finally means a failing delete cannot leave validation
                // switched off for later saves.
                BusinessStateFullInstanceTyped.EnableValidate = oldEnableValidate;
            }
            return retVal;
        }

        /// <summary>
        /// Runs on every document change raised by the business state object and brings control
        /// enablement in line with the current record. Its steps do not depend on each other, so
        /// their order can change.
        /// </summary>
        private void BusinessStateFullInstance_ChangedDocument(object sender, DocumentChangeEventArgsBase e)
        {
            // Repeats the CheckedChanged logic, so the group box also matches the check box when
            // the record changes without a click.
            groupBoxPhysicalPerson.Enabled = alrilixCheckEditPhysicalPerson.Checked;

            // Readed and Modified mean an existing record is loaded. In that case only the
            // validity start date may change, and the group and model codes are fixed. In any
            // other state the opposite holds: the codes can be typed and the start date is locked.
            if (BusinessStateFullInstance.StateManager.CurrentBusinessState == BelriVel.Framework.BusinessStates.BusinessState.Readed ||
                BusinessStateFullInstance.StateManager.CurrentBusinessState == BelriVel.Framework.BusinessStates.BusinessState.Modified)
            {
                alrilixDateTimeEditValidStartDate.Enabled = true;
                alrilixTextEditCompanyGroupCode.Enabled = false;
                alrilixTextEditModelCode.Enabled = false;
            }
            else
            {
                alrilixDateTimeEditValidStartDate.Enabled = false;
                alrilixTextEditCompanyGroupCode.Enabled = true;
                alrilixTextEditModelCode.Enabled = true;
            }

            // When the document is empty, the source application name box keeps its previous
            // Enabled value rather than being recomputed from an empty record.
            if (!BusinessStateFullTyped.IsEmpty)
            {
                alrilixTextEditSourceApplName.Enabled = BusinessStateFullTyped.IsExternalSourceApplication;
            }

            alrilixDateTimeEditLastImportDate.Enabled = false;

            // Applied again on every document change, so the grid keeps allowing new rows even if
            // its layout is reset between records.
            gridCompanyHistorical.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;


        }


        /// <summary>
        /// Only toggles the group box; it does not clear the physical-person fields when the box is
        /// unchecked.
        /// </summary>
        private void alrilixCheckEditPhysicalPerson_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxPhysicalPerson.Enabled = alrilixCheckEditPhysicalPerson.Checked;
        }

        /// <summary>
        /// Keeps visible in the historical grid only the rows whose ValidFinalDate equals the
        /// record's EndValidityDate. For example, if EndValidityDate is a given date, only rows
        /// with exactly that final date remain shown.
        /// </summary>
        private void HideHistoricalGridRow()
        {
            Infragistics.Win.UltraWinGrid.ColumnFiltersCollection histColumnFilters =
                        gridCompanyHistorical.DisplayLayout.Bands[0].ColumnFilters;
            // Filters left from an earlier record are cleared first; otherwise the new equality
            // condition would be combined with the old ones and could hide every row.
            histColumnFilters.ClearAllFilters();

            // The end validity date is read once, before the filter is built, so the condition
            // compares against a single fixed value.
            BelriVel.Framework.BaseTypes.AlrilixDate endValidityDate = BusinessStateFullTyped.EndValidityDate;

            histColumnFilters["ValidFinalDate"].FilterConditions.Add(
                 Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals,
                 endValidityDate);
        }

        /// <summary>
        /// Walks every row in the historical grid and sets Activation to Disabled on each row whose
        /// ValidFinalDate matches the record's EndValidityDate. Rows that do not match keep their
        /// current activation; nothing here re-enables a row that was disabled before.
        /// </summary>
        private void DisableHistoricalGridRow()
        {
            Infragistics.Win.UltraWinGrid.RowsCollection histRows = gridCompanyHistorical.Rows;

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in histRows)
            {
                // The cell value is cast to AlrilixDate before the comparison, so a cell that
                // holds another type makes the cast throw.
                if ((Framework.BaseTypes.AlrilixDate)row.Cells["ValidFinalDate"].Value == BusinessStateFullTyped.EndValidityDate)
                {
                    row.Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                }
            }
        }

        /// <summary>
        /// Raised for each row the grid initialises. Each call rescans all rows through
        /// DisableHistoricalGridRow, so the current-period row is locked however the rows were
        /// loaded.
        /// </summary>
        private void gridCompanyHistorical_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            DisableHistoricalGridRow();
            // The second argument is the descending flag, so false sorts rows by ValidStartDate in
            // ascending order, with the earliest period first.
            gridCompanyHistorical.DisplayLayout.Bands[0].SortedColumns.Add("ValidStartDate", false);
        }


        /// <summary>
        /// Reads IsExternalSourceApplication after the combo value changes, so the name box follows
        /// the chosen source application type without waiting for a document change event.
        /// </summary>
        private void alrilixComboBoxSourceApplType_ValueChanged(object sender, EventArgs e)
        {
            alrilixTextEditSourceApplName.Enabled = BusinessStateFullTyped.IsExternalSourceApplication;
        }

        /// <summary>
        /// The grid is refreshed whether or not the save succeeded, and the base result is returned
        /// unchanged to the caller.
        /// </summary>
        protected override bool Save()
        {
            bool retVal = base.Save();
            // Refreshing after base.Save lets the historical grid redraw rows that the save may
            // have changed.
            gridCompanyHistorical.Refresh();
            return retVal;
        }

        private void businessBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void alrilixLabelCoopSocietyRegistrationNumber_Click(object sender, EventArgs e)
        {

        }

        private void alrilixTextEditCoopSocietyRegistrationNumber_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer component container before the base form disposes its controls.
        /// When called from the finalizer (disposing is false), only the base Dispose runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
