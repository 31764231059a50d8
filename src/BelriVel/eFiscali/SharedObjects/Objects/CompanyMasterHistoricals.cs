namespace BelriVel.eFiscali.SharedObjects.Objects
{
    using System;

    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.eFiscali.SharedObjects.DL;

    /// <summary>
    /// List of rows of table: CompanyMasterHistorical.
    /// </summary>
    [Serializable()]
    [MappingElement(ElementAlias, true)]
    public class CompanyMasterHistoricals : BaseElementRows<CompanyMasterHistorical, CompanyMasterHistoricalDataTable, CompanyMasterHistoricalRow>
    {
        public const string ElementAlias = "CompanyMasterHistorical";

        protected CompanyMasterHistoricals()
            : base()
        {
        }

        public CompanyMasterHistoricals(CompanyMasterHistoricalDataTable dataTable, CompanyMasterHistoricalRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, rows, parent, businessObject)
        {
        }

        public CompanyMasterHistoricals(CompanyMasterHistoricalDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, parent, entityHost)
        {
        }

        public CompanyMasterHistoricals(CompanyMasterHistoricalDataTable dataTable, Boolean autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, autoPopulateRows, parent, entityHost)
        {
        }

        public CompanyMasterHistoricals(CompanyMasterHistoricalDataTable dataTable, Boolean autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, autoPopulateRows, parent, businessObject)
        {
        }

        public CompanyMasterHistoricals(CompanyMasterHistoricalDataTable dataTable, CompanyMasterHistoricalRow[] rows, IBaseElementItemRow parent)
            : base(dataTable, rows, parent)
        {
        }

        public CompanyMasterHistoricals(CompanyMasterHistoricalDataTable dataTable, Boolean autoPopulateRows, IBaseElementItemRow parent)
            : base(dataTable, autoPopulateRows, parent)
        {
        }

        public CompanyMasterHistoricals(CompanyMasterHistoricalDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, parent, businessObject)
        {
        }

        public CompanyMasterHistoricals(CompanyMasterHistoricalDataTable dataTable, CompanyMasterHistoricalRow[] rows)
            : base(dataTable, rows)
        {
        }

        public CompanyMasterHistoricals(CompanyMasterHistoricalDataTable dataTable, Boolean autoPopulateRows)
            : base(dataTable, autoPopulateRows)
        {
        }

        public CompanyMasterHistoricals(CompanyMasterHistoricalDataTable dataTable)
            : base(dataTable)
        {
        }

        public CompanyMasterHistoricals(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Riga storica valida alla data indicata (null se nessuna)
        /// </summary>
        public CompanyMasterHistorical GetHistoricalRow(AlrilixDate date)
        {
            foreach (CompanyMasterHistorical item in this)
            {
                if (item.ValidStartDate.CompareTo(date) <= 0 && (item.ValidFinalDate.IsNull || item.ValidFinalDate.CompareTo(date) >= 0))
                    return item;
            }
            return null;
        }

        /// <summary>
        /// Riga storica con la data di inizio validita' minore (null se nessuna)
        /// </summary>
        public CompanyMasterHistorical GetFirstHistoricalRow()
        {
            CompanyMasterHistorical first = null;
            foreach (CompanyMasterHistorical item in this)
            {
                if (first == null || item.ValidStartDate.CompareTo(first.ValidStartDate) < 0)
                    first = item;
            }
            return first;
        }
    }
}
