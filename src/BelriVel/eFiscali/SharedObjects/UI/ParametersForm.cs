/*
 * Provides a bare process form that holds a connection, an info system, process leaf data and a
 * query for a caller to set through its properties. On load it builds an ApplicationConfigurations
 * from the connection and info system current at that moment. Callers must therefore assign both
 * before the form is shown, or the configurations object is built from whatever those fields hold,
 * null included. The public and explicit interface properties for the connection share one field,
 * and the two info system properties share another.
 */
using System;
using System.Windows.Forms;
using BelriVel.Framework;
using BelriVel.Framework.Connections;
using BelriVel.Framework.CommonControls;
using BelriVel.Framework.Menu;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali;
using BelriVel.eFiscali.Configurations;

namespace BelriVel.eFiscali.SharedObjects.UI
{
    public class ParametersForm : Form, IProcessForm, IProvidesInfosystem
    {
        private Connection connection;
        private InfoSystem infoSystem;
        private ProcessLeafData processLeafData;
        private Framework.QueryBuilder.ExecutableQuery query;
        /// <summary>
        /// Stays null until OnLoad runs, so ApplicationConfigurationsInstance returns null before
        /// the form first loads.
        /// </summary>
        private ApplicationConfigurations applicationConfigurations;

        protected ApplicationConfigurations ApplicationConfigurationsInstance
        {
            get { return applicationConfigurations; }
        }

        /// <summary>
        /// Leaves the connection and info system null until a caller sets them through
        /// ConnectionIstance and InfoSystemInstance.
        /// </summary>
        public ParametersForm()
        {
            InitializeComponent();
        }

        public ParametersForm(Connection connection, InfoSystem infoSystem)
        {
            // Both values are stored before InitializeComponent and so are already in place when
            // OnLoad reads them.
            this.ConnectionIstance = connection;
            this.InfoSystemInstance = infoSystem;
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Built after base.OnLoad, so a later change to the connection or info system does not
            // reach this object.
            applicationConfigurations = new ApplicationConfigurations(ConnectionIstance, InfoSystemIstance);
        }

        #region IProcessForm Members

        public Connection ConnectionIstance
        {
            get { return connection; }
            set { connection = value; }
        }

        /// <summary>
        /// Reads and writes the same field as ConnectionIstance, so a value set through either is
        /// seen through both.
        /// </summary>
        Connection IProcessForm.ConnectionInstance
        {
            get { return connection; }
            set { connection = value; }
        }

        public ProcessLeafData ElaborationData
        {
            get { return processLeafData; }
            set { processLeafData = value; }
        }

        [Obsolete("Sostituito da InfoSystemInstance")]
        public InfoSystem InfoSystemIstance
        {
            get { return infoSystem; }
            set { infoSystem = value; }
        }

        public InfoSystem InfoSystemInstance
        {
            // Goes through the obsolete property rather than the field, so both names always
            // return the same info system.
            get { return InfoSystemIstance; }
            set { InfoSystemIstance = value; }
        }

        public Framework.QueryBuilder.ExecutableQuery Query
        {
            get
            {
                return query;
            }
            set
            {
                query = value;
            }
        }

        #endregion

        /// <summary>
        /// Forwards to Form.Show, so the form opens non-modal.
        /// </summary>
        void IProcessForm.Show()
        {
            Show();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Questo metodo richiama il designer, consente la modifica tramite l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParametersForm));
            this.SuspendLayout();
            // 
            // ParametersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ParametersForm";
            this.Text = "ParametersForm";
            this.ResumeLayout(false);

        }
        #endregion

    }
}
