/*
 * Shows which modules the current activation key offers and saves the modules the user ticks.
 * Construction loads the user's companies and picks application or company mode. InitForm then
 * asks ActivationKeyManager for the key matching that mode and internal code, and rebuilds the
 * module tree and level list from it. Ticking the checkbox, changing company, or confirming the
 * activation key dialog reruns InitForm. Save sends the ids of checked module nodes back to the
 * same manager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Menu;
using Infragistics.Win.UltraWinTree;

namespace BelriVel.Framework.ActKey
{
    public partial class ModulesForm : Form, IUserInterfaceForDaemon
    {
        readonly Connection connection;
        readonly InfoSystem infoSystem;

        private readonly ActivationKeyManager manager;
        private BaseActivationKey key;

        /// <summary>
        /// Builds the designer controls and copies the title label into the caption; the public
        /// constructor chains here so the controls exist before Initialize reads them.
        /// </summary>
        protected ModulesForm()
        {
            InitializeComponent();

            SetTitle();
        }

        public ModulesForm(Connection connection, InfoSystem infoSystem): this()
        {
            this.connection = connection;
            this.infoSystem = infoSystem;

            manager = new ActivationKeyManager(connection, infoSystem);

            // Must come after manager is assigned, because Initialize ends in InitForm, which uses
            // it.
            Initialize();
        }

        private void SetTitle()
        {
            this.Text = labelTitle.Text;
        }

        void Initialize()
        {
            InitCompanies();

            // With no company name the form starts in application mode; otherwise that company is
            // preselected in the combo.
            if (string.IsNullOrEmpty(infoSystem.CompanyName))
                checkBoxApplicationCode.Checked = true;
            else
                cmbCompanyCode.Value = infoSystem.CompanyName;

            InitForm();
        }

        #region Methods

        void InitModules()
        {
            treeModules.Nodes.Clear();

            // A null key leaves the tree empty.
            if (key != null)
            {
                UltraTreeNode n;

                // A node is added for every module in the product; only those listed in
                // AvailableModules are enabled.
                foreach (uint moduleId in key.Product.AllModuleNumbers)
                {
                    // The module id is stored as the node key so SaveModules can parse it back
                    // with uint.Parse.
                    n = new UltraTreeNode {Key = moduleId.ToString()};
                    n.Override.NodeAppearance.Image = treeModules.ImageList.Images["modelli"];

                    try
                    {
                        // Module names are looked up by using the id as a list index, so module 3
                        // reads entry 3.
                        n.Text = key.Product.AllModuleNames[(int)moduleId];
                        n.Enabled = key.AvailableModules.Contains(moduleId);
                    }
                    catch (Exception)
                    {
                        // If the lookup throws, the node stays in the tree but is shown as an
                        // error and disabled.
                        n.Text = "Errore";
                        n.Enabled = false;
                    }

                    treeModules.Nodes.Add(n);
                }
            }
        }

        void InitCompanies()
        {
            ArrayList al = GetCompanies();

            // With no companies, the combo is disabled and application mode is forced.
            if (al.Count != 0)
            {
                cmbCompanyCode.DataSource = al;
                cmbCompanyCode.DisplayMember = "Description";
                cmbCompanyCode.ValueMember = "Code";
            }
            else
            {
                cmbCompanyCode.Enabled = false;
                checkBoxApplicationCode.Checked = true;
            }
        }

        ArrayList GetCompanies()
        {
            ILogin la = LoginFactory.CreateInstance();

            la.GetCompanyCollection(infoSystem.UserName, infoSystem.ApplicationPassword,
                                          infoSystem.LicName, infoSystem.ApplicationCode, out var sCodes,
                                          out var sDescriptions);

            var al = new ArrayList();

            // Codes and descriptions are paired by position, so entry i of each list forms one
            // item.
            for (var i = 0; i < sCodes.Count; i++)
            {
                var cd = new CodeDesctiptionString(sCodes[i], sDescriptions[i]);
                al.Add(cd);
            }

            return al;
        }

        void InitLevels()
        {
            ultraComboEditor2.Items.Clear();

            if (key != null)
            {
                foreach (uint levelId in key.Product.LevelNumbers)
                {
                    // The level id is both the item value and the index into LevelDescriptions.
                    ultraComboEditor2.Items.Add(levelId, key.Product.LevelDescriptions[(int) levelId]);
                }
            }
        }

        void InitForm()
        {
            if (checkBoxApplicationCode.Checked)
            {
                manager.SetKeyType(KeyType.Application);
                manager.SetInternalCode(infoSystem.ApplicationCode);
            }
            else
            {
                manager.SetKeyType(KeyType.Company);
                manager.SetInternalCode(cmbCompanyCode.Value.ToString());
            }

            // The key is fetched again on each call, and the tree and levels are rebuilt, so
            // earlier ticks in the tree are lost.
            key = manager.GetKey();

            InitModules();
            InitLevels();
        }

        void SaveModules()
        {
            var l = new List<uint>();

            foreach (UltraTreeNode n in treeModules.Nodes)
            {
                // Only top-level nodes that are fully checked are saved.
                if (n.CheckedState == CheckState.Checked)
                {
                    l.Add(uint.Parse(n.Key));
                }
            }

            manager.SaveModules(l);
        }

        #endregion

        #region Events

        void btnApplicationActKey_Click(object sender, EventArgs e)
        {
            ActivationKeyForm af = new ActivationKeyForm(connection, infoSystem);
            if (af.ShowDialog() == DialogResult.OK)
                InitForm();
        }

        void checkBoxApplicationCode_CheckedChanged(object sender, EventArgs e)
        {
            // The combo is editable only in company mode. Its EnabledChanged handler keeps the
            // company key button in step.
            cmbCompanyCode.Enabled = !checkBoxApplicationCode.Checked;
            InitForm();
        }

        void checkBoxApplicationCode_BeforeCheckStateChanged(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Blocks unticking when the combo has no companies, so the form stays in application
            // mode.
            if (cmbCompanyCode.Items.Count == 0 && checkBoxApplicationCode.Checked)
                e.Cancel = true;
        }

        void cmbCompanyCode_EnabledChanged(object sender, EventArgs e)
        {
            btnCompanyActKey.Enabled = cmbCompanyCode.Enabled;
        }

        void btnSave_Click(object sender, EventArgs e)
        {
            SaveModules();
        }

        void cmbCompanyCode_ValueChanged(object sender, EventArgs e)
        {
            InitForm();
        }

        #endregion

        /// <summary>
        /// The interface's FormClosed event forwards subscriptions to the form's own FormClosed
        /// event.
        /// </summary>
        event FormClosedEventHandler IUserInterfaceForDaemon.FormClosed
        {
            add { FormClosed += value; }
            remove { FormClosed -= value; }
        }
    }
}
