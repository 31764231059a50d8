/*
 * Typed row collection for the INStructureRows element, binding INStructureRowsDataTable and its
 * INStructureRowsRow rows into the shared BaseElementRows base. The string constants hold the
 * element's field names. TaxonomyCode and the MadeDate, MadeUser, UpdateDate and UpdateUser names
 * repeat the same text used by the taxonomy and tag collections. Every constructor only forwards
 * its arguments to the matching base constructor, so any row population, parent linking or host
 * binding is left to that base.
 */
using System;
using System.Runtime.Serialization;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.XBRL.DL;
using BelriVel.Framework.BaseTypes;


namespace BelriVel.eFiscali.XBRL.Objects {
    [Serializable]
    [MappingElementAttribute("INStructureRows")]
    public class INStructureRowss : BaseElementRows<INStructureRows, INStructureRowsDataTable, INStructureRowsRow> {

        /// <summary>
        /// Same text as the MappingElementAttribute name on this class.
        /// </summary>
        public const string ElementAlias = "INStructureRows";

        public const string MadeDate = "MadeDate";

        public const string MadeUser = "MadeUser";

        public const string ParentTagName = "ParentTagName";

        public const string TagName = "TagName";

        public const string TagValue = "TagValue";

        public const string TaxonomyCode = "TaxonomyCode";

        public const string UpdateDate = "UpdateDate";

        public const string UpdateUser = "UpdateUser";

        public const string OrderNumber = "OrderNumber";

        public const string RowId = "RowId";

        public const string LinkedChartId = "LinkedChartId";

        public const string ChartId = "ChartId";

        public const string StructureCode = "StructureCode";

        public const string DictionaryCode = "DictionaryCode";

        public const string DictionaryType = "DictionaryType";

        public const string TagContext = "TagContext";

        public const string FormulaType = "FormulaType";

        public const string TagDescription = "TagDescription";

        /// <summary>
        /// Protected and empty, so only a derived type can create an instance this way, and nothing
        /// is passed to the base.
        /// </summary>
        protected INStructureRowss() {
        }

        /// <summary>
        /// The overloads differ only in which of rows, autoPopulateRows, parent, entityHost and
        /// businessObject they pass. No overload takes both an explicit rows array and the
        /// autoPopulateRows flag.
        /// </summary>
        public INStructureRowss(INStructureRowsDataTable dataTable, INStructureRowsRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) : 
                base(dataTable, rows, parent, businessObject) {
        }

        public INStructureRowss(INStructureRowsDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : 
                base(dataTable, parent, entityHost) {
        }

        public INStructureRowss(INStructureRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, 
                IEntityHost entityHost) : 
                base(dataTable, autoPopulateRows, parent, entityHost) {
        }

        public INStructureRowss(INStructureRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, 
                IBusinessObject businessObject) : 
                base(dataTable, autoPopulateRows, parent, businessObject) {
        }

        public INStructureRowss(INStructureRowsDataTable dataTable, INStructureRowsRow[] rows, IBaseElementItemRow parent) : 
                base(dataTable, rows, parent) {
        }

        public INStructureRowss(INStructureRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : 
                base(dataTable, autoPopulateRows, parent) {
        }

        public INStructureRowss(INStructureRowsDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : 
                base(dataTable, parent, businessObject) {
        }

        public INStructureRowss(INStructureRowsDataTable dataTable, INStructureRowsRow[] rows) : 
                base(dataTable, rows) {
        }

        public INStructureRowss(INStructureRowsDataTable dataTable, bool autoPopulateRows) : 
                base(dataTable, autoPopulateRows) {
        }

        public INStructureRowss(INStructureRowsDataTable dataTable) : 
                base(dataTable) {
        }

        /// <summary>
        /// Deserialization constructor in the ISerializable pattern, run when a serialized instance
        /// is read back. It hands the stored state straight to the base.
        /// </summary>
        public INStructureRowss(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
    }
}
