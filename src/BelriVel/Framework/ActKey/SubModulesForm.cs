/*
 * Lets the user switch submodules on and off. Initialize stores the connection and system info,
 * then wraps each module of the AlrilixActivationModules instance in a SubModule row bound to the
 * grid. Save matches the edited rows to that instance by Id, writes only changed Enable states
 * through ChangeSubModuleState, updates the matching module and then raises UpdateMenu. Initialize
 * must run before Save, because the parameterless constructor leaves the connection, infosystem
 * and list fields unset.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.Mediator;
using BelriVel.Framework.Menu;
using Infragistics.Win.UltraWinGrid;

namespace BelriVel.Framework.ActKey
{
    /// <summary>
    /// Permette di gestire gli status dei sottomoduli.
    /// </summary>
    public partial class SubModulesForm : Form, IUserInterfaceForDaemon
    {
        private Connection connection;
        private InfoSystem infosystem;
        /// <summary>
        /// Rows shown and edited in the grid; Save reads them back to find changes.
        /// </summary>
        private List<SubModule> list;
        
        /// <summary>
        /// Raised by DoUpdateMenu after each Save.
        /// </summary>
        [MediatorSource("UpdateMenu")]
        public MediatorDelegate UpdateMenu;

        public SubModulesForm ()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before Initialize binds
        /// the grid.
        /// </summary>
        public SubModulesForm (Connection connection, InfoSystem infosystem) : this()
        {
            Initialize(connection, infosystem);
        }

        /// <summary>
        /// Inizializzazioni del form.
        /// </summary>
        public void Initialize (Connection connection, InfoSystem infosystem)
        {
            this.connection = connection;
            this.infosystem = infosystem;

            InitGrid();
        }

        /// <summary>
        /// Inizializza la griglia.
        /// </summary>
        private void InitGrid()
        {
            AlrilixActivationModules activationModules = AlrilixActivationModules.GetInstance(connection, infosystem);
            list = new List<SubModule>();

            foreach (var mod in activationModules.Modules)
            {
                list.Add(new SubModule(mod));
            }

            subModulesGrid.DataSource = list;
        }
        
        /// <summary>
        /// Metodo di salvataggio.
        /// </summary>
        public void Save ()
        {
            AlrilixActivationModules activationModules = AlrilixActivationModules.GetInstance(connection, infosystem);
            
            // For each row, scans the modules until the first matching Id and then breaks.
            // Example: rows A=true and B=false against modules A=false and B=false lead to one
            // ChangeSubModuleState call, for A.
            foreach (var item_current in list)
            {
                foreach (var modData in activationModules.Modules)
                {
                    if (item_current.Id.Equals(modData.Id))
                    {
                        if (!item_current.Enable.Equals(modData.Enable))
                        {
                            activationModules.ChangeSubModuleState(connection, infosystem, item_current.Id, item_current.Enable);
                            // Keeps the in-memory module equal to the written state, so a second
                            // Save without edits writes nothing.
                            modData.Enable = item_current.Enable;
                        }
                        break;
                    }
                }
            }

            DoUpdateMenu();
        }

        #region Events

        /// <summary>
        /// Evento di inizializzazione del layout della griglia.
        /// </summary>
        private void subModulesGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            subModulesGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            subModulesGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;

            // Column keys must match SubModule property names.
            e.Layout.Bands[0].Columns["Id"].Hidden = true;

            e.Layout.Bands[0].Columns["Description"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            e.Layout.Bands[0].Columns["Description"].Header.Caption = "Descrizione sotto modulo";
            // Sized from the form width: a 500 px form gives a 400 px column.
            e.Layout.Bands[0].Columns["Description"].Width = Width - 100;

            e.Layout.Bands[0].Columns["Enable"].Header.Caption = "Attivo";
        }

        /// <summary>
        /// Evento del pulsante per salvare.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            Save();
            // If Save throws, the form stays open.
            Close();
        }

        /// <summary>
        /// Evento del pulsante per annullare.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Discards grid edits, because only Save calls ChangeSubModuleState.
            Close();
        }

        #endregion

        #region Metodi protetti

        protected void DoUpdateMenu()
        {
            // With no subscribers, nothing is raised.
            if (UpdateMenu != null)
            {
                UpdateMenu(this, new UpdateEventArgs(null));
            }
        }

        #endregion

        /// <summary>
        /// Forwards the interface event to the form's own FormClosed, so interface callers get the
        /// ordinary close event.
        /// </summary>
        event FormClosedEventHandler IUserInterfaceForDaemon.FormClosed
        {
            add { FormClosed += value; }
            remove { FormClosed -= value; }
        }
    }
}
