#pragma warning disable 1591

namespace BelriVel.eFiscali.SupplyVATOperations.ED {	
	using System;
	using BelriVel.Framework.BaseBusiness;
	using BelriVel.Framework.BusinessDescriptors;
	using BelriVel.Framework.Connections;
	using BelriVel.Framework.AlrilixSystem;
	using BelriVel.Framework.BaseTypes;
	using BelriVel.Framework.SqlDom;
    using BelriVel.eFiscali.SharedObjects.Enumerations;

	/// <summary>
	/// Definizione entity "VATAttachmentRowED"
	/// </summary>
	[Serializable()]
    public class VATAttachmentRowED : EntityDefinition {	

		/// <summary>
		/// Descriptor of the master table itself. It is assigned by CreateTable in
		/// MasterEntitiesDefinition and is the parent of every column and join descriptor below.
		/// Until that method has run it is null, which is why the public property asks for the
		/// master-building stage before returning it. ExternalEntitiesDefinition calls
		/// CreateExternalTable on it for every join, so the joins cannot be built while it is still
		/// null.
		/// </summary>
		private ITableDescriptorView _VATAttachmentRow;
		/// <summary>
		/// Column descriptors of the master table, one per column, each assigned exactly once in
		/// MasterEntitiesDefinition and returned by the property of the same name without the
		/// leading underscore. Of all of them only CompanyCode, VATYear, DocCumulative and
		/// DocCumulativeRow are set as KeyField, so those four together identify a row.
		/// </summary>
		private StringFieldDescriptor _VATAttachmentRow_CompanyCode;
		/// <summary>
		/// Numeric year column and the second key part. It is also bound by every one of the seven
		/// joins, so each lookup is made within the row's own year.
		/// </summary>
		private NumericFieldDescriptor _VATAttachmentRow_VATYear;
		/// <summary>
		/// Enumerated descriptors hold an enum type and, for most of them, a default enum member.
		/// This one and CustSupplCode together pick the counterparty through the CustomerSupplier
		/// join.
		/// </summary>
		private EnumeratedFieldDescriptor _VATAttachmentRow_CustSupplType;
		private StringFieldDescriptor _VATAttachmentRow_CustSupplCode;
		private StringFieldDescriptor _VATAttachmentRow_DocumentNumber;
		private StringFieldDescriptor _VATAttachmentRow_ProtocolNumber;
		private StringFieldDescriptor _VATAttachmentRow_ReasonCode;
		private StringFieldDescriptor _VATAttachmentRow_LocationCode;
		/// <summary>
		/// VATRegisterId and VATCode are the last columns of the VATRegister and VATCode join keys.
		/// Each join also binds VATYear and SourceApplType, so these codes only find a match within
		/// that year and source.
		/// </summary>
		private StringFieldDescriptor _VATAttachmentRow_VATRegisterId;
		private StringFieldDescriptor _VATAttachmentRow_VATCode;
		/// <summary>
		/// Company group code. The AccountingRsn and VATCode joins bind this column, not
		/// CompanyCode, so reasons and VAT codes are looked up per group while the other joins look
		/// them up per company.
		/// </summary>
		private StringFieldDescriptor _VATAttachmentRow_CompanyGroupCode;
		/// <summary>
		/// MadeDate, MadeUser, UpdateDate and UpdateUser are added as ordinary columns and then
		/// also assigned to the table descriptor's MadeDate, MadeUser, UpdateDate and UpdateUser
		/// properties. That second step marks them as the table's creation and update fields.
		/// </summary>
		private DatetimeFieldDescriptor _VATAttachmentRow_MadeDate;
		private NumericFieldDescriptor _VATAttachmentRow_MadeUser;
		private StringFieldDescriptor _VATAttachmentRow_ModelCode;
		private StringFieldDescriptor _VATAttachmentRow_SourceApplName;
		private DatetimeFieldDescriptor _VATAttachmentRow_UpdateDate;
		private NumericFieldDescriptor _VATAttachmentRow_UpdateUser;
		/// <summary>
		/// Source-application enum, defaulting to Native. Five of the seven joins bind it
		/// (AccountingRsn, CustomerSupplier, VATCode, VATRegister and BLCustomerSupplier), so
		/// changing it on a row changes which related records those lookups can find.
		/// </summary>
		private EnumeratedFieldDescriptor _VATAttachmentRow_SourceApplType;
		private NumericFieldDescriptor _VATAttachmentRow_NonDeductVATPerc;
		/// <summary>
		/// Boolean descriptors. Every one of them (PreviousYearsChange, ImportedFlag, SummaryDoc,
		/// TourismDoc, SPSelected) is non-nullable and gets its default from parsing the text
		/// "False", so a new row starts with each flag off.
		/// </summary>
		private BoolFieldDescriptor _VATAttachmentRow_PreviousYearsChange;
		private EnumeratedFieldDescriptor _VATAttachmentRow_OperationType;
		private BoolFieldDescriptor _VATAttachmentRow_ImportedFlag;
		/// <summary>
		/// DocCumulative and DocCumulativeRow complete the four-part key. Both are Int,
		/// positive-only, non-nullable and default to 0.
		/// </summary>
		private NumericFieldDescriptor _VATAttachmentRow_DocCumulative;
		private NumericFieldDescriptor _VATAttachmentRow_DocCumulativeRow;
		private StringFieldDescriptor _VATAttachmentRow_RecordingNumber;
		/// <summary>
		/// Code and type of a second counterparty. Both columns are nullable and are bound by the
		/// BLCustomerSupplier join, which reads the same CustomerSupplier business as the main
		/// counterparty join but under a different local alias.
		/// </summary>
		private StringFieldDescriptor _VATAttachmentRow_BLCustSupplCode;
		private EnumeratedFieldDescriptor _VATAttachmentRow_BLCustSupplType;
		private EnumeratedFieldDescriptor _VATAttachmentRow_VATSubjectType;
		private EnumeratedFieldDescriptor _VATAttachmentRow_C3UsageType;
		private EnumeratedFieldDescriptor _VATAttachmentRow_ReceiptPaymentType;
		/// <summary>
		/// Date-only descriptors, as opposed to the DatetimeFieldDescriptor used for MadeDate and
		/// UpdateDate. Each sets a Position value, and only VariationNoteRefDate among them is
		/// nullable.
		/// </summary>
		private DateFieldDescriptor _VATAttachmentRow_RecordingDate;
		private DateFieldDescriptor _VATAttachmentRow_DocumentDate;
		private DateFieldDescriptor _VATAttachmentRow_VariationNoteRefDate;
		private DateFieldDescriptor _VATAttachmentRow_VATDate;
		/// <summary>
		/// The four amount columns all use Decimal with 19 precision digits and 2 decimal digits,
		/// allow both signs, are non-nullable and default to zero.
		/// </summary>
		private NumericFieldDescriptor _VATAttachmentRow_FinalVATAmount;
		private NumericFieldDescriptor _VATAttachmentRow_FinalVATTaxable;
		private NumericFieldDescriptor _VATAttachmentRow_VATAmount;
		private NumericFieldDescriptor _VATAttachmentRow_VATTaxable;
		private EnumeratedFieldDescriptor _VATAttachmentRow_PaymentType;
		private StringFieldDescriptor _VATAttachmentRow_GroupingCode;
		private BoolFieldDescriptor _VATAttachmentRow_SummaryDoc;
		private BoolFieldDescriptor _VATAttachmentRow_TourismDoc;
		private EnumeratedFieldDescriptor _VATAttachmentRow_ReverseChargeType;
		private EnumeratedFieldDescriptor _VATAttachmentRow_SelfInvoiceType;
		private NumericFieldDescriptor _VATAttachmentRow_SummaryDocNumber;
		private EnumeratedFieldDescriptor _VATAttachmentRow_RentType;
		private BoolFieldDescriptor _VATAttachmentRow_SPSelected;
		/// <summary>
		/// Timestamp column. MasterEntitiesDefinition assigns it to the table's TimeStampField as
		/// well as adding it as a column.
		/// </summary>
		private TimeStampFieldDescriptor _VATAttachmentRow_Version;
		/// <summary>
		/// Join descriptors start here. Each IExternalTableDescriptorView is one lookup into
		/// another business entity, and the GenericFieldDescriptor fields after it are the columns
		/// read through that lookup. All of them are assigned only in ExternalEntitiesDefinition.
		/// </summary>
		private IExternalTableDescriptorView _VATAttachmentRow_Company;
		private GenericFieldDescriptor _VATAttachmentRow_Company_CompanyName;
		private IExternalTableDescriptorView _VATAttachmentRow_Location;
		private GenericFieldDescriptor _VATAttachmentRow_Location_LocationName;
		private IExternalTableDescriptorView _VATAttachmentRow_AccountingRsn;
		private GenericFieldDescriptor _VATAttachmentRow_AccountingRsn_ReasonName;
		/// <summary>
		/// SelfInvoice, ReverseCharge and VariationNote are read from the accounting reason through
		/// the AccountingRsn join. The row's own SelfInvoiceType and ReverseChargeType columns are
		/// separate, and nothing in this file links the two.
		/// </summary>
		private GenericFieldDescriptor _VATAttachmentRow_AccountingRsn_SelfInvoice;
		private GenericFieldDescriptor _VATAttachmentRow_AccountingRsn_ReverseCharge;
		private GenericFieldDescriptor _VATAttachmentRow_AccountingRsn_VariationNote;
		private IExternalTableDescriptorView _VATAttachmentRow_CustomerSupplier;
		private GenericFieldDescriptor _VATAttachmentRow_CustomerSupplier_CompanyName;
		private GenericFieldDescriptor _VATAttachmentRow_CustomerSupplier_C3SubjectType;
		private GenericFieldDescriptor _VATAttachmentRow_CustomerSupplier_FiscalCode;
		/// <summary>
		/// The doubled name comes from the join's LocalAlias "VATCodeCode". That alias differs from
		/// the master column VATCode, so the join's name and the column's name stay distinct.
		/// </summary>
		private IExternalTableDescriptorView _VATAttachmentRow_VATCodeCode;
		private GenericFieldDescriptor _VATAttachmentRow_VATCodeCode_VATName;
		private IExternalTableDescriptorView _VATAttachmentRow_VATRegister;
		private GenericFieldDescriptor _VATAttachmentRow_VATRegister_VATRegisterType;
		/// <summary>
		/// Second join into the same CustomerSupplier business as
		/// _VATAttachmentRow_CustomerSupplier. It is bound through the BL columns, so a row can
		/// show a name for a second counterparty beside the main one.
		/// </summary>
		private IExternalTableDescriptorView _VATAttachmentRow_BLCustomerSupplier;
		private GenericFieldDescriptor _VATAttachmentRow_BLCustomerSupplier_CompanyName;
		
		/// <summary>
		/// Costruttore principale di default
		/// </summary>
		/// <param name="connection">
		/// 	oggetto di tipo BelriVel.Framework.Connections.Connection contenente la connessione del chiamante, con la quale effettuare operazioni su DB
		/// </param>
		/// <param name="infoSystem">
		/// 	oggetto di tipo BelriVel.Framework.AlrilixSystem.InfoSystem contenente le informazioni relative alla company corrente, all'utente, all'azienda, ecc., dal punto di vista dell'utilizzo del framework.
		/// 	Alcune di queste informazioni possono anche non corrispondere con ciò che viene inserito/memorizzato nei database delle business, in quanto potrebbero dipendere da impostazioni contingenti o logiche(quali ad esempio le impostazioni del framework, le variabili application di asp.net, ecc, ecc.)
		///<br></br>Imposta i valori standard riguardo alla entity:<br></br><table border="1"><th><td>ElementName</td><td>Table</td><td>FieldName/RelationName</td></th><tr><td>BaseName</td><td>-</td><td>VATAttachmentRow</td></tr><tr><td>BaseNamespace</td><td>-</td><td>BelriVel.eFiscali.SupplyVATOperations</td></tr><tr><td>Entity</td><td>-</td><td>BelriVel.eFiscali.SupplyVATOperations.ED.VATAttachmentRowED</td></tr><tr><td>Business</td><td>-</td><td>BelriVel.eFiscali.SupplyVATOperations.BS.VATAttachmentRowBS</td></tr><tr><td>DataLayer</td><td>-</td><td>BelriVel.eFiscali.SupplyVATOperations.DL.VATAttachmentRowDL</td></tr><tr><td>DataSet</td><td>-</td><td>BelriVel.eFiscali.SupplyVATOperations.DL.VATAttachmentRowDataSet</td></tr><tr><td>TechnicalObjectsNamespace</td><td>-</td><td>BelriVel.eFiscali.SupplyVATOperations.Objects</td></tr>
		///<tr><td>Description</td><td>-</td><td>VATAttachmentRow</td></tr>
		///<tr><td>IsStatic</td><td>-</td><td>False</td></tr>
		///</table>
		///
		///<!-- don't translate -->
		///<!-- don't translate -->
		///
		/// Parametri della Collection LoadDataset<br />
		///<table border="1" width="500">
		///<th><td>ElementName</td><td width="400">ElementDescription</td></th>
		///<tr><td>CompanyCode</td><td>Codice azienda</td></tr>
		///<tr><td>VATYear</td><td>Anno</td></tr>
		///<tr><td>CustSupplType</td><td>Tipo cli/for</td></tr>
		///<tr><td>CustSupplCode</td><td>Codice cli/for</td></tr>
		///<tr><td>DocumentNumber</td><td>Numero documento</td></tr>
		///<tr><td>ProtocolNumber</td><td>Numero protocollo</td></tr>
		///<tr><td>ReasonCode</td><td>Codice causale</td></tr>
		///<tr><td>LocationCode</td><td>Codice sede</td></tr>
		///<tr><td>VATRegisterId</td><td>Registro IVA</td></tr>
		///<tr><td>VATCode</td><td>Codice IVA</td></tr>
		///<tr><td>CompanyGroupCode</td><td>Gruppo aziende</td></tr>
		///<tr><td>MadeDate</td><td>Data di creazione</td></tr>
		///<tr><td>MadeUser</td><td>Utente di creazione</td></tr>
		///<tr><td>ModelCode</td><td>Modello piano conti</td></tr>
		///<tr><td>SourceApplName</td><td>Nome applicazione provenienza</td></tr>
		///<tr><td>UpdateDate</td><td>Data di modifica</td></tr>
		///<tr><td>UpdateUser</td><td>Utente di modifica</td></tr>
		///<tr><td>SourceApplType</td><td>Applicazione di provenienza</td></tr>
		///<tr><td>NonDeductVATPerc</td><td>Percentuale indetraibile</td></tr>
		///<tr><td>PreviousYearsChange</td><td>Variazione anni precedenti</td></tr>
		///<tr><td>OperationType</td><td>Oggetto operazione</td></tr>
		///<tr><td>ImportedFlag</td><td>Riga IVA importata</td></tr>
		///<tr><td>DocCumulative</td><td>Progressivo documento</td></tr>
		///<tr><td>DocCumulativeRow</td><td>Riga del documento</td></tr>
		///<tr><td>RecordingNumber</td><td>Numero registrazione</td></tr>
		///<tr><td>BLCustSupplCode</td><td>Codice cli/for Black list</td></tr>
		///<tr><td>BLCustSupplType</td><td>Tipo cli/for Black list</td></tr>
		///<tr><td>VATSubjectType</td><td>Tipo soggetto IVA</td></tr>
		///<tr><td>C3UsageType</td><td>Comunicazione 3000 euro</td></tr>
		///<tr><td>ReceiptPaymentType</td><td>Tipo incasso scontrino/ricevuta</td></tr>
		///<tr><td>RecordingDate</td><td>Data registrazione</td></tr>
		///<tr><td>DocumentDate</td><td>Data documento</td></tr>
		///<tr><td>VariationNoteRefDate</td><td>Data rif. note variazione</td></tr>
		///<tr><td>VATDate</td><td>Data competenza IVA</td></tr>
		///<tr><td>FinalVATAmount</td><td>Totale IVA</td></tr>
		///<tr><td>FinalVATTaxable</td><td>Totale operazione</td></tr>
		///<tr><td>VATAmount</td><td>Importo IVA</td></tr>
		///<tr><td>VATTaxable</td><td>Importo imponibile</td></tr>
		///<tr><td>PaymentType</td><td>Modalità di pagamento</td></tr>
		///<tr><td>GroupingCode</td><td>Cod. raggrupp. operazioni</td></tr>
		///<tr><td>SummaryDoc</td><td>Documento riepilogativo</td></tr>
		///<tr><td>TourismDoc</td><td>Operazione legata al turismo</td></tr>
		///<tr><td>ReverseChargeType</td><td>Reverse charge</td></tr>
		///<tr><td>SelfInvoiceType</td><td>Autofattura</td></tr>
		///<tr><td>SummaryDocNumber</td><td>Numero fatture riepilogate</td></tr>
		///<tr><td>RentType</td><td>Noleggio</td></tr>
		///<tr><td>SPSelected</td><td>Riga Elaborata</td></tr>
		///<tr><td>Version</td><td>Version</td></tr>
		///</table>
		///<br />
		///<br />
		///
		/// Join:<br />
		/// <br />
		///  <table border="1" width="650">
		///<tr><th>RelationName</th><th>ForeignTable</th><th>Description</th><th>Type</th><th>Position</th></tr>
		///<tr><td>CompanyCode;VATYear</td><td>Company</td><td>JoinDetailTable</td><td>Left1ToN</td><td>Main</td></tr>
		///<tr><td>CompanyGroupCode;ModelCode;VATYear;SourceApplType;ReasonCode</td><td>AccountingRsn</td><td>JoinDetailTable</td><td>Left1ToN</td><td>Main</td></tr>
		///<tr><td>CompanyGroupCode;VATYear;SourceApplType;VATCode</td><td>VATCode</td><td>JoinDetailTable</td><td>Left1ToN</td><td>Main</td></tr>
		///<tr><td>CompanyCode;VATYear;SourceApplType;VATRegisterId</td><td>VATRegister</td><td>JoinDetailTable</td><td>Left1ToN</td><td>Main</td></tr>
		///<tr><td>CompanyCode;VATYear;LocationCode</td><td>Location</td><td>JoinDetailTable</td><td>Left1ToN</td><td>Main</td></tr>
		///<tr><td>CompanyCode;VATYear;SourceApplType;CustSupplType;CustSupplCode</td><td>CustomerSupplier</td><td>JoinDetailTable</td><td>Left1ToN</td><td>Main</td></tr>
		///<tr><td>CompanyCode;VATYear;SourceApplType;BLCustSupplType;BLCustSupplCode</td><td>BLCustomerSupplier</td><td>JoinDetailTable</td><td>Left1To1</td><td>Main</td></tr>
		///</table>
		///<br /> 
		public VATAttachmentRowED(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem) {
			// Everything set in this constructor is a name or a flag, and no descriptor is built,
			// so every private field is still null when it returns. The type names below are plain
			// strings: renaming or moving VATAttachmentRowBS, VATAttachmentRowDL or
			// VATAttachmentRowDataSet is not caught by the compiler, and these strings must be
			// changed by hand to match.
			this.BaseName = "VATAttachmentRow"; 
			this.BaseNamespace = "BelriVel.eFiscali.SupplyVATOperations";
			this.EntityName = "BelriVel.eFiscali.SupplyVATOperations.ED.VATAttachmentRowED"; 
			this.BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.VATAttachmentRowBS";
			DataLayerName = "BelriVel.eFiscali.SupplyVATOperations.DL.VATAttachmentRowDL"; 
			DataSetName = "BelriVel.eFiscali.SupplyVATOperations.DL.VATAttachmentRowDataSet"; 
			TechnicalObjectsNamespace = "BelriVel.eFiscali.SupplyVATOperations.Objects";
			 this.Description = @"VATAttachmentRow";
			this.StaticData = false; 
		}
        
