/*
 * Builds the filter used to iterate C3BalanceCustSuppl records. The filter always limits records
 * to one VAT year and one company. When CheckAtecoCode is set, it also adds a raw SQL subquery.
 * The subquery keeps a record only if at least one of its C3BalanceCustSupplRows lines points to a
 * VATRegister entry whose Ateco2007Code fits the request. Callers set the properties first and
 * then call ClauseList, which builds a new list on each call.
 */
#region Imports

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.SqlDom;

using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class C3FileCommunicationRowsSelection: IIteratorClauseParameters
    {
        public ClauseList ClauseList()
        {
            ClauseList cls = new ClauseList();

            // The first clause uses BinaryLogicalOperators.None because nothing comes before it.
            // Every later clause is joined with And.
            cls.AddCompareToValue(BinaryLogicalOperators.None, "C3BalanceCustSuppl", "VATYear", CompareOperators.Equal, this.VATYear);
            cls.AddCompareToValue(BinaryLogicalOperators.And, "C3BalanceCustSuppl", "CompanyCode", CompareOperators.Equal, this.CompanyCode);

            // When this is false, the filter is only year and company, and AtecoCode and
            // IncludeNull are never read.
            if (this.CheckAtecoCode == true)
            {
                // A null or empty AtecoCode asks for records that have a row whose register has no
                // code at all. IncludeNull is ignored in this branch.
                if (string.IsNullOrEmpty(this.AtecoCode) == true)
                {
                    // This is a correlated subquery. It joins the rows to VATRegister on company,
                    // year, SourceApplType and VATRegisterId, and ties the rows to the outer
                    // record on six key columns. The "> 0" test keeps the record if any one row
                    // matches.
                    cls.AddUnChecked(BinaryLogicalOperators.And, "(select COUNT(1) from VATRegister inner join C3BalanceCustSupplRows on (VATRegister.CompanyCode = C3BalanceCustSupplRows.CompanyCode and VATRegister.VATYear = C3BalanceCustSupplRows.VATYear and VATRegister.SourceApplType = C3BalanceCustSupplRows.SourceApplType and VATRegister.VATRegisterId = C3BalanceCustSupplRows.VATRegisterId) where C3BalanceCustSuppl.CompanyCode = C3BalanceCustSupplRows.CompanyCode and C3BalanceCustSuppl.VATYear = C3BalanceCustSupplRows.VATYear and C3BalanceCustSuppl.LocationCode = C3BalanceCustSupplRows.LocationCode and C3BalanceCustSuppl.SourceApplType = C3BalanceCustSupplRows.SourceApplType and C3BalanceCustSuppl.CustSupplType = C3BalanceCustSupplRows.CustSupplType and C3BalanceCustSuppl.CustSupplCode = C3BalanceCustSupplRows.CustSupplCode and (VATRegister.Ateco2007Code = '' or VATRegister.Ateco2007Code is null)) > 0");
                }
                else
                {
                    // AtecoCode is pasted straight into the SQL text, with each single quote
                    // doubled, so AB'C becomes 'AB''C'. When IncludeNull is true, the condition
                    // also accepts registers whose code is empty or NULL.
                    cls.AddUnChecked(BinaryLogicalOperators.And, "(select COUNT(1) from VATRegister inner join C3BalanceCustSupplRows on (VATRegister.CompanyCode = C3BalanceCustSupplRows.CompanyCode and VATRegister.VATYear = C3BalanceCustSupplRows.VATYear and VATRegister.SourceApplType = C3BalanceCustSupplRows.SourceApplType and VATRegister.VATRegisterId = C3BalanceCustSupplRows.VATRegisterId) where C3BalanceCustSuppl.CompanyCode = C3BalanceCustSupplRows.CompanyCode and C3BalanceCustSuppl.VATYear = C3BalanceCustSupplRows.VATYear and C3BalanceCustSuppl.LocationCode = C3BalanceCustSupplRows.LocationCode and C3BalanceCustSuppl.SourceApplType = C3BalanceCustSupplRows.SourceApplType and C3BalanceCustSuppl.CustSupplType = C3BalanceCustSupplRows.CustSupplType and C3BalanceCustSuppl.CustSupplCode = C3BalanceCustSupplRows.CustSupplCode and (VATRegister.Ateco2007Code = '" + this.AtecoCode.Replace("'", "''") + "'" + (this.IncludeNull ? " or VATRegister.Ateco2007Code = '' or VATRegister.Ateco2007Code is null" : "") + ")) > 0");
                }

            }

            return cls;
        }

        public AlrilixInt VATYear
        { get; set; }

        public string CompanyCode
        { get; set; }

        public string AtecoCode
        { get; set; }

        public bool CheckAtecoCode
        { get; set; }

        public bool IncludeNull
        { get; set; }
    }
}
