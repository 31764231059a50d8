/*
 * Defines the typed row set for C3BalanceCustSuppl records, a BaseElementRows over
 * C3BalanceCustSupplDataTable and C3BalanceCustSupplRow, with string constants for its field
 * names. The class is partial, and its other declaration adds the nested C3BalanceCustSupplRowss
 * subclass. Each constructor here forwards its arguments unchanged to BaseElementRows, which
 * handles all row loading and any parent, business-object or entity-host wiring.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using BelriVel.Framework;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.DL;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    #region ROOT
    [Serializable()]
    [MappingElement("C3BalanceCustSuppl", true)]
    public partial class C3BalanceCustSuppls : BaseElementRows<C3BalanceCustSuppl, C3BalanceCustSupplDataTable, C3BalanceCustSupplRow>
    {
        /// <summary>
        /// Matches the string given to MappingElement above; if one changes, the other must change
        /// with it.
        /// </summary>
        public const string ElementAlias = "C3BalanceCustSuppl";

        /// <summary>
        /// VATYear, CompanyCode, LocationCode, SourceApplType, CustSupplType and CustSupplCode also
        /// appear among the row-set constants with identical strings. Each value equals its
        /// identifier.
        /// </summary>
        public const string VATYear = "VATYear";
        public const string CompanyCode = "CompanyCode";
        public const string LocationCode = "LocationCode";
        public const string SourceApplType = "SourceApplType";
        public const string CustSupplType = "CustSupplType";
        public const string CustSupplCode = "CustSupplCode";
        public const string MadeDate = "MadeDate";
        public const string MadeUser = "MadeUser";
        public const string UpdateDate = "UpdateDate";
        public const string UpdateUser = "UpdateUser";
        /// <summary>
        /// This is the only name here with no counterpart in C3BalanceCustSupplRowss, and the
        /// underscore is part of the string.
        /// </summary>
        public const string CustomerSupplier_CompanyName = "CustomerSupplier_CompanyName";

        /// <summary>
        /// Protected, so code outside the class and its subclasses must use one of the constructors
        /// below.
        /// </summary>
        protected C3BalanceCustSuppls()
            : base()
        {
        }

        #region Constructors extended to Framework Base Element Rows
        /// <summary>
        /// Forwards the table, explicit rows, parent item row and business object to the matching
        /// base overload.
        /// </summary>
        public C3BalanceCustSuppls(C3BalanceCustSupplDataTable dataTable, C3BalanceCustSupplRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, rows, parent, businessObject)
        {
        }
        public C3BalanceCustSuppls(C3BalanceCustSupplDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, parent, entityHost)
        {
        }
        /// <summary>
        /// autoPopulateRows is handed to the base unchanged, and this class does not read it.
        /// </summary>
        public C3BalanceCustSuppls(C3BalanceCustSupplDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, autoPopulateRows, parent, entityHost)
        {
        }
        public C3BalanceCustSuppls(C3BalanceCustSupplDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, autoPopulateRows, parent, businessObject)
        {
        }
        public C3BalanceCustSuppls(C3BalanceCustSupplDataTable dataTable, C3BalanceCustSupplRow[] rows, IBaseElementItemRow parent)
            : base(dataTable, rows, parent)
        {
        }
        public C3BalanceCustSuppls(C3BalanceCustSupplDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent)
            : base(dataTable, autoPopulateRows, parent)
        {
        }
        public C3BalanceCustSuppls(C3BalanceCustSupplDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, parent, businessObject)
        {
        }
        /// <summary>
        /// The shorter overloads omit the parent and owner arguments and forward only what they
        /// receive.
        /// </summary>
        public C3BalanceCustSuppls(C3BalanceCustSupplDataTable dataTable, C3BalanceCustSupplRow[] rows)
            : base(dataTable, rows)
        {
        }
        public C3BalanceCustSuppls(C3BalanceCustSupplDataTable dataTable, bool autoPopulateRows)
            : base(dataTable, autoPopulateRows)
        {
        }
        public C3BalanceCustSuppls(C3BalanceCustSupplDataTable dataTable)
            : base(dataTable)
        {
        }
        /// <summary>
        /// Passes the SerializationInfo and StreamingContext straight to the base for
        /// deserialization.
        /// </summary>
        public C3BalanceCustSuppls(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
    }
    #endregion
}
