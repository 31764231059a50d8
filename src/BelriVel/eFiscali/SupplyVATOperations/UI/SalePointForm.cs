/*
 * A Windows Forms editor for one sale point record bound to SalePointBS, covering year, company,
 * code, description, location and the definitive and provisional REA data. The constructor runs
 * the base form and then InitializeComponent, which binds each editor's Value to a SalePointBS
 * property through the inherited businessBindingSource. CustomInitialize subscribes to the
 * business object's ChangedDocument event. On Load and NewDocument, ManageCurrentStateForm locks
 * the year and company fields and moves focus to the sale point code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SharedObjects.UI;

namespace BelriVel.eFiscali.SupplyVATOperations.UI {
	/// <summary>
	/// Inherits businessBindingSource, BaseForm_Fill_Panel, documentStatusBar, baseToolbarsManager
	/// and BusinessStateFullInstance from SalePointTypedForm; none of them is declared here.
	/// </summary>
	public class SalePointForm : SalePointTypedForm {
		/// <summary>
		/// Dispose releases this container only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBoxREAInfo;
		private System.Windows.Forms.GroupBox groupBoxProvisionalREAInfo;
		private System.Windows.Forms.GroupBox groupBoxLocation;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSalePointName;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSalePoint;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCompanyCode;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelVATYear;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelProvince;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCity;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelAddress;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelREACumulative;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelREANumber;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelProvisionalREACumulative;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelProvisionalREANumber;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCCProvince;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelProvisionalCCProvince;
		/// <summary>
		/// Bound to SalePointBS.UnderDimension, inside the location group.
		/// </summary>
		private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditUnderDimension;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditSalePoint;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyDescription;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyCode;
		/// <summary>
		/// Bound to VATYear, created disabled, and set read-only again on Load and NewDocument.
		/// </summary>
		private BelriVel.Framework.BaseControls.AlrilixNumericEdit alrilixNumericVATYear;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCity;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditAddress;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditProvince;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditREANumber;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCCProvince;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditProvisionalREANumber;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditProvisionalCCProvince;
		/// <summary>
		/// Integer-only and nullable; the provisional twin below has the same settings.
		/// </summary>
		private BelriVel.Framework.BaseControls.AlrilixNumericEdit alrilixNumericEditREACumulative;
		private BelriVel.Framework.BaseControls.AlrilixNumericEdit alrilixNumericEditProvisionalREACumulative;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditSalePointName;

		/// <summary>
		/// The base handles the operation first, so the read-only flags and focus set here override
		/// whatever the base applied; other operations leave the form as the base set it.
		/// </summary>
		protected override void ManageCurrentStateForm(RequestedOperation sourceOperation) {
			base.ManageCurrentStateForm(sourceOperation);

			switch (sourceOperation) {
				case RequestedOperation.Load:
				case RequestedOperation.NewDocument:
					// Year and company are locked in both cases, so only the fields from the sale
					// point code onward are open for input.
					alrilixNumericVATYear.ReadOnly = true;
					alrilixTextEditCompanyCode.ReadOnly = true;

					alrilixTextEditSalePoint.Focus();
					break;
			}
		}

		/// <summary>
		/// The base call must come first because it sets up the business instance whose event is
		/// subscribed next.
		/// </summary>
		protected override void CustomInitialize(Connection conn, InfoSystem info) {
			// init current business 
			base.CustomInitialize(conn, info);

			//recupero l'evento del business
			this.BusinessStateFullInstance.ChangedDocument += 
				new DocumentChangedEventHandler(BusinessStateFullInstance_ChangedDocument);
		}

		/// <summary>
		/// The body is empty, so ChangedDocument notifications currently change nothing on this
		/// form.
		/// </summary>
		protected void BusinessStateFullInstance_ChangedDocument(object sender, DocumentChangeEventArgsBase e) {
			// implementazione della gestione delle variazioni sul documento, dovuti
			// a opeazioni interne come le injection o intervenite sugli oggetti
		}

	#region Disposing 
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Only on the explicit dispose path is the components container released; the base
			// call runs in both cases.
			if( disposing ) {
				if( components != null ) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

	#region Codice generato da Progettazione Windows Form
		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent() {
			Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			this.groupBoxLocation = new System.Windows.Forms.GroupBox();
			this.alrilixTextEditCity = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixTextEditProvince = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixTextEditAddress = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixCheckEditUnderDimension = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
			this.alrilixLabelProvince = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLabelCity = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLabelAddress = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.groupBoxProvisionalREAInfo = new System.Windows.Forms.GroupBox();
			this.alrilixNumericEditProvisionalREACumulative = new BelriVel.Framework.BaseControls.AlrilixNumericEdit();
			this.alrilixTextEditProvisionalREANumber = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixTextEditProvisionalCCProvince = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLabelProvisionalCCProvince = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLabelProvisionalREACumulative = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLabelProvisionalREANumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.groupBoxREAInfo = new System.Windows.Forms.GroupBox();
			this.alrilixTextEditCCProvince = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixNumericEditREACumulative = new BelriVel.Framework.BaseControls.AlrilixNumericEdit();
			this.alrilixTextEditREANumber = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLabelCCProvince = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLabelREACumulative = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLabelREANumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLabelVATYear = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixNumericVATYear = new BelriVel.Framework.BaseControls.AlrilixNumericEdit();
			this.alrilixLabelCompanyCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTextEditCompanyCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLabelSalePoint = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTextEditSalePoint = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLabelSalePointName = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTextEditSalePointName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixTextEditCompanyDescription = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).BeginInit();
			this.BaseForm_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
			this.groupBoxLocation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditProvince)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditUnderDimension)).BeginInit();
			this.groupBoxProvisionalREAInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditProvisionalREACumulative)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditProvisionalREANumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditProvisionalCCProvince)).BeginInit();
			this.groupBoxREAInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCCProvince)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditREACumulative)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditREANumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixNumericVATYear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSalePoint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSalePointName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyDescription)).BeginInit();
			this.SuspendLayout();
			// 
			// businessBindingSource
			// 
			this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.SupplyVATOperations.BS.SalePointBS);
			// 
			// BaseForm_Fill_Panel
			// 
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditSalePointName);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixNumericVATYear);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditSalePoint);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCompanyDescription);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCompanyCode);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelSalePointName);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelSalePoint);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelCompanyCode);
			this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelVATYear);
			this.BaseForm_Fill_Panel.Controls.Add(this.groupBoxREAInfo);
			this.BaseForm_Fill_Panel.Controls.Add(this.groupBoxProvisionalREAInfo);
			this.BaseForm_Fill_Panel.Controls.Add(this.groupBoxLocation);
			this.BaseForm_Fill_Panel.Location = new System.Drawing.Point(0, 44);
			this.BaseForm_Fill_Panel.Size = new System.Drawing.Size(572, 394);
			// 
			// documentStatusBar
			// 
			this.documentStatusBar.Location = new System.Drawing.Point(0, 438);
			this.documentStatusBar.Size = new System.Drawing.Size(572, 23);
			// 
			// baseToolbarsManager
			// 
			this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
			this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;
			// 
			// groupBoxLocation
			// 
			this.groupBoxLocation.Controls.Add(this.alrilixTextEditCity);
			this.groupBoxLocation.Controls.Add(this.alrilixTextEditProvince);
			this.groupBoxLocation.Controls.Add(this.alrilixTextEditAddress);
			this.groupBoxLocation.Controls.Add(this.alrilixCheckEditUnderDimension);
			this.groupBoxLocation.Controls.Add(this.alrilixLabelProvince);
			this.groupBoxLocation.Controls.Add(this.alrilixLabelCity);
			this.groupBoxLocation.Controls.Add(this.alrilixLabelAddress);
			this.groupBoxLocation.Location = new System.Drawing.Point(16, 114);
			this.groupBoxLocation.Name = "groupBoxLocation";
			this.groupBoxLocation.Size = new System.Drawing.Size(544, 98);
			this.groupBoxLocation.TabIndex = 30;
			this.groupBoxLocation.TabStop = false;
			this.groupBoxLocation.Text = " Ubicazione ";
			// 
			// alrilixTextEditCity
			// 
			appearance72.BackColor = System.Drawing.SystemColors.Window;
			appearance72.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditCity.Appearance = appearance72;
			this.alrilixTextEditCity.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixTextEditCity.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "City", true));
			this.alrilixTextEditCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTextEditCity.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditCity.Location = new System.Drawing.Point(91, 41);
			this.alrilixTextEditCity.MasterBindingSource = null;
			this.alrilixTextEditCity.MasterDataMember = null;
			this.alrilixTextEditCity.MaxLength = 50;
			this.alrilixTextEditCity.Name = "alrilixTextEditCity";
			this.alrilixTextEditCity.Size = new System.Drawing.Size(446, 21);
			this.alrilixTextEditCity.TabIndex = 40;
			this.alrilixTextEditCity.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTextEditCity.ZeroFilled = false;
			// 
			// alrilixTextEditProvince
			// 
			appearance73.BackColor = System.Drawing.SystemColors.Window;
			appearance73.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditProvince.Appearance = appearance73;
			this.alrilixTextEditProvince.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixTextEditProvince.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "Province", true));
			this.alrilixTextEditProvince.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTextEditProvince.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditProvince.Location = new System.Drawing.Point(91, 67);
			this.alrilixTextEditProvince.MasterBindingSource = null;
			this.alrilixTextEditProvince.MasterDataMember = null;
			this.alrilixTextEditProvince.MaxLength = 3;
			this.alrilixTextEditProvince.Name = "alrilixTextEditProvince";
			this.alrilixTextEditProvince.Size = new System.Drawing.Size(70, 21);
			this.alrilixTextEditProvince.TabIndex = 45;
			this.alrilixTextEditProvince.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTextEditProvince.ZeroFilled = false;
			// 
			// alrilixTextEditAddress
			// 
			appearance69.BackColor = System.Drawing.SystemColors.Window;
			appearance69.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditAddress.Appearance = appearance69;
			this.alrilixTextEditAddress.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixTextEditAddress.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "Address", true));
			this.alrilixTextEditAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTextEditAddress.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditAddress.Location = new System.Drawing.Point(91, 16);
			this.alrilixTextEditAddress.MasterBindingSource = null;
			this.alrilixTextEditAddress.MasterDataMember = null;
			this.alrilixTextEditAddress.MaxLength = 60;
			this.alrilixTextEditAddress.Name = "alrilixTextEditAddress";
			this.alrilixTextEditAddress.Size = new System.Drawing.Size(446, 21);
			this.alrilixTextEditAddress.TabIndex = 35;
			this.alrilixTextEditAddress.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTextEditAddress.ZeroFilled = false;
			// 
			// alrilixCheckEditUnderDimension
			// 
			this.alrilixCheckEditUnderDimension.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "UnderDimension", true));
			this.alrilixCheckEditUnderDimension.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixCheckEditUnderDimension.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixCheckEditUnderDimension.Location = new System.Drawing.Point(195, 68);
			this.alrilixCheckEditUnderDimension.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixCheckEditUnderDimension.MasterBindingSource = null;
			this.alrilixCheckEditUnderDimension.MasterDataMember = null;
			this.alrilixCheckEditUnderDimension.Name = "alrilixCheckEditUnderDimension";
			this.alrilixCheckEditUnderDimension.SelectionLength = 0;
			this.alrilixCheckEditUnderDimension.Size = new System.Drawing.Size(342, 20);
			this.alrilixCheckEditUnderDimension.TabIndex = 50;
			this.alrilixCheckEditUnderDimension.Text = "Requisiti dimensionali al di sotto del minimo previsto dalla legge";
			// 
			// alrilixLabelProvince
			// 
			this.alrilixLabelProvince.AssociatedControl = this.alrilixTextEditProvince;
			this.alrilixLabelProvince.Location = new System.Drawing.Point(6, 72);
			this.alrilixLabelProvince.Name = "alrilixLabelProvince";
			this.alrilixLabelProvince.Size = new System.Drawing.Size(69, 16);
			this.alrilixLabelProvince.TabIndex = 7;
			this.alrilixLabelProvince.Text = "Provincia";
			// 
			// alrilixLabelCity
			// 
			this.alrilixLabelCity.AssociatedControl = this.alrilixTextEditCity;
			this.alrilixLabelCity.Location = new System.Drawing.Point(6, 46);
			this.alrilixLabelCity.Name = "alrilixLabelCity";
			this.alrilixLabelCity.Size = new System.Drawing.Size(69, 16);
			this.alrilixLabelCity.TabIndex = 6;
			this.alrilixLabelCity.Text = "Comune";
			// 
			// alrilixLabelAddress
			// 
			this.alrilixLabelAddress.AssociatedControl = this.alrilixTextEditAddress;
			this.alrilixLabelAddress.Location = new System.Drawing.Point(6, 21);
			this.alrilixLabelAddress.Name = "alrilixLabelAddress";
			this.alrilixLabelAddress.Size = new System.Drawing.Size(69, 16);
			this.alrilixLabelAddress.TabIndex = 5;
			this.alrilixLabelAddress.Text = "Indirizzo";
			// 
			// groupBoxProvisionalREAInfo
			// 
			this.groupBoxProvisionalREAInfo.Controls.Add(this.alrilixNumericEditProvisionalREACumulative);
			this.groupBoxProvisionalREAInfo.Controls.Add(this.alrilixTextEditProvisionalREANumber);
			this.groupBoxProvisionalREAInfo.Controls.Add(this.alrilixTextEditProvisionalCCProvince);
			this.groupBoxProvisionalREAInfo.Controls.Add(this.alrilixLabelProvisionalCCProvince);
			this.groupBoxProvisionalREAInfo.Controls.Add(this.alrilixLabelProvisionalREACumulative);
			this.groupBoxProvisionalREAInfo.Controls.Add(this.alrilixLabelProvisionalREANumber);
			this.groupBoxProvisionalREAInfo.Location = new System.Drawing.Point(16, 295);
			this.groupBoxProvisionalREAInfo.Name = "groupBoxProvisionalREAInfo";
			this.groupBoxProvisionalREAInfo.Size = new System.Drawing.Size(544, 87);
			this.groupBoxProvisionalREAInfo.TabIndex = 75;
			this.groupBoxProvisionalREAInfo.TabStop = false;
			this.groupBoxProvisionalREAInfo.Text = " Dati identificativi Camera Commercio – provvisori ";
			// 
			// alrilixNumericEditProvisionalREACumulative
			// 
			appearance51.BackColor = System.Drawing.SystemColors.Window;
			appearance51.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixNumericEditProvisionalREACumulative.Appearance = appearance51;
			this.alrilixNumericEditProvisionalREACumulative.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixNumericEditProvisionalREACumulative.CustomPromptChar = false;
			this.alrilixNumericEditProvisionalREACumulative.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ProvisionalREACumulative", true));
			this.alrilixNumericEditProvisionalREACumulative.DecimalSettingDependent = false;
			this.alrilixNumericEditProvisionalREACumulative.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixNumericEditProvisionalREACumulative.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixNumericEditProvisionalREACumulative.InsertMode = true;
			this.alrilixNumericEditProvisionalREACumulative.Location = new System.Drawing.Point(103, 53);
			this.alrilixNumericEditProvisionalREACumulative.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixNumericEditProvisionalREACumulative.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
			this.alrilixNumericEditProvisionalREACumulative.MasterBindingSource = null;
			this.alrilixNumericEditProvisionalREACumulative.MasterDataMember = null;
			this.alrilixNumericEditProvisionalREACumulative.Name = "alrilixNumericEditProvisionalREACumulative";
			this.alrilixNumericEditProvisionalREACumulative.Nullable = true;
			this.alrilixNumericEditProvisionalREACumulative.NullText = null;
			this.alrilixNumericEditProvisionalREACumulative.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.alrilixNumericEditProvisionalREACumulative.PromptChar = ' ';
			this.alrilixNumericEditProvisionalREACumulative.ShowDigitGroupingSymbol = true;
			this.alrilixNumericEditProvisionalREACumulative.Size = new System.Drawing.Size(37, 21);
			this.alrilixNumericEditProvisionalREACumulative.TabIndex = 85;
			// 
			// alrilixTextEditProvisionalREANumber
			// 
			appearance52.BackColor = System.Drawing.SystemColors.Window;
			appearance52.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditProvisionalREANumber.Appearance = appearance52;
			this.alrilixTextEditProvisionalREANumber.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixTextEditProvisionalREANumber.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ProvisionalREANumber", true));
			this.alrilixTextEditProvisionalREANumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTextEditProvisionalREANumber.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditProvisionalREANumber.Location = new System.Drawing.Point(103, 19);
			this.alrilixTextEditProvisionalREANumber.MasterBindingSource = null;
			this.alrilixTextEditProvisionalREANumber.MasterDataMember = null;
			this.alrilixTextEditProvisionalREANumber.MaxLength = 9;
			this.alrilixTextEditProvisionalREANumber.Name = "alrilixTextEditProvisionalREANumber";
			this.alrilixTextEditProvisionalREANumber.Size = new System.Drawing.Size(157, 21);
			this.alrilixTextEditProvisionalREANumber.TabIndex = 80;
			this.alrilixTextEditProvisionalREANumber.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTextEditProvisionalREANumber.ZeroFilled = false;
			// 
			// alrilixTextEditProvisionalCCProvince
			// 
			appearance40.BackColor = System.Drawing.SystemColors.Window;
			appearance40.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditProvisionalCCProvince.Appearance = appearance40;
			this.alrilixTextEditProvisionalCCProvince.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixTextEditProvisionalCCProvince.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ProvisionalCCProvince", true));
			this.alrilixTextEditProvisionalCCProvince.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTextEditProvisionalCCProvince.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditProvisionalCCProvince.Location = new System.Drawing.Point(466, 19);
			this.alrilixTextEditProvisionalCCProvince.MasterBindingSource = null;
			this.alrilixTextEditProvisionalCCProvince.MasterDataMember = null;
			this.alrilixTextEditProvisionalCCProvince.MaxLength = 3;
			this.alrilixTextEditProvisionalCCProvince.Name = "alrilixTextEditProvisionalCCProvince";
			this.alrilixTextEditProvisionalCCProvince.Size = new System.Drawing.Size(69, 21);
			this.alrilixTextEditProvisionalCCProvince.TabIndex = 90;
			this.alrilixTextEditProvisionalCCProvince.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTextEditProvisionalCCProvince.ZeroFilled = false;
			// 
			// alrilixLabelProvisionalCCProvince
			// 
			this.alrilixLabelProvisionalCCProvince.AssociatedControl = this.alrilixTextEditProvisionalCCProvince;
			this.alrilixLabelProvisionalCCProvince.Location = new System.Drawing.Point(303, 19);
			this.alrilixLabelProvisionalCCProvince.Name = "alrilixLabelProvisionalCCProvince";
			this.alrilixLabelProvisionalCCProvince.Size = new System.Drawing.Size(157, 28);
			this.alrilixLabelProvisionalCCProvince.TabIndex = 7;
			this.alrilixLabelProvisionalCCProvince.Text = "Provincia Camera Commercio (provvisorio)";
			// 
			// alrilixLabelProvisionalREACumulative
			// 
			this.alrilixLabelProvisionalREACumulative.AssociatedControl = this.alrilixNumericEditProvisionalREACumulative;
			this.alrilixLabelProvisionalREACumulative.Location = new System.Drawing.Point(6, 53);
			this.alrilixLabelProvisionalREACumulative.Name = "alrilixLabelProvisionalREACumulative";
			this.alrilixLabelProvisionalREACumulative.Size = new System.Drawing.Size(109, 28);
			this.alrilixLabelProvisionalREACumulative.TabIndex = 6;
			this.alrilixLabelProvisionalREACumulative.Text = "Progressivo R.E.A. (provvisorio)";
			// 
			// alrilixLabelProvisionalREANumber
			// 
			this.alrilixLabelProvisionalREANumber.AssociatedControl = this.alrilixTextEditProvisionalREANumber;
			this.alrilixLabelProvisionalREANumber.Location = new System.Drawing.Point(7, 19);
			this.alrilixLabelProvisionalREANumber.Name = "alrilixLabelProvisionalREANumber";
			this.alrilixLabelProvisionalREANumber.Size = new System.Drawing.Size(83, 28);
			this.alrilixLabelProvisionalREANumber.TabIndex = 5;
			this.alrilixLabelProvisionalREANumber.Text = "Numero R.E.A. (provvisorio)";
			// 
			// groupBoxREAInfo
			// 
			this.groupBoxREAInfo.Controls.Add(this.alrilixTextEditCCProvince);
			this.groupBoxREAInfo.Controls.Add(this.alrilixNumericEditREACumulative);
			this.groupBoxREAInfo.Controls.Add(this.alrilixTextEditREANumber);
			this.groupBoxREAInfo.Controls.Add(this.alrilixLabelCCProvince);
			this.groupBoxREAInfo.Controls.Add(this.alrilixLabelREACumulative);
			this.groupBoxREAInfo.Controls.Add(this.alrilixLabelREANumber);
			this.groupBoxREAInfo.Location = new System.Drawing.Point(17, 218);
			this.groupBoxREAInfo.Name = "groupBoxREAInfo";
			this.groupBoxREAInfo.Size = new System.Drawing.Size(544, 71);
			this.groupBoxREAInfo.TabIndex = 55;
			this.groupBoxREAInfo.TabStop = false;
			this.groupBoxREAInfo.Text = " Dati identificativi Camera Commercio – definitivi ";
			// 
			// alrilixTextEditCCProvince
			// 
			appearance55.BackColor = System.Drawing.SystemColors.Window;
			appearance55.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditCCProvince.Appearance = appearance55;
			this.alrilixTextEditCCProvince.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixTextEditCCProvince.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CCProvince", true));
			this.alrilixTextEditCCProvince.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTextEditCCProvince.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditCCProvince.Location = new System.Drawing.Point(465, 19);
			this.alrilixTextEditCCProvince.MasterBindingSource = null;
			this.alrilixTextEditCCProvince.MasterDataMember = null;
			this.alrilixTextEditCCProvince.MaxLength = 3;
			this.alrilixTextEditCCProvince.Name = "alrilixTextEditCCProvince";
			this.alrilixTextEditCCProvince.Size = new System.Drawing.Size(69, 21);
			this.alrilixTextEditCCProvince.TabIndex = 70;
			this.alrilixTextEditCCProvince.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTextEditCCProvince.ZeroFilled = false;
			// 
			// alrilixNumericEditREACumulative
			// 
			appearance57.BackColor = System.Drawing.SystemColors.Window;
			appearance57.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixNumericEditREACumulative.Appearance = appearance57;
			this.alrilixNumericEditREACumulative.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixNumericEditREACumulative.CustomPromptChar = false;
			this.alrilixNumericEditREACumulative.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "REACumulative", true));
			this.alrilixNumericEditREACumulative.DecimalSettingDependent = false;
			this.alrilixNumericEditREACumulative.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixNumericEditREACumulative.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixNumericEditREACumulative.InsertMode = true;
			this.alrilixNumericEditREACumulative.Location = new System.Drawing.Point(102, 46);
			this.alrilixNumericEditREACumulative.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixNumericEditREACumulative.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
			this.alrilixNumericEditREACumulative.MasterBindingSource = null;
			this.alrilixNumericEditREACumulative.MasterDataMember = null;
			this.alrilixNumericEditREACumulative.Name = "alrilixNumericEditREACumulative";
			this.alrilixNumericEditREACumulative.Nullable = true;
			this.alrilixNumericEditREACumulative.NullText = null;
			this.alrilixNumericEditREACumulative.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.alrilixNumericEditREACumulative.PromptChar = ' ';
			this.alrilixNumericEditREACumulative.ShowDigitGroupingSymbol = true;
			this.alrilixNumericEditREACumulative.Size = new System.Drawing.Size(37, 21);
			this.alrilixNumericEditREACumulative.TabIndex = 65;
			// 
			// alrilixTextEditREANumber
			// 
			appearance41.BackColor = System.Drawing.SystemColors.Window;
			appearance41.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditREANumber.Appearance = appearance41;
			this.alrilixTextEditREANumber.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixTextEditREANumber.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "REANumber", true));
			this.alrilixTextEditREANumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTextEditREANumber.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditREANumber.Location = new System.Drawing.Point(102, 19);
			this.alrilixTextEditREANumber.MasterBindingSource = null;
			this.alrilixTextEditREANumber.MasterDataMember = null;
			this.alrilixTextEditREANumber.MaxLength = 9;
			this.alrilixTextEditREANumber.Name = "alrilixTextEditREANumber";
			this.alrilixTextEditREANumber.Size = new System.Drawing.Size(157, 21);
			this.alrilixTextEditREANumber.TabIndex = 60;
			this.alrilixTextEditREANumber.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTextEditREANumber.ZeroFilled = false;
			// 
			// alrilixLabelCCProvince
			// 
			this.alrilixLabelCCProvince.AssociatedControl = this.alrilixTextEditCCProvince;
			this.alrilixLabelCCProvince.Location = new System.Drawing.Point(302, 24);
			this.alrilixLabelCCProvince.Name = "alrilixLabelCCProvince";
			this.alrilixLabelCCProvince.Size = new System.Drawing.Size(157, 16);
			this.alrilixLabelCCProvince.TabIndex = 7;
			this.alrilixLabelCCProvince.Text = "Provincia Camera Commercio";
			// 
			// alrilixLabelREACumulative
			// 
			this.alrilixLabelREACumulative.AssociatedControl = this.alrilixNumericEditREACumulative;
			this.alrilixLabelREACumulative.Location = new System.Drawing.Point(4, 49);
			this.alrilixLabelREACumulative.Name = "alrilixLabelREACumulative";
			this.alrilixLabelREACumulative.Size = new System.Drawing.Size(101, 16);
			this.alrilixLabelREACumulative.TabIndex = 6;
			this.alrilixLabelREACumulative.Text = "Progressivo R.E.A.";
			// 
			// alrilixLabelREANumber
			// 
			this.alrilixLabelREANumber.AssociatedControl = this.alrilixTextEditREANumber;
			this.alrilixLabelREANumber.Location = new System.Drawing.Point(4, 24);
			this.alrilixLabelREANumber.Name = "alrilixLabelREANumber";
			this.alrilixLabelREANumber.Size = new System.Drawing.Size(85, 16);
			this.alrilixLabelREANumber.TabIndex = 5;
			this.alrilixLabelREANumber.Text = "Numero R.E.A.";
			// 
			// alrilixLabelVATYear
			// 
			appearance70.FontData.BoldAsString = "True";
			this.alrilixLabelVATYear.Appearance = appearance70;
			this.alrilixLabelVATYear.AssociatedControl = this.alrilixNumericVATYear;
			this.alrilixLabelVATYear.Location = new System.Drawing.Point(17, 13);
			this.alrilixLabelVATYear.Name = "alrilixLabelVATYear";
			this.alrilixLabelVATYear.Size = new System.Drawing.Size(85, 16);
			this.alrilixLabelVATYear.TabIndex = 4;
			this.alrilixLabelVATYear.Text = "Anno";
			// 
			// alrilixNumericVATYear
			// 
			appearance42.BackColor = System.Drawing.SystemColors.Window;
			appearance42.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixNumericVATYear.Appearance = appearance42;
			this.alrilixNumericVATYear.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixNumericVATYear.CustomPromptChar = false;
			this.alrilixNumericVATYear.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATYear", true));
			this.alrilixNumericVATYear.DecimalSettingDependent = false;
			this.alrilixNumericVATYear.Enabled = false;
			this.alrilixNumericVATYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixNumericVATYear.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixNumericVATYear.InsertMode = true;
			this.alrilixNumericVATYear.Location = new System.Drawing.Point(108, 8);
			this.alrilixNumericVATYear.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixNumericVATYear.MaskInput = "-nnnnnnnnnnnnnn.nnnnnnn";
			this.alrilixNumericVATYear.MasterBindingSource = null;
			this.alrilixNumericVATYear.MasterDataMember = null;
			this.alrilixNumericVATYear.Name = "alrilixNumericVATYear";
			this.alrilixNumericVATYear.Nullable = true;
			this.alrilixNumericVATYear.NullText = null;
			this.alrilixNumericVATYear.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.alrilixNumericVATYear.PromptChar = ' ';
			this.alrilixNumericVATYear.ShowDigitGroupingSymbol = false;
			this.alrilixNumericVATYear.Size = new System.Drawing.Size(48, 21);
			this.alrilixNumericVATYear.TabIndex = 10;
			// 
			// alrilixLabelCompanyCode
			// 
			appearance44.FontData.BoldAsString = "True";
			this.alrilixLabelCompanyCode.Appearance = appearance44;
			this.alrilixLabelCompanyCode.AssociatedControl = this.alrilixTextEditCompanyCode;
			this.alrilixLabelCompanyCode.Location = new System.Drawing.Point(17, 38);
			this.alrilixLabelCompanyCode.Name = "alrilixLabelCompanyCode";
			this.alrilixLabelCompanyCode.Size = new System.Drawing.Size(85, 16);
			this.alrilixLabelCompanyCode.TabIndex = 5;
			this.alrilixLabelCompanyCode.Text = "Azienda";
			// 
			// alrilixTextEditCompanyCode
			// 
			appearance45.BackColor = System.Drawing.SystemColors.Window;
			appearance45.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditCompanyCode.Appearance = appearance45;
			this.alrilixTextEditCompanyCode.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixTextEditCompanyCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyCode", true));
			this.alrilixTextEditCompanyCode.Enabled = false;
			this.alrilixTextEditCompanyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTextEditCompanyCode.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditCompanyCode.Location = new System.Drawing.Point(108, 33);
			this.alrilixTextEditCompanyCode.MasterBindingSource = null;
			this.alrilixTextEditCompanyCode.MasterDataMember = null;
			this.alrilixTextEditCompanyCode.MaxLength = 10;
			this.alrilixTextEditCompanyCode.Name = "alrilixTextEditCompanyCode";
			this.alrilixTextEditCompanyCode.Size = new System.Drawing.Size(115, 21);
			this.alrilixTextEditCompanyCode.TabIndex = 15;
			this.alrilixTextEditCompanyCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTextEditCompanyCode.ZeroFilled = false;
			// 
			// alrilixLabelSalePoint
			// 
			appearance46.FontData.BoldAsString = "True";
			this.alrilixLabelSalePoint.Appearance = appearance46;
			this.alrilixLabelSalePoint.AssociatedControl = this.alrilixTextEditSalePoint;
			this.alrilixLabelSalePoint.Location = new System.Drawing.Point(17, 65);
			this.alrilixLabelSalePoint.Name = "alrilixLabelSalePoint";
			this.alrilixLabelSalePoint.Size = new System.Drawing.Size(85, 16);
			this.alrilixLabelSalePoint.TabIndex = 6;
			this.alrilixLabelSalePoint.Text = "Punto vendita";
			// 
			// alrilixTextEditSalePoint
			// 
			appearance47.BackColor = System.Drawing.SystemColors.Window;
			appearance47.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditSalePoint.Appearance = appearance47;
			this.alrilixTextEditSalePoint.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixTextEditSalePoint.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SalePointCode", true));
			this.alrilixTextEditSalePoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTextEditSalePoint.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditSalePoint.Location = new System.Drawing.Point(108, 60);
			this.alrilixTextEditSalePoint.MasterBindingSource = null;
			this.alrilixTextEditSalePoint.MasterDataMember = null;
			this.alrilixTextEditSalePoint.MaxLength = 10;
			this.alrilixTextEditSalePoint.Name = "alrilixTextEditSalePoint";
			this.alrilixTextEditSalePoint.Size = new System.Drawing.Size(115, 21);
			this.alrilixTextEditSalePoint.TabIndex = 20;
			this.alrilixTextEditSalePoint.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTextEditSalePoint.ZeroFilled = false;
			// 
			// alrilixLabelSalePointName
			// 
			this.alrilixLabelSalePointName.AssociatedControl = this.alrilixTextEditSalePointName;
			this.alrilixLabelSalePointName.Location = new System.Drawing.Point(17, 92);
			this.alrilixLabelSalePointName.Name = "alrilixLabelSalePointName";
			this.alrilixLabelSalePointName.Size = new System.Drawing.Size(74, 16);
			this.alrilixLabelSalePointName.TabIndex = 7;
			this.alrilixLabelSalePointName.Text = "Descrizione";
			// 
			// alrilixTextEditSalePointName
			// 
			appearance48.BackColor = System.Drawing.SystemColors.Window;
			appearance48.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditSalePointName.Appearance = appearance48;
			this.alrilixTextEditSalePointName.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixTextEditSalePointName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SalePointName", true));
			this.alrilixTextEditSalePointName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTextEditSalePointName.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEditSalePointName.Location = new System.Drawing.Point(108, 87);
			this.alrilixTextEditSalePointName.MasterBindingSource = null;
			this.alrilixTextEditSalePointName.MasterDataMember = null;
			this.alrilixTextEditSalePointName.MaxLength = 80;
			this.alrilixTextEditSalePointName.Name = "alrilixTextEditSalePointName";
			this.alrilixTextEditSalePointName.Size = new System.Drawing.Size(445, 21);
			this.alrilixTextEditSalePointName.TabIndex = 25;
			this.alrilixTextEditSalePointName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTextEditSalePointName.ZeroFilled = false;
			// 
			// alrilixTextEditCompanyDescription
			// 
			appearance49.BackColor = System.Drawing.SystemColors.ButtonFace;
			appearance49.ForeColor = System.Drawing.SystemColors.ControlText;
			this.alrilixTextEditCompanyDescription.Appearance = appearance49;
			this.alrilixTextEditCompanyDescription.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.alrilixTextEditCompanyDescription.Enabled = false;
			this.alrilixTextEditCompanyDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTextEditCompanyDescription.ForeColor = System.Drawing.SystemColors.ControlText;
			this.alrilixTextEditCompanyDescription.Location = new System.Drawing.Point(229, 33);
			this.alrilixTextEditCompanyDescription.MasterBindingSource = null;
			this.alrilixTextEditCompanyDescription.MasterDataMember = null;
			this.alrilixTextEditCompanyDescription.MaxLength = 0;
			this.alrilixTextEditCompanyDescription.Name = "alrilixTextEditCompanyDescription";
			this.alrilixTextEditCompanyDescription.ReadOnly = true;
			this.alrilixTextEditCompanyDescription.Size = new System.Drawing.Size(324, 21);
			this.alrilixTextEditCompanyDescription.TabIndex = 9;
			this.alrilixTextEditCompanyDescription.TabStop = false;
			this.alrilixTextEditCompanyDescription.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTextEditCompanyDescription.ZeroFilled = false;
			// 
			// SalePointForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(572, 461);
			this.Name = "SalePointForm";
			this.Text = "SalePointForm";
			((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).EndInit();
			this.BaseForm_Fill_Panel.ResumeLayout(false);
			this.BaseForm_Fill_Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
			this.groupBoxLocation.ResumeLayout(false);
			this.groupBoxLocation.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditProvince)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditUnderDimension)).EndInit();
			this.groupBoxProvisionalREAInfo.ResumeLayout(false);
			this.groupBoxProvisionalREAInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditProvisionalREACumulative)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditProvisionalREANumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditProvisionalCCProvince)).EndInit();
			this.groupBoxREAInfo.ResumeLayout(false);
			this.groupBoxREAInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCCProvince)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditREACumulative)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditREANumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixNumericVATYear)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSalePoint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSalePointName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyDescription)).EndInit();
			this.ResumeLayout(false);

		}
	#endregion

		/// <summary>
		/// Passes null connection and info system, so InitializeComponent still runs and every
		/// control exists.
		/// </summary>
		public SalePointForm() : this(null, null) {
		}

		/// <summary>
		/// The base constructor runs before InitializeComponent, so the inherited members that the
		/// designer code touches are already in place.
		/// </summary>
		public SalePointForm(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Properties
		/// <summary>
		/// A fixed string equal to the full type name; moving or renaming the class does not change
		/// it.
		/// </summary>
		public override string Identity {
			get {
				return "BelriVel.eFiscali.SupplyVATOperations.UI.SalePointForm";
			}
		}
		#endregion
	}
}
