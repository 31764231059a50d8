using System;
using System.Linq;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.DL;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    [Serializable]
    [MappingElement("VATInvoiceDataFileSending")]
    public class VATInvoiceDataFileSendings : BaseElementRows<VATInvoiceDataFileSending, VATInvoiceDataFileSendingDataTable, VATInvoiceDataFileSendingRow>
    {
        #region *** ElementAlias ***
        /// <summary>
        /// Element alias.
        /// NOTE This constant must match with the one used into MappingElement attribute
        /// and cannot be used into MappingElement constructor.
        /// </summary>
        public new const string ElementAlias = "VATInvoiceDataFileSending";
        #endregion

        #region *** Server timestamp columns ***
        /// <summary>
        /// UpdateUser column constant.
        /// NOTE This constant must match with the one used into MappingElement attribute
        /// and cannot be used into MappingElement constructor.
        /// </summary>
        public const string UpdateUser = "UpdateUser";
        /// <summary>
        /// UpdateDate column constant.
        /// NOTE This constant must match with the one used into MappingElement attribute
        /// and cannot be used into MappingElement constructor.
        /// </summary>
        public const string UpdateDate = "UpdateDate";
        /// <summary>
        /// MadeUser column constant.
        /// NOTE This constant must match with the one used into MappingElement attribute
        /// and cannot be used into MappingElement constructor.
        /// </summary>
        public const string MadeUser = "MadeUser";
        /// <summary>
        /// MadeDate column constant.
        /// NOTE This constant must match with the one used into MappingElement attribute
        /// and cannot be used into MappingElement constructor.
        /// </summary>
        public const string MadeDate = "MadeDate";
        #endregion

        #region *** Sid constants ***
        /// <summary>
        /// SupplyProgr column constant.
        /// NOTE This constant must match with the one used into MappingElement attribute
        /// and cannot be used into MappingElement constructor.
        /// </summary>
        public const string SupplyProgr = "SupplyProgr";
        /// <summary>
        /// SupplyRowProgr column constant.
        /// NOTE This constant must match with the one used into MappingElement attribute
        /// and cannot be used into MappingElement constructor.
        /// </summary>
        public const string SupplyRowProgr = "SupplyRowProgr";
        /// <summary>
        /// FileName column constant.
        /// NOTE This constant must match with the one used into MappingElement attribute
        /// and cannot be used into MappingElement constructor.
        /// </summary>
        public const string FileName = "FileName";
        /// <summary>
        /// FileSendingDate column constant.
        /// NOTE This constant must match with the one used into MappingElement attribute
        /// and cannot be used into MappingElement constructor.
        /// </summary>
        public const string FileSendingDate = "FileSendingDate";
        /// <summary>
        /// FileValidated column constant.
        /// NOTE This constant must match with the one used into MappingElement attribute
        /// and cannot be used into MappingElement constructor.
        /// </summary>
        public const string FileValidated = "FileValidated";
        /// <summary>
        /// FileContent column constant.
        /// NOTE This constant must match with the one used into MappingElement attribute
        /// and cannot be used into MappingElement constructor.
        /// </summary>
        public const string FileContent = "FileContent";
        /// <summary>
        /// FileId column constant.
        /// NOTE This constant must match with the one used into MappingElement attribute
        /// and cannot be used into MappingElement constructor.
        /// </summary>
        public const string FileId = "FileId";
        /// <summary>
        /// Note column constant.
        /// NOTE This constant must match with the one used into MappingElement attribute
        /// and cannot be used into MappingElement constructor.
        /// </summary>
        public const string Note = "Note";
        /// <summary>
        /// FileGenerationDate column constant.
        /// NOTE This constant must match with the one used into MappingElement attribute
        /// and cannot be used into MappingElement constructor.
        /// </summary>
        public const string FileGenerationDate = "FileGenerationDate";
        /// <summary>
        /// FileGenerationType column constant.
        /// NOTE This constant must match with the one used into MappingElement attribute
        /// and cannot be used into MappingElement constructor.
        /// </summary>
        public const string FileGenerationType = "FileGenerationType";
        /// <summary>
        /// FileState column constant.
        /// NOTE This constant must match with the one used into MappingElement attribute
        /// and cannot be used into MappingElement constructor.
        /// </summary>
        public const string FileState = "FileState";
        /// <summary>
        /// CanceledFileName column constant.
        /// NOTE This constant must match with the one used into MappingElement attribute
        /// and cannot be used into MappingElement constructor.
        /// </summary>
        public const string CanceledFileName = "CanceledFileName";
        /// <summary>
        /// HubId column constant.
        /// NOTE This constant must match with the one used into MappingElement attribute
        /// and cannot be used into MappingElement constructor.
        /// </summary>
        public const string HubId = "HubId";
        /// <summary>
        /// HubLink column constant.
        /// NOTE This constant must match with the one used into MappingElement attribute
        /// and cannot be used into MappingElement constructor.
        /// </summary>
        public const string HubLink = "HubLink";
        #endregion



        #region Public overloads
        /// <summary>
        /// Get a new row item, with a new supply row progr following the highest existing one.
        /// </summary>
        /// <returns></returns>
        public override VATInvoiceDataFileSending NewItem()
        {
            var retValue = base.NewItem();
            retValue.SupplyRowProgr = NewProgr();

            return retValue;
        }
        public AlrilixInt NewProgr()
        {
            CalculateMaxProgr();
            return ++maxProgr;
        }

        protected override void ClearItems()
        {
            CalculateMaxProgr();
            base.ClearItems();
        }

        protected override void RemoveItem(int index)
        {
            CalculateMaxProgr();
            base.RemoveItem(index);
        }

        private void CalculateMaxProgr()
        {
            if (maxProgr > 0) return;

            if (Count > 0)
                maxProgr = this.Max(p => p.SupplyRowProgr);
            else
                maxProgr = 0;
        }
        private AlrilixInt maxProgr = 0;
        #endregion

		#region Constructors

		protected VATInvoiceDataFileSendings() { }

		/// <summary>
		/// Creates new instance.
		/// </summary>
		public VATInvoiceDataFileSendings(VATInvoiceDataFileSendingDataTable dataTable,
			VATInvoiceDataFileSendingRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, rows, parent, businessObject)
		{
		}

		/// <summary>
		/// Creates new instance.
		/// </summary>
		public VATInvoiceDataFileSendings(VATInvoiceDataFileSendingDataTable dataTable,
			IBaseElementItemRow parent, IEntityHost entityHost)
			: base(dataTable, parent, entityHost)
		{
		}

		/// <summary>
		/// Creates new instance.
		/// </summary>
		public VATInvoiceDataFileSendings(VATInvoiceDataFileSendingDataTable dataTable,
			bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
			: base(dataTable, autoPopulateRows, parent, entityHost)
		{
		}

		/// <summary>
		/// Creates new instance.
		/// </summary>
		public VATInvoiceDataFileSendings(VATInvoiceDataFileSendingDataTable dataTable,
			bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, autoPopulateRows, parent, businessObject)
		{
		}

		/// <summary>
		/// Creates new instance.
		/// </summary>
		public VATInvoiceDataFileSendings(VATInvoiceDataFileSendingDataTable dataTable,
			VATInvoiceDataFileSendingRow[] rows, IBaseElementItemRow parent)
			: base(dataTable, rows, parent)
		{
		}

		/// <summary>
		/// Creates new instance.
		/// </summary>
		public VATInvoiceDataFileSendings(VATInvoiceDataFileSendingDataTable dataTable,
			bool autoPopulateRows, IBaseElementItemRow parent)
			: base(dataTable, autoPopulateRows, parent)
		{
		}

		/// <summary>
		/// Creates new instance.
		/// </summary>
		public VATInvoiceDataFileSendings(VATInvoiceDataFileSendingDataTable dataTable,
			IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, parent, businessObject)
		{
		}

		/// <summary>
		/// Creates new instance.
		/// </summary>
		public VATInvoiceDataFileSendings(VATInvoiceDataFileSendingDataTable dataTable,
			VATInvoiceDataFileSendingRow[] rows)
			: base(dataTable, rows)
		{
		}

		/// <summary>
		/// Creates new instance.
		/// </summary>
		public VATInvoiceDataFileSendings(VATInvoiceDataFileSendingDataTable dataTable, bool autoPopulateRows)
			: base(dataTable, autoPopulateRows)
		{
		}

		/// <summary>
		/// Creates new instance.
		/// </summary>
		public VATInvoiceDataFileSendings(VATInvoiceDataFileSendingDataTable dataTable)
			: base(dataTable)
		{
		}

		public VATInvoiceDataFileSendings(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		#endregion
    }
}
