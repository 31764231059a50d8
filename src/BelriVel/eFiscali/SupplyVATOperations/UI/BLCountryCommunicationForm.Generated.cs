/*
 * Adjusts a communication editing form to the business state it shows. OnLoad sets input masks and
 * attaches the grid error handlers. Each ShowRead and ShowNew overload first checks VerifyModule
 * and closes the form if it fails; otherwise it lets the base class load the data and then calls
 * UpdateLayoutMultiCommunication. That method reads BusinessStateFullInstanceTyped to choose the
 * visible header controls, the active data tab and, through UpdateLayoutDetail, the hidden
 * detail-grid columns, so it must run after the base has loaded the state. ManageCurrentStateForm
 * repeats that layout pass and sets which controls can be edited for the requested operation.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.Navigator;
using BelriVel.Framework.ListControls;
using BelriVel.Framework.UserInterfaces;
using BelriVel.Framework.GridControls;

using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.BS;

using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;


namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	public partial class BLCountryCommunicationForm : BLCountryCommunicationTypedForm
	{
		#region Windows Forms Designer generated code


		#region Fields

		private System.Windows.Forms.GroupBox gbHeader;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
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
        private System.Windows.Forms.GroupBox gbRows;
        /// <summary>
        /// Detail-row grid. Its CustCode and SupplCode cells are resolved through the
        /// customer/supplier lookup in alrilixUGDetail_SettingCellValueOnError, and
        /// UpdateLayoutDetail hides or shows its band-0 columns by key.
        /// </summary>
        private AlrilixUltraGrid alrilixUGDetail;
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
		private TabPage tabPage3;
		private TabPage tabPage5;
        private GroupBox gbComType;
        private AlrilixLabel alrilixLVATRegNo;
        private AlrilixTextEdit alrilixTEVATRegNo;
        private AlrilixLabel alrilixLFiscalCode;
        private AlrilixTextEdit alrilixTEFiscalCode;
        private AlrilixCheckEdit alrilixCEIntegratingCommunication;
        private AlrilixCheckEdit alrilixCECorrectiveCommunication;
        private GroupBox gbRifPeriod;
        private AlrilixIntEdit alrilixIEReferenceYear;
        private AlrilixLabel alrilixLReferenceYear;
        private AlrilixCheckEdit alrilixCEPeriodicityVariation;
        private AlrilixLabel alrilixLReferenceQuarter;
        private AlrilixComboBox alrilixCBReferenceQuarter;
        private AlrilixLabel alrilixLReferenceMonth;
        private AlrilixComboBox alrilixCBReferenceMonth;
        private GroupBox gbContribData;
        private AlrilixTextEdit alrilixTEFaxNumber;
        private AlrilixTextEdit alrilixTEPhoneNumber;
        private AlrilixLabel alrilixLEMail;
        private AlrilixTextEdit alrilixTEEMail;
        private AlrilixLabel alrilixLPhoneNumber;
        private AlrilixLabel alrilixLFaxNumber;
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
        private AlrilixLabel alrilixLJuridicalNature;
        private AlrilixTextEdit alrilixTEJuridicalNature;
        private GroupBox gpNotRes;
        private AlrilixTextEdit alrilixTEForeignStateResidence;
        private AlrilixTextEdit alrilixTEForeignStateVATRegNo;
        private AlrilixLabel alrilixLForeignStateCode;
        private AlrilixTextEdit alrilixTEForeignStateCode;
        private AlrilixLabel alrilixLForeignStateResidence;
        private AlrilixLabel alrilixLForeignStateVATRegNo;
        private GroupBox gpDiffContrib;
        private AlrilixLabel alrilixLSubscriberFiscalCode;
        private AlrilixTextEdit alrilixTESubscriberFiscalCode;
        private AlrilixTextEdit alrilixTERegistrantFiscalCode;
        private AlrilixTextEdit alrilixTEPositionName;
        private AlrilixLabel alrilixLPositionCode;
        private AlrilixTextEdit alrilixTEPositionCode;
        private AlrilixLabel alrilixLRegistrantFiscalCode;
        private AlrilixComboBox alrilixCBSubscriberBirthSex;
        private AlrilixLabel alrilixLSubscriberBirthSex;
        private AlrilixLabel alrilixLSubscriberFamilyName;
        private AlrilixTextEdit alrilixTESubscriberFamilyName;
        private AlrilixLabel alrilixLSubscriberFirstName;
        private AlrilixTextEdit alrilixTESubscriberFirstName;
        private AlrilixLabel alrilixLSubscriberBirthProvince;
        private AlrilixTextEdit alrilixTESubscriberBirthProvince;
        private AlrilixLabel alrilixLSubscriberBirthDate;
        private AlrilixDateTimeEdit alrilixDTSubscriberBirthDate;
        private AlrilixLabel alrilixLSubscriberBirthCity;
        private AlrilixTextEdit alrilixTESubscriberBirthCity;
        private AlrilixLabel alrilixLResidenceProvince;
        private AlrilixTextEdit alrilixTEResidenceProvince;
        private AlrilixLabel alrilixLResidenceCity;
        private AlrilixTextEdit alrilixTEResidenceCity;
        private AlrilixLabel alrilixLResidenceZIPCode;
        private AlrilixTextEdit alrilixTEResidenceZIPCode;
        private AlrilixTextEdit alrilixTEResidenceAddress;
        private AlrilixLabel alrilixLSubscriberPhoneNumber;
        private AlrilixTextEdit alrilixTESubscriberPhoneNumber;
        private AlrilixLabel alrilixLResidenceAddress;
        private GroupBox gbTelematic;
        private AlrilixLabel alrilixLCAFNumber;
        private AlrilixLabel alrilixLIntermediaryFiscalCode;
        private AlrilixLabel alrilixLCommitmentType;
        private AlrilixComboBox alrilixCBCommitmentType;
        private AlrilixLabel alrilixLCommitmentDate;
        private AlrilixDateTimeEdit alrilixDTCommitmentDate;
        private AlrilixIntEdit alrilixNumericEditCAFNumber;
        private AlrilixTextEdit alrilixTEIntermediaryFiscalCode;
        private AlrilixTextEdit alrilixTEProtocolNumber;
        private AlrilixLabel alrilixLProtocolNumber;
        private AlrilixComboBox alrilixCBSendingType;
        private AlrilixLabel alrilixLSendingType;
        private AlrilixLabel alrilixLProtocolDocNumber;
        private AlrilixTextEdit alrilixTEProtocolDocNumber;
        private AlrilixLabel alrilixLSubscriberCompanyName;
        private AlrilixTextEdit alrilixTESubscriberCompanyName;
        private AlrilixTextEdit alrilixTEAtecoName;
        private AlrilixLabel alrilixLAtecoCode;
        private AlrilixTextEdit alrilixTEAtecoCode;
        private AlrilixLabel alrilixLProcEndDate;
        private AlrilixDateTimeEdit alrilixDTProcEndDate;
        private AlrilixLabel alrilixLProcStartDate;
        private AlrilixDateTimeEdit alrilixDTProcStartDate;
        /// <summary>
        /// Data tab control. UpdateLayoutMultiCommunication selects the tab keyed "tPPolivalente"
        /// for a multi-communication and "tPBlackList" otherwise.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tCData;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private AlrilixUltraGrid alrilixUGPolivalente;
        /// <summary>
        /// Hidden at the start of every layout pass and shown again only when the periodicity, VAT
        /// year, company code or sending-type condition in UpdateLayoutMultiCommunication holds.
        /// </summary>
        private GroupBox gbThreshold;
        private AlrilixCheckEdit alrilixCEOverThreshold;
        /// <summary>
        /// Disabled in the Read branch of ManageCurrentStateForm and enabled again at the end of
        /// that method.
        /// </summary>
        private System.Windows.Forms.Button alrilixBTChkSoglia;
        private Button btAnag;

		#endregion
		#endregion

        /// <summary>
        /// In design mode nothing here runs, not even base.OnLoad. At runtime the base load runs
        /// first, and only then are the masks, read-only flags and event handlers applied.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (!this.DesignMode)
            {
                base.OnLoad(e);
                // Each n in the mask is one digit place, so both year fields accept up to four
                // digits and the CAF number up to five.
                this.alrilixIEVATYear.MaskInput = "nnnn";
                this.alrilixIEReferenceYear.MaskInput = "nnnn";
                this.alrilixNumericEditCAFNumber.MaskInput = "nnnnn";
                // Both year fields are display-only on this form. The user cannot type into them.
                this.alrilixIEVATYear.ReadOnly = true;
                this.alrilixIEReferenceYear.ReadOnly = true;

                // The attached handler has an empty body, so mapping-field changes trigger no
                // action in this form.
                base.BusinessStateFullInstance.MappingFieldChanged += new MappingFieldChangedEventHandler(BusinessStateFullInstance_MappingFieldChanged);

                // Routes the detail grid's SettingCellValueOnError event to the customer/supplier
                // code lookup below. The Polivalente grid has its own handler.
                this.alrilixUGDetail.SettingCellValueOnError += new SetCellValueOnErrorEventHandler(alrilixUGDetail_SettingCellValueOnError);
                this.alrilixUGPolivalente.SettingCellValueOnError += new SetCellValueOnErrorEventHandler(alrilixUGPolivalente_SettingCellValueOnError);
            }
        }

        #region ShowRead, ShowNew
        /// <summary>
        /// If VerifyModule returns false, the form closes and returns before any data loads, so no
        /// layout pass runs. Otherwise the base loads the record by key, and the layout is then
        /// rebuilt from the loaded state.
        /// </summary>
        public override void ShowRead(BaseBusinessKey key)
        {
            if (!this.VerifyModule())
            {
                this.Close();
                return;
            }

            base.ShowRead(key);

            UpdateLayoutMultiCommunication();
        }

        /// <summary>
        /// Uses the same guard and order as the key overload, with the record reached through the
        /// navigator.
        /// </summary>
        public override void ShowRead(IDataNavigator navigator)
        {
            if (!this.VerifyModule())
            {
                this.Close();
                return;
            }

            base.ShowRead(navigator);

            UpdateLayoutMultiCommunication();
        }

        /// <summary>
        /// Uses the same guard and order. The base prepares a new record before the layout pass
        /// reads its state.
        /// </summary>
        public override void ShowNew()
        {
            if (!this.VerifyModule())
            {
                this.Close();
                return;
            }

            base.ShowNew();

            UpdateLayoutMultiCommunication();
        }

        /// <summary>
        /// Uses the same guard and order as ShowNew(), with the base given the navigator.
        /// </summary>
        public override void ShowNew(IDataNavigator navigator)
        {
            if (!this.VerifyModule())
            {
                this.Close();
                return;
            }

            base.ShowNew(navigator);

            UpdateLayoutMultiCommunication();
        }

        #endregion

        #region Check on companySelection
        /// <summary>
        /// Acts only on CustCode or SupplCode cells; for any other column the event arguments are
        /// left unchanged. The typed code and the row's property cache go to the shared lookup.
        /// Afterwards the cell takes whatever value the cache then holds for that property, and
        /// Treaty is set to true.
        /// </summary>
        private void alrilixUGDetail_SettingCellValueOnError(object sender, SetCellValueOnErrorEventArgs arg)
        {
            if (arg.Cell.Column.Key == "CustCode")
            {
                String custCode = (String)arg.Value;
                // The row's list object is used as the IPropertiesCache that is passed to the
                // lookup and read back from afterwards.
                IPropertiesCache props = arg.Cell.Row.ListObject as IPropertiesCache;

                // The BS class name, the "BLFileDataRows" collection name and the "CustCode"
                // property are passed as strings. The customer/supplier type comes from the
                // CustType cell of the grid's active row, not from arg.Cell.Row.
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(
                    this.ConnectionInstance,
                    this.InfoSystemInstance,
                    "BelriVel.eFiscali.SupplyVATOperations.BS.BLCountryCommunicationBS",
                    "BLFileDataRows",
                    "CustCode",
                    this.Identity,
                    props,
                    (CustSupplType)alrilixUGDetail.ActiveRow.Cells["CustType"].Value,
                    custCode
                );

                // The cell gets the cache's current CustCode rather than the typed text, so any
                // value the lookup stored in props takes precedence.
                arg.Value = props.GetValue("CustCode");
                arg.Treaty = true;
            }

            // Same flow for supplier codes, using the SupplCode property and the SupplType cell of
            // the active row. This is a separate if, but a single column key can match only one of
            // the two branches.
            if (arg.Cell.Column.Key == "SupplCode")
            {
                String suppCode = (String)arg.Value;
                IPropertiesCache props = arg.Cell.Row.ListObject as IPropertiesCache;

                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(
                    this.ConnectionInstance,
                    this.InfoSystemInstance,
                    "BelriVel.eFiscali.SupplyVATOperations.BS.BLCountryCommunicationBS",
                    "BLFileDataRows",
                    "SupplCode",
                    this.Identity,
                    props,
                    (CustSupplType)alrilixUGDetail.ActiveRow.Cells["SupplType"].Value,
                    suppCode
                );

                arg.Value = props.GetValue("SupplCode");
                arg.Treaty = true;
            }
        }
        #endregion

        #region Comportamento form
        private void BusinessStateFullInstance_MappingFieldChanged(object sender, MappingFieldChangeEventArgs e) { }

        /// <summary>
        /// Refreshes the state of the CompanyCode, FamilyName and CompanyName fields, then reruns
        /// the full layout pass, including the detail-grid columns.
        /// </summary>
        void BLCountryCommunicationForm_DocumentChangedEvent(object sender, DocumentChangeEventArgsBase e)
        {
            UpdateFieldState("CompanyCode");
            UpdateFieldState("FamilyName");
            UpdateFieldState("CompanyName");

            UpdateLayoutMultiCommunication();
        }

        /// <summary>
        /// When BusinessStateFullInstanceTyped is null, nothing changes, and UpdateLayoutDetail is
        /// not reached. Both flag initial values are overwritten in each branch of the
        /// IsMultiCommunication test.
        /// </summary>
        private void UpdateLayoutMultiCommunication()
        {
            bool ctrlMulti = false;
            bool crtlPolivalente = true;

            if (base.BusinessStateFullInstanceTyped != null)
            {
                // Hiding the box first means it is visible only when this pass's condition holds.
                // Example: periodicity AnnualPolivalent, VATYear 2014, empty company code and a
                // non-telematic sending type make every disjunct false, so the box stays hidden.
                // VATYear 2015 makes the third disjunct true and shows it.
                this.gbThreshold.Visible = false;
                if (base.BusinessStateFullInstanceTyped.Company_BLPeriodicity == BLPeriodicity.AnnualIvaNote ||
                    base.BusinessStateFullInstanceTyped.Company_BLPeriodicity == BLPeriodicity.AnnualShippingNote ||
                    ((base.BusinessStateFullInstanceTyped.Company_BLPeriodicity == BLPeriodicity.AnnualPolivalent || base.BusinessStateFullInstanceTyped.Company_BLPeriodicity == BLPeriodicity.OnlyRecipients) && ((AlrilixInt)base.BusinessStateFullInstanceTyped.VATYear >= 2015)) ||
                    (!String.IsNullOrEmpty((string)alrilixTECompanyCode.Value) || base.BusinessStateFullInstanceTyped.SendingType == SendingType.Telematic))
                {
                    // Month and quarter are locked here, and nothing in this method makes them
                    // editable again.
                    this.alrilixCBReferenceMonth.ReadOnly = true;
                    this.alrilixCBReferenceQuarter.ReadOnly = true;

                    this.gbThreshold.Visible = true;
                }

                // Multi-communication branch: it refreshes the SendingType field state, which only
                // happens on this path, and brings the tPPolivalente tab to the front.
                if (base.BusinessStateFullInstanceTyped.IsMultiCommunication())
                {
                    ctrlMulti = false;
                    crtlPolivalente = true;

                    UpdateFieldState("SendingType");

                    // The selected tab and the active tab are both set to the same keyed tab.
                    this.tCData.SelectedTab = this.tCData.Tabs["tPPolivalente"];
                    this.tCData.ActiveTab = this.tCData.Tabs["tPPolivalente"];
                }
                else
                {
                    // Single-communication branch: it reverses the two visibility flags and brings
                    // the tPBlackList tab to the front.
                    ctrlMulti = true;
                    crtlPolivalente = false;

                    this.tCData.SelectedTab = this.tCData.Tabs["tPBlackList"];
                    this.tCData.ActiveTab = this.tCData.Tabs["tPBlackList"];
                }

                // Corrective, integrating and periodicity-variation checks and the registrant
                // fiscal code are shown only outside a multi-communication.
                this.alrilixCECorrectiveCommunication.Visible = ctrlMulti;
                this.alrilixCEIntegratingCommunication.Visible = ctrlMulti;
                this.alrilixCEPeriodicityVariation.Visible = ctrlMulti;
                this.alrilixTERegistrantFiscalCode.Visible = ctrlMulti;
                this.alrilixLRegistrantFiscalCode.Visible = ctrlMulti;

                // Sending type, protocol numbers, subscriber company name, ATECO code and name,
                // and the procedure dates are shown only for a multi-communication.
                this.alrilixCBSendingType.Visible = crtlPolivalente;
                this.alrilixLSendingType.Visible = crtlPolivalente;
                this.alrilixTEProtocolNumber.Visible = crtlPolivalente;
                this.alrilixLProtocolNumber.Visible = crtlPolivalente;
                this.alrilixTEProtocolDocNumber.Visible = crtlPolivalente;
                this.alrilixLProtocolDocNumber.Visible = crtlPolivalente;
                this.alrilixTESubscriberCompanyName.Visible = crtlPolivalente;
                this.alrilixLSubscriberCompanyName.Visible = crtlPolivalente;
                this.alrilixTEAtecoCode.Visible = crtlPolivalente;
                this.alrilixLAtecoCode.Visible = crtlPolivalente;
                this.alrilixTEAtecoName.Visible = crtlPolivalente;
                this.alrilixDTProcStartDate.Visible = crtlPolivalente;
                this.alrilixLProcStartDate.Visible = crtlPolivalente;
                this.alrilixDTProcEndDate.Visible = crtlPolivalente;
                this.alrilixLProcEndDate.Visible = crtlPolivalente;

                // UpdateLayoutDetail has no null check of its own. Here it is reached only inside
                // the null guard above.
                UpdateLayoutDetail();
            }
        }

        /// <summary>
        /// Multi-communication hides A11–A18 and A28–A35 and shows A90–A93; otherwise the reverse
        /// applies. Each column is looked up by key in band 0 of the detail grid.
        /// </summary>
        private void UpdateLayoutDetail()
        {
            // Both flags keep their initial values unless IsMultiCommunication returns true, in
            // which case both are flipped.
            bool ctrlSupply = false;
            bool crtlPassive = true;

            if (base.BusinessStateFullInstanceTyped.IsMultiCommunication())
            {
                ctrlSupply = true;
                crtlPassive = false;
            }

            #region Governo righe di corpo
            UltraGridColumn column =
            alrilixUGDetail.DisplayLayout.Bands[0].Columns["A11"];
            column.Hidden = ctrlSupply;

            column =
            alrilixUGDetail.DisplayLayout.Bands[0].Columns["A12"];
            column.Hidden = ctrlSupply;

            column =
            alrilixUGDetail.DisplayLayout.Bands[0].Columns["A13"];
            column.Hidden = ctrlSupply;

            column =
            alrilixUGDetail.DisplayLayout.Bands[0].Columns["A14"];
            column.Hidden = ctrlSupply;

            column =
            alrilixUGDetail.DisplayLayout.Bands[0].Columns["A15"];
            column.Hidden = ctrlSupply;

            column =
            alrilixUGDetail.DisplayLayout.Bands[0].Columns["A16"];
            column.Hidden = ctrlSupply;

            column =
            alrilixUGDetail.DisplayLayout.Bands[0].Columns["A17"];
            column.Hidden = ctrlSupply;

            column =
            alrilixUGDetail.DisplayLayout.Bands[0].Columns["A18"];
            column.Hidden = ctrlSupply;

            column =
            alrilixUGDetail.DisplayLayout.Bands[0].Columns["A28"];
            column.Hidden = ctrlSupply;

            column =
            alrilixUGDetail.DisplayLayout.Bands[0].Columns["A29"];
            column.Hidden = ctrlSupply;

            column =
            alrilixUGDetail.DisplayLayout.Bands[0].Columns["A30"];
            column.Hidden = ctrlSupply;

            column =
            alrilixUGDetail.DisplayLayout.Bands[0].Columns["A31"];
            column.Hidden = ctrlSupply;

            column =
            alrilixUGDetail.DisplayLayout.Bands[0].Columns["A32"];
            column.Hidden = ctrlSupply;

            column =
            alrilixUGDetail.DisplayLayout.Bands[0].Columns["A33"];
            column.Hidden = ctrlSupply;

            column =
            alrilixUGDetail.DisplayLayout.Bands[0].Columns["A34"];
            column.Hidden = ctrlSupply;

            column =
            alrilixUGDetail.DisplayLayout.Bands[0].Columns["A35"];
            column.Hidden = ctrlSupply;

            // The A90–A93 group follows the opposite flag to the A11–A35 groups, so exactly one of
            // the two sets is visible.
            column =
                alrilixUGDetail.DisplayLayout.Bands[0].Columns["A90"];
            column.Hidden = crtlPassive;

            column =
            alrilixUGDetail.DisplayLayout.Bands[0].Columns["A91"];
            column.Hidden = crtlPassive;

            column =
            alrilixUGDetail.DisplayLayout.Bands[0].Columns["A92"];
            column.Hidden = crtlPassive;

            column =
            alrilixUGDetail.DisplayLayout.Bands[0].Columns["A93"];
            column.Hidden = crtlPassive;
            #endregion
        }

        /// <summary>
        /// Order: the base handles the operation, the layout pass runs against the current state,
        /// and then editability and focus are set per operation.
        /// </summary>
        protected override void ManageCurrentStateForm(BaseForm.RequestedOperation sourceOperation)
		{
			base.ManageCurrentStateForm (sourceOperation);
            UpdateLayoutMultiCommunication();

            // The supply number is read-only for every operation.
            this.alrilixIESupplyNumber.ReadOnly = true;

			this.alrilixTECompanyCode.Focus();

			switch (sourceOperation)
			{
				// Read leaves the company code's ReadOnly state as it was before this call and
				// disables the threshold-check button.
				case BaseForm.RequestedOperation.Read:

                    alrilixBTChkSoglia.Enabled = false;

					break;

				// Update makes the company code editable and moves focus to it.
				case BaseForm.RequestedOperation.Update:
					
					alrilixTECompanyCode.ReadOnly = false;
					this.alrilixIESupplyNumber.ReadOnly = true;

					this.alrilixTECompanyCode.Focus();

					break;

				// Any operation other than Read or Update locks the company code.
				default:

					alrilixTECompanyCode.ReadOnly = true;

					break;
			}

            // Receives the final company-code read-only state and whether
            // BusinessStateFullTyped.CompanyCode is non-empty. With a company code set, Update
            // passes (false, true) and any operation other than Read or Update passes (true,
            // true).
            SetBtAnag(alrilixTECompanyCode.ReadOnly, !String.IsNullOrEmpty(base.BusinessStateFullTyped.CompanyCode));

            // Runs after the switch, so the threshold-check button ends enabled for every
            // operation, including after the Read branch disables it.
            alrilixBTChkSoglia.Enabled = true;
        }

        #endregion
    }
}
