/*
 * Lets the user choose the business, table and possibly field that a control binds to, and returns
 * the choice as an AlrilixInfoBinding. The caller sets AlrilixControl, and optionally InfoBinding,
 * before showing the form. ObjectsToMange reads the control's interfaces to decide whether a table
 * alone or a table plus a field is needed. Load opens the connection and fills the business combo.
 * Choosing the business fills the table list, and choosing a table fills the field list. The
 * selections decide whether OK is enabled, and OK either stores a new binding or keeps the dialog
 * open.
 */
using System.Data;
using System.Windows.Forms;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.CommonControls;
using System;
using System.ComponentModel;

namespace BelriVel.Framework.BaseControls.Design
{
	/// <summary>
	/// When the dialog closes with OK, InfoBinding holds the binding built in buttonOK_Click, or
	/// the binding it was given if none was built.
	/// </summary>
	public class InfoBindingEditorForm : Form
	{
        /// <summary>
        /// The values are bit flags so they can be combined: a field-bindable control yields Table
        /// | Field (2 | 4 = 6). buttonOK_Click tests that value with a bitwise AND, while Load and
        /// the table handler compare it for plain equality with Table.
        /// </summary>
        [Flags]
        private enum ManagedObjects
	    {
            /// <summary>
            /// This is the mode for controls that implement neither bindable interface, and
            /// buttonOK_Click builds no binding in it.
            /// </summary>
            BusinessName = 1, //0x00001, Gestisce il nome del business
		    Table = 2,        //0x00002, Gestisce il nome della tabella del business
            Field = 4,        //0x00004, Gestisce il campo della tabella del business
        }

        #region Fields

        /// <summary>
        /// Its connection is opened in Load and closed in the Closed handler. In between it
        /// supplies the business, table and field descriptors shown in the lists.
        /// </summary>
        private BusinessInfoManager businessInfoManager;
        /// <summary>
        /// It starts as AlrilixInfoBinding.Empty. Its TableName and ColoumnName preselect matching
        /// rows when the lists are filled, and buttonOK_Click replaces it with the confirmed
        /// choice.
        /// </summary>
        private AlrilixInfoBinding alrilixInfoBinding;
        /// <summary>
        /// It must be set before Load, because it decides the mode through ObjectsToMange.
        /// LoadBusinessList casts it to Control to find its hosting form, and buttonOK_Click asks
        /// it whether the choice is bindable.
        /// </summary>
        private IAlrilixInfoBindingUser alrilixControl;

        private System.Windows.Forms.Label labelDataTable;
        private System.Windows.Forms.Label labelDataColoumn;
        private System.Windows.Forms.Label labelBusiness;
        private System.Windows.Forms.ComboBox comboBoxBusiness;
        private System.Windows.Forms.ListView listViewTable;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderDescription;
        private System.Windows.Forms.ListView listViewColoumn;
        private System.Windows.Forms.ColumnHeader columnHeaderFieldName;
        private System.Windows.Forms.ColumnHeader columnHeaderType;
        private System.Windows.Forms.ColumnHeader columnHeaderFieldDescription;
        private System.Windows.Forms.ColumnHeader columnHeaderExternal;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ColumnHeader columnHeaderTable;
        
