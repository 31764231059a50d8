using System;
using System.Runtime.Serialization;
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
    }
}
