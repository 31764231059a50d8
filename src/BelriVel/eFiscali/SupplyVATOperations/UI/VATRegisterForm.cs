/*
 * Edits one VAT register record through WinForms controls bound to a VATRegisterBS business object
 * via businessBindingSource. The constructor builds the controls. CustomInitialize hooks the
 * business object's document-change event. ManageCurrentStateForm locks the year and company code
 * when a record is new or duplicated. On load the sale-point controls are hidden and the
 * VATSystem74 checkbox state is evaluated. The register-type combo re-evaluates that checkbox each
 * time its value changes or it is validated, resetting the business default whenever the checkbox
 * ends up disabled.
 */
using System;
using System.ComponentModel;
using Infragistics.Win.UltraWinEditors;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.BaseBusinessStateFull;

using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.UserInterfaces;
using BelriVel.eFiscali.ObjectsLibrary;


namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	/// <summary>
	/// Registro IVA Modello
	/// </summary>
	public class VATRegisterForm : VATRegisterTypedForm
	{
		#region Componenti

		#region Dichiarazioni

		private System.ComponentModel.IContainer components;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyCode;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCompanyCode; 
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelVATRegisterId;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditVATRegisterId;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelVATYear;
		private BelriVel.Framework.BaseControls.AlrilixNumericEdit alrilixNumericEditVATYear;
		private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditInVATAttachment;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSourceApplType;
		private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxSourceApplType;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyDescription;
		private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboboxVATRegisterType;
		private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditInConsideration;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditSalePointName;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSalePoint;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditSalePoint;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelVATRegisterType;
		private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditInBlackList;
		private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditIn3000Euro;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLAteco2007Code;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEAteco2007Code;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEAteco2007CodeDescription;
		private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditInVATData;
		private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditVATSystem74;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLVATRegisterNumber;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEVATRegisterNumber;
		#endregion
		#endregion

		#region Costruttori

		/// <summary>
		/// Costruttore per il designer
		/// </summary>
		public VATRegisterForm()
			: this(null, null)
		{
		}

		/// <summary>
		/// Costruttore
		/// </summary>
		/// <param name="connection"></param>
		/// <param name="infoSystem"></param>
		public VATRegisterForm(BelriVel.Framework.Connections.Connection connection, InfoSystem infoSystem)
			: base(connection, infoSystem)
		{
			// The parameterless designer constructor reaches here with null connection and info,
			// so InitializeComponent must not depend on them.
			InitializeComponent();
		}
		#endregion

		#region Override

		public override string Identity
		{
			// Fixed full type name, used as this form's identity string.
			get { return "BelriVel.eFiscali.SupplyVATOperations.UI.VATRegisterForm"; }
		}

		#region AdvancedStateMachine

		/// <summary>
		/// Gestione del comportamento del form in relazione all'operazione richiesta
		/// </summary>
		/// <param name="sourceOperation">tipo di operazione richiesta</param>
		protected override void ManageCurrentStateForm(BaseForm.RequestedOperation sourceOperation)
		{
			// The base state handling runs first, so the read-only flags and focus set below
			// override whatever it applied.
			base.ManageCurrentStateForm(sourceOperation);

			switch (sourceOperation)
			{
				// New and Duplicate get the same handling. Year (tab 10) and company code (tab 20)
				// are locked, so focus jumps to the source-application combo (tab 30), the next
				// field in tab order.
				case BaseForm.RequestedOperation.New:
				case BaseForm.RequestedOperation.Duplicate:
					alrilixNumericEditVATYear.ReadOnly = true;
					alrilixTextEditCompanyCode.ReadOnly = true;
					alrilixComboBoxSourceApplType.Focus();
					break;

				default:
					break;
			}
		}

		#endregion

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// These controls are hidden after base.OnLoad, so they stay hidden whatever the base
			// or designer set.
			this.alrilixLabelSalePoint.Visible = false;
			this.alrilixTextEditSalePoint.Visible = false;
			this.alrilixTextEditSalePointName.Visible = false;
            this.alrilixCheckEditInConsideration.Visible = false; 
			// Runs after loading so the combo already holds the bound register type.
			this.EnableCheckEditVATSystem74();
		} 

		#endregion

		#region Inizializzazione

		protected override void CustomInitialize(Connection conn, InfoSystem info)
		{
			base.CustomInitialize(conn, info);

			// Subscribes to the business object's document-change notifications once the base
			// initialization has created it.
			this.BusinessStateFullInstance.ChangedDocument += new DocumentChangedEventHandler(this.BusinessStateFullInstance_ChangedDocument);

		}
		/// <summary>
		/// Eventi aggiunti
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BusinessStateFullInstance_ChangedDocument(object sender, DocumentChangeEventArgsBase e)
		{
		}

		/// <summary>
		/// Gestire la checkbox VATSystem74 in funzione del tipo di registro IVA
		/// </summary>
		private void EnableCheckEditVATSystem74()
		{
			// A null combo value becomes default(VATRegisterType), the enum's zero value. The
			// checkbox is then disabled only if that value equals Amen.
			VATRegisterType registerType = (this.alrilixComboboxVATRegisterType.Value == null)
				? default(VATRegisterType)
				: (VATRegisterType)this.alrilixComboboxVATRegisterType.Value;

			// non attivo la checkbox se il registro è tipo amen
			this.alrilixCheckEditVATSystem74.Enabled = !(registerType == VATRegisterType.Amen);

			if (!this.alrilixCheckEditVATSystem74.Enabled)
			{
				// Resetting the business value whenever the checkbox is disabled keeps the record
				// from holding a VATSystem74 setting the user can no longer change.
				this.BusinessStateFullInstanceTyped.ResetVATSystem74Default(); 
			}
		}

		/// <summary>
		/// Fires on every selection change, including changes made by data binding.
		/// </summary>
		private void alrilixComboboxVATRegisterType_ValueChanged(object sender, EventArgs e)
		{
			this.EnableCheckEditVATSystem74();
		}

		private void alrilixComboboxVATRegisterType_Validated(object sender, EventArgs e)
		{
			// Reuses the Enabled state computed by the last ValueChanged rather than re-reading
			// the combo, then reapplies the reset after validation.
			if (!this.alrilixCheckEditVATSystem74.Enabled)
			{
				this.BusinessStateFullInstanceTyped.ResetVATSystem74Default();
			}
		}

		#endregion

		#region Componenti Generati

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on explicit disposal; base.Dispose runs in both
			// cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Creates the controls, binds each to a business property by name, and sets layout and tab
		/// order. Bindings are set up between BeginInit and EndInit so they are applied together.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.alrilixTextEditCompanyCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelCompanyCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditVATRegisterId = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelVATRegisterId = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixNumericEditVATYear = new BelriVel.Framework.BaseControls.AlrilixNumericEdit();
            this.alrilixLabelVATYear = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCheckEditInVATAttachment = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixComboBoxSourceApplType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelSourceApplType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditCompanyDescription = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixComboboxVATRegisterType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixCheckEditInConsideration = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixTextEditSalePoint = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelSalePoint = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditSalePointName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelVATRegisterType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCheckEditInBlackList = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCheckEditIn3000Euro = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixTEAteco2007Code = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLAteco2007Code = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTEAteco2007CodeDescription = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixCheckEditInVATData = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCheckEditVATSystem74 = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixTEVATRegisterNumber = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLVATRegisterNumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).BeginInit();
            this.BaseForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditVATRegisterId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditVATYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditInVATAttachment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxSourceApplType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboboxVATRegisterType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditInConsideration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSalePoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSalePointName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditInBlackList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditIn3000Euro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEAteco2007Code)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEAteco2007CodeDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditInVATData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditVATSystem74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEVATRegisterNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // businessBindingSource
            // 
            this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterBS);
            // 
            // BaseForm_Fill_Panel
            // 
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLVATRegisterNumber);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTEVATRegisterNumber);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixCheckEditVATSystem74);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixCheckEditInVATData);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTEAteco2007CodeDescription);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLAteco2007Code);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTEAteco2007Code);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixCheckEditIn3000Euro);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixCheckEditInBlackList);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditSalePointName);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelSalePoint);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditSalePoint);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixCheckEditInConsideration);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelVATRegisterType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixComboboxVATRegisterType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCompanyDescription);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelSourceApplType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixComboBoxSourceApplType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixCheckEditInVATAttachment);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelVATYear);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixNumericEditVATYear);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelVATRegisterId);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditVATRegisterId);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelCompanyCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCompanyCode);
            this.BaseForm_Fill_Panel.Location = new System.Drawing.Point(0, 48);
            this.BaseForm_Fill_Panel.Size = new System.Drawing.Size(526, 311);
            // 
            // documentStatusBar
            // 
            this.documentStatusBar.Location = new System.Drawing.Point(0, 359);
            this.documentStatusBar.Size = new System.Drawing.Size(526, 23);
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
            this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;
            // 
            // alrilixTextEditCompanyCode
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyCode.Appearance = appearance1;
            this.alrilixTextEditCompanyCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCompanyCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyCode", true));
            this.alrilixTextEditCompanyCode.Enabled = false;
            this.alrilixTextEditCompanyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCompanyCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyCode.Location = new System.Drawing.Point(176, 46);
            this.alrilixTextEditCompanyCode.MasterBindingSource = null;
            this.alrilixTextEditCompanyCode.MasterDataMember = null;
            this.alrilixTextEditCompanyCode.MaxLength = 10;
            this.alrilixTextEditCompanyCode.Name = "alrilixTextEditCompanyCode";
            this.alrilixTextEditCompanyCode.Size = new System.Drawing.Size(124, 21);
            this.alrilixTextEditCompanyCode.TabIndex = 20;
            this.alrilixTextEditCompanyCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditCompanyCode.ZeroFilled = false;
            // 
            // alrilixLabelCompanyCode
            // 
            appearance2.FontData.BoldAsString = "True";
            this.alrilixLabelCompanyCode.Appearance = appearance2;
            this.alrilixLabelCompanyCode.AssociatedControl = this.alrilixTextEditCompanyCode;
            this.alrilixLabelCompanyCode.Location = new System.Drawing.Point(10, 46);
            this.alrilixLabelCompanyCode.Name = "alrilixLabelCompanyCode";
            this.alrilixLabelCompanyCode.Size = new System.Drawing.Size(158, 21);
            this.alrilixLabelCompanyCode.TabIndex = 1;
            this.alrilixLabelCompanyCode.Text = "Codice azienda";
            // 
            // alrilixTextEditVATRegisterId
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditVATRegisterId.Appearance = appearance3;
            this.alrilixTextEditVATRegisterId.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditVATRegisterId.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATRegisterId", true));
            this.alrilixTextEditVATRegisterId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditVATRegisterId.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditVATRegisterId.Location = new System.Drawing.Point(176, 100);
            this.alrilixTextEditVATRegisterId.MasterBindingSource = null;
            this.alrilixTextEditVATRegisterId.MasterDataMember = null;
            this.alrilixTextEditVATRegisterId.MaxLength = 10;
            this.alrilixTextEditVATRegisterId.Name = "alrilixTextEditVATRegisterId";
            this.alrilixTextEditVATRegisterId.Size = new System.Drawing.Size(124, 21);
            this.alrilixTextEditVATRegisterId.TabIndex = 40;
            this.alrilixTextEditVATRegisterId.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditVATRegisterId.ZeroFilled = false;
            // 
            // alrilixLabelVATRegisterId
            // 
            appearance4.FontData.BoldAsString = "True";
            this.alrilixLabelVATRegisterId.Appearance = appearance4;
            this.alrilixLabelVATRegisterId.AssociatedControl = this.alrilixTextEditVATRegisterId;
            this.alrilixLabelVATRegisterId.Location = new System.Drawing.Point(10, 100);
            this.alrilixLabelVATRegisterId.Name = "alrilixLabelVATRegisterId";
            this.alrilixLabelVATRegisterId.Size = new System.Drawing.Size(158, 21);
            this.alrilixLabelVATRegisterId.TabIndex = 3;
            this.alrilixLabelVATRegisterId.Text = "Registro IVA";
            // 
            // alrilixNumericEditVATYear
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditVATYear.Appearance = appearance5;
            this.alrilixNumericEditVATYear.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixNumericEditVATYear.CustomPromptChar = false;
            this.alrilixNumericEditVATYear.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATYear", true));
            this.alrilixNumericEditVATYear.DecimalSettingDependent = false;
            this.alrilixNumericEditVATYear.Enabled = false;
            this.alrilixNumericEditVATYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixNumericEditVATYear.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditVATYear.InsertMode = true;
            this.alrilixNumericEditVATYear.Location = new System.Drawing.Point(176, 19);
            this.alrilixNumericEditVATYear.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixNumericEditVATYear.MaskInput = "-nnnnnnnnnnnnnn.nnnnnnn";
            this.alrilixNumericEditVATYear.MasterBindingSource = null;
            this.alrilixNumericEditVATYear.MasterDataMember = null;
            this.alrilixNumericEditVATYear.Name = "alrilixNumericEditVATYear";
            this.alrilixNumericEditVATYear.Nullable = true;
            this.alrilixNumericEditVATYear.NullText = null;
            this.alrilixNumericEditVATYear.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.alrilixNumericEditVATYear.PromptChar = ' ';
            this.alrilixNumericEditVATYear.ShowDigitGroupingSymbol = false;
            this.alrilixNumericEditVATYear.Size = new System.Drawing.Size(40, 21);
            this.alrilixNumericEditVATYear.TabIndex = 10;
            // 
            // alrilixLabelVATYear
            // 
            appearance6.FontData.BoldAsString = "True";
            this.alrilixLabelVATYear.Appearance = appearance6;
            this.alrilixLabelVATYear.AssociatedControl = this.alrilixNumericEditVATYear;
            this.alrilixLabelVATYear.Location = new System.Drawing.Point(10, 19);
            this.alrilixLabelVATYear.Name = "alrilixLabelVATYear";
            this.alrilixLabelVATYear.Size = new System.Drawing.Size(158, 21);
            this.alrilixLabelVATYear.TabIndex = 5;
            this.alrilixLabelVATYear.Text = "Anno";
            // 
            // alrilixCheckEditInVATAttachment
            // 
            this.alrilixCheckEditInVATAttachment.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditInVATAttachment.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "InVATAttachment", true));
            this.alrilixCheckEditInVATAttachment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckEditInVATAttachment.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditInVATAttachment.Location = new System.Drawing.Point(425, 180);
            this.alrilixCheckEditInVATAttachment.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditInVATAttachment.MasterBindingSource = null;
            this.alrilixCheckEditInVATAttachment.MasterDataMember = null;
            this.alrilixCheckEditInVATAttachment.Name = "alrilixCheckEditInVATAttachment";
            this.alrilixCheckEditInVATAttachment.SelectionLength = 0;
            this.alrilixCheckEditInVATAttachment.Size = new System.Drawing.Size(87, 20);
            this.alrilixCheckEditInVATAttachment.TabIndex = 84;
            this.alrilixCheckEditInVATAttachment.Text = "Considero in Elenchi cli/for telematici";
            this.alrilixCheckEditInVATAttachment.Visible = false;
            // 
            // alrilixComboBoxSourceApplType
            // 
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxSourceApplType.Appearance = appearance7;
            this.alrilixComboBoxSourceApplType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxSourceApplType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SourceApplType", true));
            this.alrilixComboBoxSourceApplType.DisplayMember = "Description";
            this.alrilixComboBoxSourceApplType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxSourceApplType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxSourceApplType.Location = new System.Drawing.Point(176, 73);
            this.alrilixComboBoxSourceApplType.MasterBindingSource = null;
            this.alrilixComboBoxSourceApplType.MasterDataMember = null;
            this.alrilixComboBoxSourceApplType.Name = "alrilixComboBoxSourceApplType";
            this.alrilixComboBoxSourceApplType.Size = new System.Drawing.Size(184, 21);
            this.alrilixComboBoxSourceApplType.TabIndex = 30;
            this.alrilixComboBoxSourceApplType.ValueMember = "Value";
            // 
            // alrilixLabelSourceApplType
            // 
            appearance8.FontData.BoldAsString = "True";
            this.alrilixLabelSourceApplType.Appearance = appearance8;
            this.alrilixLabelSourceApplType.Location = new System.Drawing.Point(10, 73);
            this.alrilixLabelSourceApplType.Name = "alrilixLabelSourceApplType";
            this.alrilixLabelSourceApplType.Size = new System.Drawing.Size(158, 21);
            this.alrilixLabelSourceApplType.TabIndex = 8;
            this.alrilixLabelSourceApplType.Text = "Applicazione di provenienza";
            // 
            // alrilixTextEditCompanyDescription
            // 
            this.alrilixTextEditCompanyDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance9.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditCompanyDescription.Appearance = appearance9;
            this.alrilixTextEditCompanyDescription.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTextEditCompanyDescription.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "Company_CompanyName", true));
            this.alrilixTextEditCompanyDescription.Enabled = false;
            this.alrilixTextEditCompanyDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCompanyDescription.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditCompanyDescription.Location = new System.Drawing.Point(305, 46);
            this.alrilixTextEditCompanyDescription.MasterBindingSource = null;
            this.alrilixTextEditCompanyDescription.MasterDataMember = null;
            this.alrilixTextEditCompanyDescription.MaxLength = 0;
            this.alrilixTextEditCompanyDescription.Name = "alrilixTextEditCompanyDescription";
            this.alrilixTextEditCompanyDescription.ReadOnly = true;
            this.alrilixTextEditCompanyDescription.Size = new System.Drawing.Size(234, 21);
            this.alrilixTextEditCompanyDescription.TabIndex = 51;
            this.alrilixTextEditCompanyDescription.TabStop = false;
            this.alrilixTextEditCompanyDescription.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditCompanyDescription.ZeroFilled = false;
            // 
            // alrilixComboboxVATRegisterType
            // 
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboboxVATRegisterType.Appearance = appearance10;
            this.alrilixComboboxVATRegisterType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboboxVATRegisterType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATRegisterType", true));
            this.alrilixComboboxVATRegisterType.DisplayMember = "Description";
            this.alrilixComboboxVATRegisterType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboboxVATRegisterType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboboxVATRegisterType.Location = new System.Drawing.Point(176, 127);
            this.alrilixComboboxVATRegisterType.MasterBindingSource = null;
            this.alrilixComboboxVATRegisterType.MasterDataMember = null;
            this.alrilixComboboxVATRegisterType.Name = "alrilixComboboxVATRegisterType";
            this.alrilixComboboxVATRegisterType.Size = new System.Drawing.Size(229, 21);
            this.alrilixComboboxVATRegisterType.TabIndex = 50;
            this.alrilixComboboxVATRegisterType.ValueMember = "Value";
            this.alrilixComboboxVATRegisterType.ValueChanged += new System.EventHandler(this.alrilixComboboxVATRegisterType_ValueChanged);
            this.alrilixComboboxVATRegisterType.Validated += new System.EventHandler(this.alrilixComboboxVATRegisterType_Validated);
            // 
            // alrilixCheckEditInConsideration
            // 
            this.alrilixCheckEditInConsideration.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditInConsideration.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "InConsideration", true));
            this.alrilixCheckEditInConsideration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckEditInConsideration.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditInConsideration.Location = new System.Drawing.Point(322, 180);
            this.alrilixCheckEditInConsideration.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditInConsideration.MasterBindingSource = null;
            this.alrilixCheckEditInConsideration.MasterDataMember = null;
            this.alrilixCheckEditInConsideration.Name = "alrilixCheckEditInConsideration";
            this.alrilixCheckEditInConsideration.SelectionLength = 0;
            this.alrilixCheckEditInConsideration.Size = new System.Drawing.Size(99, 20);
            this.alrilixCheckEditInConsideration.TabIndex = 83;
            this.alrilixCheckEditInConsideration.Text = "Considero in Corrispettivi telematici";
            this.alrilixCheckEditInConsideration.Visible = false;
            // 
            // alrilixTextEditSalePoint
            // 
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditSalePoint.Appearance = appearance11;
            this.alrilixTextEditSalePoint.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditSalePoint.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SalePointCode", true));
            this.alrilixTextEditSalePoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditSalePoint.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditSalePoint.Location = new System.Drawing.Point(427, 206);
            this.alrilixTextEditSalePoint.MasterBindingSource = null;
            this.alrilixTextEditSalePoint.MasterDataMember = null;
            this.alrilixTextEditSalePoint.MaxLength = 10;
            this.alrilixTextEditSalePoint.Name = "alrilixTextEditSalePoint";
            this.alrilixTextEditSalePoint.Size = new System.Drawing.Size(25, 21);
            this.alrilixTextEditSalePoint.TabIndex = 86;
            this.alrilixTextEditSalePoint.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditSalePoint.ZeroFilled = false;
            // 
            // alrilixLabelSalePoint
            // 
            this.alrilixLabelSalePoint.AssociatedControl = this.alrilixTextEditSalePoint;
            this.alrilixLabelSalePoint.Location = new System.Drawing.Point(389, 204);
            this.alrilixLabelSalePoint.Name = "alrilixLabelSalePoint";
            this.alrilixLabelSalePoint.Size = new System.Drawing.Size(32, 23);
            this.alrilixLabelSalePoint.TabIndex = 57;
            this.alrilixLabelSalePoint.Text = "Punto vendita";
            // 
            // alrilixTextEditSalePointName
            // 
            this.alrilixTextEditSalePointName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance12.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditSalePointName.Appearance = appearance12;
            this.alrilixTextEditSalePointName.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTextEditSalePointName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SalePoint_SalePointName", true));
            this.alrilixTextEditSalePointName.Enabled = false;
            this.alrilixTextEditSalePointName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditSalePointName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditSalePointName.Location = new System.Drawing.Point(458, 206);
            this.alrilixTextEditSalePointName.MasterBindingSource = null;
            this.alrilixTextEditSalePointName.MasterDataMember = null;
            this.alrilixTextEditSalePointName.MaxLength = 0;
            this.alrilixTextEditSalePointName.Name = "alrilixTextEditSalePointName";
            this.alrilixTextEditSalePointName.ReadOnly = true;
            this.alrilixTextEditSalePointName.Size = new System.Drawing.Size(54, 21);
            this.alrilixTextEditSalePointName.TabIndex = 58;
            this.alrilixTextEditSalePointName.TabStop = false;
            this.alrilixTextEditSalePointName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditSalePointName.ZeroFilled = false;
            // 
            // alrilixLabelVATRegisterType
            // 
            this.alrilixLabelVATRegisterType.AssociatedControl = this.alrilixComboboxVATRegisterType;
            this.alrilixLabelVATRegisterType.Location = new System.Drawing.Point(10, 127);
            this.alrilixLabelVATRegisterType.Name = "alrilixLabelVATRegisterType";
            this.alrilixLabelVATRegisterType.Size = new System.Drawing.Size(158, 21);
            this.alrilixLabelVATRegisterType.TabIndex = 53;
            this.alrilixLabelVATRegisterType.Text = "Tipo registro IVA";
            // 
            // alrilixCheckEditInBlackList
            // 
            this.alrilixCheckEditInBlackList.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditInBlackList.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "InBlackList", true));
            this.alrilixCheckEditInBlackList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckEditInBlackList.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditInBlackList.Location = new System.Drawing.Point(10, 254);
            this.alrilixCheckEditInBlackList.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditInBlackList.MasterBindingSource = null;
            this.alrilixCheckEditInBlackList.MasterDataMember = null;
            this.alrilixCheckEditInBlackList.Name = "alrilixCheckEditInBlackList";
            this.alrilixCheckEditInBlackList.SelectionLength = 0;
            this.alrilixCheckEditInBlackList.Size = new System.Drawing.Size(290, 20);
            this.alrilixCheckEditInBlackList.TabIndex = 87;
            this.alrilixCheckEditInBlackList.Text = "Considero in Black list";
            // 
            // alrilixCheckEditIn3000Euro
            // 
            this.alrilixCheckEditIn3000Euro.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditIn3000Euro.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "InC3", true));
            this.alrilixCheckEditIn3000Euro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckEditIn3000Euro.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditIn3000Euro.Location = new System.Drawing.Point(10, 278);
            this.alrilixCheckEditIn3000Euro.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditIn3000Euro.MasterBindingSource = this.businessBindingSource;
            this.alrilixCheckEditIn3000Euro.MasterDataMember = "InC3";
            this.alrilixCheckEditIn3000Euro.Name = "alrilixCheckEditIn3000Euro";
            this.alrilixCheckEditIn3000Euro.SelectionLength = 0;
            this.alrilixCheckEditIn3000Euro.Size = new System.Drawing.Size(290, 20);
            this.alrilixCheckEditIn3000Euro.TabIndex = 88;
            this.alrilixCheckEditIn3000Euro.Text = "Considero in Comunicazione 3000 Euro";
            // 
            // alrilixTEAteco2007Code
            // 
            this.alrilixTEAteco2007Code.Location = new System.Drawing.Point(176, 154);
            this.alrilixTEAteco2007Code.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEAteco2007Code.MasterDataMember = "Ateco2007Code";
            this.alrilixTEAteco2007Code.Name = "alrilixTEAteco2007Code";
            this.alrilixTEAteco2007Code.Size = new System.Drawing.Size(124, 21);
            this.alrilixTEAteco2007Code.TabIndex = 81;
            this.alrilixTEAteco2007Code.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEAteco2007Code.ZeroFilled = false;
            // 
            // alrilixLAteco2007Code
            // 
            this.alrilixLAteco2007Code.AssociatedControl = this.alrilixTEAteco2007Code;
            this.alrilixLAteco2007Code.Location = new System.Drawing.Point(10, 154);
            this.alrilixLAteco2007Code.Name = "alrilixLAteco2007Code";
            this.alrilixLAteco2007Code.Size = new System.Drawing.Size(158, 23);
            this.alrilixLAteco2007Code.TabIndex = 82;
            this.alrilixLAteco2007Code.Text = "Codice Ateco 2007";
            // 
            // alrilixTEAteco2007CodeDescription
            // 
            this.alrilixTEAteco2007CodeDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alrilixTEAteco2007CodeDescription.Location = new System.Drawing.Point(305, 154);
            this.alrilixTEAteco2007CodeDescription.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEAteco2007CodeDescription.MasterDataMember = "Ateco2007_Ateco2007Description";
            this.alrilixTEAteco2007CodeDescription.Name = "alrilixTEAteco2007CodeDescription";
            this.alrilixTEAteco2007CodeDescription.ReadOnly = true;
            this.alrilixTEAteco2007CodeDescription.Size = new System.Drawing.Size(234, 21);
            this.alrilixTEAteco2007CodeDescription.TabIndex = 83;
            this.alrilixTEAteco2007CodeDescription.TabStop = false;
            this.alrilixTEAteco2007CodeDescription.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEAteco2007CodeDescription.ZeroFilled = false;
            // 
            // alrilixCheckEditInVATData
            // 
            this.alrilixCheckEditInVATData.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditInVATData.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "InBlackList", true));
            this.alrilixCheckEditInVATData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckEditInVATData.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditInVATData.Location = new System.Drawing.Point(10, 180);
            this.alrilixCheckEditInVATData.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditInVATData.MasterBindingSource = this.businessBindingSource;
            this.alrilixCheckEditInVATData.MasterDataMember = "InVATData";
            this.alrilixCheckEditInVATData.Name = "alrilixCheckEditInVATData";
            this.alrilixCheckEditInVATData.SelectionLength = 0;
            this.alrilixCheckEditInVATData.Size = new System.Drawing.Size(290, 20);
            this.alrilixCheckEditInVATData.TabIndex = 82;
            this.alrilixCheckEditInVATData.Text = "Considero in Dati fatture";
            // 
            // alrilixCheckEditVATSystem74
            // 
            this.alrilixCheckEditVATSystem74.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditVATSystem74.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "InBlackList", true));
            this.alrilixCheckEditVATSystem74.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckEditVATSystem74.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditVATSystem74.Location = new System.Drawing.Point(10, 203);
            this.alrilixCheckEditVATSystem74.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditVATSystem74.MasterBindingSource = this.businessBindingSource;
            this.alrilixCheckEditVATSystem74.MasterDataMember = "VATSystem74";
            this.alrilixCheckEditVATSystem74.Name = "alrilixCheckEditVATSystem74";
            this.alrilixCheckEditVATSystem74.SelectionLength = 0;
            this.alrilixCheckEditVATSystem74.Size = new System.Drawing.Size(290, 20);
            this.alrilixCheckEditVATSystem74.TabIndex = 85;
            this.alrilixCheckEditVATSystem74.Text = "Fat. emesse da riportare in dati fat. per data comp. IVA";
            // 
            // alrilixTEVATRegisterNumber
            // 
            this.alrilixTEVATRegisterNumber.Location = new System.Drawing.Point(176, 228);
            this.alrilixTEVATRegisterNumber.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEVATRegisterNumber.MasterDataMember = "VATRegisterNumber";
            this.alrilixTEVATRegisterNumber.Name = "alrilixTEVATRegisterNumber";
            this.alrilixTEVATRegisterNumber.ReadOnly = true;
            this.alrilixTEVATRegisterNumber.Size = new System.Drawing.Size(124, 21);
            this.alrilixTEVATRegisterNumber.TabIndex = 86;
            this.alrilixTEVATRegisterNumber.TabStop = false;
            this.alrilixTEVATRegisterNumber.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEVATRegisterNumber.ZeroFilled = false;
            // 
            // alrilixLVATRegisterNumber
            // 
            this.alrilixLVATRegisterNumber.AssociatedControl = this.alrilixTEVATRegisterNumber;
            this.alrilixLVATRegisterNumber.Location = new System.Drawing.Point(12, 228);
            this.alrilixLVATRegisterNumber.Name = "alrilixLVATRegisterNumber";
            this.alrilixLVATRegisterNumber.Size = new System.Drawing.Size(158, 21);
            this.alrilixLVATRegisterNumber.TabIndex = 90;
            this.alrilixLVATRegisterNumber.Text = "Numero registro";
            // 
            // VATRegisterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 382);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(530, 244);
            this.Name = "VATRegisterForm";
            this.Text = "Registri IVA";
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).EndInit();
            this.BaseForm_Fill_Panel.ResumeLayout(false);
            this.BaseForm_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditVATRegisterId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditVATYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditInVATAttachment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxSourceApplType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboboxVATRegisterType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditInConsideration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSalePoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSalePointName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditInBlackList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditIn3000Euro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEAteco2007Code)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEAteco2007CodeDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditInVATData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditVATSystem74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEVATRegisterNumber)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
