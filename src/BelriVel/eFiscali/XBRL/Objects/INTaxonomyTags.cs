/*
 * Typed row collection for the INTaxonomyTag element, binding INTaxonomyTagDataTable and
 * INTaxonomyTagRow into BaseElementRows. It supplies the element's field names as constants, along
 * with constructors that forward unchanged to the base. INTaxonomyBS exposes an instance of this
 * type through its INTaxonomyTags property, read from the master taxonomy row. INTaxonomys nests a
 * subclass of it that depends on the protected parameterless constructor here.
 */
using System;
using System.Runtime.Serialization;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.XBRL.DL;
using BelriVel.Framework.BaseTypes;


namespace BelriVel.eFiscali.XBRL.Objects {
    [Serializable]
    [MappingElementAttribute("INTaxonomyTag")]
    public class INTaxonomyTags : BaseElementRows<INTaxonomyTag, INTaxonomyTagDataTable, INTaxonomyTagRow> {

        /// <summary>
        /// Matches the MappingElementAttribute name on this class and on the
        /// INTaxonomyBS.INTaxonomyTags property.
        /// </summary>
        public const string ElementAlias = "INTaxonomyTag";

        public const string MadeDate = "MadeDate";

        public const string MadeUser = "MadeUser";

        /// <summary>
        /// MaxOccurs and MinOccurs are only field names here; this type does not check the values
        /// they label.
        /// </summary>
        public const string MaxOccurs = "MaxOccurs";

        public const string MinOccurs = "MinOccurs";

        public const string TagName = "TagName";

        public const string TagType = "TagType";

        public const string TaxonomyCode = "TaxonomyCode";

        public const string UpdateDate = "UpdateDate";

        public const string UpdateUser = "UpdateUser";

        public const string Abstract = "Abstract";

        public const string Custom = "Custom";

        public const string OrdinaryItemCode = "OrdinaryItemCode";

        public const string AbbreviatedItemCode = "AbbreviatedItemCode";

        public const string MicroItemCode = "MicroItemCode";

        /// <summary>
        /// Reachable only from derived types. INTaxonomys.INTaxonomyTags calls it through its
        /// public parameterless constructor.
        /// </summary>
        protected INTaxonomyTags() {
        }

        /// <summary>
        /// Like every overload in this class, this one passes each argument straight to
        /// BaseElementRows and adds no logic.
        /// </summary>
        public INTaxonomyTags(INTaxonomyTagDataTable dataTable, INTaxonomyTagRow[] rows, IBaseElementItemRow parent, 
                IBusinessObject businessObject) : 
                base(dataTable, rows, parent, businessObject) {
        }

        public INTaxonomyTags(INTaxonomyTagDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : 
                base(dataTable, parent, entityHost) {
        }

        public INTaxonomyTags(INTaxonomyTagDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, 
                IEntityHost entityHost) : 
                base(dataTable, autoPopulateRows, parent, entityHost) {
        }

        public INTaxonomyTags(INTaxonomyTagDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, 
                IBusinessObject businessObject) : 
                base(dataTable, autoPopulateRows, parent, businessObject) {
        }

        public INTaxonomyTags(INTaxonomyTagDataTable dataTable, INTaxonomyTagRow[] rows, IBaseElementItemRow parent) : 
                base(dataTable, rows, parent) {
        }

        public INTaxonomyTags(INTaxonomyTagDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : 
                base(dataTable, autoPopulateRows, parent) {
        }

        public INTaxonomyTags(INTaxonomyTagDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : 
                base(dataTable, parent, businessObject) {
        }

        public INTaxonomyTags(INTaxonomyTagDataTable dataTable, INTaxonomyTagRow[] rows) : 
                base(dataTable, rows) {
        }

        public INTaxonomyTags(INTaxonomyTagDataTable dataTable, bool autoPopulateRows) : 
                base(dataTable, autoPopulateRows) {
        }

        public INTaxonomyTags(INTaxonomyTagDataTable dataTable) : 
                base(dataTable) {
        }

        /// <summary>
        /// Deserialization constructor in the ISerializable pattern. It hands the stored state to
        /// the base unchanged.
        /// </summary>
        public INTaxonomyTags(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
    }
}
