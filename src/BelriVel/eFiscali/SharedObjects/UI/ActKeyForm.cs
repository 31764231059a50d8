/*
 * Edits the activation key. On load it reads the stored key fields through ActKeyBS into the text
 * boxes, and on OK it copies them back and saves them. The connection and info system must be set,
 * by constructor or by properties, before the form loads, because OnLoad and the save both pass
 * them to ActKeyBS. A save that does not return False also updates GlobalParam.Instance.ActKey and
 * writes a GDPR log entry; a False result keeps the dialog open.
 */
namespace BelriVel.eFiscali.SharedObjects.UI
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using BelriVel.Framework.Menu;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.QueryBuilder;
    using BelriVel.Framework.AlrilixSystem;
    using BelriVel.eFiscali.Environment;
    using BelriVel.eFiscali.SharedObjects.BS;
    using BelriVel.Framework.Gdpr.Logging;

	public class ActKeyForm : System.Windows.Forms.Form, IProcessForm, BelriVel.Framework.CommonControls.IProvidesInfosystem
	{
		private System.Windows.Forms.GroupBox grbProduct;
		private System.Windows.Forms.TextBox txtProductCode;
		private System.Windows.Forms.Label lblProductCode;
		private System.Windows.Forms.TextBox txtNetPostation;
		private System.Windows.Forms.Label lblClass;
		private System.Windows.Forms.TextBox txtSerialNum;
		private System.Windows.Forms.Label lblSerialNum;
		private System.Windows.Forms.TextBox txtPort;
		private System.Windows.Forms.Label lblPort;
		private System.Windows.Forms.TextBox txtCompanyName;
		private System.Windows.Forms.Label lblCompanyName;
		private System.Windows.Forms.TextBox txtVATRegNum;
		private System.Windows.Forms.Label lblVATRegNum;
		private System.Windows.Forms.TextBox txtActKey;
		private System.Windows.Forms.Label lblActKey;
		private System.Windows.Forms.Button btOk;
		private System.Windows.Forms.Button btCancel;
		private System.ComponentModel.IContainer components;


		#region private members

		private BelriVel.Framework.Connections.Connection connection;
		private BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem;
		private BelriVel.Framework.QueryBuilder.ExecutableQuery query;
		private BelriVel.Framework.Menu.ProcessLeafData processLeafData; 

		#endregion



		#region public members
		
		/// <summary>
		/// Leaves the connection and info system null, so callers must set ConnectionIstance and
		/// InfoSystemInstance before the form is shown.
		/// </summary>
		public ActKeyForm()
		{
			this.InitializeComponent();
		}



        /// <summary>
        /// Stores the connection and info system through the properties, which write the same
        /// backing fields that OnLoad and the save read.
        /// </summary>
        public ActKeyForm(Connection connection, InfoSystem infoSystem)
        {
            ConnectionIstance = connection;
            InfoSystemInstance = infoSystem;

            this.InitializeComponent();
        }



		#endregion

		#region overrided form methods

		protected
			override
			void OnLoad(System.EventArgs e)
		{
			base.OnLoad (e);
			
			// Caps typed input for each field, for example at most 38 characters for the
			// activation key and 11 for the VAT number.
			txtProductCode.MaxLength = 6;
			txtNetPostation.MaxLength = 2;
			txtPort.MaxLength = 2;
			txtSerialNum.MaxLength = 7;
			txtCompanyName.MaxLength = 40;
			txtVATRegNum.MaxLength = 11;
			txtActKey.MaxLength = 38;

			ActKeyBS.ActKeyInfo ak =
				ActKeyBS.GetActKeyInfo
				(ConnectionIstance, InfoSystemInstance);

			txtProductCode.Text = ak.productCode;
			txtNetPostation.Text = ak.netPostation;
			txtPort.Text = ak.portCode;
			txtSerialNum.Text = ak.serialNumber;
			txtCompanyName.Text = ak.companyName;
			txtVATRegNum.Text = ak.vatRegNumber;
			txtActKey.Text = ak.actKey;
		}

		#endregion

		#region components methods


		/// <summary>
		/// The save result picks the outcome. False warns and leaves the dialog open for
		/// correction; Restart warns that a restart is needed and closes; True or any other value
		/// closes silently. Any exception from the save is shown as an error and the dialog stays
		/// open.
		/// </summary>
		private void btOk_Click(object sender, System.EventArgs e)
		{
			try
			{
				switch(SaveActKey())
				{
					case ActKeyBS.SaveActKeyReturn.False:
						MessageView.Show
							(MessageView.Level.Warning,
							"Chiave attivazione non valida");
						break;
					case ActKeyBS.SaveActKeyReturn.Restart:
						MessageView.Show
							(MessageView.Level.Warning,
							"Per rendere effettive le impostazioni della " +
							"chiave di attivazione è necessario uscire e " +
							"rientrare in e/fiscali.");
						Close();
						break;
					case ActKeyBS.SaveActKeyReturn.True:
					default:
						Close();
						break;
				}
			}
			catch(Exception exc)
			{
				MessageView.Show(MessageView.Level.Error, exc.Message);
			}
		}


        private ActKeyBS.SaveActKeyReturn SaveActKey()
        {
            ActKeyBS.SaveActKeyReturn ret = ActKeyBS.SaveActKeyReturn.False;

            // All seven fields are assigned before ak is used, as a struct local requires, and the
            // values are taken exactly as typed.
            ActKeyBS.ActKeyInfo ak;
            ak.productCode = txtProductCode.Text;
            ak.netPostation = txtNetPostation.Text;
            ak.portCode = txtPort.Text;
            ak.serialNumber = txtSerialNum.Text;
            ak.companyName = txtCompanyName.Text;
            ak.vatRegNumber = txtVATRegNum.Text;
            ak.actKey = txtActKey.Text;

            ret = ActKeyBS.SaveActKey(ConnectionIstance, InfoSystemInstance, ak);

            // Restart counts as success here too: the completed key from
            // ActKeyBS.GetComplitedActKey replaces the global one and the GDPR log is written.
            // False changes nothing else.
            if (ret != ActKeyBS.SaveActKeyReturn.False)
            {
                GlobalParam.Instance.ActKey = ActKeyBS.GetComplitedActKey(ak);

                // Write GDPR Log
                WriteGdprLog();
            }

            return ret;
        }

        /// <summary>
        /// Writes a GDPR log entry for the inserted or changed activation key.
        /// </summary>
        private void WriteGdprLog()
        {
            // Reads the application code, identifier and user name from the same InfoSystem whose
            // company name is logged below, since infoSystem is the backing field of
            // InfoSystemInstance.
            GdprLogger _gdprLog = new GdprLogger(ConnectionIstance,
                InfoSystemInstance.ApplicationCode, InfoSystemInstance.SolraDexID,
                InfoSystemInstance.UserName);

            _gdprLog.WriteInsertedOrChangedActivationKey(infoSystem.CompanyName);
        }


		private void btCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		#endregion

		#region properties

		#region form process

		/// <summary>
		/// Shares the connection field with the explicit IProcessForm.ConnectionInstance, so
		/// setting either one changes what OnLoad and the save use.
		/// </summary>
		public BelriVel.Framework.Connections.Connection ConnectionIstance
		{
			get{return connection;}
			set{connection = value;}
		}
        #region IProcessForm Members

        Connection IProcessForm.ConnectionInstance
        {
            get { return connection; }
            set { connection = value; }
        }

        #endregion

		public BelriVel.Framework.Menu.ProcessLeafData ElaborationData
		{
			get{return processLeafData;}
			set{processLeafData = value;}
		}

		[ Obsolete("Sostituito da InfoSystemInstance") ]
		public BelriVel.Framework.AlrilixSystem.InfoSystem InfoSystemIstance
		{
			get{return infoSystem;}
			set{infoSystem = value;}
		}
		/// <summary>
		/// Goes through the obsolete InfoSystemIstance property, so both names read and write the
		/// single infoSystem field.
		/// </summary>
		public BelriVel.Framework.AlrilixSystem.InfoSystem InfoSystemInstance
		{
			get{return InfoSystemIstance;}
			set{InfoSystemIstance = value;}
		}
		
		public BelriVel.Framework.QueryBuilder.ExecutableQuery Query
		{
			get{return query;}
			set{query = value;}
		}


		#endregion

		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActKeyForm));
			this.grbProduct = new System.Windows.Forms.GroupBox();
			this.txtSerialNum = new System.Windows.Forms.TextBox();
			this.lblSerialNum = new System.Windows.Forms.Label();
			this.txtPort = new System.Windows.Forms.TextBox();
			this.lblPort = new System.Windows.Forms.Label();
			this.txtNetPostation = new System.Windows.Forms.TextBox();
			this.lblClass = new System.Windows.Forms.Label();
			this.txtProductCode = new System.Windows.Forms.TextBox();
			this.lblProductCode = new System.Windows.Forms.Label();
			this.txtCompanyName = new System.Windows.Forms.TextBox();
			this.lblCompanyName = new System.Windows.Forms.Label();
			this.txtVATRegNum = new System.Windows.Forms.TextBox();
			this.lblVATRegNum = new System.Windows.Forms.Label();
			this.txtActKey = new System.Windows.Forms.TextBox();
			this.lblActKey = new System.Windows.Forms.Label();
			this.btOk = new System.Windows.Forms.Button();
			this.btCancel = new System.Windows.Forms.Button();
			this.grbProduct.SuspendLayout();
			this.SuspendLayout();
			// 
			// grbProduct
			// 
			this.grbProduct.Controls.Add(this.txtSerialNum);
			this.grbProduct.Controls.Add(this.lblSerialNum);
			this.grbProduct.Controls.Add(this.txtPort);
			this.grbProduct.Controls.Add(this.lblPort);
			this.grbProduct.Controls.Add(this.txtNetPostation);
			this.grbProduct.Controls.Add(this.lblClass);
			this.grbProduct.Controls.Add(this.txtProductCode);
			this.grbProduct.Controls.Add(this.lblProductCode);
			this.grbProduct.Location = new System.Drawing.Point(5, 6);
			this.grbProduct.Name = "grbProduct";
			this.grbProduct.Size = new System.Drawing.Size(502, 56);
			this.grbProduct.TabIndex = 0;
			this.grbProduct.TabStop = false;
			this.grbProduct.Text = "Matricola prodotto";
			// 
			// txtSerialNum
			// 
			this.txtSerialNum.Location = new System.Drawing.Point(402, 24);
			this.txtSerialNum.Name = "txtSerialNum";
			this.txtSerialNum.Size = new System.Drawing.Size(92, 20);
			this.txtSerialNum.TabIndex = 7;
			// 
			// lblSerialNum
			// 
			this.lblSerialNum.AutoSize = true;
			this.lblSerialNum.Location = new System.Drawing.Point(346, 26);
			this.lblSerialNum.Name = "lblSerialNum";
			this.lblSerialNum.Size = new System.Drawing.Size(50, 13);
			this.lblSerialNum.TabIndex = 6;
			this.lblSerialNum.Text = "Matricola";
			// 
			// txtPort
			// 
			this.txtPort.Location = new System.Drawing.Point(304, 24);
			this.txtPort.Name = "txtPort";
			this.txtPort.Size = new System.Drawing.Size(32, 20);
			this.txtPort.TabIndex = 5;
			// 
			// lblPort
			// 
			this.lblPort.AutoSize = true;
			this.lblPort.Location = new System.Drawing.Point(272, 26);
			this.lblPort.Name = "lblPort";
			this.lblPort.Size = new System.Drawing.Size(26, 13);
			this.lblPort.TabIndex = 4;
			this.lblPort.Text = "Port";
			// 
			// txtNetPostation
			// 
			this.txtNetPostation.Location = new System.Drawing.Point(232, 24);
			this.txtNetPostation.Name = "txtNetPostation";
			this.txtNetPostation.Size = new System.Drawing.Size(32, 20);
			this.txtNetPostation.TabIndex = 3;
			// 
			// lblClass
			// 
			this.lblClass.AutoSize = true;
			this.lblClass.Location = new System.Drawing.Point(188, 26);
			this.lblClass.Name = "lblClass";
			this.lblClass.Size = new System.Drawing.Size(38, 13);
			this.lblClass.TabIndex = 2;
			this.lblClass.Text = "Classe";
			// 
			// txtProductCode
			// 
			this.txtProductCode.Location = new System.Drawing.Point(105, 24);
			this.txtProductCode.Name = "txtProductCode";
			this.txtProductCode.Size = new System.Drawing.Size(77, 20);
			this.txtProductCode.TabIndex = 1;
			// 
			// lblProductCode
			// 
			this.lblProductCode.AutoSize = true;
			this.lblProductCode.Location = new System.Drawing.Point(17, 26);
			this.lblProductCode.Name = "lblProductCode";
			this.lblProductCode.Size = new System.Drawing.Size(82, 13);
			this.lblProductCode.TabIndex = 0;
			this.lblProductCode.Text = "Codice prodotto";
			// 
			// txtCompanyName
			// 
			this.txtCompanyName.Location = new System.Drawing.Point(110, 77);
			this.txtCompanyName.Name = "txtCompanyName";
			this.txtCompanyName.Size = new System.Drawing.Size(231, 20);
			this.txtCompanyName.TabIndex = 3;
			// 
			// lblCompanyName
			// 
			this.lblCompanyName.AutoSize = true;
			this.lblCompanyName.Location = new System.Drawing.Point(21, 80);
			this.lblCompanyName.Name = "lblCompanyName";
			this.lblCompanyName.Size = new System.Drawing.Size(83, 13);
			this.lblCompanyName.TabIndex = 2;
			this.lblCompanyName.Text = "Ragione sociale";
			// 
			// txtVATRegNum
			// 
			this.txtVATRegNum.Location = new System.Drawing.Point(110, 103);
			this.txtVATRegNum.Name = "txtVATRegNum";
			this.txtVATRegNum.Size = new System.Drawing.Size(77, 20);
			this.txtVATRegNum.TabIndex = 5;
			// 
			// lblVATRegNum
			// 
			this.lblVATRegNum.AutoSize = true;
			this.lblVATRegNum.Location = new System.Drawing.Point(21, 106);
			this.lblVATRegNum.Name = "lblVATRegNum";
			this.lblVATRegNum.Size = new System.Drawing.Size(57, 13);
			this.lblVATRegNum.TabIndex = 4;
			this.lblVATRegNum.Text = "Partita IVA";
			// 
			// txtActKey
			// 
			this.txtActKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtActKey.Location = new System.Drawing.Point(110, 150);
			this.txtActKey.Name = "txtActKey";
			this.txtActKey.Size = new System.Drawing.Size(389, 23);
			this.txtActKey.TabIndex = 7;
			// 
			// lblActKey
			// 
			this.lblActKey.AutoSize = true;
			this.lblActKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblActKey.Location = new System.Drawing.Point(220, 134);
			this.lblActKey.Name = "lblActKey";
			this.lblActKey.Size = new System.Drawing.Size(138, 13);
			this.lblActKey.TabIndex = 6;
			this.lblActKey.Text = "CHIAVE ATTIVAZIONE";
			// 
			// btOk
			// 
			this.btOk.Location = new System.Drawing.Point(351, 179);
			this.btOk.Name = "btOk";
			this.btOk.Size = new System.Drawing.Size(75, 23);
			this.btOk.TabIndex = 8;
			this.btOk.Text = "OK";
			this.btOk.UseVisualStyleBackColor = true;
			this.btOk.Click += new System.EventHandler(this.btOk_Click);
			// 
			// btCancel
			// 
			this.btCancel.Location = new System.Drawing.Point(432, 179);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(75, 23);
			this.btCancel.TabIndex = 9;
			this.btCancel.Text = "Annulla";
			this.btCancel.UseVisualStyleBackColor = true;
			this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
			// 
			// ActKeyForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(511, 208);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.btOk);
			this.Controls.Add(this.txtActKey);
			this.Controls.Add(this.lblActKey);
			this.Controls.Add(this.txtVATRegNum);
			this.Controls.Add(this.lblVATRegNum);
			this.Controls.Add(this.txtCompanyName);
			this.Controls.Add(this.lblCompanyName);
			this.Controls.Add(this.grbProduct);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ActKeyForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Gestione chiave attivazione";
			this.grbProduct.ResumeLayout(false);
			this.grbProduct.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

        #region IProcessForm Members


        /// <summary>
        /// Shows the form modeless through the base Form.Show when it is opened as an IProcessForm.
        /// </summary>
        void IProcessForm.Show()
        {
            base.Show();
        }
		#endregion


	}
}
