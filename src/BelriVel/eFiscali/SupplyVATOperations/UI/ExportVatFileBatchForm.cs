#region Using directives
// DotNet directives
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

// Alrilix directives
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.PKC;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.Messages;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Enums;
using FwkListControl = BelriVel.Framework.ListControls;
using Infragistics.Win.UltraWinEditors;
#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	/// <summary>
	/// Summary description for ExportVatFileBatchForm.
	/// </summary>
	public class ExportVatFileBatchForm : ExportVatFileBatchBaseForm
	{
        /// <summary>
        /// Row limits used for SevenDaysCommunication, per sending channel.
        /// </summary>
        private const int EntratelMaxRowsFile = 12000;
        private const int FisconlineMaxRowsFile = 1000;
		
        /// <summary>
        /// Row limits for BlackList when the period is not a multi-communication one; both channels
        /// share 1600.
        /// </summary>
        private const int BLEntratelMaxRowsFile = 1600;
        private const int BLFisconlineMaxRowsFile = 1600;

        /// <summary>
        /// Row limits for BlackList when IsMultiCommunication reports true for the chosen period.
        /// </summary>
        private const int BLPolEntratelMaxRowsFile = 40000;
        private const int BLPolFisconlineMaxRowsFile = 1500;

		/// <summary>
		/// Backing field for ElectronicSupplyType. Set it through the property so the period combos
		/// follow.
		/// </summary>
		private ElectronicSupplyType electronicSupplyType;
		
		///<summary>
		///Utilizzato x verifica se un anno è di più comunicazioni
		///</summary>
        private BLCountryCommunicationBS blCountryCommunicationBS = null;
        /// <summary>
        /// Created in OnLoad only to read the folder for black-list telematic files.
        /// </summary>
        private ApplicationConfigurations applicationConfigurations = null;

        private System.Windows.Forms.Label alrilixLabelQuarter;
        private System.Windows.Forms.Label alrilixLabelMonth;
        /// <summary>
        /// Built in AddCustomParameters rather than by a designer, and null until that runs.
        /// </summary>
        protected FwkListControl.AlrilixComboBox alrilixComboBoxQuarter;
        protected FwkListControl.AlrilixComboBox alrilixComboBoxMonth;
        

		#region Protected properties
		/// <summary>
		/// Setting SevenDaysCommunication locks both period combos and resets them to Zero. Setting
		/// BlackList unlocks them but keeps their values. Any other type is only stored. The setter
		/// uses the combos, so they must exist already, or it throws NullReferenceException.
		/// </summary>
		protected ElectronicSupplyType ElectronicSupplyType
		{
			get { return electronicSupplyType; }
            set
            {
                electronicSupplyType = value;
                switch (value)
                {
                    case ElectronicSupplyType.SevenDaysCommunication:

                        alrilixComboBoxMonth.ReadOnly = true;
                        alrilixComboBoxQuarter.ReadOnly = true;

                        alrilixComboBoxMonth.Value = GenericMonth.Zero;
                        alrilixComboBoxQuarter.Value = GenericQuarter.Zero;

                        break;

                    case ElectronicSupplyType.BlackList:

                        alrilixComboBoxMonth.ReadOnly = false;
                        alrilixComboBoxQuarter.ReadOnly = false;

                        break;

                    default:
                        break;
                }
            }        
        }
		#endregion

		#region Constructors
		public ExportVatFileBatchForm()
		{
			this.Text = this.Text + " (Black list)";
			// Starts every instance as a black-list export. This can change the combo read-only
			// state that OnLoad later overrides by year.
			this.ElectronicSupplyType = ElectronicSupplyType.BlackList;
		}

		public ExportVatFileBatchForm(Connection connection, InfoSystem infoSystem)
			: base(connection, infoSystem)
		{
            this.Text = this.Text + " (Black list)";
            this.ElectronicSupplyType = ElectronicSupplyType.BlackList;
		}
		#endregion

		#region Protected methods

		protected override TelematicSupplyManager CreateTelematicSupplyManager(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem)
		{
			// Passes the current supply type, whereas the VAT-code link step below is always set
			// to BlackList.
			return new TelematicSupplyManager(connection, infoSystem, ElectronicSupplyType);
		}

		/// <summary>
		/// Copies the chosen month and quarter into the parameters of each checked step only;
		/// unchecked steps keep their base values. The direct casts expect both combos to hold a
		/// value, unlike GetDefaultMaxRecordsNumber, which maps null to Zero.
		/// </summary>
		protected override void InternalSetDoWorkArgument(CreateTelematicFileBatchParams createTelematicFileBatchParams)
		{
			if (this.checkCreateVatCodesLinks.Checked)
			{
				// Set to BlackList regardless of the ElectronicSupplyType property.
				createTelematicFileBatchParams.CreateLinkVatCodesParams.ElectronicSupplyType
                    = ElectronicSupplyType.BlackList;
            }

			if (this.checkCreateBalances.Checked)
			{
                createTelematicFileBatchParams.CreateCustSupplBalancesParameters.Month =
                    (GenericMonth)alrilixComboBoxMonth.Value;

                createTelematicFileBatchParams.CreateCustSupplBalancesParameters.Quarter =
                   (GenericQuarter)alrilixComboBoxQuarter.Value;
			}

            if (this.checkCreateTelematicSupplies.Checked)
			{
                createTelematicFileBatchParams.CreateTelematicFileParams.Month =
                    (GenericMonth)alrilixComboBoxMonth.Value;

                createTelematicFileBatchParams.CreateTelematicFileParams.Quarter =
                   (GenericQuarter)alrilixComboBoxQuarter.Value;
			}

            if (this.checkCreateTelematicFile.Checked)
            {
                createTelematicFileBatchParams.ExportTelematicFileParams.Month =
                    (GenericMonth)alrilixComboBoxMonth.Value;

                createTelematicFileBatchParams.ExportTelematicFileParams.Quarter =
                   (GenericQuarter)alrilixComboBoxQuarter.Value;
            }
		}

        protected override void alrilixIntEditMaxRecordsNumber_Validating(object sender, CancelEventArgs e)
        {
            // Stays false when the business object is still null, for example before OnLoad has
            // created it, so the lower minimum applies.
            bool multiCommunication = false;

            if (blCountryCommunicationBS != null)
            {
                // Asks, for the selected month, quarter and year, whether the period counts as a
                // multi-communication one. The result is cast straight to bool.
                multiCommunication = (bool)blCountryCommunicationBS.IsMultiCommunication(
                    (GenericMonth)alrilixComboBoxMonth.Value,
                    (GenericQuarter)alrilixComboBoxQuarter.Value,
                    (AlrilixInt)this.alrilixIntEditYear.Value);
            }

            if (multiCommunication)
            {               
                // The minimum is 5 rows for a multi-communication period and 4 otherwise. For
                // example, typing 3 in a non-multi year becomes "4". The event is never cancelled.
                if ((AlrilixInt)alrilixIntEditMaxRecordsNumber.Value < 5)
                {
                    this.alrilixIntEditMaxRecordsNumber.Text = "5";
                }
            }
            else
            {
                if ((AlrilixInt)alrilixIntEditMaxRecordsNumber.Value < 4)
                {
                    this.alrilixIntEditMaxRecordsNumber.Text = "4";
                }
            }
        }

		protected override int GetDefaultMaxRecordsNumber(SendingServiceType sendingServiceType)
		{
            bool multiCommunication = false;

            if (blCountryCommunicationBS != null)
            {
                // Null combo values, such as before a data source is bound, are sent as Zero so
                // the query still gets a period.
                multiCommunication = (bool)blCountryCommunicationBS.IsMultiCommunication(
                    alrilixComboBoxMonth.Value == null ? GenericMonth.Zero : (GenericMonth)alrilixComboBoxMonth.Value,
                    alrilixComboBoxQuarter.Value == null ? GenericQuarter.Zero : (GenericQuarter)alrilixComboBoxQuarter.Value,
                    (AlrilixInt)alrilixIntEditYear.Value);
            }

			// Choice by channel, supply type and multi-communication. For example, Entratel with
			// BlackList and multi gives 40000, Fisconline with BlackList and not multi gives 1600,
			// and Entratel with SevenDaysCommunication gives 12000. Other supply types or channels
			// reach the base default.
			switch (sendingServiceType)
			{
				case SendingServiceType.Entratel:
                    if (ElectronicSupplyType == ElectronicSupplyType.SevenDaysCommunication)
                    {
                        return ExportVatFileBatchForm.EntratelMaxRowsFile;
                    }

                    if (ElectronicSupplyType == ElectronicSupplyType.BlackList)
                    {
                        if (multiCommunication)
                        {
                            return BLPolEntratelMaxRowsFile;
                        }
                        else
                        {
                            return BLEntratelMaxRowsFile;
                        }
                    }

                    break;

				case SendingServiceType.Fisconline:
                    if (ElectronicSupplyType == ElectronicSupplyType.SevenDaysCommunication)
                    {
                        return ExportVatFileBatchForm.FisconlineMaxRowsFile;
                    }
                    
                    if (ElectronicSupplyType == ElectronicSupplyType.BlackList)
                    {
                        if (multiCommunication)
                        {
                            return BLPolFisconlineMaxRowsFile;                          
                        }
                        else
                        {
                            return BLFisconlineMaxRowsFile;
                        }
                    }

                    break;
			}
			return base.GetDefaultMaxRecordsNumber (sendingServiceType);
		}
		#endregion

        #region Custom Parameters

        /// <summary>
        /// Fills the base group box with a "Periodo" section: month on the row at y=19 and quarter
        /// at y=46, with a height of 74 to fit both. Data sources are bound later in OnLoad. Until
        /// this runs, the combo fields are null.
        /// </summary>
        protected override void AddCustomParameters()
        {
            gbCustomParameters.Visible = true;
            gbCustomParameters.Height = 74;
            gbCustomParameters.Text = "Periodo";

            this.alrilixComboBoxQuarter = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixComboBoxMonth = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelQuarter = new System.Windows.Forms.Label();
            this.alrilixLabelMonth = new System.Windows.Forms.Label();
            this.gbCustomParameters.Controls.Add(this.alrilixComboBoxQuarter);
            this.gbCustomParameters.Controls.Add(this.alrilixComboBoxMonth);
            this.gbCustomParameters.Controls.Add(this.alrilixLabelQuarter);
            this.gbCustomParameters.Controls.Add(this.alrilixLabelMonth);

            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();

            // 
            // alrilixComboBoxQuarter
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxQuarter.Appearance = appearance1;
            this.alrilixComboBoxQuarter.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxQuarter.DisplayMember = "Description";
            this.alrilixComboBoxQuarter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxQuarter.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxQuarter.Location = new System.Drawing.Point(88, 46);
            this.alrilixComboBoxQuarter.MasterBindingSource = null;
            this.alrilixComboBoxQuarter.MasterDataMember = null;
            this.alrilixComboBoxQuarter.Name = "alrilixComboBoxQuarter";
            this.alrilixComboBoxQuarter.Size = new System.Drawing.Size(144, 21);
            this.alrilixComboBoxQuarter.SyncWithCurrencyManager = false;
            this.alrilixComboBoxQuarter.TabIndex = 33;
            this.alrilixComboBoxQuarter.ValueMember = "Value";
            // Each period change recomputes the default row limit, see the handlers below.
            this.alrilixComboBoxQuarter.ValueChanged += new System.EventHandler(this.alrilixComboBoxQuarter_ValueChanged);
            // 
            // alrilixComboBoxMonth
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxMonth.Appearance = appearance2;
            this.alrilixComboBoxMonth.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxMonth.DisplayMember = "Description";
            this.alrilixComboBoxMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxMonth.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxMonth.Location = new System.Drawing.Point(88, 19);
            this.alrilixComboBoxMonth.MasterBindingSource = null;
            this.alrilixComboBoxMonth.MasterDataMember = null;
            this.alrilixComboBoxMonth.Name = "alrilixComboBoxMonth";
            this.alrilixComboBoxMonth.Size = new System.Drawing.Size(144, 21);
            this.alrilixComboBoxMonth.SyncWithCurrencyManager = false;
            this.alrilixComboBoxMonth.TabIndex = 32;
            this.alrilixComboBoxMonth.ValueMember = "Value";
            this.alrilixComboBoxMonth.ValueChanged += new System.EventHandler(this.alrilixComboBoxMonth_ValueChanged);
            // 
            // alrilixLabelQuarter
            // 
            this.alrilixLabelQuarter.AutoSize = true;
            this.alrilixLabelQuarter.Location = new System.Drawing.Point(9, 46);
            this.alrilixLabelQuarter.Name = "alrilixLabelQuarter";
            this.alrilixLabelQuarter.Size = new System.Drawing.Size(50, 13);
            this.alrilixLabelQuarter.TabIndex = 31;
            this.alrilixLabelQuarter.Text = "Trimestre";
            // 
            // alrilixLabelMonth
            // 
            this.alrilixLabelMonth.AutoSize = true;
            this.alrilixLabelMonth.Location = new System.Drawing.Point(9, 21);
            this.alrilixLabelMonth.Name = "alrilixLabelMonth";
            this.alrilixLabelMonth.Size = new System.Drawing.Size(33, 13);
            this.alrilixLabelMonth.TabIndex = 30;
            this.alrilixLabelMonth.Text = "Mese";                
        }

        private void alrilixComboBoxMonth_ValueChanged(object sender, EventArgs e)
        {
            // Overwrites any row limit the user typed with the default for the new period. The
            // selected index is cast straight to SendingServiceType, so the combo's order must
            // match the enum values.
            base.alrilixIntEditMaxRecordsNumber.Value =
           this.GetDefaultMaxRecordsNumber((SendingServiceType)base.alrilixComboSendingServiceType.SelectedIndex);
        }

        private void alrilixComboBoxQuarter_ValueChanged(object sender, EventArgs e)
        {
            base.alrilixIntEditMaxRecordsNumber.Value =
                this.GetDefaultMaxRecordsNumber((SendingServiceType)base.alrilixComboSendingServiceType.SelectedIndex);
        }
        
        protected override bool ValidateCustomParameters()
        {
            // Rejects a run with both month and quarter at Zero only for years before 2015. For
            // example, 2014 with Zero/Zero shows the BlackListMonthQuarterZero message and returns
            // false, while 2015 with Zero/Zero passes.
            if ((GenericMonth)alrilixComboBoxMonth.Value == GenericMonth.Zero
                && (GenericQuarter)alrilixComboBoxQuarter.Value == GenericQuarter.Zero
                && (AlrilixInt)alrilixIntEditYear.Value < 2015)
            {
                ApplicationMessaging applicationMessaging = 
                    new ApplicationMessaging(ApplicationMessages.BlackListMonthQuarterZero);

                MessageView.Show(MessageView.Level.Information, applicationMessaging.Message);

                return false;
            }

            return true;
        }
        #endregion

        #region protected events

        protected override void checkCreateTelematicSupplies_CheckedChanged(object sender, EventArgs e)
        {
            base.checkCreateTelematicSupplies_CheckedChanged(sender, e);
            // Unchecking supplies also clears the file option, and its enabled state follows the
            // supplies checkbox either way.
            if (!checkCreateTelematicSupplies.Checked)
            {
                this.CheckCreateTelematicFile(false);
            }

            this.EnableCreateTelematicFile(this.checkCreateTelematicSupplies.Checked);
        }

        #endregion

        #region Protected Override methods
        protected override void OnLoad(EventArgs e)
		{
            //Per verificare quando ci sono più comunicazioni in un anno
            blCountryCommunicationBS = (BLCountryCommunicationBS)BusinessObjectFactory.CreateInstance(typeof(BLCountryCommunicationBS).FullName, base.ConnectionIstance, base.InfoSystemInstance, null);

            base.OnLoad(e);

            // Binding and folder set-up are skipped in the designer, where no connection data is
            // available.
            if (!DesignMode)
            {
                EnumManager enumManager = null;

                // The combos list GenericMonth and GenericQuarter values with culture-specific
                // descriptions; index 0 is the first entry of each list.
                enumManager = new EnumManager(typeof(GenericMonth), this.InfoSystemIstance.WorkingCulture);
                alrilixComboBoxMonth.DataSource = enumManager;	
				alrilixComboBoxMonth.DisplayMember = "Description";
				alrilixComboBoxMonth.ValueMember = "Value";
                alrilixComboBoxMonth.SelectedIndex = 0;

                enumManager = new EnumManager(typeof(GenericQuarter), this.InfoSystemIstance.WorkingCulture);
                alrilixComboBoxQuarter.DataSource = enumManager;
                alrilixComboBoxQuarter.DisplayMember = "Description";
                alrilixComboBoxQuarter.ValueMember = "Value";
				alrilixComboBoxQuarter.SelectedIndex = 0; 

                // From 2015 on, the period cannot be chosen, which matches
                // ValidateCustomParameters accepting Zero/Zero from that year. This is checked
                // once at load; changing the year afterwards does not re-run it.
                if ((AlrilixInt)this.alrilixIntEditYear.Value >= 2015)
                {
                    alrilixComboBoxMonth.ReadOnly = true;
                    alrilixComboBoxQuarter.ReadOnly = true;
                }

                applicationConfigurations = new ApplicationConfigurations(this.ConnectionIstance, this.InfoSystemInstance);

                this.txtDestinationPath.Text = applicationConfigurations.GetPathBLTelematicFile();

                // Creates the black-list destination folder, including missing parents, if it does
                // not exist yet.
                if (!Directory.Exists(this.txtDestinationPath.Text))
                {
                    Directory.CreateDirectory(this.txtDestinationPath.Text);
                }
            }

		}
        protected override void VerifyModule()
        {
            // The module check runs against the black-list module through ProtectKey.
            ProtectKey protectKey = new ProtectKey();
            protectKey.VerifyBlacklistModule();
        }
		#endregion
	}
}
