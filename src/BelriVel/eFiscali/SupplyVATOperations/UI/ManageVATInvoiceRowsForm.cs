/*
 * Queries VAT invoice rows into a paginated grid and lets the user stage changes to them before
 * saving. Each loaded row gets a selection flag and six "_NEW" columns seeded from its current
 * values. The user edits these per cell, with F6 lookups and existence checks, or in bulk on the
 * "massive" tab by giving old/new pairs that are applied to the selected rows. On execution,
 * CreateDoWorkArgument collects the selected rows that differ from their originals and sorts them.
 * OnDoWorkBackground then reads each invoice, lets ReplaceValues apply header and row changes, and
 * saves. Lookups share the lookUpSender, lookUpSenderRow and lookUpReturnField fields, which are
 * set before a lookup opens and read when it returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.Utilities;

using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.Configurations;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public partial class ManageVATInvoiceRowsForm : ElaborationQueryForm
    {
		#region Constants

		/// <summary>
		/// Name of the boolean check column added in AddCustomColumn. InitializeComponent also
		/// gives it to selectAllControl as its CheckColumnName. SelectedRow reads this column to
		/// decide which rows the bulk replacements and the save act on.
		/// </summary>
		protected const string COLUMN_SELECTED = "COLUMN_SELECTED";

		#endregion

		#region Attributes

		/// <summary>
		/// Created once in Initialize and reused for every reason-code existence check in
		/// queryData_AfterExitEditMode. Each Read replaces the object's current record, and
		/// CurrentKey == null after a Read means the code was not found.
		/// </summary>
		private AccountingRsnBS _accountingRsnBS;
		/// <summary>
		/// Reused like _accountingRsnBS, for the customer/supplier existence check made when a
		/// CustSupplCode_NEW cell is left.
		/// </summary>
		private CustomerSupplierBS _customerSupplierBS;
		/// <summary>
		/// Shared by the grid's VAT-code check and both VAT-code text box validators. After a
		/// validator runs it holds whichever code was read last, so any code that needs a specific
		/// record reads it again first.
		/// </summary>
		private VATCodeBS _vatCodeBS;

		/// <summary>
		/// Set only in Execute and never reset here. tabControlProcess_SelectedTabChanged combines
		/// it with the selected tab to decide whether the execute button is enabled.
		/// </summary>
		private bool _queryExecuted;

		#endregion

		#region Properties

		/// <summary>
		/// Data dictionary of the VAT data entities, built on first use. A VATDataBS is created
		/// through the factory only to take its Definition. queryData_InitializeLayout uses it to
		/// check whether a query column maps to a known table and field.
		/// </summary>
		protected BelriVel.eFiscali.SupplyVATOperations.ED.VATDataED VATDataED
		{
			get
			{
				if (_vatDataED == null)
				{
					// The factory call passes the form's connection and info system both as
					// arguments and in the constructor array, with a null transaction.
					_vatDataED = BelriVel.Framework.Factory.Factory.CreateInstance<BelriVel.eFiscali.SupplyVATOperations.BS.VATDataBS>(
						this.ConnectionInstance, (BelriVel.Framework.GenericDataProvider.GenericTransaction)null,
						new object[] { this.ConnectionInstance, this.InfoSystemInstance })
						.Definition;
				}
				return _vatDataED;
			}
		}

		#endregion

		#region Ctors & Instance Destructor

		/// <summary>
		/// Designer setup must run before Initialize, because Initialize subscribes to the
		/// configured tab control.
		/// </summary>
		public ManageVATInvoiceRowsForm() :
			base()
		{
			InitializeComponent();

			Initialize();
		}

		/// <summary>
		/// Same two-step setup as the default constructor, but the base form receives the
		/// connection and info system that Initialize passes to the business objects.
		/// </summary>
		public ManageVATInvoiceRowsForm(Connection connection, InfoSystem infoSystem) :
			base(connection, infoSystem)
		{
			InitializeComponent();

			Initialize();
		}

		/// <summary>
		/// Creates the three lookup business objects with the form's connection and info system. It
		/// also hooks tab changes so the execute button tracks both the query state and the
		/// selected tab.
		/// </summary>
		private void Initialize()
		{
			_accountingRsnBS = (AccountingRsnBS)BusinessObjectFactory
				.CreateInstance(typeof(AccountingRsnBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);

			_customerSupplierBS = (CustomerSupplierBS)BusinessObjectFactory
				.CreateInstance(typeof(CustomerSupplierBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);

			_vatCodeBS = (VATCodeBS)BusinessObjectFactory
				.CreateInstance(typeof(VATCodeBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);

			this.tabControlProcess.SelectedTabChanged += tabControlProcess_SelectedTabChanged;
		}

		private void tabControlProcess_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			// Example: after a query has run, selecting the "massive" tab gives false && ... and
			// disables the button. Returning to the "data" tab enables it again. Before any query
			// the button stays disabled on every tab.
			this.btExecute.Enabled = _queryExecuted && this.tabControlProcess.Tabs["data"].Selected;
		}

		protected override void OnLoad(EventArgs e)
		{
			// Runtime-only grid setup follows. It is skipped in design mode so the designer does
			// not persist these settings or fill the combos twice.
			base.OnLoad(e);

			if (!this.DesignMode)
			{
				this.queryData.DisplayLayout.GroupByBox.Hidden = false;
				this.queryData.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
				this.queryData.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
				// The group-by box is shown and Outlook group-by is enabled, so the grid may
				// contain group rows. For this reason SelectedRow and UpdateRelatedRows walk
				// GetAllNonGroupByRows instead of the top-level rows.
				this.queryData.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;

				// Old and new operation-type combos hold the same enum values.
				// ReplaceOperationType casts their SelectedItem.DataValue straight back to the
				// enum.
				PopulateComboBox(this.alrilixCBOldOperationType, typeof(Enumerations.VATDataOperationType));
				PopulateComboBox(this.alrilixCBNewOperationType, typeof(Enumerations.VATDataOperationType));

				PopulateComboBox(this.alrilixCBOldReverseChargeType, typeof(Enumerations.ReverseChargeType));
				PopulateComboBox(this.alrilixCBNewReverseChargeType, typeof(Enumerations.ReverseChargeType));

				// The first item has a null data value and empty text. ReplaceSummaryDocument
				// treats a null DataValue as "not chosen" and does nothing, so picking this item
				// disables the summary-document replacement.
				this.alrilixCBOldSummaryDocument.Items.Add(null, "");
				this.alrilixCBOldSummaryDocument.Items.Add(true, "Si");
				this.alrilixCBOldSummaryDocument.Items.Add(false, "No");

				this.alrilixCBNewSummaryDocument.Items.Add(null, "");
				this.alrilixCBNewSummaryDocument.Items.Add(true, "Si");
				this.alrilixCBNewSummaryDocument.Items.Add(false, "No");
			}
		}

		/// <summary>
		/// Adds every value of the given enum as an item whose data value is the enum value itself.
		/// It is used for the massive-tab combos and for the grid's per-column combo editors.
		/// </summary>
		private void PopulateComboBox(Infragistics.Win.UltraWinEditors.UltraComboEditor box, Type enumType)
		{
			foreach (object value in Enum.GetValues(enumType))
			{
				box.Items.Add(value);
			}
		}

		#endregion

		#region Instance Methods

		protected override string ExecuteButtonText
		{
			// Caption for the inherited execute button on this form.
			get { return "Salva"; }
		}

		/// <summary>
		/// Backing field for the lazily created VATDataED property.
		/// </summary>
		private VATDataED _vatDataED;

		public override void ProcessQuery()
		{
			// leggo il numero massimo di righe da visualizzare in una query paginata
			ApplicationConfigurations configurations = new ApplicationConfigurations(this.ConnectionInstance, this.InfoSystemInstance);
			// Page size comes from the "QueryPaginatedNumRow" configuration element. Both page
			// size and paginated mode must be set before base.ProcessQuery runs the query.
			this.RowForPage = configurations.GetElement("QueryPaginatedNumRow").IntValue;
			this.IsPaginated = true;

			base.ProcessQuery();
			// The grid is bound only after the base query has filled Data, so the binding targets
			// the freshly loaded table.
			queryData.DataSource = this.Data.DataTable;
		}

		protected override void Execute()
		{
			// The base reads rows. The next-page button is then shown only while the base reports
			// that not all data has been read.
			base.Execute();

			// nessuna pagina successiva da visualizzare
			this.ubNextPage.Visible = !this.IsAllData;
			// From here the execute button can be enabled when the "data" tab is selected.
			_queryExecuted = true;
		}

		/// <summary>
		/// Adds the selection flag and one "_NEW" column per editable value, each typed like its
		/// source column: two strings, a boolean, another string and two integers for the enums.
		/// Rows already in the table are seeded here only when the query is not paginated.
		/// Otherwise seeding is left to RowAdded as rows arrive.
		/// </summary>
		protected override void AddCustomColumn(BelriVel.Framework.QueryBuilder.QueryDataTableResultSet data)
		{
			base.AddCustomColumn(data);

			data.DataTable.AddColumn(COLUMN_SELECTED, AlrilixDbTypes.AlrilixBool);

			data.DataTable.AddColumn("ReasonCode_NEW", AlrilixDbTypes.String);
			data.DataTable.AddColumn("CustSupplCode_NEW", AlrilixDbTypes.String);
			data.DataTable.AddColumn("SummaryDocument_NEW", AlrilixDbTypes.AlrilixBool);
			data.DataTable.AddColumn("VATCode_NEW", AlrilixDbTypes.String);
			data.DataTable.AddColumn("OperationType_NEW", AlrilixDbTypes.AlrilixInt);
			data.DataTable.AddColumn("ReverseChargeType_NEW", AlrilixDbTypes.AlrilixInt);

			if (!this.IsPaginated)
			{
				foreach (DataRow row in data.DataTable.Rows)
				{
					InitializeRow(row);
				}
			}
		}

		/// <summary>
		/// Seeds each row added to the result so it gets the same initial state as rows seeded in
		/// AddCustomColumn.
		/// </summary>
		protected override void RowAdded(DataRow row)
		{
			InitializeRow(row);
		}

		/// <summary>
		/// OperationType_NEW acts as the "already seeded" marker. A row whose marker is null gets
		/// its flag set to false and every original value copied into its "_NEW" column. A row seen
		/// again keeps its edits. Because of the copy, an untouched row makes ThereAreNewValues
		/// return false and is never saved.
		/// </summary>
		private void InitializeRow(DataRow row)
		{
			if (ValueChecker.IsNull(row["OperationType_NEW"]))
			{
				row[COLUMN_SELECTED] = false;

				// Invoice-level values come from the VATData_0 columns and row-level values from
				// the VATDataRows_1 columns. The same split decides which edits UpdateRelatedRows
				// copies to the other rows of a document.
				row["ReasonCode_NEW"] = row["VATData_0_ReasonCode"];
				row["CustSupplCode_NEW"] = row["VATData_0_CustSupplCode"];
				row["SummaryDocument_NEW"] = row["VATData_0_SummaryDocument"];
				row["VATCode_NEW"] = row["VATDataRows_1_VATCode"];
				row["OperationType_NEW"] = row["VATDataRows_1_OperationType"];
				row["ReverseChargeType_NEW"] = row["VATDataRows_1_ReverseChargeType"];
			}
		}

		/// <summary>
		/// Runs when the grid builds its layout for the bound table, and does nothing if no query
		/// result exists yet. First it sets visibility and read-only state for every query field.
		/// Then it fixes the caption and position of the columns shown, attaching the edit helpers
		/// to the "_NEW" columns.
		/// </summary>
		private void queryData_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			if (this.Data != null)
			{
				// su tutte le colonne del dizionario dei dati
				// esclude le colonne fittizie create dinamicamente
				foreach (BelriVel.Framework.QueryBuilder.QueryResultInfoField resultInfoField in this.Data.InfoFields.Values())
				{
					// Only fields found in the VAT data dictionary, other than SourceApplType,
					// CompanyGroupCode and ModelCode, get dictionary formatting and their
					// query-defined visibility.
					if (this.VATDataED.Tables.Contains(resultInfoField.TableAlias) &&
						this.VATDataED.Tables[resultInfoField.TableAlias].AllFieldsList.Contains(resultInfoField.FieldAlias) &&
						resultInfoField.FieldAlias != "SourceApplType" &&
						resultInfoField.FieldAlias != "CompanyGroupCode" &&
						resultInfoField.FieldAlias != "ModelCode")
					{
						// Columns are looked up by the field's Key, which is the column name in
						// the bound table, not by its alias.
						Infragistics.Win.UltraWinGrid.UltraGridColumn column = e.Layout.Bands[0].Columns[resultInfoField.Key];

						AlrilixUltraGrid.SetColumnProperty(column, this.VATDataED.Tables[resultInfoField.TableAlias].AllFieldsList[resultInfoField.FieldAlias]);
						column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
						column.Hidden = resultInfoField.IsHidden;
					}
					else
					{
						// Fields outside the dictionary and the three excluded aliases are hidden
						// and made read-only. Several of them are still read from row cells, for
						// example VATData_0_CompanyGroupCode when lookup keys are filled.
						Infragistics.Win.UltraWinGrid.UltraGridColumn column = e.Layout.Bands[0].Columns[resultInfoField.Key];

						column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
						column.Hidden = true;
					}
				}

				// ordine e intestazioni delle colonne visualizzate
				int index = 0;
				// c is reused for each column, and index++ hands out visible positions 0, 1, 2 and
				// so on in code order. Example: the selection column gets 0, RecordingDate 1 and
				// DocumentDate 2, so moving a block below changes the on-screen order.
				Infragistics.Win.UltraWinGrid.UltraGridColumn c;

				// selezione
				c = e.Layout.Bands[0].Columns[COLUMN_SELECTED];
				// The selection column gets a check editor and an empty caption.
				queryData.SetEditorControl(COLUMN_SELECTED, new Infragistics.Win.UltraWinEditors.UltraCheckEditor());
				c.Header.Caption = "";
				c.Header.VisiblePosition = index++;

				c = e.Layout.Bands[0].Columns["VATData_0_RecordingDate"];
				c.Header.Caption = "Data reg.";
				c.Header.VisiblePosition = index++;

				c = e.Layout.Bands[0].Columns["VATData_0_DocumentDate"];
				c.Header.Caption = "Data doc.";
				c.Header.VisiblePosition = index++;

				c = e.Layout.Bands[0].Columns["VATData_0_DocumentNumber"];
				c.Header.Caption = "N. doc.";
				c.Header.VisiblePosition = index++;

				c = e.Layout.Bands[0].Columns["VATData_0_ProtocolNumber"];
				c.Header.Caption = "N. prot.";
				c.Header.VisiblePosition = index++;

				c = e.Layout.Bands[0].Columns["VATData_0_VATDate"];
				c.Header.Caption = "Data comp.IVA";
				c.Header.VisiblePosition = index++;

				c = e.Layout.Bands[0].Columns["VATData_0_ReasonCode"];
				c.Header.Caption = "Causale";
				c.Header.VisiblePosition = index++;

				// Each "Sostituisci con" column sits right after the original value it replaces,
				// so the old and new values appear side by side.
				c = e.Layout.Bands[0].Columns["ReasonCode_NEW"];
				c.Header.Caption = "Sostituisci con";
				c.Header.VisiblePosition = index++;

				// aggiungo il controllo utente F6 colonna
				c.Editor.KeyDown += new KeyEventHandler(reasonCode_KeyDown);

				c = e.Layout.Bands[0].Columns["VATData_0_VATRegisterId"];
				c.Header.Caption = "Registro IVA";
				c.Header.VisiblePosition = index++;

				c = e.Layout.Bands[0].Columns["VATData_0_CustSupplType"];
				c.Header.Caption = "Tipo c/f";
				c.Header.VisiblePosition = index++;

				// Original customer/supplier code. The edit check reverts CustSupplCode_NEW to
				// this value, and ThereAreNewValues compares against it.
				c = e.Layout.Bands[0].Columns["VATData_0_CustSupplCode"];
				c.Header.Caption = "Codice";
				c.Header.VisiblePosition = index++;

				c = e.Layout.Bands[0].Columns["CustSupplCode_NEW"];
				c.Header.Caption = "Sostituisci con";
				c.Header.VisiblePosition = index++;

				// aggiungo il controllo utente F6 colonna
				c.Editor.KeyDown += new KeyEventHandler(custSupplCode_KeyDown);

				// The original summary flag is shown through a Si/No combo instead of a raw
				// boolean.
				c = e.Layout.Bands[0].Columns["VATData_0_SummaryDocument"];
				Infragistics.Win.UltraWinEditors.UltraComboEditor cbSummaryDocument = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
				cbSummaryDocument.Items.Add(true, "Si");
				cbSummaryDocument.Items.Add(false, "No");
				cbSummaryDocument.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
				c.EditorComponent = cbSummaryDocument;
				c.Header.Caption = "Documento riepilogativo";
				c.Header.VisiblePosition = index++;

				c = e.Layout.Bands[0].Columns["SummaryDocument_NEW"];
				cbSummaryDocument = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
				cbSummaryDocument.Items.Add(true, "Si");
				cbSummaryDocument.Items.Add(false, "No");
				cbSummaryDocument.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
				// The replacement flag gets its own combo instance with the same two items.
				// Editor_KeyDown restricts typing in it to navigation keys.
				c.EditorComponent = cbSummaryDocument;

				// aggiungo il controllo utente downArrow colonna
				c.Editor.KeyDown += new KeyEventHandler(Editor_KeyDown);

				c.Header.Caption = "Sostituisci con";
				c.Header.VisiblePosition = index++;

				// Forced visible after the loop, which may have hidden this column because the
				// company name is not a VAT data field.
				c = e.Layout.Bands[0].Columns["CustomerSupplier_4_CompanyName"];
				c.Header.Caption = "Ragione sociale";
				c.Header.VisiblePosition = index++;
				c.Hidden = false;

				c = e.Layout.Bands[0].Columns["VATDataRows_1_VATCode"];
				c.Header.Caption = "Codice IVA";
				c.Header.VisiblePosition = index++;

				c = e.Layout.Bands[0].Columns["VATCode_NEW"];
				c.Header.Caption = "Sostituisci con";
				c.Header.VisiblePosition = index++;

				// aggiungo il controllo utente F6 colonna
				c.Editor.KeyDown += new KeyEventHandler(vatCode_KeyDown);

				// The rate of the original VAT code. queryData_AfterExitEditMode reads it to
				// reject a replacement code with a different rate.
				c = e.Layout.Bands[0].Columns["VATCode_2_VATPercentage"];
				c.Header.Caption = "Aliquota IVA";
				c.Header.VisiblePosition = index++;

				c = e.Layout.Bands[0].Columns["VATDataRows_1_VATTaxable"];
				c.Header.Caption = "Imponibile";
				c.Header.VisiblePosition = index++;

				c = e.Layout.Bands[0].Columns["VATDataRows_1_VATAmount"];
				c.Header.Caption = "IVA";
				c.Header.VisiblePosition = index++;

				// Operation type columns get combos filled from the enum, so the cell shows enum
				// items rather than integers.
				c = e.Layout.Bands[0].Columns["VATDataRows_1_OperationType"];
				var cbVATDataOperationType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
				PopulateComboBox(cbVATDataOperationType, typeof(Enumerations.VATDataOperationType));
				cbVATDataOperationType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
				c.EditorComponent = cbVATDataOperationType;
				c.Header.Caption = "Oggetto operazione";
				c.Header.VisiblePosition = index++;

				c = e.Layout.Bands[0].Columns["OperationType_NEW"];
				cbVATDataOperationType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
				PopulateComboBox(cbVATDataOperationType, typeof(Enumerations.VATDataOperationType));
				cbVATDataOperationType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
				c.EditorComponent = cbVATDataOperationType;

				// aggiungo il controllo utente downArrow colonna
				c.Editor.KeyDown += new KeyEventHandler(Editor_KeyDown);

				c.Header.Caption = "Sostituisci con";
				c.Header.VisiblePosition = index++;

				// Reverse-charge columns are set up the same way as the operation-type pair, each
				// with its own combo instance.
				c = e.Layout.Bands[0].Columns["VATDataRows_1_ReverseChargeType"];
				var cbReverseChargeType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
				PopulateComboBox(cbReverseChargeType, typeof(Enumerations.ReverseChargeType));
				cbReverseChargeType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
				c.EditorComponent = cbReverseChargeType;
				c.Header.Caption = "Reverse charge";
				c.Header.VisiblePosition = index++;

				c = e.Layout.Bands[0].Columns["ReverseChargeType_NEW"];
				cbReverseChargeType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
				PopulateComboBox(cbReverseChargeType, typeof(Enumerations.ReverseChargeType));
				cbReverseChargeType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
				c.EditorComponent = cbReverseChargeType;

				// aggiungo il controllo utente downArrow colonna
				c.Editor.KeyDown += new KeyEventHandler(Editor_KeyDown);

				c.Header.Caption = "Sostituisci con";
				c.Header.VisiblePosition = index++;
			}
		}

		/// <summary>
		/// Suppresses every key except Tab, Up and Down in the combo columns it is attached to.
		/// Example: pressing a letter changes nothing, Down moves to the next item and Tab leaves
		/// the cell. Values can therefore only be picked from the list.
		/// </summary>
		private void Editor_KeyDown(object sender, KeyEventArgs e)
		{
			if ((e.KeyCode != Keys.Tab) && (e.KeyCode != Keys.Up) && (e.KeyCode != Keys.Down))
			{
				e.SuppressKeyPress = true;
			}
		}

		// F6 sulle colonne "Sostituisci con" della griglia: ricerca del valore
		private void reasonCode_KeyDown(object sender, KeyEventArgs e)
		{
			// F6 opens the reason-code lookup for the active row, seeded with the text currently
			// shown in its ReasonCode_NEW cell.
			if (e.KeyCode == Keys.F6 && this.queryData.ActiveRow != null)
			{
				this.ShowLookUpReasonCode(this.queryData.ActiveRow.Cells["ReasonCode_NEW"].Text, this.queryData.ActiveRow);
			}
		}

		private void custSupplCode_KeyDown(object sender, KeyEventArgs e)
		{
			// Same pattern for the customer/supplier code, using that row's company, year and
			// customer/supplier type in the key.
			if (e.KeyCode == Keys.F6 && this.queryData.ActiveRow != null)
			{
				this.ShowLookUpCustSupplCodeRow(this.queryData.ActiveRow.Cells["CustSupplCode_NEW"].Text, this.queryData.ActiveRow);
			}
		}

		private void vatCode_KeyDown(object sender, KeyEventArgs e)
		{
			// Same pattern for the VAT code, using the row's company group, year and source
			// application.
			if (e.KeyCode == Keys.F6 && this.queryData.ActiveRow != null)
			{
				this.ShowLookUpVATCodeRow(this.queryData.ActiveRow.Cells["VATCode_NEW"].Text, this.queryData.ActiveRow);
			}
		}

		/// <summary>
		/// Runs when a cell leaves edit mode and dispatches on the active cell's column. Valid
		/// changes mark the row as selected so it takes part in the save. Invalid codes are
		/// reported and reverted to the row's original value.
		/// </summary>
		private void queryData_AfterExitEditMode(object sender, EventArgs e)
		{
			if (this.queryData.ActiveCell != null)
			{
				switch (this.queryData.ActiveCell.Column.Key)
				{
					#region Causale

					// Skipped when the cell is empty or still equal to the original. Otherwise the
					// reason is read with a key built from the active row.
					case "ReasonCode_NEW":
						// se il valore attivo e' diverso da DBNull e diverso da valore originario
						if ((this.queryData.ActiveCell.Value != DBNull.Value) &&
							(!ValueChecker.Equals(this.queryData.ActiveCell.Value, this.queryData.ActiveCell.Row.Cells["VATData_0_ReasonCode"].Value)))
						{
							var key = this.FillKeyAccountingRsn((string)this.queryData.ActiveCell.Value, this.queryData.ActiveRow);
							_accountingRsnBS.Read(key);

							if (_accountingRsnBS.CurrentKey == null)
							{
								MessageView.Show(MessageView.Level.Error, @"Codice Causale inesistente");
								// Reverts to the original code, not to the previous edit.
								this.queryData.ActiveCell.Value = this.queryData.ActiveCell.Row.Cells["VATData_0_ReasonCode"].Value;
							}
							else
							{
								this.queryData.ActiveCell.Row.Cells[COLUMN_SELECTED].Value = true;
							}
						}

						// The reason code belongs to the invoice header, so the final cell value
						// is copied to the document's other rows. This happens even after a revert
						// or when nothing changed.
						this.UpdateRelatedRows(this.queryData.ActiveCell.Column.Key);

						break;

					#endregion

					#region Cliente/fornitore

					// Same check as the reason code, against the customer/supplier record. The
					// final value is again copied to the document's other rows.
					case "CustSupplCode_NEW":
						// se il valore attivo e' diverso da DBNull e diverso da valore originario
						if ((this.queryData.ActiveCell.Value != DBNull.Value) &&
							(!ValueChecker.Equals(this.queryData.ActiveCell.Value, this.queryData.ActiveCell.Row.Cells["VATData_0_CustSupplCode"].Value)))
						{
							var key = this.FillKeyCustomerSupplier((string)this.queryData.ActiveCell.Value, this.queryData.ActiveRow);
							_customerSupplierBS.Read(key);

							if (_customerSupplierBS.CurrentKey == null)
							{
								MessageView.Show(MessageView.Level.Error, @"Codice Cliente/Fornitore inesistente");
								this.queryData.ActiveCell.Value = this.queryData.ActiveCell.Row.Cells["VATData_0_CustSupplCode"].Value;
							}
							else
							{
								this.queryData.ActiveCell.Row.Cells[COLUMN_SELECTED].Value = true;
							}
						}

						this.UpdateRelatedRows(this.queryData.ActiveCell.Column.Key);

						break;

					#endregion

					#region Documento riepilogativo

					// No DBNull test here: any value that differs from the original marks the row.
					// The flag is also copied across the document because it is a header value.
					case "SummaryDocument_NEW":
						// se il valore attivo e' diverso da valore originario
						if (!ValueChecker.Equals(this.queryData.ActiveCell.Value, this.queryData.ActiveCell.Row.Cells["VATData_0_SummaryDocument"].Value))
						{
							this.queryData.ActiveCell.Row.Cells[COLUMN_SELECTED].Value = true;
						}

						this.UpdateRelatedRows(this.queryData.ActiveCell.Column.Key);

						break;

					#endregion

					#region Codice IVA

					// VAT code is a row-level value, so unlike the header values it is not copied
					// to other rows of the document.
					case "VATCode_NEW":
						// se il valore attivo e' diverso da DBNull e diverso da valore originario
						if ((this.queryData.ActiveCell.Value != DBNull.Value) &&
							(!ValueChecker.Equals(this.queryData.ActiveCell.Value, this.queryData.ActiveCell.Row.Cells["VATDataRows_1_VATCode"].Value)))
						{
							var key = this.FillKeyVATCode((string)this.queryData.ActiveCell.Value, this.queryData.ActiveRow);
							_vatCodeBS.Read(key);

							if (_vatCodeBS.CurrentKey == null)
							{
								MessageView.Show(MessageView.Level.Error, @"Codice IVA inesistente");
								this.queryData.ActiveCell.Value = this.queryData.ActiveCell.Row.Cells["VATDataRows_1_VATCode"].Value;
							}
							else
							{
								// i codici IVA devono avere la stessa aliquota IVA
								AlrilixDecimal oldVATPercentage = (AlrilixDecimal)(decimal)this.queryData.ActiveCell.Row.Cells["VATCode_2_VATPercentage"].Value;
								AlrilixDecimal newVATPercentage = _vatCodeBS.VATPercentage;

								oldVATPercentage.SetRules(newVATPercentage.Precision, newVATPercentage.Scale, newVATPercentage.Rounding);
								if (oldVATPercentage != newVATPercentage)
								{
									// The message shows both rates, then the cell returns to the
									// original code.
									MessageView.Show(MessageView.Level.Error, @"Attenzione! non è ammesso sostituire un codice IVA con un altro che ha un'aliquota IVA diversa. " +
									                                          @"Aliquota codice IVA da sostituire " + oldVATPercentage.ToString() + @" - " +
									                                          @"Aliquota codice IVA sostitutivo " + newVATPercentage.ToString());

									this.queryData.ActiveCell.Value = this.queryData.ActiveCell.Row.Cells["VATDataRows_1_VATCode"].Value;
								}
								else
								{
									this.queryData.ActiveCell.Row.Cells[COLUMN_SELECTED].Value = true;
								}
							}
						}

						break;

					#endregion

					#region Oggetto operazione

					// Cell values are cast directly to the enum with no DBNull test, so both cells
					// must hold values. Only the row is marked, and nothing is copied to other
					// rows.
					case "OperationType_NEW":
						var newVATDataOperationType = (Enumerations.VATDataOperationType)this.queryData.ActiveCell.Value;
						var oldVATDataOperationType = (Enumerations.VATDataOperationType)this.queryData.ActiveCell.Row.Cells["VATDataRows_1_OperationType"].Value;
						if (newVATDataOperationType != oldVATDataOperationType)
						{
							this.queryData.ActiveCell.Row.Cells[COLUMN_SELECTED].Value = true;
						}
						break;

					#endregion

					#region Reverse charge

					// Row-level like the operation type: the row is marked when the value differs
					// from the original, and other rows are not touched.
					case "ReverseChargeType_NEW":
						// se il valore attivo e' diverso da valore originario
						if (!ValueChecker.Equals(this.queryData.ActiveCell.Value, this.queryData.ActiveCell.Row.Cells["VATDataRows_1_ReverseChargeType"].Value))
						{
							this.queryData.ActiveCell.Row.Cells[COLUMN_SELECTED].Value = true;
						}
						break;

					#endregion
				}
			}
		}

		/// <summary>
		/// Writes the active cell's value into fieldName on every other loaded row with the same
		/// VATData_0_DocCumulative. Example: a document loaded as rows 1, 2 and 3, with row 2
		/// edited, gets rows 1 and 3 updated. Rows of that document on pages not yet read are not
		/// affected.
		/// </summary>
		private void UpdateRelatedRows(string fieldName)
		{
			// Rows are matched on DocCumulative alone, and DocCumulativeRow excludes the active
			// row itself. Group-by rows are skipped through GetAllNonGroupByRows.
			var rows = queryData.Rows.GetAllNonGroupByRows().Where(p => (int)p.Cells["VATData_0_DocCumulative"].Value == (int)queryData.ActiveRow.Cells["VATData_0_DocCumulative"].Value &&
				                                     (int)p.Cells["VATDataRows_1_DocCumulativeRow"].Value != (int)queryData.ActiveRow.Cells["VATDataRows_1_DocCumulativeRow"].Value);
			foreach (var row in rows)
			{
				row.Cells[fieldName].Value = queryData.ActiveCell.Value;
			}
		}

		/// <summary>
		/// Reads the next page by calling the base Execute directly rather than this class's
		/// override. New rows are seeded through RowAdded.
		/// </summary>
		private void ubNextPage_Click(object sender, EventArgs e)
		{
			// leggo le altre righe
			base.Execute();
		}

		/// <summary>
		/// Grid row that receives the result of the pending grid lookup. It is set in each
		/// ShowLookUp...Row method and cleared once a value is written back.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGridRow lookUpSenderRow;
		/// <summary>
		/// Key field name copied from a lookup result, such as "ReasonCode" or "VATCodeCode". Grid
		/// and text box lookups share it, so it always reflects the lookup opened last.
		/// </summary>
		private string lookUpReturnField;
		/// <summary>
		/// Text box that receives the result of the pending massive-tab lookup. It is cleared after
		/// the value is written back.
		/// </summary>
		private BelriVel.Framework.BaseControls.AlrilixTextEdit lookUpSender;

		/// <summary>
		/// Created on first use and reused, with a single return subscription, for every grid
		/// reason-code lookup.
		/// </summary>
		private BelriVel.eFiscali.SharedObjects.LookUp.SimpleLookUp lookUpReasonCodeRow;

		/// <summary>
		/// Copies the chosen code into ReasonCode_NEW of the remembered row. A result without the
		/// expected field is ignored, and then lookUpSenderRow stays set.
		/// </summary>
		private void lookUpReasonCodeRow_SimpleLookUpReturn(object sender, BaseBusinessKey result)
		{
			if (result.ContainsKey(this.lookUpReturnField))
			{
				this.lookUpSenderRow.Cells["ReasonCode_NEW"].Value = result[this.lookUpReturnField];
				this.lookUpSenderRow = null;
			}
		}

		/// <summary>
		/// Records the target row and return field before Show, so the return handler knows where
		/// to write. The key is built from the grid's active row, which is the row the F6 handlers
		/// pass in.
		/// </summary>
		protected void ShowLookUpReasonCode(string value, Infragistics.Win.UltraWinGrid.UltraGridRow lookUpSenderRow)
		{
			if (this.lookUpReasonCodeRow == null)
			{
				this.lookUpReasonCodeRow = new BelriVel.eFiscali.SharedObjects.LookUp.SimpleLookUp(this.ConnectionInstance, this.InfoSystemInstance,
				                                                                                      typeof(AccountingRsnBS).FullName, "AccountingRsn", "ReasonCode");
				this.lookUpReasonCodeRow.SimpleLookUpReturn += new BelriVel.eFiscali.SharedObjects.LookUp.SimpleLookUp.SimpleLookUpReturnEventHandler(this.lookUpReasonCodeRow_SimpleLookUpReturn);
			}

			this.lookUpSenderRow = lookUpSenderRow;
			this.lookUpReturnField = "ReasonCode";

			var key = this.FillKeyAccountingRsn(value, this.queryData.ActiveRow);
			this.lookUpReasonCodeRow.Show(key);
		}

		/// <summary>
		/// Builds an accounting reason key from the row's company group, model code and VAT year,
		/// adding the source application when its cell is not null. An empty code text becomes a
		/// null ReasonCode.
		/// </summary>
		private BelriVel.eFiscali.SupplyVATOperations.Objects.AccountingRsnKey FillKeyAccountingRsn(string value, Infragistics.Win.UltraWinGrid.UltraGridRow lookUpSenderRow)
		{
			var key = new BelriVel.eFiscali.SupplyVATOperations.Objects.AccountingRsnKey();

			key.CompanyGroupCode = (string)lookUpSenderRow.Cells["VATData_0_CompanyGroupCode"].Value;
			key.ModelCode = (string)lookUpSenderRow.Cells["VATData_0_ModelCode"].Value;
			key.VATYear = (int)lookUpSenderRow.Cells["VATData_0_VATYear"].Value;

			if (lookUpSenderRow.Cells["VATData_0_SourceApplType"].Value != null)
			{
				key.SourceApplType = (BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType)(int)lookUpSenderRow.Cells["VATData_0_SourceApplType"].Value;
			}

			if (!BelriVel.Framework.Utilities.ValueChecker.IsNullOrEmpty(value))
			{
				key.ReasonCode = value;
			}
			else
			{
				key.ReasonCode = null;
			}

			return key;
		}

		/// <summary>
		/// Lazily created grid lookup for customer/supplier codes, reused like the reason-code one.
		/// </summary>
		private BelriVel.eFiscali.SharedObjects.LookUp.SimpleLookUp lookUpCustSupplCodeRow;

		private void lookUpCustSupplCodeRow_SimpleLookUpReturn(object sender, BaseBusinessKey result)
		{
			if (result.ContainsKey(this.lookUpReturnField))
			{
				// Writes the chosen customer/supplier code into the remembered row and clears it.
				this.lookUpSenderRow.Cells["CustSupplCode_NEW"].Value = result[this.lookUpReturnField];
				this.lookUpSenderRow = null;
			}
		}

		/// <summary>
		/// Same flow as ShowLookUpReasonCode, against the CustomerSupplier lookup and the
		/// "CustSupplCode" field.
		/// </summary>
		protected void ShowLookUpCustSupplCodeRow(string value, Infragistics.Win.UltraWinGrid.UltraGridRow lookUpSenderRow)
		{
			if (this.lookUpCustSupplCodeRow == null)
			{
				this.lookUpCustSupplCodeRow = new BelriVel.eFiscali.SharedObjects.LookUp.SimpleLookUp(this.ConnectionInstance, this.InfoSystemInstance,
				                                                                                         typeof(CustomerSupplierBS).FullName, "CustomerSupplier", "CustSupplCode");
				this.lookUpCustSupplCodeRow.SimpleLookUpReturn += new BelriVel.eFiscali.SharedObjects.LookUp.SimpleLookUp.SimpleLookUpReturnEventHandler(this.lookUpCustSupplCodeRow_SimpleLookUpReturn);
			}

			this.lookUpSenderRow = lookUpSenderRow;
			this.lookUpReturnField = "CustSupplCode";

			var key = this.FillKeyCustomerSupplier(value, this.queryData.ActiveRow);
			this.lookUpCustSupplCodeRow.Show(key);
		}

		/// <summary>
		/// Unlike the other keys, this one uses the row's company code rather than the company
		/// group, and it also carries the customer/supplier type from the row.
		/// </summary>
		private BelriVel.eFiscali.SupplyVATOperations.Objects.CustomerSupplierKey FillKeyCustomerSupplier(string value, Infragistics.Win.UltraWinGrid.UltraGridRow lookUpSenderRow)
		{
			var key = new BelriVel.eFiscali.SupplyVATOperations.Objects.CustomerSupplierKey();

			key.CompanyCode = (string)lookUpSenderRow.Cells["VATData_0_CompanyCode"].Value;
			key.VATYear = (int)lookUpSenderRow.Cells["VATData_0_VATYear"].Value;

			if (lookUpSenderRow.Cells["VATData_0_SourceApplType"].Value != null)
			{
				key.SourceApplType = (BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType)(int)lookUpSenderRow.Cells["VATData_0_SourceApplType"].Value;
			}

			key.CustSupplType = (BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType)(int)lookUpSenderRow.Cells["VATData_0_CustSupplType"].Value;

			if (!BelriVel.Framework.Utilities.ValueChecker.IsNullOrEmpty(value))
			{
				key.CustSupplCode = value;
			}
			else
			{
				key.CustSupplCode = null;
			}

			return key;
		}

		/// <summary>
		/// Lazily created grid lookup for VAT codes. Its return field is "VATCodeCode".
		/// </summary>
		private BelriVel.eFiscali.SharedObjects.LookUp.SimpleLookUp lookUpVATCodeRow;

		private void lookUpVATCodeRow_SimpleLookUpReturn(object sender, BaseBusinessKey result)
		{
			if (result.ContainsKey(this.lookUpReturnField))
			{
				// Writes the chosen VAT code into VATCode_NEW of the remembered row and clears it.
				this.lookUpSenderRow.Cells["VATCode_NEW"].Value = result[this.lookUpReturnField];
				this.lookUpSenderRow = null;
			}
		}

		/// <summary>
		/// Same flow as the other grid lookups, keyed by the row's company group, year and source
		/// application.
		/// </summary>
		protected void ShowLookUpVATCodeRow(string value, Infragistics.Win.UltraWinGrid.UltraGridRow lookUpSenderRow)
		{
			if (this.lookUpVATCodeRow == null)
			{
				this.lookUpVATCodeRow = new BelriVel.eFiscali.SharedObjects.LookUp.SimpleLookUp(this.ConnectionInstance, this.InfoSystemInstance,
				                                                                                  typeof(VATCodeBS).FullName, "VATCode", "VATCodeCode");
				this.lookUpVATCodeRow.SimpleLookUpReturn += new BelriVel.eFiscali.SharedObjects.LookUp.SimpleLookUp.SimpleLookUpReturnEventHandler(this.lookUpVATCodeRow_SimpleLookUpReturn);
			}

			this.lookUpSenderRow = lookUpSenderRow;
			this.lookUpReturnField = "VATCodeCode";

			var key = this.FillKeyVATCode(value, this.queryData.ActiveRow);
			this.lookUpVATCodeRow.Show(key);
		}

		/// <summary>
		/// Builds a VAT code key. Empty text becomes a null VATCodeCode, as in the other key
		/// builders.
		/// </summary>
		private BelriVel.eFiscali.SupplyVATOperations.Objects.VATCodeKey FillKeyVATCode(string value, Infragistics.Win.UltraWinGrid.UltraGridRow lookUpSenderRow)
		{
			var key = new BelriVel.eFiscali.SupplyVATOperations.Objects.VATCodeKey();

			key.CompanyGroupCode = (string)lookUpSenderRow.Cells["VATData_0_CompanyGroupCode"].Value;
			key.VATYear = (int)lookUpSenderRow.Cells["VATData_0_VATYear"].Value;

			if (lookUpSenderRow.Cells["VATData_0_SourceApplType"].Value != null)
			{
				key.SourceApplType = (BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType)(int)lookUpSenderRow.Cells["VATData_0_SourceApplType"].Value;
			}

			if (!BelriVel.Framework.Utilities.ValueChecker.IsNullOrEmpty(value))
			{
				key.VATCodeCode = value;
			}
			else
			{
				key.VATCodeCode = null;
			}

			return key;
		}

		#region Manipolazione causale contabile

		/// <summary>
		/// F6 in either reason-code box of the massive tab opens the same lookup. The box that
		/// raised the event receives the result.
		/// </summary>
		private void alrilixTEOldReasonCode_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F6)
			{
				ShowReasonCodeLookUp(sender as BelriVel.Framework.BaseControls.AlrilixTextEdit);
			}
		}

		private void alrilixTENewReasonCode_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F6)
			{
				ShowReasonCodeLookUp(sender as BelriVel.Framework.BaseControls.AlrilixTextEdit);
			}
		}

		/// <summary>
		/// Unlike the grid lookups, which take their key from a grid row, this one builds its key
		/// from the current company context and the global current year.
		/// </summary>
		private void ShowReasonCodeLookUp(BelriVel.Framework.BaseControls.AlrilixTextEdit lookUpSender)
		{
			BelriVel.eFiscali.SharedObjects.LookUp.SimpleLookUp lookUp = null;

			if (lookUp == null)
			{
				// The lookup variable is local and null at this point, so a new lookup with its
				// own return subscription is created on every F6.
				lookUp = new BelriVel.eFiscali.SharedObjects.LookUp.SimpleLookUp(this.ConnectionInstance, this.InfoSystemInstance,
				                                                                    typeof(AccountingRsnBS).FullName, "AccountingRsn", "ReasonCode");
				lookUp.SimpleLookUpReturn += new BelriVel.eFiscali.SharedObjects.LookUp.SimpleLookUp.SimpleLookUpReturnEventHandler(this.lookUpReasonCode_SimpleLookUpReturn);
			}

			this.lookUpSender = lookUpSender;
			this.lookUpReturnField = "ReasonCode";

			var key = new BelriVel.eFiscali.SupplyVATOperations.Objects.AccountingRsnKey();

			key.CompanyGroupCode = CompanyBS.GetCurrentCompanyGroup(this.ConnectionInstance, this.InfoSystemInstance);
			key.SourceApplType = CompanyBS.GetCurrentSourceApplicationType(this.ConnectionInstance, this.InfoSystemInstance).Value;
			key.ModelCode = CompanyBS.GetCurrentModelCode(this.ConnectionInstance, this.InfoSystemInstance);
			key.VATYear = (AlrilixInt)BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear;
			// The box's current value is used as the starting code and must be a string or null
			// for this cast.
			key.ReasonCode = (string)lookUpSender.Value;

			lookUp.Show(key);
		}

		private void lookUpReasonCode_SimpleLookUpReturn(object sender, BaseBusinessKey result)
		{
			if (result.ContainsKey(this.lookUpReturnField))
			{
				// Puts the chosen code into the box that opened the lookup and clears the
				// reference.
				this.lookUpSender.Value = result[this.lookUpReturnField];
				this.lookUpSender = null;
			}
		}

		#endregion

		#region Manipolazione anagrafica clienti/fornitori

		/// <summary>
		/// Both customer/supplier boxes share one lookup routine. The result goes back to whichever
		/// box pressed F6.
		/// </summary>
		private void alrilixTEOldCustomerSupplier_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F6)
			{
				ShowCustSupplCodeLookUp(sender as BelriVel.Framework.BaseControls.AlrilixTextEdit);
			}
		}

		private void alrilixTENewCustomerSupplier_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F6)
			{
				ShowCustSupplCodeLookUp(sender as BelriVel.Framework.BaseControls.AlrilixTextEdit);
			}
		}

		/// <summary>
		/// Builds a customer/supplier key from the global current company code, source application
		/// and year. No customer/supplier type is set, unlike the grid version.
		/// </summary>
		private void ShowCustSupplCodeLookUp(BelriVel.Framework.BaseControls.AlrilixTextEdit lookUpSender)
		{
			BelriVel.eFiscali.SharedObjects.LookUp.SimpleLookUp lookUp = null;

			if (lookUp == null)
			{
				lookUp = new BelriVel.eFiscali.SharedObjects.LookUp.SimpleLookUp(this.ConnectionInstance, this.InfoSystemInstance,
				                                                                    typeof(CustomerSupplierBS).FullName, "CustomerSupplier", "CustSupplCode");
				lookUp.SimpleLookUpReturn += new BelriVel.eFiscali.SharedObjects.LookUp.SimpleLookUp.SimpleLookUpReturnEventHandler(this.lookUpCustSupplCode_SimpleLookUpReturn);
			}

			this.lookUpSender = lookUpSender;
			this.lookUpReturnField = "CustSupplCode";

			var key = new BelriVel.eFiscali.SupplyVATOperations.Objects.CustomerSupplierKey();

			key.CompanyCode = BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentCompanyCode;
			key.SourceApplType = CompanyBS.GetCurrentSourceApplicationType(this.ConnectionInstance, this.InfoSystemInstance).Value;
			key.VATYear = (AlrilixInt)BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear;
			key.CustSupplCode = (string)lookUpSender.Value;

			lookUp.Show(key);
		}

		private void lookUpCustSupplCode_SimpleLookUpReturn(object sender, BaseBusinessKey result)
		{
			if (result.ContainsKey(this.lookUpReturnField))
			{
				// Writes the chosen customer/supplier code into the originating box and clears the
				// reference.
				this.lookUpSender.Value = result[this.lookUpReturnField];
				this.lookUpSender = null;
			}
		}

		#endregion

		#region Manipolazione codice IVA

		/// <summary>
		/// Both VAT code boxes share ShowVATCodeLookUp. The Validating handlers then check the
		/// chosen code.
		/// </summary>
		private void alrilixTEOldVATCode_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F6)
			{
				ShowVATCodeLookUp(sender as BelriVel.Framework.BaseControls.AlrilixTextEdit);
			}
		}

		private void alrilixTENewVATCode_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F6)
			{
				ShowVATCodeLookUp(sender as BelriVel.Framework.BaseControls.AlrilixTextEdit);
			}
		}

		/// <summary>
		/// Builds a VAT code key from the company group, source application and current year, in
		/// the same way as the Validating handlers.
		/// </summary>
		private void ShowVATCodeLookUp(BelriVel.Framework.BaseControls.AlrilixTextEdit lookUpSender)
		{
			BelriVel.eFiscali.SharedObjects.LookUp.SimpleLookUp lookUp = null;

			if (lookUp == null)
			{
				lookUp = new BelriVel.eFiscali.SharedObjects.LookUp.SimpleLookUp(this.ConnectionInstance, this.InfoSystemInstance,
				                                                                    typeof(VATCodeBS).FullName, "VATCode", "VATCodeCode");
				lookUp.SimpleLookUpReturn += new BelriVel.eFiscali.SharedObjects.LookUp.SimpleLookUp.SimpleLookUpReturnEventHandler(this.lookUpVATCode_SimpleLookUpReturn);
			}

			this.lookUpSender = lookUpSender;
			this.lookUpReturnField = "VATCodeCode";

			var key = new BelriVel.eFiscali.SupplyVATOperations.Objects.VATCodeKey();

			key.CompanyGroupCode = CompanyBS.GetCurrentCompanyGroup(this.ConnectionInstance, this.InfoSystemInstance);
			key.SourceApplType = CompanyBS.GetCurrentSourceApplicationType(this.ConnectionInstance, this.InfoSystemInstance).Value;
			key.VATYear = (AlrilixInt)BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear;
			key.VATCodeCode = (string)lookUpSender.Value;
			lookUp.Show(key);
		}

		private void lookUpVATCode_SimpleLookUpReturn(object sender, BaseBusinessKey result)
		{
			if (result.ContainsKey(this.lookUpReturnField))
			{
				// Writes the chosen VAT code into the originating box and clears the reference.
				this.lookUpSender.Value = result[this.lookUpReturnField];
				this.lookUpSender = null;
			}
		}

		#endregion

		/// <summary>
		/// Lazily yields the grid rows whose underlying DataRow has COLUMN_SELECTED set to true.
		/// The grid is walked again on each enumeration, so Count() followed by a foreach walks it
		/// twice. The flag is read from the DataRowView's row, not from the grid cell.
		/// </summary>
		protected IEnumerable<Infragistics.Win.UltraWinGrid.UltraGridRow> SelectedRow()
		{
			// estraggo le righe selezionate
			foreach (var row in this.queryData.Rows.GetAllNonGroupByRows())
			{
				// i valori dell'oggetto row vengono letti da una vista (DataView)
				var rowView = row.ListObject as System.Data.DataRowView;
				if (rowView != null)
				{
					var currentRow = rowView.Row;
					if (currentRow != null &&
						(bool)currentRow[COLUMN_SELECTED])
					{
						yield return row;
					}
				}
			}
		}

		/// <summary>
		/// Builds the worker argument. A row is included only if it is both selected and differs
		/// from its originals in at least one value. Selected but unchanged rows are skipped. Each
		/// item carries the detail-row key and the target values. Empty code cells stay null, which
		/// ReplaceValues treats as "leave unchanged". The list is then sorted with
		/// CompareManageVATRowsItem.
		/// </summary>
		protected override object CreateDoWorkArgument()
		{
			ManageVATRowsArgument argument = new ManageVATRowsArgument();

			foreach (var row in this.SelectedRow())
			{
				if (this.ThereAreNewValues(row))
				{
					ManageVATRowsArgumentItem item = new ManageVATRowsArgumentItem((string)row.Cells["VATData_0_CompanyCode"].Value,
				                                                               new AlrilixInt(row.Cells["VATData_0_VATYear"].Value),
				                                                               new AlrilixInt(row.Cells["VATData_0_DocCumulative"].Value),
				                                                               new AlrilixInt(row.Cells["VATDataRows_1_DocCumulativeRow"].Value));

					object o;

					o = row.Cells["ReasonCode_NEW"].Value;
					if (o != DBNull.Value)
					{
						item.ReasonCode = (string)o;
					}

					o = row.Cells["CustSupplCode_NEW"].Value;
					if (o != DBNull.Value)
					{
						item.CustSupplCode = (string)o;
					}

					// The summary flag and both enums are always copied, whether or not they
					// changed, so ReplaceValues compares them with the stored values every time.
					item.SummaryDocument = new AlrilixBool(row.Cells["SummaryDocument_NEW"].Value);

					o = row.Cells["VATCode_NEW"].Value;
					if (o != DBNull.Value)
					{
						item.VATCode = (string)o;
					}

					item.OperationType = (Enumerations.VATDataOperationType)row.Cells["OperationType_NEW"].Value;
					item.ReverseChargeType = (Enumerations.ReverseChargeType)row.Cells["ReverseChargeType_NEW"].Value;

					argument.Items.Add(item);
				}
			}

			// ordino per aumentare l'efficienza dell'elaborazione
			argument.Items.Sort(CompareManageVATRowsItem);

			return argument;
		}

		/// <summary>
		/// True when any "_NEW" value differs from its original. Example: ReasonCode_NEW equal to
		/// the original but OperationType_NEW 2 against an original of 3 gives true. Empty code
		/// cells count as no change, while the flag and the enums are cast and compared directly.
		/// </summary>
		private bool ThereAreNewValues(Infragistics.Win.UltraWinGrid.UltraGridRow row)
		{
			if ((row.Cells["ReasonCode_NEW"].Value != DBNull.Value && (string)row.Cells["ReasonCode_NEW"].Value != (string)row.Cells["VATData_0_ReasonCode"].Value) ||
				(row.Cells["CustSupplCode_NEW"].Value != DBNull.Value && (string)row.Cells["CustSupplCode_NEW"].Value != (string)row.Cells["VATData_0_CustSupplCode"].Value) ||
				((bool)row.Cells["SummaryDocument_NEW"].Value != (bool)row.Cells["VATData_0_SummaryDocument"].Value) ||
				(row.Cells["VATCode_NEW"].Value != DBNull.Value && (string)row.Cells["VATCode_NEW"].Value != (string)row.Cells["VATDataRows_1_VATCode"].Value) ||
				((int)row.Cells["OperationType_NEW"].Value != (int)row.Cells["VATDataRows_1_OperationType"].Value) ||
                ((int)row.Cells["ReverseChargeType_NEW"].Value != (int)row.Cells["VATDataRows_1_ReverseChargeType"].Value))
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Orders items by the text formed from company code, VAT year, document number and row
		/// number. The order is therefore textual: with the same prefix, document 10 sorts before
		/// document 9. OnDoWorkBackground handles each run of consecutive items with the same
		/// invoice key as one read and one save.
		/// </summary>
		private static int CompareManageVATRowsItem(ManageVATRowsArgumentItem a, ManageVATRowsArgumentItem b)
		{
			var key1 = a.Key.CompanyCode + a.Key.VATYear.ToString() + a.Key.DocCumulative.ToString() + a.Key.DocCumulativeRow.ToString();
			var key2 = b.Key.CompanyCode + b.Key.VATYear.ToString() + b.Key.DocCumulative.ToString() + b.Key.DocCumulativeRow.ToString();

			return key1.CompareTo(key2);
		}

		/// <summary>
		/// Carries the sorted items into the worker and returns the count of saved invoices, which
		/// OnWorkCompleted displays.
		/// </summary>
		public class ManageVATRowsArgument
		{
			public ManageVATRowsArgument()
			{
				this.Items = new List<ManageVATRowsArgumentItem>();
			}

			public List<ManageVATRowsArgumentItem> Items { get; private set; }

			public long UpdatedInvoices { get; set; }
		}

		/// <summary>
		/// One detail row to change, identified by company, year, document and row. A null
		/// ReasonCode, CustSupplCode or VATCode means that value is left as stored.
		/// </summary>
		public class ManageVATRowsArgumentItem
		{
			public ManageVATRowsArgumentItem(string companyCode, AlrilixInt vatYear, AlrilixInt docCumulative, AlrilixInt docCumulativeRow)
			{
				this.Key = new BelriVel.eFiscali.SupplyVATOperations.Objects.VATDataRowsKey();

				this.Key.CompanyCode = companyCode;
				this.Key.VATYear = vatYear;
				this.Key.DocCumulative = docCumulative;
				this.Key.DocCumulativeRow = docCumulativeRow;
			}

			public BelriVel.eFiscali.SupplyVATOperations.Objects.VATDataRowsKey Key { get; private set; }

			public string ReasonCode { get; set; }
			public string CustSupplCode { get; set; }
			public AlrilixBool SummaryDocument { get; set; }
			public string VATCode { get; set; }
			public BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATDataOperationType OperationType { get; set; }
            public BelriVel.eFiscali.SupplyVATOperations.Enumerations.ReverseChargeType ReverseChargeType { get; set; }
		}

		/// <summary>
		/// Processes the sorted items on a cloned connection with its own VATDataBS. The index
		/// advances only inside ReplaceValues, which handles the run of items sharing one invoice
		/// key. Trace: items doc5/row1, doc5/row2, doc7/row1. Doc5 is read, both its rows are
		/// applied and index becomes 2. The next pass reads doc7, applies it and index reaches 3,
		/// ending the loop. Any exception is shown as an error, and e.Result is then left unset.
		/// </summary>
		protected override void OnDoWorkBackground(System.ComponentModel.DoWorkEventArgs e)
		{
			try
			{
				ManageVATRowsArgument argument = e.Argument as ManageVATRowsArgument;
				if (argument != null)
				{
					// lavoro su una connessione distinta
					using (Connection connection = (Connection)this.ConnectionInstance.Clone())
					{
						connection.Open();
						using (VATDataBS bs = BelriVel.Framework.Factory.Factory.CreateInstance<VATDataBS>(connection, (BelriVel.Framework.GenericDataProvider.GenericTransaction)null, new object[] { connection, this.InfoSystemInstance }))
						{
							ManageVATRowsArgumentItem currentItem = null;
							VATDataKey currentKey = null;

							// Progress counts items, not invoices, and ReplaceValues advances it
							// after each item.
							this.SetProgressMaximum(argument.Items.Count);
							this.SetProgressValue(0);

							for (int index = 0; index < argument.Items.Count;)
							{
								currentItem = argument.Items[index];

								var key = new BelriVel.eFiscali.SupplyVATOperations.Objects.VATDataKey(currentItem.Key.CompanyCode, currentItem.Key.VATYear, currentItem.Key.DocCumulative);
								// The invoice is read again only when the key changes. A run of
								// items for the same invoice leads to one Read and at most one
								// Save.
								if ((currentKey == null) || (!currentKey.Equals(key)))
								{
									currentKey = new BelriVel.eFiscali.SupplyVATOperations.Objects.VATDataKey(key);

									bs.Read(currentKey);

									// ReplaceValues updates index and key by reference, leaving
									// them on the first item of the next invoice. Save runs only
									// if something changed.
									if (ReplaceValues(bs, argument, currentItem, currentKey, ref key, ref index))
									{
										// fattura modificata
										bs.Save();
										argument.UpdatedInvoices++;
									}
								}
							}
						}
					}
				}

				// The base step runs after all items are processed, and then the argument becomes
				// the result that OnWorkCompleted reads.
				base.OnDoWorkBackground(e);
				// risultato
				e.Result = argument;
			}
			catch (Exception ex)
			{
				MessageView.Show(MessageView.Level.Error, ex.Message);
			}
		}

		/// <summary>
		/// Applies header values from the first item of the invoice only. It then walks every
		/// following item with the same invoice key to apply row values, advancing index and key
		/// for the caller. It returns true if any header or row value changed.
		/// </summary>
		private bool ReplaceValues(VATDataBS bs, ManageVATRowsArgument args, ManageVATRowsArgumentItem item, VATDataKey currentKey, ref VATDataKey key, ref int index)
		{
			bool result = false;

			#region Testata

			if (!string.IsNullOrEmpty(item.ReasonCode) && (bs.ReasonCode != item.ReasonCode))
			{
				bs.ReasonCode = item.ReasonCode;
				result = true;
			}
			if (!string.IsNullOrEmpty(item.CustSupplCode) && (bs.CustSupplCode != item.CustSupplCode))
			{
				bs.CustSupplCode = item.CustSupplCode;
				result = true;
			}
			// The summary flag is compared every time, because CreateDoWorkArgument always fills
			// it.
			if (bs.SummaryDocument != item.SummaryDocument)
			{
				bs.SummaryDocument = item.SummaryDocument;
				result = true;
			}

			#endregion

			// The caller builds key from the same item as currentKey, so the loop body always runs
			// at least once.
			while (currentKey.Equals(key))
			{
				#region Righe di dettaglio

				index++;
				this.SetProgressValue(index);

				// Finds the detail row matching all four key parts. If no row matches, the item is
				// skipped without error.
				var row = bs.VATDataRowss.FirstOrDefault(p => p.CompanyCode == item.Key.CompanyCode && p.VATYear == item.Key.VATYear && p.DocCumulative == item.Key.DocCumulative && p.DocCumulativeRow == item.Key.DocCumulativeRow);
				if (row != null)
				{
					if (!string.IsNullOrEmpty(item.VATCode) && (row.VATCode != item.VATCode))
					{
						row.VATCode = item.VATCode;
						result = true;
					}
					if (row.OperationType != item.OperationType)
					{
						row.OperationType = item.OperationType;
						result = true;
					}
					if (row.ReverseChargeType != item.ReverseChargeType)
					{
						row.ReverseChargeType = item.ReverseChargeType;
						result = true;
					}
				}

				// Stops after the last item. Index then equals the item count, which also ends the
				// caller's loop.
				if (index >= args.Items.Count)
					break;

				// Moves to the next item. If its invoice key differs, the while test fails and the
				// caller reads that invoice next.
				item = args.Items[index];
				key = new BelriVel.eFiscali.SupplyVATOperations.Objects.VATDataKey(item.Key.CompanyCode, item.Key.VATYear, item.Key.DocCumulative);

				#endregion
			}

			return result;
		}

		/// <summary>
		/// Reports the number of saved invoices, or a message if the user cancelled. Errors from
		/// the base completion step are shown instead of being raised.
		/// </summary>
		protected override void OnWorkCompleted(System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			try
			{
				base.OnWorkCompleted(e);

				if (!base.operationCancelByUser)
				{
					var argument = e.Result as ManageVATRowsArgument;
					if (argument != null)
					{
						MessageView.Show(MessageView.Level.Ok, @"Operazione terminata. Numero fatture aggiornate " + argument.UpdatedInvoices.ToString());
					}
				}
				else
				{
					MessageView.Show(MessageView.Level.Ok, "Operazione interrotta dall'utente.");
				}
			}
			catch (Exception exception)
			{
				MessageView.Show(MessageView.Level.Error, exception.Message);
			}
		}

		/// <summary>
		/// Empties the old and new editors of all six replacement pairs, so each bulk replacement
		/// does nothing until both of its values are entered again.
		/// </summary>
		private void btClearAll_Click(object sender, EventArgs e)
		{
			this.alrilixTENewReasonCode.Value = null;
			this.alrilixTEOldReasonCode.Value = null;

			this.alrilixTENewCustSupplCode.Value = null;
			this.alrilixTEOldCustSupplCode.Value = null;

			this.alrilixCBNewSummaryDocument.Value = null;
			this.alrilixCBOldSummaryDocument.Value = null;

			this.alrilixTENewVATCode.Value = null;
			this.alrilixTEOldVATCode.Value = null;

			this.alrilixCBNewOperationType.Value = null;
			this.alrilixCBOldOperationType.Value = null;

			this.alrilixCBNewReverseChargeType.Value = null;
			this.alrilixCBOldReverseChargeType.Value = null;
		}

		/// <summary>
		/// Each single clear button empties only its own pair.
		/// </summary>
		private void btClearOperationType_Click(object sender, EventArgs e)
		{
			this.alrilixCBNewOperationType.Value = null;
			this.alrilixCBOldOperationType.Value = null;
		}

		private void btClearReverseChargeType_Click(object sender, EventArgs e)
		{
			this.alrilixCBNewReverseChargeType.Value = null;
			this.alrilixCBOldReverseChargeType.Value = null;
		}

		private void btClearReasonCode_Click(object sender, EventArgs e)
		{
			this.alrilixTENewReasonCode.Value = null;
			this.alrilixTEOldReasonCode.Value = null;
		}

		private void btClearCustSupplCode_Click(object sender, EventArgs e)
		{
			this.alrilixTENewCustSupplCode.Value = null;
			this.alrilixTEOldCustSupplCode.Value = null;
		}

		private void btClearSummaryDocument_Click(object sender, EventArgs e)
		{
			this.alrilixCBNewSummaryDocument.Value = null;
			this.alrilixCBOldSummaryDocument.Value = null;
		}

		private void btClearVATCode_Click(object sender, EventArgs e)
		{
			this.alrilixTENewVATCode.Value = null;
			this.alrilixTEOldVATCode.Value = null;
		}

		/// <summary>
		/// Requires at least one selected row. It then runs every replacement in turn, and each one
		/// does nothing if its pair is incomplete or has equal values.
		/// </summary>
		private void btAll_Click(object sender, EventArgs e)
		{
			if (this.SelectedRow().Count() <= 0)
			{
				MessageView.Show(MessageView.Level.Warning, @"Non sono state trovate righe selezionate");
				return;
			}

			this.ReplaceReasonCode();
			this.ReplaceCustSupplCode();
			this.ReplaceSummaryDocument();
			this.ReplaceVATCode();
			this.ReplaceOperationType();
			this.ReplaceReverseChargeType();
		}

		/// <summary>
		/// Each single replace button performs the same selection check before running its own
		/// replacement.
		/// </summary>
		private void btReasonCode_Click(object sender, EventArgs e)
		{
			if (this.SelectedRow().Count() <= 0)
			{
				MessageView.Show(MessageView.Level.Warning, @"Non sono state trovate righe selezionate");
				return;
			}

			this.ReplaceReasonCode();
		}

		/// <summary>
		/// Needs both values and requires them to differ. It compares with each selected row's
		/// current ReasonCode_NEW, not the original, so replacements chain: A to B and then B to C
		/// turns rows that began as A into C. No existence check or propagation to related rows is
		/// done here.
		/// </summary>
		private void ReplaceReasonCode()
		{
			if (this.alrilixTEOldReasonCode.Value == null ||
			    this.alrilixTENewReasonCode.Value == null)
				return;

			var reasonCodeOld = (string)this.alrilixTEOldReasonCode.Value;
			var reasonCodeNew = (string)this.alrilixTENewReasonCode.Value;
			if (reasonCodeOld == reasonCodeNew)
				return;

			object value;
			foreach (var row in this.SelectedRow())
			{
				value = row.Cells["ReasonCode_NEW"].Value;
				if ((value != DBNull.Value) && ((string)value == reasonCodeOld))
				{
					row.Cells["ReasonCode_NEW"].Value = reasonCodeNew;
				}
			}

			// Switches to the "data" tab when it is visible, so the user sees the replaced values.
			if (this.tabControlProcess.Tabs["data"].Visible)
			{
				this.tabControlProcess.SelectedTab = this.tabControlProcess.Tabs["data"];
			}
		}

		private void btCustSupplCode_Click(object sender, EventArgs e)
		{
			if (this.SelectedRow().Count() <= 0)
			{
				MessageView.Show(MessageView.Level.Warning, @"Non sono state trovate righe selezionate");
				return;
			}

			this.ReplaceCustSupplCode();
		}

		/// <summary>
		/// Same rules as ReplaceReasonCode, applied to CustSupplCode_NEW.
		/// </summary>
		private void ReplaceCustSupplCode()
		{
			if (this.alrilixTEOldCustSupplCode.Value == null ||
			    this.alrilixTENewCustSupplCode.Value == null)
				return;

			var custSupplCodeOld = (string)this.alrilixTEOldCustSupplCode.Value;
			var custSupplCodeNew = (string)this.alrilixTENewCustSupplCode.Value;
			if (custSupplCodeOld == custSupplCodeNew)
				return;

			object value;
			foreach (var row in this.SelectedRow())
			{
				value = row.Cells["CustSupplCode_NEW"].Value;
				if ((value != DBNull.Value) && ((string)value == custSupplCodeOld))
				{
					row.Cells["CustSupplCode_NEW"].Value = custSupplCodeNew;
				}
			}

			if (this.tabControlProcess.Tabs["data"].Visible)
			{
				this.tabControlProcess.SelectedTab = this.tabControlProcess.Tabs["data"];
			}
		}

		private void btSummaryDocument_Click(object sender, EventArgs e)
		{
			if (this.SelectedRow().Count() <= 0)
			{
				MessageView.Show(MessageView.Level.Warning, @"Non sono state trovate righe selezionate");
				return;
			}

			this.ReplaceSummaryDocument();
		}

		/// <summary>
		/// Skips when either combo has no selection or the blank item, whose data value is null.
		/// Both values are wrapped in AlrilixBool before comparing, and matching rows receive the
		/// AlrilixBool value.
		/// </summary>
		private void ReplaceSummaryDocument()
		{
			if (this.alrilixCBOldSummaryDocument.SelectedItem == null ||
			    this.alrilixCBOldSummaryDocument.SelectedItem.DataValue == null ||
			    this.alrilixCBNewSummaryDocument.SelectedItem == null ||
			    this.alrilixCBNewSummaryDocument.SelectedItem.DataValue == null)
				return;

			var oldSummaryDocument = new AlrilixBool(this.alrilixCBOldSummaryDocument.SelectedItem.DataValue);
			var newSummaryDocument = new AlrilixBool(this.alrilixCBNewSummaryDocument.SelectedItem.DataValue);
			if (oldSummaryDocument == newSummaryDocument)
				return;

			foreach (var row in this.SelectedRow())
			{
				if (new AlrilixBool(row.Cells["SummaryDocument_NEW"].Value) == oldSummaryDocument)
				{
					row.Cells["SummaryDocument_NEW"].Value = newSummaryDocument;
				}
			}

			if (this.tabControlProcess.Tabs["data"].Visible)
			{
				this.tabControlProcess.SelectedTab = this.tabControlProcess.Tabs["data"];
			}
		}

		private void btVATCode_Click(object sender, EventArgs e)
		{
			if (this.SelectedRow().Count() <= 0)
			{
				MessageView.Show(MessageView.Level.Warning, @"Non sono state trovate righe selezionate");
				return;
			}

			this.ReplaceVATCode();
		}

		/// <summary>
		/// Same rules as ReplaceReasonCode. The rate check is made only by the VAT code boxes'
		/// Validating handlers, not here.
		/// </summary>
		private void ReplaceVATCode()
		{
			if (this.alrilixTEOldVATCode.Value == null ||
			    this.alrilixTENewVATCode.Value == null)
				return;

			var vatCodeOld = (string)this.alrilixTEOldVATCode.Value;
			var vatCodeNew = (string)this.alrilixTENewVATCode.Value;
			if (vatCodeOld == vatCodeNew)
				return;

			object value;
			foreach (var row in this.SelectedRow())
			{
				value = row.Cells["VATCode_NEW"].Value;
				if ((value != DBNull.Value) && ((string)value == vatCodeOld))
				{
					row.Cells["VATCode_NEW"].Value = vatCodeNew;
				}
			}

			if (this.tabControlProcess.Tabs["data"].Visible)
			{
				this.tabControlProcess.SelectedTab = this.tabControlProcess.Tabs["data"];
			}
		}

		private void btOperationType_Click(object sender, EventArgs e)
		{
			if (this.SelectedRow().Count() <= 0)
			{
				MessageView.Show(MessageView.Level.Warning, @"Non sono state trovate righe selezionate");
				return;
			}

			this.ReplaceOperationType();
		}

		/// <summary>
		/// Needs a selected item in both combos. The enum values are compared, and only selected
		/// rows whose OperationType_NEW equals the old value are changed.
		/// </summary>
		private void ReplaceOperationType()
		{
			if (this.alrilixCBOldOperationType.SelectedItem == null ||
			    this.alrilixCBNewOperationType.SelectedItem == null)
				return;

			var oldOperationType = (Enumerations.VATDataOperationType)this.alrilixCBOldOperationType.SelectedItem.DataValue;
			var newOperationType = (Enumerations.VATDataOperationType)this.alrilixCBNewOperationType.SelectedItem.DataValue;
			if (oldOperationType == newOperationType)
				return;

			foreach (var row in this.SelectedRow())
			{
                if ((BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATDataOperationType)row.Cells["OperationType_NEW"].Value == oldOperationType)
				{
					row.Cells["OperationType_NEW"].Value = newOperationType;
				}
			}

			if (this.tabControlProcess.Tabs["data"].Visible)
			{
				this.tabControlProcess.SelectedTab = this.tabControlProcess.Tabs["data"];
			}
		}

		private void btReverseChargeType_Click(object sender, EventArgs e)
		{
			if (this.SelectedRow().Count() <= 0)
			{
				MessageView.Show(MessageView.Level.Warning, @"Non sono state trovate righe selezionate");
				return;
			}

			this.ReplaceReverseChargeType();
		}

		/// <summary>
		/// Same rules as ReplaceOperationType, applied to ReverseChargeType_NEW.
		/// </summary>
		private void ReplaceReverseChargeType()
		{
			if (this.alrilixCBOldReverseChargeType.SelectedItem == null ||
			    this.alrilixCBNewReverseChargeType.SelectedItem == null)
				return;

			var oldReverseChargeType = (Enumerations.ReverseChargeType)this.alrilixCBOldReverseChargeType.SelectedItem.DataValue;
			var newReverseChargeType = (Enumerations.ReverseChargeType)this.alrilixCBNewReverseChargeType.SelectedItem.DataValue;
			if (oldReverseChargeType == newReverseChargeType)
				return;

			foreach (var row in this.SelectedRow())
			{
                if ((BelriVel.eFiscali.SupplyVATOperations.Enumerations.ReverseChargeType)row.Cells["ReverseChargeType_NEW"].Value == oldReverseChargeType)
				{
					row.Cells["ReverseChargeType_NEW"].Value = newReverseChargeType;
				}
			}

			if (this.tabControlProcess.Tabs["data"].Visible)
			{
				this.tabControlProcess.SelectedTab = this.tabControlProcess.Tabs["data"];
			}
		}

		/// <summary>
		/// Validates the new VAT code against the current company context and year. If the old code
		/// is also filled, the two rates must match. Any failure sets e.Cancel, which keeps focus
		/// on the box. Afterwards _vatCodeBS holds the old code.
		/// </summary>
		private void alrilixTENewVATCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.alrilixTENewVATCode.Value == null)
				return;

			var vatCodeKey = new BelriVel.eFiscali.SupplyVATOperations.Objects.VATCodeKey()
			{
				CompanyGroupCode = CompanyBS.GetCurrentCompanyGroup(this.ConnectionInstance, this.InfoSystemInstance),
				SourceApplType = CompanyBS.GetCurrentSourceApplicationType(this.ConnectionInstance, this.InfoSystemInstance).Value,
				VATYear = (AlrilixInt)BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear,
				VATCodeCode = (string)this.alrilixTENewVATCode.Value
			};

			_vatCodeBS.Read(vatCodeKey);
			if (_vatCodeBS.CurrentKey != null)
			{
				// se e' valorizzato il codice IVA originario
				if (this.alrilixTEOldVATCode.Value != null)
				{
					// leggo l'aliquota del codice IVA sostitutivo
					AlrilixDecimal vatPercentage = _vatCodeBS.VATPercentage;

					// leggo il codice iva originale per confrontare l'aliquota
					vatCodeKey.VATCodeCode = (string)this.alrilixTEOldVATCode.Value;
					// Reads the old code with the same key, changing only the code. The rate of
					// the new code was saved first, because this Read replaces it.
					_vatCodeBS.Read(vatCodeKey);
					if (_vatCodeBS.CurrentKey != null)
					{
						// non ammesso sostituire un codice IVA con un altro di aliquota diversa
						// se cambia l'aliquota iva raise errore
						if (vatPercentage != _vatCodeBS.VATPercentage)
						{
							MessageView.Show(MessageView.Level.Error, @"Attenzione! non è ammesso sostituire un codice IVA con un altro che ha un'aliquota IVA diversa. " +
							                                          @"Aliquota codice IVA da sostituire " + _vatCodeBS.VATPercentage.ToString() + @" - " +
							                                          @"Aliquota codice IVA sostitutivo " + vatPercentage.ToString());
							e.Cancel = true;
						}
					}
					else
					{
						// l'attuale codice IVA non esiste
						MessageView.Show(MessageView.Level.Error, @"Codice IVA attuale inesistente");
						e.Cancel = true;
					}
				}
			}
			else
			{
				// il nuovo codice IVA non esiste
				MessageView.Show(MessageView.Level.Error, @"Codice IVA sostitutivo inesistente");
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Mirror of the new-code validator. The old code must exist, and if a new code is filled
		/// it must exist with the same rate. Afterwards _vatCodeBS holds the new code.
		/// </summary>
		private void alrilixTEOldVATCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.alrilixTEOldVATCode.Value == null)
				return;

			var vatCodeKey = new BelriVel.eFiscali.SupplyVATOperations.Objects.VATCodeKey()
			{
				CompanyGroupCode = CompanyBS.GetCurrentCompanyGroup(this.ConnectionInstance, this.InfoSystemInstance),
				SourceApplType = CompanyBS.GetCurrentSourceApplicationType(this.ConnectionInstance, this.InfoSystemInstance).Value,
				VATYear = (AlrilixInt)BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear,
				VATCodeCode = (string)this.alrilixTEOldVATCode.Value
			};

			_vatCodeBS.Read(vatCodeKey);
			if (_vatCodeBS.CurrentKey != null)
			{
				// se e' valorizzato il codice IVA sostitutivo
				if (this.alrilixTENewVATCode.Value != null)
				{
					// leggo l'aliquota del codice IVA attuale
					AlrilixDecimal vatPercentage = _vatCodeBS.VATPercentage;

					// leggo il codice iva sostitutivo per confrontare l'aliquota
					vatCodeKey.VATCodeCode = (string)this.alrilixTENewVATCode.Value;
					_vatCodeBS.Read(vatCodeKey);
					if (_vatCodeBS.CurrentKey != null)
					{
						// non ammesso sostituire un codice IVA con un altro di aliquota diversa
						// se cambia l'aliquota iva raise errore
						if (vatPercentage != _vatCodeBS.VATPercentage)
						{
							MessageView.Show(MessageView.Level.Error, @"Attenzione! non è ammesso sostituire un codice IVA con un altro che ha un'aliquota IVA diversa. " +
							                                          @"Aliquota codice IVA da sostituire " + vatPercentage.ToString() + @" - " +
							                                          @"Aliquota codice IVA sostitutivo " + _vatCodeBS.VATPercentage.ToString());
							e.Cancel = true;
						}
					}
					else
					{
						// il nuovo codice IVA non esiste
						MessageView.Show(MessageView.Level.Error, @"Codice IVA sostitutivo inesistente");
						e.Cancel = true;
					}
				}
			}
			else
			{
				// l'attuale codice IVA non esiste
				MessageView.Show(MessageView.Level.Error, @"Codice IVA attuale inesistente");
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Disposes the designer components container, if one was created, before the base
		/// disposal.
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
