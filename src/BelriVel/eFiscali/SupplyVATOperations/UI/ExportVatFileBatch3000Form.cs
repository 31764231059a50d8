/*
 * Runs the batch VAT export with the Spesometro supply type, on top of ExportVatFileBatchBaseForm,
 * which calls the overrides here. On load it may show the tCDataMode tabs and set a row limit,
 * then reads the destination folder from ApplicationConfigurations and creates it if it is
 * missing. The option to create the telematic file is tied to the supplies checkbox. The row limit
 * has a default per sending channel and a minimum set by GlobalParam.Spesometro. The log name is
 * built from the user name when the form is constructed.
 */
using System;

using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;
using BelriVel.eFiscali.PKC;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using EnvironmentManager = BelriVel.eFiscali.Environment;
using IO = System.IO;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	/// <summary>
	/// Summary description for ExportVatFileBatch3000Form.
	/// </summary>
	public class ExportVatFileBatch3000Form : ExportVatFileBatchBaseForm
	{
		/// <summary>
		/// Created in OnLoad and used only to read the folder for Spesometro telematic files.
		/// </summary>
		private ApplicationConfigurations applicationConfigurations = null;
		private string logFileName = string.Empty;

		#region Constructors

		public ExportVatFileBatch3000Form() 
		{
			this.Text = this.Text + " (3000 euro)";			
			// Gives one log name per user, for example a user "mrossi" gets "mrossi_Spesometro".
			this.logFileName = this.InfoSystemInstance.UserName + "_" + "Spesometro" ;
		}

        public ExportVatFileBatch3000Form(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
		{
            this.Text = this.Text + " (3000 euro)";
            this.logFileName = this.InfoSystemInstance.UserName + "_" + "Spesometro";
		}
		#endregion

		#region Protected methods		

		protected override string GetLogFileName()
		{
			// Returns the bare name, not the resolved path, and only when the log writer's file
			// for it already exists; otherwise it returns null.
			string fileName = LogWriter.Instance.GetFileName(logFileName);
			if (IO.File.Exists(fileName))
			{
				return logFileName;
			}
			return null;
		}

		protected override void CheckCreateTelematicFile(bool value)
		{
			this.checkCreateTelematicFile.Checked = value;
		}

		protected override void EnableCreateTelematicFile(bool value)
		{
			this.checkCreateTelematicFile.Enabled = value; 
		}

        /// <summary>
        /// Unchecking supplies clears and locks the file option. Checking them only re-enables it
        /// and keeps its previous checked state.
        /// </summary>
        protected override void checkCreateTelematicSupplies_CheckedChanged(object sender, EventArgs e)
        {
            base.checkCreateTelematicSupplies_CheckedChanged(sender, e);

            if (!checkCreateTelematicSupplies.Checked)
            {
                this.CheckCreateTelematicFile(false);
                this.EnableCreateTelematicFile(false);
            }
            else
            {
                if (EnvironmentManager.GlobalParam.Instance.Spesometro)
                {
                    this.EnableCreateTelematicFile(true);
                }
                else
                {
                    this.EnableCreateTelematicFile(true);
                }
            }
        }

        protected override void OnLoad(EventArgs e)
		{
            try
            {
                base.OnLoad(e);
				// Skips the rest if base.OnLoad has already disposed the form.
				if (!this.IsDisposed)
				{
                    if (EnvironmentManager.GlobalParam.Instance.Spesometro)
                    {
                        int sendindIndex = alrilixComboSendingServiceType.SelectedIndex;

                        if (sendindIndex == 0)//ENTRATEL
                        {
                            // With the Spesometro parameter set and the first sending service
                            // selected, 40000 replaces the default row limit.
                            alrilixIntEditMaxRecordsNumber.Value = 40000;
                        }

                        this.tCDataMode.Visible = true;

                            if (EnvironmentManager.GlobalParam.Instance.Spesometro)
                            {
                                this.tCDataMode.SelectedTab = this.tCDataMode.Tabs["tPSpesometro"];
                                this.tCDataMode.ActiveTab = this.tCDataMode.Tabs["tPSpesometro"];
                            }
                            else
                            {
                                this.tCDataMode.SelectedTab = this.tCDataMode.Tabs["tPCom3000"];
                                this.tCDataMode.ActiveTab = this.tCDataMode.Tabs["tPCom3000"];
                            }
                    }
                    this.applicationConfigurations = new ApplicationConfigurations(base.ConnectionIstance, base.InfoSystemInstance);
                    this.txtDestinationPath.Text = this.applicationConfigurations.GetPathSPTelematicFile();
                    // CreateDirectory also creates any missing parent folders, so a nested path
                    // works on first use.
                    if (!IO.Directory.Exists(this.txtDestinationPath.Text))
                    {
                        IO.Directory.CreateDirectory(this.txtDestinationPath.Text);
                    }
                    // Takes back the space of the custom-parameters group box. For example, a
                    // 700-pixel form with a 74-pixel box ends up 626 pixels high.
                    if (this.Height >= 670)
                    {
                        this.Height -= this.gbCustomParameters.Height;
                    }
				}
            }
            catch (Exception ex)
            {
                // Any failure while loading, such as an unreachable destination path, shows the
                // message and closes the form.
                MessageView.Show(MessageView.Level.Error, ex.Message);
                this.Close();
            }
        }      

		protected override TelematicSupplyManager CreateTelematicSupplyManager(Connection connection, InfoSystem infoSystem)
		{
			return new TelematicSupplyManager(connection, infoSystem, ElectronicSupplyType.Spesometro);
		}

		protected override void InternalSetDoWorkArgument(CreateTelematicFileBatchParams createTelematicFileBatchParams)
		{
			// Changes the link parameters only when that step is checked; otherwise they are left
			// as the base set them.
			if (this.checkCreateVatCodesLinks.Checked)
			{
                createTelematicFileBatchParams.CreateLinkVatCodesParams.ElectronicSupplyType = ElectronicSupplyType.Spesometro;
            }
		}

        protected override void alrilixIntEditMaxRecordsNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Raises a too-small value to the minimum, 5 with the Spesometro parameter and 3
            // without, by rewriting Text. For example, 2 becomes "5". The event is never
            // cancelled, so focus can always move on.
            if (EnvironmentManager.GlobalParam.Instance.Spesometro)
            {
                if ((AlrilixInt)this.alrilixIntEditMaxRecordsNumber.Value < 5)
                {
                    this.alrilixIntEditMaxRecordsNumber.Text = "5";
                }
            }
            else
            {
                if ((AlrilixInt)this.alrilixIntEditMaxRecordsNumber.Value < 3)
                {
                    this.alrilixIntEditMaxRecordsNumber.Text = "3";
                }
            }
        }

		protected override int GetDefaultMaxRecordsNumber(SendingServiceType sendingServiceType)
		{
			// Entratel defaults to 15000 rows and Fisconline to 1500; any other service falls back
			// to the base default.
			switch (sendingServiceType)
			{
				case SendingServiceType.Entratel:
					return 15000;
				case SendingServiceType.Fisconline:
					return 1500;
			}
			return base.GetDefaultMaxRecordsNumber(sendingServiceType);
		}
		#endregion

        #region Protected methods
        protected override void VerifyModule()
        {
            // The module check runs against the C3 module through ProtectKey.
            ProtectKey protectKey = new ProtectKey();
            protectKey.VerifyC3Module();
        }
		#endregion
	}
}
