/*
 * Wraps one header row of the communication: the properties, all mapped to "BLFileDataHead"
 * columns, read and write their backing fields through the base class helpers, while two child
 * collections hold the detail rows and the reports. The Validated and Validating handlers keep
 * related fields consistent: person against company data, reference month against quarter,
 * corrective against integrating flags, and protocol numbers against the sending type. Lookups,
 * intermediary decoding and the date-limit check are handed to the parent's associated business
 * object, cast to BLCountryCommunicationBS, and column lengths come from the parent's associated
 * entity, cast to BLCountryCommunicationED. Every handler and helper therefore needs a Parent with
 * those associated objects set, as the row-and-parent constructor provides. The serialization
 * constructor and GetObjectData carry every field under the key "_" plus the field name, so both
 * lists must stay in step.
 */
#region Generated Code
namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	using System;
	using BelriVel.Framework.BaseTypes;
	using System.Runtime.Serialization;
	using BelriVel.eFiscali.SupplyVATOperations.BS;
	using BelriVel.eFiscali.SupplyVATOperations.ED;
	using BelriVel.Framework.BusinessObjects;
	using BelriVel.Framework.BaseBusinessStateFull;
	using BelriVel.eFiscali.SharedObjects.Enumerations;
	using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
	using BelriVel.eFiscali.SharedObjects.BS;
	using BelriVel.eFiscali.Messages;
	using BelriVel.eFiscali.ObjectsLibrary;
	
	
	/// <summary>
	/// Definizione dell'elemento di business <see cref="BLFileDataHead"/>.<br/>
	/// </summary>
	/// <remarks>
	/// Questa classe e' stata generata automaticamente dal Software Factory BelriVel.
	/// </remarks>
	[Serializable()]
	public class BLFileDataHead : BaseElementItemRow<BelriVel.eFiscali.SupplyVATOperations.DL.BLFileDataHeadRow>
	{
		#region Business Properties
		/// <summary>
		/// Progressivo fornitura.
		/// </summary>
		[MappingField("BLFileDataHead", "SupplyProgr")]
		public AlrilixInt SupplyProgr
		{ 
			// Each business property follows the same pattern. The getter passes the property name
			// and the backing field to GetPropertyValue, and the setter passes the value, the name
			// and the field by reference to SetPropertyValue, so the base class decides how the
			// value is read and stored. The name literal is the same string used in MappingField
			// and in the ValidatedField and ValidatingField attributes further down, so a rename
			// has to change all of them together.
			get
			{ 
			  return GetPropertyValue<AlrilixInt>("SupplyProgr", _SupplyProgr);	
			}
			set
			{
				// The field goes by reference, so the base class writes it directly. Assigning the
				// backing field elsewhere skips whatever SetPropertyValue does on a change.
				SetPropertyValue<AlrilixInt>( value, "SupplyProgr", ref _SupplyProgr );
			}
		}		

		/// <summary>
		/// Data aggiornamento record
		/// </summary>
		[MappingField("BLFileDataHead", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{ 
			get
			{ 
			  return GetPropertyValue<AlrilixDateTime>("UpdateDate", _UpdateDate);	
			}
			set
			{
				SetPropertyValue<AlrilixDateTime>( value, "UpdateDate", ref _UpdateDate );
			}
		}		

		/// <summary>
		/// Data inserimento record
		/// </summary>
		[MappingField("BLFileDataHead", "MadeDate")]
		public AlrilixDateTime MadeDate
		{ 
			get
			{ 
			  return GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate);	
			}
			set
			{
				SetPropertyValue<AlrilixDateTime>( value, "MadeDate", ref _MadeDate );
			}
		}		

		/// <summary>
		/// Utente ultimo aggiornamento record
		/// </summary>
		[MappingField("BLFileDataHead", "UpdateUser")]
		public AlrilixInt UpdateUser
		{ 
			get
			{ 
			  return GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser);	
			}
			set
			{
				SetPropertyValue<AlrilixInt>( value, "UpdateUser", ref _UpdateUser );
			}
		}		

		/// <summary>
		/// Utente inserimento record
		/// </summary>
		[MappingField("BLFileDataHead", "MadeUser")]
		public AlrilixInt MadeUser
		{ 
			get
			{ 
			  return GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser);	
			}
			set
			{
				SetPropertyValue<AlrilixInt>( value, "MadeUser", ref _MadeUser );
			}
		}		

		/// <summary>
		/// Azienda dati fornitura
		/// </summary>
		[MappingField("BLFileDataHead", "CompanyCode")]
		public string CompanyCode
		{ 
			get
			{ 
			  return GetPropertyValue<string>("CompanyCode", _CompanyCode);	
			}
			set
			{
				SetPropertyValue<string>( value, "CompanyCode", ref _CompanyCode );
			}
		}		

		/// <summary>
		/// Partita Iva
		/// </summary>
		[MappingField("BLFileDataHead", "VATRegNo")]
		public string VATRegNo
		{ 
			get
			{ 
			  return GetPropertyValue<string>("VATRegNo", _VATRegNo);	
			}
			set
			{
				SetPropertyValue<string>( value, "VATRegNo", ref _VATRegNo );
			}
		}		

		/// <summary>
		/// Anno di riferimento
		/// </summary>
		[MappingField("BLFileDataHead", "VATYear")]
		public AlrilixInt VATYear
		{ 
			get
			{ 
			  // ValidatedCompanyCode reads this year when the company code is emptied. At 2015 or
			  // later it clears both the reference month and the reference quarter; below 2015 it
			  // leaves them as they are.
			  return GetPropertyValue<AlrilixInt>("VATYear", _VATYear);	
			}
			set
			{
				SetPropertyValue<AlrilixInt>( value, "VATYear", ref _VATYear );
			}
		}		

		/// <summary>
		/// Tipo creazione file (Automatica/None)
		/// </summary>
		[MappingField("BLFileDataHead", "CreationType")]
		public VATFileCreationType CreationType
		{ 
			get
			{ 
			  return GetPropertyValue<VATFileCreationType>("CreationType", _CreationType);	
			}
			set
			{
				SetPropertyValue<VATFileCreationType>( value, "CreationType", ref _CreationType );
			}
		}		

		/// <summary>
		/// Comunicazione correttiva
		/// </summary>
		[MappingField("BLFileDataHead", "CorrectiveCommunication")]
		public AlrilixBool CorrectiveCommunication
		{ 
			get
			{ 
			  return GetPropertyValue<AlrilixBool>("CorrectiveCommunication", _CorrectiveCommunication);	
			}
			set
			{
				// ValidatedCorrectiveCommunication sets IntegratingCommunication to false whenever
				// this flag becomes true, so the two flags are never both true after a validated
				// change.
				SetPropertyValue<AlrilixBool>( value, "CorrectiveCommunication", ref _CorrectiveCommunication );
			}
		}		

		/// <summary>
		/// Integrazione comunicazione
		/// </summary>
		[MappingField("BLFileDataHead", "IntegratingCommunication")]
		public AlrilixBool IntegratingCommunication
		{ 
			get
			{ 
			  return GetPropertyValue<AlrilixBool>("IntegratingCommunication", _IntegratingCommunication);	
			}
			set
			{
				// The mirror rule applies here: once this flag is true,
				// ValidatedIntegratingCommunication sets CorrectiveCommunication to false. Setting
				// either flag to false leaves the other untouched.
				SetPropertyValue<AlrilixBool>( value, "IntegratingCommunication", ref _IntegratingCommunication );
			}
		}		

		/// <summary>
		/// Periodicità variata
		/// </summary>
		[MappingField("BLFileDataHead", "PeriodicityVariation")]
		public AlrilixBool PeriodicityVariation
		{ 
			get
			{ 
			  return GetPropertyValue<AlrilixBool>("PeriodicityVariation", _PeriodicityVariation);	
			}
			set
			{
				SetPropertyValue<AlrilixBool>( value, "PeriodicityVariation", ref _PeriodicityVariation );
			}
		}		

		/// <summary>
		/// Preserva file
		/// </summary>
		[MappingField("BLFileDataHead", "PreserveFile")]
		public AlrilixBool PreserveFile
		{ 
			get
			{ 
			  return GetPropertyValue<AlrilixBool>("PreserveFile", _PreserveFile);	
			}
			set
			{
				SetPropertyValue<AlrilixBool>( value, "PreserveFile", ref _PreserveFile );
			}
		}		

		/// <summary>
		/// Sesso codice fiscale
		/// </summary>
		[MappingField("BLFileDataHead", "BirthSex")]
		public BirthSex? BirthSex
		{ 
			get
			{ 
			  // The handlers use two different cleared states for this value. ValidatedCompanyCode
			  // and ValidatedCompanyName assign BirthSex.Empty, while the company branch of
			  // ValidatedCompanyCode assigns null. Code reading it has to treat both as "no sex
			  // given".
			  return GetPropertyValue<BirthSex?>("BirthSex", _BirthSex);	
			}
			set
			{
				SetPropertyValue<BirthSex?>( value, "BirthSex", ref _BirthSex );
			}
		}		

		/// <summary>
		/// Tipo invito
		/// </summary>
		[MappingField("BLFileDataHead", "CommitmentType")]
		public CommitmentType? CommitmentType
		{ 
			get
			{ 
			  return GetPropertyValue<CommitmentType?>("CommitmentType", _CommitmentType);	
			}
			set
			{
				SetPropertyValue<CommitmentType?>( value, "CommitmentType", ref _CommitmentType );
			}
		}		

		/// <summary>
		/// Data composizione file
		/// </summary>
		[MappingField("BLFileDataHead", "FileGenerationDate")]
		public AlrilixDateTime FileGenerationDate
		{ 
			get
			{ 
			  return GetPropertyValue<AlrilixDateTime>("FileGenerationDate", _FileGenerationDate);	
			}
			set
			{
				SetPropertyValue<AlrilixDateTime>( value, "FileGenerationDate", ref _FileGenerationDate );
			}
		}		

		/// <summary>
		/// Stato estero codice
		/// </summary>
		[MappingField("BLFileDataHead", "ForeignStateCode")]
		public string ForeignStateCode
		{ 
			get
			{ 
			  return GetPropertyValue<string>("ForeignStateCode", _ForeignStateCode);	
			}
			set
			{
				SetPropertyValue<string>( value, "ForeignStateCode", ref _ForeignStateCode );
			}
		}		

		/// <summary>
		/// Intermediario fiscal code
		/// </summary>
		[MappingField("BLFileDataHead", "IntermediaryFiscalCode")]
		public string IntermediaryFiscalCode
		{ 
			get
			{ 
			  return GetPropertyValue<string>("IntermediaryFiscalCode", _IntermediaryFiscalCode);	
			}
			set
			{
				SetPropertyValue<string>( value, "IntermediaryFiscalCode", ref _IntermediaryFiscalCode );
			}
		}		

		/// <summary>
		/// Natura giuridica società
		/// </summary>
		[MappingField("BLFileDataHead", "JuridicalNature")]
		public string JuridicalNature
		{ 
			get
			{ 
			  return GetPropertyValue<string>("JuridicalNature", _JuridicalNature);	
			}
			set
			{
				SetPropertyValue<string>( value, "JuridicalNature", ref _JuridicalNature );
			}
		}		

		/// <summary>
		/// Codice carica rappresentante legale min 2 max 3
		/// </summary>
		[MappingField("BLFileDataHead", "PositionCode")]
		public string PositionCode
		{ 
			get
			{ 
			  return GetPropertyValue<string>("PositionCode", _PositionCode);	
			}
			set
			{
				SetPropertyValue<string>( value, "PositionCode", ref _PositionCode );
			}
		}		

		/// <summary>
		/// Codice fiscale rappresenante legale
		/// </summary>
		[MappingField("BLFileDataHead", "RegistrantFiscalCode")]
		public string RegistrantFiscalCode
		{ 
			get
			{ 
			  return GetPropertyValue<string>("RegistrantFiscalCode", _RegistrantFiscalCode);	
			}
			set
			{
				SetPropertyValue<string>( value, "RegistrantFiscalCode", ref _RegistrantFiscalCode );
			}
		}		

		/// <summary>
		/// Data composizione reports
		/// </summary>
		[MappingField("BLFileDataHead", "ReportGenerationDate")]
		public AlrilixDateTime ReportGenerationDate
		{ 
			get
			{ 
			  return GetPropertyValue<AlrilixDateTime>("ReportGenerationDate", _ReportGenerationDate);	
			}
			set
			{
				SetPropertyValue<AlrilixDateTime>( value, "ReportGenerationDate", ref _ReportGenerationDate );
			}
		}		

		/// <summary>
		/// Sesso rappresentante legale
		/// </summary>
		[MappingField("BLFileDataHead", "SubscriberBirthSex")]
		public BirthSex? SubscriberBirthSex
		{ 
			get
			{ 
			  return GetPropertyValue<BirthSex?>("SubscriberBirthSex", _SubscriberBirthSex);	
			}
			set
			{
				SetPropertyValue<BirthSex?>( value, "SubscriberBirthSex", ref _SubscriberBirthSex );
			}
		}		

		/// <summary>
		/// Data di nascita
		/// </summary>
		[MappingField("BLFileDataHead", "BirthDate")]
		public AlrilixDate BirthDate
		{ 
			get
			{ 
			  return GetPropertyValue<AlrilixDate>("BirthDate", _BirthDate);	
			}
			set
			{
				SetPropertyValue<AlrilixDate>( value, "BirthDate", ref _BirthDate );
			}
		}		

		/// <summary>
		/// Data di nascita del rappresentante legale
		/// </summary>
		[MappingField("BLFileDataHead", "SubscriberBirthDate")]
		public AlrilixDate SubscriberBirthDate
		{ 
			get
			{ 
			  return GetPropertyValue<AlrilixDate>("SubscriberBirthDate", _SubscriberBirthDate);	
			}
			set
			{
				SetPropertyValue<AlrilixDate>( value, "SubscriberBirthDate", ref _SubscriberBirthDate );
			}
		}		

		/// <summary>
		/// Data impegno
		/// </summary>
		[MappingField("BLFileDataHead", "CommitmentDate")]
		public AlrilixDate CommitmentDate
		{ 
			get
			{ 
			  return GetPropertyValue<AlrilixDate>("CommitmentDate", _CommitmentDate);	
			}
			set
			{
				SetPropertyValue<AlrilixDate>( value, "CommitmentDate", ref _CommitmentDate );
			}
		}		

		/// <summary>
		/// Codice fiscale del richiedente
		/// </summary>
		[MappingField("BLFileDataHead", "FiscalCode")]
		public string FiscalCode
		{ 
			get
			{ 
			  return GetPropertyValue<string>("FiscalCode", _FiscalCode);	
			}
			set
			{
				SetPropertyValue<string>( value, "FiscalCode", ref _FiscalCode );
			}
		}		

		/// <summary>
		/// Indirizzo E-mail del declarante
		/// </summary>
		[MappingField("BLFileDataHead", "EMail")]
		public string EMail
		{ 
			get
			{ 
			  return GetPropertyValue<string>("EMail", _EMail);	
			}
			set
			{
				SetPropertyValue<string>( value, "EMail", ref _EMail );
			}
		}		

		/// <summary>
		/// Telefono richiedente persona fisica
		/// </summary>
		[MappingField("BLFileDataHead", "PhoneNumber")]
		public string PhoneNumber
		{ 
			get
			{ 
			  return GetPropertyValue<string>("PhoneNumber", _PhoneNumber);	
			}
			set
			{
				SetPropertyValue<string>( value, "PhoneNumber", ref _PhoneNumber );
			}
		}		

		/// <summary>
		/// Telefono richiedente societ
		/// </summary>
		[MappingField("BLFileDataHead", "FaxNumber")]
		public string FaxNumber
		{ 
			get
			{ 
			  return GetPropertyValue<string>("FaxNumber", _FaxNumber);	
			}
			set
			{
				SetPropertyValue<string>( value, "FaxNumber", ref _FaxNumber );
			}
		}		

		/// <summary>
		/// Famiglia richiedente persona fisica
		/// </summary>
		[MappingField("BLFileDataHead", "FamilyName")]
		public string FamilyName
		{ 
			get
			{ 
			  return GetPropertyValue<string>("FamilyName", _FamilyName);	
			}
			set
			{
				SetPropertyValue<string>( value, "FamilyName", ref _FamilyName );
			}
		}		

		/// <summary>
		/// Nome richiedente persona fisica
		/// </summary>
		[MappingField("BLFileDataHead", "FirstName")]
		public string FirstName
		{ 
			get
			{ 
			  return GetPropertyValue<string>("FirstName", _FirstName);	
			}
			set
			{
				SetPropertyValue<string>( value, "FirstName", ref _FirstName );
			}
		}		

		/// <summary>
		/// Comune di nascita del richiedente
		/// </summary>
		[MappingField("BLFileDataHead", "BirthCity")]
		public string BirthCity
		{ 
			get
			{ 
			  return GetPropertyValue<string>("BirthCity", _BirthCity);	
			}
			set
			{
				SetPropertyValue<string>( value, "BirthCity", ref _BirthCity );
			}
		}		

		/// <summary>
		/// Provincia di nascita
		/// </summary>
		[MappingField("BLFileDataHead", "BirthProvince")]
		public string BirthProvince
		{ 
			get
			{ 
			  return GetPropertyValue<string>("BirthProvince", _BirthProvince);	
			}
			set
			{
				SetPropertyValue<string>( value, "BirthProvince", ref _BirthProvince );
			}
		}		

		/// <summary>
		/// Ragione sociale richiedente
		/// </summary>
		[MappingField("BLFileDataHead", "CompanyName")]
		public string CompanyName
		{ 
			get
			{ 
			  return GetPropertyValue<string>("CompanyName", _CompanyName);	
			}
			set
			{
				SetPropertyValue<string>( value, "CompanyName", ref _CompanyName );
			}
		}		

		/// <summary>
		/// Stato di residenza
		/// </summary>
		[MappingField("BLFileDataHead", "ForeignStateResidence")]
		public string ForeignStateResidence
		{ 
			get
			{ 
			  return GetPropertyValue<string>("ForeignStateResidence", _ForeignStateResidence);	
			}
			set
			{
				SetPropertyValue<string>( value, "ForeignStateResidence", ref _ForeignStateResidence );
			}
		}		

		/// <summary>
		/// Num. di identificazione IVA stato di residenza
		/// </summary>
		[MappingField("BLFileDataHead", "ForeignStateVATRegNo")]
		public string ForeignStateVATRegNo
		{ 
			get
			{ 
			  return GetPropertyValue<string>("ForeignStateVATRegNo", _ForeignStateVATRegNo);	
			}
			set
			{
				SetPropertyValue<string>( value, "ForeignStateVATRegNo", ref _ForeignStateVATRegNo );
			}
		}		

		/// <summary>
		/// Famiglia richiedente
		/// </summary>
		[MappingField("BLFileDataHead", "SubscriberFamilyName")]
		public string SubscriberFamilyName
		{ 
			get
			{ 
			  return GetPropertyValue<string>("SubscriberFamilyName", _SubscriberFamilyName);	
			}
			set
			{
				SetPropertyValue<string>( value, "SubscriberFamilyName", ref _SubscriberFamilyName );
			}
		}		

		/// <summary>
		/// Nome rappresentante legale
		/// </summary>
		[MappingField("BLFileDataHead", "SubscriberFirstName")]
		public string SubscriberFirstName
		{ 
			get
			{ 
			  return GetPropertyValue<string>("SubscriberFirstName", _SubscriberFirstName);	
			}
			set
			{
				SetPropertyValue<string>( value, "SubscriberFirstName", ref _SubscriberFirstName );
			}
		}		

		/// <summary>
		/// Comune di nascita rappresentante legale
		/// </summary>
		[MappingField("BLFileDataHead", "SubscriberBirthCity")]
		public string SubscriberBirthCity
		{ 
			get
			{ 
			  return GetPropertyValue<string>("SubscriberBirthCity", _SubscriberBirthCity);	
			}
			set
			{
				SetPropertyValue<string>( value, "SubscriberBirthCity", ref _SubscriberBirthCity );
			}
		}		

		/// <summary>
		/// Provincia di nascita rappresentante legale
		/// </summary>
		[MappingField("BLFileDataHead", "SubscriberBirthProvince")]
		public string SubscriberBirthProvince
		{ 
			get
			{ 
			  return GetPropertyValue<string>("SubscriberBirthProvince", _SubscriberBirthProvince);	
			}
			set
			{
				SetPropertyValue<string>( value, "SubscriberBirthProvince", ref _SubscriberBirthProvince );
			}
		}		

		/// <summary>
		/// Comune di residenza rappresentante legale
		/// </summary>
		[MappingField("BLFileDataHead", "ResidenceCity")]
		public string ResidenceCity
		{ 
			get
			{ 
			  return GetPropertyValue<string>("ResidenceCity", _ResidenceCity);	
			}
			set
			{
				SetPropertyValue<string>( value, "ResidenceCity", ref _ResidenceCity );
			}
		}		

		/// <summary>
		/// Provincia di residenza rappresentante legale
		/// </summary>
		[MappingField("BLFileDataHead", "ResidenceProvince")]
		public string ResidenceProvince
		{ 
			get
			{ 
			  return GetPropertyValue<string>("ResidenceProvince", _ResidenceProvince);	
			}
			set
			{
				SetPropertyValue<string>( value, "ResidenceProvince", ref _ResidenceProvince );
			}
		}		

		/// <summary>
		/// C.A.P. rappresentante legale
		/// </summary>
		[MappingField("BLFileDataHead", "ResidenceZIPCode")]
		public string ResidenceZIPCode
		{ 
			get
			{ 
			  return GetPropertyValue<string>("ResidenceZIPCode", _ResidenceZIPCode);	
			}
			set
			{
				SetPropertyValue<string>( value, "ResidenceZIPCode", ref _ResidenceZIPCode );
			}
		}		

		/// <summary>
		/// Indirizzo/Sede residenza rappresentante legale
		/// </summary>
		[MappingField("BLFileDataHead", "ResidenceAddress")]
		public string ResidenceAddress
		{ 
			get
			{ 
			  return GetPropertyValue<string>("ResidenceAddress", _ResidenceAddress);	
			}
			set
			{
				SetPropertyValue<string>( value, "ResidenceAddress", ref _ResidenceAddress );
			}
		}		

		/// <summary>
		/// Telefono rappresentante legale
		/// </summary>
		[MappingField("BLFileDataHead", "SubscriberPhoneNumber")]
		public string SubscriberPhoneNumber
		{ 
			get
			{ 
			  return GetPropertyValue<string>("SubscriberPhoneNumber", _SubscriberPhoneNumber);	
			}
			set
			{
				SetPropertyValue<string>( value, "SubscriberPhoneNumber", ref _SubscriberPhoneNumber );
			}
		}		

		/// <summary>
		/// Numero Caf delegato
		/// </summary>
		[MappingField("BLFileDataHead", "CAFNumber")]
		public AlrilixInt CAFNumber
		{ 
			get
			{ 
			  return GetPropertyValue<AlrilixInt>("CAFNumber", _CAFNumber);	
			}
			set
			{
				SetPropertyValue<AlrilixInt>( value, "CAFNumber", ref _CAFNumber );
			}
		}		

		/// <summary>
		/// Month of VAT operation
		/// </summary>
		[MappingField("BLFileDataHead", "ReferenceMonth")]
		public GenericMonth ReferenceMonth
		{ 
			get
			{ 
			  // The month and the quarter are kept mutually exclusive by ValidatedReferenceMonth
			  // and ValidatedReferenceQuarter: a non-empty month empties the quarter, and the
			  // other way round. When one is emptied while the other is already empty, the other
			  // is filled from Period.
			  return GetPropertyValue<GenericMonth>("ReferenceMonth", _ReferenceMonth);	
			}
			set
			{
				SetPropertyValue<GenericMonth>( value, "ReferenceMonth", ref _ReferenceMonth );
			}
		}		

		/// <summary>
		/// Quarter of VAT operation
		/// </summary>
		[MappingField("BLFileDataHead", "ReferenceQuarter")]
		public GenericQuarter ReferenceQuarter
		{ 
			get
			{ 
			  return GetPropertyValue<GenericQuarter>("ReferenceQuarter", _ReferenceQuarter);	
			}
			set
			{
				SetPropertyValue<GenericQuarter>( value, "ReferenceQuarter", ref _ReferenceQuarter );
			}
		}		

		/// <summary>
		/// Year of VAT operation
		/// </summary>
		[MappingField("BLFileDataHead", "ReferenceYear")]
		public AlrilixInt ReferenceYear
		{ 
			get
			{ 
			  return GetPropertyValue<AlrilixInt>("ReferenceYear", _ReferenceYear);	
			}
			set
			{
				SetPropertyValue<AlrilixInt>( value, "ReferenceYear", ref _ReferenceYear );
			}
		}		

		/// <summary>
		/// Codice Fiscale rappresentante legale
		/// </summary>
		[MappingField("BLFileDataHead", "SubscriberFiscalCode")]
		public string SubscriberFiscalCode
		{ 
			get
			{ 
			  return GetPropertyValue<string>("SubscriberFiscalCode", _SubscriberFiscalCode);	
			}
			set
			{
				SetPropertyValue<string>( value, "SubscriberFiscalCode", ref _SubscriberFiscalCode );
			}
		}		

		/// <summary>
		/// Tipo invio (Ordinario, Sostitutivo ecc.)
		/// </summary>
		[MappingField("BLFileDataHead", "SendingType")]
		public SendingType SendingType
		{ 
			get
			{ 
			  return GetPropertyValue<SendingType>("SendingType", _SendingType);	
			}
			set
			{
				// ValidatedSendingType clears ProtocolNumber and ProtocolDocNumber for every
				// sending type except Invio_sostitutivo and Annullamento, so those two fields only
				// keep a value under those two types.
				SetPropertyValue<SendingType>( value, "SendingType", ref _SendingType );
			}
		}		

		/// <summary>
		/// Numero della protocollazione in caso di sostituzione invio
		/// </summary>
		[MappingField("BLFileDataHead", "ProtocolDocNumber")]
		public string ProtocolDocNumber
		{ 
			get
			{ 
			  return GetPropertyValue<string>("ProtocolDocNumber", _ProtocolDocNumber);	
			}
			set
			{
				SetPropertyValue<string>( value, "ProtocolDocNumber", ref _ProtocolDocNumber );
			}
		}		

		/// <summary>
		/// Numero progressivo invio a protocollo in caso di sostituzione invio
		/// </summary>
		[MappingField("BLFileDataHead", "ProtocolNumber")]
		public string ProtocolNumber
		{ 
			get
			{ 
			  return GetPropertyValue<string>("ProtocolNumber", _ProtocolNumber);	
			}
			set
			{
				SetPropertyValue<string>( value, "ProtocolNumber", ref _ProtocolNumber );
			}
		}		

		/// <summary>
		/// Data inizio procuratore
		/// </summary>
		[MappingField("BLFileDataHead", "ProcStartDate")]
		public AlrilixDate ProcStartDate
		{ 
			get
			{ 
			  return GetPropertyValue<AlrilixDate>("ProcStartDate", _ProcStartDate);	
			}
			set
			{
				SetPropertyValue<AlrilixDate>( value, "ProcStartDate", ref _ProcStartDate );
			}
		}		

		/// <summary>
		/// Data fine procuratore (Valorizzata solo se la data di validit procuratore termina nel 2014)
		/// </summary>
		[MappingField("BLFileDataHead", "ProcEndDate")]
		public AlrilixDate ProcEndDate
		{ 
			get
			{ 
			  return GetPropertyValue<AlrilixDate>("ProcEndDate", _ProcEndDate);	
			}
			set
			{
				SetPropertyValue<AlrilixDate>( value, "ProcEndDate", ref _ProcEndDate );
			}
		}		

		/// <summary>
		/// Codice attività economica
		/// </summary>
		[MappingField("BLFileDataHead", "AtecoCode")]
		public string AtecoCode
		{ 
			get
			{ 
			  return GetPropertyValue<string>("AtecoCode", _AtecoCode);	
			}
			set
			{
				SetPropertyValue<string>( value, "AtecoCode", ref _AtecoCode );
			}
		}		

		/// <summary>
		/// Denominazione società
		/// </summary>
		[MappingField("BLFileDataHead", "SubscriberCompanyName")]
		public string SubscriberCompanyName
		{ 
			get
			{ 
			  return GetPropertyValue<string>("SubscriberCompanyName", _SubscriberCompanyName);	
			}
			set
			{
				SetPropertyValue<string>( value, "SubscriberCompanyName", ref _SubscriberCompanyName );
			}
		}		

		/// <summary>
		/// Softura della soglia trimestrale
		/// </summary>
		[MappingField("BLFileDataHead", "OverThreshold")]
		public AlrilixBool OverThreshold
		{ 
			get
			{ 
			  return GetPropertyValue<AlrilixBool>("OverThreshold", _OverThreshold);	
			}
			set
			{
				SetPropertyValue<AlrilixBool>( value, "OverThreshold", ref _OverThreshold );
			}
		}		

		/// <summary>
		/// Codice determinazione dell'Iva
		/// </summary>
		[MappingField("BLFileDataHead", "Company_VATSettlementType")]
		public BelriVel.eFiscali.SharedObjects.Enumerations.VATSettlementType? Company_VATSettlementType
		{ 
			get
			{ 
			  return GetPropertyValue<BelriVel.eFiscali.SharedObjects.Enumerations.VATSettlementType?>("Company_VATSettlementType", _Company_VATSettlementType);	
			}
			set
			{
				SetPropertyValue<BelriVel.eFiscali.SharedObjects.Enumerations.VATSettlementType?>( value, "Company_VATSettlementType", ref _Company_VATSettlementType );
			}
		}		

		/// <summary>
		/// Persona Fisica
		/// </summary>
		[MappingField("BLFileDataHead", "Company_PhysicalPerson")]
		public AlrilixBool Company_PhysicalPerson
		{ 
			get
			{ 
			  return GetPropertyValue<AlrilixBool>("Company_PhysicalPerson", _Company_PhysicalPerson);	
			}
			set
			{
				SetPropertyValue<AlrilixBool>( value, "Company_PhysicalPerson", ref _Company_PhysicalPerson );
			}
		}		

		/// <summary>
		/// Denominazione
		/// </summary>
		[MappingField("BLFileDataHead", "Company_CompanyName")]
		public string Company_CompanyName
		{ 
			get
			{ 
			  return GetPropertyValue<string>("Company_CompanyName", _Company_CompanyName);	
			}
			set
			{
				SetPropertyValue<string>( value, "Company_CompanyName", ref _Company_CompanyName );
			}
		}		

		/// <summary>
		/// Codice ISO Straniero
		/// </summary>
		[MappingField("BLFileDataHead", "Company_ForeignStateISOCode")]
		public string Company_ForeignStateISOCode
		{ 
			get
			{ 
			  return GetPropertyValue<string>("Company_ForeignStateISOCode", _Company_ForeignStateISOCode);	
			}
			set
			{
				SetPropertyValue<string>( value, "Company_ForeignStateISOCode", ref _Company_ForeignStateISOCode );
			}
		}		

		/// <summary>
		/// Periodicità comunicazione elenchi black list
		/// </summary>
		[MappingField("BLFileDataHead", "Company_BLPeriodicity")]
		public BLPeriodicity? Company_BLPeriodicity
		{ 
			get
			{ 
			  // ValidatedCompanyCode reads this periodicity to choose the period. Mensile fills a
			  // missing month, Trimestrale fills a missing quarter, and null or any other value
			  // clears both.
			  return GetPropertyValue<BLPeriodicity?>("Company_BLPeriodicity", _Company_BLPeriodicity);	
			}
			set
			{
				SetPropertyValue<BLPeriodicity?>( value, "Company_BLPeriodicity", ref _Company_BLPeriodicity );
			}
		}		

		/// <summary>
		/// Codice ISO
		/// </summary>
		[MappingField("BLFileDataHead", "Nation_ISOCode")]
		public string Nation_ISOCode
		{ 
			get
			{ 
			  return GetPropertyValue<string>("Nation_ISOCode", _Nation_ISOCode);	
			}
			set
			{
				SetPropertyValue<string>( value, "Nation_ISOCode", ref _Nation_ISOCode );
			}
		}		

		/// <summary>
		/// Tipologia Nazione afferente alla black list
		/// </summary>
		[MappingField("BLFileDataHead", "Nation_BlackListCounty")]
		public BlackListCounty? Nation_BlackListCounty
		{ 
			get
			{ 
			  return GetPropertyValue<BlackListCounty?>("Nation_BlackListCounty", _Nation_BlackListCounty);	
			}
			set
			{
				SetPropertyValue<BlackListCounty?>( value, "Nation_BlackListCounty", ref _Nation_BlackListCounty );
			}
		}		

		/// <summary>
		/// Codice intestatario
		/// </summary>
		[MappingField("BLFileDataHead", "Nation_InternalCode")]
		public string Nation_InternalCode
		{ 
			get
			{ 
			  return GetPropertyValue<string>("Nation_InternalCode", _Nation_InternalCode);	
			}
			set
			{
				SetPropertyValue<string>( value, "Nation_InternalCode", ref _Nation_InternalCode );
			}
		}		

		/// <summary>
		/// Carica dinamica rappresentate legale
		/// </summary>
		[MappingField("BLFileDataHead", "Position_PositionName")]
		public string Position_PositionName
		{ 
			get
			{ 
			  return GetPropertyValue<string>("Position_PositionName", _Position_PositionName);	
			}
			set
			{
				SetPropertyValue<string>( value, "Position_PositionName", ref _Position_PositionName );
			}
		}		

		/// <summary>
		/// Descrizione Ateco 2007 decodifica
		/// </summary>
		[MappingField("BLFileDataHead", "Ateco2007Code_Ateco2007Description")]
		public string Ateco2007Code_Ateco2007Description
		{ 
			get
			{ 
			  return GetPropertyValue<string>("Ateco2007Code_Ateco2007Description", _Ateco2007Code_Ateco2007Description);	
			}
			set
			{
				SetPropertyValue<string>( value, "Ateco2007Code_Ateco2007Description", ref _Ateco2007Code_Ateco2007Description );
			}
		}		

		/// <summary>
		/// Record del file black list
		/// </summary>
		[MappingElement("BLFileDataRows")]
		public BLFileDataRowss BLFileDataRowss
		{
			get
			{
			  // Unlike the scalar properties, both child collections are returned and assigned
			  // directly, without GetPropertyValue or SetPropertyValue, so assigning a new
			  // collection runs none of the base class property handling.
			  return _BLFileDataRowss;
			}
			set
			{
				_BLFileDataRowss = value;
			}
		}
		
		/// <summary>
		/// Reports delle partite Iva
		/// </summary>
		[MappingElement("SPFileRowsBL")]
		public SPFileRowsBLs SPFileRowsBLs
		{
			get
			{
			  // This collection is mapped through MappingElement("SPFileRowsBL") rather than
			  // through a column. It is serialized together with the scalar fields in
			  // GetObjectData.
			  return _SPFileRowsBLs;
			}
			set
			{
				_SPFileRowsBLs = value;
			}
		}
		
		#endregion
	
		#region Business Rules
		#endregion
	
		#region Define Private Fields
		/// <summary>
		/// The backing fields behind the properties above. Each one is written in GetObjectData and
		/// read in the serialization constructor under its own name with a leading underscore, so
		/// adding a field means adding it in both places.
		/// </summary>
		private AlrilixInt _SupplyProgr;
		private AlrilixDateTime _UpdateDate;
		private AlrilixDateTime _MadeDate;
		private AlrilixInt _UpdateUser;
		private AlrilixInt _MadeUser;
		private string _CompanyCode;
		private string _VATRegNo;
		private AlrilixInt _VATYear;
		private VATFileCreationType _CreationType;
		private AlrilixBool _CorrectiveCommunication;
		private AlrilixBool _IntegratingCommunication;
		private AlrilixBool _PeriodicityVariation;
		private AlrilixBool _PreserveFile;
		private BirthSex? _BirthSex;
		private CommitmentType? _CommitmentType;
		private AlrilixDateTime _FileGenerationDate;
		private string _ForeignStateCode;
		private string _IntermediaryFiscalCode;
		private string _JuridicalNature;
		private string _PositionCode;
		private string _RegistrantFiscalCode;
		private AlrilixDateTime _ReportGenerationDate;
		private BirthSex? _SubscriberBirthSex;
		private AlrilixDate _BirthDate;
		private AlrilixDate _SubscriberBirthDate;
		private AlrilixDate _CommitmentDate;
		private string _FiscalCode;
		private string _EMail;
		private string _PhoneNumber;
		private string _FaxNumber;
		private string _FamilyName;
		private string _FirstName;
		private string _BirthCity;
		private string _BirthProvince;
		private string _CompanyName;
		private string _ForeignStateResidence;
		private string _ForeignStateVATRegNo;
		private string _SubscriberFamilyName;
		private string _SubscriberFirstName;
		private string _SubscriberBirthCity;
		private string _SubscriberBirthProvince;
		private string _ResidenceCity;
		private string _ResidenceProvince;
		private string _ResidenceZIPCode;
		private string _ResidenceAddress;
		private string _SubscriberPhoneNumber;
		private AlrilixInt _CAFNumber;
		/// <summary>
		/// Holds GenericMonth.Empty when the communication is quarterly. The handlers empty this
		/// field whenever _ReferenceQuarter is given a value.
		/// </summary>
		private GenericMonth _ReferenceMonth;
		private GenericQuarter _ReferenceQuarter;
		private AlrilixInt _ReferenceYear;
		private string _SubscriberFiscalCode;
		private SendingType _SendingType;
		private string _ProtocolDocNumber;
		private string _ProtocolNumber;
		private AlrilixDate _ProcStartDate;
		private AlrilixDate _ProcEndDate;
		private string _AtecoCode;
		private string _SubscriberCompanyName;
		private AlrilixBool _OverThreshold;
		private BelriVel.eFiscali.SharedObjects.Enumerations.VATSettlementType? _Company_VATSettlementType;
		private AlrilixBool _Company_PhysicalPerson;
		private string _Company_CompanyName;
		private string _Company_ForeignStateISOCode;
		/// <summary>
		/// Nullable. A null value sends ValidatedCompanyCode into its fallback branch, which clears
		/// both reference period fields.
		/// </summary>
		private BLPeriodicity? _Company_BLPeriodicity;
		private string _Nation_ISOCode;
		private BlackListCounty? _Nation_BlackListCounty;
		private string _Nation_InternalCode;
		private string _Position_PositionName;
		private string _Ateco2007Code_Ateco2007Description;
		/// <summary>
		/// The two collection fields are serialized like the scalar ones, so the detail rows and
		/// the reports travel with the header as part of the same object graph.
		/// </summary>
		private BLFileDataRowss _BLFileDataRowss;
		private SPFileRowsBLs _SPFileRowsBLs;
		#endregion
	
		#region Define Constructors
		/// <summary>
		/// The deserialization constructor. The base class restores its own state first, then every
		/// field is read back by the key GetObjectData wrote. A key missing from the stream makes
		/// GetValue throw, and a value of another type makes the cast throw.
		/// </summary>
		public BLFileDataHead(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		   // Each value is cast to the declared field type. Nullable enum fields such as _BirthSex
		   // pass typeof of the nullable type, so a stored null comes back as null.
		   _SupplyProgr = (AlrilixInt)info.GetValue("_SupplyProgr", typeof(AlrilixInt));
		   _UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
		   _MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
		   _UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
		   _MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
		   _CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
		   _VATRegNo = (string)info.GetValue("_VATRegNo", typeof(string));
		   _VATYear = (AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));
		   _CreationType = (VATFileCreationType)info.GetValue("_CreationType", typeof(VATFileCreationType));
		   _CorrectiveCommunication = (AlrilixBool)info.GetValue("_CorrectiveCommunication", typeof(AlrilixBool));
		   _IntegratingCommunication = (AlrilixBool)info.GetValue("_IntegratingCommunication", typeof(AlrilixBool));
		   _PeriodicityVariation = (AlrilixBool)info.GetValue("_PeriodicityVariation", typeof(AlrilixBool));
		   _PreserveFile = (AlrilixBool)info.GetValue("_PreserveFile", typeof(AlrilixBool));
		   _BirthSex = (BirthSex?)info.GetValue("_BirthSex", typeof(BirthSex?));
		   _CommitmentType = (CommitmentType?)info.GetValue("_CommitmentType", typeof(CommitmentType?));
		   _FileGenerationDate = (AlrilixDateTime)info.GetValue("_FileGenerationDate", typeof(AlrilixDateTime));
		   _ForeignStateCode = (string)info.GetValue("_ForeignStateCode", typeof(string));
		   _IntermediaryFiscalCode = (string)info.GetValue("_IntermediaryFiscalCode", typeof(string));
		   _JuridicalNature = (string)info.GetValue("_JuridicalNature", typeof(string));
		   _PositionCode = (string)info.GetValue("_PositionCode", typeof(string));
		   _RegistrantFiscalCode = (string)info.GetValue("_RegistrantFiscalCode", typeof(string));
		   _ReportGenerationDate = (AlrilixDateTime)info.GetValue("_ReportGenerationDate", typeof(AlrilixDateTime));
		   _SubscriberBirthSex = (BirthSex?)info.GetValue("_SubscriberBirthSex", typeof(BirthSex?));
		   _BirthDate = (AlrilixDate)info.GetValue("_BirthDate", typeof(AlrilixDate));
		   _SubscriberBirthDate = (AlrilixDate)info.GetValue("_SubscriberBirthDate", typeof(AlrilixDate));
		   _CommitmentDate = (AlrilixDate)info.GetValue("_CommitmentDate", typeof(AlrilixDate));
		   _FiscalCode = (string)info.GetValue("_FiscalCode", typeof(string));
		   _EMail = (string)info.GetValue("_EMail", typeof(string));
		   _PhoneNumber = (string)info.GetValue("_PhoneNumber", typeof(string));
		   _FaxNumber = (string)info.GetValue("_FaxNumber", typeof(string));
		   _FamilyName = (string)info.GetValue("_FamilyName", typeof(string));
		   _FirstName = (string)info.GetValue("_FirstName", typeof(string));
		   _BirthCity = (string)info.GetValue("_BirthCity", typeof(string));
		   _BirthProvince = (string)info.GetValue("_BirthProvince", typeof(string));
		   _CompanyName = (string)info.GetValue("_CompanyName", typeof(string));
		   _ForeignStateResidence = (string)info.GetValue("_ForeignStateResidence", typeof(string));
		   _ForeignStateVATRegNo = (string)info.GetValue("_ForeignStateVATRegNo", typeof(string));
		   _SubscriberFamilyName = (string)info.GetValue("_SubscriberFamilyName", typeof(string));
		   _SubscriberFirstName = (string)info.GetValue("_SubscriberFirstName", typeof(string));
		   _SubscriberBirthCity = (string)info.GetValue("_SubscriberBirthCity", typeof(string));
		   _SubscriberBirthProvince = (string)info.GetValue("_SubscriberBirthProvince", typeof(string));
		   _ResidenceCity = (string)info.GetValue("_ResidenceCity", typeof(string));
		   _ResidenceProvince = (string)info.GetValue("_ResidenceProvince", typeof(string));
		   _ResidenceZIPCode = (string)info.GetValue("_ResidenceZIPCode", typeof(string));
		   _ResidenceAddress = (string)info.GetValue("_ResidenceAddress", typeof(string));
		   _SubscriberPhoneNumber = (string)info.GetValue("_SubscriberPhoneNumber", typeof(string));
		   _CAFNumber = (AlrilixInt)info.GetValue("_CAFNumber", typeof(AlrilixInt));
		   _ReferenceMonth = (GenericMonth)info.GetValue("_ReferenceMonth", typeof(GenericMonth));
		   _ReferenceQuarter = (GenericQuarter)info.GetValue("_ReferenceQuarter", typeof(GenericQuarter));
		   _ReferenceYear = (AlrilixInt)info.GetValue("_ReferenceYear", typeof(AlrilixInt));
		   _SubscriberFiscalCode = (string)info.GetValue("_SubscriberFiscalCode", typeof(string));
		   _SendingType = (SendingType)info.GetValue("_SendingType", typeof(SendingType));
		   _ProtocolDocNumber = (string)info.GetValue("_ProtocolDocNumber", typeof(string));
		   _ProtocolNumber = (string)info.GetValue("_ProtocolNumber", typeof(string));
		   _ProcStartDate = (AlrilixDate)info.GetValue("_ProcStartDate", typeof(AlrilixDate));
		   _ProcEndDate = (AlrilixDate)info.GetValue("_ProcEndDate", typeof(AlrilixDate));
		   _AtecoCode = (string)info.GetValue("_AtecoCode", typeof(string));
		   _SubscriberCompanyName = (string)info.GetValue("_SubscriberCompanyName", typeof(string));
		   _OverThreshold = (AlrilixBool)info.GetValue("_OverThreshold", typeof(AlrilixBool));
		   _Company_VATSettlementType = (BelriVel.eFiscali.SharedObjects.Enumerations.VATSettlementType?)info.GetValue("_Company_VATSettlementType", typeof(BelriVel.eFiscali.SharedObjects.Enumerations.VATSettlementType?));
		   _Company_PhysicalPerson = (AlrilixBool)info.GetValue("_Company_PhysicalPerson", typeof(AlrilixBool));
		   _Company_CompanyName = (string)info.GetValue("_Company_CompanyName", typeof(string));
		   _Company_ForeignStateISOCode = (string)info.GetValue("_Company_ForeignStateISOCode", typeof(string));
		   _Company_BLPeriodicity = (BLPeriodicity?)info.GetValue("_Company_BLPeriodicity", typeof(BLPeriodicity?));
		   _Nation_ISOCode = (string)info.GetValue("_Nation_ISOCode", typeof(string));
		   _Nation_BlackListCounty = (BlackListCounty?)info.GetValue("_Nation_BlackListCounty", typeof(BlackListCounty?));
		   _Nation_InternalCode = (string)info.GetValue("_Nation_InternalCode", typeof(string));
		   _Position_PositionName = (string)info.GetValue("_Position_PositionName", typeof(string));
		   _Ateco2007Code_Ateco2007Description = (string)info.GetValue("_Ateco2007Code_Ateco2007Description", typeof(string));
		   // The collections are restored as whole objects. Their own contents come back through
		   // their own serialization.
		   _BLFileDataRowss = (BLFileDataRowss)info.GetValue("_BLFileDataRowss", typeof(BLFileDataRowss));
		   _SPFileRowsBLs = (SPFileRowsBLs)info.GetValue("_SPFileRowsBLs", typeof(SPFileRowsBLs));
		}

		/// <summary>
		/// Creates an empty header with no row and no Parent. The validation handlers and the
		/// decode and normalize helpers all dereference Parent, so they cannot run on an instance
		/// built this way until a parent is attached.
		/// </summary>
		public BLFileDataHead()
		{
		}

		/// <summary>
		/// Binds the header to an existing data row and to its owning row collection. The parent is
		/// what gives the handlers access to the associated business object and entity definition
		/// they cast to.
		/// </summary>
		public BLFileDataHead(BelriVel.eFiscali.SupplyVATOperations.DL.BLFileDataHeadRow row, IBaseElementRows parentObject) : base(row, parentObject)
		{
		}

		/// <summary>
		/// Binds the header to a data row without a parent collection. The Parent-dependent
		/// handlers need a parent from elsewhere before they can run.
		/// </summary>
		public BLFileDataHead(BelriVel.eFiscali.SupplyVATOperations.DL.BLFileDataHeadRow row) : base(row)
		{
		}
		#endregion
	
		#region Custom Members
		#endregion
	
		#region ISerializable Members
		/// <summary>
		/// Writes each field under the same key the serialization constructor reads. The base class
		/// writes first, matching the constructor, where the base state is restored before the
		/// fields of this class.
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
		   base.GetObjectData(info, context);
		   info.AddValue("_SupplyProgr", _SupplyProgr);
		   info.AddValue("_UpdateDate", _UpdateDate);
		   info.AddValue("_MadeDate", _MadeDate);
		   info.AddValue("_UpdateUser", _UpdateUser);
		   info.AddValue("_MadeUser", _MadeUser);
		   info.AddValue("_CompanyCode", _CompanyCode);
		   info.AddValue("_VATRegNo", _VATRegNo);
		   info.AddValue("_VATYear", _VATYear);
		   info.AddValue("_CreationType", _CreationType);
		   info.AddValue("_CorrectiveCommunication", _CorrectiveCommunication);
		   info.AddValue("_IntegratingCommunication", _IntegratingCommunication);
		   info.AddValue("_PeriodicityVariation", _PeriodicityVariation);
		   info.AddValue("_PreserveFile", _PreserveFile);
		   info.AddValue("_BirthSex", _BirthSex);
		   info.AddValue("_CommitmentType", _CommitmentType);
		   info.AddValue("_FileGenerationDate", _FileGenerationDate);
		   info.AddValue("_ForeignStateCode", _ForeignStateCode);
		   info.AddValue("_IntermediaryFiscalCode", _IntermediaryFiscalCode);
		   info.AddValue("_JuridicalNature", _JuridicalNature);
		   info.AddValue("_PositionCode", _PositionCode);
		   info.AddValue("_RegistrantFiscalCode", _RegistrantFiscalCode);
		   info.AddValue("_ReportGenerationDate", _ReportGenerationDate);
		   info.AddValue("_SubscriberBirthSex", _SubscriberBirthSex);
		   info.AddValue("_BirthDate", _BirthDate);
		   info.AddValue("_SubscriberBirthDate", _SubscriberBirthDate);
		   info.AddValue("_CommitmentDate", _CommitmentDate);
		   info.AddValue("_FiscalCode", _FiscalCode);
		   info.AddValue("_EMail", _EMail);
		   info.AddValue("_PhoneNumber", _PhoneNumber);
		   info.AddValue("_FaxNumber", _FaxNumber);
		   info.AddValue("_FamilyName", _FamilyName);
		   info.AddValue("_FirstName", _FirstName);
		   info.AddValue("_BirthCity", _BirthCity);
		   info.AddValue("_BirthProvince", _BirthProvince);
		   info.AddValue("_CompanyName", _CompanyName);
		   info.AddValue("_ForeignStateResidence", _ForeignStateResidence);
		   info.AddValue("_ForeignStateVATRegNo", _ForeignStateVATRegNo);
		   info.AddValue("_SubscriberFamilyName", _SubscriberFamilyName);
		   info.AddValue("_SubscriberFirstName", _SubscriberFirstName);
		   info.AddValue("_SubscriberBirthCity", _SubscriberBirthCity);
		   info.AddValue("_SubscriberBirthProvince", _SubscriberBirthProvince);
		   info.AddValue("_ResidenceCity", _ResidenceCity);
		   info.AddValue("_ResidenceProvince", _ResidenceProvince);
		   info.AddValue("_ResidenceZIPCode", _ResidenceZIPCode);
		   info.AddValue("_ResidenceAddress", _ResidenceAddress);
		   info.AddValue("_SubscriberPhoneNumber", _SubscriberPhoneNumber);
		   info.AddValue("_CAFNumber", _CAFNumber);
		   info.AddValue("_ReferenceMonth", _ReferenceMonth);
		   info.AddValue("_ReferenceQuarter", _ReferenceQuarter);
		   info.AddValue("_ReferenceYear", _ReferenceYear);
		   info.AddValue("_SubscriberFiscalCode", _SubscriberFiscalCode);
		   info.AddValue("_SendingType", _SendingType);
		   info.AddValue("_ProtocolDocNumber", _ProtocolDocNumber);
		   info.AddValue("_ProtocolNumber", _ProtocolNumber);
		   info.AddValue("_ProcStartDate", _ProcStartDate);
		   info.AddValue("_ProcEndDate", _ProcEndDate);
		   info.AddValue("_AtecoCode", _AtecoCode);
		   info.AddValue("_SubscriberCompanyName", _SubscriberCompanyName);
		   info.AddValue("_OverThreshold", _OverThreshold);
		   info.AddValue("_Company_VATSettlementType", _Company_VATSettlementType);
		   info.AddValue("_Company_PhysicalPerson", _Company_PhysicalPerson);
		   info.AddValue("_Company_CompanyName", _Company_CompanyName);
		   info.AddValue("_Company_ForeignStateISOCode", _Company_ForeignStateISOCode);
		   info.AddValue("_Company_BLPeriodicity", _Company_BLPeriodicity);
		   info.AddValue("_Nation_ISOCode", _Nation_ISOCode);
		   info.AddValue("_Nation_BlackListCounty", _Nation_BlackListCounty);
		   info.AddValue("_Nation_InternalCode", _Nation_InternalCode);
		   info.AddValue("_Position_PositionName", _Position_PositionName);
		   info.AddValue("_Ateco2007Code_Ateco2007Description", _Ateco2007Code_Ateco2007Description);
		   info.AddValue("_BLFileDataRowss", _BLFileDataRowss);
		   info.AddValue("_SPFileRowsBLs", _SPFileRowsBLs);
		}
		#endregion

		#region Business Key
		/// <summary>
		/// Supplies the key type used to identify this header, a new BLFileDataHeadKey each time it
		/// is called. The base class decides when to call it.
		/// </summary>
		protected override BaseBusinessKey CreateBusinessKey()
		{
			return new BLFileDataHeadKey();
		}
		#endregion

		#region Field Validation 
		/// <summary>
		/// Adds no checks of its own and only runs the base validation. Rules specific to this
		/// header live in the per-field handlers below.
		/// </summary>
		protected override void CustomValidate()
		{
		   base.CustomValidate();
		}
		
		/// <summary>
		/// Runs after CompanyCode has been validated, and only when the associated business object
		/// has AutoDecodField set. A non-empty code sets up the reference period from the company
		/// periodicity. An empty code clears sex values that lack a matching family name and, for
		/// VAT years from 2015 on, clears the period. In both cases the denomination is then
		/// aligned with the person flag, and the intermediary and foreign state are decoded before
		/// field lengths are trimmed.
		/// </summary>
		[ValidatedField("BLFileDataHead", "CompanyCode")]
		public virtual void ValidatedCompanyCode(object value)
		{
			// The cast to BLCountryCommunicationBS throws InvalidCastException if the parent's
			// associated business object is any other type. With AutoDecodField off the handler
			// does nothing at all, including no length normalization.
			if (((BLCountryCommunicationBS)this.Parent.AssociatedBusiness).AutoDecodField)
			{
				// The proposed value is tested here rather than the CompanyCode property, so the
				// cast to string throws for a non-string value, while null counts as empty.
				if (!string.IsNullOrEmpty((string)value))
				{
					// A null periodicity already makes the equality false, so a header without
					// periodicity never enters this branch or the Trimestrale one. It falls
					// through to the branch that clears both fields.
					if (this.Company_BLPeriodicity == BLPeriodicity.Mensile && this.Company_BLPeriodicity.HasValue)
					{
						// An existing month is kept. Only an empty month is replaced with
						// Period.GetCurrentMonth, and the quarter is emptied at the same time so
						// the two never coexist.
						if (this.ReferenceMonth == GenericMonth.Empty)
						{
							this.ReferenceMonth = BelriVel.eFiscali.SharedObjects.BS.Period.GetCurrentMonth();
							this.ReferenceQuarter = GenericQuarter.Empty;
						}
					}
					else if (this.Company_BLPeriodicity == BLPeriodicity.Trimestrale && this.Company_BLPeriodicity.HasValue)
					{
						if (this.ReferenceQuarter == GenericQuarter.Empty)
						{
							// Quarterly case: an empty quarter is filled from
							// Period.GetCurrentQuarter and the month is cleared. A quarter already
							// chosen is left alone, and the month is left as it was too.
							this.ReferenceQuarter = BelriVel.eFiscali.SharedObjects.BS.Period.GetCurrentQuarter();
							this.ReferenceMonth = GenericMonth.Empty;
						}
					}
					else
					{
						// Any other periodicity, or none at all, leaves the header without a
						// reference period.
						this.ReferenceMonth = GenericMonth.Empty;
						this.ReferenceQuarter = GenericQuarter.Empty;
					}
				}
				else
				{
					// With the company code emptied, a sex value with no family name beside it is
					// reset to Empty. The same is done for the subscriber pair below.
					if (string.IsNullOrEmpty(this.FamilyName))
					{
						this.BirthSex = BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex.Empty;
					}
					if (string.IsNullOrEmpty(this.SubscriberFamilyName))
					{
						this.SubscriberBirthSex = BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex.Empty;
					}

					// Worked case: with VATYear 2016 both ReferenceMonth and ReferenceQuarter
					// become Empty; with VATYear 2014 they keep their current values.
					if (this.VATYear >= 2015)
					{
						this.ReferenceMonth = GenericMonth.Empty;
						this.ReferenceQuarter = GenericQuarter.Empty;
					}
				}

				// Only the IsFalse state copies the looked-up Company_CompanyName into CompanyName
				// and sets BirthSex to null. Every other state of the flag empties CompanyName
				// instead.
				if (this.Company_PhysicalPerson.IsFalse)
				{
					this.CompanyName = this.Company_CompanyName;
					this.BirthSex = null;
				}
				else
				{
					this.CompanyName = null;
				}

				((BLCountryCommunicationBS)this.Parent.AssociatedBusiness).DecodeIntermediary();
				// Uses the ISO code already held in Company_ForeignStateISOCode, so this has to
				// run after the company data it depends on has been set.
				this.DecodeForeignStateCodebyISO(this.Company_ForeignStateISOCode);
				// Runs last, so the values written by the decode calls above are trimmed to the
				// column lengths as well.
				this.NormalizeLengthFields();
			}
		}

		/// <summary>
		/// Reacts only to the flag becoming true. It reads the property, not the value argument, so
		/// the new value is taken to be stored already when this runs.
		/// </summary>
		[ValidatedField("BLFileDataHead", "CorrectiveCommunication")]
		public virtual void ValidatedCorrectiveCommunication(object value)
		{
			if (this.CorrectiveCommunication.IsTrue)
			{
				this.IntegratingCommunication = false;
			}
		}

		/// <summary>
		/// The mirror of ValidatedCorrectiveCommunication. Between the two handlers, whichever flag
		/// was set true last wins.
		/// </summary>
		[ValidatedField("BLFileDataHead", "IntegratingCommunication")]
		public virtual void ValidatedIntegratingCommunication(object value)
		{
			if (this.IntegratingCommunication.IsTrue)
			{
				this.CorrectiveCommunication = false;
			}
		}

		/// <summary>
		/// Runs before the month is stored. It passes the proposed month with the current quarter
		/// to CheckMaxBlacklistDateAllowed on the business object, which can then act on an
		/// out-of-range period before it is applied.
		/// </summary>
		[ValidatingField("BLFileDataHead", "ReferenceMonth")]
		public virtual void ValidatingReferenceMonth(object value)
		{
			this.CheckMaxBlacklistDateAllowed((GenericMonth)value, this.ReferenceQuarter);
		}

		/// <summary>
		/// Same check as for the month, this time with the current month and the proposed quarter
		/// cast from value.
		/// </summary>
		[ValidatingField("BLFileDataHead", "ReferenceQuarter")]
		public virtual void ValidatingReferenceQuarter(object value)
		{
			this.CheckMaxBlacklistDateAllowed(this.ReferenceMonth, (GenericQuarter)value);
		}

		/// <summary>
		/// Repeats the check with the current month and quarter. The proposed year in value is not
		/// among the arguments passed on.
		/// </summary>
		[ValidatingField("BLFileDataHead", "ReferenceYear")]
		public virtual void ValidatingReferenceYear(object value)
		{
			this.CheckMaxBlacklistDateAllowed(this.ReferenceMonth, this.ReferenceQuarter);
		}

		/// <summary>
		/// After a month is stored: a real month empties the quarter and, when AutoDecodField is
		/// on, decodes the intermediary again. An empty month with an empty quarter makes the
		/// quarter fall back to Period.GetCurrentQuarter, so at least one period field stays set.
		/// </summary>
		[ValidatedField("BLFileDataHead", "ReferenceMonth")]
		public virtual void ValidatedReferenceMonth(object value)
		{
			if (this.ReferenceMonth != GenericMonth.Empty)
			{
				this.ReferenceQuarter = GenericQuarter.Empty;
				// AutoDecodField is read here through IBusinessStateFullProperties, whereas
				// ValidatedCompanyCode reads it through BLCountryCommunicationBS. The object must
				// support both for these handlers to run.
				if (((IBusinessStateFullProperties)this.Parent.AssociatedBusiness).AutoDecodField)
				{
					((BLCountryCommunicationBS)this.Parent.AssociatedBusiness).DecodeIntermediary();
				}
			}
			else if (this.ReferenceQuarter == GenericQuarter.Empty)
			{
				// Example: the month is cleared to Empty while the quarter is already Empty, so
				// the quarter becomes the current one rather than leaving the header with no
				// period.
				this.ReferenceQuarter = BelriVel.eFiscali.SharedObjects.BS.Period.GetCurrentQuarter();
			}
		}

		/// <summary>
		/// The mirror of ValidatedReferenceMonth. A real quarter empties the month and may decode
		/// the intermediary again, and an empty quarter with an empty month makes the month fall
		/// back to Period.GetCurrentMonth.
		/// </summary>
		[ValidatedField("BLFileDataHead", "ReferenceQuarter")]
		public virtual void ValidatedReferenceQuarter(object value)
		{
			if (this.ReferenceQuarter != GenericQuarter.Empty)
			{
				this.ReferenceMonth = GenericMonth.Empty;
				if (((IBusinessStateFullProperties)this.Parent.AssociatedBusiness).AutoDecodField)
				{
					((BLCountryCommunicationBS)this.Parent.AssociatedBusiness).DecodeIntermediary();
				}
			}
			else if (this.ReferenceMonth == GenericMonth.Empty)
			{
				// When the quarter is emptied and no month is set, the current month is filled in,
				// so the header keeps a reference period.
				this.ReferenceMonth = BelriVel.eFiscali.SharedObjects.BS.Period.GetCurrentMonth();
			}
		}		

		/// <summary>
		/// A non-empty family name marks the declarant as a person, so the company fields
		/// CompanyName and JuridicalNature are cleared. An empty family name changes nothing.
		/// </summary>
		[ValidatedField("BLFileDataHead", "FamilyName")]
		public virtual void ValidatedFamilyName(object value)
		{
			if (!string.IsNullOrEmpty(this.FamilyName))
			{
				this.CompanyName = null;
				this.JuridicalNature = null;
			}
		}
		
		/// <summary>
		/// The counterpart of ValidatedFamilyName. A non-empty CompanyName wipes the personal data
		/// of the declarant, so person and company data are not both kept.
		/// </summary>
		[ValidatedField("BLFileDataHead", "CompanyName")]
		public virtual void ValidatedCompanyName(object value)
		{
			if (!string.IsNullOrEmpty(this.CompanyName))
			{
				//Pulizia dei campi fisici obsoleti
				this.FamilyName = null;
				this.FirstName = null;
				// Sex is reset to Empty here, not null, and the birth date to AlrilixDate.Null.
				// The subscriber fields are left as they are.
				this.BirthSex = BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex.Empty;
				this.BirthDate = AlrilixDate.Null;
				this.BirthCity = null;
				this.BirthProvince = null;
			}
		}

		/// <summary>
		/// Protocol references are kept only for the two sending types checked below. Any other
		/// type, including a change back from one of these two, clears both references.
		/// </summary>
		[ValidatedField("BLFileDataHead", "SendingType")]
		public virtual void ValidatedSendingType(object value)
		{
			// Example: switching to Annullamento keeps ProtocolNumber and ProtocolDocNumber;
			// switching to any type other than Invio_sostitutivo or Annullamento empties both.
			if (this.SendingType != SendingType.Invio_sostitutivo
						&& this.SendingType != SendingType.Annullamento)
			{
				this.ProtocolNumber = null;
				this.ProtocolDocNumber = null;
			}
		}
		/// <summary>
		/// Two-step lookup through the business object: the ISO code is turned into a NationKey,
		/// then DecodeForeignStateCode fills this header from that key. What is written, and what
		/// happens for a null or unknown code, is decided there.
		/// </summary>
		internal void DecodeForeignStateCodebyISO(string isoCode)
		{
			BelriVel.eFiscali.SharedObjects.Objects.NationKey nationKey = ((BLCountryCommunicationBS)this.Parent.AssociatedBusiness).DecodeNationByISOCode(isoCode);
            ((BLCountryCommunicationBS)this.Parent.AssociatedBusiness).DecodeForeignStateCode(nationKey, this);
		}

		#endregion

		#region Internal and custom methods
		/// <summary>
		/// Runs the generic "CompanyCode" decode of the business object on the proposed value,
		/// reports the fields it changed through modifiedFields, and trims lengths afterwards.
		/// AutoValidateField is switched off for the duration, so the fields set by the decode do
		/// not each trigger their own validation.
		/// </summary>
		protected internal virtual void DecodeCompanyCode(object proposedValue, out BaseBusinessKey modifiedFields)
		{
			((IBusinessStateFullProperties)this.Parent.AssociatedBusiness).AutoValidateField = false;
			((BLCountryCommunicationBS)this.Parent.AssociatedBusiness).BaseDecodField("CompanyCode", this, proposedValue, out modifiedFields);
			// Trimming happens while validation is still off, so the shortened values are stored
			// without firing handlers. The flag is turned back on only after a normal return; an
			// exception from the decode leaves it off.
			this.NormalizeLengthFields();
			((IBusinessStateFullProperties)this.Parent.AssociatedBusiness).AutoValidateField = true;
		}

		/// <summary>
		/// Trims twelve string fields to the Length the associated BLCountryCommunicationED defines
		/// for the matching column. Null values and values within the limit are left untouched. The
		/// subscriber name, residence and other string fields are not trimmed here.
		/// </summary>
		internal void NormalizeLengthFields()
		{
			// Worked case: with a column Length of 16, an 18-character FiscalCode is cut to its
			// first 16 characters, while a 16-character one is not touched because the test is
			// strictly greater.
			if (this.FiscalCode != null && this.FiscalCode.Length > ((BLCountryCommunicationED)(((IBaseElementRowsToRemove)this.Parent).AssociatedEntity)).BLFileDataHead_FiscalCode.Length)
			{
				// FiscalCode is already known to be non-null, so prefixing string.Empty yields the
				// same text and Substring keeps the leading characters. Any part beyond the limit
				// is dropped, not kept elsewhere.
				this.FiscalCode = (string.Empty + this.FiscalCode).Substring(0, ((BLCountryCommunicationED)(((IBaseElementRowsToRemove)this.Parent).AssociatedEntity)).BLFileDataHead_FiscalCode.Length);
			}

			if (this.IntermediaryFiscalCode != null && this.IntermediaryFiscalCode.Length > ((BLCountryCommunicationED)(((IBaseElementRowsToRemove)this.Parent).AssociatedEntity)).BLFileDataHead_IntermediaryFiscalCode.Length)
			{
				this.IntermediaryFiscalCode = (string.Empty + this.IntermediaryFiscalCode).Substring(0, ((BLCountryCommunicationED)(((IBaseElementRowsToRemove)this.Parent).AssociatedEntity)).BLFileDataHead_IntermediaryFiscalCode.Length);
			}

			if (this.VATRegNo != null && this.VATRegNo.Length > ((BLCountryCommunicationED)(((IBaseElementRowsToRemove)this.Parent).AssociatedEntity)).BLFileDataHead_VATRegNo.Length)
			{
				this.VATRegNo = (string.Empty + this.VATRegNo).Substring(0, ((BLCountryCommunicationED)(((IBaseElementRowsToRemove)this.Parent).AssociatedEntity)).BLFileDataHead_VATRegNo.Length);
			}

			if (this.FamilyName != null && this.FamilyName.Length > ((BLCountryCommunicationED)(((IBaseElementRowsToRemove)this.Parent).AssociatedEntity)).BLFileDataHead_FamilyName.Length)
			{
				this.FamilyName = (string.Empty + this.FamilyName).Substring(0, ((BLCountryCommunicationED)(((IBaseElementRowsToRemove)this.Parent).AssociatedEntity)).BLFileDataHead_FamilyName.Length);
			}

			if (this.FirstName != null && this.FirstName.Length > ((BLCountryCommunicationED)(((IBaseElementRowsToRemove)this.Parent).AssociatedEntity)).BLFileDataHead_FirstName.Length)
			{
				this.FirstName = (string.Empty + this.FirstName).Substring(0, ((BLCountryCommunicationED)(((IBaseElementRowsToRemove)this.Parent).AssociatedEntity)).BLFileDataHead_FirstName.Length);
			}

			if (this.BirthCity != null && this.BirthCity.Length > ((BLCountryCommunicationED)(((IBaseElementRowsToRemove)this.Parent).AssociatedEntity)).BLFileDataHead_BirthCity.Length)
			{
				this.BirthCity = (string.Empty + this.BirthCity).Substring(0, ((BLCountryCommunicationED)(((IBaseElementRowsToRemove)this.Parent).AssociatedEntity)).BLFileDataHead_BirthCity.Length);
			}

			if (this.BirthProvince != null && this.BirthProvince.Length > ((BLCountryCommunicationED)(((IBaseElementRowsToRemove)this.Parent).AssociatedEntity)).BLFileDataHead_BirthProvince.Length)
			{
				this.BirthProvince = (string.Empty + this.BirthProvince).Substring(0, ((BLCountryCommunicationED)(((IBaseElementRowsToRemove)this.Parent).AssociatedEntity)).BLFileDataHead_BirthProvince.Length);
			}

			if (this.EMail != null && this.EMail.Length > ((BLCountryCommunicationED)(((IBaseElementRowsToRemove)this.Parent).AssociatedEntity)).BLFileDataHead_EMail.Length)
			{
				this.EMail = (string.Empty + this.EMail).Substring(0, ((BLCountryCommunicationED)(((IBaseElementRowsToRemove)this.Parent).AssociatedEntity)).BLFileDataHead_EMail.Length);
			}

			if (this.PhoneNumber != null && this.PhoneNumber.Length > ((BLCountryCommunicationED)(((IBaseElementRowsToRemove)this.Parent).AssociatedEntity)).BLFileDataHead_PhoneNumber.Length)
			{
				this.PhoneNumber = (string.Empty + this.PhoneNumber).Substring(0, ((BLCountryCommunicationED)(((IBaseElementRowsToRemove)this.Parent).AssociatedEntity)).BLFileDataHead_PhoneNumber.Length);
			}

			if (this.FaxNumber != null && this.FaxNumber.Length > ((BLCountryCommunicationED)(((IBaseElementRowsToRemove)this.Parent).AssociatedEntity)).BLFileDataHead_FaxNumber.Length)
			{
				this.FaxNumber = (string.Empty + this.FaxNumber).Substring(0, ((BLCountryCommunicationED)(((IBaseElementRowsToRemove)this.Parent).AssociatedEntity)).BLFileDataHead_FaxNumber.Length);
			}

			if (this.CompanyName != null && this.CompanyName.Length > ((BLCountryCommunicationED)(((IBaseElementRowsToRemove)this.Parent).AssociatedEntity)).BLFileDataHead_CompanyName.Length)
			{
				this.CompanyName = (string.Empty + this.CompanyName).Substring(0, ((BLCountryCommunicationED)(((IBaseElementRowsToRemove)this.Parent).AssociatedEntity)).BLFileDataHead_CompanyName.Length);
			}

			// The last trimmed field. SubscriberFamilyName, SubscriberFirstName and the residence
			// fields are never cut by this method, so any length limits on them are left to other
			// code.
			if (this.SubscriberCompanyName != null && this.SubscriberCompanyName.Length > ((BLCountryCommunicationED)(((IBaseElementRowsToRemove)this.Parent).AssociatedEntity)).BLFileDataHead_SubscriberCompanyName.Length)
			{
				this.SubscriberCompanyName = (string.Empty + this.SubscriberCompanyName).Substring(0, ((BLCountryCommunicationED)(((IBaseElementRowsToRemove)this.Parent).AssociatedEntity)).BLFileDataHead_SubscriberCompanyName.Length);
			}
		}

		/// <summary>
		/// A private relay used by the three Validating handlers. It passes the month and quarter
		/// unchanged to CheckMaxBlacklistDateAllowed on the business object, which makes the
		/// decision.
		/// </summary>
		private void CheckMaxBlacklistDateAllowed(GenericMonth month, GenericQuarter quarter)
		{
            ((BLCountryCommunicationBS)this.Parent.AssociatedBusiness).CheckMaxBlacklistDateAllowed(month, quarter);  
		}
		#endregion



	}

	// BLFileDataHeadKey and BLFileDataHeads: built from efisc/NET/Objects/SupplyVATOperations.BS/Generated/BLFileDataHeadKey.cs and Framework.Alrilix/BelriVel.eFiscali.SupplyVATOperations/Objects/BLFileDataHeads.cs
}
#endregion
