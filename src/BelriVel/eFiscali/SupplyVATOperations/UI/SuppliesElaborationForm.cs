namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using BelriVel.eFiscali.Environment;
    using BelriVel.eFiscali.SupplyVATOperations.BS;
    using BelriVel.eFiscali.SharedObjects.UI;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.eFiscali.Exceptions; 
    using BelriVel.Framework.Exceptions;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.AlrilixSystem;

    /// <summary>
    /// Form di elaborazione delle forniture IVA telematiche
    /// </summary>
    public partial class SuppliesElaborationForm :ElaborationForm
    {
        #region Enums

        /// <summary>
        /// Colonne della griglia
        /// </summary> 
        protected enum SuppliesColumns :int
        {
            /// <summary>
            /// Indica se il record è selezionato per la generazione
            /// </summary> 
            Selection = 0, 
            /// <summary>
            /// Numero fornitura
            /// </summary>
            SupplyNumber = 1,
            /// <summary>
            /// Denominazione del contribuente
            /// </summary>
            Denomination = 2,
            /// <summary>
            /// Partita Iva del contribuente
            /// </summary>
            VATRegNo = 3,
            /// <summary>
            /// Codice fiscale del contribuente
            /// </summary>
            FiscalCode = 4,
            /// <summary>
            /// Data creazione fornitura
            /// </summary>
            CreationDate = 5,
            /// <summary>
            /// Tipo creazione fornitura
            /// </summary>
            CreationType = 6,
            /// <summary>
            /// Data generazione file fornitura
            /// </summary>
            GenerationDate = 7,
            /// <summary>
            /// Data di stampa fornitura
            /// </summary>
            PrintDate = 8
        }    

        #endregion

        #region Privates

        private DataTable dtSupplies;
        private TelematicVATFileBS vatFileBS;     

        #endregion

        /// <summary>
        /// Gets the dt supplies.
        /// </summary>
        /// <value>The dt supplies.</value>
        protected DataTable DtSupplies
        {
            get
            {
                return dtSupplies;
            }
        }

        public SuppliesElaborationForm()
        {
            InitializeComponent();
        } 

        public SuppliesElaborationForm(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
        {
            InitializeComponent();
        }
        #region OnLoad

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (!this.DesignMode)
            {
                //impostazione anno elaborazione
                this.alrilixNEditYear.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(AlrilixNumericTypes.Order, 4, 0, Roundings.None);
                this.alrilixNEditYear.MaskInput = "nnnn";
                this.alrilixNEditYear.Value = GlobalParam.Instance.CurrentYear; 
               
                //istanziazione classe di business file VAT telematica
                this.vatFileBS = (TelematicVATFileBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(TelematicVATFileBS).FullName, this.ConnectionIstance, this.InfoSystemIstance);

                //creazione e gestione forniture della griglia
                CreateGridSupplies();

                //gestione elementi grafici
                btDeselectAllSupplies.Click += new EventHandler(btDeselectAllSupplies_Click);
                btSelectAllSupplies.Click += new EventHandler(btSelectAllSupplies_Click);
                btSelectOnlyNotGeneratedSupplies.Click += new EventHandler(btSelectOnlyNotGeneratedSupplies_Click);
            }
        } 
        #endregion

        #region Gestione forniture

        /// <summary>
        /// Crea l'oggetto data source relativo alla griglia delle forniture 
        /// </summary>
        private void CreateGridSupplies()
        {
            //creazione origine dati
            CreateDataSource(); 
           
            //assegnazione origine dati alla griglia 
            this.gridSupplies.DataSource = dtSupplies;

            //impostazione del layout griglia
            SetGridLayout();
        }

        /// <summary>
        /// Crea l'oggetto data source relativo alla griglia delle forniture 
        /// </summary>
        private void CreateDataSource()
        {
            //creazione source
            dtSupplies = new DataTable();

            //creazione dei campi
            CreateFields();

            //riempimento elementi
            FillDataSource();
        }

        /// <summary>
        /// Riempe l'origine dati 
        /// </summary>
        private void FillDataSource()
        {
            //estrazione tutte le forniture dell'esercizio selezionato
            List<ITelematicSupply> telematicSuppliesList = vatFileBS.GetTelematicSupplies((AlrilixInt)alrilixNEditYear.Value);
            //scorrimento fornitura per fornitura
            for (int indexSupply = 0; indexSupply < telematicSuppliesList.Count; indexSupply++)
            {
                AddSupply((TelematicVATFileBS)telematicSuppliesList[indexSupply]);
            } 
        }

        /// <summary>
        /// Crea i campi
        /// </summary>
        protected virtual void CreateFields()
        {
            DataColumn dataColumn;
            //definizione dei campi 
            //Selezione
            dataColumn = new DataColumn();
            dataColumn.Caption = "Selezione";
            dataColumn.DataType = typeof(bool);
            //valore di default
            dataColumn.DefaultValue = false;
            dtSupplies.Columns.Add(dataColumn);

            //Numero fornitura
            dataColumn = new DataColumn();
            dataColumn.Caption = "Fornitura";
            //tipo campo
            dataColumn.DataType = typeof(AlrilixInt);        
            dtSupplies.Columns.Add(dataColumn);

            //denominazione contribuente
            dataColumn = new DataColumn();
            dataColumn.Caption = "Contribuente";
            dataColumn.DataType = typeof(string); 
            dtSupplies.Columns.Add(dataColumn);

            //Partita Iva contribuente
            dataColumn = new DataColumn();
            dataColumn.Caption = "Partita IVA";
            dataColumn.DataType = typeof(string);
            dtSupplies.Columns.Add(dataColumn);

            //Codice fiscale contribuente
            dataColumn = new DataColumn();
            dataColumn.Caption = "Codice fiscale";
            dataColumn.DataType = typeof(string);
            dtSupplies.Columns.Add(dataColumn);

            //Data creazione fornitura
            dataColumn = new DataColumn();
            dataColumn.Caption = "Data creazione";
            dataColumn.DataType = typeof(AlrilixDateTime);
            //può essere a null
            dataColumn.AllowDBNull = true;
            dtSupplies.Columns.Add(dataColumn);

            //Tipo creazione fornitura
            dataColumn = new DataColumn();
            dataColumn.Caption = "Tipo creazione";
            dataColumn.DataType = typeof(string);
            dtSupplies.Columns.Add(dataColumn);

            //Data generazione file
            dataColumn = new DataColumn();
            dataColumn.Caption = "Data generazione";
            dataColumn.DataType = typeof(AlrilixDate);
            //può essere a null
            dataColumn.AllowDBNull = true;
            dtSupplies.Columns.Add(dataColumn);

            //Data di stampa
            dataColumn = new DataColumn();
            dataColumn.Caption = "Data di stampa";
            dataColumn.DataType = typeof(AlrilixDate);
            //può essere a null
            dataColumn.AllowDBNull = true;
            dtSupplies.Columns.Add(dataColumn);
        }

        /// <summary>
        /// Ha luogo quando, nel riempimento della griglia, viene aggiunta una nuova riga
        /// </summary>
        protected virtual void OnAddSupply(TelematicVATFileBS supply, ref bool cancel)
        {
        }

        /// <summary>
        /// Aggiunge una riga nella griglia fornitura per la fornitura specificata
        /// </summary>
        protected virtual DataRow  AddSupply(TelematicVATFileBS vatFile )
        {
            bool cancel = false;
            OnAddSupply(vatFile, ref cancel); 
            
            if (!cancel)
            {
                //creazione rigo della tabella  
                DataRow dataRow = dtSupplies.NewRow();
                //indica se il record è selezionato per la generazione
                dataRow[(int)SuppliesColumns.Selection] = false;
                //numero fornitura
                dataRow[(int)SuppliesColumns.SupplyNumber] = vatFile.SupplyProgr;
                //denominzione del contribuente
                dataRow[(int)SuppliesColumns.Denomination] = vatFile.Denomination;
                //Partita Iva del contribuente
                dataRow[(int)SuppliesColumns.VATRegNo] = vatFile.VATRegNo;
                //Codice fiscale del contribuente
                dataRow[(int)SuppliesColumns.FiscalCode] = vatFile.FiscalCode;
                //Data creazione fornitura
                //può essere a null
                if (vatFile.MadeDate != AlrilixDateTime.Null)
                {
                    dataRow[(int)SuppliesColumns.CreationDate] = vatFile.MadeDate;
                }
                //Tipo creazione fornitura
                dataRow[(int)SuppliesColumns.CreationType] = vatFile.CreationType;
                //Data generazione file fornitura
                //può essere a null
                if (vatFile.FileGenerationDate != AlrilixDate.Null)
                {
                    dataRow[(int)SuppliesColumns.GenerationDate] = vatFile.FileGenerationDate;
                }
                //Data di stampa fornitura
                //può essere a null
                if (vatFile.ReportGenerationDate != AlrilixDate.Null)
                {
                    dataRow[(int)SuppliesColumns.PrintDate] = (AlrilixDate)vatFile.ReportGenerationDate;
                }  
                dtSupplies.Rows.Add(dataRow);
                return dataRow;
            }
            return null;
        }   

        /// <summary>
        /// Imposta una colonna come non editabile
        /// </summary>
        /// <param name="columnIndex"></param>
        protected void SetColumnNotEditable(int columnIndex)
        {
            gridSupplies.DisplayLayout.Bands[0].Columns[columnIndex].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
        }   
        #endregion

        #region Gestione Layout Griglia
       
        private void SetGridLayout()
        {
            //imposta tutte le colonne, tranne la selezione, come non editabili
            SetColumnNotEditable((int)SuppliesColumns.SupplyNumber);
            SetColumnNotEditable((int)SuppliesColumns.Denomination);
            SetColumnNotEditable((int)SuppliesColumns.VATRegNo);
            SetColumnNotEditable((int)SuppliesColumns.FiscalCode);
            SetColumnNotEditable((int)SuppliesColumns.CreationDate);
            SetColumnNotEditable((int)SuppliesColumns.CreationType);
            SetColumnNotEditable((int)SuppliesColumns.GenerationDate);
            SetColumnNotEditable((int)SuppliesColumns.PrintDate);
  
            //imposta la colonna denominazione, con una grandezza maggiore 
            SetColumnWidth((int)SuppliesColumns.Denomination, 300);

            //imposta le colonne date nel formato per soli gg/mm/aaaa
            SetColumnDateFormat((int)SuppliesColumns.GenerationDate);
            SetColumnDateFormat((int)SuppliesColumns.PrintDate);
        }

        private void SetColumnDateFormat(int columnIndex)
        {
            gridSupplies.DisplayLayout.Bands[0].Columns[columnIndex].Format = "d";
        }

        private void SetColumnWidth(int columnIndex, int width)
        {
            gridSupplies.DisplayLayout.Bands[0].Columns[columnIndex].Width = width;
        }  
        #endregion

        #region Gestione elementi grafici

        private void ControlsEnable(bool enable)
        {            
            gbButtons.Enabled = enable;
        } 
        #endregion

        #region Gestione checked forniture

        /// <summary>
        /// 
        /// </summary>
        /// <param name="selection">If set to <c>true</c> [selection].</param>
        private void SelectAllSupplies(bool selection)
        {
            //scorrimento forniture
            for (int rowIndex = 0; rowIndex < gridSupplies.Rows.Count; rowIndex++)
            {
                SelectSupply(rowIndex, selection);
            }
        }

        protected override void OnRunElaboration(RunElaborationEventArgs e)
        {
            base.OnRunElaboration(e);
            if (SuppliesSelectedCount <= 0)
            {
                e.Cancel = true;

                NoSuppliesSelectedMessage message = new NoSuppliesSelectedMessage();
                MessageView.Show(MessageView.Level.Warning, message.Message);
            }
        }

        /// <summary>
        /// Restituisce la lista delle forniture selezionate
        /// </summary>
        protected List<int> GetSuppliesSelected()
        {
            //lista forniture
            List<int> suppliesList = new List<int>(); 

            //scorrimento delle forniture
            for (int rowIndex = 0; rowIndex < dtSupplies.Rows.Count; rowIndex++)
            {
                //se fornitura selezionata per la generazione
                if ((bool)dtSupplies.Rows[rowIndex][(int)SuppliesColumns.Selection])
                {
                    //aggiunta id fornitura
                    suppliesList.Add((AlrilixInt) dtSupplies.Rows[rowIndex][(int)SuppliesColumns.SupplyNumber]);
                }
            }
            return suppliesList;
        } 

        /// <summary>
        /// Restituisce il numero di forniture selezionate
        /// </summary>
        protected int SuppliesSelectedCount
        {
            get
            {
                //lista forniture selezionate
                List<int> suppliesList = GetSuppliesSelected();

                return suppliesList.Count;
            }
        }

        /// <summary>
        /// Restituisce il numero delle forniture
        /// </summary>
        protected int SuppliesCount
        {
            get
            {
                return dtSupplies.Rows.Count;
            }
        }
        #endregion

        #region Gestione bottoni

        /// <summary>
        /// bottone che permette di selezionare tutti le forniture 
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">
        /// 	<para>Informazioni relative all'evento.</para>
        /// </param>
        private void btSelectAllSupplies_Click(object sender, EventArgs e)
        {
            SelectAllSupplies(true);
        }

        /// <summary>
        /// bottone che permette di deselezionare tutti i documenti 
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">
        /// 	<para>Informazioni relative all'evento.</para>
        /// </param>
        private void btDeselectAllSupplies_Click(object sender, EventArgs e)
        {
            SelectAllSupplies(false);
        }

        protected virtual void SelectAllNotGeneratedSupplies()
        {
            bool select = false;
            AlrilixDate generationDate;
            //scorrimento delle forniture
            for (int rowIndex = 0; rowIndex < dtSupplies.Rows.Count; rowIndex++)
            {
                //estrazione data generazione
                object generationValue = dtSupplies.Rows[rowIndex][(int)SuppliesColumns.GenerationDate];
                generationDate = generationValue == DBNull.Value ? AlrilixDate.Null : (AlrilixDate)generationValue;
                //imposta selezione in valore opposto rispetto a data di generazione
                select = generationDate == AlrilixDate.Null ;

                SelectSupply(rowIndex, select);
            }  
        }

        /// <summary>
        /// Imposta il flag di selezione di un documento
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="select"></param>
        protected void SelectSupply(int rowIndex, bool select)
        {
            dtSupplies.Rows[rowIndex][(int)SuppliesColumns.Selection] = select;
        }

        /// <summary>
        /// bottone che permette di selezionare i documento non ancora generati 
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">
        /// 	<para>Informazioni relative all'evento.</para>
        /// </param>
        private void btSelectOnlyNotGeneratedSupplies_Click(object sender, EventArgs e)
        {
            SelectAllNotGeneratedSupplies();            
        }

        #endregion

        #region IDisposable Members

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

        #endregion
    }
}
