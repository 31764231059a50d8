using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Xml.Schema;

using BelriVel.Framework;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.DL;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	#region CustomerSuppliers
	/// <summary>
	/// Represents the strongly named DataTable class.
	/// CustomerSuppliers rappresenta la Classe DataTable "CustomerSupplier" con il proprio 
	/// comportamento aggiuntivo custom.
	/// </summary>
    [Serializable()]
    [MappingElement("CustomerSupplier", true)]
    public class CustomerSuppliers : BaseElementRows<CustomerSupplier, CustomerSupplierDataTable, CustomerSupplierRow>
    {
        #region Fields

        /// <summary>
        /// Alias dell'elemento
        /// </summary>
        public new const string ElementAlias = "CustomerSupplier";


		/// <summary>
		/// Alias del campo "CompanyCode". 
		/// </summary>
		public const string CompanyCode = "CompanyCode";
		/// <summary>
		/// Alias del campo "CompanyName". 
		/// </summary>
		public const string CompanyName = "CompanyName";
		/// <summary>
		/// Alias del campo "CustSupplCode". 
		/// </summary>
		public const string CustSupplCode = "CustSupplCode";
		/// <summary>
		/// Alias del campo "FamilyName". 
		/// </summary>
		public const string FamilyName = "FamilyName";
		/// <summary>
		/// Alias del campo "FirstName". 
		/// </summary>
		public const string FirstName = "FirstName";
		/// <summary>
		/// Alias del campo "FiscalAddressProvince". 
		/// </summary>
		public const string FiscalAddressProvince = "FiscalAddressProvince";
		/// <summary>
		/// Alias del campo "FiscalAddressZIPCode". 
		/// </summary>
		public const string FiscalAddressZIPCode = "FiscalAddressZIPCode";
		/// <summary>
		/// Alias del campo "FiscalCode". 
		/// </summary>
		public const string FiscalCode = "FiscalCode";
		/// <summary>
		/// Alias del campo "ISOCode". 
		/// </summary>
		public const string ISOCode = "ISOCode";
		/// <summary>
		/// Alias del campo "MadeDate". 
		/// </summary>
		public const string MadeDate = "MadeDate";
		/// <summary>
		/// Alias del campo "MadeUser". 
		/// </summary>
		public const string MadeUser = "MadeUser";
		/// <summary>
		/// Alias del campo "UpdateDate". 
		/// </summary>
		public const string UpdateDate = "UpdateDate";
		/// <summary>
		/// Alias del campo "UpdateUser". 
		/// </summary>
		public const string UpdateUser = "UpdateUser";
		/// <summary>
		/// Alias del campo "VATYear". 
		/// </summary>
		public const string VATYear = "VATYear";
		/// <summary>
		/// Alias del campo "CustSupplType". 
		/// </summary>
		public const string CustSupplType = "CustSupplType";
		/// <summary>
		/// Alias del campo "IntrastatNationArea". 
		/// </summary>
		public const string IntrastatNationArea = "IntrastatNationArea";
		/// <summary>
		/// Alias del campo "BirthISOCode". 
		/// </summary>
		public const string BirthISOCode = "BirthISOCode";
		/// <summary>
		/// Alias del campo "BirthProvince". 
		/// </summary>
		public const string BirthProvince = "BirthProvince";
		/// <summary>
		/// Alias del campo "BirthZIPCode". 
		/// </summary>
		public const string BirthZIPCode = "BirthZIPCode";
		/// <summary>
		/// Alias del campo "PhysicalPerson". 
		/// </summary>
		public const string PhysicalPerson = "PhysicalPerson";
		/// <summary>
		/// Alias del campo "CheckedVATRegNo". 
		/// </summary>
		public const string CheckedVATRegNo = "CheckedVATRegNo";
		/// <summary>
		/// Alias del campo "InVATAttachment". 
		/// </summary>
		public const string InVATAttachment = "InVATAttachment";
		/// <summary>
		/// Alias del campo "ControlError". 
		/// </summary>
		public const string ControlError = "ControlError";
		/// <summary>
		/// Alias del campo "BirthSex". 
		/// </summary>
		public const string BirthSex = "BirthSex";
		/// <summary>
		/// Alias del campo "SourceApplType". 
		/// </summary>
		public const string SourceApplType = "SourceApplType";
		/// <summary>
		/// Alias del campo "BLExclusion". 
		/// </summary>
		public const string BLExclusion = "BLExclusion";
		/// <summary>
		/// Alias del campo "FiscalAddressCity". 
		/// </summary>
		public const string FiscalAddressCity = "FiscalAddressCity";
		/// <summary>
		/// Alias del campo "BirthCity". 
		/// </summary>
		public const string BirthCity = "BirthCity";
		/// <summary>
		/// Alias del campo "FiscalAddressISOCode". 
		/// </summary>
		public const string FiscalAddressISOCode = "FiscalAddressISOCode";
		/// <summary>
		/// Alias del campo "ResidenceISOCode". 
		/// </summary>
		public const string ResidenceISOCode = "ResidenceISOCode";
		/// <summary>
		/// Alias del campo "ResidenceCountyName". 
		/// </summary>
		public const string ResidenceCountyName = "ResidenceCountyName";
		/// <summary>
		/// Alias del campo "FiscalAddressCountyName". 
		/// </summary>
		public const string FiscalAddressCountyName = "FiscalAddressCountyName";
		/// <summary>
		/// Alias del campo "ForeignFiscalCode". 
		/// </summary>
		public const string ForeignFiscalCode = "ForeignFiscalCode";
		/// <summary>
		/// Alias del campo "VATRegNo". 
		/// </summary>
		public const string VATRegNo = "VATRegNo";
		/// <summary>
		/// Alias del campo "GroupingCode". 
		/// </summary>
		public const string GroupingCode = "GroupingCode";
		/// <summary>
		/// Alias del campo "FiscalAddress". 
		/// </summary>
		public const string FiscalAddress = "FiscalAddress";
		/// <summary>
		/// Alias del campo "City". 
		/// </summary>
		public const string City = "City";
		/// <summary>
		/// Alias del campo "Address". 
		/// </summary>
		public const string Address = "Address";
		/// <summary>
		/// Alias del campo "ZIPCode". 
		/// </summary>
		public const string ZIPCode = "ZIPCode";
		/// <summary>
		/// Alias del campo "Province". 
		/// </summary>
		public const string Province = "Province";
		/// <summary>
		/// Alias del campo "BirthDate". 
		/// </summary>
		public const string BirthDate = "BirthDate";
		/// <summary>
		/// Alias del campo "BirthCityCode". 
		/// </summary>
		public const string BirthCityCode = "BirthCityCode";
		/// <summary>
		/// Alias del campo "C3SubjectType". 
		/// </summary>
		public const string C3SubjectType = "C3SubjectType";
		/// <summary>
		/// Alias del campo "DeputyFamilyName". 
		/// </summary>
		public const string DeputyFamilyName = "DeputyFamilyName";
		/// <summary>
		/// Alias del campo "DeputyFirstName". 
		/// </summary>
		public const string DeputyFirstName = "DeputyFirstName";
		/// <summary>
		/// Alias del campo "DeputyBirthCity". 
		/// </summary>
		public const string DeputyBirthCity = "DeputyBirthCity";
		/// <summary>
		/// Alias del campo "DeputyBirthDate". 
		/// </summary>
		public const string DeputyBirthDate = "DeputyBirthDate";
		/// <summary>
		/// Alias del campo "DeputyBirthProvince". 
		/// </summary>
		public const string DeputyBirthProvince = "DeputyBirthProvince";
		/// <summary>
		/// Alias del campo "DeputyISOCode". 
		/// </summary>
		public const string DeputyISOCode = "DeputyISOCode";
		/// <summary>
		/// Alias del campo "VATDataExclusion". 
		/// </summary>
		public const string VATDataExclusion = "VATDataExclusion";
		/// <summary>
		/// Alias del campo "CrossBorderTransactionsInclusion". 
		/// </summary>
		public const string CrossBorderTransactionsInclusion = "CrossBorderTransactionsInclusion";
        /// <summary>
        /// Alias del campo "Company_CompanyName". 
        /// </summary>
        public const string Company_CompanyName = "Company_CompanyName";
        #endregion

        #region Constructors

        /// <summary>
        /// Inizializza una nuova istanza vuota della classe <see cref="CustomerSuppliers"/>.
        /// </summary>
        protected CustomerSuppliers() { }
        
        /// <summary>
        /// Inizializza una nuova istanza della classe <see cref="CustomerSupplier"/> che
        /// rappresenta un set di righe di BaseElementRow con uno specifico oggetto DataTable e un eventuale elenco
        /// di <see cref="DataRow"/> definiti a parte per la composizione dell'elenco stesso.
        /// </summary>
        /// <param name="dataTable"><see cref="DataTable"/> di riferimento.</param>
        /// <param name="rows">Elenco di <see cref="DataRow"/> di riferimento.</param>
        /// <param name="parent">Elemento contentente l'elenco di righe corrente.</param>
        /// <param name="businessObject">Intestazione del business object cui appartiene la gestione dell'objeto corrente.</param>
        public CustomerSuppliers(CustomerSupplierDataTable dataTable, CustomerSupplierRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, rows, parent, businessObject) { }


        /// <summary>
        /// Inizializza una nuova istanza della classe <see cref="CustomerSupplier"/> che
        /// rappresenta un set di righe di BaseElementRow con uno specifico oggetto DataTable 
        /// e senza righe definite.
        /// </summary>
        /// <param name="dataTable">DataTable contenente il set di dati richiesto.</param>
        /// <param name="parent">Elemento contentente l'elenco di righe corrente.</param>
        /// <param name="entityHost">Intestazione del business object cui appartiene la gestione dell'objeto corrente.</param>
        public CustomerSuppliers(CustomerSupplierDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, parent, entityHost) { }

        /// <summary>
        /// Inizializza una nuova istanza della classe <see cref="CustomerSupplier"/> che
        /// rappresenta un set di righe di BaseElementRow con oggetto <see cref="DataTable"/> specificato 
        /// e eventuale elenco di <see cref="DataRow"/> inizializzati in base al parametro 
        /// </summary>
        /// <param name="dataTable"><see cref="DataTable"/> di riferimento.</param>
        /// <param name="autoPopulateRows">Flag per l'inizializzazione automatica in funzione dei valori presenti nel'oggetto <see cref="DataTable"/> di riferimento.</param>
        /// <param name="parent">Elemento contentente l'elenco di righe corrente.</param>
        /// <param name="entityHost">Intestazione del business object cui appartiene la gestione dell'objeto corrente.</param>
        public CustomerSuppliers(CustomerSupplierDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, autoPopulateRows, parent, entityHost) { }

        /// <summary>
        /// Inizializza una nuova istanza della classe <see cref="CustomerSupplier"/> che
        /// rappresenta un set di righe di BaseElementRow con oggetto <see cref="DataTable"/> specificato 
        /// e eventuale elenco di <see cref="DataRow"/> inizializzati in base al parametro 
        /// </summary>
        /// <param name="dataTable"><see cref="DataTable"/> di riferimento.</param>
        /// <param name="autoPopulateRows">Flag per l'inizializzazione automatica in funzione dei valori presenti nel'oggetto <see cref="DataTable"/> di riferimento.</param>
        /// <param name="parent">Elemento contentente l'elenco di righe corrente.</param>
        /// <param name="businessObject">Intestazione del business object cui appartiene la gestione dell'objeto corrente.</param>
        public CustomerSuppliers(CustomerSupplierDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, autoPopulateRows, parent, businessObject) { }

        /// <summary>
        /// Inizializza una nuova istanza della classe <see cref="CustomerSupplier"/> che
        /// rappresenta un set di righe di BaseElementRow con uno specifico oggetto DataTable e un eventuale elenco
        /// di <see cref="DataRow"/> definiti a parte per la composizione dell'elenco stesso.
        /// </summary>
        /// <param name="dataTable"><see cref="DataTable"/> di riferimento.</param>
        /// <param name="rows">Elenco di <see cref="DataRow"/> di riferimento.</param>
        /// <param name="parent">Elemento contentente l'elenco di righe corrente.</param>
        public CustomerSuppliers(CustomerSupplierDataTable dataTable, CustomerSupplierRow[] rows, IBaseElementItemRow parent)
            : base(dataTable, rows, parent) { }

        /// <summary>
        /// Inizializza una nuova istanza della classe <see cref="CustomerSupplier"/> come copia 
        /// di un altra istanza definita a parte.
        /// </summary>
        /// <param name="dataTable">Tabella dei dati di riferimento, istanziata a parte, va passata alla classe e non clonata.</param>
        /// <param name="autoPopulateRows">Indica se la collezione creata va popolata automaticamente a partire dalla sua
        /// l'origine dati (DataTable).</param>
        /// <param name="parent">Riferimento all'Entita che rappresenta la gestione delle regole funzionali
        /// per il reliquato di dati.</param>
        public CustomerSuppliers(CustomerSupplierDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent)
            : base(dataTable, autoPopulateRows, parent) { }

        /// <summary>
        /// Inizializza una nuova istanza della classe <see cref="CustomerSupplier"/> che
        /// rappresenta un set di righe di BaseElementRow con uno specifico oggetto DataTable 
        /// e senza righe definite.
        /// </summary>
        /// <param name="dataTable">DataTable contenente il set di dati richiesto.</param>
        /// <param name="parent">Elemento contentente l'elenco di righe corrente.</param>
        /// <param name="businessObject">Intestazione del business object cui appartiene la gestione dell'objeto corrente.</param>
        public CustomerSuppliers(CustomerSupplierDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, parent, businessObject) { }

        /// <summary>
        /// Inizializza una nuova istanza della classe <see cref="CustomerSupplier"/> che
        /// rappresenta un set di righe di BaseElementRow con uno specifico oggetto DataTable e un eventuale elenco
        /// di <see cref="DataRow"/> definiti a parte per la composizione dell'elenco stesso.
        /// </summary>
        /// <param name="dataTable"><see cref="DataTable"/> di riferimento.</param>
        /// <param name="rows">Elenco di <see cref="DataRow"/> di riferimento.</param>
        public CustomerSuppliers(CustomerSupplierDataTable dataTable, CustomerSupplierRow[] rows)
            : base(dataTable, rows) { }

        /// <summary>
        /// Inizializza una nuova istanza della classe <see cref="CustomerSupplier"/> che
        /// rappresenta un set di righe di BaseElementRow con oggetto <see cref="DataTable"/> specificato 
        /// e eventuale elenco di <see cref="DataRow"/> inizializzati in base al parametro 
        /// </summary>
        /// <param name="dataTable"><see cref="DataTable"/> di riferimento.</param>
        /// <param name="autoPopulateRows">Flag per l'inizializzazione automatica in funzione dei valori presenti nel'oggetto <see cref="DataTable"/> di riferimento.</param>
        public CustomerSuppliers(CustomerSupplierDataTable dataTable, bool autoPopulateRows)
            : base(dataTable, autoPopulateRows) { }

        /// <summary>
        /// Inizializza una nuova istanza della classe <see cref="CustomerSupplier"/> che
        /// rappresenta un set di righe di BaseElementRow con uno specifico oggetto DataTable 
        /// e senza righe definite.
        /// </summary>
        /// <param name="dataTable">DataTable contenente il set di dati richiesto.</param>
        public CustomerSuppliers(CustomerSupplierDataTable dataTable)
            : base(dataTable) { }

        /// <summary>
        /// Inizializza una nuova istanza della classe <see cref="CustomerSupplier"/>
        /// a partire dalle proprietà serializzate.
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        public CustomerSuppliers(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        #endregion
    }
	#endregion
}
