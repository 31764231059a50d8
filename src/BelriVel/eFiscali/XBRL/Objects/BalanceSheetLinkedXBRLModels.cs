/*
 * Wraps the rows of a BalanceSheetLinkedXBRLModelDataTable as a typed collection built on
 * BaseElementRows, and keeps the column names it uses as string constants. Every constructor
 * passes its arguments unchanged to the base, so row loading, parent linking and serialization all
 * happen there. This type adds no behaviour of its own. BalanceSheetModels declares a nested
 * subclass of it that reaches the protected parameterless constructor.
 */
using System;

using System.Runtime.Serialization;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;

using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.Exceptions;

using BelriVel.eFiscali.XBRL.DL;

namespace BelriVel.eFiscali.XBRL.Objects {
    [Serializable]
    [MappingElement("BalanceSheetLinkedXBRLModel")]
    public class BalanceSheetLinkedXBRLModels : BaseElementRows<BalanceSheetLinkedXBRLModel,BalanceSheetLinkedXBRLModelDataTable,BalanceSheetLinkedXBRLModelRow> {
        #region Constants
        /// <summary>
        /// Same text as the MappingElement attribute argument, so code can refer to the element
        /// name without repeating the literal.
        /// </summary>
        public const string ElementAlias = "BalanceSheetLinkedXBRLModel";

        /// <summary>
        /// Each constant holds exactly its own name, so callers name columns through the compiler
        /// instead of bare literals; if a column name changes, the string value must change, not
        /// just the identifier.
        /// </summary>
        public const string BalanceSheetCodeXBRLLinked = "BalanceSheetCodeXBRLLinked";
        public const string BalanceSheetModelCode = "BalanceSheetModelCode";
        public const string CompanyGroupCode = "CompanyGroupCode";
        public const string MadeDate = "MadeDate";
        public const string MadeUser = "MadeUser";
        public const string UpdateDate = "UpdateDate";
        public const string UpdateUser = "UpdateUser";

        /// <summary>
        /// Unlike the others, this name carries a BalanceSheetModel_ prefix; BalanceSheetModels
        /// defines the description column without it.
        /// </summary>
        public const string BalanceSheetModel_BalanceSheetModelDescription = "BalanceSheetModel_BalanceSheetModelDescription";
        #endregion

        /// <summary>
        /// Parameterless and protected, so it is reachable only through a subclass such as the
        /// nested BalanceSheetLinkedXBRLModels declared in BalanceSheetModels.
        /// </summary>
        protected BalanceSheetLinkedXBRLModels() {}

        public BalanceSheetLinkedXBRLModels(BalanceSheetLinkedXBRLModelDataTable dataTable, BalanceSheetLinkedXBRLModelRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, rows, parent, businessObject) {
        }

        public BalanceSheetLinkedXBRLModels(BalanceSheetLinkedXBRLModelDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, parent, entityHost) {
        }

        public BalanceSheetLinkedXBRLModels(BalanceSheetLinkedXBRLModelDataTable dataTable, bool autoPopulateRows,IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, autoPopulateRows, parent, entityHost) {
        }

        public BalanceSheetLinkedXBRLModels(BalanceSheetLinkedXBRLModelDataTable dataTable, bool autoPopulateRows,IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, autoPopulateRows, parent, businessObject) {
        }

        public BalanceSheetLinkedXBRLModels(BalanceSheetLinkedXBRLModelDataTable dataTable, BalanceSheetLinkedXBRLModelRow[] rows,IBaseElementItemRow parent) : base(dataTable, rows, parent) {
        }

        public BalanceSheetLinkedXBRLModels(BalanceSheetLinkedXBRLModelDataTable dataTable, bool autoPopulateRows,IBaseElementItemRow parent) : base(dataTable, autoPopulateRows, parent) {
        }

        public BalanceSheetLinkedXBRLModels(BalanceSheetLinkedXBRLModelDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, parent, businessObject) {
        }

        public BalanceSheetLinkedXBRLModels(BalanceSheetLinkedXBRLModelDataTable dataTable, BalanceSheetLinkedXBRLModelRow[] rows) : base(dataTable, rows) {
        }

        public BalanceSheetLinkedXBRLModels(BalanceSheetLinkedXBRLModelDataTable dataTable, bool autoPopulateRows) : base(dataTable, autoPopulateRows) {
        }

        public BalanceSheetLinkedXBRLModels(BalanceSheetLinkedXBRLModelDataTable dataTable) : base(dataTable) {
        }

        #region Serialization methods
        /// <summary>
        /// Deserialization constructor; it restores nothing itself and hands the stored state to
        /// the base.
        /// </summary>
        public BalanceSheetLinkedXBRLModels(SerializationInfo info, StreamingContext context) : base(info, context) {}
        #endregion
    }
}
