using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using BelriVel.Framework.GridControls;

namespace BelriVel.eFiscali.UI
{
    /// <summary>
    /// User control usato per gestire la selezioe/deselezione multipla dei controlli di checked in una griglia.
    /// </summary>
    public partial class SelectDeselectAll : UserControl, ISupportInitialize
    {
        #region Variabili private
        private bool internalOperation = false;
        private bool selected;
        private bool originalDisableContextMenu = false;
        private bool groupSelected;

        private ContextMenuStrip selectDeselectContextMenuStrip;
        #endregion
        #region Costruttore
        /// <summary>
        /// Nuova istanza della classe <see cref="SelectDeselectAll" />.
        /// </summary>
        public SelectDeselectAll()
        {
            InitializeComponent();
        }
        #endregion
        #region Proprietà pubbliche
        /// <summary>
        /// Chiave della colonna contenente il check
        /// </summary>
        [Description("Chiave della colonna contenente il check")]
        public string CheckColumnName
        {
            get;
            set;
        }
        /// <summary>
        /// Griglia associata
        /// </summary>
        [Description("Griglia associata")]
        public UltraGrid AssociatedGrid
        {
            get;
            set;
        }
        /// <summary>
        /// Stile degli elementi presenti nella griglia
        /// </summary>
        public EditCheckStyle Style
        {
            get
            {
                return this.ultraCheckEditor1.Style;
            }
            set
            {
                this.ultraCheckEditor1.Style = value;
            }
        }
        #endregion
        #region Eventi pubblici
        /// <summary>
        /// Evento generato prima di aver cambiato lo stato di una riga
        /// </summary>
        public event EventHandler<BeforeRowCheckStateChangedArgs> BeforeRowCheckStateChanged;
        /// <summary>
        /// Evento generato dopo aver modificato lo stato del componente
        /// </summary>
        public event EventHandler<AfterCheckStateChangedArgs> AfterCheckStateChanged;
        #endregion
        #region Metodi privati
        private void Initialize()
        {
            if (this.AssociatedGrid != null)
            {
                this.AssociatedGrid.CellChange += new CellEventHandler(associatedGrid_CellChange);
                if (!this.AssociatedGrid.DisplayLayout.GroupByBox.Hidden)
                {
                    this.AssociatedGrid.MouseDown += new MouseEventHandler(OnGridMouseDown);
                    this.AddContextMenu();
                }
            }
        }
        /// <summary>
        /// Metodo esplicativo dell'azione associata al mousedown all'interno della griglia. Utilizzo subordinato alla presenza del groupByBox
        /// </summary>
        /// <param name="sender">Oggetto che ha generato l'evento</param>
        /// <param name="e">Informazioni sull'evento</param>
        private void OnGridMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                UIElement element = this.AssociatedGrid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
                if (element == null) return;

                UIElement group = element.GetAncestor(typeof(GroupByRowUIElement));
                if (group == null)  return;

