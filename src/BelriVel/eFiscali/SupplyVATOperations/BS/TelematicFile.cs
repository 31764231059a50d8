/*
 * Groups a company's description, fiscal code, VAT registration number and VAT year in a mutable
 * value type, each behind a plain get/set property over its own private field.
 */
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Xml.Serialization;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;

using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.eFiscali.SharedObjects.BS;


using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.DL;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Being a struct, it is copied on every assignment or by-value pass, so setting a property on
    /// a copy leaves the original unchanged.
    /// </summary>
    public struct CompanyOfTelematicFile
    {
        string description;
        string fiscalCode;
        string vatRegNumber;
        AlrilixInt vatYear;

        public AlrilixInt VatYear
        {
            get { return vatYear; }
            set { vatYear = value; }
        }
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        public string FiscalCode
        {
            get { return fiscalCode; }
            set { fiscalCode = value; }
        }
        public string VatRegNumber
        {
            get { return vatRegNumber; }
            set { vatRegNumber = value; }
        }
        
    }
}
