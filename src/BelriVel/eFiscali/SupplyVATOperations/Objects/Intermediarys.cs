/*
 * Typed collection of Intermediary rows over an IntermediaryDataTable, mapped to the
 * "Intermediary" element. It supplies the column-name constants that IntermediaryBS uses to index
 * key fields and reader columns, and constructors that pass straight to BaseElementRows.
 */
using System;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.DL;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    /// <summary>
    /// Questa classe rappresenta Intermediarys.
    /// </summary>
    [Serializable()]

    [MappingElement("Intermediary", true)]
    public class Intermediarys : BaseElementRows<Intermediary, IntermediaryDataTable, IntermediaryRow>
    {
        #region Internal Constants

        /// <summary>
        /// Same alias as this class's MappingElement attribute and the "Intermediary" element named
        /// in IntermediaryBS's mapping attributes.
        /// </summary>
        public const string ElementAlias = "Intermediary";

        public const string FiscalCode = "FiscalCode";
        /// <summary>
        /// IntermediaryBS looks up the reader column and key-field label by this name, and the
        /// key-field label by VATYear below, so both must keep matching the actual column names.
        /// </summary>
        public const string IntermediaryCode = "IntermediaryCode";
        public const string IntermediaryName = "IntermediaryName";
        public const string MadeDate = "MadeDate";
        public const string MadeUser = "MadeUser";
        public const string UpdateDate = "UpdateDate";
        public const string UpdateUser = "UpdateUser";
        public const string VATYear = "VATYear";
        public const string CAFNumber = "CAFNumber";

        #endregion

        #region Constructors

        /// <summary>
        /// Protected; IntermediaryBS.Master subclasses this type to offer a public parameterless
        /// constructor.
        /// </summary>
        protected Intermediarys() : base() { }

        public Intermediarys(IntermediaryDataTable dataTable, IntermediaryRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) :
            base(dataTable, rows, parent, businessObject) { }

        public Intermediarys(IntermediaryDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) :
            base(dataTable, parent, entityHost) { }

        public Intermediarys(IntermediaryDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) :
            base(dataTable, autoPopulateRows, parent, entityHost) { }

        public Intermediarys(IntermediaryDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) :
            base(dataTable, autoPopulateRows, parent, businessObject) { }

        public Intermediarys(IntermediaryDataTable dataTable, IntermediaryRow[] rows, IBaseElementItemRow parent) : base(dataTable, rows, parent) { }

        public Intermediarys(IntermediaryDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : base(dataTable, autoPopulateRows, parent) { }

        public Intermediarys(IntermediaryDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) :
            base(dataTable, parent, businessObject) { }

        public Intermediarys(IntermediaryDataTable dataTable, IntermediaryRow[] rows) : base(dataTable, rows) { }

        public Intermediarys(IntermediaryDataTable dataTable, bool autoPopulateRows) : base(dataTable, autoPopulateRows) { }

        public Intermediarys(IntermediaryDataTable dataTable) : base(dataTable) { }

        /// <summary>
        /// Serialization constructor for the [Serializable] attribute; restoring the state is left
        /// to the base class.
        /// </summary>
        public Intermediarys(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }


        #endregion
    }
}