        #endregion

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// Costruttore, inizializza la finestra di editing delle associazioni alla business dei controll alrilix attuali.
        /// </summary>
		public InfoBindingEditorForm()
		{
			InitializeComponent();

            // The manager is created here, but its connection is only opened in Load.
            businessInfoManager = new BusinessInfoManager();
            alrilixInfoBinding = AlrilixInfoBinding.Empty;
            alrilixControl = null;	
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are disposed only on explicit disposal, not when called from a
			// finalizer.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        #region Visual Studio generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelDataTable = new System.Windows.Forms.Label();
            this.labelDataColoumn = new System.Windows.Forms.Label();
            this.labelBusiness = new System.Windows.Forms.Label();
            this.comboBoxBusiness = new System.Windows.Forms.ComboBox();
            this.listViewTable = new System.Windows.Forms.ListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDescription = new System.Windows.Forms.ColumnHeader();
            this.listViewColoumn = new System.Windows.Forms.ListView();
            this.columnHeaderFieldName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderType = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFieldDescription = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTable = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderExternal = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Enabled = false;
            this.buttonOK.Location = new System.Drawing.Point( 294, 398 );
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size( 75, 23 );
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler( this.buttonOK_Click );
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point( 375, 398 );
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size( 75, 23 );
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            // 
            // labelDataTable
            // 
            this.labelDataTable.Location = new System.Drawing.Point( 7, 80 );
            this.labelDataTable.Name = "labelDataTable";
            this.labelDataTable.Size = new System.Drawing.Size( 80, 23 );
            this.labelDataTable.TabIndex = 6;
            this.labelDataTable.Text = "DataTable";
            // 
            // labelDataColoumn
            // 
            this.labelDataColoumn.Location = new System.Drawing.Point( 7, 208 );
            this.labelDataColoumn.Name = "labelDataColoumn";
            this.labelDataColoumn.Size = new System.Drawing.Size( 80, 23 );
            this.labelDataColoumn.TabIndex = 7;
            this.labelDataColoumn.Text = "DataColoumn";
            // 
            // labelBusiness
            // 
            this.labelBusiness.Location = new System.Drawing.Point( 7, 16 );
            this.labelBusiness.Name = "labelBusiness";
            this.labelBusiness.Size = new System.Drawing.Size( 80, 23 );
            this.labelBusiness.TabIndex = 11;
            this.labelBusiness.Text = "Business";
            // 
            // comboBoxBusiness
            // 
            this.comboBoxBusiness.Enabled = false;
            this.comboBoxBusiness.Location = new System.Drawing.Point( 8, 48 );
            this.comboBoxBusiness.Name = "comboBoxBusiness";
            this.comboBoxBusiness.Size = new System.Drawing.Size( 425, 21 );
            this.comboBoxBusiness.TabIndex = 12;
            this.comboBoxBusiness.SelectedIndexChanged += new System.EventHandler( this.comboBoxBusiness_SelectedIndexChanged );
            // 
            // listViewTable
            // 
            this.listViewTable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewTable.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
                                                                                              this.columnHeaderName,
                                                                                              this.columnHeaderDescription} );
            this.listViewTable.FullRowSelect = true;
            this.listViewTable.GridLines = true;
            this.listViewTable.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewTable.HideSelection = false;
            this.listViewTable.Location = new System.Drawing.Point( 8, 116 );
            this.listViewTable.MultiSelect = false;
            this.listViewTable.Name = "listViewTable";
            this.listViewTable.Size = new System.Drawing.Size( 449, 88 );
            this.listViewTable.TabIndex = 13;
            this.listViewTable.UseCompatibleStateImageBehavior = false;
            this.listViewTable.View = System.Windows.Forms.View.Details;
            this.listViewTable.SelectedIndexChanged += new System.EventHandler( this.listViewTable_SelectedIndexChanged );
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "Name";
            this.columnHeaderName.Width = 162;
            // 
            // columnHeaderDescription
            // 
            this.columnHeaderDescription.Text = "Description";
            this.columnHeaderDescription.Width = 257;
            // 
            // listViewColoumn
            // 
            this.listViewColoumn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewColoumn.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
                                                                                                this.columnHeaderFieldName,
                                                                                                this.columnHeaderType,
                                                                                                this.columnHeaderFieldDescription,
                                                                                                this.columnHeaderTable,
                                                                                                this.columnHeaderExternal} );
            this.listViewColoumn.FullRowSelect = true;
            this.listViewColoumn.GridLines = true;
            this.listViewColoumn.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewColoumn.HideSelection = false;
            this.listViewColoumn.Location = new System.Drawing.Point( 8, 235 );
            this.listViewColoumn.MultiSelect = false;
            this.listViewColoumn.Name = "listViewColoumn";
            this.listViewColoumn.Size = new System.Drawing.Size( 449, 157 );
            this.listViewColoumn.TabIndex = 14;
            this.listViewColoumn.UseCompatibleStateImageBehavior = false;
            this.listViewColoumn.View = System.Windows.Forms.View.Details;
            this.listViewColoumn.SelectedIndexChanged += new System.EventHandler( this.listViewColoumn_SelectedIndexChanged );
            // 
            // columnHeaderFieldName
            // 
            this.columnHeaderFieldName.Text = "Name";
            this.columnHeaderFieldName.Width = 105;
            // 
            // columnHeaderType
            // 
            this.columnHeaderType.Text = "Type";
            this.columnHeaderType.Width = 58;
            // 
            // columnHeaderFieldDescription
            // 
            this.columnHeaderFieldDescription.Text = "Description";
            this.columnHeaderFieldDescription.Width = 105;
            // 
            // columnHeaderTable
            // 
            this.columnHeaderTable.Text = "Table";
            this.columnHeaderTable.Width = 103;
            // 
            // columnHeaderExternal
            // 
            this.columnHeaderExternal.Text = "External";
            this.columnHeaderExternal.Width = 50;
            // 
            // InfoBindingEditorForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleBaseSize = new System.Drawing.Size( 5, 13 );
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size( 462, 433 );
            this.Controls.Add( this.listViewColoumn );
            this.Controls.Add( this.listViewTable );
            this.Controls.Add( this.comboBoxBusiness );
            this.Controls.Add( this.labelBusiness );
            this.Controls.Add( this.labelDataColoumn );
            this.Controls.Add( this.labelDataTable );
            this.Controls.Add( this.buttonCancel );
            this.Controls.Add( this.buttonOK );
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InfoBindingEditorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "InfoBindingEditorForm";
            this.Closed += new System.EventHandler( this.InfoBindingEditorForm_Closed );
            this.Load += new System.EventHandler( this.InfoBindingEditorForm_Load );
            this.ResumeLayout( false );

		}
		#endregion

        #region Properties

        /// <summary>
        /// Proprietà che restituisce e modifica il binder dei dati
        /// </summary>
        public AlrilixInfoBinding InfoBinding
        {
            get { return alrilixInfoBinding; }
            // Set this before showing the form to preselect the table and field of an existing
            // binding, and read it after OK.
            set { alrilixInfoBinding = value; }
        }

        /// <summary>
        /// Proprietà che restituisce il contrl associato
        /// </summary>
        public IAlrilixInfoBindingUser AlrilixControl
        {
            get { return alrilixControl; }
            set { alrilixControl = value; }
        }

        /// <summary>
        /// Restituisce un insieme di bit che definisce quali operazioni possono
        /// essere gestite da infopanel
        /// </summary>
        private ManagedObjects ObjectsToMange
		{
			// The interfaces are tested in order, so a control that implements both is treated as
			// field-bindable. A null control falls through to BusinessName.
			get
			{
			    if (this.AlrilixControl is IAlrilixFiledBusinessBindable)
			        return (ManagedObjects.Table | ManagedObjects.Field);
			    if (this.AlrilixControl is IAlrilixElementBusinessBindable)
			        return ManagedObjects.Table;
				
			        return ManagedObjects.BusinessName;
				
			}
		}
        #endregion

        #region Events

        /// <summary>
        /// Gestione evento di load, carica la schermata
        /// </summary>
        private void InfoBindingEditorForm_Load( object sender, System.EventArgs e )
        {
            // The previous cursor is restored when the using block ends, even if loading throws.
            using (new WaitCursor())
            {
                // Apro connessione con database
                businessInfoManager.OpenConnection();

                // Table-only controls bind to a whole table, so the field list is disabled.
                if (ObjectsToMange == ManagedObjects.Table)
                    listViewColoumn.Enabled = false;

                // Carico elenco delle business registrabili
                 LoadBusinessList();

             }       
        }

        /// <summary>
        /// Gestione evento closed, chiude la connessione al database
        /// </summary>
        private void InfoBindingEditorForm_Closed( object sender, System.EventArgs e )
        {
            // Chiudo connessione al database
            businessInfoManager.CloseConnection();
        }

        /// <summary>
        /// Gestione evento SelectedIndexChanged dell combobox con la lista dei business registrati
        /// </summary>
        private void comboBoxBusiness_SelectedIndexChanged( object sender, System.EventArgs e )
        {
            // This handler is raised synchronously when LoadBusinessList sets SelectedIndex, so
            // the tables are loaded inside Load before that method's finally block closes the
            // connection.
            if (comboBoxBusiness.SelectedItem == null)
                return;

            using (new WaitCursor())
            {
                try
                {
                    // Both lists are cleared, because any field rows belong to a table of the
                    // previous business.
                    listViewTable.Items.Clear();
                    listViewColoumn.Items.Clear();

                    // Creo relativa business
                    string businessName = comboBoxBusiness.SelectedItem.ToString();
                    businessInfoManager.CreateBusiness(businessName);

                    // Carico elenco delle tabelle da essa contenute
                    foreach (ITableDescriptorView tableDescriptor in businessInfoManager.GetTableDescriptors())
                    {
                        // Each row is an array sized to the column count, with every value placed
                        // at the index of its header, so reordering the designer columns keeps
                        // each value under its heading. For example, Name at 0 and Description at
                        // 1 give {Alias, Description}.
                        string[] infos = new string[listViewTable.Columns.Count];
                        infos[listViewTable.Columns.IndexOf(columnHeaderName)] = tableDescriptor.Alias;
                        infos[listViewTable.Columns.IndexOf(columnHeaderDescription)] = tableDescriptor.Description;

                        // The first array entry becomes the item's Text, so the table alias, not
                        // its DBName, is what later handlers pass on as the table name.
                        ListViewItem item = new ListViewItem(infos);
                        listViewTable.Items.Add(item);

                        // Se riferimento alla business era già presente, lo seleziono
                        if (alrilixInfoBinding != null && String.Compare(tableDescriptor.DBName, alrilixInfoBinding.TableName, true) == 0)
                        {
                            // The match against the table's DBName is case-insensitive. Selecting
                            // the row raises listViewTable_SelectedIndexChanged, which loads the
                            // table's fields at once.
                            item.Selected = true;
                        }
                    }
                }
                catch (Exception ex)
                {                    
                    // Any failure while creating the business or reading its tables is shown to
                    // the user instead of leaving the event handler.
                    MessageBox.Show(this, ex.Message, "Create Business", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }                               
            } 
        }

        /// <summary>
        /// Gestione evento SelectedIndexChanged dellas lista delle tabelle
        /// </summary>
        private void listViewTable_SelectedIndexChanged( object sender, System.EventArgs e )
        {
            // With MultiSelect off, moving the selection can raise this event once with nothing
            // selected and then with the new row, so OK is disabled and then evaluated again.
            if (listViewTable.SelectedItems.Count > 0)
            {
                using (new WaitCursor())
                {  
                    listViewColoumn.Items.Clear();

                    // Text is the first column, which holds the table alias.
                    string tableName = listViewTable.SelectedItems[0].Text;

                    // Carico elenco dei campi contenuti nella tabella
                    foreach (GenericFieldDescriptor fieldDescriptor in businessInfoManager.GetFieldDescriptors(tableName))
                    {
                        string[] infos = new string[listViewColoumn.Columns.Count];

                        // An external field shows the local alias of the external table it comes
                        // from, while any other field shows the alias of its own table.
                        if (fieldDescriptor.IsExternalFields)
                        {
                            infos[listViewColoumn.Columns.IndexOf(columnHeaderFieldName)] = fieldDescriptor.Alias;
                            infos[listViewColoumn.Columns.IndexOf(columnHeaderTable)] = fieldDescriptor.ParentExternalTable.LocalAlias;
                            infos[listViewColoumn.Columns.IndexOf(columnHeaderFieldDescription)] = fieldDescriptor.LabelDescription;
                            infos[listViewColoumn.Columns.IndexOf(columnHeaderType)] = fieldDescriptor.Type.ToString();
                        }
                        else
                        {
                            infos[listViewColoumn.Columns.IndexOf(columnHeaderFieldName)] = fieldDescriptor.Alias;
                            infos[listViewColoumn.Columns.IndexOf(columnHeaderTable)] = fieldDescriptor.ParentTable.Alias;
                            infos[listViewColoumn.Columns.IndexOf(columnHeaderFieldDescription)] = fieldDescriptor.LabelDescription;
                            infos[listViewColoumn.Columns.IndexOf(columnHeaderType)] = fieldDescriptor.Type.ToString();       
                        }

                        // The External column shows the flag as "True" or "False" through
                        // bool.ToString.
                        infos[listViewColoumn.Columns.IndexOf(columnHeaderExternal)] = fieldDescriptor.IsExternalFields.ToString();
                        
                        ListViewItem item = new ListViewItem(infos);
                        listViewColoumn.Items.Add(item);

                        // Se riferimento alla business era già presente, lo seleziono
                        if (alrilixInfoBinding != null && String.Compare(fieldDescriptor.DBName, alrilixInfoBinding.ColoumnName, true) == 0)
                        {
                            // The match of DBName against the bound ColoumnName is
                            // case-insensitive. Selecting the row raises
                            // listViewColoumn_SelectedIndexChanged, which can enable OK.
                            item.Selected = true;
                        }                    
                    }

                    // Determino gli oggetti da manipolare e in caso di tabella l'ho anche selezionata
                    if (ObjectsToMange == ManagedObjects.Table)
                        buttonOK.Enabled = true;
                }
            }
            else
                buttonOK.Enabled = false;
            
        }

        /// <summary>
        /// Gestione evento SelectedIndexChanged della lista dei campi
        /// </summary>
        private void listViewColoumn_SelectedIndexChanged( object sender, System.EventArgs e )
        {
            // OK needs both a table and a field here; in Table-only mode the table handler enables
            // OK by itself.
            if (listViewTable.SelectedItems.Count > 0 && listViewColoumn.SelectedItems.Count > 0)
                buttonOK.Enabled = true;
            else
                buttonOK.Enabled = false;

        }

        /// <summary>
        /// Gestione evento click del pulsante OK
        /// </summary>
        private void buttonOK_Click( object sender, System.EventArgs e )
        {
            // This bitwise test is true only in the field-bindable mode, Table | Field.
            if ((ObjectsToMange & ManagedObjects.Field) == ManagedObjects.Field)
            {
                if (listViewTable.SelectedItems.Count > 0 && listViewColoumn.SelectedItems.Count > 0)
                {
                    string tableName = listViewTable.SelectedItems[0].Text;
                    // This is the first column's text, the field alias.
                    string coloumnName = listViewColoumn.SelectedItems[0].Text;

                    // If no descriptor is found, no binding is built, and the dialog still closes
                    // with OK and leaves InfoBinding as it was.
                    var fieldDescriptor = businessInfoManager.GetFieldDescriptor(tableName, coloumnName);

                    // Controllo se esito della sincronizzazione del binder è positivo in base al tipo di control, in caso non lo fosse, idico errore
                    if (fieldDescriptor != null)
                    {
                        // The cast holds because the Field flag is set only when the control
                        // implements IAlrilixFiledBusinessBindable.
                        if (((IAlrilixFiledBusinessBindable)AlrilixControl).IsFieldBindable(fieldDescriptor))
                        {
                            // The binding stores the combo text, which is the business type's full
                            // name, and the alias texts shown in the two lists.
                            alrilixInfoBinding = new AlrilixInfoBinding(comboBoxBusiness.SelectedItem.ToString(), tableName, coloumnName);
                        }
                        else
                        {
                                MessageBox.Show( this, "Tipo del campo non compatibile con il control !" );
                                // Resetting DialogResult to None overrides the OK button's own
                                // DialogResult.OK, so the dialog stays open and the user can
                                // choose again.
                                this.DialogResult = DialogResult.None;                                                  
                        }
                    }
                }
            }

            // Plain equality makes this branch skip field-bindable controls, whose mode also
            // contains the Table bit.
            if (ObjectsToMange == ManagedObjects.Table)
            {
                if (listViewTable.SelectedItems.Count > 0)
                {
                    string tableName = listViewTable.SelectedItems[0].Text;

                    var tableDescriptor = businessInfoManager.GetTableDescriptor(tableName);

                    // Controllo se esito della sincronizzazione del binder è positivo in base al tipo di control, in caso non lo fosse, idico errore
                    if (tableDescriptor != null)
                    {
                        if (((IAlrilixElementBusinessBindable)AlrilixControl).IsElementBindable(tableDescriptor))
                        {
                            // An element binding carries an empty column name.
                            alrilixInfoBinding = new AlrilixInfoBinding(comboBoxBusiness.SelectedItem.ToString(), tableName, string.Empty);
                        }
                        else
                        {
                             MessageBox.Show( this, "Tipo elemento non compatibile con il control !" );
                                // As in the field branch, None keeps the dialog open after a
                                // rejected choice.
                                this.DialogResult = DialogResult.None;                                                  
                        }
                    }
                }
            }
        }

        #endregion
        #region Private help methods

        /// <summary>
        /// Carica elenco delle business da poter associare a controll
        /// </summary>
        private void LoadBusinessList()
        {
                try
                {
                    // Carico il combo che rappresenta i business registrabili
                    IUserInterface businessUserInterface = ((Control)AlrilixControl).FindForm() as IUserInterface;

                    // The combo gets its single entry only when the control's form implements
                    // IUserInterface; otherwise it stays empty and no tables are loaded.
                    if (businessUserInterface != null)
                    {
                        // The entry is the full type name of the form's business instance, and
                        // comboBoxBusiness_SelectedIndexChanged passes that string to
                        // CreateBusiness.
                        comboBoxBusiness.Items.Add(businessUserInterface.BusinessStateFullInstance.GetType().FullName);
                        // Selecting the entry immediately raises
                        // comboBoxBusiness_SelectedIndexChanged, which loads the tables before the
                        // finally block below runs.
                        comboBoxBusiness.SelectedIndex = 0;
                    }     
                }
                catch (Exception ex)
                {
                    // Errors are shown in a message box, including those from a control that is
                    // null or not a Control.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    // The connection is closed directly here if it is still open; the Closed
                    // handler calls CloseConnection separately.
                    if (businessInfoManager.Connection.State == ConnectionState.Open)
                        businessInfoManager.Connection.Close();
                }
        }
        #endregion
	}
}
