/*
 * Wraps rows of AccountActivityDataTable as a serializable element collection bound to the
 * "AccountActivity" alias, and publishes that alias and its column aliases as constants. Every
 * constructor only forwards its arguments to BaseElementRows, so behaviour comes from the base
 * class and the chosen overload.
 */
using System;
using System.Data.Common;
using System.Runtime.Serialization;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework;
using BelriVel.Framework.Descriptors;

using BelriVel.eFiscali.XBRL.DL;

namespace BelriVel.eFiscali.XBRL.Objects
{
	[Serializable]
	[MappingElementAttribute("AccountActivity", true)]
	public class AccountActivitys : BaseElementRows<AccountActivity, AccountActivityDataTable, AccountActivityRow>
	{

		// Descrittori Allias
		public const string ElementAlias = "AccountActivity";
		/// <summary>
		/// Each value equals its member name and repeats the literal column names in the
		/// MappingFieldAttribute uses of AccountActivityBS, so renaming a column means changing
		/// both places.
		/// </summary>
		public const string ActivityCode = "ActivityCode";
		public const string CompanyCode = "CompanyCode";
		public const string MadeDate = "MadeDate";
		public const string MadeUser = "MadeUser";
		public const string UpdateDate = "UpdateDate";
		public const string UpdateUser = "UpdateUser";
		public const string ActivityDescription = "ActivityDescription";
		public const string CompanyMaster_CompanyName = "CompanyMaster_CompanyName";



        /// <summary>
        /// Adds no members; inside this class the short name ActivityAccountingPeriods resolves to
        /// this nested type instead of the namespace type.
        /// </summary>
        public class ActivityAccountingPeriods : BelriVel.eFiscali.XBRL.Objects.ActivityAccountingPeriods { }
        protected AccountActivitys() : base() { }
		/// <summary>
		/// Builds the collection from an explicit row array and ties it to a parent row and a
		/// business object.
		/// </summary>
		public AccountActivitys(AccountActivityDataTable dataTable, AccountActivityRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject):base(dataTable, rows, parent, businessObject)
		{
		}
        /// <summary>
        /// Differs from the overload at 717 only in taking an IEntityHost instead of an
        /// IBusinessObject.
        /// </summary>
        public AccountActivitys(AccountActivityDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
			: 
			base(dataTable, parent, entityHost)
		{
		
		}
		/// <summary>
		/// The autoPopulateRows flag is passed through unchanged; this class never reads it.
		/// </summary>
		public AccountActivitys(AccountActivityDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
			: 
			base(dataTable, autoPopulateRows, parent, entityHost)
		{
		
		}
		public AccountActivitys(AccountActivityDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
			: 
			base(dataTable, autoPopulateRows, parent, businessObject)
		{
		
		}
		public AccountActivitys(AccountActivityDataTable dataTable, AccountActivityRow[] rows, IBaseElementItemRow parent):
			base(dataTable, rows, parent)
		{}

		public AccountActivitys(AccountActivityDataTable dataTable, AccountActivityRow[] rows):
			base(dataTable, rows)
		{}

		public AccountActivitys(AccountActivityDataTable dataTable, bool autoPopulateRows):
			base(dataTable, autoPopulateRows)
		{}

		public AccountActivitys(AccountActivityDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent):
			base(dataTable, autoPopulateRows, parent)
		{}

		public AccountActivitys(AccountActivityDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject):
			base(dataTable, parent, businessObject)
		{}

		public AccountActivitys(AccountActivityDataTable dataTable):
			base(dataTable)
		{}

		/// <summary>
		/// Forwards serialization info and context to the base, alongside the Serializable
		/// attribute.
		/// </summary>
		public AccountActivitys(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
