/*
 * Typed row collection for the AccountArea element. String constants name the element alias and
 * each column, with the same values as the MappingField names on AccountAreaBS. Every constructor
 * passes its arguments unchanged to BaseElementRows. Together they cover a data table with
 * optional explicit rows, an auto-populate flag, a parent row and either an owning business object
 * or an entity host, plus deserialization. The parameterless constructor is protected;
 * AccountAreaBS.Master makes it public.
 */
using System;
using System.Runtime.Serialization;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;
using BelriVel.eFiscali.XBRL.DL;


namespace BelriVel.eFiscali.XBRL.Objects
{
	[Serializable]
	[MappingElement( "AccountArea", true )]
	public class AccountAreas : BaseElementRows< AccountArea, AccountAreaDataTable, AccountAreaRow >
	{
		/// <summary>
		/// These values match the column names used by AccountAreaBS and by the facade's query, so
		/// a renamed column has to change in all of these places.
		/// </summary>
		public const string ElementAlias = "AccountArea";
		public const string AreaCode = "AreaCode";
		public const string AreaDescription = "AreaDescription";
		public const string CompanyCode = "CompanyCode";
		public const string MadeDate = "MadeDate";
		public const string MadeUser = "MadeUser";
		public const string UpdateDate = "UpdateDate";
		public const string UpdateUser = "UpdateUser";
		public const string AreaTypeIndicator = "AreaTypeIndicator";
		public const string CompanyMaster_CompanyName = "CompanyMaster_CompanyName";

		protected AccountAreas()
			: base()
		{
		}

		public AccountAreas( AccountAreaDataTable dataTable, AccountAreaRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject )
			: base( dataTable, rows, parent, businessObject )
		{
		}

		public AccountAreas( AccountAreaDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost )
			: base( dataTable, parent, entityHost )
		{
		}

		public AccountAreas( AccountAreaDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost )
			: base( dataTable, autoPopulateRows, parent, entityHost )
		{
		}

		public AccountAreas( AccountAreaDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject )
			: base( dataTable, autoPopulateRows, parent, businessObject )
		{
		}

		public AccountAreas( AccountAreaDataTable dataTable, AccountAreaRow[] rows, IBaseElementItemRow parent )
			: base( dataTable, rows, parent )
		{
		}

		public AccountAreas( AccountAreaDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent )
			: base( dataTable, autoPopulateRows, parent )
		{
		}

		public AccountAreas( AccountAreaDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject )
			: base( dataTable, parent, businessObject )
		{
		}

		public AccountAreas( AccountAreaDataTable dataTable, AccountAreaRow[] rows )
			: base( dataTable, rows )
		{
		}

		public AccountAreas( AccountAreaDataTable dataTable, bool autoPopulateRows )
			: base( dataTable, autoPopulateRows )
		{
		}

		public AccountAreas( AccountAreaDataTable dataTable )
			: base( dataTable )
		{
		}

		/// <summary>
		/// Deserialization constructor, forwarded to the base.
		/// </summary>
		public AccountAreas( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
		}
	}
}
