/*
 * Holds the keys that narrow a data update to specific VAT attachment entries. VATYear,
 * CompanyCode and DocCumulative are documented as VATAttachment columns, and VATCode,
 * OperationType and C3UsageType as VATAttachmentRow columns. It is a plain holder with no logic:
 * callers fill the properties and read them back unchanged.
 */
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    ///Parametri per il metodo di aggiornamento dati limitato a specifiche chiavi
    /// </summary>
    public class UpdateSPSelectedParams
    {
        /// <summary>
        /// No field has an initializer, so a property left unset returns its type's default value,
        /// which is null for the two strings.
        /// </summary>
        private AlrilixInt vatYear;
        private string companyCode;
        private AlrilixInt docCumulative;
        private string vatCode;
        private OperationType operationType;
        private C3UsageType c3UsageType;

        /// <summary>
        /// VATAttachment.VATYear
        /// </summary>
        public AlrilixInt VATYear
        {
            // None of the setters validates or cross-checks a value, so any combination of keys is
            // accepted as given.
            get { return vatYear; }
            set { vatYear = value; }
        }

        /// <summary>
        /// VATAttachment.CompanyCode
        /// </summary>
        public string CompanyCode
        {
            get { return companyCode; }
            set { companyCode = value; }
        }

        /// <summary>
        /// VATAttachment.DocCumulative
        /// </summary>
        public AlrilixInt DocCumulative
        {
            get { return docCumulative; }
            set { docCumulative = value; }
        }

        /// <summary>
        /// VATAttachmentRow.VATCode
        /// </summary>
        public string VATCode
        {
            get { return vatCode; }
            set { vatCode = value; }
        }

        /// <summary>
        /// VATAttachmentRow.OperationType
        /// </summary>
        public OperationType OperationType
        {
            get { return operationType; }
            set { operationType = value; }
        }

        /// <summary>
        /// VATAttachmentRow.C3UsageType
        /// </summary>
        public C3UsageType C3UsageType
        {
            get { return c3UsageType; }
            set { c3UsageType = value; }
        }
    }
}
