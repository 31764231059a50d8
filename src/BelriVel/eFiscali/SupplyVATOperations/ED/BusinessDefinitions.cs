/*
 * Exposes the field and table descriptors of a VAT invoice data entity definition as read-only
 * properties, grouped by name prefix into issued rows, file sending, received invoice data and
 * received rows. Every getter makes the same two calls in the same order: it asks the inherited
 * InternalMakeDefinition for the DefinitionComplete status, then returns its backing field. The
 * descriptors are therefore only handed out after the definition has been asked to reach its
 * complete state. No property has a setter, so callers can read descriptors but cannot replace
 * them through this class.
 */
using BelriVel.Framework.BusinessDescriptors;


using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.ObjectsLibrary;

using BelriVel.eFiscali.SupplyVATOperations;

namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
	#region VATInvoiceData
	public partial class VATInvoiceDataED : BelriVel.Framework.BaseBusiness.EntityDefinition
	{
		#region Properties

		/// <summary>
		/// Codice gruppo UI
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataIssuedRows_CompanyGroupCode
		{
			// Read-only accessor; the getter is the only way callers reach this descriptor, so the
			// status request below runs on every read and not just the first.
			get
			{
				// The status request comes before the field read so that whatever
				// InternalMakeDefinition sets up for DefinitionComplete is in place when the field
				// is returned; swapping the two lines would hand out the field as it stood before
				// that call.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// Returns the backing field as it stands after the call above, with no null check
				// or fallback here, so a caller gets exactly what the completed definition holds.
				return this._VATInvoiceDataIssuedRows_CompanyGroupCode;
			}
		}

		/// <summary>
		/// Codice interno applicazione di origine
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor VATInvoiceDataIssuedRows_SourceApplType
		{
			get
			{
				// Source application type is an EnumeratedFieldDescriptor rather than a string, so
				// its values come from an enumerated set; the received-data and received-rows
				// groups each have a same-named descriptor of the same kind.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataIssuedRows_SourceApplType;
			}
		}

		/// <summary>
		/// Anno IVA
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATInvoiceDataIssuedRows_VATYear
		{
			get
			{
				// VAT year is a NumericFieldDescriptor; the received-data and received-rows groups
				// carry their own VATYear properties, each backed by a different field, so pick
				// the property whose prefix matches the table being read.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataIssuedRows_VATYear;
			}
		}

		/// <summary>
		/// Codice aliquota IVA
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataIssuedRows_VATCode
		{
			get
			{
				// The VAT code is kept as a string descriptor, separate from the numeric TaxRate
				// descriptor of the same group, so a code and its percentage are two distinct
				// fields.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataIssuedRows_VATCode;
			}
		}

		/// <summary>
		/// Esigibilità IVA
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor VATInvoiceDataIssuedRows_ChargeabilityTax
		{
			get
			{
				// Chargeability is enumerated here and in the received-rows group; both getters
				// follow the identical complete-then-return order but return different backing
				// fields.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataIssuedRows_ChargeabilityTax;
			}
		}

		/// <summary>
		/// Percentuale dell'aliquota
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATInvoiceDataIssuedRows_TaxRate
		{
			get
			{
				// Tax rate is numeric; nothing in this getter checks or limits the range of values
				// the described field may hold.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataIssuedRows_TaxRate;
			}
		}

		/// <summary>
		/// Importo imponibile
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATInvoiceDataIssuedRows_TaxableAmount
		{
			get
			{
				// Each property read repeats the status request: reading TaxRate and then
				// TaxableAmount issues two InternalMakeDefinition calls with the same
				// DefinitionComplete argument, one per getter.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataIssuedRows_TaxableAmount;
			}
		}

		/// <summary>
		/// Aliquota di detraibilità
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATInvoiceDataIssuedRows_DeductibleRate
		{
			get
			{
				// Deductible rate is a numeric descriptor in this group, whereas the received-rows
				// group pairs its own DeductibleRate with a separate boolean IsDeductible
				// descriptor.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataIssuedRows_DeductibleRate;
			}
		}

		/// <summary>
		/// Record version
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor VATInvoiceDataIssuedRows_Version
		{
			get
			{
				// Record version uses a TimeStampFieldDescriptor, a different descriptor type from
				// the DatetimeFieldDescriptor used for creation and update times, so the two kinds
				// of time value are not interchangeable.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataIssuedRows_Version;
			}
		}

		/// <summary>
		/// Gestione invio dati fattura
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.ITableDescriptorView VATInvoiceDataFileSending
		{
			// Unlike the field accessors, this returns an ITableDescriptorView, a table-level view
			// typed as an interface; the fields prefixed VATInvoiceDataFileSending_ that follow
			// are exposed as separate properties.
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataFileSending;
			}
		}
		/// <summary>
		/// Codice utente di aggiornamento
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATInvoiceDataFileSending_UpdateUser
		{
			get
			{
				// Update and creation user codes in this group are numeric descriptors, while the
				// matching update and creation times use datetime descriptors.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataFileSending_UpdateUser;
			}
		}

		/// <summary>
		/// Data e ora di aggiornamento
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor VATInvoiceDataFileSending_UpdateDate
		{
			get
			{
				// Update date and time is a DatetimeFieldDescriptor; the same name appears in the
				// received-data and received-rows groups with their own backing fields.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataFileSending_UpdateDate;
			}
		}

		/// <summary>
		/// Codice utente di creazione
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATInvoiceDataFileSending_MadeUser
		{
			get
			{
				// Creation user code, numeric like its update counterpart; the same pattern of
				// user and date pairs repeats in the received groups.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataFileSending_MadeUser;
			}
		}

		/// <summary>
		/// Data e ora di creazione
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor VATInvoiceDataFileSending_MadeDate
		{
			get
			{
				// Creation date and time, a DatetimeFieldDescriptor, read after the same
				// completion request as every other getter here.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataFileSending_MadeDate;
			}
		}

		/// <summary>
		/// Progressivo annuo invio fornitura
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATInvoiceDataFileSending_SupplyProgr
		{
			get
			{
				// Supply progressive is numeric; same-named SupplyProgr descriptors exist in the
				// received-data and received-rows groups, each returned from its own field.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataFileSending_SupplyProgr;
			}
		}

		/// <summary>
		/// Progressivo in annuo di fornitura per riga
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATInvoiceDataFileSending_SupplyRowProgr
		{
			get
			{
				// Row-level supply progressive, numeric and distinct from SupplyProgr above; both
				// are exposed independently and neither getter derives one from the other.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataFileSending_SupplyRowProgr;
			}
		}

		/// <summary>
		/// Nome file di fornitura
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataFileSending_FileName
		{
			get
			{
				// File name is a string descriptor; the group also has CanceledFileName, a second
				// string descriptor for a different file name.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataFileSending_FileName;
			}
		}

		/// <summary>
		/// Data invio fattura
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor VATInvoiceDataFileSending_FileSendingDate
		{
			get
			{
				// File sending date is a DatetimeFieldDescriptor, separate from the
				// FileGenerationDate descriptor further down in this group.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataFileSending_FileSendingDate;
			}
		}

		/// <summary>
		/// Fornitura convalidata
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.BoolFieldDescriptor VATInvoiceDataFileSending_FileValidated
		{
			get
			{
				// Validation state is a BoolFieldDescriptor, one of the two boolean descriptors in
				// this class together with IsDeductible in the received-rows group.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataFileSending_FileValidated;
			}
		}

		/// <summary>
		/// Contenuto fornitura
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataFileSending_FileContent
		{
			get
			{
				// File content is described as a string field, like the file name and file
				// identifier around it.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataFileSending_FileContent;
			}
		}

		/// <summary>
		/// Identificativo file inviato a SDI
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataFileSending_FileId
		{
			get
			{
				// File identifier, a string descriptor returned after the same completion request.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataFileSending_FileId;
			}
		}

		/// <summary>
		/// Note
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataFileSending_Note
		{
			get
			{
				// Free-text note, another string descriptor of the file-sending group.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataFileSending_Note;
			}
		}

		/// <summary>
		/// Data creazione file di fornitura
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor VATInvoiceDataFileSending_FileGenerationDate
		{
			get
			{
				// File generation date, a DatetimeFieldDescriptor kept apart from the sending date
				// so the two times are read from different fields.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataFileSending_FileGenerationDate;
			}
		}

		/// <summary>
		/// Tipo creazione file di fornitura
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor VATInvoiceDataFileSending_FileGenerationType
		{
			get
			{
				// Generation type is enumerated, as is FileState just below, so both take values
				// from enumerated sets rather than free text.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataFileSending_FileGenerationType;
			}
		}

		/// <summary>
		/// Stato fornitura
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor VATInvoiceDataFileSending_FileState
		{
			get
			{
				// File state is an EnumeratedFieldDescriptor; the getter only returns the
				// descriptor and does not inspect or change any state value itself.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataFileSending_FileState;
			}
		}

		/// <summary>
		/// Nome file da annullare
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataFileSending_CanceledFileName
		{
			get
			{
				// Name of the file to cancel, a string descriptor distinct from FileName in the
				// same group.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataFileSending_CanceledFileName;
			}
		}

		/// <summary>
		/// ID file XML correlato
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataFileSending_HubId
		{
			get
			{
				// HubId is a string descriptor, paired with the HubLink string descriptor that
				// follows.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataFileSending_HubId;
			}
		}

		/// <summary>
		/// Link al file in AGyO
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataFileSending_HubLink
		{
			get
			{
				// HubLink is a string descriptor like HubId; neither getter builds or checks the
				// value.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataFileSending_HubLink;
			}
		}

		/// <summary>
		/// Record version
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor VATInvoiceDataFileSending_Version
		{
			get
			{
				// Record version of the file-sending group, a TimeStampFieldDescriptor like the
				// version descriptors of the other groups.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataFileSending_Version;
			}
		}

		/// <summary>
		/// Gestione ricezione dati fattura
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.ITableDescriptorView VATInvoiceDataReceived
		{
			// Table-level view for received invoice data, typed as ITableDescriptorView; the
			// properties prefixed VATInvoiceDataReceived_ describe its individual fields.
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataReceived;
			}
		}

		/// <summary>
		/// Codice gruppi ditte UI
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceived_CompanyCode
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// Company code of the received-data group, a string descriptor.
				return this._VATInvoiceDataReceived_CompanyCode;
			}
		}

		/// <summary>
		/// Denominazione compagnia
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceived_CompanyName
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// Company name is a string descriptor, kept separate from the Name and Surname
				// descriptors of the same group.
				return this._VATInvoiceDataReceived_CompanyName;
			}
		}

		/// <summary>
		/// Codice stato connesso
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceived_CountryId
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// Country identifier as a string descriptor; the fiscal representative has a
				// parallel FiscalRepCountryId descriptor later in this group.
				return this._VATInvoiceDataReceived_CountryId;
			}
		}

		/// <summary>
		/// Codice cliente/fornitore
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceived_CustSupplCode
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// Customer or supplier code is a string, while its type is the enumerated
				// descriptor that follows.
				return this._VATInvoiceDataReceived_CustSupplCode;
			}
		}

		/// <summary>
		/// Tipo cliente/fornitore
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor VATInvoiceDataReceived_CustSupplType
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// Customer or supplier type is enumerated, so it pairs an enumerated kind with the
				// string code above.
				return this._VATInvoiceDataReceived_CustSupplType;
			}
		}

		/// <summary>
		/// Data di registrazione in IVA
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.DateFieldDescriptor VATInvoiceDataReceived_DocumentRegistrationDate
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// Registration date uses DateFieldDescriptor rather than DatetimeFieldDescriptor,
				// so it describes a date without a time part, like DocumentDate further down.
				return this._VATInvoiceDataReceived_DocumentRegistrationDate;
			}
		}

		/// <summary>
		/// Codice fiscale
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceived_FiscalCode
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// Fiscal code, a string descriptor distinct from the VATFiscalCodeId descriptor of
				// the same group.
				return this._VATInvoiceDataReceived_FiscalCode;
			}
		}

		/// <summary>
		/// Data e ora di creazione
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor VATInvoiceDataReceived_MadeDate
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataReceived_MadeDate;
			}
		}

		/// <summary>
		/// Codice utente di creazione
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATInvoiceDataReceived_MadeUser
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataReceived_MadeUser;
			}
		}

		/// <summary>
		/// Nome
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceived_Name
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// Name, with Surname further down, forms a pair of string descriptors alongside
				// CompanyName.
				return this._VATInvoiceDataReceived_Name;
			}
		}

		/// <summary>
		/// Indirizzo sede legale
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceived_OfficeAddress
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// First of six registered-office descriptors (address, city, country, postal code,
				// province, street number), all strings and each with its own getter.
				return this._VATInvoiceDataReceived_OfficeAddress;
			}
		}

		/// <summary>
		/// Comune sede legale
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceived_OfficeCity
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataReceived_OfficeCity;
			}
		}

		/// <summary>
		/// Nazione sede legale
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceived_OfficeCountry
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataReceived_OfficeCountry;
			}
		}

		/// <summary>
		/// CAP sede legale
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceived_OfficePostalCode
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// Postal code is a string descriptor, not numeric, so its value is held as text.
				return this._VATInvoiceDataReceived_OfficePostalCode;
			}
		}

		/// <summary>
		/// Provincia sede legale
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceived_OfficeProvince
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataReceived_OfficeProvince;
			}
		}

		/// <summary>
		/// Numero civico sede legale
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceived_OfficeStreetNumber
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// Street number is likewise a string descriptor despite its name.
				return this._VATInvoiceDataReceived_OfficeStreetNumber;
			}
		}

		/// <summary>
		/// Indirizzo stabile organizzazione
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceived_PermEstabAddress
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// First of six permanent-establishment descriptors that mirror the
				// registered-office set one for one, each a string.
				return this._VATInvoiceDataReceived_PermEstabAddress;
			}
		}

		/// <summary>
		/// Comune stabile organizzazione
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceived_PermEstabCity
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataReceived_PermEstabCity;
			}
		}

		/// <summary>
		/// Nazione stabile organizzazione
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceived_PermEstabCountry
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataReceived_PermEstabCountry;
			}
		}

		/// <summary>
		/// CAP stabile organizzazione
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceived_PermEstabPostalCode
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// Postal code of the permanent establishment, a string descriptor like the office
				// one.
				return this._VATInvoiceDataReceived_PermEstabPostalCode;
			}
		}

		/// <summary>
		/// Provincia stabile organizzazione
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceived_PermEstabProvince
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataReceived_PermEstabProvince;
			}
		}

		/// <summary>
		/// Numero civico stabile organizzazione
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceived_PermEstabStreetNumber
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataReceived_PermEstabStreetNumber;
			}
		}

		/// <summary>
		/// Progressivo annuo di fornitura
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATInvoiceDataReceived_SupplyProgr
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// Supply progressive of the received-data group, numeric; the received-rows group
				// has its own SupplyProgr descriptor.
				return this._VATInvoiceDataReceived_SupplyProgr;
			}
		}

		/// <summary>
		/// Cognome
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceived_Surname
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// Surname, the string descriptor paired with Name above.
				return this._VATInvoiceDataReceived_Surname;
			}
		}

		/// <summary>
		/// Data e ora di ultimo aggiornamento
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor VATInvoiceDataReceived_UpdateDate
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataReceived_UpdateDate;
			}
		}

		/// <summary>
		/// Codice utente di aggiornamento
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATInvoiceDataReceived_UpdateUser
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataReceived_UpdateUser;
			}
		}

		/// <summary>
		/// Anno IVA
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATInvoiceDataReceived_VATYear
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataReceived_VATYear;
			}
		}

		/// <summary>
		/// Codice applicazione di origine
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor VATInvoiceDataReceived_SourceApplType
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// Source application type of the received data, enumerated like the issued-rows
				// counterpart.
				return this._VATInvoiceDataReceived_SourceApplType;
			}
		}

		/// <summary>
		/// Posizione fattura all'interno di file XML
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATInvoiceDataReceived_FilePosition
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// Position of the invoice within its file is a numeric descriptor, paired with the
				// FileName string descriptor below.
				return this._VATInvoiceDataReceived_FilePosition;
			}
		}

		/// <summary>
		/// Nome file da cui la fattura è estratta
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceived_FileName
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataReceived_FileName;
			}
		}

		/// <summary>
		/// Tipo documento
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor VATInvoiceDataReceived_DocumentType
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// Document type is an EnumeratedFieldDescriptor, so its values come from an
				// enumerated set.
				return this._VATInvoiceDataReceived_DocumentType;
			}
		}

		/// <summary>
		/// Progressivo fornitura di riga
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATInvoiceDataReceived_SupplyRowProgr
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// Row-level supply progressive of the received-data group, numeric and separate
				// from SupplyProgr.
				return this._VATInvoiceDataReceived_SupplyRowProgr;
			}
		}

		/// <summary>
		/// Identificativo fiscale IVA
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceived_VATFiscalCodeId
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// VAT fiscal identifier, a string descriptor; the fiscal representative has its
				// own FiscalRepVATFiscalCodeId.
				return this._VATInvoiceDataReceived_VATFiscalCodeId;
			}
		}

		/// <summary>
		/// VATRegisterId is a string descriptor of the received-data group, exposed through the
		/// same complete-then-return getter as its neighbours.
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceived_VATRegisterId
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataReceived_VATRegisterId;
			}
		}

		/// <summary>
		/// Numero documento
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceived_DocumentNumber
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// Document number is a string descriptor, not a numeric one, so its value is held
				// as text.
				return this._VATInvoiceDataReceived_DocumentNumber;
			}
		}

		/// <summary>
		/// Progressivo annuo di protocollo
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceived_ProtocolNumber
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// Protocol number is also a string descriptor, like the document number above.
				return this._VATInvoiceDataReceived_ProtocolNumber;
			}
		}

		/// <summary>
		/// Denominazione del rappresentante fiscale
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceived_FiscalRepCompanyName
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// First of five fiscal representative descriptors (company name, country, name,
				// surname, VAT identifier), all strings.
				return this._VATInvoiceDataReceived_FiscalRepCompanyName;
			}
		}

		/// <summary>
		/// Codice stato del rappresentante fiscale
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceived_FiscalRepCountryId
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataReceived_FiscalRepCountryId;
			}
		}

		/// <summary>
		/// Nome del rappresentante fiscale
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceived_FiscalRepName
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataReceived_FiscalRepName;
			}
		}

		/// <summary>
		/// Cognome del rappresentante fiscale
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceived_FiscalRepSurname
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// Surname of the fiscal representative, a string descriptor in the same
				// five-descriptor set.
				return this._VATInvoiceDataReceived_FiscalRepSurname;
			}
		}

		/// <summary>
		/// Identificativo fiscale IVA del rappresentante fiscale
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceived_FiscalRepVATFiscalCodeId
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataReceived_FiscalRepVATFiscalCodeId;
			}
		}

		/// <summary>
		/// Data documento
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.DateFieldDescriptor VATInvoiceDataReceived_DocumentDate
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// Document date uses DateFieldDescriptor, the second date-only descriptor of this
				// group after the registration date.
				return this._VATInvoiceDataReceived_DocumentDate;
			}
		}

		/// <summary>
		/// Record version
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor VATInvoiceDataReceived_Version
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// Version of the received-data group, a TimeStampFieldDescriptor.
				return this._VATInvoiceDataReceived_Version;
			}
		}

		/// <summary>
		/// Gestione ricezione righe dati fattura
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.ITableDescriptorView VATInvoiceDataReceivedRows
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// Table-level view for received rows; the properties prefixed
				// VATInvoiceDataReceivedRows_ describe its fields.
				return this._VATInvoiceDataReceivedRows;
			}
		}

		/// <summary>
		/// Data e ora di creazione
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor VATInvoiceDataReceivedRows_MadeDate
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataReceivedRows_MadeDate;
			}
		}

		/// <summary>
		/// Codice utente di creazione
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATInvoiceDataReceivedRows_MadeUser
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataReceivedRows_MadeUser;
			}
		}

		/// <summary>
		/// Progressivo annuo di fornitura
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATInvoiceDataReceivedRows_SupplyProgr
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataReceivedRows_SupplyProgr;
			}
		}

		/// <summary>
		/// Progressivo fornitura di riga
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATInvoiceDataReceivedRows_SupplyRowProgr
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// Row-level supply progressive of the received rows, numeric.
				return this._VATInvoiceDataReceivedRows_SupplyRowProgr;
			}
		}

		/// <summary>
		/// Data e ora di ultimo aggiornamento
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor VATInvoiceDataReceivedRows_UpdateDate
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataReceivedRows_UpdateDate;
			}
		}

		/// <summary>
		/// Codice utente di aggiornamento
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATInvoiceDataReceivedRows_UpdateUser
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataReceivedRows_UpdateUser;
			}
		}

		/// <summary>
		/// Natura operazione
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor VATInvoiceDataReceivedRows_Nature
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// Nature of the operation is an EnumeratedFieldDescriptor.
				return this._VATInvoiceDataReceivedRows_Nature;
			}
		}

		/// <summary>
		/// Flag detraibile
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.BoolFieldDescriptor VATInvoiceDataReceivedRows_IsDeductible
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// Deductibility flag is a BoolFieldDescriptor, separate from the numeric
				// DeductibleRate below; the getter does not tie the two together.
				return this._VATInvoiceDataReceivedRows_IsDeductible;
			}
		}

		/// <summary>
		/// Progressivo riga di fornitura iva
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATInvoiceDataReceivedRows_SupplyVatRowProgr
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// Third progressive of this group after SupplyProgr and SupplyRowProgr, numeric.
				return this._VATInvoiceDataReceivedRows_SupplyVatRowProgr;
			}
		}

		/// <summary>
		/// Esigibilità IVA
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor VATInvoiceDataReceivedRows_ChargeabilityTax
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// Chargeability of received rows, enumerated like the issued-rows counterpart.
				return this._VATInvoiceDataReceivedRows_ChargeabilityTax;
			}
		}

		/// <summary>
		/// Codice gruppo UI
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceivedRows_CompanyGroupCode
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataReceivedRows_CompanyGroupCode;
			}
		}

		/// <summary>
		/// Anno IVA
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATInvoiceDataReceivedRows_VATYear
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataReceivedRows_VATYear;
			}
		}

		/// <summary>
		/// Codice aliquota IVA
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATInvoiceDataReceivedRows_VATCode
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataReceivedRows_VATCode;
			}
		}

		/// <summary>
		/// Codice applicazione di origine
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor VATInvoiceDataReceivedRows_SourceApplType
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataReceivedRows_SourceApplType;
			}
		}

		/// <summary>
		/// Importo imponibile
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATInvoiceDataReceivedRows_TaxableAmount
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataReceivedRows_TaxableAmount;
			}
		}

		/// <summary>
		/// Importo imposta
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATInvoiceDataReceivedRows_VATAmount
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// VAT amount is a numeric descriptor; this group exposes it alongside
				// TaxableAmount and TaxRate, and no getter computes one from the others.
				return this._VATInvoiceDataReceivedRows_VATAmount;
			}
		}

		/// <summary>
		/// % imposta
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATInvoiceDataReceivedRows_TaxRate
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				// Tax rate of the received rows, numeric like the issued-rows TaxRate.
				return this._VATInvoiceDataReceivedRows_TaxRate;
			}
		}

		/// <summary>
		/// % detrazione
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATInvoiceDataReceivedRows_DeductibleRate
		{
			get
			{
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataReceivedRows_DeductibleRate;
			}
		}

		/// <summary>
		/// Record version
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor VATInvoiceDataReceivedRows_Version
		{
			get
			{
				// Last getter of the class, following the same completion request before returning
				// the version descriptor.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DefinitionComplete);
				return this._VATInvoiceDataReceivedRows_Version;
			}
		}


		#endregion
	}
	#endregion
}