                UltraGridGroupByRow row = group.GetContext(typeof(UltraGridGroupByRow)) as UltraGridGroupByRow;
                if (row != null)
                {
                    AlrilixUltraGrid senderGrid = (AlrilixUltraGrid)this.AssociatedGrid;

                    this.selectDeselectContextMenuStrip.Tag = row;

                    this.originalDisableContextMenu = senderGrid.DisableContextMenu;
                    senderGrid.DisableContextMenu = true;

                    if (row.Tag != null)
                    {
                        groupSelected = (bool)row.Tag;
                    }
                    else
                    {
                        groupSelected = false;
                    }

                    this.selectDeselectContextMenuStrip.Show(senderGrid, e.Location);
                }
            }
        }
        /// <summary>
        /// Aggiunge il menu contestuale per l'azione specifica della ripetizione di azione di checked per più righe
        /// </summary>
        private void AddContextMenu()
        {
            this.selectDeselectContextMenuStrip = new ContextMenuStrip();
            this.selectDeselectContextMenuStrip.Closing += new ToolStripDropDownClosingEventHandler(OnContextMenuClosing);

            MenuStrip checkStrip = new MenuStrip();

            ToolStripMenuItem selectDeselectContextMenuItem = new ToolStripMenuItem("Seleziona/Deseleziona", null, new EventHandler(OnClick));
            checkStrip.Items.Add(selectDeselectContextMenuItem);

            this.selectDeselectContextMenuStrip.Items.Add(selectDeselectContextMenuItem);
        }
        /// <summary>
        /// Metodo eseguito alla chiusura del menù contestuale
        /// </summary>
        /// <param name="sender">Origine dell'azione</param>
        /// <param name="e">Informazioni sull'evento</param>
        private void OnContextMenuClosing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            AlrilixUltraGrid senderGrid = (AlrilixUltraGrid)this.AssociatedGrid;
            senderGrid.DisableContextMenu = this.originalDisableContextMenu;
        }
        /// <summary>
        /// Metodo eseguito al click del mouse
        /// </summary>
        /// <param name="sender">Origine dell'azione</param>
        /// <param name="arg">Informazioni sull'evento</param>
        private void OnClick(object sender, EventArgs arg)
        {
            UltraGridGroupByRow clickedRow = selectDeselectContextMenuStrip.Tag as UltraGridGroupByRow;
            if (clickedRow != null)
            {
                bool headerSelected = selected;
                selected = groupSelected;
                this.SetRowCheckState(clickedRow);
                clickedRow.Tag = !selected;
                selected = headerSelected;
            }
        }
        /// <summary>
        /// Metodo eseguito durante la modifica del checked all'interno degli elementi della griglia
        /// </summary>
        /// <param name="sender">Origine dell'azione</param>
        /// <param name="e">Informazioni sull'evento</param>
        private void associatedGrid_CellChange(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key.Equals(CheckColumnName))
            {
                internalOperation = true;
                ultraCheckEditor1.CheckState = System.Windows.Forms.CheckState.Indeterminate;
                selected = true;
                internalOperation = false;
            }
        }
        /// <summary>
        /// General purpose event, issued when the State of a row is about to change.
        /// </summary>
        /// <param name="e">Information about the event</param>
        private void OnBeforeRowCheckStateChanged(BeforeRowCheckStateChangedArgs e)
        {
            EventHandler<BeforeRowCheckStateChangedArgs> handler = this.BeforeRowCheckStateChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }
        /// <summary>
        /// General purpose event, issued after the State of the control has changed.
        /// </summary>
        /// <param name="state">Information about the event</param>
        private void OnAfterCheckStateChanged(CheckState state)
        {
            if (this.AfterCheckStateChanged != null)
            {
                this.AfterCheckStateChanged(this, new AfterCheckStateChangedArgs(state));
            }
        }
        /// <summary>
        /// Handles the BeforeCheckStateChanged event of the ultraCheckEditor1 control.
        /// </summary>
        /// <param name="sender">The control that originated the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        private void ultraCheckEditor1_BeforeCheckStateChanged(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if(!internalOperation)
            {
                this.SetRowsCheckState(AssociatedGrid.Rows);
                selected = !selected;
            }
        }
        private void SetRowsCheckState(RowsCollection rowsCollection)
        {
            foreach (UltraGridRow row in rowsCollection)
            {
                this.SetRowCheckState(row);
            }
        }
        private void SetRowCheckState(UltraGridRow row)
        {
            if (row is UltraGridGroupByRow)
            {
                UltraGridGroupByRow group = (UltraGridGroupByRow)row;
                this.SetRowsCheckState(group.Rows);
            }
            else
            {
                this.SetCheckState(row);
            }
        }

        private void SetCheckState(UltraGridRow row)
        {
            UltraGridRow currentRow = row;
            BeforeRowCheckStateChangedArgs e = new BeforeRowCheckStateChangedArgs(currentRow, (selected ? CheckState.Unchecked : CheckState.Checked));

            this.OnBeforeRowCheckStateChanged(e);
            if (!e.Cancel)
            {
                row.Cells[this.CheckColumnName].Value = !selected;
            }
        }
        #endregion
        #region Metodi di ISupportInitialize Membri
        /// <summary>
        /// Signals the object that initialization is starting.
        /// </summary>
        public void BeginInit()
        {
        }
        /// <summary>
        /// Signals the object that initialization is complete.
        /// </summary>
        public void EndInit()
        {
            this.Initialize();
        }
        #endregion
        #region Metodi di eventi
        /// <summary>
        /// Handles the AfterCheckStateChanged event of the ultraCheckEditor1 control.
        /// </summary>
        /// <param name="sender">The control that originated the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ultraCheckEditor1_AfterCheckStateChanged(object sender, System.EventArgs e)
        {
            OnAfterCheckStateChanged(this.ultraCheckEditor1.CheckState);
        }
        #endregion
    }
    #region Classi pubbliche di supporto
    /// <summary>
    /// Classe di supporto per l'evento BeforeRowCheckStateChanged generato prima dell'attivazione del metodo di check/uncheck.
    /// </summary>
    public class BeforeRowCheckStateChangedArgs : CancelEventArgs
    {
        private readonly CheckState proposedCheckState;
        private readonly UltraGridRow row;
        /// <summary>
        /// Costruttore della classe di gestione dei valori di ritorno.
        /// </summary>
        /// <param name="row">Riga contenente lo stato di check.</param>
        /// <param name="proposedCheckState">Stato proposto dall'utente.</param>
        public BeforeRowCheckStateChangedArgs(UltraGridRow row, CheckState proposedCheckState)
        {
            this.row = row;
            this.proposedCheckState = proposedCheckState;
        }
        /// <summary>
        /// Stato del check da impostare
        /// </summary>
        public CheckState ProposedCheckState
        {
            get
            {
                return proposedCheckState;
            }
        }
        /// <summary>
        /// Riga contenente il check
        /// </summary>
        public UltraGridRow Row
        {
            get
            {
                return row;
            }
        }
    }
    /// <summary>
    /// Classe di supporto per il CheckState da restituire all'evento AfterCheckStateChange
    /// </summary>
    public class AfterCheckStateChangedArgs:EventArgs
    {
        private readonly CheckState state;
        /// <summary>
        /// Costruttore della classe di gestione dei valori di ritorno
        /// </summary>
        /// <param name="state">stato del checked impostato</param>
        public AfterCheckStateChangedArgs(CheckState state)
        {
            this.state = state;
        }
        /// <summary>
        /// Stato del checked impostato
        /// </summary>
        public CheckState CheckState
        {
            get
            {
                return this.state;
            }
        }
    }
    #endregion
}
