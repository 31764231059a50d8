/*
 * A Windows Forms editor for a company record that keeps the read-only and visible state of its
 * input controls in step with the values held by the form's business state object.
 * CustomInitialize subscribes the form to three events of that object. Field changes are sent to
 * UpdatePhysicalPersonFields or UpdateFieldState, and the nation decode fills the foreign-state
 * name and code boxes. CompanyForm_DocumentChangedEvent reruns all of these updates together for a
 * newly loaded record. OnLoad reads the application configuration once to hide, enable or retitle
 * controls, and ManageCurrentStateForm locks the VAT year whenever the form enters insert or
 * modify mode.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.StateManager;

using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.SupplyVATOperations.BS;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public partial class CompanyForm : CompanyTypedForm
    {
        // Variabile di disposizione del progettista.
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Input controls and their captions for the company record. Several are switched between
        /// editable and read-only at run time by the methods below, so a control's ReadOnly value
        /// in the designer is not the one the user sees.
        /// </summary>
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCompanyCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCity;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelAddress;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditAddress;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelFiscalCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditFiscalCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCompanyName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCity;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditISOCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyGroupCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelModelCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditModelCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCompanyGroupCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelProvince;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditProvince;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditSourceCompanyCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSourceApplName;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditSourceApplName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSourceCompanyCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelVATRegNo;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditVATRegNo;
        /// <summary>
        /// Made read-only by ManageCurrentStateForm in both insert and modify mode, so the VAT year
        /// can only be viewed on this form.
        /// </summary>
        private BelriVel.Framework.BaseControls.AlrilixNumericEdit alrilixNumericEditVATYear;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelZIPCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditZIPCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelVATYear;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSourceId;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSourceApplType;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelLastImportDate;
        /// <summary>
        /// Shares the Company naming scheme but is not touched by any code in this class.
        /// </summary>
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDateTimeEditLastImportDate;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxSourceId;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSlash;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxSourceApplType;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyGroupName;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditModelName;
        /// <summary>
        /// Changes to the field bound to this check box are routed through
        /// BusinessStateFullInstance_MappingFieldChanged to UpdatePhysicalPersonFields, which flips
        /// the birth-data controls and the juridical nature box between editable and read-only.
        /// </summary>
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditPhysicalPerson;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSupplierFiscalCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditSupplierFiscalCode;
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
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxBirthSex;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelBirthSex;
        private System.Windows.Forms.GroupBox groupBox2;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelFirstName;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditFirstName;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditFamilyName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelFamilyName;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditLargeDistribution;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelVATSettlementType;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxVATSettlementType;
        private System.Windows.Forms.TabControl tcData;
        private System.Windows.Forms.TabPage tpPhysicPerson;
        private System.Windows.Forms.TabPage tpContrNotSubscr;
        private System.Windows.Forms.TabPage tpParameters;
        /// <summary>
        /// The only control that UpdatePhysicalPersonFields makes editable when the record is not a
        /// physical person. Pressing F11 in it shows the list of admitted codes.
        /// </summary>
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditJuridicalNature;
        private System.Windows.Forms.GroupBox gbForeignState;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelJuridicalNature;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelForeignStateISOCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditForeignStateISOCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelForeignStateVATRegNo;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditForeignStateVATRegNo;
        /// <summary>
        /// Filled with the nation code by the decode handler for the ForeignStateISOCode field. The
        /// value is written to Text directly, not to a bound business field.
        /// </summary>
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditNationCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditNationName;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditPhoneNumber;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelEMail;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditEMail;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditFaxNumber;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelPhoneNumber;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelFaxNumber;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDateTimeBLLastImportDate;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelBLLastImportDate;
        private System.Windows.Forms.GroupBox gbCommunications;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelBLLastPrintDate;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDateTimeBLLastPrintDate;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelBLPeriodicity;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxBLPeriodicity;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelBLLastGenerationDate;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDateTimeBLLastGenerationDate;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelPositionCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditPositionCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditPostionName;
        /// <summary>
        /// The subscriber person fields below, together with the subscriber company name, are kept
        /// mutually exclusive by UpdateFieldState.
        /// </summary>
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditSubscriberFiscalCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSubscriberFiscalCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditSubscriberFamilyName;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxSubscriberBirthSex;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSubscriberFamilyName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSubscriberBirthSex;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditSubscriberFirstName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSubscriberFirstName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSubscriberBirthDate;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDateTimeSubscriberBirthDate;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSubscriberBirthProvince;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditSubscriberBirthProvince;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSubscriberBirthCity;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditSubscriberBirthCity;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel1;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel2;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel3;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel4;
        private System.Windows.Forms.TabPage tbComunication;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditATECO2007;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelATECO2007;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditATECO2007Desciption;
        private System.Windows.Forms.GroupBox gbComunication3000;
        /// <summary>
        /// The C3 last print date and its label are hidden in OnLoad when the current year is
        /// before 2012.
        /// </summary>
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDateC3LastGenerationDate;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDateC3LastPrintDate;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelC3LastGenerationDate;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelC3LastPrintDate;
        /// <summary>
        /// The caption of this group box gets a " fino al month/year" suffix in OnLoad, derived
        /// from the multi-communication start period in the configuration.
        /// </summary>
        private GroupBox gbBlackList;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSubscriberPhoneNumber;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditSubscriberPhoneNumber;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditRegistrantFiscalCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelRegistrantFiscalCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelProcEndDate;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDateTimeProcEndDate;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelProcStartDate;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDateTimeProcStartDate;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditSubscriberCompanyName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSubscriberCompanyName;
        private GroupBox gbResidence;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelResidenceZIPCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditResidenceZIPCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelResidenceAddress;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditResidenceAddress;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelResidenceProvince;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditResidenceProvince;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelResidenceCity;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditResidenceCity;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelVATLastImportDate;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDateTimeVATLastImportDate;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditRegistrantCompanyFiscalCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelRegistrantCompanyFiscalCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelParentCompanyVATRegNo;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditParentCompanyVATRegNo;
        private BelriVel.Framework.BaseControls.AlrilixLabel VATDataLastImportDate;
        /// <summary>
        /// Enabled or disabled once in OnLoad from the configuration. Its value is otherwise
        /// updated by the procedure itself, not typed in by the user.
        /// </summary>
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDateTimeVATDataLastImportDate;

        /// <summary>
        /// The base implementation runs first, so the extra read-only settings here are applied on
        /// top of whatever the base form sets for the requested operation.
        /// </summary>
        protected override void ManageCurrentStateForm(BaseForm.RequestedOperation sourceOperation)
        {
            base.ManageCurrentStateForm(sourceOperation);
            // Only MODIFY and INSERT are handled here. Any other operation leaves the controls
            // exactly as the base call left them.
            switch (sourceOperation)
            {
                // The two cases fall through to the same block, so insert and modify get identical
                // treatment.
                case BaseForm.RequestedOperation.MODIFY:
                case BaseForm.RequestedOperation.INSERT:
                    // Nella modifica e nell'inserimento, comuni ad entrambe le tipologie di dati, è possibile
                    // rendere read only alcuni campi.
                    this.alrilixNumericEditVATYear.ReadOnly = true;

                    // Call Focus on first Control 
                    this.alrilixTextEditCompanyCode.Focus();
                    break;
            }
        }

        /// <summary>
        /// Base initialization runs before the handlers are attached, because the handlers read
        /// BusinessStateFullInstance and BusinessStateFullInstanceTyped. Each call to this method
        /// adds another copy of every handler to the events.
        /// </summary>
        protected override void CustomInitialize(Connection conn, InfoSystem info)
        {
            base.CustomInitialize(conn, info);

            // After a document change, the handler locks the model code while the form is in an
            // inserting or inserted state.
            this.BusinessStateFullInstance.ChangedDocument += new DocumentChangedEventHandler(this.BusinessStateFullInstance_ChangedDocument);
            // Each bound field change is sent to the dispatcher that recomputes the read-only
            // state of the related controls.
            this.BusinessStateFullInstance.MappingFieldChanged += new MappingFieldChangedEventHandler(this.BusinessStateFullInstance_MappingFieldChanged);
            // When the typed business state decodes a nation from an ISO code, the handler copies
            // the nation name and code into the form, but only for the ForeignStateISOCode field.
            this.BusinessStateFullInstanceTyped.OnDecodeNationFromISOCode += new DecodeNationFromISOCodeEventHandler(this.BusinessStateFullInstanceTyped_OnDecodeNationFromISOCode);
        }

        /// <summary>
        /// Aggiorna lo stato dei campi correlati al mapping field indicato.
        /// </summary>
        /// <param name="fieldAlias">Il mapping field di riferimento.</param>
        private void UpdateFieldState(string fieldAlias)
        {
            // fieldAlias is compared with literal text, so this branch matches only when the alias
            // is exactly "SubscriberFamilyName". Any alias other than the two handled here changes
            // nothing.
            if (fieldAlias == "SubscriberFamilyName")
            {
                // Il flag read only si attiva quando c'è il campo di riferimento e
                // si disattiva viceversa.
                this.alrilixTextEditSubscriberCompanyName.ReadOnly = !String.IsNullOrEmpty(this.BusinessStateFullTyped.SubscriberFamilyName);

                // The person fields are locked only when the family name is empty and a company
                // name is present. When both are empty, each expression is true && false = false,
                // so everything stays editable and the user can choose either side.
                this.alrilixTextEditSubscriberFamilyName.ReadOnly = 
                    String.IsNullOrEmpty(this.BusinessStateFullTyped.SubscriberFamilyName) &&
                    !String.IsNullOrEmpty(this.BusinessStateFullTyped.SubscriberCompanyName);

                this.alrilixTextEditSubscriberFirstName.ReadOnly = 
                    String.IsNullOrEmpty(this.BusinessStateFullTyped.SubscriberFamilyName) &&
                    !String.IsNullOrEmpty(this.BusinessStateFullTyped.SubscriberCompanyName);

                this.alrilixComboBoxSubscriberBirthSex.ReadOnly = 
                    String.IsNullOrEmpty(this.BusinessStateFullTyped.SubscriberFamilyName) &&
                    !String.IsNullOrEmpty(this.BusinessStateFullTyped.SubscriberCompanyName);

                this.alrilixDateTimeSubscriberBirthDate.ReadOnly = 
                    String.IsNullOrEmpty(this.BusinessStateFullTyped.SubscriberFamilyName) &&
                    !String.IsNullOrEmpty(this.BusinessStateFullTyped.SubscriberCompanyName);

                this.alrilixTextEditSubscriberBirthCity.ReadOnly = 
                    String.IsNullOrEmpty(this.BusinessStateFullTyped.SubscriberFamilyName) &&
                    !String.IsNullOrEmpty(this.BusinessStateFullTyped.SubscriberCompanyName);

                this.alrilixTextEditSubscriberBirthProvince.ReadOnly =
                    String.IsNullOrEmpty(this.BusinessStateFullTyped.SubscriberFamilyName) &&
                    !String.IsNullOrEmpty(this.BusinessStateFullTyped.SubscriberCompanyName);
            }

            // This mirrors the branch above from the company side: a non-empty subscriber company
            // name locks every subscriber person field.
            if (fieldAlias == "SubscriberCompanyName")
            {
                // Il flag read only si attiva quando c'è il campo di riferimento e
                // si disattiva viceversa.
                this.alrilixTextEditSubscriberFamilyName.ReadOnly = !String.IsNullOrEmpty(this.BusinessStateFullTyped.SubscriberCompanyName);
                this.alrilixTextEditSubscriberFirstName.ReadOnly = !String.IsNullOrEmpty(this.BusinessStateFullTyped.SubscriberCompanyName);
                this.alrilixComboBoxSubscriberBirthSex.ReadOnly = !String.IsNullOrEmpty(this.BusinessStateFullTyped.SubscriberCompanyName);
                this.alrilixDateTimeSubscriberBirthDate.ReadOnly = !String.IsNullOrEmpty(this.BusinessStateFullTyped.SubscriberCompanyName);
                this.alrilixTextEditSubscriberBirthCity.ReadOnly = !String.IsNullOrEmpty(this.BusinessStateFullTyped.SubscriberCompanyName);
                this.alrilixTextEditSubscriberBirthProvince.ReadOnly = !String.IsNullOrEmpty(this.BusinessStateFullTyped.SubscriberCompanyName);

                // The company name is locked only when it is empty and a family name is present.
                // For example, CompanyName "" with FamilyName "Rossi" gives true && true = true.
                this.alrilixTextEditSubscriberCompanyName.ReadOnly = 
                    String.IsNullOrEmpty(this.BusinessStateFullTyped.SubscriberCompanyName) &&
                    !String.IsNullOrEmpty(this.BusinessStateFullTyped.SubscriberFamilyName);
            }
        }

        /// <summary>
        /// Each branch returns after its own update, so only one handler runs for each change.
        /// Changes to fields not named here have no effect on the form.
        /// </summary>
        void BusinessStateFullInstance_MappingFieldChanged(object sender, MappingFieldChangeEventArgs e)
        {
            if (e.FieldAlias == this.BusinessStateFullTyped.Definition.Company_PhysicalPerson.Alias)
            {
                // The return skips the remaining alias checks once the physical person flag has
                // been handled.
                this.UpdatePhysicalPersonFields();
                return;
            }

            // Changing the company group invalidates the chosen model.
            if (e.FieldAlias == this.BusinessStateFullTyped.Definition.Company_CompanyGroupCode.Alias)
            {
                // Indispensabile per reimpostrareil codice modello in base 
                // alla nuova azienda gruppo indicata.
                this.alrilixTextEditModelCode.Value = null;
                // With no group code the model code is locked, because there is nothing to pick a
                // model for. Setting a group, for example "G01", unlocks it.
                this.alrilixTextEditModelCode.ReadOnly = String.IsNullOrEmpty(this.BusinessStateFullTyped.CompanyGroupCode);
                return;
            }

            // Al cambio del campo gestore delle comunicazioni o intermediario non conosciuto
            // si chiama il metodo rendendo editabile o meno i suoi correlati.
            if(e.FieldAlias == this.BusinessStateFullTyped.Definition.Company_SubscriberFamilyName.Alias)
            {
                // The Definition alias is passed through, and UpdateFieldState compares it with
                // the literal "SubscriberFamilyName". The branch there only runs if the two texts
                // are the same.
                this.UpdateFieldState(this.BusinessStateFullTyped.Definition.Company_SubscriberFamilyName.Alias);
                return;
            }

            if (e.FieldAlias == this.BusinessStateFullTyped.Definition.Company_SubscriberCompanyName.Alias)
            {
                // This is the last check, so no return is needed. A matching alias updates the
                // company-side controls.
                this.UpdateFieldState(this.BusinessStateFullTyped.Definition.Company_SubscriberCompanyName.Alias);
            }
        }

        /// <summary>
        /// The base load runs first. The caption and enabled changes below are then applied once
        /// per load of the form.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // For years before 2012 the C3 last print date and its label are hidden, and the other
            // C3 controls stay visible.
            if (GlobalParam.Instance.CurrentYear < 2012)
            {
                this.alrilixDateC3LastPrintDate.Visible = false;
                this.alrilixLabelC3LastPrintDate.Visible = false;
            }

            // Gestione anomalia in merito al lunghezza del titolo del gbblack list
            // inoltre la lunghezza dipende dalla data di roll-over attuale che prelevo in base
            // al periodo d'esercizio.
            ApplicationConfigurations configuration = new ApplicationConfigurations(this.ConnectionInstance, this.InfoSystemInstance);
            // The configuration is read here, not in the constructor, because it needs the
            // connection and system info that are available by the time the form loads.
            AlrilixInt year = configuration.GetMultiCommunicationStartYear();
            AlrilixInt month = configuration.GetMultiCommunicationStartMonth();
            // The suffix names the month before the configured start. For example, year 2013 and
            // month 5 give " fino al 4/2013", with no zero padding, and month 1 wraps to " fino al
            // 12/2012". The text is appended to the existing caption, not replacing it.
            gbBlackList.Text = gbBlackList.Text +
                " fino al " +
                (month == 1 ? "12/" + (year - 1).ToString() : (month - 1).ToString() + "/" + year.ToString());

            //La data di ultimo aggiornamento sarà sempre disattivo e gestito automaticamente 
            //dalla procedura, ma alla bisogna si può renderla editabile da configurazione.
            this.alrilixDateTimeVATDataLastImportDate.Enabled = configuration.GetVATDataLastImportDateEnabled();
        }

        /// <summary>
        /// fieldAlias and nation are dereferenced without checks, so the event must supply both. A
        /// null alias would throw at the Equals call.
        /// </summary>
        private void BusinessStateFullInstanceTyped_OnDecodeNationFromISOCode(string fieldAlias, BelriVel.eFiscali.SharedObjects.BS.NationBS nation)
        {
            // Only ForeignStateISOCode decodes are shown in the foreign-state group. Decodes
            // raised for other fields are ignored here.
            if(fieldAlias.Equals("ForeignStateISOCode"))
            {
                this.alrilixTextEditNationName.Text = nation.NationName;
                this.alrilixTextEditNationCode.Text = nation.NationCode;
            }
        }

        /// <summary>
        /// Any document change while the form is inserting or has just inserted locks the model
        /// code. This overrides the unlock that a group code change may have applied through the
        /// mapping-field handler.
        /// </summary>
        private void BusinessStateFullInstance_ChangedDocument(object sender, DocumentChangeEventArgsBase e)
        {
            if (this.StateFormManager.CurrentState == FormState.INSERTING || this.StateFormManager.CurrentState == FormState.INSERTED)
            {
                this.alrilixTextEditModelCode.ReadOnly = true;
            }
        }

        /// <summary>
        /// Reloads every piece of derived control state for a newly bound record, because
        /// field-change events alone would leave the controls reflecting the previous record.
        /// </summary>
        private void CompanyForm_DocumentChangedEvent(object sender, DocumentChangeEventArgsBase e)
        {
            // Quando cambia l'oggetto della BS devo richiamare tutti gli eventi necessari
            // all'aggiornamento delle read only.
            this.BusinessStateFullInstanceTyped.DecodeNationFromISOCode(
                "ForeignStateISOCode",
                this.BusinessStateFullInstanceTyped.ForeignStateISOCode);

            this.UpdatePhysicalPersonFields();
            // The order of these two calls matters, because the second one overwrites the
            // person-field locks set by the first. When both names are filled, the first call
            // unlocks the person fields and locks the company name. The second call then locks the
            // person fields and unlocks the company name, so the company name wins.
            this.UpdateFieldState("SubscriberFamilyName");
            this.UpdateFieldState("SubscriberCompanyName");
        }

        /// <summary>
        /// isEnabled is true when the record is not a physical person, and in that case every birth
        /// and personal field is made read-only while the juridical nature box becomes editable. A
        /// physical person gets the opposite.
        /// </summary>
        private void UpdatePhysicalPersonFields()
        {
            bool isEnabled = this.BusinessStateFullTyped.PhysicalPerson.IsFalse;
            this.alrilixComboBoxBirthSex.ReadOnly = isEnabled;
            this.alrilixTextEditFirstName.ReadOnly = isEnabled;
            this.alrilixTextEditFamilyName.ReadOnly = isEnabled;
            this.alrilixDateTimeEditBirthDate.ReadOnly = isEnabled;
            this.alrilixTextEditBirthCity.ReadOnly = isEnabled;
            this.alrilixTextEditBirthCityCode.ReadOnly = isEnabled;
            this.alrilixTextEditBirthZIPCode.ReadOnly = isEnabled;
            this.alrilixTextEditBirthProvince.ReadOnly = isEnabled;
            this.alrilixTextEditBirthISOCode.ReadOnly = isEnabled;
            // Juridical nature is always set to the inverse of the personal fields, so exactly one
            // of the two groups is editable at a time.
            this.alrilixTextEditJuridicalNature.ReadOnly = !isEnabled;
        }

        /// <summary>
        /// Only F11 is handled. Other keys pass through untouched, and the event is not marked
        /// handled, so other handlers still see F11.
        /// </summary>
        private void alrilixTextEditJuridicalNature_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F11)
            {
                // The list is built as two tab-separated columns per line: codes 1 to 44 in pairs,
                // then 51 to 58. The text is shown in a modal message box.
                string msg = "Valori ammessi:\n\n1 Società in accom. per azioni\t\t2 Società a respons. limitata \n";
                msg += "3 Società per azioni\t\t\t4 Società coop. e cons. iscr. \n";
                msg += "5 Altre società cooperative\t\t6 Mutue assicuratrici\n";
                msg += "7 Consorzi con pers.tà giuridica\t\t8 Associazioni riconosciute \n";
                msg += "9 Fondazioni\t\t\t10 Altri enti istituti pers. giur. \n";
                msg += "11 Consorzi senza pers. giuridica\t12 Assoc.non riconosciute e comit. \n";
                msg += "13 Altre organizz.di pers.o beni\t\t14 Enti pubblici economici \n";
                msg += "15 Enti pubblici non economici\t\t16 Casse mutue e fondi previdenza \n";
                msg += "17 Opere pie soc.di mutuo soccorso\t18 Enti ospedalieri \n";
                msg += "19 Enti e istituti prev. ass. soc.\t\t20 Aziende auton. di cura e sogg. \n";
                msg += "21 Aziende reg. prov.comun. cons.\t22 Soc.org.enti esteri n.a.c. \n";
                msg += "23 Società semplici irreg.e fatto\t\t24 Società in nome collettivo \n";
                msg += "25 Società in accom. semplice\t\t26 Società di armamento \n";
                msg += "27 Associazioni tra professionisti\t28 Aziende coniugali \n";
                msg += "29 Geie\t\t\t\t30 Soc.semplici, irr. e di fatto non res. \n";
                msg += "31 Società nome collettivo no res.\t32 Società in accom. sempl. no res. \n";
                msg += "33 Società di armamento no res.\t34 Assoc. tra profess.sti no res. \n";
                msg += "35 Soc.in accomand. azioni no res.\t36 Societa' a resp. limitata no res. \n";
                msg += "37 Società per azioni no res.\t\t38 Consorzi non res. \n";
                msg += "39 Altri enti e istituti no res.\t\t40 Ass. ricon.e non ric. no res. \n";
                msg += "41 Fondazioni non res.\t\t42 Opere pie, soc. mutuo soc. non res. \n";
                msg += "43 Altre organ. pers. e beni non res.\t44 Trust non res. \n";
                msg += "51 Condomini\t\t\t52 Depositi IVA \n";
                msg += "53 Soc. dilett. cost. soc.cap.\t\t54 Trust \n";
                msg += "55 Amministrazioni pubbliche\t\t56 Fondazioni bancarie \n";
                msg += "57 Società europea\t\t\t58 Società cooperativa europea \n";
                MessageBox.Show(msg);
            }
        }

        private void alrilixComboBoxBLPeriodicity_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call (disposing true) and only
            // when the container was created. The base Dispose runs in every case.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