		/// <summary>
		/// Table "VATAttachmentRow"<BR></BR>
		/// Alias "VATAttachmentRow"<BR></BR>
		/// Label description Righe di dettaglio IVA<BR></BR>
		/// StatusBar description <BR></BR>
		/// Tooltip description <BR></BR>
		/// </summary>
		public ITableDescriptorView VATAttachmentRow {
			get {
				// Asks the base class to bring the definition to the master-building stage before
				// handing out the table. _VATAttachmentRow is assigned only inside
				// MasterEntitiesDefinition, so reading the field without this call could return
				// null.
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "CompanyCode"<BR></BR>
		/// Alias "CompanyCode"<BR></BR>
		/// Label description Codice azienda<BR></BR>
		/// StatusBar description Codice azienda<BR></BR>
		/// Tooltip description Codice azienda<BR></BR>
		/// </summary>
		public StringFieldDescriptor VATAttachmentRow_CompanyCode {
			get {
				// Same pattern as every master column property: the master-building stage is
				// requested first, then the field assigned in MasterEntitiesDefinition is
				// returned. CompanyCode is a key column and is bound by the Company, Location,
				// CustomerSupplier, VATRegister and BLCustomerSupplier joins.
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_CompanyCode;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "VATYear"<BR></BR>
		/// Alias "VATYear"<BR></BR>
		/// Label description Anno<BR></BR>
		/// StatusBar description Anno<BR></BR>
		/// Tooltip description Anno<BR></BR>
		/// </summary>
		public NumericFieldDescriptor VATAttachmentRow_VATYear {
			get {
				// VATYear is a key column and is bound by every join in
				// ExternalEntitiesDefinition, so it is among the most widely used descriptors
				// here.
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_VATYear;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "CustSupplType"<BR></BR>
		/// Alias "CustSupplType"<BR></BR>
		/// Label description Tipo cli/for<BR></BR>
		/// StatusBar description Tipo cli/for<BR></BR>
		/// Tooltip description Tipo cli/for<BR></BR>
		/// </summary>
		public EnumeratedFieldDescriptor VATAttachmentRow_CustSupplType {
			get {
				// The descriptor returned here has CustSupplType as its EnumeratedType and
				// Customer as its default.
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_CustSupplType;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "CustSupplCode"<BR></BR>
		/// Alias "CustSupplCode"<BR></BR>
		/// Label description Codice cli/for<BR></BR>
		/// StatusBar description Codice cli/for<BR></BR>
		/// Tooltip description Codice cli/for<BR></BR>
		/// </summary>
		public StringFieldDescriptor VATAttachmentRow_CustSupplCode {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_CustSupplCode;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "DocumentNumber"<BR></BR>
		/// Alias "DocumentNumber"<BR></BR>
		/// Label description Numero documento<BR></BR>
		/// StatusBar description Numero documento<BR></BR>
		/// Tooltip description Numero documento<BR></BR>
		/// </summary>
		public StringFieldDescriptor VATAttachmentRow_DocumentNumber {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_DocumentNumber;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "ProtocolNumber"<BR></BR>
		/// Alias "ProtocolNumber"<BR></BR>
		/// Label description Numero protocollo<BR></BR>
		/// StatusBar description Numero protocollo<BR></BR>
		/// Tooltip description Numero protocollo<BR></BR>
		/// </summary>
		public StringFieldDescriptor VATAttachmentRow_ProtocolNumber {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_ProtocolNumber;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "ReasonCode"<BR></BR>
		/// Alias "ReasonCode"<BR></BR>
		/// Label description Codice causale<BR></BR>
		/// StatusBar description Codice causale<BR></BR>
		/// Tooltip description Codice causale<BR></BR>
		/// </summary>
		public StringFieldDescriptor VATAttachmentRow_ReasonCode {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_ReasonCode;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "LocationCode"<BR></BR>
		/// Alias "LocationCode"<BR></BR>
		/// Label description Codice sede<BR></BR>
		/// StatusBar description Codice sede<BR></BR>
		/// Tooltip description Codice sede<BR></BR>
		/// </summary>
		public StringFieldDescriptor VATAttachmentRow_LocationCode {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_LocationCode;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "VATRegisterId"<BR></BR>
		/// Alias "VATRegisterId"<BR></BR>
		/// Label description Registro IVA<BR></BR>
		/// StatusBar description Registro IVA<BR></BR>
		/// Tooltip description Registro IVA<BR></BR>
		/// </summary>
		public StringFieldDescriptor VATAttachmentRow_VATRegisterId {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_VATRegisterId;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "VATCode"<BR></BR>
		/// Alias "VATCode"<BR></BR>
		/// Label description Codice IVA<BR></BR>
		/// StatusBar description Codice IVA<BR></BR>
		/// Tooltip description Codice IVA<BR></BR>
		/// </summary>
		public StringFieldDescriptor VATAttachmentRow_VATCode {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_VATCode;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "CompanyGroupCode"<BR></BR>
		/// Alias "CompanyGroupCode"<BR></BR>
		/// Label description Gruppo aziende<BR></BR>
		/// StatusBar description Gruppo aziende con archivi comuni<BR></BR>
		/// Tooltip description Gruppo aziende con archivi comuni<BR></BR>
		/// </summary>
		public StringFieldDescriptor VATAttachmentRow_CompanyGroupCode {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_CompanyGroupCode;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "MadeDate"<BR></BR>
		/// Alias "MadeDate"<BR></BR>
		/// Label description Data di creazione<BR></BR>
		/// StatusBar description Data di creazione<BR></BR>
		/// Tooltip description Data di creazione<BR></BR>
		/// </summary>
		public DatetimeFieldDescriptor VATAttachmentRow_MadeDate {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_MadeDate;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "MadeUser"<BR></BR>
		/// Alias "MadeUser"<BR></BR>
		/// Label description Utente di creazione<BR></BR>
		/// StatusBar description Utente di creazione<BR></BR>
		/// Tooltip description Utente di creazione<BR></BR>
		/// </summary>
		public NumericFieldDescriptor VATAttachmentRow_MadeUser {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_MadeUser;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "ModelCode"<BR></BR>
		/// Alias "ModelCode"<BR></BR>
		/// Label description Modello piano conti<BR></BR>
		/// StatusBar description Modello piano conti<BR></BR>
		/// Tooltip description Modello piano conti<BR></BR>
		/// </summary>
		public StringFieldDescriptor VATAttachmentRow_ModelCode {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_ModelCode;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "SourceApplName"<BR></BR>
		/// Alias "SourceApplName"<BR></BR>
		/// Label description Nome applicazione provenienza<BR></BR>
		/// StatusBar description Nome dell'applicativo esterno di provenienza<BR></BR>
		/// Tooltip description Nome dell'applicativo esterno di provenienza<BR></BR>
		/// </summary>
		public StringFieldDescriptor VATAttachmentRow_SourceApplName {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_SourceApplName;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "UpdateDate"<BR></BR>
		/// Alias "UpdateDate"<BR></BR>
		/// Label description Data di modifica<BR></BR>
		/// StatusBar description Data di modifica<BR></BR>
		/// Tooltip description Data di modifica<BR></BR>
		/// </summary>
		public DatetimeFieldDescriptor VATAttachmentRow_UpdateDate {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_UpdateDate;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "UpdateUser"<BR></BR>
		/// Alias "UpdateUser"<BR></BR>
		/// Label description Utente di modifica<BR></BR>
		/// StatusBar description Utente di modifica<BR></BR>
		/// Tooltip description Utente di modifica<BR></BR>
		/// </summary>
		public NumericFieldDescriptor VATAttachmentRow_UpdateUser {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_UpdateUser;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "SourceApplType"<BR></BR>
		/// Alias "SourceApplType"<BR></BR>
		/// Label description Applicazione di provenienza<BR></BR>
		/// StatusBar description Applicazione di provenienza dati<BR></BR>
		/// Tooltip description Applicazione di provenienza dati<BR></BR>
		/// </summary>
		public EnumeratedFieldDescriptor VATAttachmentRow_SourceApplType {
			get {
				// Returns the SourceApplType column that five joins bind. Only the master-building
				// stage is requested, because the column is defined with the master table, not
				// with the joins.
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_SourceApplType;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "NonDeductVATPerc"<BR></BR>
		/// Alias "NonDeductVATPerc"<BR></BR>
		/// Label description Percentuale indetraibile<BR></BR>
		/// StatusBar description Percentuale indetraibile<BR></BR>
		/// Tooltip description Percentuale indetraibile<BR></BR>
		/// </summary>
		public NumericFieldDescriptor VATAttachmentRow_NonDeductVATPerc {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_NonDeductVATPerc;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "PreviousYearsChange"<BR></BR>
		/// Alias "PreviousYearsChange"<BR></BR>
		/// Label description Variazione anni precedenti<BR></BR>
		/// StatusBar description Indica se si tratta di variazione relativa a documenti emessi negli anni precedenti<BR></BR>
		/// Tooltip description Indica se si tratta di variazione relativa a documenti emessi negli anni precedenti<BR></BR>
		/// </summary>
		public BoolFieldDescriptor VATAttachmentRow_PreviousYearsChange {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_PreviousYearsChange;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "OperationType"<BR></BR>
		/// Alias "OperationType"<BR></BR>
		/// Label description Oggetto operazione<BR></BR>
		/// StatusBar description Oggetto operazione<BR></BR>
		/// Tooltip description Oggetto operazione<BR></BR>
		/// </summary>
		public EnumeratedFieldDescriptor VATAttachmentRow_OperationType {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_OperationType;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "ImportedFlag"<BR></BR>
		/// Alias "ImportedFlag"<BR></BR>
		/// Label description Riga IVA importata<BR></BR>
		/// StatusBar description Riga IVA importata<BR></BR>
		/// Tooltip description Riga IVA importata<BR></BR>
		/// </summary>
		public BoolFieldDescriptor VATAttachmentRow_ImportedFlag {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_ImportedFlag;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "DocCumulative"<BR></BR>
		/// Alias "DocCumulative"<BR></BR>
		/// Label description Progressivo documento<BR></BR>
		/// StatusBar description Progressivo documento<BR></BR>
		/// Tooltip description Progressivo documento<BR></BR>
		/// </summary>
		public NumericFieldDescriptor VATAttachmentRow_DocCumulative {
			get {
				// DocCumulative is a key column with default 0. Callers that create rows must give
				// each row its own DocCumulative and DocCumulativeRow pair before saving, because
				// otherwise two rows of one company and year would share the key values.
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_DocCumulative;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "DocCumulativeRow"<BR></BR>
		/// Alias "DocCumulativeRow"<BR></BR>
		/// Label description Riga del documento<BR></BR>
		/// StatusBar description Riga del documento<BR></BR>
		/// Tooltip description Riga del documento<BR></BR>
		/// </summary>
		public NumericFieldDescriptor VATAttachmentRow_DocCumulativeRow {
			get {
				// Second document key column. It is positive-only like DocCumulative, so negative
				// row numbers fail the sign rule.
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_DocCumulativeRow;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "RecordingNumber"<BR></BR>
		/// Alias "RecordingNumber"<BR></BR>
		/// Label description Numero registrazione<BR></BR>
		/// StatusBar description Numero registrazione<BR></BR>
		/// Tooltip description Numero registrazione<BR></BR>
		/// </summary>
		public StringFieldDescriptor VATAttachmentRow_RecordingNumber {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_RecordingNumber;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "BLCustSupplCode"<BR></BR>
		/// Alias "BLCustSupplCode"<BR></BR>
		/// Label description Codice cli/for Black list<BR></BR>
		/// StatusBar description Codice cli/for Black list<BR></BR>
		/// Tooltip description Codice cli/for Black list<BR></BR>
		/// </summary>
		public StringFieldDescriptor VATAttachmentRow_BLCustSupplCode {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_BLCustSupplCode;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "BLCustSupplType"<BR></BR>
		/// Alias "BLCustSupplType"<BR></BR>
		/// Label description Tipo cli/for Black list<BR></BR>
		/// StatusBar description Tipo cli/for Black list<BR></BR>
		/// Tooltip description Tipo cli/for Black list<BR></BR>
		/// </summary>
		public EnumeratedFieldDescriptor VATAttachmentRow_BLCustSupplType {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_BLCustSupplType;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "VATSubjectType"<BR></BR>
		/// Alias "VATSubjectType"<BR></BR>
		/// Label description Tipo soggetto IVA<BR></BR>
		/// StatusBar description Tipo soggetto IVA<BR></BR>
		/// Tooltip description Tipo soggetto IVA<BR></BR>
		/// </summary>
		public EnumeratedFieldDescriptor VATAttachmentRow_VATSubjectType {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_VATSubjectType;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "C3UsageType"<BR></BR>
		/// Alias "C3UsageType"<BR></BR>
		/// Label description Comunicazione 3000 euro<BR></BR>
		/// StatusBar description Comunicazione 3000 euro<BR></BR>
		/// Tooltip description Comunicazione 3000 euro<BR></BR>
		/// </summary>
		public EnumeratedFieldDescriptor VATAttachmentRow_C3UsageType {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_C3UsageType;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "ReceiptPaymentType"<BR></BR>
		/// Alias "ReceiptPaymentType"<BR></BR>
		/// Label description Tipo incasso scontrino/ricevuta<BR></BR>
		/// StatusBar description Tipo incasso scontrino/ricevuta<BR></BR>
		/// Tooltip description Tipo incasso scontrino/ricevuta<BR></BR>
		/// </summary>
		public EnumeratedFieldDescriptor VATAttachmentRow_ReceiptPaymentType {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_ReceiptPaymentType;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "RecordingDate"<BR></BR>
		/// Alias "RecordingDate"<BR></BR>
		/// Label description Data registrazione<BR></BR>
		/// StatusBar description Data registrazione<BR></BR>
		/// Tooltip description Data registrazione<BR></BR>
		/// </summary>
		public DateFieldDescriptor VATAttachmentRow_RecordingDate {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_RecordingDate;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "DocumentDate"<BR></BR>
		/// Alias "DocumentDate"<BR></BR>
		/// Label description Data documento<BR></BR>
		/// StatusBar description Data documento<BR></BR>
		/// Tooltip description Data documento<BR></BR>
		/// </summary>
		public DateFieldDescriptor VATAttachmentRow_DocumentDate {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_DocumentDate;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "VariationNoteRefDate"<BR></BR>
		/// Alias "VariationNoteRefDate"<BR></BR>
		/// Label description Data rif. note variazione<BR></BR>
		/// StatusBar description Data rif. note variazione<BR></BR>
		/// Tooltip description Data rif. note variazione<BR></BR>
		/// </summary>
		public DateFieldDescriptor VATAttachmentRow_VariationNoteRefDate {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_VariationNoteRefDate;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "VATDate"<BR></BR>
		/// Alias "VATDate"<BR></BR>
		/// Label description Data competenza IVA<BR></BR>
		/// StatusBar description Data competenza IVA<BR></BR>
		/// Tooltip description Data competenza IVA<BR></BR>
		/// </summary>
		public DateFieldDescriptor VATAttachmentRow_VATDate {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_VATDate;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "FinalVATAmount"<BR></BR>
		/// Alias "FinalVATAmount"<BR></BR>
		/// Label description Totale IVA<BR></BR>
		/// StatusBar description Totale IVA<BR></BR>
		/// Tooltip description Totale IVA<BR></BR>
		/// </summary>
		public NumericFieldDescriptor VATAttachmentRow_FinalVATAmount {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_FinalVATAmount;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "FinalVATTaxable"<BR></BR>
		/// Alias "FinalVATTaxable"<BR></BR>
		/// Label description Totale operazione<BR></BR>
		/// StatusBar description Totale operazione<BR></BR>
		/// Tooltip description Totale operazione<BR></BR>
		/// </summary>
		public NumericFieldDescriptor VATAttachmentRow_FinalVATTaxable {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_FinalVATTaxable;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "VATAmount"<BR></BR>
		/// Alias "VATAmount"<BR></BR>
		/// Label description Importo IVA<BR></BR>
		/// StatusBar description Importo IVA<BR></BR>
		/// Tooltip description Importo IVA<BR></BR>
		/// </summary>
		public NumericFieldDescriptor VATAttachmentRow_VATAmount {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_VATAmount;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "VATTaxable"<BR></BR>
		/// Alias "VATTaxable"<BR></BR>
		/// Label description Importo imponibile<BR></BR>
		/// StatusBar description Importo imponibile<BR></BR>
		/// Tooltip description Importo imponibile<BR></BR>
		/// </summary>
		public NumericFieldDescriptor VATAttachmentRow_VATTaxable {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_VATTaxable;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "PaymentType"<BR></BR>
		/// Alias "PaymentType"<BR></BR>
		/// Label description Modalità di pagamento<BR></BR>
		/// StatusBar description Modalità di pagamento<BR></BR>
		/// Tooltip description Modalità di pagamento<BR></BR>
		/// </summary>
		public EnumeratedFieldDescriptor VATAttachmentRow_PaymentType {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_PaymentType;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "GroupingCode"<BR></BR>
		/// Alias "GroupingCode"<BR></BR>
		/// Label description Cod. raggrupp. operazioni<BR></BR>
		/// StatusBar description Codice raggruppamento operazioni<BR></BR>
		/// Tooltip description Codice raggruppamento operazioni<BR></BR>
		/// </summary>
		public StringFieldDescriptor VATAttachmentRow_GroupingCode {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_GroupingCode;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "SummaryDoc"<BR></BR>
		/// Alias "SummaryDoc"<BR></BR>
		/// Label description Documento riepilogativo<BR></BR>
		/// StatusBar description Documento riepilogativo<BR></BR>
		/// Tooltip description Documento riepilogativo<BR></BR>
		/// </summary>
		public BoolFieldDescriptor VATAttachmentRow_SummaryDoc {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_SummaryDoc;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "TourismDoc"<BR></BR>
		/// Alias "TourismDoc"<BR></BR>
		/// Label description Operazione legata al turismo<BR></BR>
		/// StatusBar description Operazione legata al turismo Art.3 comma 1 D.L. 16/2012<BR></BR>
		/// Tooltip description Operazione legata al turismo Art.3 comma 1 D.L. 16/2012<BR></BR>
		/// </summary>
		public BoolFieldDescriptor VATAttachmentRow_TourismDoc {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_TourismDoc;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "ReverseChargeType"<BR></BR>
		/// Alias "ReverseChargeType"<BR></BR>
		/// Label description Reverse charge<BR></BR>
		/// StatusBar description Reverse charge<BR></BR>
		/// Tooltip description Reverse charge<BR></BR>
		/// </summary>
		public EnumeratedFieldDescriptor VATAttachmentRow_ReverseChargeType {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_ReverseChargeType;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "SelfInvoiceType"<BR></BR>
		/// Alias "SelfInvoiceType"<BR></BR>
		/// Label description Autofattura<BR></BR>
		/// StatusBar description Autofattura<BR></BR>
		/// Tooltip description Autofattura<BR></BR>
		/// </summary>
		public EnumeratedFieldDescriptor VATAttachmentRow_SelfInvoiceType {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_SelfInvoiceType;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "SummaryDocNumber"<BR></BR>
		/// Alias "SummaryDocNumber"<BR></BR>
		/// Label description Numero fatture riepilogate<BR></BR>
		/// StatusBar description Numero fatture riepilogate<BR></BR>
		/// Tooltip description Numero fatture riepilogate<BR></BR>
		/// </summary>
		public NumericFieldDescriptor VATAttachmentRow_SummaryDocNumber {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_SummaryDocNumber;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "RentType"<BR></BR>
		/// Alias "RentType"<BR></BR>
		/// Label description Noleggio<BR></BR>
		/// StatusBar description Noleggio<BR></BR>
		/// Tooltip description Noleggio<BR></BR>
		/// </summary>
		public EnumeratedFieldDescriptor VATAttachmentRow_RentType {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_RentType;
			}
		}
		
		/// <summary>
		/// Table "VATAttachmentRow" - Field "SPSelected"<BR></BR>
		/// Alias "SPSelected"<BR></BR>
		/// Label description Riga Elaborata<BR></BR>
		/// StatusBar description Riga Elaborata<BR></BR>
		/// Tooltip description Riga Elaborata<BR></BR>
		/// </summary>
		public BoolFieldDescriptor VATAttachmentRow_SPSelected {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				return _VATAttachmentRow_SPSelected;
			}
		}
		
		/// <summary>
			/// Table "VATAttachmentRow" - Field "Version"<BR></BR>
			/// Alias "Version"<BR></BR>
		/// </summary>
		public TimeStampFieldDescriptor VATAttachmentRow_Version {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.InMasterEntityBuilding);
				// Returns the column that MasterEntitiesDefinition also sets as the table's
				// TimeStampField. It is the last master column defined.
				return _VATAttachmentRow_Version;
			}
		}
		
		/// <summary>
		/// Join "Company" - Field "CompanyName"<BR></BR>
		/// Alias "CompanyName"<BR></BR>
		/// Label description <BR></BR>
		/// StatusBar description <BR></BR>
		/// Tooltip description <BR></BR>
		/// </summary>
		public IExternalTableDescriptorView VATAttachmentRow_Company {
			get {
				// Join properties request InExternalEntityBuilding rather than the master stage,
				// because _VATAttachmentRow_Company is assigned in ExternalEntitiesDefinition, not
				// in MasterEntitiesDefinition.
				this.InternalMakeDefinition(EntityDefinitionStatus.InExternalEntityBuilding);
				return _VATAttachmentRow_Company;
			}
		}
		
		/// <summary>
		/// Join "Company" - Field "CompanyName"<BR></BR>
		/// Alias "CompanyName"<BR></BR>
		/// Label description <BR></BR>
		/// StatusBar description <BR></BR>
		/// Tooltip description <BR></BR>
		/// </summary>
		public GenericFieldDescriptor VATAttachmentRow_Company_CompanyName {
			get {
				// Columns read through a join request the ExternalEntities stage, a third stage
				// distinct from those used for master columns and join tables. The stage name
				// passed must match where the field is assigned, or the property may return a
				// field that is still null.
				this.InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
				return _VATAttachmentRow_Company_CompanyName;
			}
		}
		
		/// <summary>
		/// Join "Location" - Field "LocationName"<BR></BR>
		/// Alias "LocationName"<BR></BR>
		/// Label description <BR></BR>
		/// StatusBar description <BR></BR>
		/// Tooltip description <BR></BR>
		/// </summary>
		public IExternalTableDescriptorView VATAttachmentRow_Location {
			get {
				// Returns the Location join, which binds CompanyCode, VATYear and LocationCode.
				this.InternalMakeDefinition(EntityDefinitionStatus.InExternalEntityBuilding);
				return _VATAttachmentRow_Location;
			}
		}
		
		/// <summary>
		/// Join "Location" - Field "LocationName"<BR></BR>
		/// Alias "LocationName"<BR></BR>
		/// Label description <BR></BR>
		/// StatusBar description <BR></BR>
		/// Tooltip description <BR></BR>
		/// </summary>
		public GenericFieldDescriptor VATAttachmentRow_Location_LocationName {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
				return _VATAttachmentRow_Location_LocationName;
			}
		}
		
		/// <summary>
		/// Join "AccountingRsn" - Field "ReasonName"<BR></BR>
		/// Alias "ReasonName"<BR></BR>
		/// Label description <BR></BR>
		/// StatusBar description <BR></BR>
		/// Tooltip description <BR></BR>
		/// </summary>
		public IExternalTableDescriptorView VATAttachmentRow_AccountingRsn {
			get {
				// Returns the AccountingRsn join, the only one keyed by ModelCode, and the one
				// exposing the most columns (four).
				this.InternalMakeDefinition(EntityDefinitionStatus.InExternalEntityBuilding);
				return _VATAttachmentRow_AccountingRsn;
			}
		}
		
		/// <summary>
		/// Join "AccountingRsn" - Field "ReasonName"<BR></BR>
		/// Alias "ReasonName"<BR></BR>
		/// Label description <BR></BR>
		/// StatusBar description <BR></BR>
		/// Tooltip description <BR></BR>
		/// </summary>
		public GenericFieldDescriptor VATAttachmentRow_AccountingRsn_ReasonName {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
				return _VATAttachmentRow_AccountingRsn_ReasonName;
			}
		}
		
		/// <summary>
		/// Join "AccountingRsn" - Field "SelfInvoice"<BR></BR>
		/// Alias "SelfInvoice"<BR></BR>
		/// Label description <BR></BR>
		/// StatusBar description <BR></BR>
		/// Tooltip description <BR></BR>
		/// </summary>
		public GenericFieldDescriptor VATAttachmentRow_AccountingRsn_SelfInvoice {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
				return _VATAttachmentRow_AccountingRsn_SelfInvoice;
			}
		}
		
		/// <summary>
		/// Join "AccountingRsn" - Field "ReverseCharge"<BR></BR>
		/// Alias "ReverseCharge"<BR></BR>
		/// Label description <BR></BR>
		/// StatusBar description <BR></BR>
		/// Tooltip description <BR></BR>
		/// </summary>
		public GenericFieldDescriptor VATAttachmentRow_AccountingRsn_ReverseCharge {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
				return _VATAttachmentRow_AccountingRsn_ReverseCharge;
			}
		}
		
		/// <summary>
		/// Join "AccountingRsn" - Field "VariationNote"<BR></BR>
		/// Alias "VariationNote"<BR></BR>
		/// Label description <BR></BR>
		/// StatusBar description <BR></BR>
		/// Tooltip description <BR></BR>
		/// </summary>
		public GenericFieldDescriptor VATAttachmentRow_AccountingRsn_VariationNote {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
				return _VATAttachmentRow_AccountingRsn_VariationNote;
			}
		}
		
		/// <summary>
		/// Join "CustomerSupplier" - Field "CompanyName"<BR></BR>
		/// Alias "CompanyName"<BR></BR>
		/// Label description <BR></BR>
		/// StatusBar description <BR></BR>
		/// Tooltip description <BR></BR>
		/// </summary>
		public IExternalTableDescriptorView VATAttachmentRow_CustomerSupplier {
			get {
				// Returns the main counterparty join, bound through CustSupplType and
				// CustSupplCode. For the BL counterparty, VATAttachmentRow_BLCustomerSupplier is
				// used instead.
				this.InternalMakeDefinition(EntityDefinitionStatus.InExternalEntityBuilding);
				return _VATAttachmentRow_CustomerSupplier;
			}
		}
		
		/// <summary>
		/// Join "CustomerSupplier" - Field "CompanyName"<BR></BR>
		/// Alias "CompanyName"<BR></BR>
		/// Label description <BR></BR>
		/// StatusBar description <BR></BR>
		/// Tooltip description <BR></BR>
		/// </summary>
		public GenericFieldDescriptor VATAttachmentRow_CustomerSupplier_CompanyName {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
				return _VATAttachmentRow_CustomerSupplier_CompanyName;
			}
		}
		
		/// <summary>
		/// Join "CustomerSupplier" - Field "C3SubjectType"<BR></BR>
		/// Alias "C3SubjectType"<BR></BR>
		/// Label description <BR></BR>
		/// StatusBar description <BR></BR>
		/// Tooltip description <BR></BR>
		/// </summary>
		public GenericFieldDescriptor VATAttachmentRow_CustomerSupplier_C3SubjectType {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
				return _VATAttachmentRow_CustomerSupplier_C3SubjectType;
			}
		}
		
		/// <summary>
		/// Join "CustomerSupplier" - Field "FiscalCode"<BR></BR>
		/// Alias "FiscalCode"<BR></BR>
		/// Label description <BR></BR>
		/// StatusBar description <BR></BR>
		/// Tooltip description <BR></BR>
		/// </summary>
		public GenericFieldDescriptor VATAttachmentRow_CustomerSupplier_FiscalCode {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
				return _VATAttachmentRow_CustomerSupplier_FiscalCode;
			}
		}
		
		/// <summary>
		/// Join "VATCode" - Field "VATName"<BR></BR>
		/// Alias "VATName"<BR></BR>
		/// Label description <BR></BR>
		/// StatusBar description <BR></BR>
		/// Tooltip description <BR></BR>
		/// </summary>
		public IExternalTableDescriptorView VATAttachmentRow_VATCodeCode {
			get {
				// The property is named after the join's LocalAlias "VATCodeCode", not after its
				// Alias "VATCode".
				this.InternalMakeDefinition(EntityDefinitionStatus.InExternalEntityBuilding);
				return _VATAttachmentRow_VATCodeCode;
			}
		}
		
		/// <summary>
		/// Join "VATCode" - Field "VATName"<BR></BR>
		/// Alias "VATName"<BR></BR>
		/// Label description <BR></BR>
		/// StatusBar description <BR></BR>
		/// Tooltip description <BR></BR>
		/// </summary>
		public GenericFieldDescriptor VATAttachmentRow_VATCodeCode_VATName {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
				return _VATAttachmentRow_VATCodeCode_VATName;
			}
		}
		
		/// <summary>
		/// Join "VATRegister" - Field "VATRegisterType"<BR></BR>
		/// Alias "VATRegisterType"<BR></BR>
		/// Label description <BR></BR>
		/// StatusBar description <BR></BR>
		/// Tooltip description <BR></BR>
		/// </summary>
		public IExternalTableDescriptorView VATAttachmentRow_VATRegister {
			get {
				// Returns the VATRegister join, which binds CompanyCode, VATYear, SourceApplType
				// and VATRegisterId.
				this.InternalMakeDefinition(EntityDefinitionStatus.InExternalEntityBuilding);
				return _VATAttachmentRow_VATRegister;
			}
		}
		
		/// <summary>
		/// Join "VATRegister" - Field "VATRegisterType"<BR></BR>
		/// Alias "VATRegisterType"<BR></BR>
		/// Label description <BR></BR>
		/// StatusBar description <BR></BR>
		/// Tooltip description <BR></BR>
		/// </summary>
		public GenericFieldDescriptor VATAttachmentRow_VATRegister_VATRegisterType {
			get {
				this.InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
				return _VATAttachmentRow_VATRegister_VATRegisterType;
			}
		}
		
		/// <summary>
		/// Join "BLCustomerSupplier" - Field "CompanyName"<BR></BR>
		/// Alias "CompanyName"<BR></BR>
		/// Label description <BR></BR>
		/// StatusBar description <BR></BR>
		/// Tooltip description <BR></BR>
		/// </summary>
		public IExternalTableDescriptorView VATAttachmentRow_BLCustomerSupplier {
			get {
				// Returns the second CustomerSupplier join. It is the only join with relation type
				// Left1To1; all the others use Left1ToN.
				this.InternalMakeDefinition(EntityDefinitionStatus.InExternalEntityBuilding);
				return _VATAttachmentRow_BLCustomerSupplier;
			}
		}
		
		/// <summary>
		/// Join "BLCustomerSupplier" - Field "CompanyName"<BR></BR>
		/// Alias "CompanyName"<BR></BR>
		/// Label description <BR></BR>
		/// StatusBar description <BR></BR>
		/// Tooltip description <BR></BR>
		/// </summary>
		public GenericFieldDescriptor VATAttachmentRow_BLCustomerSupplier_CompanyName {
			get {
				// CompanyName of the BL counterparty. It has the same external column name as
				// VATAttachmentRow_CustomerSupplier_CompanyName, but it is created on a different
				// external table, so the two descriptors are distinct objects.
				this.InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
				return _VATAttachmentRow_BLCustomerSupplier_CompanyName;
			}
		}
		
		/// <summary>
		/// Sets all definitions of master entity
		/// </summary>
		protected override void MasterEntitiesDefinition() {
			
			//Add table 
			_VATAttachmentRow = CreateTable();
			// The alias "VATAttachmentRow" is also written as a literal in every join's
			// ForeignTableAlias and in CustomizeEntityViews' AddTable call. Changing it here
			// without changing those strings would leave them naming a table that no longer
			// exists.
			_VATAttachmentRow.Alias = "VATAttachmentRow";
			_VATAttachmentRow.DBName = "VATAttachmentRow";
			_VATAttachmentRow.Description = @"Righe di dettaglio IVA";
			// The table is registered with the entity before any column is added to it. Columns
			// are then attached to _VATAttachmentRow itself through AddField.
			this.AddTable(_VATAttachmentRow);
						
			//Add fields 
			//Add field CompanyCode
			_VATAttachmentRow_CompanyCode = _VATAttachmentRow.CreateStringField();
			// Alias is the name that views and join binds use to find this column; DBName is the
			// database column name. Here the two are equal, as they are for every column in this
			// method.
			_VATAttachmentRow_CompanyCode.Alias = @"CompanyCode";
			_VATAttachmentRow_CompanyCode.DBName = @"CompanyCode";
			_VATAttachmentRow_CompanyCode.LabelDescription = @"Codice azienda";
			_VATAttachmentRow_CompanyCode.StatusBarDescription = @"Codice azienda";
			_VATAttachmentRow_CompanyCode.ToolTipDescription = @"Codice azienda";
			// Non-nullable and part of the key: a row cannot be stored without a company code.
			_VATAttachmentRow_CompanyCode.Nullable = false;
			_VATAttachmentRow_CompanyCode.KeyField = true;
			// At most 10 alphanumeric characters. The Company, Location, CustomerSupplier,
			// VATRegister and BLCustomerSupplier joins bind this column, so a changed length would
			// also need to suit the company code in those entities.
			_VATAttachmentRow_CompanyCode.Length = 10;
			_VATAttachmentRow_CompanyCode.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlphaNumeric;
			_VATAttachmentRow_CompanyCode.ZeroFilled = false;
			_VATAttachmentRow.AddField(_VATAttachmentRow_CompanyCode);
			
			//Add field VATYear
			_VATAttachmentRow_VATYear = _VATAttachmentRow.CreateNumericField();
			_VATAttachmentRow_VATYear.Alias = @"VATYear";
			_VATAttachmentRow_VATYear.DBName = @"VATYear";
			_VATAttachmentRow_VATYear.LabelDescription = @"Anno";
			_VATAttachmentRow_VATYear.StatusBarDescription = @"Anno";
			_VATAttachmentRow_VATYear.ToolTipDescription = @"Anno";
			_VATAttachmentRow_VATYear.LabelDescriptionID = null;
			_VATAttachmentRow_VATYear.StatusbarDescriptionID = null;
			_VATAttachmentRow_VATYear.TooltipDescriptionID = null;
			_VATAttachmentRow_VATYear.Nullable = false;
			_VATAttachmentRow_VATYear.KeyField = true;
			_VATAttachmentRow_VATYear.UnboundField = false;
			// Int with 4 precision digits and 0 decimal digits, so it holds whole numbers of up to
			// four digits. AllowedSigns is Both, so the sign rule alone does not refuse a negative
			// year.
			_VATAttachmentRow_VATYear.Type = AlrilixDbTypes.Int;
			_VATAttachmentRow_VATYear.AllowedSigns = AllowedSigns.Both;
			_VATAttachmentRow_VATYear.Rounding = BelriVel.Framework.BaseTypes.Roundings.Normal;
			_VATAttachmentRow_VATYear.PrecisionDigits = 4;
			_VATAttachmentRow_VATYear.DecimalDigits = 0;
			// Columns are added in the order they are defined here.
			_VATAttachmentRow.AddField(_VATAttachmentRow_VATYear);
			
			//Add field CustSupplType
			_VATAttachmentRow_CustSupplType = _VATAttachmentRow.CreateEnumeratedField();
			_VATAttachmentRow_CustSupplType.Alias = @"CustSupplType";
			_VATAttachmentRow_CustSupplType.DBName = @"CustSupplType";
			_VATAttachmentRow_CustSupplType.LabelDescription = @"Tipo cli/for";
			_VATAttachmentRow_CustSupplType.StatusBarDescription = @"Tipo cli/for";
			_VATAttachmentRow_CustSupplType.ToolTipDescription = @"Tipo cli/for";
			_VATAttachmentRow_CustSupplType.LabelDescriptionID = null;
			_VATAttachmentRow_CustSupplType.StatusbarDescriptionID = null;
			_VATAttachmentRow_CustSupplType.TooltipDescriptionID = null;
			_VATAttachmentRow_CustSupplType.Nullable = false;
			_VATAttachmentRow_CustSupplType.KeyField = false;
			_VATAttachmentRow_CustSupplType.UnboundField = false;
			// The column stores a value of the shared CustSupplType enum. Customer is the default,
			// so a new row counts as a customer row until set otherwise, and the CustomerSupplier
			// join then looks for a customer with the row's code.
			_VATAttachmentRow_CustSupplType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType);
			_VATAttachmentRow_CustSupplType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Customer;
			_VATAttachmentRow.AddField(_VATAttachmentRow_CustSupplType);
			
			//Add field CustSupplCode
			_VATAttachmentRow_CustSupplCode = _VATAttachmentRow.CreateStringField();
			_VATAttachmentRow_CustSupplCode.Alias = @"CustSupplCode";
			_VATAttachmentRow_CustSupplCode.DBName = @"CustSupplCode";
			_VATAttachmentRow_CustSupplCode.LabelDescription = @"Codice cli/for";
			_VATAttachmentRow_CustSupplCode.StatusBarDescription = @"Codice cli/for";
			_VATAttachmentRow_CustSupplCode.ToolTipDescription = @"Codice cli/for";
			_VATAttachmentRow_CustSupplCode.Nullable = false;
			_VATAttachmentRow_CustSupplCode.KeyField = false;
			// Length 13 matches BLCustSupplCode, and both are bound to CustSupplCode in the
			// CustomerSupplier business. A change to one length would normally be made to the
			// other as well.
			_VATAttachmentRow_CustSupplCode.Length = 13;
			_VATAttachmentRow_CustSupplCode.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlphaNumeric;
			_VATAttachmentRow_CustSupplCode.ZeroFilled = false;
			_VATAttachmentRow.AddField(_VATAttachmentRow_CustSupplCode);
			
			//Add field DocumentNumber
			_VATAttachmentRow_DocumentNumber = _VATAttachmentRow.CreateStringField();
			_VATAttachmentRow_DocumentNumber.Alias = @"DocumentNumber";
			_VATAttachmentRow_DocumentNumber.DBName = @"DocumentNumber";
			_VATAttachmentRow_DocumentNumber.LabelDescription = @"Numero documento";
			_VATAttachmentRow_DocumentNumber.StatusBarDescription = @"Numero documento";
			_VATAttachmentRow_DocumentNumber.ToolTipDescription = @"Numero documento";
			// DocumentNumber and ProtocolNumber are the only nullable codes among the identifying
			// columns. They are also the two columns in the minimal view and the first two in the
			// Small view.
			_VATAttachmentRow_DocumentNumber.Nullable = true;
			_VATAttachmentRow_DocumentNumber.KeyField = false;
			_VATAttachmentRow_DocumentNumber.Length = 20;
			_VATAttachmentRow_DocumentNumber.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlphaNumeric;
			_VATAttachmentRow_DocumentNumber.ZeroFilled = false;
			_VATAttachmentRow.AddField(_VATAttachmentRow_DocumentNumber);
			
			//Add field ProtocolNumber
			_VATAttachmentRow_ProtocolNumber = _VATAttachmentRow.CreateStringField();
			_VATAttachmentRow_ProtocolNumber.Alias = @"ProtocolNumber";
			_VATAttachmentRow_ProtocolNumber.DBName = @"ProtocolNumber";
			_VATAttachmentRow_ProtocolNumber.LabelDescription = @"Numero protocollo";
			_VATAttachmentRow_ProtocolNumber.StatusBarDescription = @"Numero protocollo";
			_VATAttachmentRow_ProtocolNumber.ToolTipDescription = @"Numero protocollo";
			_VATAttachmentRow_ProtocolNumber.Nullable = true;
			_VATAttachmentRow_ProtocolNumber.KeyField = false;
			_VATAttachmentRow_ProtocolNumber.Length = 20;
			_VATAttachmentRow_ProtocolNumber.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlphaNumeric;
			_VATAttachmentRow_ProtocolNumber.ZeroFilled = false;
			_VATAttachmentRow.AddField(_VATAttachmentRow_ProtocolNumber);
			
			//Add field ReasonCode
			_VATAttachmentRow_ReasonCode = _VATAttachmentRow.CreateStringField();
			_VATAttachmentRow_ReasonCode.Alias = @"ReasonCode";
			_VATAttachmentRow_ReasonCode.DBName = @"ReasonCode";
			_VATAttachmentRow_ReasonCode.LabelDescription = @"Codice causale";
			_VATAttachmentRow_ReasonCode.StatusBarDescription = @"Codice causale";
			_VATAttachmentRow_ReasonCode.ToolTipDescription = @"Codice causale";
			_VATAttachmentRow_ReasonCode.Nullable = false;
			_VATAttachmentRow_ReasonCode.KeyField = false;
			// Five characters, non-nullable. It is the last bind of the AccountingRsn join, after
			// CompanyGroupCode, ModelCode, VATYear and SourceApplType.
			_VATAttachmentRow_ReasonCode.Length = 5;
			_VATAttachmentRow_ReasonCode.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlphaNumeric;
			_VATAttachmentRow_ReasonCode.ZeroFilled = false;
			_VATAttachmentRow.AddField(_VATAttachmentRow_ReasonCode);
			
			//Add field LocationCode
			_VATAttachmentRow_LocationCode = _VATAttachmentRow.CreateStringField();
			_VATAttachmentRow_LocationCode.Alias = @"LocationCode";
			_VATAttachmentRow_LocationCode.DBName = @"LocationCode";
			_VATAttachmentRow_LocationCode.LabelDescription = @"Codice sede";
			_VATAttachmentRow_LocationCode.StatusBarDescription = @"Codice sede";
			_VATAttachmentRow_LocationCode.ToolTipDescription = @"Codice sede";
			_VATAttachmentRow_LocationCode.Nullable = false;
			_VATAttachmentRow_LocationCode.KeyField = false;
			// Ten characters, non-nullable, bound with CompanyCode and VATYear in the Location
			// join. It is also the fourth column of the Small view.
			_VATAttachmentRow_LocationCode.Length = 10;
			_VATAttachmentRow_LocationCode.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlphaNumeric;
			_VATAttachmentRow_LocationCode.ZeroFilled = false;
			_VATAttachmentRow.AddField(_VATAttachmentRow_LocationCode);
			
			//Add field VATRegisterId
			_VATAttachmentRow_VATRegisterId = _VATAttachmentRow.CreateStringField();
			_VATAttachmentRow_VATRegisterId.Alias = @"VATRegisterId";
			_VATAttachmentRow_VATRegisterId.DBName = @"VATRegisterId";
			_VATAttachmentRow_VATRegisterId.LabelDescription = @"Registro IVA";
			_VATAttachmentRow_VATRegisterId.StatusBarDescription = @"Registro IVA";
			_VATAttachmentRow_VATRegisterId.ToolTipDescription = @"Registro IVA";
			_VATAttachmentRow_VATRegisterId.Nullable = false;
			_VATAttachmentRow_VATRegisterId.KeyField = false;
			// Ten characters, non-nullable, and the last bind of the VATRegister join.
			_VATAttachmentRow_VATRegisterId.Length = 10;
			_VATAttachmentRow_VATRegisterId.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlphaNumeric;
			_VATAttachmentRow_VATRegisterId.ZeroFilled = false;
			_VATAttachmentRow.AddField(_VATAttachmentRow_VATRegisterId);
			
			//Add field VATCode
			_VATAttachmentRow_VATCode = _VATAttachmentRow.CreateStringField();
			_VATAttachmentRow_VATCode.Alias = @"VATCode";
			_VATAttachmentRow_VATCode.DBName = @"VATCode";
			_VATAttachmentRow_VATCode.LabelDescription = @"Codice IVA";
			_VATAttachmentRow_VATCode.StatusBarDescription = @"Codice IVA";
			_VATAttachmentRow_VATCode.ToolTipDescription = @"Codice IVA";
			_VATAttachmentRow_VATCode.Nullable = false;
			_VATAttachmentRow_VATCode.KeyField = false;
			// Five characters. In the VATCode join this column is bound to the external field
			// named "VATCodeCode", not to one named "VATCode".
			_VATAttachmentRow_VATCode.Length = 5;
			_VATAttachmentRow_VATCode.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlphaNumeric;
			_VATAttachmentRow_VATCode.ZeroFilled = false;
			_VATAttachmentRow.AddField(_VATAttachmentRow_VATCode);
			
			//Add field CompanyGroupCode
			_VATAttachmentRow_CompanyGroupCode = _VATAttachmentRow.CreateStringField();
			_VATAttachmentRow_CompanyGroupCode.Alias = @"CompanyGroupCode";
			_VATAttachmentRow_CompanyGroupCode.DBName = @"CompanyGroupCode";
			_VATAttachmentRow_CompanyGroupCode.LabelDescription = @"Gruppo aziende";
			_VATAttachmentRow_CompanyGroupCode.StatusBarDescription = @"Gruppo aziende con archivi comuni";
			_VATAttachmentRow_CompanyGroupCode.ToolTipDescription = @"Gruppo aziende con archivi comuni";
			_VATAttachmentRow_CompanyGroupCode.Nullable = false;
			_VATAttachmentRow_CompanyGroupCode.KeyField = false;
			// 80 characters, far wider than the 10 of CompanyCode. It is non-nullable because the
			// AccountingRsn and VATCode joins depend on it.
			_VATAttachmentRow_CompanyGroupCode.Length = 80;
			_VATAttachmentRow_CompanyGroupCode.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlphaNumeric;
			_VATAttachmentRow_CompanyGroupCode.ZeroFilled = false;
			_VATAttachmentRow.AddField(_VATAttachmentRow_CompanyGroupCode);

            //Add field MadeDate
            _VATAttachmentRow_MadeDate = _VATAttachmentRow.CreateDatetimeField();
            _VATAttachmentRow_MadeDate.Alias = @"MadeDate";
            _VATAttachmentRow_MadeDate.DBName = @"MadeDate";
            _VATAttachmentRow_MadeDate.LabelDescription = @"Data di creazione";
            _VATAttachmentRow_MadeDate.StatusBarDescription = @"Data di creazione";
            _VATAttachmentRow_MadeDate.ToolTipDescription = @"Data di creazione";
            _VATAttachmentRow_MadeDate.LabelDescriptionID = null;
            _VATAttachmentRow_MadeDate.StatusbarDescriptionID = null;
            _VATAttachmentRow_MadeDate.TooltipDescriptionID = null;
            _VATAttachmentRow_MadeDate.Nullable = true;
            _VATAttachmentRow_MadeDate.KeyField = false;
            _VATAttachmentRow_MadeDate.UnboundField = false;
            _VATAttachmentRow.AddField(_VATAttachmentRow_MadeDate);
            // Beyond being a column, MadeDate is handed to the table as its creation-date field.
            // Nullable true lets a row exist before this value is set.
            _VATAttachmentRow.MadeDate = _VATAttachmentRow_MadeDate;

            //Add field MadeUser
            _VATAttachmentRow_MadeUser = _VATAttachmentRow.CreateNumericField();
            _VATAttachmentRow_MadeUser.Alias = @"MadeUser";
            _VATAttachmentRow_MadeUser.DBName = @"MadeUser";
            _VATAttachmentRow_MadeUser.LabelDescription = @"Utente di creazione";
            _VATAttachmentRow_MadeUser.StatusBarDescription = @"Utente di creazione";
            _VATAttachmentRow_MadeUser.ToolTipDescription = @"Utente di creazione";
            _VATAttachmentRow_MadeUser.LabelDescriptionID = null;
            _VATAttachmentRow_MadeUser.StatusbarDescriptionID = null;
            _VATAttachmentRow_MadeUser.TooltipDescriptionID = null;
            _VATAttachmentRow_MadeUser.Nullable = true;
            _VATAttachmentRow_MadeUser.KeyField = false;
            _VATAttachmentRow_MadeUser.UnboundField = false;
            _VATAttachmentRow_MadeUser.Type = AlrilixDbTypes.Int;
            _VATAttachmentRow_MadeUser.AllowedSigns = AllowedSigns.Both;
            _VATAttachmentRow_MadeUser.Rounding = BelriVel.Framework.BaseTypes.Roundings.Normal;
            // Int with 10 precision digits and no decimals, so the creation user is stored as a
            // whole number of up to ten digits, not as a name.
            _VATAttachmentRow_MadeUser.PrecisionDigits = 10;
            _VATAttachmentRow_MadeUser.DecimalDigits = 0;
            _VATAttachmentRow.AddField(_VATAttachmentRow_MadeUser);
            // Registers the column as the table's creation-user field.
            _VATAttachmentRow.MadeUser = _VATAttachmentRow_MadeUser;

            //Add field ModelCode
            _VATAttachmentRow_ModelCode = _VATAttachmentRow.CreateStringField();
            _VATAttachmentRow_ModelCode.Alias = @"ModelCode";
            _VATAttachmentRow_ModelCode.DBName = @"ModelCode";
            _VATAttachmentRow_ModelCode.LabelDescription = @"Modello piano conti";
            _VATAttachmentRow_ModelCode.StatusBarDescription = @"Modello piano conti";
            _VATAttachmentRow_ModelCode.ToolTipDescription = @"Modello piano conti";
            _VATAttachmentRow_ModelCode.Nullable = false;
            _VATAttachmentRow_ModelCode.KeyField = false;
            // Ten characters, non-nullable. It is bound only by the AccountingRsn join, so it
            // decides which reasons the row's ReasonCode is looked up among.
            _VATAttachmentRow_ModelCode.Length = 10;
            _VATAttachmentRow_ModelCode.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlphaNumeric;
            _VATAttachmentRow_ModelCode.ZeroFilled = false;
            _VATAttachmentRow.AddField(_VATAttachmentRow_ModelCode);

            //Add field SourceApplName
            _VATAttachmentRow_SourceApplName = _VATAttachmentRow.CreateStringField();
            _VATAttachmentRow_SourceApplName.Alias = @"SourceApplName";
            _VATAttachmentRow_SourceApplName.DBName = @"SourceApplName";
            _VATAttachmentRow_SourceApplName.LabelDescription = @"Nome applicazione provenienza";
            _VATAttachmentRow_SourceApplName.StatusBarDescription = @"Nome dell'applicativo esterno di provenienza";
            _VATAttachmentRow_SourceApplName.ToolTipDescription = @"Nome dell'applicativo esterno di provenienza";
            // Nullable text of up to 20 characters. Unlike SourceApplType, it is bound by no join.
            _VATAttachmentRow_SourceApplName.Nullable = true;
            _VATAttachmentRow_SourceApplName.KeyField = false;
            _VATAttachmentRow_SourceApplName.Length = 20;
            _VATAttachmentRow_SourceApplName.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlphaNumeric;
            _VATAttachmentRow_SourceApplName.ZeroFilled = false;
            _VATAttachmentRow.AddField(_VATAttachmentRow_SourceApplName);

            //Add field UpdateDate
            _VATAttachmentRow_UpdateDate = _VATAttachmentRow.CreateDatetimeField();
            _VATAttachmentRow_UpdateDate.Alias = @"UpdateDate";
            _VATAttachmentRow_UpdateDate.DBName = @"UpdateDate";
            _VATAttachmentRow_UpdateDate.LabelDescription = @"Data di modifica";
            _VATAttachmentRow_UpdateDate.StatusBarDescription = @"Data di modifica";
            _VATAttachmentRow_UpdateDate.ToolTipDescription = @"Data di modifica";
            _VATAttachmentRow_UpdateDate.LabelDescriptionID = null;
            _VATAttachmentRow_UpdateDate.StatusbarDescriptionID = null;
            _VATAttachmentRow_UpdateDate.TooltipDescriptionID = null;
            _VATAttachmentRow_UpdateDate.Nullable = true;
            _VATAttachmentRow_UpdateDate.KeyField = false;
            _VATAttachmentRow_UpdateDate.UnboundField = false;
            _VATAttachmentRow.AddField(_VATAttachmentRow_UpdateDate);
            // Registers the column as the table's update-date field, the counterpart of MadeDate.
            _VATAttachmentRow.UpdateDate = _VATAttachmentRow_UpdateDate;

            //Add field UpdateUser
            _VATAttachmentRow_UpdateUser = _VATAttachmentRow.CreateNumericField();
            _VATAttachmentRow_UpdateUser.Alias = @"UpdateUser";
            _VATAttachmentRow_UpdateUser.DBName = @"UpdateUser";
            _VATAttachmentRow_UpdateUser.LabelDescription = @"Utente di modifica";
            _VATAttachmentRow_UpdateUser.StatusBarDescription = @"Utente di modifica";
            _VATAttachmentRow_UpdateUser.ToolTipDescription = @"Utente di modifica";
            _VATAttachmentRow_UpdateUser.LabelDescriptionID = null;
            _VATAttachmentRow_UpdateUser.StatusbarDescriptionID = null;
            _VATAttachmentRow_UpdateUser.TooltipDescriptionID = null;
            _VATAttachmentRow_UpdateUser.Nullable = true;
            _VATAttachmentRow_UpdateUser.KeyField = false;
            _VATAttachmentRow_UpdateUser.UnboundField = false;
            _VATAttachmentRow_UpdateUser.Type = AlrilixDbTypes.Int;
            _VATAttachmentRow_UpdateUser.AllowedSigns = AllowedSigns.Both;
            _VATAttachmentRow_UpdateUser.Rounding = BelriVel.Framework.BaseTypes.Roundings.Normal;
            _VATAttachmentRow_UpdateUser.PrecisionDigits = 10;
            _VATAttachmentRow_UpdateUser.DecimalDigits = 0;
            _VATAttachmentRow.AddField(_VATAttachmentRow_UpdateUser);
            // Registers the column as the table's update-user field. Like MadeUser, it is an Int
            // of up to ten digits.
            _VATAttachmentRow.UpdateUser = _VATAttachmentRow_UpdateUser;

            //Add field SourceApplType
            _VATAttachmentRow_SourceApplType = _VATAttachmentRow.CreateEnumeratedField();
            _VATAttachmentRow_SourceApplType.Alias = @"SourceApplType";
            _VATAttachmentRow_SourceApplType.DBName = @"SourceApplType";
            _VATAttachmentRow_SourceApplType.LabelDescription = @"Applicazione di provenienza";
            _VATAttachmentRow_SourceApplType.StatusBarDescription = @"Applicazione di provenienza dati";
            _VATAttachmentRow_SourceApplType.ToolTipDescription = @"Applicazione di provenienza dati";
            _VATAttachmentRow_SourceApplType.LabelDescriptionID = null;
            _VATAttachmentRow_SourceApplType.StatusbarDescriptionID = null;
            _VATAttachmentRow_SourceApplType.TooltipDescriptionID = null;
            _VATAttachmentRow_SourceApplType.Nullable = false;
            _VATAttachmentRow_SourceApplType.KeyField = false;
            _VATAttachmentRow_SourceApplType.UnboundField = false;
            // Values come from the shared SourceApplType enum, and Native is the default, so a row
            // with no explicit source is joined against Native reasons, VAT codes, registers and
            // counterparties.
            _VATAttachmentRow_SourceApplType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType);
            _VATAttachmentRow_SourceApplType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.Native;
            _VATAttachmentRow.AddField(_VATAttachmentRow_SourceApplType);

            //Add field NonDeductVATPerc
            _VATAttachmentRow_NonDeductVATPerc = _VATAttachmentRow.CreateNumericField();
            _VATAttachmentRow_NonDeductVATPerc.Alias = @"NonDeductVATPerc";
            _VATAttachmentRow_NonDeductVATPerc.DBName = @"NonDeductVATPerc";
            _VATAttachmentRow_NonDeductVATPerc.LabelDescription = @"Percentuale indetraibile";
            _VATAttachmentRow_NonDeductVATPerc.StatusBarDescription = @"Percentuale indetraibile";
            _VATAttachmentRow_NonDeductVATPerc.ToolTipDescription = @"Percentuale indetraibile";
            _VATAttachmentRow_NonDeductVATPerc.LabelDescriptionID = null;
            _VATAttachmentRow_NonDeductVATPerc.StatusbarDescriptionID = null;
            _VATAttachmentRow_NonDeductVATPerc.TooltipDescriptionID = null;
            _VATAttachmentRow_NonDeductVATPerc.Nullable = false;
            _VATAttachmentRow_NonDeductVATPerc.KeyField = false;
            _VATAttachmentRow_NonDeductVATPerc.UnboundField = false;
            // Decimal, positive-only, bounded by MinValue 0 and MaxValue 100. With 6 precision
            // digits and 3 decimal digits it keeps three places after the point, so 40.5 is held
            // as 40.500 and the upper bound as 100.000.
            _VATAttachmentRow_NonDeductVATPerc.Type = AlrilixDbTypes.Decimal;
            _VATAttachmentRow_NonDeductVATPerc.AllowedSigns = AllowedSigns.Positive;
            _VATAttachmentRow_NonDeductVATPerc.MaxValue = new decimal(100);
            _VATAttachmentRow_NonDeductVATPerc.MinValue = new decimal(0);
            _VATAttachmentRow_NonDeductVATPerc.Rounding = BelriVel.Framework.BaseTypes.Roundings.Normal;
            _VATAttachmentRow_NonDeductVATPerc.PrecisionDigits = 6;
            _VATAttachmentRow_NonDeductVATPerc.DecimalDigits = 3;
            // The default is zero written with a comma as the decimal separator. A new row
            // therefore starts fully deductible, with no non-deductible share.
            _VATAttachmentRow_NonDeductVATPerc.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            _VATAttachmentRow.AddField(_VATAttachmentRow_NonDeductVATPerc);

            //Add field PreviousYearsChange
            _VATAttachmentRow_PreviousYearsChange = _VATAttachmentRow.CreateBoolField();
            _VATAttachmentRow_PreviousYearsChange.Alias = @"PreviousYearsChange";
            _VATAttachmentRow_PreviousYearsChange.DBName = @"PreviousYearsChange";
            _VATAttachmentRow_PreviousYearsChange.LabelDescription = @"Variazione anni precedenti";
            _VATAttachmentRow_PreviousYearsChange.StatusBarDescription = @"Indica se si tratta di variazione relativa a documenti emessi negli anni precedenti";
            _VATAttachmentRow_PreviousYearsChange.ToolTipDescription = @"Indica se si tratta di variazione relativa a documenti emessi negli anni precedenti";
            _VATAttachmentRow_PreviousYearsChange.LabelDescriptionID = null;
            _VATAttachmentRow_PreviousYearsChange.StatusbarDescriptionID = null;
            _VATAttachmentRow_PreviousYearsChange.TooltipDescriptionID = null;
            _VATAttachmentRow_PreviousYearsChange.Nullable = false;
            _VATAttachmentRow_PreviousYearsChange.KeyField = false;
            _VATAttachmentRow_PreviousYearsChange.UnboundField = false;
            // Bool defaults are built by parsing text. Here the text is "False", so the flag
            // starts off.
            _VATAttachmentRow_PreviousYearsChange.DefaultValue = AlrilixBool.Parse("False");
            _VATAttachmentRow.AddField(_VATAttachmentRow_PreviousYearsChange);

            //Add field OperationType
            _VATAttachmentRow_OperationType = _VATAttachmentRow.CreateEnumeratedField();
            _VATAttachmentRow_OperationType.Alias = @"OperationType";
            _VATAttachmentRow_OperationType.DBName = @"OperationType";
            _VATAttachmentRow_OperationType.LabelDescription = @"Oggetto operazione";
            _VATAttachmentRow_OperationType.StatusBarDescription = @"Oggetto operazione";
            _VATAttachmentRow_OperationType.ToolTipDescription = @"Oggetto operazione";
            _VATAttachmentRow_OperationType.LabelDescriptionID = null;
            _VATAttachmentRow_OperationType.StatusbarDescriptionID = null;
            _VATAttachmentRow_OperationType.TooltipDescriptionID = null;
            _VATAttachmentRow_OperationType.Nullable = false;
            _VATAttachmentRow_OperationType.KeyField = false;
            _VATAttachmentRow_OperationType.UnboundField = false;
            // This enum lives in the SupplyVATOperations namespace, not in the shared enumerations
            // used by CustSupplType and SourceApplType. The default member is Non_definito.
            _VATAttachmentRow_OperationType.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.OperationType);
            _VATAttachmentRow_OperationType.DefaultValue = BelriVel.eFiscali.SupplyVATOperations.Enumerations.OperationType.Non_definito;
            _VATAttachmentRow.AddField(_VATAttachmentRow_OperationType);

            //Add field ImportedFlag
            _VATAttachmentRow_ImportedFlag = _VATAttachmentRow.CreateBoolField();
            _VATAttachmentRow_ImportedFlag.Alias = @"ImportedFlag";
            _VATAttachmentRow_ImportedFlag.DBName = @"ImportedFlag";
            _VATAttachmentRow_ImportedFlag.LabelDescription = @"Riga IVA importata";
            _VATAttachmentRow_ImportedFlag.StatusBarDescription = @"Riga IVA importata";
            _VATAttachmentRow_ImportedFlag.ToolTipDescription = @"Riga IVA importata";
            _VATAttachmentRow_ImportedFlag.LabelDescriptionID = null;
            _VATAttachmentRow_ImportedFlag.StatusbarDescriptionID = null;
            _VATAttachmentRow_ImportedFlag.TooltipDescriptionID = null;
            _VATAttachmentRow_ImportedFlag.Nullable = false;
            _VATAttachmentRow_ImportedFlag.KeyField = false;
            _VATAttachmentRow_ImportedFlag.UnboundField = false;
            // An imported row is marked only by setting this flag; it starts False.
            _VATAttachmentRow_ImportedFlag.DefaultValue = AlrilixBool.Parse("False");
            _VATAttachmentRow.AddField(_VATAttachmentRow_ImportedFlag);

            //Add field DocCumulative
            _VATAttachmentRow_DocCumulative = _VATAttachmentRow.CreateNumericField();
            _VATAttachmentRow_DocCumulative.Alias = @"DocCumulative";
            _VATAttachmentRow_DocCumulative.DBName = @"DocCumulative";
            _VATAttachmentRow_DocCumulative.LabelDescription = @"Progressivo documento";
            _VATAttachmentRow_DocCumulative.StatusBarDescription = @"Progressivo documento";
            _VATAttachmentRow_DocCumulative.ToolTipDescription = @"Progressivo documento";
            _VATAttachmentRow_DocCumulative.LabelDescriptionID = null;
            _VATAttachmentRow_DocCumulative.StatusbarDescriptionID = null;
            _VATAttachmentRow_DocCumulative.TooltipDescriptionID = null;
            _VATAttachmentRow_DocCumulative.Nullable = false;
            // Key column with a default of 0 and positive-only sign, so 0 is accepted as a
            // starting value.
            _VATAttachmentRow_DocCumulative.KeyField = true;
            _VATAttachmentRow_DocCumulative.UnboundField = false;
            _VATAttachmentRow_DocCumulative.Type = AlrilixDbTypes.Int;
            _VATAttachmentRow_DocCumulative.AllowedSigns = AllowedSigns.Positive;
            _VATAttachmentRow_DocCumulative.Rounding = BelriVel.Framework.BaseTypes.Roundings.Normal;
            _VATAttachmentRow_DocCumulative.PrecisionDigits = 10;
            _VATAttachmentRow_DocCumulative.DecimalDigits = 0;
            _VATAttachmentRow_DocCumulative.DefaultValue = AlrilixInt.Parse("0");
            _VATAttachmentRow.AddField(_VATAttachmentRow_DocCumulative);

            //Add field DocCumulativeRow
            _VATAttachmentRow_DocCumulativeRow = _VATAttachmentRow.CreateNumericField();
            _VATAttachmentRow_DocCumulativeRow.Alias = @"DocCumulativeRow";
            _VATAttachmentRow_DocCumulativeRow.DBName = @"DocCumulativeRow";
            _VATAttachmentRow_DocCumulativeRow.LabelDescription = @"Riga del documento";
            _VATAttachmentRow_DocCumulativeRow.StatusBarDescription = @"Riga del documento";
            _VATAttachmentRow_DocCumulativeRow.ToolTipDescription = @"Riga del documento";
            _VATAttachmentRow_DocCumulativeRow.LabelDescriptionID = null;
            _VATAttachmentRow_DocCumulativeRow.StatusbarDescriptionID = null;
            _VATAttachmentRow_DocCumulativeRow.TooltipDescriptionID = null;
            _VATAttachmentRow_DocCumulativeRow.Nullable = false;
            _VATAttachmentRow_DocCumulativeRow.KeyField = true;
            _VATAttachmentRow_DocCumulativeRow.UnboundField = false;
            _VATAttachmentRow_DocCumulativeRow.Type = AlrilixDbTypes.Int;
            _VATAttachmentRow_DocCumulativeRow.AllowedSigns = AllowedSigns.Positive;
            _VATAttachmentRow_DocCumulativeRow.Rounding = BelriVel.Framework.BaseTypes.Roundings.Normal;
            _VATAttachmentRow_DocCumulativeRow.PrecisionDigits = 10;
            _VATAttachmentRow_DocCumulativeRow.DecimalDigits = 0;
            // Also defaults to 0. A row left at both defaults has the key values CompanyCode,
            // VATYear, 0, 0.
            _VATAttachmentRow_DocCumulativeRow.DefaultValue = AlrilixInt.Parse("0");
            _VATAttachmentRow.AddField(_VATAttachmentRow_DocCumulativeRow);

            //Add field RecordingNumber
            _VATAttachmentRow_RecordingNumber = _VATAttachmentRow.CreateStringField();
            _VATAttachmentRow_RecordingNumber.Alias = @"RecordingNumber";
            _VATAttachmentRow_RecordingNumber.DBName = @"RecordingNumber";
            _VATAttachmentRow_RecordingNumber.LabelDescription = @"Numero registrazione";
            _VATAttachmentRow_RecordingNumber.StatusBarDescription = @"Numero registrazione";
            _VATAttachmentRow_RecordingNumber.ToolTipDescription = @"Numero registrazione";
            _VATAttachmentRow_RecordingNumber.Nullable = false;
            _VATAttachmentRow_RecordingNumber.KeyField = false;
            _VATAttachmentRow_RecordingNumber.Length = 10;
            _VATAttachmentRow_RecordingNumber.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlphaNumeric;
            _VATAttachmentRow_RecordingNumber.ZeroFilled = false;
            // A string column whose default is the text "0", not a number. It is non-nullable, so
            // the default keeps new rows valid before a recording number is known.
            _VATAttachmentRow_RecordingNumber.DefaultValue = "0";
            _VATAttachmentRow.AddField(_VATAttachmentRow_RecordingNumber);

            //Add field BLCustSupplCode
            _VATAttachmentRow_BLCustSupplCode = _VATAttachmentRow.CreateStringField();
            _VATAttachmentRow_BLCustSupplCode.Alias = @"BLCustSupplCode";
            _VATAttachmentRow_BLCustSupplCode.DBName = @"BLCustSupplCode";
            _VATAttachmentRow_BLCustSupplCode.LabelDescription = @"Codice cli/for Black list";
            _VATAttachmentRow_BLCustSupplCode.StatusBarDescription = @"Codice cli/for Black list";
            _VATAttachmentRow_BLCustSupplCode.ToolTipDescription = @"Codice cli/for Black list";
            // Nullable with no default, unlike CustSupplCode. A row may carry no BL counterparty
            // at all, and then the BLCustomerSupplier join has no code to bind.
            _VATAttachmentRow_BLCustSupplCode.Nullable = true;
            _VATAttachmentRow_BLCustSupplCode.KeyField = false;
            _VATAttachmentRow_BLCustSupplCode.Length = 13;
            _VATAttachmentRow_BLCustSupplCode.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlphaNumeric;
            _VATAttachmentRow_BLCustSupplCode.ZeroFilled = false;
            _VATAttachmentRow.AddField(_VATAttachmentRow_BLCustSupplCode);

            //Add field BLCustSupplType
            _VATAttachmentRow_BLCustSupplType = _VATAttachmentRow.CreateEnumeratedField();
            _VATAttachmentRow_BLCustSupplType.Alias = @"BLCustSupplType";
            _VATAttachmentRow_BLCustSupplType.DBName = @"BLCustSupplType";
            _VATAttachmentRow_BLCustSupplType.LabelDescription = @"Tipo cli/for Black list";
            _VATAttachmentRow_BLCustSupplType.StatusBarDescription = @"Tipo cli/for Black list";
            _VATAttachmentRow_BLCustSupplType.ToolTipDescription = @"Tipo cli/for Black list";
            _VATAttachmentRow_BLCustSupplType.LabelDescriptionID = null;
            _VATAttachmentRow_BLCustSupplType.StatusbarDescriptionID = null;
            _VATAttachmentRow_BLCustSupplType.TooltipDescriptionID = null;
            _VATAttachmentRow_BLCustSupplType.Nullable = true;
            _VATAttachmentRow_BLCustSupplType.KeyField = false;
            _VATAttachmentRow_BLCustSupplType.UnboundField = false;
            // Uses the nullable form CustSupplType?, sets no DefaultValue and allows null.
            // CustSupplType, by contrast, uses the plain enum, is non-nullable and defaults to
            // Customer.
            _VATAttachmentRow_BLCustSupplType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType?);
            _VATAttachmentRow.AddField(_VATAttachmentRow_BLCustSupplType);

            //Add field VATSubjectType
            _VATAttachmentRow_VATSubjectType = _VATAttachmentRow.CreateEnumeratedField();
            _VATAttachmentRow_VATSubjectType.Alias = @"VATSubjectType";
            _VATAttachmentRow_VATSubjectType.DBName = @"VATSubjectType";
            _VATAttachmentRow_VATSubjectType.LabelDescription = @"Tipo soggetto IVA";
            _VATAttachmentRow_VATSubjectType.StatusBarDescription = @"Tipo soggetto IVA";
            _VATAttachmentRow_VATSubjectType.ToolTipDescription = @"Tipo soggetto IVA";
            _VATAttachmentRow_VATSubjectType.LabelDescriptionID = null;
            _VATAttachmentRow_VATSubjectType.StatusbarDescriptionID = null;
            _VATAttachmentRow_VATSubjectType.TooltipDescriptionID = null;
            _VATAttachmentRow_VATSubjectType.Nullable = false;
            _VATAttachmentRow_VATSubjectType.KeyField = false;
            _VATAttachmentRow_VATSubjectType.UnboundField = false;
            // Non-nullable enum from the SupplyVATOperations enumerations, defaulting to
            // Non_definito.
            _VATAttachmentRow_VATSubjectType.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATSubjectType);
            _VATAttachmentRow_VATSubjectType.DefaultValue = BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATSubjectType.Non_definito;
            _VATAttachmentRow.AddField(_VATAttachmentRow_VATSubjectType);

            //Add field C3UsageType
            _VATAttachmentRow_C3UsageType = _VATAttachmentRow.CreateEnumeratedField();
            _VATAttachmentRow_C3UsageType.Alias = @"C3UsageType";
            _VATAttachmentRow_C3UsageType.DBName = @"C3UsageType";
            _VATAttachmentRow_C3UsageType.LabelDescription = @"Comunicazione 3000 euro";
            _VATAttachmentRow_C3UsageType.StatusBarDescription = @"Comunicazione 3000 euro";
            _VATAttachmentRow_C3UsageType.ToolTipDescription = @"Comunicazione 3000 euro";
            _VATAttachmentRow_C3UsageType.LabelDescriptionID = null;
            _VATAttachmentRow_C3UsageType.StatusbarDescriptionID = null;
            _VATAttachmentRow_C3UsageType.TooltipDescriptionID = null;
            _VATAttachmentRow_C3UsageType.Nullable = false;
            _VATAttachmentRow_C3UsageType.KeyField = false;
            _VATAttachmentRow_C3UsageType.UnboundField = false;
            // Non-nullable enum defaulting to Normale. It is separate from the C3SubjectType
            // column that the CustomerSupplier join reads from the counterparty.
            _VATAttachmentRow_C3UsageType.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.C3UsageType);
            _VATAttachmentRow_C3UsageType.DefaultValue = BelriVel.eFiscali.SupplyVATOperations.Enumerations.C3UsageType.Normale;
            _VATAttachmentRow.AddField(_VATAttachmentRow_C3UsageType);

            //Add field ReceiptPaymentType
            _VATAttachmentRow_ReceiptPaymentType = _VATAttachmentRow.CreateEnumeratedField();
            _VATAttachmentRow_ReceiptPaymentType.Alias = @"ReceiptPaymentType";
            _VATAttachmentRow_ReceiptPaymentType.DBName = @"ReceiptPaymentType";
            _VATAttachmentRow_ReceiptPaymentType.LabelDescription = @"Tipo incasso scontrino/ricevuta";
            _VATAttachmentRow_ReceiptPaymentType.StatusBarDescription = @"Tipo incasso scontrino/ricevuta";
            _VATAttachmentRow_ReceiptPaymentType.ToolTipDescription = @"Tipo incasso scontrino/ricevuta";
            _VATAttachmentRow_ReceiptPaymentType.LabelDescriptionID = null;
            _VATAttachmentRow_ReceiptPaymentType.StatusbarDescriptionID = null;
            _VATAttachmentRow_ReceiptPaymentType.TooltipDescriptionID = null;
            _VATAttachmentRow_ReceiptPaymentType.Nullable = false;
            _VATAttachmentRow_ReceiptPaymentType.KeyField = false;
            _VATAttachmentRow_ReceiptPaymentType.UnboundField = false;
            // Enum from the shared enumerations namespace, defaulting to Not_execute.
            _VATAttachmentRow_ReceiptPaymentType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.ReceiptPaymentType);
            _VATAttachmentRow_ReceiptPaymentType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.ReceiptPaymentType.Not_execute;
            _VATAttachmentRow.AddField(_VATAttachmentRow_ReceiptPaymentType);

            //Add field RecordingDate
            _VATAttachmentRow_RecordingDate = _VATAttachmentRow.CreateDateField();
            _VATAttachmentRow_RecordingDate.Alias = @"RecordingDate";
            _VATAttachmentRow_RecordingDate.DBName = @"RecordingDate";
            _VATAttachmentRow_RecordingDate.LabelDescription = @"Data registrazione";
            _VATAttachmentRow_RecordingDate.StatusBarDescription = @"Data registrazione";
            _VATAttachmentRow_RecordingDate.ToolTipDescription = @"Data registrazione";
            _VATAttachmentRow_RecordingDate.LabelDescriptionID = null;
            _VATAttachmentRow_RecordingDate.StatusbarDescriptionID = null;
            _VATAttachmentRow_RecordingDate.TooltipDescriptionID = null;
            _VATAttachmentRow_RecordingDate.Nullable = false;
            _VATAttachmentRow_RecordingDate.KeyField = false;
            _VATAttachmentRow_RecordingDate.UnboundField = false;
            // RecordingDate gets Position 1, while DocumentDate, VariationNoteRefDate and VATDate
            // all get Position 2.
            _VATAttachmentRow_RecordingDate.Position = 1;
            _VATAttachmentRow.AddField(_VATAttachmentRow_RecordingDate);

            //Add field DocumentDate
            _VATAttachmentRow_DocumentDate = _VATAttachmentRow.CreateDateField();
            _VATAttachmentRow_DocumentDate.Alias = @"DocumentDate";
            _VATAttachmentRow_DocumentDate.DBName = @"DocumentDate";
            _VATAttachmentRow_DocumentDate.LabelDescription = @"Data documento";
            _VATAttachmentRow_DocumentDate.StatusBarDescription = @"Data documento";
            _VATAttachmentRow_DocumentDate.ToolTipDescription = @"Data documento";
            _VATAttachmentRow_DocumentDate.LabelDescriptionID = null;
            _VATAttachmentRow_DocumentDate.StatusbarDescriptionID = null;
            _VATAttachmentRow_DocumentDate.TooltipDescriptionID = null;
            _VATAttachmentRow_DocumentDate.Nullable = false;
            _VATAttachmentRow_DocumentDate.KeyField = false;
            _VATAttachmentRow_DocumentDate.UnboundField = false;
            // Non-nullable date with no default, so callers must supply it when creating a row.
            _VATAttachmentRow_DocumentDate.Position = 2;
            _VATAttachmentRow.AddField(_VATAttachmentRow_DocumentDate);

            //Add field VariationNoteRefDate
            _VATAttachmentRow_VariationNoteRefDate = _VATAttachmentRow.CreateDateField();
            _VATAttachmentRow_VariationNoteRefDate.Alias = @"VariationNoteRefDate";
            _VATAttachmentRow_VariationNoteRefDate.DBName = @"VariationNoteRefDate";
            _VATAttachmentRow_VariationNoteRefDate.LabelDescription = @"Data rif. note variazione";
            _VATAttachmentRow_VariationNoteRefDate.StatusBarDescription = @"Data rif. note variazione";
            _VATAttachmentRow_VariationNoteRefDate.ToolTipDescription = @"Data rif. note variazione";
            _VATAttachmentRow_VariationNoteRefDate.LabelDescriptionID = null;
            _VATAttachmentRow_VariationNoteRefDate.StatusbarDescriptionID = null;
            _VATAttachmentRow_VariationNoteRefDate.TooltipDescriptionID = null;
            // The only nullable date of the four, so rows that are not variations can leave it
            // empty.
            _VATAttachmentRow_VariationNoteRefDate.Nullable = true;
            _VATAttachmentRow_VariationNoteRefDate.KeyField = false;
            _VATAttachmentRow_VariationNoteRefDate.UnboundField = false;
            _VATAttachmentRow_VariationNoteRefDate.Position = 2;
            _VATAttachmentRow.AddField(_VATAttachmentRow_VariationNoteRefDate);

            //Add field VATDate
            _VATAttachmentRow_VATDate = _VATAttachmentRow.CreateDateField();
            _VATAttachmentRow_VATDate.Alias = @"VATDate";
            _VATAttachmentRow_VATDate.DBName = @"VATDate";
            _VATAttachmentRow_VATDate.LabelDescription = @"Data competenza IVA";
            _VATAttachmentRow_VATDate.StatusBarDescription = @"Data competenza IVA";
            _VATAttachmentRow_VATDate.ToolTipDescription = @"Data competenza IVA";
            _VATAttachmentRow_VATDate.LabelDescriptionID = null;
            _VATAttachmentRow_VATDate.StatusbarDescriptionID = null;
            _VATAttachmentRow_VATDate.TooltipDescriptionID = null;
            // Non-nullable like RecordingDate and DocumentDate, with Position 2 as set below.
            _VATAttachmentRow_VATDate.Nullable = false;
            _VATAttachmentRow_VATDate.KeyField = false;
            _VATAttachmentRow_VATDate.UnboundField = false;
            _VATAttachmentRow_VATDate.Position = 2;
            _VATAttachmentRow.AddField(_VATAttachmentRow_VATDate);

            //Add field FinalVATAmount
            _VATAttachmentRow_FinalVATAmount = _VATAttachmentRow.CreateNumericField();
            _VATAttachmentRow_FinalVATAmount.Alias = @"FinalVATAmount";
            _VATAttachmentRow_FinalVATAmount.DBName = @"FinalVATAmount";
            _VATAttachmentRow_FinalVATAmount.LabelDescription = @"Totale IVA";
            _VATAttachmentRow_FinalVATAmount.StatusBarDescription = @"Totale IVA";
            _VATAttachmentRow_FinalVATAmount.ToolTipDescription = @"Totale IVA";
            _VATAttachmentRow_FinalVATAmount.LabelDescriptionID = null;
            _VATAttachmentRow_FinalVATAmount.StatusbarDescriptionID = null;
            _VATAttachmentRow_FinalVATAmount.TooltipDescriptionID = null;
            _VATAttachmentRow_FinalVATAmount.Nullable = false;
            _VATAttachmentRow_FinalVATAmount.KeyField = false;
            _VATAttachmentRow_FinalVATAmount.UnboundField = false;
            // Decimal with 19 precision digits and 2 decimal digits, so up to 17 digits before the
            // point. AllowedSigns Both accepts negatives, so an amount such as -150.25 is valid.
            _VATAttachmentRow_FinalVATAmount.Type = AlrilixDbTypes.Decimal;
            _VATAttachmentRow_FinalVATAmount.AllowedSigns = AllowedSigns.Both;
            _VATAttachmentRow_FinalVATAmount.Rounding = BelriVel.Framework.BaseTypes.Roundings.Normal;
            _VATAttachmentRow_FinalVATAmount.PrecisionDigits = 19;
            _VATAttachmentRow_FinalVATAmount.DecimalDigits = 2;
            _VATAttachmentRow_FinalVATAmount.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            _VATAttachmentRow.AddField(_VATAttachmentRow_FinalVATAmount);

            //Add field FinalVATTaxable
            _VATAttachmentRow_FinalVATTaxable = _VATAttachmentRow.CreateNumericField();
            _VATAttachmentRow_FinalVATTaxable.Alias = @"FinalVATTaxable";
            _VATAttachmentRow_FinalVATTaxable.DBName = @"FinalVATTaxable";
            _VATAttachmentRow_FinalVATTaxable.LabelDescription = @"Totale operazione";
            _VATAttachmentRow_FinalVATTaxable.StatusBarDescription = @"Totale operazione";
            _VATAttachmentRow_FinalVATTaxable.ToolTipDescription = @"Totale operazione";
            _VATAttachmentRow_FinalVATTaxable.LabelDescriptionID = null;
            _VATAttachmentRow_FinalVATTaxable.StatusbarDescriptionID = null;
            _VATAttachmentRow_FinalVATTaxable.TooltipDescriptionID = null;
            _VATAttachmentRow_FinalVATTaxable.Nullable = false;
            _VATAttachmentRow_FinalVATTaxable.KeyField = false;
            _VATAttachmentRow_FinalVATTaxable.UnboundField = false;
            _VATAttachmentRow_FinalVATTaxable.Type = AlrilixDbTypes.Decimal;
            _VATAttachmentRow_FinalVATTaxable.AllowedSigns = AllowedSigns.Both;
            _VATAttachmentRow_FinalVATTaxable.Rounding = BelriVel.Framework.BaseTypes.Roundings.Normal;
            _VATAttachmentRow_FinalVATTaxable.PrecisionDigits = 19;
            _VATAttachmentRow_FinalVATTaxable.DecimalDigits = 2;
            // Same zero default as the other amounts. A new row's totals are zero until they are
            // filled in.
            _VATAttachmentRow_FinalVATTaxable.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            _VATAttachmentRow.AddField(_VATAttachmentRow_FinalVATTaxable);

            //Add field VATAmount
            _VATAttachmentRow_VATAmount = _VATAttachmentRow.CreateNumericField();
            _VATAttachmentRow_VATAmount.Alias = @"VATAmount";
            _VATAttachmentRow_VATAmount.DBName = @"VATAmount";
            _VATAttachmentRow_VATAmount.LabelDescription = @"Importo IVA";
            _VATAttachmentRow_VATAmount.StatusBarDescription = @"Importo IVA";
            _VATAttachmentRow_VATAmount.ToolTipDescription = @"Importo IVA";
            _VATAttachmentRow_VATAmount.LabelDescriptionID = null;
            _VATAttachmentRow_VATAmount.StatusbarDescriptionID = null;
            _VATAttachmentRow_VATAmount.TooltipDescriptionID = null;
            _VATAttachmentRow_VATAmount.Nullable = false;
            _VATAttachmentRow_VATAmount.KeyField = false;
            _VATAttachmentRow_VATAmount.UnboundField = false;
            _VATAttachmentRow_VATAmount.Type = AlrilixDbTypes.Decimal;
            _VATAttachmentRow_VATAmount.AllowedSigns = AllowedSigns.Both;
            _VATAttachmentRow_VATAmount.Rounding = BelriVel.Framework.BaseTypes.Roundings.Normal;
            _VATAttachmentRow_VATAmount.PrecisionDigits = 19;
            _VATAttachmentRow_VATAmount.DecimalDigits = 2;
            // VATAmount and VATTaxable have the same type, sign rule, scale and default as the two
            // Final columns above, so values can move between them without loss of scale.
            _VATAttachmentRow_VATAmount.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            _VATAttachmentRow.AddField(_VATAttachmentRow_VATAmount);

            //Add field VATTaxable
            _VATAttachmentRow_VATTaxable = _VATAttachmentRow.CreateNumericField();
            _VATAttachmentRow_VATTaxable.Alias = @"VATTaxable";
            _VATAttachmentRow_VATTaxable.DBName = @"VATTaxable";
            _VATAttachmentRow_VATTaxable.LabelDescription = @"Importo imponibile";
            _VATAttachmentRow_VATTaxable.StatusBarDescription = @"Importo imponibile";
            _VATAttachmentRow_VATTaxable.ToolTipDescription = @"Importo imponibile";
            _VATAttachmentRow_VATTaxable.LabelDescriptionID = null;
            _VATAttachmentRow_VATTaxable.StatusbarDescriptionID = null;
            _VATAttachmentRow_VATTaxable.TooltipDescriptionID = null;
            _VATAttachmentRow_VATTaxable.Nullable = false;
            _VATAttachmentRow_VATTaxable.KeyField = false;
            _VATAttachmentRow_VATTaxable.UnboundField = false;
            _VATAttachmentRow_VATTaxable.Type = AlrilixDbTypes.Decimal;
            _VATAttachmentRow_VATTaxable.AllowedSigns = AllowedSigns.Both;
            _VATAttachmentRow_VATTaxable.Rounding = BelriVel.Framework.BaseTypes.Roundings.Normal;
            _VATAttachmentRow_VATTaxable.PrecisionDigits = 19;
            _VATAttachmentRow_VATTaxable.DecimalDigits = 2;
            _VATAttachmentRow_VATTaxable.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            _VATAttachmentRow.AddField(_VATAttachmentRow_VATTaxable);

            //Add field PaymentType
            _VATAttachmentRow_PaymentType = _VATAttachmentRow.CreateEnumeratedField();
            _VATAttachmentRow_PaymentType.Alias = @"PaymentType";
            _VATAttachmentRow_PaymentType.DBName = @"PaymentType";
            _VATAttachmentRow_PaymentType.LabelDescription = @"Modalità di pagamento";
            _VATAttachmentRow_PaymentType.StatusBarDescription = @"Modalità di pagamento";
            _VATAttachmentRow_PaymentType.ToolTipDescription = @"Modalità di pagamento";
            _VATAttachmentRow_PaymentType.LabelDescriptionID = null;
            _VATAttachmentRow_PaymentType.StatusbarDescriptionID = null;
            _VATAttachmentRow_PaymentType.TooltipDescriptionID = null;
            _VATAttachmentRow_PaymentType.Nullable = false;
            _VATAttachmentRow_PaymentType.KeyField = false;
            _VATAttachmentRow_PaymentType.UnboundField = false;
            // Non-nullable enum defaulting to Importo_non_frazionato.
            _VATAttachmentRow_PaymentType.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.PaymentType);
            _VATAttachmentRow_PaymentType.DefaultValue = BelriVel.eFiscali.SupplyVATOperations.Enumerations.PaymentType.Importo_non_frazionato;
            _VATAttachmentRow.AddField(_VATAttachmentRow_PaymentType);

            //Add field GroupingCode
            _VATAttachmentRow_GroupingCode = _VATAttachmentRow.CreateStringField();
            _VATAttachmentRow_GroupingCode.Alias = @"GroupingCode";
            _VATAttachmentRow_GroupingCode.DBName = @"GroupingCode";
            _VATAttachmentRow_GroupingCode.LabelDescription = @"Cod. raggrupp. operazioni";
            _VATAttachmentRow_GroupingCode.StatusBarDescription = @"Codice raggruppamento operazioni";
            _VATAttachmentRow_GroupingCode.ToolTipDescription = @"Codice raggruppamento operazioni";
            _VATAttachmentRow_GroupingCode.Nullable = true;
            _VATAttachmentRow_GroupingCode.KeyField = false;
            // Nullable, up to 50 characters, bound by no join.
            _VATAttachmentRow_GroupingCode.Length = 50;
            _VATAttachmentRow_GroupingCode.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlphaNumeric;
            _VATAttachmentRow_GroupingCode.ZeroFilled = false;
            _VATAttachmentRow.AddField(_VATAttachmentRow_GroupingCode);

            //Add field SummaryDoc
            _VATAttachmentRow_SummaryDoc = _VATAttachmentRow.CreateBoolField();
            _VATAttachmentRow_SummaryDoc.Alias = @"SummaryDoc";
            _VATAttachmentRow_SummaryDoc.DBName = @"SummaryDoc";
            _VATAttachmentRow_SummaryDoc.LabelDescription = @"Documento riepilogativo";
            _VATAttachmentRow_SummaryDoc.StatusBarDescription = @"Documento riepilogativo";
            _VATAttachmentRow_SummaryDoc.ToolTipDescription = @"Documento riepilogativo";
            _VATAttachmentRow_SummaryDoc.LabelDescriptionID = null;
            _VATAttachmentRow_SummaryDoc.StatusbarDescriptionID = null;
            _VATAttachmentRow_SummaryDoc.TooltipDescriptionID = null;
            _VATAttachmentRow_SummaryDoc.Nullable = false;
            _VATAttachmentRow_SummaryDoc.KeyField = false;
            _VATAttachmentRow_SummaryDoc.UnboundField = false;
            // Starts False. SummaryDocNumber below is a separate numeric column that nothing in
            // this file ties to this flag.
            _VATAttachmentRow_SummaryDoc.DefaultValue = AlrilixBool.Parse("False");
            _VATAttachmentRow.AddField(_VATAttachmentRow_SummaryDoc);

            //Add field TourismDoc
            _VATAttachmentRow_TourismDoc = _VATAttachmentRow.CreateBoolField();
            _VATAttachmentRow_TourismDoc.Alias = @"TourismDoc";
            _VATAttachmentRow_TourismDoc.DBName = @"TourismDoc";
            _VATAttachmentRow_TourismDoc.LabelDescription = @"Operazione legata al turismo";
            _VATAttachmentRow_TourismDoc.StatusBarDescription = @"Operazione legata al turismo Art.3 comma 1 D.L. 16/2012";
            _VATAttachmentRow_TourismDoc.ToolTipDescription = @"Operazione legata al turismo Art.3 comma 1 D.L. 16/2012";
            _VATAttachmentRow_TourismDoc.LabelDescriptionID = null;
            _VATAttachmentRow_TourismDoc.StatusbarDescriptionID = null;
            _VATAttachmentRow_TourismDoc.TooltipDescriptionID = null;
            _VATAttachmentRow_TourismDoc.Nullable = false;
            _VATAttachmentRow_TourismDoc.KeyField = false;
            _VATAttachmentRow_TourismDoc.UnboundField = false;
            // Boolean flag defaulting to False. Its longer descriptions cite a legal article, but
            // the code sets nothing more than the flag.
            _VATAttachmentRow_TourismDoc.DefaultValue = AlrilixBool.Parse("False");
            _VATAttachmentRow.AddField(_VATAttachmentRow_TourismDoc);

            //Add field ReverseChargeType
            _VATAttachmentRow_ReverseChargeType = _VATAttachmentRow.CreateEnumeratedField();
            _VATAttachmentRow_ReverseChargeType.Alias = @"ReverseChargeType";
            _VATAttachmentRow_ReverseChargeType.DBName = @"ReverseChargeType";
            _VATAttachmentRow_ReverseChargeType.LabelDescription = @"Reverse charge";
            _VATAttachmentRow_ReverseChargeType.StatusBarDescription = @"Reverse charge";
            _VATAttachmentRow_ReverseChargeType.ToolTipDescription = @"Reverse charge";
            _VATAttachmentRow_ReverseChargeType.LabelDescriptionID = null;
            _VATAttachmentRow_ReverseChargeType.StatusbarDescriptionID = null;
            _VATAttachmentRow_ReverseChargeType.TooltipDescriptionID = null;
            _VATAttachmentRow_ReverseChargeType.Nullable = false;
            _VATAttachmentRow_ReverseChargeType.KeyField = false;
            _VATAttachmentRow_ReverseChargeType.UnboundField = false;
            // Enum defaulting to Da_causale. The AccountingRsn join separately exposes a
            // ReverseCharge column of the reason, and this file does not combine the two.
            _VATAttachmentRow_ReverseChargeType.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.ReverseChargeType);
            _VATAttachmentRow_ReverseChargeType.DefaultValue = BelriVel.eFiscali.SupplyVATOperations.Enumerations.ReverseChargeType.Da_causale;
            _VATAttachmentRow.AddField(_VATAttachmentRow_ReverseChargeType);

            //Add field SelfInvoiceType
            _VATAttachmentRow_SelfInvoiceType = _VATAttachmentRow.CreateEnumeratedField();
            _VATAttachmentRow_SelfInvoiceType.Alias = @"SelfInvoiceType";
            _VATAttachmentRow_SelfInvoiceType.DBName = @"SelfInvoiceType";
            _VATAttachmentRow_SelfInvoiceType.LabelDescription = @"Autofattura";
            _VATAttachmentRow_SelfInvoiceType.StatusBarDescription = @"Autofattura";
            _VATAttachmentRow_SelfInvoiceType.ToolTipDescription = @"Autofattura";
            _VATAttachmentRow_SelfInvoiceType.LabelDescriptionID = null;
            _VATAttachmentRow_SelfInvoiceType.StatusbarDescriptionID = null;
            _VATAttachmentRow_SelfInvoiceType.TooltipDescriptionID = null;
            _VATAttachmentRow_SelfInvoiceType.Nullable = false;
            _VATAttachmentRow_SelfInvoiceType.KeyField = false;
            _VATAttachmentRow_SelfInvoiceType.UnboundField = false;
            // Enum defaulting to Da_causale, parallel to ReverseChargeType. The reason's own
            // SelfInvoice column is read separately through AccountingRsn.
            _VATAttachmentRow_SelfInvoiceType.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.SelfInvoiceType);
            _VATAttachmentRow_SelfInvoiceType.DefaultValue = BelriVel.eFiscali.SupplyVATOperations.Enumerations.SelfInvoiceType.Da_causale;
            _VATAttachmentRow.AddField(_VATAttachmentRow_SelfInvoiceType);

            //Add field SummaryDocNumber
            _VATAttachmentRow_SummaryDocNumber = _VATAttachmentRow.CreateNumericField();
            _VATAttachmentRow_SummaryDocNumber.Alias = @"SummaryDocNumber";
            _VATAttachmentRow_SummaryDocNumber.DBName = @"SummaryDocNumber";
            _VATAttachmentRow_SummaryDocNumber.LabelDescription = @"Numero fatture riepilogate";
            _VATAttachmentRow_SummaryDocNumber.StatusBarDescription = @"Numero fatture riepilogate";
            _VATAttachmentRow_SummaryDocNumber.ToolTipDescription = @"Numero fatture riepilogate";
            _VATAttachmentRow_SummaryDocNumber.LabelDescriptionID = null;
            _VATAttachmentRow_SummaryDocNumber.StatusbarDescriptionID = null;
            _VATAttachmentRow_SummaryDocNumber.TooltipDescriptionID = null;
            _VATAttachmentRow_SummaryDocNumber.Nullable = false;
            _VATAttachmentRow_SummaryDocNumber.KeyField = false;
            _VATAttachmentRow_SummaryDocNumber.UnboundField = false;
            _VATAttachmentRow_SummaryDocNumber.Type = AlrilixDbTypes.Int;
            _VATAttachmentRow_SummaryDocNumber.AllowedSigns = AllowedSigns.Both;
            // AllowedSigns is Both, but MinValue 0 sets a lower bound. With 5 precision digits and
            // no decimals, the range is 0 to 99999.
            _VATAttachmentRow_SummaryDocNumber.MinValue = 0;
            _VATAttachmentRow_SummaryDocNumber.Rounding = BelriVel.Framework.BaseTypes.Roundings.Normal;
            _VATAttachmentRow_SummaryDocNumber.PrecisionDigits = 5;
            _VATAttachmentRow_SummaryDocNumber.DecimalDigits = 0;
            _VATAttachmentRow_SummaryDocNumber.DefaultValue = AlrilixInt.Parse("0");
            _VATAttachmentRow.AddField(_VATAttachmentRow_SummaryDocNumber);

            //Add field RentType
            _VATAttachmentRow_RentType = _VATAttachmentRow.CreateEnumeratedField();
            _VATAttachmentRow_RentType.Alias = @"RentType";
            _VATAttachmentRow_RentType.DBName = @"RentType";
            _VATAttachmentRow_RentType.LabelDescription = @"Noleggio";
            _VATAttachmentRow_RentType.StatusBarDescription = @"Noleggio";
            _VATAttachmentRow_RentType.ToolTipDescription = @"Noleggio";
            _VATAttachmentRow_RentType.LabelDescriptionID = null;
            _VATAttachmentRow_RentType.StatusbarDescriptionID = null;
            _VATAttachmentRow_RentType.TooltipDescriptionID = null;
            _VATAttachmentRow_RentType.Nullable = false;
            _VATAttachmentRow_RentType.KeyField = false;
            _VATAttachmentRow_RentType.UnboundField = false;
            // Non-nullable enum defaulting to No_noleggio_leasing.
            _VATAttachmentRow_RentType.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.RentType);
            _VATAttachmentRow_RentType.DefaultValue = BelriVel.eFiscali.SupplyVATOperations.Enumerations.RentType.No_noleggio_leasing;
            _VATAttachmentRow.AddField(_VATAttachmentRow_RentType);

            //Add field SPSelected
            _VATAttachmentRow_SPSelected = _VATAttachmentRow.CreateBoolField();
            _VATAttachmentRow_SPSelected.Alias = @"SPSelected";
            _VATAttachmentRow_SPSelected.DBName = @"SPSelected";
            _VATAttachmentRow_SPSelected.LabelDescription = @"Riga Elaborata";
            _VATAttachmentRow_SPSelected.StatusBarDescription = @"Riga Elaborata";
            _VATAttachmentRow_SPSelected.ToolTipDescription = @"Riga Elaborata";
            _VATAttachmentRow_SPSelected.LabelDescriptionID = null;
            _VATAttachmentRow_SPSelected.StatusbarDescriptionID = null;
            _VATAttachmentRow_SPSelected.TooltipDescriptionID = null;
            _VATAttachmentRow_SPSelected.Nullable = false;
            _VATAttachmentRow_SPSelected.KeyField = false;
            _VATAttachmentRow_SPSelected.UnboundField = false;
            // Boolean defaulting to False.
            _VATAttachmentRow_SPSelected.DefaultValue = AlrilixBool.Parse("False");
            _VATAttachmentRow.AddField(_VATAttachmentRow_SPSelected);

            //Add field Version
            _VATAttachmentRow_Version = _VATAttachmentRow.CreateTimeStampField();
            _VATAttachmentRow_Version.Alias = @"Version";
            _VATAttachmentRow_Version.DBName = @"Version";
            // Nullable with no labels or default. It is the only column added with just alias,
            // DBName, nullability and key flag.
            _VATAttachmentRow_Version.Nullable = true;
            _VATAttachmentRow_Version.KeyField = false;
            _VATAttachmentRow.AddField(_VATAttachmentRow_Version);
            // Marks Version as the table's timestamp field, in the same way the four audit columns
            // were registered above. It is the final step of the master definition.
            _VATAttachmentRow.TimeStampField = _VATAttachmentRow_Version;
			
		}

		/// <summary>
		/// Sets all definitions of external entity
		/// </summary>
		protected override void ExternalEntitiesDefinition() {
			
			//VATAttachmentRow table
			
			IExternalTableDescriptorView externalTable;

			//Add Join Company
			externalTable = _VATAttachmentRow.CreateExternalTable();
			// The join is stored in its field before it is configured, so the property returns the
			// same object that is set up below.
			_VATAttachmentRow_Company = externalTable;
			// Alias names the related table, and LocalAlias names this join within the entity.
			// They are equal here, but they differ for the VATCode and BLCustomerSupplier joins,
			// where LocalAlias keeps joins to the same or similar tables apart.
			externalTable.Alias = @"Company";
			externalTable.LocalAlias = @"Company";
			// Business type name of the related entity, given as a string and not checked at
			// compile time, like the names in the constructor.
			externalTable.ExternalBusinessName = @"BelriVel.eFiscali.SupplyVATOperations.BS.CompanyBS";
			// Must match the master table's alias "VATAttachmentRow" set in
			// MasterEntitiesDefinition; every join here uses the same value.
			externalTable.ForeignTableAlias = @"VATAttachmentRow";
			externalTable.RelationType = BelriVel.Framework.SqlDom.RelationsType.Left1ToN;
			// DBName and SubstituteStatement are computed from the descriptor itself, and only
			// after the alias, business name, foreign alias and relation type are set. Keeping
			// these two calls after that setup hands the helpers a fully described join.
			externalTable.DBName = this.GetExternalTableDBName(externalTable);
			externalTable.SubstituteStatement = this.GetExternalTableSubstituteStatement(externalTable);
			// The join is attached to the master table before its binds and fields are added; the
			// other six joins follow the same order.
			_VATAttachmentRow.AddExternalTable(externalTable);
			// Each bind pairs a master column alias (the key) with the matching column of the
			// related entity (the value). Company is matched on CompanyCode and VATYear, so each
			// company is looked up within the row's year.
			externalTable.ExternalBinds.Add(@"CompanyCode", this.GetExternalField(externalTable, @"CompanyCode"));
			externalTable.ExternalBinds.Add(@"VATYear", this.GetExternalField(externalTable, @"VATYear"));
			
			//Add field CompanyName
			_VATAttachmentRow_Company_CompanyName = this.CreateExternalField(externalTable, @"CompanyName");
			externalTable.AddField(_VATAttachmentRow_Company_CompanyName);

			//Add Join Location
			externalTable = _VATAttachmentRow.CreateExternalTable();
			_VATAttachmentRow_Location = externalTable;
			externalTable.Alias = @"Location";
			externalTable.LocalAlias = @"Location";
			externalTable.ExternalBusinessName = @"BelriVel.eFiscali.SupplyVATOperations.BS.LocationBS";
			externalTable.ForeignTableAlias = @"VATAttachmentRow";
			// Left1ToN, like every join except BLCustomerSupplier.
			externalTable.RelationType = BelriVel.Framework.SqlDom.RelationsType.Left1ToN;
			externalTable.DBName = this.GetExternalTableDBName(externalTable);
			externalTable.SubstituteStatement = this.GetExternalTableSubstituteStatement(externalTable);
			_VATAttachmentRow.AddExternalTable(externalTable);
			// Location is matched on company, year and location code, three binds in all.
			externalTable.ExternalBinds.Add(@"CompanyCode", this.GetExternalField(externalTable, @"CompanyCode"));
			externalTable.ExternalBinds.Add(@"VATYear", this.GetExternalField(externalTable, @"VATYear"));
			externalTable.ExternalBinds.Add(@"LocationCode", this.GetExternalField(externalTable, @"LocationCode"));
			
			//Add field LocationName
			_VATAttachmentRow_Location_LocationName = this.CreateExternalField(externalTable, @"LocationName");
			externalTable.AddField(_VATAttachmentRow_Location_LocationName);

			//Add Join AccountingRsn
			externalTable = _VATAttachmentRow.CreateExternalTable();
			_VATAttachmentRow_AccountingRsn = externalTable;
			externalTable.Alias = @"AccountingRsn";
			externalTable.LocalAlias = @"AccountingRsn";
			externalTable.ExternalBusinessName = @"BelriVel.eFiscali.SupplyVATOperations.BS.AccountingRsnBS";
			externalTable.ForeignTableAlias = @"VATAttachmentRow";
			externalTable.RelationType = BelriVel.Framework.SqlDom.RelationsType.Left1ToN;
			externalTable.DBName = this.GetExternalTableDBName(externalTable);
			externalTable.SubstituteStatement = this.GetExternalTableSubstituteStatement(externalTable);
			_VATAttachmentRow.AddExternalTable(externalTable);
			// Five binds, the most of any join. The reason is found by CompanyGroupCode and
			// ModelCode, not by CompanyCode, together with year, source application and the row's
			// ReasonCode.
			externalTable.ExternalBinds.Add(@"CompanyGroupCode", this.GetExternalField(externalTable, @"CompanyGroupCode"));
			externalTable.ExternalBinds.Add(@"ModelCode", this.GetExternalField(externalTable, @"ModelCode"));
			externalTable.ExternalBinds.Add(@"VATYear", this.GetExternalField(externalTable, @"VATYear"));
			externalTable.ExternalBinds.Add(@"SourceApplType", this.GetExternalField(externalTable, @"SourceApplType"));
			externalTable.ExternalBinds.Add(@"ReasonCode", this.GetExternalField(externalTable, @"ReasonCode"));
			
			//Add field ReasonName
			_VATAttachmentRow_AccountingRsn_ReasonName = this.CreateExternalField(externalTable, @"ReasonName");
			externalTable.AddField(_VATAttachmentRow_AccountingRsn_ReasonName);
			
			//Add field SelfInvoice
			_VATAttachmentRow_AccountingRsn_SelfInvoice = this.CreateExternalField(externalTable, @"SelfInvoice");
			externalTable.AddField(_VATAttachmentRow_AccountingRsn_SelfInvoice);
			
			//Add field ReverseCharge
			_VATAttachmentRow_AccountingRsn_ReverseCharge = this.CreateExternalField(externalTable, @"ReverseCharge");
			externalTable.AddField(_VATAttachmentRow_AccountingRsn_ReverseCharge);
			
			//Add field VariationNote
			_VATAttachmentRow_AccountingRsn_VariationNote = this.CreateExternalField(externalTable, @"VariationNote");
			externalTable.AddField(_VATAttachmentRow_AccountingRsn_VariationNote);

			//Add Join CustomerSupplier
			externalTable = _VATAttachmentRow.CreateExternalTable();
			_VATAttachmentRow_CustomerSupplier = externalTable;
			externalTable.Alias = @"CustomerSupplier";
			externalTable.LocalAlias = @"CustomerSupplier";
			externalTable.ExternalBusinessName = @"BelriVel.eFiscali.SupplyVATOperations.BS.CustomerSupplierBS";
			externalTable.ForeignTableAlias = @"VATAttachmentRow";
			externalTable.RelationType = BelriVel.Framework.SqlDom.RelationsType.Left1ToN;
			externalTable.DBName = this.GetExternalTableDBName(externalTable);
			externalTable.SubstituteStatement = this.GetExternalTableSubstituteStatement(externalTable);
			_VATAttachmentRow.AddExternalTable(externalTable);
			// The counterparty is found by company, year, source application, and the row's
			// CustSupplType and CustSupplCode. Both counterparty columns are non-nullable, so
			// every row supplies a value for each of these binds.
			externalTable.ExternalBinds.Add(@"CompanyCode", this.GetExternalField(externalTable, @"CompanyCode"));
			externalTable.ExternalBinds.Add(@"VATYear", this.GetExternalField(externalTable, @"VATYear"));
			externalTable.ExternalBinds.Add(@"SourceApplType", this.GetExternalField(externalTable, @"SourceApplType"));
			externalTable.ExternalBinds.Add(@"CustSupplType", this.GetExternalField(externalTable, @"CustSupplType"));
			externalTable.ExternalBinds.Add(@"CustSupplCode", this.GetExternalField(externalTable, @"CustSupplCode"));
			
			//Add field CompanyName
			_VATAttachmentRow_CustomerSupplier_CompanyName = this.CreateExternalField(externalTable, @"CompanyName");
			externalTable.AddField(_VATAttachmentRow_CustomerSupplier_CompanyName);
			
			//Add field C3SubjectType
			_VATAttachmentRow_CustomerSupplier_C3SubjectType = this.CreateExternalField(externalTable, @"C3SubjectType");
			externalTable.AddField(_VATAttachmentRow_CustomerSupplier_C3SubjectType);
			
			//Add field FiscalCode
			_VATAttachmentRow_CustomerSupplier_FiscalCode = this.CreateExternalField(externalTable, @"FiscalCode");
			externalTable.AddField(_VATAttachmentRow_CustomerSupplier_FiscalCode);

			//Add Join VATCode
			externalTable = _VATAttachmentRow.CreateExternalTable();
			_VATAttachmentRow_VATCodeCode = externalTable;
			// Alias is "VATCode", but LocalAlias is "VATCodeCode", which keeps the join's name
			// apart from the master column VATCode. The properties for this join take their names
			// from the LocalAlias.
			externalTable.Alias = @"VATCode";
			externalTable.LocalAlias = @"VATCodeCode";
			externalTable.ExternalBusinessName = @"BelriVel.eFiscali.SupplyVATOperations.BS.VATCodeBS";
			externalTable.ForeignTableAlias = @"VATAttachmentRow";
			externalTable.RelationType = BelriVel.Framework.SqlDom.RelationsType.Left1ToN;
			externalTable.DBName = this.GetExternalTableDBName(externalTable);
			externalTable.SubstituteStatement = this.GetExternalTableSubstituteStatement(externalTable);
			_VATAttachmentRow.AddExternalTable(externalTable);
			// VAT codes, like reasons, are found by CompanyGroupCode rather than by CompanyCode,
			// then by year and source application.
			externalTable.ExternalBinds.Add(@"CompanyGroupCode", this.GetExternalField(externalTable, @"CompanyGroupCode"));
			externalTable.ExternalBinds.Add(@"VATYear", this.GetExternalField(externalTable, @"VATYear"));
			externalTable.ExternalBinds.Add(@"SourceApplType", this.GetExternalField(externalTable, @"SourceApplType"));
			// The local VATCode column is bound to the related field fetched by the name
			// "VATCodeCode". Both strings must stay in step with the related entity, since nothing
			// checks them at compile time.
			externalTable.ExternalBinds.Add(@"VATCode", this.GetExternalField(externalTable, @"VATCodeCode"));
			
			//Add field VATName
			_VATAttachmentRow_VATCodeCode_VATName = this.CreateExternalField(externalTable, @"VATName");
			externalTable.AddField(_VATAttachmentRow_VATCodeCode_VATName);

			//Add Join VATRegister
			externalTable = _VATAttachmentRow.CreateExternalTable();
			_VATAttachmentRow_VATRegister = externalTable;
			externalTable.Alias = @"VATRegister";
			externalTable.LocalAlias = @"VATRegister";
			externalTable.ExternalBusinessName = @"BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterBS";
			externalTable.ForeignTableAlias = @"VATAttachmentRow";
			externalTable.RelationType = BelriVel.Framework.SqlDom.RelationsType.Left1ToN;
			externalTable.DBName = this.GetExternalTableDBName(externalTable);
			externalTable.SubstituteStatement = this.GetExternalTableSubstituteStatement(externalTable);
			_VATAttachmentRow.AddExternalTable(externalTable);
			// The register is found by company, year, source application and VATRegisterId, and
			// the join exposes only VATRegisterType.
			externalTable.ExternalBinds.Add(@"CompanyCode", this.GetExternalField(externalTable, @"CompanyCode"));
			externalTable.ExternalBinds.Add(@"VATYear", this.GetExternalField(externalTable, @"VATYear"));
			externalTable.ExternalBinds.Add(@"SourceApplType", this.GetExternalField(externalTable, @"SourceApplType"));
			externalTable.ExternalBinds.Add(@"VATRegisterId", this.GetExternalField(externalTable, @"VATRegisterId"));
			
			//Add field VATRegisterType
			_VATAttachmentRow_VATRegister_VATRegisterType = this.CreateExternalField(externalTable, @"VATRegisterType");
			externalTable.AddField(_VATAttachmentRow_VATRegister_VATRegisterType);

			//Add Join BLCustomerSupplier
			externalTable = _VATAttachmentRow.CreateExternalTable();
			_VATAttachmentRow_BLCustomerSupplier = externalTable;
			// Alias "CustomerSupplier" repeats the earlier join's alias, so only LocalAlias
			// "BLCustomerSupplier" tells the two joins apart. It must stay unique within this
			// entity.
			externalTable.Alias = @"CustomerSupplier";
			externalTable.LocalAlias = @"BLCustomerSupplier";
			externalTable.ExternalBusinessName = @"BelriVel.eFiscali.SupplyVATOperations.BS.CustomerSupplierBS";
			externalTable.ForeignTableAlias = @"VATAttachmentRow";
			// The only Left1To1 join, in line with the constructor's join table.
			externalTable.RelationType = BelriVel.Framework.SqlDom.RelationsType.Left1To1;
			externalTable.DBName = this.GetExternalTableDBName(externalTable);
			externalTable.SubstituteStatement = this.GetExternalTableSubstituteStatement(externalTable);
			_VATAttachmentRow.AddExternalTable(externalTable);
			externalTable.ExternalBinds.Add(@"CompanyCode", this.GetExternalField(externalTable, @"CompanyCode"));
			externalTable.ExternalBinds.Add(@"VATYear", this.GetExternalField(externalTable, @"VATYear"));
			externalTable.ExternalBinds.Add(@"SourceApplType", this.GetExternalField(externalTable, @"SourceApplType"));
			// The nullable BL columns are bound to the ordinary CustSupplType and CustSupplCode
			// fields of the related entity. A row's BL values are therefore looked up as a normal
			// counterparty type and code.
			externalTable.ExternalBinds.Add(@"BLCustSupplType", this.GetExternalField(externalTable, @"CustSupplType"));
			externalTable.ExternalBinds.Add(@"BLCustSupplCode", this.GetExternalField(externalTable, @"CustSupplCode"));
			
			//Add field CompanyName
			_VATAttachmentRow_BLCustomerSupplier_CompanyName = this.CreateExternalField(externalTable, @"CompanyName");
			externalTable.AddField(_VATAttachmentRow_BLCustomerSupplier_CompanyName);
			
		}

		/// <summary>
		/// Permette di personalizzare la view (visualizzazione).
		/// </summary>
		/// <example>
		/// <code language="C#">
		/// protected override void CustomizeEntityViews() {
		///     // view a pieno livello di definizione
		///     EntityView FullView = this.AddNewView(VATAttachmentRowDeserializationLevel.Full);
		/// 
		///     // view a pieno livello con field1 e field2
		///     EntityView FullViewWithFields = this.AddNewView(VATAttachmentRowDeserializationLevel.Full);
		///     FullViewWithFields.Tables["VATAttachmentRow"].AddElement("field1");
		///     FullViewWithFields.Tables["VATAttachmentRow"].AddElement("field2");
		/// 
		///     // view a livello small(custom) con field1 e field2
		///     EntityView SmallView = this.AddNewView(VATAttachmentRowDeserializationLevel.Small);
		///     SmallView.Tables["VATAttachmentRow"].AddElement("field1");
		///     SmallView.Tables["VATAttachmentRow"].AddElement("field2");
		/// }
		/// </code>
		/// </example>
		protected override void CustomizeEntityViews() {
            // Adds a Small-level view limited to four master columns. The names are column aliases
            // from MasterEntitiesDefinition, given as strings, so renaming an alias there also
            // requires changing it here.
            EntityView smallView = this.AddNewView(VATAttachmentRowDeserializationLevel.Small);
            // The table name must equal the master alias "VATAttachmentRow", or the view would
            // name a table the entity does not define.
            TableDescriptorView smallTable = smallView.AddTable("VATAttachmentRow");
            // DocumentNumber, ProtocolNumber, ReasonCode and LocationCode are the four elements,
            // added in that order.
            smallTable.AddElement("DocumentNumber");
            smallTable.AddElement("ProtocolNumber");
            smallTable.AddElement("ReasonCode");
            smallTable.AddElement("LocationCode");
		}

        protected override void CustomizeMinimalEntityView(TableDescriptorView table)
        {
            // Only DocumentNumber and ProtocolNumber are kept, a subset of the Small view's four
            // columns. Key columns such as CompanyCode or VATYear are not added here.
            table.AddElement("DocumentNumber");
            table.AddElement("ProtocolNumber");
        }
        
  }
}

#pragma warning restore 1591
