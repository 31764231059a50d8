/*
 * A Windows Forms editor for one VAT settlement record, bound through businessBindingSource to a
 * VATSettlementBS instance. On load, on every Show call and on insert, CheckPeriodStatus enables
 * either the month or the quarter combo to match the chosen periodicity and resets the other to
 * NONE. While a record is being inserted, validating any key control runs SetSummaryFields, which
 * copies summary amounts from a settlement already stored for the same period. Save asks for
 * confirmation when such a settlement exists, and after a successful base save it calls
 * UpdateSummaryFields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using BelriVel.Framework;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.UserInterfaces;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Business;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Messages;
using BelriVel.Framework.Navigator;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.StateManager;
using BelriVel.Framework.BaseTypes;

using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.UI;

using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.UI.Reports;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.SupplyVATOperations.BS;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	/// <summary>
	/// The key sent to the business layer is built from seven controls: company code, year, group
	/// flag, periodicity, month, quarter and VAT activity code.
	/// </summary>
	public class VATSettlementForm : VATSettlementTypedForm
	{
		/// <summary>
		/// Disposed in Dispose when disposing is true.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Bound to VATYear and read-only in the designer; OnLoad limits its mask to four digits.
		/// </summary>
		protected BelriVel.Framework.BaseControls.AlrilixIntEdit alrilixIntEditVATYear;
		protected BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyName;
		/// <summary>
		/// Bound to CompanyCode; read-only from the designer and set read-only again on insert.
		/// </summary>
		protected BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyCode;
		protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCompanyCode;
		protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelVATYear;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLReferenceQuarter;
		/// <summary>
		/// Bound to ReferenceQuarter; CheckPeriodStatus enables it and SetPeriod may reset it.
		/// </summary>
		private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBReferenceQuarter;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLReferenceMonth;
		/// <summary>
		/// Bound to ReferenceMonth; it is enabled or cleared alongside the quarter combo.
		/// </summary>
		private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBReferenceMonth;
		/// <summary>
		/// Bound only through MasterDataMember "VATSettlementGroup", with no DataBindings entry;
		/// Save and SetSummaryFields read its Value directly.
		/// </summary>
		private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEVATSettlementGroup;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLVTPeriodicity;
		/// <summary>
		/// Its value decides which of the month and quarter combos can be edited.
		/// </summary>
		private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBVATPeriodicity;
		private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCESubcontracting;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyGroupDescription;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCompanyGroupCode;
		/// <summary>
		/// Disabled in the designer and bound to CompanyGroupCode.
		/// </summary>
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyGroupCode;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSourceApplType;
		private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxSourceApplType;
		private GroupBox groupBoxSettlement;
		/// <summary>
		/// The decimal editors bind their ValueObject property, not Value, to amounts on the
		/// business object.
		/// </summary>
		protected BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDecimalEditTotalPassiveOperationsAmount;
		protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelTotalPassiveOperationsAmount;
		protected BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDecimalEditChargeableVATAmount;
		protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelChargeableVATAmount;
		protected BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDecimalEditDeductedVATAmount;
		protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelDeductedVATAmount;
		protected BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDecimalEditUndischargedVATPrevPeriod;
		protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelUndischargedVATPrevPeriod;
		protected BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDecimalEditPreviousPeriodDebitAmount;
		protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelPreviousPeriodDebitAmount;
		protected BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDecimalEditInterimVATCredit;
		protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelInterimVATCredit;
		protected BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDecimalEditPaymentCarUEAmount;
		protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelPaymentCarUEAmount;
		protected BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDecimalEditTaxCreditsAmount;
		protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelTaxCreditsAmount;
		protected BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDecimalEditQuarterlyDueInterestAmount;
		protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelQuarterlyDueInterestAmount;
		protected BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDecimalEditDueDownPaymentAmount;
		protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelDueDownPaymentAmount;
		protected BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDecimalEditTotalPaymentCarUEAmount;
		protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelTotalPaymentCarUEAmount;
		protected BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDecimalEditTotalActiveOperationsAmount;
		protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelTotalActiveOperationsAmount;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelVATActivityCode;
		/// <summary>
		/// Disabled in the designer; ManageCurrentStateForm gives it focus on insert, and its
		/// Validated event triggers the same-period lookup.
		/// </summary>
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditVATActivityCode;
		protected BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDecimalEditPreviousDebitCreditAmount;
		protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelPreviousDebitCreditAmount;
		protected BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDecimalEditPrevYearCRDeductionPrevPeriod;
		protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelPrevYearCRDeductionPrevPeriod;
		protected BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDecimalEditPrevYearCRDeductedPeriod;
		protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelPrevYearCRDeductedPeriod;
		protected BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDecimalEditPrevYearCRDeductionPeriod;
		protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelPrevYearCRDeductionPeriod;
		protected BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDecimalEditPrevYearCRDeductedPrevPeriod;
		protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelPrevYearCRDeductedPrevPeriod;
		/// <summary>
		/// The editors and labels for OnerousReview, OtherTaxCreditChange, OtherTaxDebitChange and
		/// InterimVATCredit are hidden in the designer but stay bound.
		/// </summary>
		protected BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDecimalEditOnerousReview;
		protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelOnerousReview;
		protected BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDecimalEditCreditTransferF24;
		protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCreditTransferF24;
		protected BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDecimalEditOtherTaxCreditChange;
		protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelOtherTaxCreditChange;
		protected BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDecimalEditOtherTaxDebitChange;
		protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelOtherTaxDebitChange;
		protected BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDecimalEditDebitCreditAmount;
		protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelDebitCreditAmount;
		private GroupBox groupBoxActivity;
		private GroupBox groupBoxSummary;
		private GroupBox groupBoxYearVATCredit;
		private GroupBox groupBoxDBCR;
		protected BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDecimalEditVATSplitPayment;
		protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelVATSplitPayment;
		/// <summary>
		/// Bound to OverpaidVATPrevPeriod; OnLoad does not change its mask, so it keeps the
		/// designer one.
		/// </summary>
		protected BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDecimalEditOverpaidVATPrevPeriod;
		protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelOverpaidVATPrevPeriod;

		/// <summary>
		/// Metodo pubblico per la creazione della form.
		/// </summary>
		public VATSettlementForm() : this(null, null)
		{
		}

		/// <summary>
		/// Metodo pubblico per la creazione della form.
		/// </summary>
		/// <param name="connection">La connessione da utilizzare.</param>
		public VATSettlementForm(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)

		{
			//
			// Necessario per il supporto della finestra di progettazione
			//
			InitializeComponent();
		}

		/// <summary>
		/// Fixed identifier handed to the framework; it matches this form's namespace and class
		/// name.
		/// </summary>
		public override string Identity
		{
			get { return "BelriVel.eFiscali.SupplyVATOperations.UI.VATSettlementForm"; }
		}

		protected override void OnLoad(EventArgs e)
		{
			// The base load runs first, so the controls exist and are bound before their masks are
			// replaced.
			base.OnLoad(e);


			// Replaces the long signed designer mask with four unsigned digits, so a year such as
			// 2023 is the largest input shape accepted.
			alrilixIntEditVATYear.MaskInput = "nnnn";

			// Every amount mask here allows a sign, 13 integer digits (1 + 4 groups of 3) and two
			// decimals, one integer digit fewer than the 14 in the designer masks.
			alrilixDecimalEditTotalActiveOperationsAmount.MaskInput = "-n,nnn,nnn,nnn,nnn.nn";
			alrilixDecimalEditTotalPassiveOperationsAmount.MaskInput = "-n,nnn,nnn,nnn,nnn.nn";
			alrilixDecimalEditChargeableVATAmount.MaskInput = "-n,nnn,nnn,nnn,nnn.nn";
			alrilixDecimalEditDeductedVATAmount.MaskInput = "-n,nnn,nnn,nnn,nnn.nn";
			alrilixDecimalEditPreviousPeriodDebitAmount.MaskInput = "-n,nnn,nnn,nnn,nnn.nn";
			alrilixDecimalEditPreviousDebitCreditAmount.MaskInput = "-n,nnn,nnn,nnn,nnn.nn";
			alrilixDecimalEditPrevYearCRDeductionPrevPeriod.MaskInput = "-n,nnn,nnn,nnn,nnn.nn";
			alrilixDecimalEditPrevYearCRDeductedPrevPeriod.MaskInput = "-n,nnn,nnn,nnn,nnn.nn";
			alrilixDecimalEditPrevYearCRDeductionPeriod.MaskInput = "-n,nnn,nnn,nnn,nnn.nn";
			alrilixDecimalEditPrevYearCRDeductedPeriod.MaskInput = "-n,nnn,nnn,nnn,nnn.nn";
			alrilixDecimalEditCreditTransferF24.MaskInput = "-n,nnn,nnn,nnn,nnn.nn";
			alrilixDecimalEditOnerousReview.MaskInput = "-n,nnn,nnn,nnn,nnn.nn";
			alrilixDecimalEditOtherTaxDebitChange.MaskInput = "-n,nnn,nnn,nnn,nnn.nn";
			alrilixDecimalEditOtherTaxCreditChange.MaskInput = "-n,nnn,nnn,nnn,nnn.nn";
			alrilixDecimalEditUndischargedVATPrevPeriod.MaskInput = "-n,nnn,nnn,nnn,nnn.nn";
			alrilixDecimalEditInterimVATCredit.MaskInput = "-n,nnn,nnn,nnn,nnn.nn";
			alrilixDecimalEditPaymentCarUEAmount.MaskInput = "-n,nnn,nnn,nnn,nnn.nn";
			alrilixDecimalEditTotalPaymentCarUEAmount.MaskInput = "-n,nnn,nnn,nnn,nnn.nn";
			alrilixDecimalEditTaxCreditsAmount.MaskInput = "-n,nnn,nnn,nnn,nnn.nn";
			alrilixDecimalEditQuarterlyDueInterestAmount.MaskInput = "-n,nnn,nnn,nnn,nnn.nn";
			alrilixDecimalEditDueDownPaymentAmount.MaskInput = "-n,nnn,nnn,nnn,nnn.nn";
			alrilixDecimalEditDebitCreditAmount.MaskInput = "-n,nnn,nnn,nnn,nnn.nn";
			alrilixDecimalEditVATSplitPayment.MaskInput = "-n,nnn,nnn,nnn,nnn.nn";

			// Applies the month/quarter rules to the record that was just loaded.
			CheckPeriodStatus();
		}

		/// <summary>
		/// Only the two insert operations get extra handling; any other operation runs the base
		/// logic alone.
		/// </summary>
		protected override void ManageCurrentStateForm(BaseForm.RequestedOperation sourceOperation)
		{
			base.ManageCurrentStateForm(sourceOperation);
			switch (sourceOperation)
			{
				case BaseForm.RequestedOperation.INSERT_NEW:
				case BaseForm.RequestedOperation.INSERT_FROM_OTHER:
					// Year and company come from the context of the new record, so they are
					// locked; the remaining key fields stay editable.
					alrilixIntEditVATYear.ReadOnly = true;
					alrilixTextEditCompanyCode.ReadOnly = true;

					// Enables the right period combo for the periodicity carried into the new
					// record.
					CheckPeriodStatus();
					// Moves the cursor to the first editable key field.
					alrilixTextEditVATActivityCode.Focus();
					break;
			}
		}

		/// <summary>
		/// Each Show overload calls CheckPeriodStatus after the base call, once the record is
		/// loaded, so the combos match its periodicity.
		/// </summary>
		public override void ShowNew()
		{
			base.ShowNew();
			CheckPeriodStatus();
		}

		public override void ShowNew(IDataNavigator navigator)
		{
			base.ShowNew(navigator);
			CheckPeriodStatus();
		}

		public override void ShowRead(BaseBusinessKey key)
		{
			base.ShowRead(key);
			CheckPeriodStatus();
		}

		public override void ShowRead(IDataNavigator navigator)
		{
			base.ShowRead(navigator);
			CheckPeriodStatus();
		}

		protected override bool Save()
		{
			bool res = true;

			// Reads the key from the controls instead of the business object, so the lookup uses
			// exactly what is on screen.
			VATSettlementKey key = new VATSettlementKey((string)this.alrilixTextEditCompanyCode.Value, (AlrilixInt)this.alrilixIntEditVATYear.Value,
				(AlrilixBool)this.alrilixCEVATSettlementGroup.Value, (VATPeriodicity) this.alrilixCBVATPeriodicity.Value,
				(GenericMonth) this.alrilixCBReferenceMonth.Value, (GenericQuarter) this.alrilixCBReferenceQuarter.Value, (string)this.alrilixTextEditVATActivityCode.Value);

			// Returns the key of another settlement for the same period, or null when none exists.
			VATSettlementKey settlementKey = this.BusinessStateFullInstanceTyped.GetVatSettlementSamePeriodKey(key);
			if(settlementKey != null)
			{
				// Saving here also rewrites the summary data of same-period settlements, so the
				// user may cancel; answering No leaves res false and nothing is saved.
				if (ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.YesNo, MessageBoxIcon.Question, "Attenzione: verranno aggiornati i dati di riepilogo delle Liquidazioni IVA relative allo stesso periodo. Continuare?") == DialogResult.No)
					res = false;
			}

			if(res)
			{
				// Runs only when no same-period record exists or the user confirmed.
				res = base.Save();
				// Summary fields are updated only after the record itself is saved; if the save
				// fails, they are left unchanged.
				if(res)
					this.BusinessStateFullInstanceTyped.UpdateSummaryFields();
			}

			// False when the user cancelled or the base save failed.
			return res;
		}

		private void alrilixCBVATPeriodicity_ValueChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Keeps month and quarter exclusive according to periodicity. It does nothing while a
		/// record is being viewed or modified, or when no periodicity is chosen.
		/// </summary>
		private void CheckPeriodStatus()
		{
			// During viewing or modification the stored period is left untouched.
			if (this.StateFormManager.CurrentState != FormState.VISUALIZATION && this.StateFormManager.CurrentState != FormState.MODIFYING)
			{
				if (this.alrilixCBVATPeriodicity.Value != null)
				{
					// With MONTHLY periodicity, the quarter is forced to NONE and locked and the
					// month becomes editable.
					if (((VATPeriodicity)this.alrilixCBVATPeriodicity.Value) == VATPeriodicity.MONTHLY)
					{
						this.alrilixCBReferenceQuarter.Value = GenericQuarter.NONE;
						this.alrilixCBReferenceQuarter.Enabled = false;
						this.alrilixCBReferenceMonth.Enabled = true;
					}
					else if (((VATPeriodicity)this.alrilixCBVATPeriodicity.Value) == VATPeriodicity.QUARTERLY || ((VATPeriodicity)this.alrilixCBVATPeriodicity.Value) == VATPeriodicity.TRIMESTER)
					{
						this.alrilixCBReferenceMonth.Value = GenericMonth.NONE;
						this.alrilixCBReferenceMonth.Enabled = false;
						this.alrilixCBReferenceQuarter.Enabled = true;
					}
				}

			}
		}

		/// <summary>
		/// Shows msg in a standard dialog with an OK button and an exclamation icon.
		/// </summary>
		protected void ShowWarning(string msg)
		{
			ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.OK, MessageBoxIcon.Exclamation, msg);
		}

		/// <summary>
		/// Makes sure at most one of month and quarter is set, and the quarter wins. For example,
		/// if quarter and month are both chosen, the month becomes NONE; if only the month is
		/// chosen, the quarter is set to NONE.
		/// </summary>
		private void SetPeriod()
		{
			if (((GenericQuarter)this.alrilixCBReferenceQuarter.Value) != GenericQuarter.NONE)
				this.alrilixCBReferenceMonth.Value = GenericMonth.NONE;
			else if(((GenericMonth)this.alrilixCBReferenceMonth.Value) != GenericMonth.NONE)
				this.alrilixCBReferenceQuarter.Value = GenericQuarter.NONE;
		}

		/// <summary>
		/// Pre-fills the summary amounts of a new record from an existing settlement for the same
		/// period, so that the shared figures match.
		/// </summary>
		private void SetSummaryFields()
		{
			// Runs only in INSERTED state and only when every key field has a value; the lookup is
			// skipped for a partially entered key.
			if(StateFormManager.CurrentState == FormState.INSERTED &&
				this.BusinessStateFullInstanceTyped.IsAllKeyFieldsFilled())
			{
				VATSettlementKey key = new VATSettlementKey((string)this.alrilixTextEditCompanyCode.Value, (AlrilixInt)this.alrilixIntEditVATYear.Value,
					(AlrilixBool)this.alrilixCEVATSettlementGroup.Value, (VATPeriodicity)this.alrilixCBVATPeriodicity.Value,
					(GenericMonth)this.alrilixCBReferenceMonth.Value, (GenericQuarter)this.alrilixCBReferenceQuarter.Value, (string)this.alrilixTextEditVATActivityCode.Value);

				// Returns a business object; a non-null CurrentKey on it is treated as a found
				// record.
				VATSettlementBS samePeriod = this.BusinessStateFullInstanceTyped.GetVatSettlementSamePeriod(key);
				if (samePeriod != null && samePeriod.CurrentKey != null)
				{
					// Twelve summary amounts are copied. The per-activity amounts and the hidden
					// fields are not, so they keep what the user typed.
					this.alrilixDecimalEditPreviousPeriodDebitAmount.Value = samePeriod.PreviousPeriodDebitAmount;		
					this.alrilixDecimalEditTaxCreditsAmount.Value = samePeriod.TaxCreditsAmount;		
					this.alrilixDecimalEditQuarterlyDueInterestAmount.Value = samePeriod.QuarterlyDueInterestAmount;		
					this.alrilixDecimalEditTotalPaymentCarUEAmount.Value = samePeriod.TotalPaymentCarUEAmount;		
					this.alrilixDecimalEditDueDownPaymentAmount.Value = samePeriod.DueDownPaymentAmount;		
					this.alrilixDecimalEditPrevYearCRDeductionPrevPeriod.Value = samePeriod.PrevYearCRDeductionPrevPeriod;		
					this.alrilixDecimalEditPrevYearCRDeductedPrevPeriod.Value = samePeriod.PrevYearCRDeductedPrevPeriod;		
					this.alrilixDecimalEditPrevYearCRDeductionPeriod.Value = samePeriod.PrevYearCRDeductionPeriod;		
					this.alrilixDecimalEditPrevYearCRDeductedPeriod.Value = samePeriod.PrevYearCRDeductedPeriod;		
					this.alrilixDecimalEditCreditTransferF24.Value = samePeriod.CreditTransferF24;		
					this.alrilixDecimalEditPreviousDebitCreditAmount.Value = samePeriod.PreviousDebitCreditAmount;		
					this.alrilixDecimalEditDebitCreditAmount.Value = samePeriod.DebitCreditAmount;		
				}
			}
		}

		/// <summary>
		/// The activity code is part of the key, so changing it repeats the same-period lookup.
		/// </summary>
		private void alrilixTextEditVATActivityCode_Validated(object sender, EventArgs e)
		{
			SetSummaryFields();
		}

		private void alrilixCBVATPeriodicity_Validated(object sender, EventArgs e)
		{
			// The period combos are normalised first, so the key built by SetSummaryFields already
			// holds NONE for the disabled one.
			CheckPeriodStatus();
			SetSummaryFields();
		}

		private void alrilixCBReferenceMonth_Validated(object sender, EventArgs e)
		{
			// The lookup runs before SetPeriod, so it sees the month and quarter as they were
			// before SetPeriod clears one of them.
			SetSummaryFields();
			SetPeriod();
		}

		private void alrilixCBReferenceQuarter_Validated(object sender, EventArgs e)
		{
			// Same order as the month handler: lookup first, then the quarter takes precedence
			// over the month.
			SetSummaryFields();
			SetPeriod();
		}

		private void alrilixCEVATSettlementGroup_Validated(object sender, EventArgs e)
		{
			// Both Validated and ControlExit of the group checkbox call SetSummaryFields, so
			// leaving the control can run the lookup twice.
			SetSummaryFields();
		}

		private void alrilixCEVATSettlementGroup_ControlExit(object sender, EventArgs e)
		{
			SetSummaryFields();
		}

		/// <summary>
		/// Pulire le risorse in uso.
		/// </summary>
		protected override void Dispose(System.Boolean disposing)
		{
			// Managed components are released only on an explicit Dispose, not during
			// finalization.
			if (disposing)
			{
				if (this.components != null)
					this.components.Dispose();
			}
			// The base form releases its own resources after this form's container.
			base.Dispose(disposing);
		}

		#region Codice generato da Progettazione Windows Form

		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare il contenuto del metodo
		/// con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance191 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance151 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
			this.alrilixIntEditVATYear = new BelriVel.Framework.BaseControls.AlrilixIntEdit();
			this.alrilixTextEditCompanyName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixTextEditCompanyCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLabelCompanyCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLabelVATYear = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLReferenceQuarter = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixCBReferenceQuarter = new BelriVel.Framework.ListControls.AlrilixComboBox();
			this.alrilixLReferenceMonth = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixCBReferenceMonth = new BelriVel.Framework.ListControls.AlrilixComboBox();
			this.alrilixCEVATSettlementGroup = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
			this.alrilixLVTPeriodicity = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixCBVATPeriodicity = new BelriVel.Framework.ListControls.AlrilixComboBox();
			this.alrilixCESubcontracting = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
			this.alrilixTextEditCompanyGroupDescription = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLabelCompanyGroupCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTextEditCompanyGroupCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLabelSourceApplType = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixComboBoxSourceApplType = new BelriVel.Framework.ListControls.AlrilixComboBox();
			this.groupBoxSettlement = new System.Windows.Forms.GroupBox();
			this.groupBoxActivity = new System.Windows.Forms.GroupBox();
			this.alrilixDecimalEditVATSplitPayment = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
			this.alrilixLabelVATSplitPayment = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixDecimalEditChargeableVATAmount = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
			this.alrilixLabelTotalActiveOperationsAmount = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixDecimalEditTotalActiveOperationsAmount = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
			this.alrilixLabelTotalPassiveOperationsAmount = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixDecimalEditTotalPassiveOperationsAmount = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
			this.alrilixLabelChargeableVATAmount = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLabelDeductedVATAmount = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixDecimalEditDeductedVATAmount = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
			this.alrilixDecimalEditPaymentCarUEAmount = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
			this.alrilixLabelPaymentCarUEAmount = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.groupBoxSummary = new System.Windows.Forms.GroupBox();
			this.alrilixDecimalEditOverpaidVATPrevPeriod = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
			this.alrilixLabelOverpaidVATPrevPeriod = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.groupBoxDBCR = new System.Windows.Forms.GroupBox();
			this.alrilixDecimalEditDebitCreditAmount = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
			this.alrilixLabelPreviousDebitCreditAmount = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixDecimalEditPreviousDebitCreditAmount = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
			this.alrilixLabelDebitCreditAmount = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLabelPreviousPeriodDebitAmount = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixDecimalEditPreviousPeriodDebitAmount = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
			this.groupBoxYearVATCredit = new System.Windows.Forms.GroupBox();
			this.alrilixDecimalEditPrevYearCRDeductionPrevPeriod = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
			this.alrilixLabelPrevYearCRDeductionPrevPeriod = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLabelPrevYearCRDeductedPrevPeriod = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixDecimalEditPrevYearCRDeductedPrevPeriod = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
			this.alrilixDecimalEditCreditTransferF24 = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
			this.alrilixLabelCreditTransferF24 = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLabelPrevYearCRDeductionPeriod = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixDecimalEditPrevYearCRDeductionPeriod = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
			this.alrilixDecimalEditPrevYearCRDeductedPeriod = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
			this.alrilixLabelPrevYearCRDeductedPeriod = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixDecimalEditTaxCreditsAmount = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
			this.alrilixDecimalEditOtherTaxDebitChange = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
			this.alrilixLabelOtherTaxDebitChange = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixDecimalEditOtherTaxCreditChange = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
			this.alrilixLabelOtherTaxCreditChange = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLabelTaxCreditsAmount = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixDecimalEditQuarterlyDueInterestAmount = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
			this.alrilixLabelQuarterlyDueInterestAmount = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLabelTotalPaymentCarUEAmount = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixDecimalEditTotalPaymentCarUEAmount = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
			this.alrilixDecimalEditOnerousReview = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
			this.alrilixLabelOnerousReview = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixDecimalEditDueDownPaymentAmount = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
			this.alrilixDecimalEditUndischargedVATPrevPeriod = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
			this.alrilixLabelUndischargedVATPrevPeriod = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLabelDueDownPaymentAmount = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLabelInterimVATCredit = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixDecimalEditInterimVATCredit = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
			this.alrilixLabelVATActivityCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTextEditVATActivityCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).BeginInit();
			this.BaseForm_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditVATYear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBReferenceQuarter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBReferenceMonth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCEVATSettlementGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBVATPeriodicity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCESubcontracting)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxSourceApplType)).BeginInit();
			this.groupBoxSettlement.SuspendLayout();
			this.groupBoxActivity.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditVATSplitPayment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditChargeableVATAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditTotalActiveOperationsAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditTotalPassiveOperationsAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditDeductedVATAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditPaymentCarUEAmount)).BeginInit();
			this.groupBoxSummary.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditOverpaidVATPrevPeriod)).BeginInit();
			this.groupBoxDBCR.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditDebitCreditAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditPreviousDebitCreditAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditPreviousPeriodDebitAmount)).BeginInit();
			this.groupBoxYearVATCredit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditPrevYearCRDeductionPrevPeriod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditPrevYearCRDeductedPrevPeriod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditCreditTransferF24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditPrevYearCRDeductionPeriod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditPrevYearCRDeductedPeriod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditTaxCreditsAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditOtherTaxDebitChange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditOtherTaxCreditChange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditQuarterlyDueInterestAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditTotalPaymentCarUEAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditOnerousReview)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditDueDownPaymentAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditUndischargedVATPrevPeriod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditInterimVATCredit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditVATActivityCode)).BeginInit();
			this.SuspendLayout();
			// 
			// businessBindingSource
			// 
			this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.SupplyVATOperations.BS.VATSettlementBS);
			// 
			// BaseForm_Fill_Panel
			// 
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelVATActivityCode);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditVATActivityCode);
			this.BaseForm_Fill_Panel.Controls.Add(this.groupBoxSettlement);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelSourceApplType);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixComboBoxSourceApplType);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCompanyGroupDescription);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelCompanyGroupCode);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCompanyGroupCode);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixCESubcontracting);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLVTPeriodicity);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixCBVATPeriodicity);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixCEVATSettlementGroup);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLReferenceQuarter);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixCBReferenceQuarter);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLReferenceMonth);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixCBReferenceMonth);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixIntEditVATYear);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCompanyName);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCompanyCode);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelCompanyCode);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelVATYear);
			this.BaseForm_Fill_Panel.Location = new System.Drawing.Point(0, 48);
			this.BaseForm_Fill_Panel.Size = new System.Drawing.Size(956, 605);
			// 
			// documentStatusBar
			// 
			this.documentStatusBar.Location = new System.Drawing.Point(0, 653);
			this.documentStatusBar.Size = new System.Drawing.Size(956, 23);
			// 
			// baseToolbarsManager
			// 
			this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
			this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;
			// 
			// alrilixIntEditVATYear
			// 
			this.alrilixIntEditVATYear.CustomPromptChar = false;
			this.alrilixIntEditVATYear.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATYear", true));
			this.alrilixIntEditVATYear.DecimalSettingDependent = false;
			this.alrilixIntEditVATYear.InsertMode = true;
			this.alrilixIntEditVATYear.Location = new System.Drawing.Point(124, 55);
			this.alrilixIntEditVATYear.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixIntEditVATYear.MaskInput = "-nnn,nnn,nnn,nnn,nnn,nnn,nnn";
			this.alrilixIntEditVATYear.MasterBindingSource = null;
			this.alrilixIntEditVATYear.MasterDataMember = null;
			this.alrilixIntEditVATYear.Name = "alrilixIntEditVATYear";
			this.alrilixIntEditVATYear.Nullable = true;
			this.alrilixIntEditVATYear.NullText = null;
			this.alrilixIntEditVATYear.PromptChar = ' ';
			this.alrilixIntEditVATYear.ReadOnly = true;
			this.alrilixIntEditVATYear.ShowDigitGroupingSymbol = true;
			this.alrilixIntEditVATYear.Size = new System.Drawing.Size(68, 21);
			this.alrilixIntEditVATYear.TabIndex = 3;
			this.alrilixIntEditVATYear.TabStop = false;
			// 
			// alrilixTextEditCompanyName
			// 
			appearance151.BackColor = System.Drawing.SystemColors.ButtonFace;
			appearance151.ForeColor = System.Drawing.SystemColors.ControlText;
			this.alrilixTextEditCompanyName.Appearance = appearance151;
			this.alrilixTextEditCompanyName.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.alrilixTextEditCompanyName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "Company_CompanyName", true));
			this.alrilixTextEditCompanyName.Enabled = false;
			this.alrilixTextEditCompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTextEditCompanyName.ForeColor = System.Drawing.SystemColors.ControlText;
			this.alrilixTextEditCompanyName.Location = new System.Drawing.Point(251, 27);
			this.alrilixTextEditCompanyName.MasterBindingSource = null;
			this.alrilixTextEditCompanyName.MasterDataMember = null;
			this.alrilixTextEditCompanyName.MaxLength = 0;
			this.alrilixTextEditCompanyName.Name = "alrilixTextEditCompanyName";
			this.alrilixTextEditCompanyName.ReadOnly = true;
			this.alrilixTextEditCompanyName.Size = new System.Drawing.Size(561, 21);
			this.alrilixTextEditCompanyName.TabIndex = 2;
			this.alrilixTextEditCompanyName.TabStop = false;
			this.alrilixTextEditCompanyName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTextEditCompanyName.ZeroFilled = false;
			// 
			// alrilixTextEditCompanyCode
			// 
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditCompanyCode.Appearance = appearance1;
			this.alrilixTextEditCompanyCode.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixTextEditCompanyCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyCode", true));
			this.alrilixTextEditCompanyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTextEditCompanyCode.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditCompanyCode.Location = new System.Drawing.Point(124, 27);
			this.alrilixTextEditCompanyCode.MasterBindingSource = null;
			this.alrilixTextEditCompanyCode.MasterDataMember = null;
			this.alrilixTextEditCompanyCode.MaxLength = 10;
			this.alrilixTextEditCompanyCode.Name = "alrilixTextEditCompanyCode";
			this.alrilixTextEditCompanyCode.ReadOnly = true;
			this.alrilixTextEditCompanyCode.Size = new System.Drawing.Size(121, 21);
			this.alrilixTextEditCompanyCode.TabIndex = 1;
			this.alrilixTextEditCompanyCode.TabStop = false;
			this.alrilixTextEditCompanyCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTextEditCompanyCode.ZeroFilled = false;
			// 
			// alrilixLabelCompanyCode
			// 
			this.alrilixLabelCompanyCode.AssociatedControl = this.alrilixTextEditCompanyCode;
			this.alrilixLabelCompanyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.alrilixLabelCompanyCode.Location = new System.Drawing.Point(16, 30);
			this.alrilixLabelCompanyCode.Name = "alrilixLabelCompanyCode";
			this.alrilixLabelCompanyCode.Size = new System.Drawing.Size(102, 14);
			this.alrilixLabelCompanyCode.TabIndex = 45;
			this.alrilixLabelCompanyCode.Text = "Codice Azienda";
			// 
			// alrilixLabelVATYear
			// 
			this.alrilixLabelVATYear.AssociatedControl = this.alrilixIntEditVATYear;
			this.alrilixLabelVATYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.alrilixLabelVATYear.Location = new System.Drawing.Point(16, 58);
			this.alrilixLabelVATYear.Name = "alrilixLabelVATYear";
			this.alrilixLabelVATYear.Size = new System.Drawing.Size(144, 14);
			this.alrilixLabelVATYear.TabIndex = 44;
			this.alrilixLabelVATYear.Text = "Anno";
			// 
			// alrilixLReferenceQuarter
			// 
			this.alrilixLReferenceQuarter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.alrilixLReferenceQuarter.Location = new System.Drawing.Point(228, 83);
			this.alrilixLReferenceQuarter.Name = "alrilixLReferenceQuarter";
			this.alrilixLReferenceQuarter.Size = new System.Drawing.Size(66, 23);
			this.alrilixLReferenceQuarter.TabIndex = 52;
			this.alrilixLReferenceQuarter.Text = "Trimestre";
			// 
			// alrilixCBReferenceQuarter
			// 
			this.alrilixCBReferenceQuarter.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ReferenceQuarter", true));
			this.alrilixCBReferenceQuarter.DisplayMember = "Description";
			this.alrilixCBReferenceQuarter.Location = new System.Drawing.Point(301, 81);
			this.alrilixCBReferenceQuarter.MasterBindingSource = this.businessBindingSource;
			this.alrilixCBReferenceQuarter.MasterDataMember = "ReferenceQuarter";
			this.alrilixCBReferenceQuarter.Name = "alrilixCBReferenceQuarter";
			this.alrilixCBReferenceQuarter.Size = new System.Drawing.Size(144, 21);
			this.alrilixCBReferenceQuarter.TabIndex = 7;
			this.alrilixCBReferenceQuarter.ValueMember = "Value";
			this.alrilixCBReferenceQuarter.Validated += new System.EventHandler(this.alrilixCBReferenceQuarter_Validated);
			// 
			// alrilixLReferenceMonth
			// 
			this.alrilixLReferenceMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.alrilixLReferenceMonth.Location = new System.Drawing.Point(16, 83);
			this.alrilixLReferenceMonth.Name = "alrilixLReferenceMonth";
			this.alrilixLReferenceMonth.Size = new System.Drawing.Size(43, 23);
			this.alrilixLReferenceMonth.TabIndex = 51;
			this.alrilixLReferenceMonth.Text = "Mese";
			// 
			// alrilixCBReferenceMonth
			// 
			this.alrilixCBReferenceMonth.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ReferenceMonth", true));
			this.alrilixCBReferenceMonth.DisplayMember = "Description";
			this.alrilixCBReferenceMonth.Location = new System.Drawing.Point(67, 81);
			this.alrilixCBReferenceMonth.MasterBindingSource = this.businessBindingSource;
			this.alrilixCBReferenceMonth.MasterDataMember = "ReferenceMonth";
			this.alrilixCBReferenceMonth.Name = "alrilixCBReferenceMonth";
			this.alrilixCBReferenceMonth.Size = new System.Drawing.Size(144, 21);
			this.alrilixCBReferenceMonth.TabIndex = 6;
			this.alrilixCBReferenceMonth.ValueMember = "Value";
			this.alrilixCBReferenceMonth.Validated += new System.EventHandler(this.alrilixCBReferenceMonth_Validated);
			// 
			// alrilixCEVATSettlementGroup
			// 
			appearance31.FontData.BoldAsString = "True";
			this.alrilixCEVATSettlementGroup.Appearance = appearance31;
			this.alrilixCEVATSettlementGroup.Location = new System.Drawing.Point(461, 83);
			this.alrilixCEVATSettlementGroup.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixCEVATSettlementGroup.MasterBindingSource = this.businessBindingSource;
			this.alrilixCEVATSettlementGroup.MasterDataMember = "VATSettlementGroup";
			this.alrilixCEVATSettlementGroup.Name = "alrilixCEVATSettlementGroup";
			this.alrilixCEVATSettlementGroup.SelectionLength = 0;
			this.alrilixCEVATSettlementGroup.Size = new System.Drawing.Size(184, 20);
			this.alrilixCEVATSettlementGroup.TabIndex = 8;
			this.alrilixCEVATSettlementGroup.Text = "IVA di gruppo";
			this.alrilixCEVATSettlementGroup.ControlExit += new System.EventHandler(this.alrilixCEVATSettlementGroup_ControlExit);
			this.alrilixCEVATSettlementGroup.Validated += new System.EventHandler(this.alrilixCEVATSettlementGroup_Validated);
			// 
			// alrilixLVTPeriodicity
			// 
			this.alrilixLVTPeriodicity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.alrilixLVTPeriodicity.Location = new System.Drawing.Point(461, 58);
			this.alrilixLVTPeriodicity.Name = "alrilixLVTPeriodicity";
			this.alrilixLVTPeriodicity.Size = new System.Drawing.Size(96, 23);
			this.alrilixLVTPeriodicity.TabIndex = 55;
			this.alrilixLVTPeriodicity.Text = "Periodicità IVA";
			// 
			// alrilixCBVATPeriodicity
			// 
			this.alrilixCBVATPeriodicity.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATPeriodicity", true));
			this.alrilixCBVATPeriodicity.DisplayMember = "Description";
			this.alrilixCBVATPeriodicity.Location = new System.Drawing.Point(562, 55);
			this.alrilixCBVATPeriodicity.MasterBindingSource = this.businessBindingSource;
			this.alrilixCBVATPeriodicity.MasterDataMember = "VATPeriodicity";
			this.alrilixCBVATPeriodicity.Name = "alrilixCBVATPeriodicity";
			this.alrilixCBVATPeriodicity.Size = new System.Drawing.Size(250, 21);
			this.alrilixCBVATPeriodicity.TabIndex = 5;
			this.alrilixCBVATPeriodicity.ValueMember = "Value";
			this.alrilixCBVATPeriodicity.ValueChanged += new System.EventHandler(this.alrilixCBVATPeriodicity_ValueChanged);
			this.alrilixCBVATPeriodicity.Validated += new System.EventHandler(this.alrilixCBVATPeriodicity_Validated);
			// 
			// alrilixCESubcontracting
			// 
			this.alrilixCESubcontracting.Location = new System.Drawing.Point(409, 148);
			this.alrilixCESubcontracting.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixCESubcontracting.MasterBindingSource = this.businessBindingSource;
			this.alrilixCESubcontracting.MasterDataMember = "Subcontracting";
			this.alrilixCESubcontracting.Name = "alrilixCESubcontracting";
			this.alrilixCESubcontracting.SelectionLength = 0;
			this.alrilixCESubcontracting.Size = new System.Drawing.Size(145, 20);
			this.alrilixCESubcontracting.TabIndex = 11;
			this.alrilixCESubcontracting.Text = "Subforniture";
			// 
			// alrilixTextEditCompanyGroupDescription
			// 
			appearance21.BackColor = System.Drawing.SystemColors.ButtonFace;
			appearance21.ForeColor = System.Drawing.SystemColors.ControlText;
			this.alrilixTextEditCompanyGroupDescription.Appearance = appearance21;
			this.alrilixTextEditCompanyGroupDescription.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.alrilixTextEditCompanyGroupDescription.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyGroup_CompanyGroupName", true));
			this.alrilixTextEditCompanyGroupDescription.Enabled = false;
			this.alrilixTextEditCompanyGroupDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTextEditCompanyGroupDescription.ForeColor = System.Drawing.SystemColors.ControlText;
			this.alrilixTextEditCompanyGroupDescription.Location = new System.Drawing.Point(308, 119);
			this.alrilixTextEditCompanyGroupDescription.MasterBindingSource = null;
			this.alrilixTextEditCompanyGroupDescription.MasterDataMember = null;
			this.alrilixTextEditCompanyGroupDescription.MaxLength = 0;
			this.alrilixTextEditCompanyGroupDescription.Name = "alrilixTextEditCompanyGroupDescription";
			this.alrilixTextEditCompanyGroupDescription.ReadOnly = true;
			this.alrilixTextEditCompanyGroupDescription.Size = new System.Drawing.Size(504, 21);
			this.alrilixTextEditCompanyGroupDescription.TabIndex = 9;
			this.alrilixTextEditCompanyGroupDescription.TabStop = false;
			this.alrilixTextEditCompanyGroupDescription.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTextEditCompanyGroupDescription.ZeroFilled = false;
			// 
			// alrilixLabelCompanyGroupCode
			// 
			this.alrilixLabelCompanyGroupCode.AssociatedControl = this.alrilixTextEditCompanyGroupCode;
			this.alrilixLabelCompanyGroupCode.Location = new System.Drawing.Point(16, 119);
			this.alrilixLabelCompanyGroupCode.Name = "alrilixLabelCompanyGroupCode";
			this.alrilixLabelCompanyGroupCode.Size = new System.Drawing.Size(142, 21);
			this.alrilixLabelCompanyGroupCode.TabIndex = 57;
			this.alrilixLabelCompanyGroupCode.Text = "Codice gruppo azienda";
			// 
			// alrilixTextEditCompanyGroupCode
			// 
			appearance191.BackColor = System.Drawing.SystemColors.Window;
			appearance191.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditCompanyGroupCode.Appearance = appearance191;
			this.alrilixTextEditCompanyGroupCode.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixTextEditCompanyGroupCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyGroupCode", true));
			this.alrilixTextEditCompanyGroupCode.Enabled = false;
			this.alrilixTextEditCompanyGroupCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTextEditCompanyGroupCode.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditCompanyGroupCode.Location = new System.Drawing.Point(176, 119);
			this.alrilixTextEditCompanyGroupCode.MasterBindingSource = this.businessBindingSource;
			this.alrilixTextEditCompanyGroupCode.MasterDataMember = "CompanyGroupCode";
			this.alrilixTextEditCompanyGroupCode.MaxLength = 80;
			this.alrilixTextEditCompanyGroupCode.Name = "alrilixTextEditCompanyGroupCode";
			this.alrilixTextEditCompanyGroupCode.Size = new System.Drawing.Size(124, 21);
			this.alrilixTextEditCompanyGroupCode.TabIndex = 9;
			this.alrilixTextEditCompanyGroupCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTextEditCompanyGroupCode.ZeroFilled = false;
			// 
			// alrilixLabelSourceApplType
			// 
			this.alrilixLabelSourceApplType.Location = new System.Drawing.Point(16, 147);
			this.alrilixLabelSourceApplType.Name = "alrilixLabelSourceApplType";
			this.alrilixLabelSourceApplType.Size = new System.Drawing.Size(145, 21);
			this.alrilixLabelSourceApplType.TabIndex = 75;
			this.alrilixLabelSourceApplType.Text = "Applicazione di provenienza";
			// 
			// alrilixComboBoxSourceApplType
			// 
			appearance141.BackColor = System.Drawing.SystemColors.Window;
			appearance141.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixComboBoxSourceApplType.Appearance = appearance141;
			this.alrilixComboBoxSourceApplType.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixComboBoxSourceApplType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SourceApplType", true));
			this.alrilixComboBoxSourceApplType.DisplayMember = "Description";
			this.alrilixComboBoxSourceApplType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixComboBoxSourceApplType.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixComboBoxSourceApplType.Location = new System.Drawing.Point(176, 147);
			this.alrilixComboBoxSourceApplType.MasterBindingSource = this.businessBindingSource;
			this.alrilixComboBoxSourceApplType.MasterDataMember = "SourceApplType";
			this.alrilixComboBoxSourceApplType.Name = "alrilixComboBoxSourceApplType";
			this.alrilixComboBoxSourceApplType.Size = new System.Drawing.Size(184, 21);
			this.alrilixComboBoxSourceApplType.TabIndex = 10;
			this.alrilixComboBoxSourceApplType.ValueMember = "Value";
			// 
			// groupBoxSettlement
			// 
			this.groupBoxSettlement.Controls.Add(this.groupBoxActivity);
			this.groupBoxSettlement.Controls.Add(this.groupBoxSummary);
			this.groupBoxSettlement.Location = new System.Drawing.Point(12, 173);
			this.groupBoxSettlement.Name = "groupBoxSettlement";
			this.groupBoxSettlement.Size = new System.Drawing.Size(934, 424);
			this.groupBoxSettlement.TabIndex = 12;
			this.groupBoxSettlement.TabStop = false;
			this.groupBoxSettlement.Text = "Dati liquidazione";
			// 
			// groupBoxActivity
			// 
			this.groupBoxActivity.Controls.Add(this.alrilixDecimalEditVATSplitPayment);
			this.groupBoxActivity.Controls.Add(this.alrilixLabelVATSplitPayment);
			this.groupBoxActivity.Controls.Add(this.alrilixDecimalEditChargeableVATAmount);
			this.groupBoxActivity.Controls.Add(this.alrilixLabelTotalActiveOperationsAmount);
			this.groupBoxActivity.Controls.Add(this.alrilixLabelTotalPassiveOperationsAmount);
			this.groupBoxActivity.Controls.Add(this.alrilixDecimalEditTotalPassiveOperationsAmount);
			this.groupBoxActivity.Controls.Add(this.alrilixLabelChargeableVATAmount);
			this.groupBoxActivity.Controls.Add(this.alrilixLabelDeductedVATAmount);
			this.groupBoxActivity.Controls.Add(this.alrilixDecimalEditDeductedVATAmount);
			this.groupBoxActivity.Controls.Add(this.alrilixDecimalEditTotalActiveOperationsAmount);
			this.groupBoxActivity.Controls.Add(this.alrilixDecimalEditPaymentCarUEAmount);
			this.groupBoxActivity.Controls.Add(this.alrilixLabelPaymentCarUEAmount);
			this.groupBoxActivity.Location = new System.Drawing.Point(6, 19);
			this.groupBoxActivity.Name = "groupBoxActivity";
			this.groupBoxActivity.Size = new System.Drawing.Size(918, 100);
			this.groupBoxActivity.TabIndex = 13;
			this.groupBoxActivity.TabStop = false;
			this.groupBoxActivity.Text = "Per attività";
			// 
			// alrilixDecimalEditVATSplitPayment
			// 
			this.alrilixDecimalEditVATSplitPayment.CustomPromptChar = false;
			this.alrilixDecimalEditVATSplitPayment.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "VATSplitPayment", true));
			this.alrilixDecimalEditVATSplitPayment.InsertMode = true;
			this.alrilixDecimalEditVATSplitPayment.Location = new System.Drawing.Point(290, 69);
			this.alrilixDecimalEditVATSplitPayment.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDecimalEditVATSplitPayment.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
			this.alrilixDecimalEditVATSplitPayment.MasterBindingSource = this.businessBindingSource;
			this.alrilixDecimalEditVATSplitPayment.MasterDataMember = "VATSplitPayment";
			this.alrilixDecimalEditVATSplitPayment.Name = "alrilixDecimalEditVATSplitPayment";
			this.alrilixDecimalEditVATSplitPayment.NullText = null;
			this.alrilixDecimalEditVATSplitPayment.PromptChar = ' ';
			this.alrilixDecimalEditVATSplitPayment.Size = new System.Drawing.Size(150, 21);
			this.alrilixDecimalEditVATSplitPayment.TabIndex = 16;
			this.alrilixDecimalEditVATSplitPayment.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			// 
			// alrilixLabelVATSplitPayment
			// 
			this.alrilixLabelVATSplitPayment.AssociatedControl = this.alrilixDecimalEditVATSplitPayment;
			this.alrilixLabelVATSplitPayment.Location = new System.Drawing.Point(23, 69);
			this.alrilixLabelVATSplitPayment.Name = "alrilixLabelVATSplitPayment";
			this.alrilixLabelVATSplitPayment.Size = new System.Drawing.Size(245, 21);
			this.alrilixLabelVATSplitPayment.TabIndex = 49;
			this.alrilixLabelVATSplitPayment.Text = "IVA Split Payment";
			// 
			// alrilixDecimalEditChargeableVATAmount
			// 
			this.alrilixDecimalEditChargeableVATAmount.CustomPromptChar = false;
			this.alrilixDecimalEditChargeableVATAmount.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "ChargeableVATAmount", true));
			this.alrilixDecimalEditChargeableVATAmount.InsertMode = true;
			this.alrilixDecimalEditChargeableVATAmount.Location = new System.Drawing.Point(290, 44);
			this.alrilixDecimalEditChargeableVATAmount.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDecimalEditChargeableVATAmount.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
			this.alrilixDecimalEditChargeableVATAmount.MasterBindingSource = this.businessBindingSource;
			this.alrilixDecimalEditChargeableVATAmount.MasterDataMember = "ChargeableVATAmount";
			this.alrilixDecimalEditChargeableVATAmount.Name = "alrilixDecimalEditChargeableVATAmount";
			this.alrilixDecimalEditChargeableVATAmount.NullText = null;
			this.alrilixDecimalEditChargeableVATAmount.PromptChar = ' ';
			this.alrilixDecimalEditChargeableVATAmount.Size = new System.Drawing.Size(150, 21);
			this.alrilixDecimalEditChargeableVATAmount.TabIndex = 14;
			this.alrilixDecimalEditChargeableVATAmount.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			// 
			// alrilixLabelTotalActiveOperationsAmount
			// 
			this.alrilixLabelTotalActiveOperationsAmount.AssociatedControl = this.alrilixDecimalEditTotalActiveOperationsAmount;
			this.alrilixLabelTotalActiveOperationsAmount.Location = new System.Drawing.Point(23, 19);
			this.alrilixLabelTotalActiveOperationsAmount.Name = "alrilixLabelTotalActiveOperationsAmount";
			this.alrilixLabelTotalActiveOperationsAmount.Size = new System.Drawing.Size(261, 21);
			this.alrilixLabelTotalActiveOperationsAmount.TabIndex = 31;
			this.alrilixLabelTotalActiveOperationsAmount.Text = "Totale operazioni attive (al netto dell’IVA)";
			// 
			// alrilixDecimalEditTotalActiveOperationsAmount
			// 
			this.alrilixDecimalEditTotalActiveOperationsAmount.CustomPromptChar = false;
			this.alrilixDecimalEditTotalActiveOperationsAmount.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "TotalActiveOperationsAmount", true));
			this.alrilixDecimalEditTotalActiveOperationsAmount.InsertMode = true;
			this.alrilixDecimalEditTotalActiveOperationsAmount.Location = new System.Drawing.Point(290, 19);
			this.alrilixDecimalEditTotalActiveOperationsAmount.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDecimalEditTotalActiveOperationsAmount.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
			this.alrilixDecimalEditTotalActiveOperationsAmount.MasterBindingSource = this.businessBindingSource;
			this.alrilixDecimalEditTotalActiveOperationsAmount.MasterDataMember = "TotalActiveOperationsAmount";
			this.alrilixDecimalEditTotalActiveOperationsAmount.Name = "alrilixDecimalEditTotalActiveOperationsAmount";
			this.alrilixDecimalEditTotalActiveOperationsAmount.NullText = null;
			this.alrilixDecimalEditTotalActiveOperationsAmount.PromptChar = ' ';
			this.alrilixDecimalEditTotalActiveOperationsAmount.Size = new System.Drawing.Size(150, 21);
			this.alrilixDecimalEditTotalActiveOperationsAmount.TabIndex = 12;
			this.alrilixDecimalEditTotalActiveOperationsAmount.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			// 
			// alrilixLabelTotalPassiveOperationsAmount
			// 
			this.alrilixLabelTotalPassiveOperationsAmount.AssociatedControl = this.alrilixDecimalEditTotalPassiveOperationsAmount;
			this.alrilixLabelTotalPassiveOperationsAmount.Location = new System.Drawing.Point(458, 19);
			this.alrilixLabelTotalPassiveOperationsAmount.Name = "alrilixLabelTotalPassiveOperationsAmount";
			this.alrilixLabelTotalPassiveOperationsAmount.Size = new System.Drawing.Size(257, 21);
			this.alrilixLabelTotalPassiveOperationsAmount.TabIndex = 33;
			this.alrilixLabelTotalPassiveOperationsAmount.Text = "Totale operazioni passive (al netto dell’IVA)";
			// 
			// alrilixDecimalEditTotalPassiveOperationsAmount
			// 
			this.alrilixDecimalEditTotalPassiveOperationsAmount.CustomPromptChar = false;
			this.alrilixDecimalEditTotalPassiveOperationsAmount.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "TotalPassiveOperationsAmount", true));
			this.alrilixDecimalEditTotalPassiveOperationsAmount.InsertMode = true;
			this.alrilixDecimalEditTotalPassiveOperationsAmount.Location = new System.Drawing.Point(738, 19);
			this.alrilixDecimalEditTotalPassiveOperationsAmount.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDecimalEditTotalPassiveOperationsAmount.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
			this.alrilixDecimalEditTotalPassiveOperationsAmount.MasterBindingSource = this.businessBindingSource;
			this.alrilixDecimalEditTotalPassiveOperationsAmount.MasterDataMember = "TotalPassiveOperationsAmount";
			this.alrilixDecimalEditTotalPassiveOperationsAmount.Name = "alrilixDecimalEditTotalPassiveOperationsAmount";
			this.alrilixDecimalEditTotalPassiveOperationsAmount.NullText = null;
			this.alrilixDecimalEditTotalPassiveOperationsAmount.PromptChar = ' ';
			this.alrilixDecimalEditTotalPassiveOperationsAmount.Size = new System.Drawing.Size(150, 21);
			this.alrilixDecimalEditTotalPassiveOperationsAmount.TabIndex = 13;
			this.alrilixDecimalEditTotalPassiveOperationsAmount.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			// 
			// alrilixLabelChargeableVATAmount
			// 
			this.alrilixLabelChargeableVATAmount.AssociatedControl = this.alrilixDecimalEditChargeableVATAmount;
			this.alrilixLabelChargeableVATAmount.Location = new System.Drawing.Point(23, 44);
			this.alrilixLabelChargeableVATAmount.Name = "alrilixLabelChargeableVATAmount";
			this.alrilixLabelChargeableVATAmount.Size = new System.Drawing.Size(261, 21);
			this.alrilixLabelChargeableVATAmount.TabIndex = 35;
			this.alrilixLabelChargeableVATAmount.Text = "IVA esigibile";
			// 
			// alrilixLabelDeductedVATAmount
			// 
			this.alrilixLabelDeductedVATAmount.AssociatedControl = this.alrilixDecimalEditDeductedVATAmount;
			this.alrilixLabelDeductedVATAmount.Location = new System.Drawing.Point(458, 44);
			this.alrilixLabelDeductedVATAmount.Name = "alrilixLabelDeductedVATAmount";
			this.alrilixLabelDeductedVATAmount.Size = new System.Drawing.Size(265, 21);
			this.alrilixLabelDeductedVATAmount.TabIndex = 37;
			this.alrilixLabelDeductedVATAmount.Text = "IVA detratta";
			// 
			// alrilixDecimalEditDeductedVATAmount
			// 
			this.alrilixDecimalEditDeductedVATAmount.CustomPromptChar = false;
			this.alrilixDecimalEditDeductedVATAmount.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "DeductedVATAmount", true));
			this.alrilixDecimalEditDeductedVATAmount.InsertMode = true;
			this.alrilixDecimalEditDeductedVATAmount.Location = new System.Drawing.Point(738, 44);
			this.alrilixDecimalEditDeductedVATAmount.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDecimalEditDeductedVATAmount.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
			this.alrilixDecimalEditDeductedVATAmount.MasterBindingSource = this.businessBindingSource;
			this.alrilixDecimalEditDeductedVATAmount.MasterDataMember = "DeductedVATAmount";
			this.alrilixDecimalEditDeductedVATAmount.Name = "alrilixDecimalEditDeductedVATAmount";
			this.alrilixDecimalEditDeductedVATAmount.NullText = null;
			this.alrilixDecimalEditDeductedVATAmount.PromptChar = ' ';
			this.alrilixDecimalEditDeductedVATAmount.Size = new System.Drawing.Size(150, 21);
			this.alrilixDecimalEditDeductedVATAmount.TabIndex = 15;
			this.alrilixDecimalEditDeductedVATAmount.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			// 
			// alrilixDecimalEditPaymentCarUEAmount
			// 
			this.alrilixDecimalEditPaymentCarUEAmount.CustomPromptChar = false;
			this.alrilixDecimalEditPaymentCarUEAmount.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "PaymentCarUEAmount", true));
			this.alrilixDecimalEditPaymentCarUEAmount.InsertMode = true;
			this.alrilixDecimalEditPaymentCarUEAmount.Location = new System.Drawing.Point(738, 69);
			this.alrilixDecimalEditPaymentCarUEAmount.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDecimalEditPaymentCarUEAmount.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
			this.alrilixDecimalEditPaymentCarUEAmount.MasterBindingSource = this.businessBindingSource;
			this.alrilixDecimalEditPaymentCarUEAmount.MasterDataMember = "PaymentCarUEAmount";
			this.alrilixDecimalEditPaymentCarUEAmount.Name = "alrilixDecimalEditPaymentCarUEAmount";
			this.alrilixDecimalEditPaymentCarUEAmount.NullText = null;
			this.alrilixDecimalEditPaymentCarUEAmount.PromptChar = ' ';
			this.alrilixDecimalEditPaymentCarUEAmount.Size = new System.Drawing.Size(150, 21);
			this.alrilixDecimalEditPaymentCarUEAmount.TabIndex = 17;
			this.alrilixDecimalEditPaymentCarUEAmount.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			// 
			// alrilixLabelPaymentCarUEAmount
			// 
			this.alrilixLabelPaymentCarUEAmount.AssociatedControl = this.alrilixDecimalEditPaymentCarUEAmount;
			this.alrilixLabelPaymentCarUEAmount.Location = new System.Drawing.Point(458, 69);
			this.alrilixLabelPaymentCarUEAmount.Name = "alrilixLabelPaymentCarUEAmount";
			this.alrilixLabelPaymentCarUEAmount.Size = new System.Drawing.Size(275, 21);
			this.alrilixLabelPaymentCarUEAmount.TabIndex = 47;
			this.alrilixLabelPaymentCarUEAmount.Text = "Versamenti auto UE";
			// 
			// groupBoxSummary
			// 
			this.groupBoxSummary.Controls.Add(this.alrilixDecimalEditOverpaidVATPrevPeriod);
			this.groupBoxSummary.Controls.Add(this.alrilixLabelOverpaidVATPrevPeriod);
			this.groupBoxSummary.Controls.Add(this.groupBoxDBCR);
			this.groupBoxSummary.Controls.Add(this.alrilixLabelPreviousPeriodDebitAmount);
			this.groupBoxSummary.Controls.Add(this.alrilixDecimalEditPreviousPeriodDebitAmount);
			this.groupBoxSummary.Controls.Add(this.groupBoxYearVATCredit);
			this.groupBoxSummary.Controls.Add(this.alrilixDecimalEditTaxCreditsAmount);
			this.groupBoxSummary.Controls.Add(this.alrilixDecimalEditOtherTaxDebitChange);
			this.groupBoxSummary.Controls.Add(this.alrilixLabelOtherTaxDebitChange);
			this.groupBoxSummary.Controls.Add(this.alrilixDecimalEditOtherTaxCreditChange);
			this.groupBoxSummary.Controls.Add(this.alrilixLabelOtherTaxCreditChange);
			this.groupBoxSummary.Controls.Add(this.alrilixLabelTaxCreditsAmount);
			this.groupBoxSummary.Controls.Add(this.alrilixDecimalEditQuarterlyDueInterestAmount);
			this.groupBoxSummary.Controls.Add(this.alrilixLabelQuarterlyDueInterestAmount);
			this.groupBoxSummary.Controls.Add(this.alrilixLabelTotalPaymentCarUEAmount);
			this.groupBoxSummary.Controls.Add(this.alrilixDecimalEditOnerousReview);
			this.groupBoxSummary.Controls.Add(this.alrilixDecimalEditTotalPaymentCarUEAmount);
			this.groupBoxSummary.Controls.Add(this.alrilixLabelOnerousReview);
			this.groupBoxSummary.Controls.Add(this.alrilixDecimalEditDueDownPaymentAmount);
			this.groupBoxSummary.Controls.Add(this.alrilixDecimalEditUndischargedVATPrevPeriod);
			this.groupBoxSummary.Controls.Add(this.alrilixLabelUndischargedVATPrevPeriod);
			this.groupBoxSummary.Controls.Add(this.alrilixLabelDueDownPaymentAmount);
			this.groupBoxSummary.Controls.Add(this.alrilixLabelInterimVATCredit);
			this.groupBoxSummary.Controls.Add(this.alrilixDecimalEditInterimVATCredit);
			this.groupBoxSummary.Location = new System.Drawing.Point(6, 125);
			this.groupBoxSummary.Name = "groupBoxSummary";
			this.groupBoxSummary.Size = new System.Drawing.Size(918, 290);
			this.groupBoxSummary.TabIndex = 17;
			this.groupBoxSummary.TabStop = false;
			this.groupBoxSummary.Text = "Riepilogativi";
			// 
			// alrilixDecimalEditOverpaidVATPrevPeriod
			// 
			this.alrilixDecimalEditOverpaidVATPrevPeriod.CustomPromptChar = false;
			this.alrilixDecimalEditOverpaidVATPrevPeriod.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "OverpaidVATPrevPeriod", true));
			this.alrilixDecimalEditOverpaidVATPrevPeriod.InsertMode = true;
			this.alrilixDecimalEditOverpaidVATPrevPeriod.Location = new System.Drawing.Point(738, 69);
			this.alrilixDecimalEditOverpaidVATPrevPeriod.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDecimalEditOverpaidVATPrevPeriod.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
			this.alrilixDecimalEditOverpaidVATPrevPeriod.MasterBindingSource = this.businessBindingSource;
			this.alrilixDecimalEditOverpaidVATPrevPeriod.MasterDataMember = "OverpaidVATPrevPeriod";
			this.alrilixDecimalEditOverpaidVATPrevPeriod.Name = "alrilixDecimalEditOverpaidVATPrevPeriod";
			this.alrilixDecimalEditOverpaidVATPrevPeriod.NullText = null;
			this.alrilixDecimalEditOverpaidVATPrevPeriod.PromptChar = ' ';
			this.alrilixDecimalEditOverpaidVATPrevPeriod.Size = new System.Drawing.Size(150, 21);
			this.alrilixDecimalEditOverpaidVATPrevPeriod.TabIndex = 81;
			this.alrilixDecimalEditOverpaidVATPrevPeriod.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			// 
			// alrilixLabelOverpaidVATPrevPeriod
			// 
			this.alrilixLabelOverpaidVATPrevPeriod.AssociatedControl = this.alrilixDecimalEditOverpaidVATPrevPeriod;
			this.alrilixLabelOverpaidVATPrevPeriod.Location = new System.Drawing.Point(458, 69);
			this.alrilixLabelOverpaidVATPrevPeriod.Name = "alrilixLabelOverpaidVATPrevPeriod";
			this.alrilixLabelOverpaidVATPrevPeriod.Size = new System.Drawing.Size(275, 21);
			this.alrilixLabelOverpaidVATPrevPeriod.TabIndex = 82;
			this.alrilixLabelOverpaidVATPrevPeriod.Text = "IVA versata in eccesso da periodo precedenti";
			// 
			// groupBoxDBCR
			// 
			this.groupBoxDBCR.Controls.Add(this.alrilixDecimalEditDebitCreditAmount);
			this.groupBoxDBCR.Controls.Add(this.alrilixLabelPreviousDebitCreditAmount);
			this.groupBoxDBCR.Controls.Add(this.alrilixDecimalEditPreviousDebitCreditAmount);
			this.groupBoxDBCR.Controls.Add(this.alrilixLabelDebitCreditAmount);
			this.groupBoxDBCR.Location = new System.Drawing.Point(10, 230);
			this.groupBoxDBCR.Name = "groupBoxDBCR";
			this.groupBoxDBCR.Size = new System.Drawing.Size(897, 47);
			this.groupBoxDBCR.TabIndex = 80;
			this.groupBoxDBCR.TabStop = false;
			this.groupBoxDBCR.Text = "Debito/credito";
			// 
			// alrilixDecimalEditDebitCreditAmount
			// 
			this.alrilixDecimalEditDebitCreditAmount.CustomPromptChar = false;
			this.alrilixDecimalEditDebitCreditAmount.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "DebitCreditAmount", true));
			this.alrilixDecimalEditDebitCreditAmount.InsertMode = true;
			this.alrilixDecimalEditDebitCreditAmount.Location = new System.Drawing.Point(728, 18);
			this.alrilixDecimalEditDebitCreditAmount.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDecimalEditDebitCreditAmount.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
			this.alrilixDecimalEditDebitCreditAmount.MasterBindingSource = this.businessBindingSource;
			this.alrilixDecimalEditDebitCreditAmount.MasterDataMember = "DebitCreditAmount";
			this.alrilixDecimalEditDebitCreditAmount.Name = "alrilixDecimalEditDebitCreditAmount";
			this.alrilixDecimalEditDebitCreditAmount.NullText = null;
			this.alrilixDecimalEditDebitCreditAmount.PromptChar = ' ';
			this.alrilixDecimalEditDebitCreditAmount.Size = new System.Drawing.Size(150, 21);
			this.alrilixDecimalEditDebitCreditAmount.TabIndex = 33;
			this.alrilixDecimalEditDebitCreditAmount.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			// 
			// alrilixLabelPreviousDebitCreditAmount
			// 
			this.alrilixLabelPreviousDebitCreditAmount.AssociatedControl = this.alrilixDecimalEditPreviousDebitCreditAmount;
			this.alrilixLabelPreviousDebitCreditAmount.Location = new System.Drawing.Point(6, 18);
			this.alrilixLabelPreviousDebitCreditAmount.Name = "alrilixLabelPreviousDebitCreditAmount";
			this.alrilixLabelPreviousDebitCreditAmount.Size = new System.Drawing.Size(246, 21);
			this.alrilixLabelPreviousDebitCreditAmount.TabIndex = 62;
			this.alrilixLabelPreviousDebitCreditAmount.Text = "Debito/credito da periodo precedente";
			// 
			// alrilixDecimalEditPreviousDebitCreditAmount
			// 
			this.alrilixDecimalEditPreviousDebitCreditAmount.CustomPromptChar = false;
			this.alrilixDecimalEditPreviousDebitCreditAmount.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "PreviousDebitCreditAmount", true));
			this.alrilixDecimalEditPreviousDebitCreditAmount.InsertMode = true;
			this.alrilixDecimalEditPreviousDebitCreditAmount.Location = new System.Drawing.Point(275, 18);
			this.alrilixDecimalEditPreviousDebitCreditAmount.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDecimalEditPreviousDebitCreditAmount.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
			this.alrilixDecimalEditPreviousDebitCreditAmount.MasterBindingSource = this.businessBindingSource;
			this.alrilixDecimalEditPreviousDebitCreditAmount.MasterDataMember = "PreviousDebitCreditAmount";
			this.alrilixDecimalEditPreviousDebitCreditAmount.Name = "alrilixDecimalEditPreviousDebitCreditAmount";
			this.alrilixDecimalEditPreviousDebitCreditAmount.NullText = null;
			this.alrilixDecimalEditPreviousDebitCreditAmount.PromptChar = ' ';
			this.alrilixDecimalEditPreviousDebitCreditAmount.Size = new System.Drawing.Size(150, 21);
			this.alrilixDecimalEditPreviousDebitCreditAmount.TabIndex = 32;
			this.alrilixDecimalEditPreviousDebitCreditAmount.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			// 
			// alrilixLabelDebitCreditAmount
			// 
			this.alrilixLabelDebitCreditAmount.AssociatedControl = this.alrilixDecimalEditDebitCreditAmount;
			this.alrilixLabelDebitCreditAmount.Location = new System.Drawing.Point(448, 18);
			this.alrilixLabelDebitCreditAmount.Name = "alrilixLabelDebitCreditAmount";
			this.alrilixLabelDebitCreditAmount.Size = new System.Drawing.Size(275, 21);
			this.alrilixLabelDebitCreditAmount.TabIndex = 79;
			this.alrilixLabelDebitCreditAmount.Text = "Debito/credito del periodo";
			// 
			// alrilixLabelPreviousPeriodDebitAmount
			// 
			this.alrilixLabelPreviousPeriodDebitAmount.AssociatedControl = this.alrilixDecimalEditPreviousPeriodDebitAmount;
			this.alrilixLabelPreviousPeriodDebitAmount.Location = new System.Drawing.Point(19, 19);
			this.alrilixLabelPreviousPeriodDebitAmount.Name = "alrilixLabelPreviousPeriodDebitAmount";
			this.alrilixLabelPreviousPeriodDebitAmount.Size = new System.Drawing.Size(258, 21);
			this.alrilixLabelPreviousPeriodDebitAmount.TabIndex = 41;
			this.alrilixLabelPreviousPeriodDebitAmount.Text = "Debito periodo precedente non sup. 25,82 euro";
			// 
			// alrilixDecimalEditPreviousPeriodDebitAmount
			// 
			this.alrilixDecimalEditPreviousPeriodDebitAmount.CustomPromptChar = false;
			this.alrilixDecimalEditPreviousPeriodDebitAmount.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "PreviousPeriodDebitAmount", true));
			this.alrilixDecimalEditPreviousPeriodDebitAmount.InsertMode = true;
			this.alrilixDecimalEditPreviousPeriodDebitAmount.Location = new System.Drawing.Point(286, 18);
			this.alrilixDecimalEditPreviousPeriodDebitAmount.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDecimalEditPreviousPeriodDebitAmount.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
			this.alrilixDecimalEditPreviousPeriodDebitAmount.MasterBindingSource = this.businessBindingSource;
			this.alrilixDecimalEditPreviousPeriodDebitAmount.MasterDataMember = "PreviousPeriodDebitAmount";
			this.alrilixDecimalEditPreviousPeriodDebitAmount.Name = "alrilixDecimalEditPreviousPeriodDebitAmount";
			this.alrilixDecimalEditPreviousPeriodDebitAmount.NullText = null;
			this.alrilixDecimalEditPreviousPeriodDebitAmount.PromptChar = ' ';
			this.alrilixDecimalEditPreviousPeriodDebitAmount.Size = new System.Drawing.Size(150, 21);
			this.alrilixDecimalEditPreviousPeriodDebitAmount.TabIndex = 17;
			this.alrilixDecimalEditPreviousPeriodDebitAmount.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			// 
			// groupBoxYearVATCredit
			// 
			this.groupBoxYearVATCredit.Controls.Add(this.alrilixDecimalEditPrevYearCRDeductionPrevPeriod);
			this.groupBoxYearVATCredit.Controls.Add(this.alrilixLabelPrevYearCRDeductionPrevPeriod);
			this.groupBoxYearVATCredit.Controls.Add(this.alrilixLabelPrevYearCRDeductedPrevPeriod);
			this.groupBoxYearVATCredit.Controls.Add(this.alrilixDecimalEditPrevYearCRDeductedPrevPeriod);
			this.groupBoxYearVATCredit.Controls.Add(this.alrilixDecimalEditCreditTransferF24);
			this.groupBoxYearVATCredit.Controls.Add(this.alrilixLabelCreditTransferF24);
			this.groupBoxYearVATCredit.Controls.Add(this.alrilixLabelPrevYearCRDeductionPeriod);
			this.groupBoxYearVATCredit.Controls.Add(this.alrilixDecimalEditPrevYearCRDeductionPeriod);
			this.groupBoxYearVATCredit.Controls.Add(this.alrilixDecimalEditPrevYearCRDeductedPeriod);
			this.groupBoxYearVATCredit.Controls.Add(this.alrilixLabelPrevYearCRDeductedPeriod);
			this.groupBoxYearVATCredit.Location = new System.Drawing.Point(10, 124);
			this.groupBoxYearVATCredit.Name = "groupBoxYearVATCredit";
			this.groupBoxYearVATCredit.Size = new System.Drawing.Size(897, 100);
			this.groupBoxYearVATCredit.TabIndex = 27;
			this.groupBoxYearVATCredit.TabStop = false;
			this.groupBoxYearVATCredit.Text = "Credito IVA annuale";
			// 
			// alrilixDecimalEditPrevYearCRDeductionPrevPeriod
			// 
			this.alrilixDecimalEditPrevYearCRDeductionPrevPeriod.CustomPromptChar = false;
			this.alrilixDecimalEditPrevYearCRDeductionPrevPeriod.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "PrevYearCRDeductionPrevPeriod", true));
			this.alrilixDecimalEditPrevYearCRDeductionPrevPeriod.InsertMode = true;
			this.alrilixDecimalEditPrevYearCRDeductionPrevPeriod.Location = new System.Drawing.Point(276, 18);
			this.alrilixDecimalEditPrevYearCRDeductionPrevPeriod.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDecimalEditPrevYearCRDeductionPrevPeriod.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
			this.alrilixDecimalEditPrevYearCRDeductionPrevPeriod.MasterBindingSource = this.businessBindingSource;
			this.alrilixDecimalEditPrevYearCRDeductionPrevPeriod.MasterDataMember = "PrevYearCRDeductionPrevPeriod";
			this.alrilixDecimalEditPrevYearCRDeductionPrevPeriod.Name = "alrilixDecimalEditPrevYearCRDeductionPrevPeriod";
			this.alrilixDecimalEditPrevYearCRDeductionPrevPeriod.NullText = null;
			this.alrilixDecimalEditPrevYearCRDeductionPrevPeriod.PromptChar = ' ';
			this.alrilixDecimalEditPrevYearCRDeductionPrevPeriod.Size = new System.Drawing.Size(150, 21);
			this.alrilixDecimalEditPrevYearCRDeductionPrevPeriod.TabIndex = 27;
			this.alrilixDecimalEditPrevYearCRDeductionPrevPeriod.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			// 
			// alrilixLabelPrevYearCRDeductionPrevPeriod
			// 
			this.alrilixLabelPrevYearCRDeductionPrevPeriod.AssociatedControl = this.alrilixDecimalEditPrevYearCRDeductionPrevPeriod;
			this.alrilixLabelPrevYearCRDeductionPrevPeriod.Location = new System.Drawing.Point(6, 18);
			this.alrilixLabelPrevYearCRDeductionPrevPeriod.Name = "alrilixLabelPrevYearCRDeductionPrevPeriod";
			this.alrilixLabelPrevYearCRDeductionPrevPeriod.Size = new System.Drawing.Size(239, 21);
			this.alrilixLabelPrevYearCRDeductionPrevPeriod.TabIndex = 64;
			this.alrilixLabelPrevYearCRDeductionPrevPeriod.Text = "in detrazione nei periodi precedenti";
			// 
			// alrilixLabelPrevYearCRDeductedPrevPeriod
			// 
			this.alrilixLabelPrevYearCRDeductedPrevPeriod.AssociatedControl = this.alrilixDecimalEditPrevYearCRDeductedPrevPeriod;
			this.alrilixLabelPrevYearCRDeductedPrevPeriod.Location = new System.Drawing.Point(448, 18);
			this.alrilixLabelPrevYearCRDeductedPrevPeriod.Name = "alrilixLabelPrevYearCRDeductedPrevPeriod";
			this.alrilixLabelPrevYearCRDeductedPrevPeriod.Size = new System.Drawing.Size(275, 21);
			this.alrilixLabelPrevYearCRDeductedPrevPeriod.TabIndex = 66;
			this.alrilixLabelPrevYearCRDeductedPrevPeriod.Text = "detratto nei periodi precedenti";
			// 
			// alrilixDecimalEditPrevYearCRDeductedPrevPeriod
			// 
			this.alrilixDecimalEditPrevYearCRDeductedPrevPeriod.CustomPromptChar = false;
			this.alrilixDecimalEditPrevYearCRDeductedPrevPeriod.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "PrevYearCRDeductedPrevPeriod", true));
			this.alrilixDecimalEditPrevYearCRDeductedPrevPeriod.InsertMode = true;
			this.alrilixDecimalEditPrevYearCRDeductedPrevPeriod.Location = new System.Drawing.Point(728, 18);
			this.alrilixDecimalEditPrevYearCRDeductedPrevPeriod.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDecimalEditPrevYearCRDeductedPrevPeriod.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
			this.alrilixDecimalEditPrevYearCRDeductedPrevPeriod.MasterBindingSource = this.businessBindingSource;
			this.alrilixDecimalEditPrevYearCRDeductedPrevPeriod.MasterDataMember = "PrevYearCRDeductedPrevPeriod";
			this.alrilixDecimalEditPrevYearCRDeductedPrevPeriod.Name = "alrilixDecimalEditPrevYearCRDeductedPrevPeriod";
			this.alrilixDecimalEditPrevYearCRDeductedPrevPeriod.NullText = null;
			this.alrilixDecimalEditPrevYearCRDeductedPrevPeriod.PromptChar = ' ';
			this.alrilixDecimalEditPrevYearCRDeductedPrevPeriod.Size = new System.Drawing.Size(150, 21);
			this.alrilixDecimalEditPrevYearCRDeductedPrevPeriod.TabIndex = 28;
			this.alrilixDecimalEditPrevYearCRDeductedPrevPeriod.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			// 
			// alrilixDecimalEditCreditTransferF24
			// 
			this.alrilixDecimalEditCreditTransferF24.CustomPromptChar = false;
			this.alrilixDecimalEditCreditTransferF24.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "CreditTransferF24", true));
			this.alrilixDecimalEditCreditTransferF24.InsertMode = true;
			this.alrilixDecimalEditCreditTransferF24.Location = new System.Drawing.Point(276, 68);
			this.alrilixDecimalEditCreditTransferF24.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDecimalEditCreditTransferF24.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
			this.alrilixDecimalEditCreditTransferF24.MasterBindingSource = this.businessBindingSource;
			this.alrilixDecimalEditCreditTransferF24.MasterDataMember = "CreditTransferF24";
			this.alrilixDecimalEditCreditTransferF24.Name = "alrilixDecimalEditCreditTransferF24";
			this.alrilixDecimalEditCreditTransferF24.NullText = null;
			this.alrilixDecimalEditCreditTransferF24.PromptChar = ' ';
			this.alrilixDecimalEditCreditTransferF24.Size = new System.Drawing.Size(150, 21);
			this.alrilixDecimalEditCreditTransferF24.TabIndex = 31;
			this.alrilixDecimalEditCreditTransferF24.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			// 
			// alrilixLabelCreditTransferF24
			// 
			this.alrilixLabelCreditTransferF24.AssociatedControl = this.alrilixDecimalEditCreditTransferF24;
			this.alrilixLabelCreditTransferF24.Location = new System.Drawing.Point(6, 70);
			this.alrilixLabelCreditTransferF24.Name = "alrilixLabelCreditTransferF24";
			this.alrilixLabelCreditTransferF24.Size = new System.Drawing.Size(249, 21);
			this.alrilixLabelCreditTransferF24.TabIndex = 72;
			this.alrilixLabelCreditTransferF24.Text = "Credito trasferito in F24 da liquidazione";
			// 
			// alrilixLabelPrevYearCRDeductionPeriod
			// 
			this.alrilixLabelPrevYearCRDeductionPeriod.AssociatedControl = this.alrilixDecimalEditPrevYearCRDeductionPeriod;
			this.alrilixLabelPrevYearCRDeductionPeriod.Location = new System.Drawing.Point(6, 43);
			this.alrilixLabelPrevYearCRDeductionPeriod.Name = "alrilixLabelPrevYearCRDeductionPeriod";
			this.alrilixLabelPrevYearCRDeductionPeriod.Size = new System.Drawing.Size(225, 21);
			this.alrilixLabelPrevYearCRDeductionPeriod.TabIndex = 68;
			this.alrilixLabelPrevYearCRDeductionPeriod.Text = "in detrazione nel periodo";
			// 
			// alrilixDecimalEditPrevYearCRDeductionPeriod
			// 
			this.alrilixDecimalEditPrevYearCRDeductionPeriod.CustomPromptChar = false;
			this.alrilixDecimalEditPrevYearCRDeductionPeriod.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "PrevYearCRDeductionPeriod", true));
			this.alrilixDecimalEditPrevYearCRDeductionPeriod.InsertMode = true;
			this.alrilixDecimalEditPrevYearCRDeductionPeriod.Location = new System.Drawing.Point(276, 43);
			this.alrilixDecimalEditPrevYearCRDeductionPeriod.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDecimalEditPrevYearCRDeductionPeriod.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
			this.alrilixDecimalEditPrevYearCRDeductionPeriod.MasterBindingSource = this.businessBindingSource;
			this.alrilixDecimalEditPrevYearCRDeductionPeriod.MasterDataMember = "PrevYearCRDeductionPeriod";
			this.alrilixDecimalEditPrevYearCRDeductionPeriod.Name = "alrilixDecimalEditPrevYearCRDeductionPeriod";
			this.alrilixDecimalEditPrevYearCRDeductionPeriod.NullText = null;
			this.alrilixDecimalEditPrevYearCRDeductionPeriod.PromptChar = ' ';
			this.alrilixDecimalEditPrevYearCRDeductionPeriod.Size = new System.Drawing.Size(150, 21);
			this.alrilixDecimalEditPrevYearCRDeductionPeriod.TabIndex = 29;
			this.alrilixDecimalEditPrevYearCRDeductionPeriod.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			// 
			// alrilixDecimalEditPrevYearCRDeductedPeriod
			// 
			this.alrilixDecimalEditPrevYearCRDeductedPeriod.CustomPromptChar = false;
			this.alrilixDecimalEditPrevYearCRDeductedPeriod.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "PrevYearCRDeductedPeriod", true));
			this.alrilixDecimalEditPrevYearCRDeductedPeriod.InsertMode = true;
			this.alrilixDecimalEditPrevYearCRDeductedPeriod.Location = new System.Drawing.Point(728, 43);
			this.alrilixDecimalEditPrevYearCRDeductedPeriod.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDecimalEditPrevYearCRDeductedPeriod.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
			this.alrilixDecimalEditPrevYearCRDeductedPeriod.MasterBindingSource = this.businessBindingSource;
			this.alrilixDecimalEditPrevYearCRDeductedPeriod.MasterDataMember = "PrevYearCRDeductedPeriod";
			this.alrilixDecimalEditPrevYearCRDeductedPeriod.Name = "alrilixDecimalEditPrevYearCRDeductedPeriod";
			this.alrilixDecimalEditPrevYearCRDeductedPeriod.NullText = null;
			this.alrilixDecimalEditPrevYearCRDeductedPeriod.PromptChar = ' ';
			this.alrilixDecimalEditPrevYearCRDeductedPeriod.Size = new System.Drawing.Size(150, 21);
			this.alrilixDecimalEditPrevYearCRDeductedPeriod.TabIndex = 30;
			this.alrilixDecimalEditPrevYearCRDeductedPeriod.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			// 
			// alrilixLabelPrevYearCRDeductedPeriod
			// 
			this.alrilixLabelPrevYearCRDeductedPeriod.AssociatedControl = this.alrilixDecimalEditPrevYearCRDeductedPeriod;
			this.alrilixLabelPrevYearCRDeductedPeriod.Location = new System.Drawing.Point(448, 43);
			this.alrilixLabelPrevYearCRDeductedPeriod.Name = "alrilixLabelPrevYearCRDeductedPeriod";
			this.alrilixLabelPrevYearCRDeductedPeriod.Size = new System.Drawing.Size(275, 21);
			this.alrilixLabelPrevYearCRDeductedPeriod.TabIndex = 70;
			this.alrilixLabelPrevYearCRDeductedPeriod.Text = "detratto nel periodo";
			// 
			// alrilixDecimalEditTaxCreditsAmount
			// 
			this.alrilixDecimalEditTaxCreditsAmount.CustomPromptChar = false;
			this.alrilixDecimalEditTaxCreditsAmount.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "TaxCreditsAmount", true));
			this.alrilixDecimalEditTaxCreditsAmount.InsertMode = true;
			this.alrilixDecimalEditTaxCreditsAmount.Location = new System.Drawing.Point(738, 18);
			this.alrilixDecimalEditTaxCreditsAmount.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDecimalEditTaxCreditsAmount.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
			this.alrilixDecimalEditTaxCreditsAmount.MasterBindingSource = this.businessBindingSource;
			this.alrilixDecimalEditTaxCreditsAmount.MasterDataMember = "TaxCreditsAmount";
			this.alrilixDecimalEditTaxCreditsAmount.Name = "alrilixDecimalEditTaxCreditsAmount";
			this.alrilixDecimalEditTaxCreditsAmount.NullText = null;
			this.alrilixDecimalEditTaxCreditsAmount.PromptChar = ' ';
			this.alrilixDecimalEditTaxCreditsAmount.Size = new System.Drawing.Size(150, 21);
			this.alrilixDecimalEditTaxCreditsAmount.TabIndex = 18;
			this.alrilixDecimalEditTaxCreditsAmount.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			// 
			// alrilixDecimalEditOtherTaxDebitChange
			// 
			this.alrilixDecimalEditOtherTaxDebitChange.CustomPromptChar = false;
			this.alrilixDecimalEditOtherTaxDebitChange.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "OtherTaxDebitChange", true));
			this.alrilixDecimalEditOtherTaxDebitChange.InsertMode = true;
			this.alrilixDecimalEditOtherTaxDebitChange.Location = new System.Drawing.Point(776, 95);
			this.alrilixDecimalEditOtherTaxDebitChange.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDecimalEditOtherTaxDebitChange.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
			this.alrilixDecimalEditOtherTaxDebitChange.MasterBindingSource = this.businessBindingSource;
			this.alrilixDecimalEditOtherTaxDebitChange.MasterDataMember = "OtherTaxDebitChange";
			this.alrilixDecimalEditOtherTaxDebitChange.Name = "alrilixDecimalEditOtherTaxDebitChange";
			this.alrilixDecimalEditOtherTaxDebitChange.NullText = null;
			this.alrilixDecimalEditOtherTaxDebitChange.PromptChar = ' ';
			this.alrilixDecimalEditOtherTaxDebitChange.Size = new System.Drawing.Size(34, 21);
			this.alrilixDecimalEditOtherTaxDebitChange.TabIndex = 25;
			this.alrilixDecimalEditOtherTaxDebitChange.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			this.alrilixDecimalEditOtherTaxDebitChange.Visible = false;
			// 
			// alrilixLabelOtherTaxDebitChange
			// 
			this.alrilixLabelOtherTaxDebitChange.AssociatedControl = this.alrilixDecimalEditOtherTaxDebitChange;
			this.alrilixLabelOtherTaxDebitChange.Location = new System.Drawing.Point(721, 97);
			this.alrilixLabelOtherTaxDebitChange.Name = "alrilixLabelOtherTaxDebitChange";
			this.alrilixLabelOtherTaxDebitChange.Size = new System.Drawing.Size(50, 21);
			this.alrilixLabelOtherTaxDebitChange.TabIndex = 76;
			this.alrilixLabelOtherTaxDebitChange.Text = "Variazioni di imposta a debito";
			this.alrilixLabelOtherTaxDebitChange.Visible = false;
			// 
			// alrilixDecimalEditOtherTaxCreditChange
			// 
			this.alrilixDecimalEditOtherTaxCreditChange.CustomPromptChar = false;
			this.alrilixDecimalEditOtherTaxCreditChange.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "OtherTaxCreditChange", true));
			this.alrilixDecimalEditOtherTaxCreditChange.InsertMode = true;
			this.alrilixDecimalEditOtherTaxCreditChange.Location = new System.Drawing.Point(855, 95);
			this.alrilixDecimalEditOtherTaxCreditChange.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDecimalEditOtherTaxCreditChange.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
			this.alrilixDecimalEditOtherTaxCreditChange.MasterBindingSource = this.businessBindingSource;
			this.alrilixDecimalEditOtherTaxCreditChange.MasterDataMember = "OtherTaxCreditChange";
			this.alrilixDecimalEditOtherTaxCreditChange.Name = "alrilixDecimalEditOtherTaxCreditChange";
			this.alrilixDecimalEditOtherTaxCreditChange.NullText = null;
			this.alrilixDecimalEditOtherTaxCreditChange.PromptChar = ' ';
			this.alrilixDecimalEditOtherTaxCreditChange.Size = new System.Drawing.Size(33, 21);
			this.alrilixDecimalEditOtherTaxCreditChange.TabIndex = 24;
			this.alrilixDecimalEditOtherTaxCreditChange.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			this.alrilixDecimalEditOtherTaxCreditChange.Visible = false;
			// 
			// alrilixLabelOtherTaxCreditChange
			// 
			this.alrilixLabelOtherTaxCreditChange.AssociatedControl = this.alrilixDecimalEditOtherTaxCreditChange;
			this.alrilixLabelOtherTaxCreditChange.Location = new System.Drawing.Point(817, 95);
			this.alrilixLabelOtherTaxCreditChange.Name = "alrilixLabelOtherTaxCreditChange";
			this.alrilixLabelOtherTaxCreditChange.Size = new System.Drawing.Size(40, 21);
			this.alrilixLabelOtherTaxCreditChange.TabIndex = 78;
			this.alrilixLabelOtherTaxCreditChange.Text = "Variazioni di imposta a credito";
			this.alrilixLabelOtherTaxCreditChange.Visible = false;
			// 
			// alrilixLabelTaxCreditsAmount
			// 
			this.alrilixLabelTaxCreditsAmount.AssociatedControl = this.alrilixDecimalEditTaxCreditsAmount;
			this.alrilixLabelTaxCreditsAmount.Location = new System.Drawing.Point(458, 18);
			this.alrilixLabelTaxCreditsAmount.Name = "alrilixLabelTaxCreditsAmount";
			this.alrilixLabelTaxCreditsAmount.Size = new System.Drawing.Size(275, 21);
			this.alrilixLabelTaxCreditsAmount.TabIndex = 49;
			this.alrilixLabelTaxCreditsAmount.Text = "Crediti d’imposta";
			// 
			// alrilixDecimalEditQuarterlyDueInterestAmount
			// 
			this.alrilixDecimalEditQuarterlyDueInterestAmount.CustomPromptChar = false;
			this.alrilixDecimalEditQuarterlyDueInterestAmount.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "QuarterlyDueInterestAmount", true));
			this.alrilixDecimalEditQuarterlyDueInterestAmount.InsertMode = true;
			this.alrilixDecimalEditQuarterlyDueInterestAmount.Location = new System.Drawing.Point(286, 43);
			this.alrilixDecimalEditQuarterlyDueInterestAmount.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDecimalEditQuarterlyDueInterestAmount.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
			this.alrilixDecimalEditQuarterlyDueInterestAmount.MasterBindingSource = this.businessBindingSource;
			this.alrilixDecimalEditQuarterlyDueInterestAmount.MasterDataMember = "QuarterlyDueInterestAmount";
			this.alrilixDecimalEditQuarterlyDueInterestAmount.Name = "alrilixDecimalEditQuarterlyDueInterestAmount";
			this.alrilixDecimalEditQuarterlyDueInterestAmount.NullText = null;
			this.alrilixDecimalEditQuarterlyDueInterestAmount.PromptChar = ' ';
			this.alrilixDecimalEditQuarterlyDueInterestAmount.Size = new System.Drawing.Size(150, 21);
			this.alrilixDecimalEditQuarterlyDueInterestAmount.TabIndex = 19;
			this.alrilixDecimalEditQuarterlyDueInterestAmount.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			// 
			// alrilixLabelQuarterlyDueInterestAmount
			// 
			this.alrilixLabelQuarterlyDueInterestAmount.AssociatedControl = this.alrilixDecimalEditQuarterlyDueInterestAmount;
			this.alrilixLabelQuarterlyDueInterestAmount.Location = new System.Drawing.Point(19, 43);
			this.alrilixLabelQuarterlyDueInterestAmount.Name = "alrilixLabelQuarterlyDueInterestAmount";
			this.alrilixLabelQuarterlyDueInterestAmount.Size = new System.Drawing.Size(267, 21);
			this.alrilixLabelQuarterlyDueInterestAmount.TabIndex = 53;
			this.alrilixLabelQuarterlyDueInterestAmount.Text = "Interessi dovuti per liquidazioni trimestrali";
			// 
			// alrilixLabelTotalPaymentCarUEAmount
			// 
			this.alrilixLabelTotalPaymentCarUEAmount.AssociatedControl = this.alrilixDecimalEditTotalPaymentCarUEAmount;
			this.alrilixLabelTotalPaymentCarUEAmount.Location = new System.Drawing.Point(458, 43);
			this.alrilixLabelTotalPaymentCarUEAmount.Name = "alrilixLabelTotalPaymentCarUEAmount";
			this.alrilixLabelTotalPaymentCarUEAmount.Size = new System.Drawing.Size(275, 21);
			this.alrilixLabelTotalPaymentCarUEAmount.TabIndex = 57;
			this.alrilixLabelTotalPaymentCarUEAmount.Text = "Versamenti auto UE";
			// 
			// alrilixDecimalEditTotalPaymentCarUEAmount
			// 
			this.alrilixDecimalEditTotalPaymentCarUEAmount.CustomPromptChar = false;
			this.alrilixDecimalEditTotalPaymentCarUEAmount.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "TotalPaymentCarUEAmount", true));
			this.alrilixDecimalEditTotalPaymentCarUEAmount.InsertMode = true;
			this.alrilixDecimalEditTotalPaymentCarUEAmount.Location = new System.Drawing.Point(738, 43);
			this.alrilixDecimalEditTotalPaymentCarUEAmount.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDecimalEditTotalPaymentCarUEAmount.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
			this.alrilixDecimalEditTotalPaymentCarUEAmount.MasterBindingSource = this.businessBindingSource;
			this.alrilixDecimalEditTotalPaymentCarUEAmount.MasterDataMember = "TotalPaymentCarUEAmount";
			this.alrilixDecimalEditTotalPaymentCarUEAmount.Name = "alrilixDecimalEditTotalPaymentCarUEAmount";
			this.alrilixDecimalEditTotalPaymentCarUEAmount.NullText = null;
			this.alrilixDecimalEditTotalPaymentCarUEAmount.PromptChar = ' ';
			this.alrilixDecimalEditTotalPaymentCarUEAmount.Size = new System.Drawing.Size(150, 21);
			this.alrilixDecimalEditTotalPaymentCarUEAmount.TabIndex = 20;
			this.alrilixDecimalEditTotalPaymentCarUEAmount.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			// 
			// alrilixDecimalEditOnerousReview
			// 
			this.alrilixDecimalEditOnerousReview.CustomPromptChar = false;
			this.alrilixDecimalEditOnerousReview.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "OnerousReview", true));
			this.alrilixDecimalEditOnerousReview.InsertMode = true;
			this.alrilixDecimalEditOnerousReview.Location = new System.Drawing.Point(573, 95);
			this.alrilixDecimalEditOnerousReview.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDecimalEditOnerousReview.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
			this.alrilixDecimalEditOnerousReview.MasterBindingSource = this.businessBindingSource;
			this.alrilixDecimalEditOnerousReview.MasterDataMember = "OnerousReview";
			this.alrilixDecimalEditOnerousReview.Name = "alrilixDecimalEditOnerousReview";
			this.alrilixDecimalEditOnerousReview.NullText = null;
			this.alrilixDecimalEditOnerousReview.PromptChar = ' ';
			this.alrilixDecimalEditOnerousReview.Size = new System.Drawing.Size(34, 21);
			this.alrilixDecimalEditOnerousReview.TabIndex = 23;
			this.alrilixDecimalEditOnerousReview.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			this.alrilixDecimalEditOnerousReview.Visible = false;
			// 
			// alrilixLabelOnerousReview
			// 
			this.alrilixLabelOnerousReview.AssociatedControl = this.alrilixDecimalEditOnerousReview;
			this.alrilixLabelOnerousReview.Location = new System.Drawing.Point(544, 95);
			this.alrilixLabelOnerousReview.Name = "alrilixLabelOnerousReview";
			this.alrilixLabelOnerousReview.Size = new System.Drawing.Size(24, 21);
			this.alrilixLabelOnerousReview.TabIndex = 74;
			this.alrilixLabelOnerousReview.Text = "Variazioni dovute a ravvedimento";
			this.alrilixLabelOnerousReview.Visible = false;
			// 
			// alrilixDecimalEditDueDownPaymentAmount
			// 
			this.alrilixDecimalEditDueDownPaymentAmount.CustomPromptChar = false;
			this.alrilixDecimalEditDueDownPaymentAmount.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "DueDownPaymentAmount", true));
			this.alrilixDecimalEditDueDownPaymentAmount.InsertMode = true;
			this.alrilixDecimalEditDueDownPaymentAmount.Location = new System.Drawing.Point(286, 95);
			this.alrilixDecimalEditDueDownPaymentAmount.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDecimalEditDueDownPaymentAmount.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
			this.alrilixDecimalEditDueDownPaymentAmount.MasterBindingSource = this.businessBindingSource;
			this.alrilixDecimalEditDueDownPaymentAmount.MasterDataMember = "DueDownPaymentAmount";
			this.alrilixDecimalEditDueDownPaymentAmount.Name = "alrilixDecimalEditDueDownPaymentAmount";
			this.alrilixDecimalEditDueDownPaymentAmount.NullText = null;
			this.alrilixDecimalEditDueDownPaymentAmount.PromptChar = ' ';
			this.alrilixDecimalEditDueDownPaymentAmount.Size = new System.Drawing.Size(150, 21);
			this.alrilixDecimalEditDueDownPaymentAmount.TabIndex = 21;
			this.alrilixDecimalEditDueDownPaymentAmount.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			// 
			// alrilixDecimalEditUndischargedVATPrevPeriod
			// 
			this.alrilixDecimalEditUndischargedVATPrevPeriod.CustomPromptChar = false;
			this.alrilixDecimalEditUndischargedVATPrevPeriod.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "UndischargedVATPrevPeriod", true));
			this.alrilixDecimalEditUndischargedVATPrevPeriod.InsertMode = true;
			this.alrilixDecimalEditUndischargedVATPrevPeriod.Location = new System.Drawing.Point(286, 69);
			this.alrilixDecimalEditUndischargedVATPrevPeriod.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDecimalEditUndischargedVATPrevPeriod.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
			this.alrilixDecimalEditUndischargedVATPrevPeriod.MasterBindingSource = this.businessBindingSource;
			this.alrilixDecimalEditUndischargedVATPrevPeriod.MasterDataMember = "UndischargedVATPrevPeriod";
			this.alrilixDecimalEditUndischargedVATPrevPeriod.Name = "alrilixDecimalEditUndischargedVATPrevPeriod";
			this.alrilixDecimalEditUndischargedVATPrevPeriod.NullText = null;
			this.alrilixDecimalEditUndischargedVATPrevPeriod.PromptChar = ' ';
			this.alrilixDecimalEditUndischargedVATPrevPeriod.Size = new System.Drawing.Size(152, 21);
			this.alrilixDecimalEditUndischargedVATPrevPeriod.TabIndex = 26;
			this.alrilixDecimalEditUndischargedVATPrevPeriod.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			// 
			// alrilixLabelUndischargedVATPrevPeriod
			// 
			this.alrilixLabelUndischargedVATPrevPeriod.AssociatedControl = this.alrilixDecimalEditUndischargedVATPrevPeriod;
			this.alrilixLabelUndischargedVATPrevPeriod.Location = new System.Drawing.Point(19, 69);
			this.alrilixLabelUndischargedVATPrevPeriod.Name = "alrilixLabelUndischargedVATPrevPeriod";
			this.alrilixLabelUndischargedVATPrevPeriod.Size = new System.Drawing.Size(258, 21);
			this.alrilixLabelUndischargedVATPrevPeriod.TabIndex = 43;
			this.alrilixLabelUndischargedVATPrevPeriod.Text = "IVA non versata da periodi preedenti";
			// 
			// alrilixLabelDueDownPaymentAmount
			// 
			this.alrilixLabelDueDownPaymentAmount.AssociatedControl = this.alrilixDecimalEditDueDownPaymentAmount;
			this.alrilixLabelDueDownPaymentAmount.Location = new System.Drawing.Point(19, 95);
			this.alrilixLabelDueDownPaymentAmount.Name = "alrilixLabelDueDownPaymentAmount";
			this.alrilixLabelDueDownPaymentAmount.Size = new System.Drawing.Size(267, 21);
			this.alrilixLabelDueDownPaymentAmount.TabIndex = 55;
			this.alrilixLabelDueDownPaymentAmount.Text = "Acconto dovuto";
			// 
			// alrilixLabelInterimVATCredit
			// 
			this.alrilixLabelInterimVATCredit.AssociatedControl = this.alrilixDecimalEditInterimVATCredit;
			this.alrilixLabelInterimVATCredit.Location = new System.Drawing.Point(458, 95);
			this.alrilixLabelInterimVATCredit.Name = "alrilixLabelInterimVATCredit";
			this.alrilixLabelInterimVATCredit.Size = new System.Drawing.Size(33, 21);
			this.alrilixLabelInterimVATCredit.TabIndex = 45;
			this.alrilixLabelInterimVATCredit.Text = "Credito IVA infrann. art.38 bis trasf. in liq.";
			this.alrilixLabelInterimVATCredit.Visible = false;
			// 
			// alrilixDecimalEditInterimVATCredit
			// 
			this.alrilixDecimalEditInterimVATCredit.CustomPromptChar = false;
			this.alrilixDecimalEditInterimVATCredit.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "InterimVATCredit", true));
			this.alrilixDecimalEditInterimVATCredit.InsertMode = true;
			this.alrilixDecimalEditInterimVATCredit.Location = new System.Drawing.Point(496, 95);
			this.alrilixDecimalEditInterimVATCredit.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDecimalEditInterimVATCredit.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
			this.alrilixDecimalEditInterimVATCredit.MasterBindingSource = this.businessBindingSource;
			this.alrilixDecimalEditInterimVATCredit.MasterDataMember = "InterimVATCredit";
			this.alrilixDecimalEditInterimVATCredit.Name = "alrilixDecimalEditInterimVATCredit";
			this.alrilixDecimalEditInterimVATCredit.NullText = null;
			this.alrilixDecimalEditInterimVATCredit.PromptChar = ' ';
			this.alrilixDecimalEditInterimVATCredit.Size = new System.Drawing.Size(33, 21);
			this.alrilixDecimalEditInterimVATCredit.TabIndex = 22;
			this.alrilixDecimalEditInterimVATCredit.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			this.alrilixDecimalEditInterimVATCredit.Visible = false;
			// 
			// alrilixLabelVATActivityCode
			// 
			this.alrilixLabelVATActivityCode.AssociatedControl = this.alrilixTextEditVATActivityCode;
			this.alrilixLabelVATActivityCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.alrilixLabelVATActivityCode.Location = new System.Drawing.Point(228, 58);
			this.alrilixLabelVATActivityCode.Name = "alrilixLabelVATActivityCode";
			this.alrilixLabelVATActivityCode.Size = new System.Drawing.Size(81, 21);
			this.alrilixLabelVATActivityCode.TabIndex = 77;
			this.alrilixLabelVATActivityCode.Text = "Attività IVA";
			// 
			// alrilixTextEditVATActivityCode
			// 
			appearance71.BackColor = System.Drawing.SystemColors.Window;
			appearance71.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditVATActivityCode.Appearance = appearance71;
			this.alrilixTextEditVATActivityCode.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixTextEditVATActivityCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATActivityCode", true));
			this.alrilixTextEditVATActivityCode.Enabled = false;
			this.alrilixTextEditVATActivityCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTextEditVATActivityCode.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditVATActivityCode.Location = new System.Drawing.Point(324, 55);
			this.alrilixTextEditVATActivityCode.MasterBindingSource = this.businessBindingSource;
			this.alrilixTextEditVATActivityCode.MasterDataMember = "VATActivityCode";
			this.alrilixTextEditVATActivityCode.MaxLength = 80;
			this.alrilixTextEditVATActivityCode.Name = "alrilixTextEditVATActivityCode";
			this.alrilixTextEditVATActivityCode.Size = new System.Drawing.Size(51, 21);
			this.alrilixTextEditVATActivityCode.TabIndex = 4;
			this.alrilixTextEditVATActivityCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTextEditVATActivityCode.ZeroFilled = false;
			this.alrilixTextEditVATActivityCode.Validated += new System.EventHandler(this.alrilixTextEditVATActivityCode_Validated);
			// 
			// VATSettlementForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(956, 676);
			this.Name = "VATSettlementForm";
			this.Text = "Liquidazione IVA";
			((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).EndInit();
			this.BaseForm_Fill_Panel.ResumeLayout(false);
			this.BaseForm_Fill_Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditVATYear)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBReferenceQuarter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBReferenceMonth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCEVATSettlementGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBVATPeriodicity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCESubcontracting)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxSourceApplType)).EndInit();
			this.groupBoxSettlement.ResumeLayout(false);
			this.groupBoxActivity.ResumeLayout(false);
			this.groupBoxActivity.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditVATSplitPayment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditChargeableVATAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditTotalActiveOperationsAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditTotalPassiveOperationsAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditDeductedVATAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditPaymentCarUEAmount)).EndInit();
			this.groupBoxSummary.ResumeLayout(false);
			this.groupBoxSummary.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditOverpaidVATPrevPeriod)).EndInit();
			this.groupBoxDBCR.ResumeLayout(false);
			this.groupBoxDBCR.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditDebitCreditAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditPreviousDebitCreditAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditPreviousPeriodDebitAmount)).EndInit();
			this.groupBoxYearVATCredit.ResumeLayout(false);
			this.groupBoxYearVATCredit.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditPrevYearCRDeductionPrevPeriod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditPrevYearCRDeductedPrevPeriod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditCreditTransferF24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditPrevYearCRDeductionPeriod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditPrevYearCRDeductedPeriod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditTaxCreditsAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditOtherTaxDebitChange)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditOtherTaxCreditChange)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditQuarterlyDueInterestAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditTotalPaymentCarUEAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditOnerousReview)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditDueDownPaymentAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditUndischargedVATPrevPeriod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalEditInterimVATCredit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditVATActivityCode)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
