/*
 * Plain holder for the arguments of a selection update. It carries the VAT year and company code,
 * a document identified by cumulative number, number, document date and recording date, a customer
 * or supplier given by type and code, and an aggregate flag. Each property only stores and returns
 * its private field with no checks, so any value not set keeps its type's default.
 */
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Classe rappresentativa dei parametri del metodo BS UpdateSPSelectedParams
    /// </summary>
    public class UpdateC3SPSelectedParams
    {
        // Campi privati
        private AlrilixInt vatYear;
        /// <summary>
        /// String fields stay null until set, and nothing here substitutes a value for them.
        /// </summary>
        private string companyCode;
        private AlrilixInt docCumulative;
        private string documentNumber;
        private AlrilixDate documentDate;
        private AlrilixDate recordingDate;
        /// <summary>
        /// This is an enum field, so when it is unset it holds the enum's zero value rather than
        /// null.
        /// </summary>
        private CustSupplType custSupplType;
        private string custSupplCode;
        private AlrilixBool isAggregate;

        // Propriet&agrave; pubbliche
        public AlrilixInt VATYear
        {
            get { return vatYear; }
            set { vatYear = value; }
        }
        public string CompanyCode
        {
            get { return companyCode; }
            set { companyCode = value; }
        }
        public AlrilixInt DocCumulative
        {
            get { return docCumulative; }
            set { docCumulative = value; }
        }
        public string DocumentNumber
        {
            get { return documentNumber; }
            set { documentNumber = value; }
        }
        public AlrilixDate DocumentDate
        {
            get { return documentDate; }
            set { documentDate = value; }
        }
        public AlrilixDate RecordingDate
        {
            get { return recordingDate; }
            set { recordingDate = value; }
        }
        public CustSupplType CustSupplType
        {
            get { return custSupplType; }
            set { custSupplType = value; }
        }
        public string CustSupplCode
        {
            get { return custSupplCode; }
            set { custSupplCode = value; }
        }
        public AlrilixBool IsAggregate
        {
            get { return isAggregate; }
            set { isAggregate = value; }
        }
    }
}
