/*
 * Editing form for a C3 file communication: header fields for the taxpayer, the sending and
 * telematic data, and grids of supply rows bound to the typed business state. The form opens only
 * when VerifyModule passes, and ManageCurrentStateForm decides per operation whether the company
 * code can be edited. UpdateFieldState sets which taxpayer editors are read-only from the company
 * code, family name and company name; validation handlers and document changes call it again. Grid
 * handlers lay out columns, resolve rejected customer/supplier codes through a smart lookup, warn
 * on operation dates outside the VAT year or the year before, and reset the operation type from
 * the customer/supplier type.
 */
using Infragistics.Win.UltraWinGrid;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.LookUp;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.ListControls;
using BelriVel.Framework.Navigator;
using BelriVel.Framework.GridControls;




using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Exceptions;
namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class C3FileCommunicationForm : C3FileCommunicationTypedForm
    {
        #region Private Variables
        private SimpleLookUp ateco2007CodeLookUp;
        #endregion

        #region Controls
        private IContainer components;
        private GroupBox gbHeader;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private AlrilixCheckEdit alrilixCEPreserveFile;
        private AlrilixLabel alrilixLPrintDate;
        private AlrilixDateTimeEdit alrilixDTPrintDate;
        private AlrilixLabel alrilixLGenerationDate;
        private AlrilixDateTimeEdit alrilixDTGenerationDate;
        private AlrilixLabel alrilixLMadeDate;
        private AlrilixDateTimeEdit alrilixDTMadeDate;
        private AlrilixLabel alrilixLCreationType;
        private AlrilixComboBox alrilixCBCreationType;
        private AlrilixLabel alrilixLabel2;
        private AlrilixTextEdit alrilixTECompanyCode;
        private AlrilixLabel alrilixLabel1;
        private AlrilixIntEdit alrilixIEVATYear;
        private AlrilixLabel alrilixLSupplyNumber;
        private AlrilixIntEdit alrilixIESupplyNumber;
        private GroupBox gbRows;
        private GroupBox groupBox1;
        private TabPage tabPage5;
        private GroupBox gbComType;
        private AlrilixLabel alrilixLVATRegNo;
        private AlrilixTextEdit alrilixTEVATRegNo;
        private AlrilixLabel alrilixLFiscalCode;
        private AlrilixTextEdit alrilixTEFiscalCode;
        private AlrilixCheckEdit alrilixCECorrectiveCommunication;
        private GroupBox gbRifPeriod;
        private AlrilixIntEdit alrilixIEReferenceYear;
        private AlrilixLabel alrilixLReferenceYear;
        private AlrilixLabel alrilixLSendingType;
        private AlrilixComboBox alrilixCBSendingType;
        private GroupBox gbContribData;
        private GroupBox gbPhysicPerson;
        private AlrilixComboBox alrilixCBGender;
        private AlrilixLabel alrilixLGender;
        private AlrilixLabel alrilixLFamilyName;
        private AlrilixTextEdit alrilixTEFamilyName;
        private AlrilixLabel alrilixLFirstName;
        private AlrilixTextEdit alrilixTEFirstName;
        private AlrilixLabel alrilixLBirthProvince;
        private AlrilixTextEdit alrilixTEBirthProvince;
        private AlrilixLabel alrilixLBirthDate;
        private AlrilixDateTimeEdit alrilixDTBirthDate;
        private AlrilixLabel alrilixLBirthCity;
        private AlrilixTextEdit alrilixTEBirthCity;
        private GroupBox gbOthers;
        private AlrilixLabel alrilixLCompanyName;
        private AlrilixTextEdit alrilixTECompanyName;
        private GroupBox gbTelematic;
        private AlrilixLabel alrilixLCAFNumber;
        private AlrilixLabel alrilixLIntermediaryFiscalCode;
        private AlrilixLabel alrilixLCommitmentType;
        private AlrilixComboBox alrilixCBCommitmentType;
        private AlrilixLabel alrilixLCommitmentDate;
        private AlrilixDateTimeEdit alrilixDTCommitmentDate;
        private AlrilixIntEdit alrilixNumericEditCAFNumber;
        private AlrilixTextEdit alrilixTEIntermediaryFiscalCode;
        private AlrilixLabel alrilixLProtocolNumber;
        private AlrilixLabel alrilixLFiscalAddressProvince;
        private AlrilixTextEdit alrilixTEFiscalAddressProvince;
        private AlrilixLabel alrilixLFiscalAddressCity;
        private AlrilixTextEdit alrilixTEFiscalAddressCity;
        private AlrilixComboBox alrilixCBAtecoCodeType;
        private AlrilixLabel alrilixLAtecoCode;
        private AlrilixTextEdit alrilixTEAtecoCode;
        private AlrilixLabel alrilixLAtecoCodeType;
        /// <summary>
        /// Five detail grids. The error handlers below tie each one to the business-service row
        /// collection it edits: alrilixUGNVC to C3FileDataNVCRows, alrilixUGVC to C3FileDataVCRows,
        /// alrilixUGNFC to C3FileDataNFCRows, alrilixUGVCVN to C3FileDataVCVNRows and
        /// alrilixUGNFCVN to C3FileDataNFCVNRows.
        /// </summary>
        private AlrilixUltraGrid alrilixUGNVC;
        private AlrilixUltraGrid alrilixUGVC;
        private AlrilixUltraGrid alrilixUGNFC;
        private AlrilixTextEdit alrilixTEProtocolNumber;
        private TabControl tabControlDetails;
        private TabPage tab_0;
        private TabPage tab_1;
        private TabPage tab_2;
        private TabPage tab_3;
        private TabPage tab_4;
        private AlrilixUltraGrid alrilixUGVCVN;
        private AlrilixUltraGrid alrilixUGNFCVN;
        private AlrilixLabel alrilixLProtocolDocNumber;
        private AlrilixTextEdit alrilixTEProtocolDocNumber;
        #endregion

        #region Overridden Methods
        /// <summary>
        /// Setup runs only at run time. In the designer, neither base.OnLoad nor any mask or
        /// handler wiring happens, so anything that needs the business state must stay inside this
        /// branch.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (!this.DesignMode)
            {
                base.OnLoad(e);

                //Impostazione delle Maschere
                this.alrilixIEVATYear.MaskInput = "nnnn";
                this.alrilixIEReferenceYear.MaskInput = "nnnn";
                this.alrilixNumericEditCAFNumber.MaskInput = "nnnnn";

                this.alrilixIEVATYear.ReadOnly = true;
                this.alrilixIEReferenceYear.ReadOnly = true;
                // Handlers are attached on each OnLoad call. Each grid sends a rejected
                // customer/supplier code to its own handler below.
                this.BusinessStateFullInstance.MappingFieldChanged += BusinessStateFullInstance_MappingFieldChanged;

                alrilixUGVC.SettingCellValueOnError += alrilixUGVC_SettingCellValueOnError;
                alrilixUGNVC.SettingCellValueOnError += alrilixUGNVC_SettingCellValueOnError;
                alrilixUGNFC.SettingCellValueOnError += alrilixUGNFC_SettingCellValueOnError;
                alrilixUGVCVN.SettingCellValueOnError += alrilixUGVCVN_SettingCellValueOnError;
                alrilixUGNFCVN.SettingCellValueOnError += alrilixUGNFCVN_SettingCellValueOnError;
            }
        }

        /// <summary>
        /// When a typed customer/supplier code cannot be set, this opens a smart lookup filtered by
        /// the row's customer/supplier type and seeded with the typed text. The value the lookup
        /// leaves in the row object replaces the typed one, and Treaty = true marks the error as
        /// handled. Cells in other columns leave arg untouched.
        /// </summary>
        private void alrilixUGNFCVN_SettingCellValueOnError(object sender, SetCellValueOnErrorEventArgs arg)
        {
            if (arg.Cell.Column.Key == "CustSupplCode")
            {
                // The cast requires arg.Value to be a string or null.
                string customerSupplierCode = (string)arg.Value;
         
                IPropertiesCache result = arg.Cell.Row.ListObject as IPropertiesCache;

                // The customer/supplier type is read from the grid's active row rather than from
                // arg.Cell.Row, so the failing cell is expected to sit in the active row. The
                // row's list object is both what the lookup fills and where the returned code is
                // read from.
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(this.ConnectionInstance, this.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.C3FileCommunicationBS", "C3FileDataNFCVNRows", "CustSupplCode", this.Identity, result, (CustSupplType)this.alrilixUGNFCVN.ActiveRow.Cells["CustSupplType"].Value, customerSupplierCode);

                arg.Value = result.GetValue("CustSupplCode");
                arg.Treaty = true;
            }
        }

        /// <summary>
        /// Same lookup as the handler above, aimed at the C3FileDataVCVNRows collection and the
        /// CustSupplType of alrilixUGVCVN's active row.
        /// </summary>
        private void alrilixUGVCVN_SettingCellValueOnError(object sender, SetCellValueOnErrorEventArgs arg)
        {
            if (arg.Cell.Column.Key == "CustSupplCode")
            {
                string customerSupplierCode = (string)arg.Value;
                IPropertiesCache result = arg.Cell.Row.ListObject as IPropertiesCache;

                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(this.ConnectionInstance, this.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.C3FileCommunicationBS", "C3FileDataVCVNRows", "CustSupplCode", this.Identity, result, (CustSupplType)this.alrilixUGVCVN.ActiveRow.Cells["CustSupplType"].Value, customerSupplierCode);

                arg.Value = result.GetValue("CustSupplCode");
                arg.Treaty = true;
            }
        }

        /// <summary>
        /// Gestisce la cella del codice cliente/fornitore in caso di inserimento dato errato
        /// </summary>
        private void alrilixUGNVC_SettingCellValueOnError(object sender, SetCellValueOnErrorEventArgs arg)
        {
            if (arg.Cell.Column.Key == "CustSupplCode")
            {
                string customerSupplierCode = (string)arg.Value;
                IPropertiesCache result = arg.Cell.Row.ListObject as IPropertiesCache;

                // The lookup writes its choice into result, which is the row's list object.
                // Reading CustSupplCode back therefore gives the looked-up code instead of the
                // text that was typed.
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(this.ConnectionInstance, this.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.C3FileCommunicationBS", "C3FileDataNVCRows", "CustSupplCode", this.Identity, result, (CustSupplType)this.alrilixUGNVC.ActiveRow.Cells["CustSupplType"].Value, customerSupplierCode);
                arg.Value = result.GetValue("CustSupplCode");
                arg.Treaty = true;
            }
        }


        /// <summary>
        /// Gestisce la cella del codice cliente/fornitore in caso di inserimento dato errato
        /// </summary>
        private void alrilixUGVC_SettingCellValueOnError(object sender, SetCellValueOnErrorEventArgs arg)
        {
            if (arg.Cell.Column.Key == "CustSupplCode")
            {
                string customerSupplierCode = (string)arg.Value;
                IPropertiesCache result = arg.Cell.Row.ListObject as IPropertiesCache;

                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(this.ConnectionInstance, this.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.C3FileCommunicationBS", "C3FileDataVCRows", "CustSupplCode", this.Identity, result, (CustSupplType)this.alrilixUGVC.ActiveRow.Cells["CustSupplType"].Value, customerSupplierCode);
                arg.Value = result.GetValue("CustSupplCode");
                arg.Treaty = true;
            }
        }

        /// <summary>
        /// Gestisce la cella del codice cliente/fornitore in caso di inserimento dato errato
        /// </summary>
        private void alrilixUGNFC_SettingCellValueOnError(object sender, SetCellValueOnErrorEventArgs arg)
        {
            if (arg.Cell.Column.Key == "CustSupplCode")
            {
                string customerSupplierCode = (string)arg.Value;
                IPropertiesCache result = arg.Cell.Row.ListObject as IPropertiesCache;

                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(this.ConnectionInstance, this.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.C3FileCommunicationBS", "C3FileDataNFCRows", "CustSupplCode", this.Identity, result, (CustSupplType)this.alrilixUGNFC.ActiveRow.Cells["CustSupplType"].Value, customerSupplierCode);
                arg.Value = result.GetValue("CustSupplCode");
                arg.Treaty = true;
            }
        }

        /// <summary>
        /// If VerifyModule fails, the form closes and returns before base.ShowRead, so no record is
        /// shown. ShowNew below uses the same gate before base.ShowNew.
        /// </summary>
        public override void ShowRead(IDataNavigator navigator)
        {
            if (!VerifyModule())
            {
                this.Close();
                return;
            }

            base.ShowRead(navigator);
        }
        public override void ShowNew()
        {
            if (!VerifyModule())
            {
                this.Close();
                return;
            }
            base.ShowNew();
        }
        #endregion
        #region Private Event Handling Methods
        private void BusinessStateFullInstance_MappingFieldChanged(object sender, MappingFieldChangeEventArgs e)
        {
        }

        /// <summary>
        /// After a document change all three aliases are evaluated again. The CompanyCode pass sets
        /// the lock for every taxpayer editor from the company code. While the code is empty, each
        /// pass also picks which person or company fields stay editable.
        /// </summary>
        private void C3FileCommunicationForm_DocumentChangedEvent(object sender, DocumentChangeEventArgsBase e)
        {
            UpdateFieldState("CompanyCode");
            UpdateFieldState("FamilyName");
            UpdateFieldState("CompanyName");
        }
        /// <summary>
        /// Base state handling runs first, then this sets the company code editor. It is editable
        /// and focused only for Insert and Duplicate, where the supply number is locked instead.
        /// Every other operation locks the company code.
        /// </summary>
        protected override void ManageCurrentStateForm(RequestedOperation sourceOperation)
        {
            base.ManageCurrentStateForm(sourceOperation);
            switch (sourceOperation)
            {
                case RequestedOperation.Insert:
                case RequestedOperation.Duplicate:
                    {
                        this.alrilixTECompanyCode.ReadOnly = false;
                        this.alrilixIESupplyNumber.ReadOnly = true;
                        this.alrilixTECompanyCode.Focus();
                        break;
                    }
                default:
                    {
                        this.alrilixTECompanyCode.ReadOnly = true;
                        break;
                    }


            }
        }
       

        /// <summary>
        /// Empty text skips the check. When CheckCompanyCodeChange rejects the new code, the user
        /// sees a CompanyChangeNotPermitted warning. Answering No restores the company code held by
        /// the business state and sets e.Cancel, which keeps focus in the editor. Any other answer
        /// lets the new code stand.
        /// </summary>
        private void alrilixTECompanyCode_Validating(object sender, CancelEventArgs e)
        {
            if(!String.IsNullOrEmpty(alrilixTECompanyCode.Text ))
              if (!this.BusinessStateFullInstanceTyped.CheckCompanyCodeChange((string)alrilixTECompanyCode.Value))
              {
                // A CompanyChangeNotPermitted instance is added to WarningMessageLogListToIgnore
                // before the dialog opens. messageWarning is removed from that list after the
                // dialog, whatever the answer.
                this.BusinessStateFullInstance.WarningMessageLogListToIgnore.Add(new CompanyChangeNotPermitted());
                Warning messageWarning = new CompanyChangeNotPermitted();
                ErrorWarningForm ewForm = new ErrorWarningForm();
                if (ewForm.ShowDialog(messageWarning) == DialogResult.No)
                {
                    alrilixTECompanyCode.Text = this.BusinessStateFullInstanceTyped.CompanyCode;
                    e.Cancel = true;
                }
                this.BusinessStateFullInstance.WarningMessageLogListToIgnore.Remove(messageWarning);
              }
        }

        /// <summary>
        /// Each Validated handler reruns UpdateFieldState for its own alias, so the lock state
        /// follows the value just committed.
        /// </summary>
        private void alrilixTECompanyCode_Validated(object sender, EventArgs e)
        {
            UpdateFieldState("CompanyCode");
        }

        private void alrilixTEFamilyName_Validated(object sender, EventArgs e)
        {
            UpdateFieldState("FamilyName");
        }

        private void alrilixTECompanyName_Validated(object sender, EventArgs e)
        {
            UpdateFieldState("CompanyName");
        }

        /// <summary>
        /// Sets which taxpayer editors are read-only. For the CompanyCode alias, a non-empty
        /// company code locks the VAT number, the fiscal code and every person, company name and
        /// fiscal address editor, and an empty code unlocks them. After that, only while the
        /// company code is empty and the alias is CompanyCode, CompanyName or FamilyName, the
        /// family name and company name choose between person and company fields.
        /// </summary>
        private void UpdateFieldState(string fieldAlias)
        {            
            if (fieldAlias.Equals("CompanyCode"))
            {
                // isToEnabled is assigned directly to ReadOnly, so true here means the editors
                // become read-only.
                bool isToEnabled = true;
                if (String.IsNullOrEmpty(this.BusinessStateFullTyped.CompanyCode))
                {
                    isToEnabled=false;
                }
               
                this.alrilixTEVATRegNo.ReadOnly =  isToEnabled;
                this.alrilixTEFiscalCode.ReadOnly = isToEnabled;
                //campi abilitati/disabilitati se sono disabilitati/abilitati i campi CompanyName e FamilyName
                this.alrilixTEFamilyName.ReadOnly =  isToEnabled;
                this.alrilixTECompanyName.ReadOnly = isToEnabled;
                this.alrilixTEFirstName.ReadOnly =  isToEnabled;
                this.alrilixCBGender.ReadOnly =  isToEnabled;
                this.alrilixDTBirthDate.ReadOnly =  isToEnabled;
                this.alrilixTEBirthCity.ReadOnly =  isToEnabled;
                this.alrilixTEBirthProvince.ReadOnly =  isToEnabled;
                this.alrilixTEFiscalAddressCity.ReadOnly =  isToEnabled;
                this.alrilixTEFiscalAddressProvince.ReadOnly = isToEnabled;

            }
            // The company code is read from BusinessStateFullTyped, not from the editor.
            if (String.IsNullOrEmpty(this.BusinessStateFullTyped.CompanyCode))
            {
                if (fieldAlias.Equals("CompanyName") || fieldAlias.Equals("CompanyCode") || fieldAlias.Equals("FamilyName"))
                {
                    bool isToEnabled = false;
                    //entrambi vuoti
                    if (String.IsNullOrEmpty((string)this.alrilixTEFamilyName.Value) && String.IsNullOrEmpty((string)this.alrilixTECompanyName.Value))
                    {
                        // Family name and company name are both empty: every person, company name
                        // and fiscal address editor is left editable, so the user can fill in
                        // either kind.
                        isToEnabled = false;
                        this.alrilixTEFamilyName.ReadOnly = isToEnabled;
                        this.alrilixTEFirstName.ReadOnly = isToEnabled;
                        this.alrilixCBGender.ReadOnly = isToEnabled;
                        this.alrilixDTBirthDate.ReadOnly = isToEnabled;
                        this.alrilixTEBirthCity.ReadOnly = isToEnabled;
                        this.alrilixTEBirthProvince.ReadOnly = isToEnabled;
                        this.alrilixTECompanyName.ReadOnly = isToEnabled;
                        this.alrilixTEFiscalAddressCity.ReadOnly = isToEnabled;
                        this.alrilixTEFiscalAddressProvince.ReadOnly = isToEnabled;
                        return;
                    }
                    //CognomeNome vuoto
                   
                    else if (String.IsNullOrEmpty((string)this.alrilixTEFamilyName.Value))
                    {
                        
                        // Only the company name is filled. The company name and fiscal address
                        // city and province get ReadOnly false. The flag is then flipped, so
                        // family and first name, gender, birth date, birth city and birth province
                        // get ReadOnly true.
                        isToEnabled = false;
                        
                        this.alrilixTECompanyName.ReadOnly = isToEnabled;
                        this.alrilixTEFiscalAddressCity.ReadOnly = isToEnabled;
                        this.alrilixTEFiscalAddressProvince.ReadOnly = isToEnabled;
                        isToEnabled = !isToEnabled;
                        this.alrilixTEFamilyName.ReadOnly = isToEnabled;
                        this.alrilixTEFirstName.ReadOnly = isToEnabled;
                        this.alrilixCBGender.ReadOnly = isToEnabled;
                        this.alrilixDTBirthDate.ReadOnly = isToEnabled;
                        this.alrilixTEBirthCity.ReadOnly = isToEnabled;
                        this.alrilixTEBirthProvince.ReadOnly = isToEnabled;
                        return;
                    }

                    else
                    {
                        // The family name is filled, whatever the company name holds. The person
                        // fields stay editable, while the company name and fiscal address become
                        // read-only, so a family name takes precedence over a company name.
                        isToEnabled = false;
                        this.alrilixTEFamilyName.ReadOnly = isToEnabled;
                        this.alrilixTEFirstName.ReadOnly = isToEnabled;
                        this.alrilixCBGender.ReadOnly = isToEnabled;
                        this.alrilixDTBirthDate.ReadOnly = isToEnabled;
                        this.alrilixTEBirthCity.ReadOnly = isToEnabled;
                        this.alrilixTEBirthProvince.ReadOnly = isToEnabled;
                        isToEnabled = !isToEnabled;
                        this.alrilixTECompanyName.ReadOnly = isToEnabled;
                        this.alrilixTEFiscalAddressCity.ReadOnly = isToEnabled;
                        this.alrilixTEFiscalAddressProvince.ReadOnly = isToEnabled;
                        return;

                    }
                }
            }
        }

   
        #endregion

        /// <summary>
        /// The three InitializeLayout handlers share one layout routine. Each passes SupplyRowProgr
        /// as the key column, together with its own visible and amount column lists.
        /// </summary>
        private void alrilixUGNVC_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            InizializeGridLayout(alrilixUGNVC, "SupplyRowProgr", visibleColumnsNVC, amountColumnsNVC);
        }

        private void alrilixUGVC_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            InizializeGridLayout(alrilixUGVC, "SupplyRowProgr", visibleColumnsVC, amountColumnsVC);
        }

        private void alrilixUGNFC_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            InizializeGridLayout(alrilixUGNFC, "SupplyRowProgr", visibleColumnsNFC, amountColumnsNFC);
        }

        /// <summary>
        /// Warns when a non-null operation date falls outside both the VAT year and the year
        /// before, and leaves the value as it is. With VATYear Y, dates in Y or Y-1 pass, while Y-2
        /// or Y+1 raise the warning.
        /// </summary>
        private void alrilixUGNVC_AfterExitEditMode(object sender, System.EventArgs e)
        {
            if (this.alrilixUGNVC.ActiveCell.Column.Key.Equals("OperationDate"))
            {
                AlrilixDate operationDate = (AlrilixDate)this.alrilixUGNVC.ActiveCell.Value;
                if (!operationDate.IsNull)
                    if (operationDate.Year != this.BusinessStateFullInstanceTyped.VATYear && operationDate.Year != this.BusinessStateFullInstanceTyped.VATYear - 1)
                        ShowWarning("La data operazione non appartiene nè all'anno di riferimento nè a quello precedente");
            }
        }

        /// <summary>
        /// Editing the type, code or company name resets OperationType to Normale, then switches it
        /// to NoDetractibility if the row's type is Private. So changing a Private row to another
        /// type also brings back Normale.
        /// </summary>
        private void alrilixUGVC_AfterExitEditMode(object sender, System.EventArgs e)
        {
            if (this.alrilixUGVC.ActiveCell.Column.Key.Equals("CustSupplType") ||
                this.alrilixUGVC.ActiveCell.Column.Key.Equals("CustSupplCode") ||
                this.alrilixUGVC.ActiveCell.Column.Key.Equals("CompanyName"))
            {
                this.alrilixUGVC.ActiveRow.Cells["OperationType"].Value = C3OperationType.Normale;
                if ((CustSupplType)this.alrilixUGVC.ActiveRow.Cells["CustSupplType"].Value == CustSupplType.Private)
                    this.alrilixUGVC.ActiveRow.Cells["OperationType"].Value = C3OperationType.NoDetractibility;
            }
            if (this.alrilixUGVC.ActiveCell.Column.Key.Equals("OperationDate"))
            {
                AlrilixDate operationDate = (AlrilixDate)this.alrilixUGVC.ActiveCell.Value;
                if (!operationDate.IsNull)
                    if (operationDate.Year != this.BusinessStateFullInstanceTyped.VATYear && operationDate.Year != this.BusinessStateFullInstanceTyped.VATYear - 1)
                        ShowWarning("La data operazione non appartiene nè all'anno di riferimento nè a quello precedente");
            }
           
        }

        /// <summary>
        /// Cell activation for the active row is refreshed first, on every exit from edit mode.
        /// Here FamilyName also triggers the OperationType reset, unlike in alrilixUGVC.
        /// </summary>
        private void alrilixUGNFC_AfterExitEditMode(object sender, System.EventArgs e)
        {   
            UpdateNFCCellActivation(this.alrilixUGNFC.ActiveCell.Row);
            if (this.alrilixUGNFC.ActiveCell.Column.Key.Equals("CustSupplType") ||
                this.alrilixUGNFC.ActiveCell.Column.Key.Equals("CustSupplCode") ||
                this.alrilixUGNFC.ActiveCell.Column.Key.Equals("CompanyName")||
                this.alrilixUGNFC.ActiveCell.Column.Key.Equals("FamilyName"))
            {
                this.alrilixUGNFC.ActiveRow.Cells["OperationType"].Value = C3OperationType.Normale;
                if ((CustSupplType)this.alrilixUGNFC.ActiveRow.Cells["CustSupplType"].Value == CustSupplType.Private)
                    this.alrilixUGNFC.ActiveRow.Cells["OperationType"].Value = C3OperationType.NoDetractibility;
            }
            if (this.alrilixUGNFC.ActiveCell.Column.Key.Equals("OperationDate"))
            {
                AlrilixDate operationDate = (AlrilixDate)this.alrilixUGNFC.ActiveCell.Value;
                if (!operationDate.IsNull)
                    if (operationDate.Year != this.BusinessStateFullInstanceTyped.VATYear && operationDate.Year != this.BusinessStateFullInstanceTyped.VATYear - 1)
                        ShowWarning("La data operazione non appartiene nè all'anno di riferimento nè a quello precedente");
            }
        }
        #region Protected Methods
        /// <summary>
        /// Shows a modal warning with only an OK button. The operation date checks above use it.
        /// </summary>
        protected void ShowWarning(string msg)
        {
            ErrorWarningForm.ShowStandardDialog(System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, msg);
        }

        #endregion
        /// <summary>
        /// Every band 0 column is hidden first, so only the keys in visibleColumns appear, in list
        /// order: the first key gets VisiblePosition 0, the next 1, and so on. Visible amount
        /// columns get a decimal format of 19 digits and 0 decimals with Math rounding. Amount
        /// columns missing from visibleColumns are left unchanged.
        /// </summary>
        private void InizializeGridLayout(AlrilixUltraGrid grid, string keyColumn, string[] visibleColumns, List<string> amountColumns)
        {

            grid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            Infragistics.Win.UltraWinGrid.ColumnsCollection cols = grid.DisplayLayout.Bands[0].Columns;
            //di default nascondo le colonne della prima banda
            foreach (UltraGridColumn col in cols)
            {
                col.Hidden = true;
            }
            //per le colonne da visualizzare imposto la posizione presente nel vettore visibleColumns
            int colPos = 0;
            foreach (string colKey in visibleColumns)
            {
                UltraGridColumn col = cols[colKey];
                col.Hidden = false;
                col.Header.VisiblePosition = colPos++;

                //cambio maschera di imput per i campi di tipo AlrilixDecimal
                if (amountColumns.Contains(colKey))
                {
                    ((AlrilixDecimalEdit)col.EditorControl).NumericFormat = new AlrilixNumericFormat(AlrilixNumericTypes.Decimal, 19, 0, Roundings.Math);
                }
            }

            //il campo chiave per eventuali lookup deve essere attivabile
            UltraGridColumn keyCol = cols[keyColumn];
            // NoEdit lets the key column's cells be activated but not edited.
            keyCol.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            
        }

        /// <summary>
        /// Runs for every row a grid initializes, so loading any row locks the company code editor.
        /// UpdateRowCellState then sets the state of that row's cells.
        /// </summary>
        private void alrilixUG_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {   
            this.alrilixTECompanyCode.ReadOnly = true;
            UpdateRowCellState(e.Row);
        }
    }
}
