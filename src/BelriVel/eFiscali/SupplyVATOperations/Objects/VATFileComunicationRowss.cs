using System;
using System.Runtime.Serialization;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.DL;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    /// <summary>Collection of the 'VATFileComunicationRows' rows (righe della comunicazione liquidazioni periodiche IVA).</summary>
    [Serializable]
    [MappingElement(VATFileComunicationRowss.ElementAlias)]
    public class VATFileComunicationRowss : BaseElementRows<VATFileComunicationRows, VATFileComunicationRowsDataTable, VATFileComunicationRowsRow>
    {
        /// <summary>VATFileComunicationRows Alias name</summary>
        public const string ElementAlias = "VATFileComunicationRows";

        protected VATFileComunicationRowss() : base() { }

        public VATFileComunicationRowss(VATFileComunicationRowsDataTable dataTable, VATFileComunicationRowsRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, rows, parent, businessObject) { }

        public VATFileComunicationRowss(VATFileComunicationRowsDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, parent, entityHost) { }

        public VATFileComunicationRowss(VATFileComunicationRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, autoPopulateRows, parent, entityHost) { }

        public VATFileComunicationRowss(VATFileComunicationRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, autoPopulateRows, parent, businessObject) { }

        public VATFileComunicationRowss(VATFileComunicationRowsDataTable dataTable, VATFileComunicationRowsRow[] rows, IBaseElementItemRow parent) : base(dataTable, rows, parent) { }

        public VATFileComunicationRowss(VATFileComunicationRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : base(dataTable, autoPopulateRows, parent) { }

        public VATFileComunicationRowss(VATFileComunicationRowsDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, parent, businessObject) { }

        public VATFileComunicationRowss(VATFileComunicationRowsDataTable dataTable, VATFileComunicationRowsRow[] rows) : base(dataTable, rows) { }

        public VATFileComunicationRowss(VATFileComunicationRowsDataTable dataTable, bool autoPopulateRows) : base(dataTable, autoPopulateRows) { }

        public VATFileComunicationRowss(VATFileComunicationRowsDataTable dataTable) : base(dataTable) { }

        public VATFileComunicationRowss(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
