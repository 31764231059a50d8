using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.SqlDom;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Parametri di selezione dei clienti/fornitori per il calcolo degli allegati Iva
    /// </summary>
    public class CalculateVATFileSubjectParams : IIteratorClauseParameters
    {
        private AlrilixInt vatYear;
        private string companyCode;
        private CustSupplType custSupplType;

        /// <summary>
        /// Anno IVA
        /// </summary>
        public AlrilixInt VATYear
        {
            get { return vatYear; }
            set { vatYear = value; }
        }

        /// <summary>
        /// Codice ditta di competenza
        /// </summary>
        public string CompanyCode
        {
            get { return companyCode; }
            set { companyCode = value; }
        }

        /// <summary>
        /// Tipo anagrafica cliente/fornitore
        /// </summary>
        public CustSupplType CustSupplType
        {
            get { return custSupplType; }
            set { custSupplType = value; }
        }

        /// <summary>
        /// Restituisce le condizioni di selezione delle anagrafiche incluse negli allegati Iva
        /// </summary>
        /// <returns></returns>
        public ClauseList ClauseList()
        {
            ClauseList clauses = new ClauseList();
            clauses.AddCompareToValue(BinaryLogicalOperators.None, "CustomerSupplier", "InVATAttachment", CompareOperators.Equal, true);
            clauses.AddCompareToValue(BinaryLogicalOperators.And, "VATAttachmentBalanceCustSuppl", "VATYear", CompareOperators.Equal, VATYear);
            clauses.AddCompareToValue(BinaryLogicalOperators.And, "VATAttachmentBalanceCustSuppl", "CompanyCode", CompareOperators.Equal, CompanyCode);
            clauses.AddCompareToValue(BinaryLogicalOperators.And, "VATAttachmentBalanceCustSuppl", "CustSupplType", CompareOperators.Equal, CustSupplType);
            return clauses;
        }
    }
}
