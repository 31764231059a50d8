/*
 * Provides the edit form for an electronic supply record, whose controls are bound to the
 * ElectronicSupplyBS business object through businessBindingSource. Each time the form state
 * changes, ManageCurrentStateForm locks the key fields (year, company, supply type) and moves
 * focus according to the type and the year. On a new or copied document it also forces the type to
 * Cessionaria. CustomInitialize subscribes to the document-changed event. That event, like a
 * change of the type combo, runs EnableElectronicTypeDependentControls, which locks or unlocks the
 * periodicity and period dates and, for a document with no key, applies the default periodicity.
 */
using System;
using System.Windows.Forms;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Connections;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public partial class ElectronicSupplyForm : ElectronicSupplyTypedForm
    {
        #region Fields

        private SharedObjects.Enumerations.VATSettlementType companyVATSettlementType;
        private bool companyLargeDistribution;

        #endregion

        #region Constructor

        public ElectronicSupplyForm() : this(null,null) { }
        public ElectronicSupplyForm(Connection connection, Framework.AlrilixSystem.InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            // The designer code uses businessBindingSource, BaseForm_Fill_Panel, documentStatusBar
            // and baseToolbarsManager, which this class does not declare, so it has to run after
            // the base constructor.
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Returns the form's namespace-qualified type name as a fixed string.
        /// </summary>
        public override string Identity
        {
            get { return "BelriVel.eFiscali.SupplyVATOperations.UI.ElectronicSupplyForm"; }
        }

        #region Gestione interfaccia

        protected override void ManageCurrentStateForm(BelriVel.Framework.BasePresentations.BaseForm.RequestedOperation sourceOperation)
        {
            base.ManageCurrentStateForm(sourceOperation);
            // None and Copy share one branch; every other operation only locks the year, company
            // code and type.
            switch (sourceOperation)
            {
                case BaseForm.RequestedOperation.None:
                case BaseForm.RequestedOperation.Copy:
                    // The company is decoded only when a code is present, so an empty or null code
                    // skips the lookup.
                    if (!String.IsNullOrEmpty(BusinessStateFullTyped.CompanyCode))
                    {
                        BusinessStateFullTyped.DecodCompany();
                    }
                    alrilixNumericEditVATYear.ReadOnly = true;
                    alrilixTextEditCompanyCode.ReadOnly = true;
                    alrilixComboBoxElectronicSupplyType.ReadOnly = true;
                    alrilixComboBoxElectronicSupplyType.DataSource = SupplyVATOperations.Enumerations.ElectronicSupplyTypeManager.GetValidValues(this.InfoSystemInstance);
                    // The type is set on both the business object and the combo, so the two agree
                    // before the type-based focus logic below reads the combo.
                    BusinessStateFullTyped.ElectronicSupplyType = SupplyVATOperations.Enumerations.ElectronicSupplyType.Cessionaria;
                    alrilixComboBoxElectronicSupplyType.Value = SupplyVATOperations.Enumerations.ElectronicSupplyType.Cessionaria;
                    alrilixComboBoxElectronicSupplyType.ReadOnly = true;
                    break;
                default:
                    alrilixComboBoxElectronicSupplyType.ReadOnly = true;
                    alrilixNumericEditVATYear.ReadOnly = true;
                    alrilixTextEditCompanyCode.ReadOnly = true;
                    break;
            }
            // A null combo value means no type is chosen, so focus goes to the initial period
            // date.
            if (alrilixComboBoxElectronicSupplyType.Value != null)
            {
                switch ((SupplyVATOperations.Enumerations.ElectronicSupplyType)alrilixComboBoxElectronicSupplyType.Value)
                {
                    case SupplyVATOperations.Enumerations.ElectronicSupplyType.VATReversalBenificiaryReport:
                    case SupplyVATOperations.Enumerations.ElectronicSupplyType.CedenteCollaborazione:
                    case SupplyVATOperations.Enumerations.ElectronicSupplyType.VATReversalPerformerReport:
                    case SupplyVATOperations.Enumerations.ElectronicSupplyType.T33:
                        this.alrilixTextEditIntermediaryCode.Focus();
                        break;
                    case SupplyVATOperations.Enumerations.ElectronicSupplyType.Cessionaria:
                    case SupplyVATOperations.Enumerations.ElectronicSupplyType.CessionariaCollaborazione:
                        // Both values are cast to AlrilixInt and compared. With VATYear 2016 the
                        // initial date is locked and focus goes to the intermediary code; with
                        // 2014 focus goes to the periodicity combo.
                        if ((Framework.BaseTypes.AlrilixInt)alrilixNumericEditVATYear.Value >= (Framework.BaseTypes.AlrilixInt)2015)
                        {
                            alrilixDateTimeEditInitialPeriodDate.ReadOnly = true;
                            alrilixTextEditIntermediaryCode.Focus();
                        }
                        else
                        {
                            alrilixComboBoxElectronicSupplyPeriodicity.Focus();
                        }
                        break;
                }
            }
            else
            {
                alrilixDateTimeEditInitialPeriodDate.Focus();
            }
        }

        /// <summary>
        /// The type is reset to Cessionaria only when the base refresh succeeds; the base result is
        /// passed back unchanged.
        /// </summary>
        protected override bool RequestDocumentRefresh()
        {
            if (base.RequestDocumentRefresh())
            {
                BusinessStateFullTyped.ElectronicSupplyType = SupplyVATOperations.Enumerations.ElectronicSupplyType.Cessionaria;
                alrilixComboBoxElectronicSupplyType.Value = SupplyVATOperations.Enumerations.ElectronicSupplyType.Cessionaria;
                return true;
            }
            else
            {
                return false;
            }
        }

        protected override void CustomInitialize(Connection conn, BelriVel.Framework.AlrilixSystem.InfoSystem info)
        {
            base.CustomInitialize(conn, info);
            BusinessStateFullInstance.ChangedDocument += new Framework.BaseBusinessStateFull.DocumentChangedEventHandler(BusinessStateFullInstance_ChangedDocument);
        }

        private void BusinessStateFullInstance_ChangedDocument(object sender, Framework.BaseBusinessStateFull.DocumentChangeEventArgsBase e)
        {
            // A non-null key marks the end of a read. A null key with a non-empty document marks
            // the end of an update or insert. A null key with an empty document changes nothing.
            if (BusinessStateFullInstance.CurrentKey != null)
            {
                // Al termine della lettura
                EnableElectronicTypeDependentControls();
            }
            else
            {
                if (!BusinessStateFullInstanceTyped.IsEmpty)
                {
                    // Al termine di aggiornamento e inserimento
                    alrilixTextEditCompanyCode.ReadOnly = false;
                    EnableElectronicTypeDependentControls();
                }
            }
        }

        private void EnableElectronicTypeDependentControls()
        {
            // T33, both reversal reports and CedenteCollaborazione always lock periodicity and
            // both period dates. Cessionaria types unlock them, then relock them from 2015 on:
            // VATYear 2015 ends locked, 2014 stays editable. Any other type leaves the read-only
            // state as it was.
            switch (BusinessStateFullInstanceTyped.ElectronicSupplyType)
            {
                case Enumerations.ElectronicSupplyType.T33:
                case Enumerations.ElectronicSupplyType.VATReversalBenificiaryReport:
                case Enumerations.ElectronicSupplyType.VATReversalPerformerReport:
                case Enumerations.ElectronicSupplyType.CedenteCollaborazione:
                    alrilixComboBoxElectronicSupplyPeriodicity.ReadOnly = true;
                    alrilixDateTimeEditInitialPeriodDate.ReadOnly = true;
                    alrilixDateTimeEditFinalPeriodDate.ReadOnly = true;
                    break;
                case Enumerations.ElectronicSupplyType.Cessionaria:
                case Enumerations.ElectronicSupplyType.CessionariaCollaborazione:
                    alrilixComboBoxElectronicSupplyPeriodicity.ReadOnly = false;
                    alrilixDateTimeEditInitialPeriodDate.ReadOnly = false;
                    alrilixDateTimeEditFinalPeriodDate.ReadOnly = false;
                    if (BusinessStateFullInstanceTyped.VATYear >= 2015)
                    {
                        alrilixComboBoxElectronicSupplyPeriodicity.ReadOnly = true;
                        alrilixDateTimeEditInitialPeriodDate.ReadOnly = true;
                        alrilixDateTimeEditFinalPeriodDate.ReadOnly = true;
                    }
                    break;
            }
            // The default periodicity is applied only when the document has no current key, so a
            // document that has been read keeps its stored periodicity.
            if (BusinessStateFullInstanceTyped.CurrentKey == null)
            {
                BusinessStateFullTyped.ApplyDefaultElectronicSupplyPeriodicity();
            }
        }
        #endregion

        #region Aggiornamenti visivi
        
        /// <summary>
        /// Reapplies the type-dependent locking each time the type combo's value changes.
        /// </summary>
        private void alrilixComboBoxElectronicSupplyType_ValueChanged(object sender, EventArgs e)
        {
            EnableElectronicTypeDependentControls();
        }
        #endregion

    }
}
