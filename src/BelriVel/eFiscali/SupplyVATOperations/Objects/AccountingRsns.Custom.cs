using System;
using System.Runtime.Serialization;

using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom; 
using BelriVel.Framework.BusinessObjectDataLayers;

using BelriVel.eFiscali.SupplyVATOperations.BS;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    /// <summary>
    /// Rappresenta la collezione di elementi <see cref="AccountingRsn"/>
    /// </summary>
    [Serializable()]
    [MappingElementAttribute(ElementAlias, true)]
    public class AccountingRsns : BelriVel.Framework.BusinessObjects.BaseElementRows<AccountingRsn, SupplyVATOperations.DL.AccountingRsnDataTable, SupplyVATOperations.DL.AccountingRsnRow>
    {
        public const string ElementAlias = "AccountingRsn";
        public const string MadeDate = "MadeDate";
        public const string MadeUser = "MadeUser";
        public const string CompanyGroupCode = "CompanyGroupCode";
        public const string ModelCode = "ModelCode";
        public const string ReasonCode = "ReasonCode";
        public const string ReasonName = "ReasonName";
        public const string UpdateDate = "UpdateDate";
        public const string UpdateUser = "UpdateUser";
        public const string VATYear = "VATYear";
        public const string InConsideration = "InConsideration";
        public const string ValueOperation = "ValueOperation";
        public const string CounterOperation = "CounterOperation";
        public const string SourceApplType = "SourceApplType";
        public const string InBlackList = "InBlackList";
        public const string InVATAttachment = "InVATAttachment";
        public const string InC3 = "InC3";
        public const string VariationNote = "VariationNote";
        public const string SelfInvoice = "SelfInvoice";
        public const string InVATData = "InVATData";
        public const string ReverseCharge = "ReverseCharge";
        public const string VATReverseCharge = "VATReverseCharge";
        public const string VATSelfInvoice = "VATSelfInvoice";
        public const string VATDocumentType = "VATDocumentType";
        public const string VATVariationNote = "VATVariationNote";
        public const string ChargeabilityTax = "ChargeabilityTax";

        public const string CompanyGroup_CompanyGroupName = "CompanyGroup_CompanyGroupName";

        public const string AccountsChartModel_ModelName = "AccountsChartModel_ModelName";


        /// <summary>
        /// Costruttore
        /// </summary>
        protected AccountingRsns()
        {
        }

        

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="dataTable">DataTable degli elementi aggregati</param>
        /// <param name="rows">Array di righe da cui costruire gli elementi aggregati</param>
        /// <param name="parent">Elemento padre</param>
        /// <param name="businessObject">Business Object di riferimento</param>
        public AccountingRsns(SupplyVATOperations.DL.AccountingRsnDataTable dataTable, SupplyVATOperations.DL.AccountingRsnRow[] rows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IBusinessObject businessObject)
            : base(dataTable, rows, parent, businessObject)
        {
        }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="dataTable">DataTable degli elementi aggregati</param>
        /// <param name="parent">Elemento padre</param>
        /// <param name="entityHost">Host dell'entità di riferimento</param>
        public AccountingRsns(SupplyVATOperations.DL.AccountingRsnDataTable dataTable, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IEntityHost entityHost)
            : base(dataTable, parent, entityHost)
        {
        }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="dataTable">DataTable degli elementi aggregati</param>
        /// <param name="autoPopulateRows">Indica se la collezione deve popolare automaticamente tutte le righe</param>
        /// <param name="parent">Elemento padre</param>
        /// <param name="entityHost">Host dell'entità di riferimento</param>
        public AccountingRsns(SupplyVATOperations.DL.AccountingRsnDataTable dataTable, bool autoPopulateRows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IEntityHost entityHost)
            : base(dataTable, autoPopulateRows, parent, entityHost)
        {
        }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="dataTable">DataTable degli elementi aggregati</param>
        /// <param name="autoPopulateRows">Indica se la collezione deve popolare automaticamente tutte le righe</param>
        /// <param name="parent">Elemento padre</param>
        /// <param name="businessObject">Business Object di riferimento</param>
        public AccountingRsns(SupplyVATOperations.DL.AccountingRsnDataTable dataTable, bool autoPopulateRows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IBusinessObject businessObject)
            : base(dataTable, autoPopulateRows, parent, businessObject)
        {
        }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="dataTable">DataTable degli elementi aggregati</param>
        /// <param name="rows">Array di righe da cui costruire gli elementi aggregati</param>
        /// <param name="parent">Elemento padre</param>
        public AccountingRsns(SupplyVATOperations.DL.AccountingRsnDataTable dataTable, SupplyVATOperations.DL.AccountingRsnRow[] rows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent)
            : base(dataTable, rows, parent)
        {
        }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="dataTable">DataTable degli elementi aggregati</param>
        /// <param name="autoPopulateRows">Indica se la collezione deve popolare automaticamente tutte le righe</param>
        /// <param name="parent">Elemento padre</param>
        public AccountingRsns(SupplyVATOperations.DL.AccountingRsnDataTable dataTable, bool autoPopulateRows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent)
            : base(dataTable, autoPopulateRows, parent)
        {
        }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="dataTable">DataTable degli elementi aggregati</param>
        /// <param name="parent">Elemento padre</param>
        /// <param name="businessObject">Business Object di riferimento</param>
        public AccountingRsns(SupplyVATOperations.DL.AccountingRsnDataTable dataTable, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IBusinessObject businessObject)
            : base(dataTable, parent, businessObject)
        {
        }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="dataTable">DataTable degli elementi aggregati</param>
        /// <param name="rows">Array di righe da cui costruire gli elementi aggregati</param>
        public AccountingRsns(SupplyVATOperations.DL.AccountingRsnDataTable dataTable, SupplyVATOperations.DL.AccountingRsnRow[] rows)
            : base(dataTable, rows)
        {
        }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="dataTable">DataTable degli elementi aggregati</param>
        /// <param name="autoPopulateRows">Indica se la collezione deve popolare automaticamente tutte le righe</param>
        public AccountingRsns(SupplyVATOperations.DL.AccountingRsnDataTable dataTable, bool autoPopulateRows)
            : base(dataTable, autoPopulateRows)
        {
        }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="dataTable">DataTable degli elementi aggregati</param>
        public AccountingRsns(SupplyVATOperations.DL.AccountingRsnDataTable dataTable)
            : base(dataTable)
        {
        }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="info">Serialization Info</param>
        /// <param name="context">Serialization Context</param>
        public AccountingRsns(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
