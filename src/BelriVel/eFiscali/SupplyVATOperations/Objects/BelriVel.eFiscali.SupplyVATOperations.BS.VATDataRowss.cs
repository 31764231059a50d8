using System;
using System.Runtime.Serialization;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.DL;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    /// <summary>Collection of the 'VATDataRows' rows (righe dei dati IVA).</summary>
    [Serializable]
    [MappingElement(VATDataRowss.ElementAlias)]
    public class VATDataRowss : BaseElementRows<VATDataRows, VATDataRowsDataTable, VATDataRowsRow>
    {
        /// <summary>VATDataRows Alias name</summary>
        public const string ElementAlias = "VATDataRows";

        protected VATDataRowss() : base() { }

        public VATDataRowss(VATDataRowsDataTable dataTable, VATDataRowsRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, rows, parent, businessObject) { }

        public VATDataRowss(VATDataRowsDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, parent, entityHost) { }

        public VATDataRowss(VATDataRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, autoPopulateRows, parent, entityHost) { }

        public VATDataRowss(VATDataRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, autoPopulateRows, parent, businessObject) { }

        public VATDataRowss(VATDataRowsDataTable dataTable, VATDataRowsRow[] rows, IBaseElementItemRow parent) : base(dataTable, rows, parent) { }

        public VATDataRowss(VATDataRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : base(dataTable, autoPopulateRows, parent) { }

        public VATDataRowss(VATDataRowsDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, parent, businessObject) { }

        public VATDataRowss(VATDataRowsDataTable dataTable, VATDataRowsRow[] rows) : base(dataTable, rows) { }

        public VATDataRowss(VATDataRowsDataTable dataTable, bool autoPopulateRows) : base(dataTable, autoPopulateRows) { }

        public VATDataRowss(VATDataRowsDataTable dataTable) : base(dataTable) { }

        public VATDataRowss(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>A new row (the grid's Insert) takes the next row number of its document, and the document's group and
        /// source application (with the year, the key of the row's VAT code).</summary>
        public override VATDataRows NewItem()
        {
            VATDataRows newItem = base.NewItem();

            AlrilixInt maxDocCumulativeRow = 0;
            foreach (VATDataRows row in this)
            {
                if (row.DocCumulativeRow > maxDocCumulativeRow)
                {
                    maxDocCumulativeRow = row.DocCumulativeRow;
                }
            }
            newItem.DocCumulativeRow = maxDocCumulativeRow + 1;

            VATData vatData = this.Parent as VATData;
            if (vatData != null)
            {
                newItem.CompanyGroupCode = vatData.CompanyGroupCode;
                newItem.SourceApplType = vatData.SourceApplType;
            }
            return newItem;
        }
    }
}
