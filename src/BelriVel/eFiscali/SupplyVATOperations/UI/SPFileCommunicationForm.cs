/*
 * Sets up a supply VAT communication form and turns rejected customer/supplier code entries in its
 * grids into lookups. When not in the designer, OnLoad sets the edit masks and subscribes to
 * business-state field changes. It then applies the sending-type logic, picks the starting tab
 * from a global flag, and only after that attaches a SettingCellValueOnError handler to each of
 * thirteen grids. Each handler checks the column key of the failing cell and passes the typed
 * code, the row's customer/supplier type and the row's bound object to CustomerSupplierUtility for
 * a smart lookup. It then writes the value the lookup leaves in that object back into the event
 * argument and sets Treaty to true.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    public partial class SPFileCommunicationForm : SPFileCommunicationTypedForm
    {
        private IContainer components;
        /// <summary>
        /// Fixed identity string for this form; every lookup call below passes it as the caller
        /// identity, so renaming it changes what the lookup receives.
        /// </summary>
        public override string Identity
        {
            get
            {
                return "SPFileCommunicationForm";
            }
        }
        /// <summary>
        /// Runs the form's setup once, when the form loads. The order matters: the base load runs
        /// first, then masks, event subscriptions, the sending-type step and tab selection, and the
        /// grid error handlers are wired last.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad is inside this check, so in design mode the Load event is not raised and
            // none of the setup below runs, including the mask settings and the event
            // subscriptions.
            if (!base.DesignMode)
            {
                base.OnLoad(e);
                // Four-position mask on the year editor and five-position mask on the CAF number
                // editor; they are set before the year field is made read-only.
                this.alrilixIEVATYear.MaskInput = "nnnn";
                this.alrilixNumericEditCAFNumber.MaskInput = "nnnnn";
                // The year is shown but cannot be edited here, so its value has to come from the
                // bound data rather than from the user.
                this.alrilixIEVATYear.ReadOnly = true;
                // Subscribed once per load; no matching unsubscribe appears in this class, so
                // repeated loads of the same instance would add the handler again.
                this.BusinessStateFullInstance.MappingFieldChanged += new BelriVel.Framework.BaseBusinessStateFull.MappingFieldChangedEventHandler(this.BusinessStateFullInstance_MappingFieldChanged);
                // The sending-type handler is called directly here, not only after an edit, so its
                // effect also applies to the values present when the form opens.
                this.SendingType_AfterExitEditMode();
                // The global Spesometro parameter decides which of the two data tabs starts as
                // both selected and active. SetTabDetails is called only after that choice, so it
                // sees the final tab.
                if (BelriVel.eFiscali.Environment.GlobalParam.Instance.Spesometro)
                {
                    this.tCDataMode.SelectedTab = this.tCDataMode.Tabs["tPSpesometro"];
                    this.tCDataMode.ActiveTab = this.tCDataMode.Tabs["tPSpesometro"];
                }
                else
                {
                    this.tCDataMode.SelectedTab = this.tCDataMode.Tabs["tPCom3000"];
                    this.tCDataMode.ActiveTab = this.tCDataMode.Tabs["tPCom3000"];
                }
                this.SetTabDetails();
                // The grid error handlers are attached after base.OnLoad and the tab setup, so
                // cell errors raised before this point get none of the lookup handling below.
                this.alrilixUGFE.SettingCellValueOnError += new BelriVel.Framework.GridControls.SetCellValueOnErrorEventHandler(this.alrilixUGFE_SettingCellValueOnError);
                this.alrilixUGDF.SettingCellValueOnError += new BelriVel.Framework.GridControls.SetCellValueOnErrorEventHandler(this.alrilixUGDF_SettingCellValueOnError);
                this.alrilixUGFN.SettingCellValueOnError += new BelriVel.Framework.GridControls.SetCellValueOnErrorEventHandler(this.alrilixUGFN_SettingCellValueOnError);
                this.alrilixUGFR.SettingCellValueOnError += new BelriVel.Framework.GridControls.SetCellValueOnErrorEventHandler(this.alrilixUGFR_SettingCellValueOnError);
                this.alrilixUGNE.SettingCellValueOnError += new BelriVel.Framework.GridControls.SetCellValueOnErrorEventHandler(this.alrilixUGNE_SettingCellValueOnError);
                this.alrilixUGNR.SettingCellValueOnError += new BelriVel.Framework.GridControls.SetCellValueOnErrorEventHandler(this.alrilixUGNR_SettingCellValueOnError);
                this.alrilixUGSE.SettingCellValueOnError += new BelriVel.Framework.GridControls.SetCellValueOnErrorEventHandler(this.alrilixUGSE_SettingCellValueOnError);
                this.alrilixUGTU.SettingCellValueOnError += new BelriVel.Framework.GridControls.SetCellValueOnErrorEventHandler(this.alrilixUGTU_SettingCellValueOnError);
                this.alrilixUGFA.SettingCellValueOnError += new BelriVel.Framework.GridControls.SetCellValueOnErrorEventHandler(this.alrilixUGFA_SettingCellValueOnError);
                this.alrilixUGSA.SettingCellValueOnError += new BelriVel.Framework.GridControls.SetCellValueOnErrorEventHandler(this.alrilixUGSA_SettingCellValueOnError);
                this.alrilixUGBL1.SettingCellValueOnError += new BelriVel.Framework.GridControls.SetCellValueOnErrorEventHandler(this.alrilixUGBL1_SettingCellValueOnError);
                this.alrilixUGBL2.SettingCellValueOnError += new BelriVel.Framework.GridControls.SetCellValueOnErrorEventHandler(this.alrilixUGBL2_SettingCellValueOnError);
                this.alrilixUGTUAggregate.SettingCellValueOnError += new BelriVel.Framework.GridControls.SetCellValueOnErrorEventHandler(this.alrilixUGTUAggregate_SettingCellValueOnError);
            }
        }
        /// <summary>
        /// Handles a value the TU grid could not accept in its CustSupplCode column by running a
        /// customer/supplier lookup with entity name SPFileRowsTU. The lookup result replaces the
        /// typed text. For example, a partial code typed in the cell is passed as CustSupplCode,
        /// and whatever the lookup stores under "CustSupplCode" becomes the cell value.
        /// </summary>
        private void alrilixUGTU_SettingCellValueOnError(object sender, BelriVel.Framework.GridControls.SetCellValueOnErrorEventArgs arg)
        {
            // Only this column is handled; errors in any other column return without changing arg,
            // so Treaty keeps its incoming value.
            if (arg.Cell.Column.Key == "CustSupplCode")
            {
                // A direct cast: null passes through, but a non-string value would throw
                // InvalidCastException before any lookup runs.
                string CustSupplCode = (string)arg.Value;
                // The row's bound object must implement IPropertiesCache; the lookup writes its
                // result into it, and it is read back two lines below.
                BelriVel.Framework.BusinessObjects.IPropertiesCache PropertiesCache = arg.Cell.Row.ListObject as BelriVel.Framework.BusinessObjects.IPropertiesCache;
                // The customer/supplier type is read from the grid's ActiveRow, not from
                // arg.Cell.Row, so the cell being edited is expected to sit in the active row. The
                // cast assumes that cell holds a CustSupplType value.
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(base.ConnectionInstance, base.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS", "SPFileRowsTU", "CustSupplCode", this.Identity, PropertiesCache, (CustSupplType)this.alrilixUGTU.ActiveRow.Cells["CustSupplType"].Value, CustSupplCode);
                // The value the lookup left in the cache, not the text the user typed, is what the
                // grid receives.
                arg.Value = PropertiesCache.GetValue("CustSupplCode");
                // Treaty is set only after the cache value has been copied into arg, so the grid
                // gets the replacement value together with the flag.
                arg.Treaty = true;
            }
        }
        /// <summary>
        /// Same lookup as the TU handler, using the SE grid's active-row type and entity name
        /// SPFileRowsSE.
        /// </summary>
        private void alrilixUGSE_SettingCellValueOnError(object sender, BelriVel.Framework.GridControls.SetCellValueOnErrorEventArgs arg)
        {
            if (arg.Cell.Column.Key == "CustSupplCode")
            {
                string CustSupplCode = (string)arg.Value;
                BelriVel.Framework.BusinessObjects.IPropertiesCache PropertiesCache = arg.Cell.Row.ListObject as BelriVel.Framework.BusinessObjects.IPropertiesCache;
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(base.ConnectionInstance, base.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS", "SPFileRowsSE", "CustSupplCode", this.Identity, PropertiesCache, (CustSupplType)this.alrilixUGSE.ActiveRow.Cells["CustSupplType"].Value, CustSupplCode);
                arg.Value = PropertiesCache.GetValue("CustSupplCode");
                arg.Treaty = true;
            }
        }
        /// <summary>
        /// Same lookup as the TU handler for the NR grid, using entity name SPFileRowsNR.
        /// </summary>
        private void alrilixUGNR_SettingCellValueOnError(object sender, BelriVel.Framework.GridControls.SetCellValueOnErrorEventArgs arg)
        {
            if (arg.Cell.Column.Key == "CustSupplCode")
            {
                string CustSupplCode = (string)arg.Value;
                BelriVel.Framework.BusinessObjects.IPropertiesCache PropertiesCache = arg.Cell.Row.ListObject as BelriVel.Framework.BusinessObjects.IPropertiesCache;
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(base.ConnectionInstance, base.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS", "SPFileRowsNR", "CustSupplCode", this.Identity, PropertiesCache, (CustSupplType)this.alrilixUGNR.ActiveRow.Cells["CustSupplType"].Value, CustSupplCode);
                arg.Value = PropertiesCache.GetValue("CustSupplCode");
                arg.Treaty = true;
            }
        }
        /// <summary>
        /// Same lookup as the TU handler for the NE grid, using entity name SPFileRowsNE.
        /// </summary>
        private void alrilixUGNE_SettingCellValueOnError(object sender, BelriVel.Framework.GridControls.SetCellValueOnErrorEventArgs arg)
        {
            if (arg.Cell.Column.Key == "CustSupplCode")
            {
                string CustSupplCode = (string)arg.Value;
                BelriVel.Framework.BusinessObjects.IPropertiesCache PropertiesCache = arg.Cell.Row.ListObject as BelriVel.Framework.BusinessObjects.IPropertiesCache;
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(base.ConnectionInstance, base.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS", "SPFileRowsNE", "CustSupplCode", this.Identity, PropertiesCache, (CustSupplType)this.alrilixUGNE.ActiveRow.Cells["CustSupplType"].Value, CustSupplCode);
                arg.Value = PropertiesCache.GetValue("CustSupplCode");
                arg.Treaty = true;
            }
        }
        /// <summary>
        /// Same lookup as the TU handler for the FR grid, using entity name SPFileRowsFR.
        /// </summary>
        private void alrilixUGFR_SettingCellValueOnError(object sender, BelriVel.Framework.GridControls.SetCellValueOnErrorEventArgs arg)
        {
            if (arg.Cell.Column.Key == "CustSupplCode")
            {
                string CustSupplCode = (string)arg.Value;
                BelriVel.Framework.BusinessObjects.IPropertiesCache PropertiesCache = arg.Cell.Row.ListObject as BelriVel.Framework.BusinessObjects.IPropertiesCache;
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(base.ConnectionInstance, base.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS", "SPFileRowsFR", "CustSupplCode", this.Identity, PropertiesCache, (CustSupplType)this.alrilixUGFR.ActiveRow.Cells["CustSupplType"].Value, CustSupplCode);
                arg.Value = PropertiesCache.GetValue("CustSupplCode");
                arg.Treaty = true;
            }
        }
        /// <summary>
        /// Same lookup as the TU handler for the FN grid, using entity name SPFileRowsFN.
        /// </summary>
        private void alrilixUGFN_SettingCellValueOnError(object sender, BelriVel.Framework.GridControls.SetCellValueOnErrorEventArgs arg)
        {
            if (arg.Cell.Column.Key == "CustSupplCode")
            {
                string CustSupplCode = (string)arg.Value;
                BelriVel.Framework.BusinessObjects.IPropertiesCache PropertiesCache = arg.Cell.Row.ListObject as BelriVel.Framework.BusinessObjects.IPropertiesCache;
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(base.ConnectionInstance, base.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS", "SPFileRowsFN", "CustSupplCode", this.Identity, PropertiesCache, (CustSupplType)this.alrilixUGFN.ActiveRow.Cells["CustSupplType"].Value, CustSupplCode);
                arg.Value = PropertiesCache.GetValue("CustSupplCode");
                arg.Treaty = true;
            }
        }
        /// <summary>
        /// Same lookup as the TU handler for the DF grid, using entity name SPFileRowsDF.
        /// </summary>
        private void alrilixUGDF_SettingCellValueOnError(object sender, BelriVel.Framework.GridControls.SetCellValueOnErrorEventArgs arg)
        {
            if (arg.Cell.Column.Key == "CustSupplCode")
            {
                string CustSupplCode = (string)arg.Value;
                BelriVel.Framework.BusinessObjects.IPropertiesCache PropertiesCache = arg.Cell.Row.ListObject as BelriVel.Framework.BusinessObjects.IPropertiesCache;
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(base.ConnectionInstance, base.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS", "SPFileRowsDF", "CustSupplCode", this.Identity, PropertiesCache, (CustSupplType)this.alrilixUGDF.ActiveRow.Cells["CustSupplType"].Value, CustSupplCode);
                arg.Value = PropertiesCache.GetValue("CustSupplCode");
                arg.Treaty = true;
            }
        }
        /// <summary>
        /// Same lookup as the TU handler for the FE grid, using entity name SPFileRowsFE.
        /// </summary>
        private void alrilixUGFE_SettingCellValueOnError(object sender, BelriVel.Framework.GridControls.SetCellValueOnErrorEventArgs arg)
        {
            if (arg.Cell.Column.Key == "CustSupplCode")
            {
                string CustSupplCode = (string)arg.Value;
                BelriVel.Framework.BusinessObjects.IPropertiesCache PropertiesCache = arg.Cell.Row.ListObject as BelriVel.Framework.BusinessObjects.IPropertiesCache;
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(base.ConnectionInstance, base.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS", "SPFileRowsFE", "CustSupplCode", this.Identity, PropertiesCache, (CustSupplType)this.alrilixUGFE.ActiveRow.Cells["CustSupplType"].Value, CustSupplCode);
                arg.Value = PropertiesCache.GetValue("CustSupplCode");
                arg.Treaty = true;
            }
        }
        /// <summary>
        /// The FA grid has two code/type column pairs, suffixed C and S, and each pair is handled
        /// on its own against entity SPFileRowsFA.
        /// </summary>
        private void alrilixUGFA_SettingCellValueOnError(object sender, BelriVel.Framework.GridControls.SetCellValueOnErrorEventArgs arg)
        {
            // The C pair passes field name CustSupplCodeC and reads its type from CustSupplTypeC,
            // so it never uses the S type column.
            if (arg.Cell.Column.Key == "CustSupplCodeC")
            {
                string CustSupplCodeC = (string)arg.Value;
                BelriVel.Framework.BusinessObjects.IPropertiesCache PropertiesCache = arg.Cell.Row.ListObject as BelriVel.Framework.BusinessObjects.IPropertiesCache;
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(base.ConnectionInstance, base.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS", "SPFileRowsFA", "CustSupplCodeC", this.Identity, PropertiesCache, (CustSupplType)this.alrilixUGFA.ActiveRow.Cells["CustSupplTypeC"].Value, CustSupplCodeC);
                arg.Value = PropertiesCache.GetValue("CustSupplCodeC");
                arg.Treaty = true;
            }
            // A separate if rather than else-if: a cell has a single key, so at most one of the
            // two blocks runs for any error.
            if (arg.Cell.Column.Key == "CustSupplCodeS")
            {
                // The S pair repeats the lookup with CustSupplCodeS and CustSupplTypeS, and it
                // reads back the cache value under CustSupplCodeS.
                string CustSupplCodeS = (string)arg.Value;
                BelriVel.Framework.BusinessObjects.IPropertiesCache PropertiesCache = arg.Cell.Row.ListObject as BelriVel.Framework.BusinessObjects.IPropertiesCache;
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(base.ConnectionInstance, base.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS", "SPFileRowsFA", "CustSupplCodeS", this.Identity, PropertiesCache, (CustSupplType)this.alrilixUGFA.ActiveRow.Cells["CustSupplTypeS"].Value, CustSupplCodeS);
                arg.Value = PropertiesCache.GetValue("CustSupplCodeS");
                arg.Treaty = true;
            }
        }
        /// <summary>
        /// Same single-column lookup as the TU handler for the SA grid, using entity name
        /// SPFileRowsSA.
        /// </summary>
        private void alrilixUGSA_SettingCellValueOnError(object sender, BelriVel.Framework.GridControls.SetCellValueOnErrorEventArgs arg)
        {
            if (arg.Cell.Column.Key == "CustSupplCode")
            {
                string CustSupplCode = (string)arg.Value;
                BelriVel.Framework.BusinessObjects.IPropertiesCache PropertiesCache = arg.Cell.Row.ListObject as BelriVel.Framework.BusinessObjects.IPropertiesCache;
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(base.ConnectionInstance, base.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS", "SPFileRowsSA", "CustSupplCode", this.Identity, PropertiesCache, (CustSupplType)this.alrilixUGSA.ActiveRow.Cells["CustSupplType"].Value, CustSupplCode);
                arg.Value = PropertiesCache.GetValue("CustSupplCode");
                arg.Treaty = true;
            }
        }
        /// <summary>
        /// Handles the BL1 grid's two pairs the same way as the FA handler, with entity name
        /// SPFileRowsBL1 for both the C and S columns.
        /// </summary>
        private void alrilixUGBL1_SettingCellValueOnError(object sender, BelriVel.Framework.GridControls.SetCellValueOnErrorEventArgs arg)
        {
            if (arg.Cell.Column.Key == "CustSupplCodeC")
            {
                string CustSupplCodeC = (string)arg.Value;
                BelriVel.Framework.BusinessObjects.IPropertiesCache PropertiesCache = arg.Cell.Row.ListObject as BelriVel.Framework.BusinessObjects.IPropertiesCache;
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(base.ConnectionInstance, base.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS", "SPFileRowsBL1", "CustSupplCodeC", this.Identity, PropertiesCache, (CustSupplType)this.alrilixUGBL1.ActiveRow.Cells["CustSupplTypeC"].Value, CustSupplCodeC);
                arg.Value = PropertiesCache.GetValue("CustSupplCodeC");
                arg.Treaty = true;
            }
            // The S column of BL1 uses its own type column CustSupplTypeS; a wrong suffix here
            // would send the C type with the S code.
            if (arg.Cell.Column.Key == "CustSupplCodeS")
            {
                string CustSupplCodeS = (string)arg.Value;
                BelriVel.Framework.BusinessObjects.IPropertiesCache PropertiesCache = arg.Cell.Row.ListObject as BelriVel.Framework.BusinessObjects.IPropertiesCache;
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(base.ConnectionInstance, base.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS", "SPFileRowsBL1", "CustSupplCodeS", this.Identity, PropertiesCache, (CustSupplType)this.alrilixUGBL1.ActiveRow.Cells["CustSupplTypeS"].Value, CustSupplCodeS);
                arg.Value = PropertiesCache.GetValue("CustSupplCodeS");
                arg.Treaty = true;
            }
        }
        /// <summary>
        /// Unlike BL1, the BL2 grid has a single CustSupplCode/CustSupplType pair, so it follows
        /// the TU pattern with entity name SPFileRowsBL2.
        /// </summary>
        private void alrilixUGBL2_SettingCellValueOnError(object sender, BelriVel.Framework.GridControls.SetCellValueOnErrorEventArgs arg)
        {
            // As in the other single-pair handlers, errors in any column other than CustSupplCode
            // are left unhandled and Treaty is not set.
            if (arg.Cell.Column.Key == "CustSupplCode")
            {
                string CustSupplCode = (string)arg.Value;
                BelriVel.Framework.BusinessObjects.IPropertiesCache PropertiesCache = arg.Cell.Row.ListObject as BelriVel.Framework.BusinessObjects.IPropertiesCache;
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(base.ConnectionInstance, base.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS", "SPFileRowsBL2", "CustSupplCode", this.Identity, PropertiesCache, (CustSupplType)this.alrilixUGBL2.ActiveRow.Cells["CustSupplType"].Value, CustSupplCode);
                arg.Value = PropertiesCache.GetValue("CustSupplCode");
                arg.Treaty = true;
            }
        }
    }
}
