using System.Drawing;
using System.Windows.Forms;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.ListControls;

namespace BelriVel.eFiscali.SharedObjects.UI
{
    // Layout of the company master form (its designer file is not in the tree): every control the form
    // declares, bound to the CompanyMasterBS field of the same name, on the fill panel and its tabs.
    public partial class CompanyMasterForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.SharedObjects.BS.CompanyMasterBS);

            // testata
            Control head = this.BaseForm_Fill_Panel;
            Field(head, alrilixLabelCompanyCode = new AlrilixLabel(), "Azienda", alrilixTextEditCompanyCode = new AlrilixTextEdit(), "CompanyCode", 10, 10, 80);
            Field(head, alrilixLabelCompanyName = new AlrilixLabel(), "Ragione sociale", alrilixTextEditCompanyName = new AlrilixTextEdit(), "CompanyName", 10, 35, 360);
            Field(head, alrilixLabelCompanyGroupCode = new AlrilixLabel(), "Gruppo", alrilixTextEditCompanyGroupCode = new AlrilixTextEdit(), "CompanyGroupCode", 10, 60, 80);
            Field(head, null, null, alrilixTextEditCompanyGroupName = new AlrilixTextEdit(), "CompanyGroup_CompanyGroupName", 250, 60, 250);
            Field(head, alrilixLabelModelCode = new AlrilixLabel(), "Modello piano dei conti", alrilixTextEditModelCode = new AlrilixTextEdit(), "ModelCode", 10, 85, 80);
            Field(head, alrilixLabelSlash = new AlrilixLabel(), "/", alrilixTextEditModelName = new AlrilixTextEdit(), "AccountsChartModel_ModelName", 100, 85, 250);
            alrilixLabelSlash.Visible = false; // the name's own label: the descriptor's text would cover the code
            Field(head, alrilixLabelValidStartDate = new AlrilixLabel(), "Inizio validità", alrilixDateTimeEditValidStartDate = new AlrilixDateTimeEdit(), "ValidStartDate", 10, 110, 100);
            alrilixTextEditCompanyGroupName.Enabled = alrilixTextEditModelName.Enabled = false;

            this.tabControlCompanyMasterDetails = new TabControl { Location = new Point(10, 140), Size = new Size(640, 330), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom };
            this.tabPageCompanyMasterDetail = new TabPage("Dati azienda");
            this.tabPageCompanyMasterDetail1 = new TabPage("Dati societari");
            this.tabPhysicalPerson = new TabPage("Persona fisica");
            this.tabPageCompanyMasterHistorical = new TabPage("Storico");
            this.tabControlCompanyMasterDetails.TabPages.AddRange(new TabPage[] { tabPageCompanyMasterDetail, tabPageCompanyMasterDetail1, tabPhysicalPerson, tabPageCompanyMasterHistorical });
            head.Controls.Add(this.tabControlCompanyMasterDetails);

            // dati azienda
            Control page = this.tabPageCompanyMasterDetail;
            Field(page, alrilixLabelVATRegNo = new AlrilixLabel(), "Partita IVA", alrilixTextEditVATRegNo = new AlrilixTextEdit(), "VATRegNo", 10, 10, 120);
            Field(page, null, null, alrilixTextEditISOCode = new AlrilixTextEdit(), "ISOCode", 300, 10, 40);
            Field(page, alrilixLabelFiscalCode = new AlrilixLabel(), "Codice fiscale", alrilixTextEditFiscalCode = new AlrilixTextEdit(), "FiscalCode", 10, 35, 160);
            this.groupBox2 = new GroupBox { Text = "Sede", Location = new Point(10, 60), Size = new Size(610, 75) };
            page.Controls.Add(groupBox2);
            Field(groupBox2, alrilixLabelAddress = new AlrilixLabel(), "Indirizzo", alrilixTextEditAddress = new AlrilixTextEdit(), "Address", 10, 18, 400);
            Field(groupBox2, alrilixLabelZIPCode = new AlrilixLabel(), "CAP", alrilixTextEditZIPCode = new AlrilixTextEdit(), "ZIPCode", 10, 43, 60);
            Field(groupBox2, alrilixLabelCity = new AlrilixLabel(), "Comune", alrilixTextEditCity = new AlrilixTextEdit(), "City", 200, 43, 200);
            Field(groupBox2, alrilixLabelProvince = new AlrilixLabel(), "Provincia", alrilixTextEditProvince = new AlrilixTextEdit(), "Province", 410, 43, 40);
            alrilixLabelCity.Left = 240; alrilixLabelCity.Width = 55; alrilixTextEditCity.Left = 300; alrilixTextEditCity.Width = 160; alrilixLabelProvince.Left = 470; alrilixLabelProvince.Width = 60; alrilixTextEditProvince.Left = 540;
            Field(page, alrilixLabelSupplierFiscalCode = new AlrilixLabel(), "C.F. fornitore", alrilixTextEditSupplierFiscalCode = new AlrilixTextEdit(), null, 10, 145, 160);
            Field(page, alrilixLabelSourceCompanyCode = new AlrilixLabel(), "Azienda di origine", alrilixTextEditSourceCompanyCode = new AlrilixTextEdit(), "SourceCompanyCode", 10, 170, 80);
            Field(page, alrilixLabelSourceApplType = new AlrilixLabel(), "Applicazione di origine", alrilixComboBoxSourceApplType = new AlrilixComboBox(), "SourceApplType", 10, 195, 200);
            Field(page, alrilixLabelSourceApplName = new AlrilixLabel(), "Nome applicazione", alrilixTextEditSourceApplName = new AlrilixTextEdit(), "SourceApplName", 10, 220, 200);
            Field(page, alrilixLabelSourceId = new AlrilixLabel(), "Origine dati", alrilixComboBoxSourceId = new AlrilixComboBox(), "SourceId", 10, 245, 200);
            Field(page, alrilixLabelLastImportDate = new AlrilixLabel(), "Ultimo import", alrilixDateTimeEditLastImportDate = new AlrilixDateTimeEdit(), "LastImportDate", 10, 270, 100);
            alrilixComboBoxSourceApplType.ValueChanged += new System.EventHandler(this.alrilixComboBoxSourceApplType_ValueChanged);

            // dati societari
            page = this.tabPageCompanyMasterDetail1;
            Field(page, alrilixLabelAteco2007Code = new AlrilixLabel(), "Codice Ateco 2007", alrilixTextEditAteco2007Code = new AlrilixTextEdit(), "Ateco2007Code", 10, 10, 80);
            Field(page, null, null, alrilixTextEditAteco2007CodeDescription = new AlrilixTextEdit(), "AtecoCode_Ateco2007Description", 250, 10, 350);
            Field(page, alrilixLabelLegalSortCode = new AlrilixLabel(), "Natura giuridica", alrilixTextEditLegalSortCode = new AlrilixTextEdit(), "LegalSortCode", 10, 35, 40);
            Field(page, null, null, alrilixTextEditLegalSortDescription = new AlrilixTextEdit(), "LegalSortDescription", 250, 35, 350);
            Field(page, alrilixLabelVATSettlementType = new AlrilixLabel(), "Liquidazione IVA", alrilixComboBoxVATSettlementType = new AlrilixComboBox(), "VATSettlementType", 10, 60, 200);
            Field(page, null, "Grande distribuzione", alrilixCheckEditLargeDistribution = new AlrilixCheckEdit(), "LargeDistribution", 360, 60, 200);
            Field(page, alrilixLabelChamberofCommerceProvince = new AlrilixLabel(), "Provincia C.C.I.A.A.", alrilixTextEditChamberofCommerceProvince = new AlrilixTextEdit(), "ChamberofCommerceProvince", 10, 85, 40);
            Field(page, alrilixLabelREANumber = new AlrilixLabel(), "Numero R.E.A.", alrilixTextEditREANumber = new AlrilixTextEdit(), "REANumber", 10, 110, 120);
            Field(page, alrilixLabelCoopSocietyRegistrationNumber = new AlrilixLabel(), "N. iscrizione albo coop.", alrilixTextEditCoopSocietyRegistrationNumber = new AlrilixTextEdit(), "CoopSocietyRegistrationNumber", 10, 135, 120);
            Field(page, alrilixLabelCorporationStock = new AlrilixLabel(), "Capitale sociale", alrilixNumericEditCorporationStock = new AlrilixDecimalEdit(), "CorporationStock", 10, 160, 140);
            Field(page, alrilixLabelCorporationStockPaid = new AlrilixLabel(), "Capitale versato", alrilixNumericEditCorporationStockPaid = new AlrilixDecimalEdit(), "CorporationStockPaid", 10, 185, 140);
            Field(page, null, "Appartenenza a un gruppo", alrilixCheckEditGroupAffiliationFlag = new AlrilixCheckEdit(), "GroupAffiliationFlag", 10, 210, 250);
            Field(page, alrilixLabelGroupLeaderCompanyName = new AlrilixLabel(), "Società capogruppo", alrilixTextEditGroupLeaderCompanyName = new AlrilixTextEdit(), "GroupLeaderCompanyName", 10, 235, 400);
            Field(page, alrilixLabelGroupLeaderCompanyStateCode = new AlrilixLabel(), "Stato capogruppo", alrilixTextEditGroupLeaderCompanyStateCode = new AlrilixTextEdit(), "GroupLeaderCompanyStateCode", 10, 260, 40);
            Field(page, null, null, alrilixTextEditGroupLeaderCompanyStateDescription = new AlrilixTextEdit(), "GroupLeaderCompanyStateDescription", 250, 260, 350);

            // persona fisica
            page = this.tabPhysicalPerson;
            Field(page, null, "Persona fisica", alrilixCheckEditPhysicalPerson = new AlrilixCheckEdit(), "PhysicalPerson", 10, 10, 200);
            alrilixCheckEditPhysicalPerson.CheckedChanged += new System.EventHandler(this.alrilixCheckEditPhysicalPerson_CheckedChanged);
            this.groupBoxPhysicalPerson = new GroupBox { Location = new Point(10, 35), Size = new Size(610, 260) };
            page.Controls.Add(groupBoxPhysicalPerson);
            Field(groupBoxPhysicalPerson, alrilixLabelFamilyName = new AlrilixLabel(), "Cognome", alrilixTextEditFamilyName = new AlrilixTextEdit(), "FamilyName", 10, 18, 300);
            Field(groupBoxPhysicalPerson, alrilixLabelFirstName = new AlrilixLabel(), "Nome", alrilixTextEditFirstName = new AlrilixTextEdit(), "FirstName", 10, 43, 300);
            Field(groupBoxPhysicalPerson, alrilixLabelBirthSex = new AlrilixLabel(), "Sesso", alrilixComboBoxBirthSex = new AlrilixComboBox(), "BirthSex", 10, 68, 120);
            this.groupBox1 = new GroupBox { Text = "Nascita", Location = new Point(10, 95), Size = new Size(590, 150) };
            groupBoxPhysicalPerson.Controls.Add(groupBox1);
            Field(groupBox1, alrilixLabelBirthDate = new AlrilixLabel(), "Data", alrilixDateTimeEditBirthDate = new AlrilixDateTimeEdit(), "BirthDate", 10, 18, 100);
            Field(groupBox1, alrilixLabelBirthCity = new AlrilixLabel(), "Comune", alrilixTextEditBirthCity = new AlrilixTextEdit(), "BirthCity", 10, 43, 300);
            Field(groupBox1, alrilixLabelBirthCityCode = new AlrilixLabel(), "Codice comune", alrilixTextEditBirthCityCode = new AlrilixTextEdit(), "BirthCityCode", 10, 68, 60);
            Field(groupBox1, alrilixLabelBirthZIPCode = new AlrilixLabel(), "CAP", alrilixTextEditBirthZIPCode = new AlrilixTextEdit(), "BirthZIPCode", 10, 93, 60);
            Field(groupBox1, alrilixLabelBirthProvince = new AlrilixLabel(), "Provincia", alrilixTextEditBirthProvince = new AlrilixTextEdit(), "BirthProvince", 10, 118, 40);
            Field(groupBox1, alrilixLabelBirthISOCode = new AlrilixLabel(), "Codice ISO", alrilixTextEditBirthISOCode = new AlrilixTextEdit(), "BirthISOCode", 300, 118, 40);

            // storico
            this.gridCompanyHistorical = new AlrilixUltraGrid { Dock = DockStyle.Fill };
            this.gridCompanyHistorical.DataSource = this.businessBindingSource;
            this.gridCompanyHistorical.DataMember = "CompanyMasterHistoricals";
            this.gridCompanyHistorical.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridCompanyHistorical_InitializeRow);
            this.tabPageCompanyMasterHistorical.Controls.Add(this.gridCompanyHistorical);

            this.BaseForm_Fill_Panel.Location = new Point(0, 44);
            this.BaseForm_Fill_Panel.Size = new Size(670, 473);
            this.documentStatusBar.Location = new Point(0, 517);
            this.documentStatusBar.Size = new Size(670, 23);
            this.ClientSize = new Size(670, 540);
            this.Name = "CompanyMasterForm";
            this.Text = "Anagrafica aziende";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Puts a label (if any) and its edit control at (x, y) and binds the control to the business field.
        /// </summary>
        private void Field(Control parent, Control label, string text, Control edit, string dataMember, int x, int y, int width)
        {
            int editX = x;
            if (label != null)
            {
                label.Text = text;
                label.Location = new Point(x, y + 3);
                label.Size = new Size(140, 20);
                parent.Controls.Add(label);
                if (label is AlrilixLabel && edit is IProvideLabelDescription)
                    ((AlrilixLabel)label).AssociatedControl = (IProvideLabelDescription)edit;
                editX = x + 150;
            }
            else if (text != null)
            {
                edit.Text = text;
            }
            edit.Location = new Point(editX, y);
            edit.Size = new Size(width, 21);
            parent.Controls.Add(edit);
            if (dataMember == null)
                return;
            if (edit is AlrilixTextEdit)
            {
                ((AlrilixTextEdit)edit).MasterBindingSource = this.businessBindingSource;
                ((AlrilixTextEdit)edit).MasterDataMember = dataMember;
            }
            else if (edit is AlrilixCheckEdit)
            {
                ((AlrilixCheckEdit)edit).MasterBindingSource = this.businessBindingSource;
                ((AlrilixCheckEdit)edit).MasterDataMember = dataMember;
            }
            else if (edit is IProvidesMasterBinding)
            {
                ((IProvidesMasterBinding)edit).MasterBindingSource = this.businessBindingSource;
                ((IProvidesMasterBinding)edit).MasterDataMember = dataMember;
            }
            // the editors bind to their MasterDataMember at EndInit, as the designer's BeginInit/EndInit pair does
            ((System.ComponentModel.ISupportInitialize)edit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)edit).EndInit();
        }
    }
}
