/*
 * Typed collection of ElectronicSupply rows over an ElectronicSupplyDataTable, mapped to the
 * "ElectronicSupply" element. Its string constants give the element alias and the column names
 * that callers use as lookup keys. Its constructors pass every supported mix of table, explicit
 * rows, auto-population flag, parent row, business object or entity host, and serialization data
 * unchanged to BaseElementRows.
 */
using System;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.DL;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    /// <summary>
    /// Questa classe rappresenta ElectronicSupplys.
    /// </summary>
    [Serializable()]

    [MappingElement("ElectronicSupply", true)]
    public class ElectronicSupplys : BaseElementRows<ElectronicSupply, ElectronicSupplyDataTable, ElectronicSupplyRow>
    {
        #region Internal Constants

        /// <summary>
        /// Matches the MappingElement attribute argument on this class, so the two have to change
        /// together.
        /// </summary>
        public const string ElementAlias = "ElectronicSupply";

        /// <summary>
        /// Each value equals its constant's name, so a lookup with one of these strings finds the
        /// column of exactly that name; renaming a column means changing the string here too.
        /// </summary>
        public const string CommitmentType = "CommitmentType";
        public const string CompanyCode = "CompanyCode";
        public const string ElectronicSupplyPeriodicity = "ElectronicSupplyPeriodicity";
        public const string GeneratedRecord = "GeneratedRecord";
        public const string IntermediaryCode = "IntermediaryCode";
        public const string MadeDate = "MadeDate";
        public const string MadeUser = "MadeUser";
        public const string UpdateDate = "UpdateDate";
        public const string UpdateUser = "UpdateUser";
        public const string VATYear = "VATYear";
        public const string CommitmentDate = "CommitmentDate";
        public const string InitialPeriodDate = "InitialPeriodDate";
        public const string FinalPeriodDate = "FinalPeriodDate";
        public const string FileDate = "FileDate";
        public const string ReportDate = "ReportDate";
        public const string ElectronicSupplyType = "ElectronicSupplyType";
        /// <summary>
        /// This one and the next carry an element prefix and underscore, unlike the plain column
        /// names above, and are used exactly as written.
        /// </summary>
        public const string Company_CompanyName = "Company_CompanyName";
        public const string Intermediary_IntermediaryName = "Intermediary_IntermediaryName";

        #endregion

        #region Constructors

        /// <summary>
        /// Protected, so code outside the type hierarchy has to pass at least a data table.
        /// </summary>
        protected ElectronicSupplys() : base() { }

        public ElectronicSupplys(ElectronicSupplyDataTable dataTable, ElectronicSupplyRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) :
            base(dataTable, rows, parent, businessObject) { }

        public ElectronicSupplys(ElectronicSupplyDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) :
            base(dataTable, parent, entityHost) { }

        public ElectronicSupplys(ElectronicSupplyDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) :
            base(dataTable, autoPopulateRows, parent, entityHost) { }

        public ElectronicSupplys(ElectronicSupplyDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) :
            base(dataTable, autoPopulateRows, parent, businessObject) { }

        public ElectronicSupplys(ElectronicSupplyDataTable dataTable, ElectronicSupplyRow[] rows, IBaseElementItemRow parent) : base(dataTable, rows, parent) { }

        public ElectronicSupplys(ElectronicSupplyDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : base(dataTable, autoPopulateRows, parent) { }

        public ElectronicSupplys(ElectronicSupplyDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) :
            base(dataTable, parent, businessObject) { }

        public ElectronicSupplys(ElectronicSupplyDataTable dataTable, ElectronicSupplyRow[] rows) : base(dataTable, rows) { }

        public ElectronicSupplys(ElectronicSupplyDataTable dataTable, bool autoPopulateRows) : base(dataTable, autoPopulateRows) { }

        public ElectronicSupplys(ElectronicSupplyDataTable dataTable) : base(dataTable) { }

        /// <summary>
        /// Serialization constructor that goes with the [Serializable] attribute and hands the
        /// stored state to the base class.
        /// </summary>
        public ElectronicSupplys(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }


        #endregion
    }
}
