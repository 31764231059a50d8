using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.SqlDom;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Parametri di selezione dei clienti/fornitori per il calcolo della comunicazione Black list
    /// (saldi BLBalanceCustSuppl dell'anno, della ditta e del mese o trimestre di riferimento).
    /// </summary>
    public class BLCalculateSupplyVATSubjectParams : IIteratorClauseParameters
    {
        /// <summary>
        /// Anno IVA
        /// </summary>
        public AlrilixInt VATYear { get; set; }

        /// <summary>
        /// Codice ditta di competenza
        /// </summary>
        public string CompanyCode { get; set; }

        /// <summary>
        /// Tipo anagrafica cliente/fornitore
        /// </summary>
        public CustSupplType CustSupplType { get; set; }

        /// <summary>
        /// Mese di riferimento (Null: comunicazione trimestrale o annuale)
        /// </summary>
        public GenericMonth ReferenceMonth { get; set; }

        /// <summary>
        /// Trimestre di riferimento (Null: comunicazione mensile o annuale)
        /// </summary>
        public GenericQuarter ReferenceQuarter { get; set; }

        /// <summary>
        /// Restituisce le condizioni di selezione dei saldi della comunicazione
        /// </summary>
        public ClauseList ClauseList()
        {
            ClauseList clauses = new ClauseList();
            clauses.AddCompareToValue(BinaryLogicalOperators.None, "BLBalanceCustSuppl", "VATYear", CompareOperators.Equal, VATYear);
            clauses.AddCompareToValue(BinaryLogicalOperators.And, "BLBalanceCustSuppl", "CompanyCode", CompareOperators.Equal, CompanyCode);
            clauses.AddCompareToValue(BinaryLogicalOperators.And, "BLBalanceCustSuppl", "CustSupplType", CompareOperators.Equal, CustSupplType);
            if (ReferenceMonth != GenericMonth.Null)
                clauses.AddCompareToValue(BinaryLogicalOperators.And, "BLBalanceCustSuppl", "ReferenceMonth", CompareOperators.Equal, ReferenceMonth);
            if (ReferenceQuarter != GenericQuarter.Null)
                clauses.AddCompareToValue(BinaryLogicalOperators.And, "BLBalanceCustSuppl", "ReferenceQuarter", CompareOperators.Equal, ReferenceQuarter);
            return clauses;
        }
    }
}
