/*
 * Wraps one ConsiderationRow record as a business object and exposes each mapped column as a
 * property that reads and writes through the current master row. It also offers a query for the
 * highest DocCumulative stored for a company and VAT year. Data access, the dataset and master-row
 * handling come from the generic BusinessObject base, built over the DL, DataSet and ED types
 * named in the class declaration. Every column property goes through ConsiderationRow_MasterRow:
 * when no master row is set, the getter throws and the setter drops the value. GetMaxDocCumulative
 * builds its SELECT with the SqlDom builder and opens and closes ConnectionInstance itself.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.IO.Ports;
using System.ComponentModel;

using BelriVel.Framework;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Messages;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Divisa;

using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	#region Business

	/// <summary>
	/// Marked Serializable, so every instance field added here must itself be serializable or
	/// marked NonSerialized, or serializing an instance fails at run time.
	/// </summary>
	[Serializable]
	public class ConsiderationRowBS : BusinessObject<ConsiderationRowDL, ConsiderationRowDataSet, ConsiderationRowED>
	{
		/// <summary>
		/// The fully qualified type name, written as a literal rather than taken from typeof, so
		/// moving or renaming the class leaves this string unchanged unless it is edited by hand.
		/// </summary>
		public const string BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.ConsiderationRowBS";

		#region Costructors
		/// <summary>
		/// Parameterless constructor, reachable only from this assembly and from subclasses; it
		/// passes no connection or system info to the base.
		/// </summary>
		protected internal ConsiderationRowBS () 
			: base()
		{
		}

		/// <summary>
		/// Binds the object to a concrete Connection and the InfoSystem context; the base class
		/// holds both for later data access such as ConnectionInstance.
		/// </summary>
		public ConsiderationRowBS(Connection connection, InfoSystem infoSystem)
			: base(connection, infoSystem )
		{
		}

		/// <summary>
		/// Same as the Connection overload but accepts the more general BaseConnection type.
		/// </summary>
		public ConsiderationRowBS(BaseConnection connection, InfoSystem infoSystem)
			: base(connection, infoSystem)
		{
		}

		/// <summary>
		/// Also passes the business key to the base, which identifies the record this object works
		/// on.
		/// </summary>
		public ConsiderationRowBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys)
			: base(connection, infoSystem, keys)
		{
		}

		/// <summary>
		/// Adds currency info and a GenericTransaction, so that work done through this object can
		/// share a transaction already opened by the caller.
		/// </summary>
		public ConsiderationRowBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction)
			: base(connection, infoSystem, infoDivisa, transaction)
		{
		}

		/// <summary>
		/// Takes a master collection of rows in addition to the transaction, handing the base an
		/// existing set of rows to work on.
		/// </summary>
		public ConsiderationRowBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection)
			: base(connection, infoSystem, infoDivisa, transaction, masterCollection)
		{
		}

		/// <summary>
		/// Combines the transaction overload with a business key, identifying one record inside the
		/// caller's transaction.
		/// </summary>
		public ConsiderationRowBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys)
			: base(connection, infoSystem, infoDivisa, transaction, keys)
		{
		}

		#endregion

		#region Methods

		/// <summary>
		/// Returns the largest DocCumulative among ConsiderationRow records whose CompanyCode
		/// equals companyCode and whose VATYear equals year, or 0 when no value is found. For
		/// stored values 3, 7 and 5 under that company and year it returns 7; with no matching rows
		/// SQL MAX yields NULL and the result stays 0.
		/// </summary>
		public int GetMaxDocCumulative(string companyCode, int year)
		{
			// Default result, kept when the reader returns no row or a NULL maximum.
			int result = 0;

			SelectStatement selectStatement = new BelriVel.Framework.SqlDom.SelectStatement();

			// The alias maxDocCumulative is the column name read back below; changing one without
			// the other makes the read fail.
			selectStatement.SelectsList.AddMax("ConsiderationRow", "DocCumulative", "maxDocCumulative");

			selectStatement.FromsList.AddElement("ConsiderationRow");

			// The first condition uses BinaryLogicalOperators.Empty because nothing precedes it to
			// join with; the year filter that follows is joined with And.
			selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.Empty, "CompanyCode", CompareOperators.Equal, companyCode);
			selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "VATYear", CompareOperators.Equal, year);

			AlrilixCommand dbCommand = new AlrilixCommand();

			// Binds the built statement to ConnectionInstance; this must happen before
			// ExecuteReader, which runs the statement on that connection.
			dbCommand.SetStatement(selectStatement, ConnectionInstance);

			AlrilixDataReader reader = null;

			try
			{
	            // Open is called inside the try so that the finally block still closes the
	            // connection if opening or executing fails.
	            ConnectionInstance.Open();
				reader = dbCommand.ExecuteReader();

				// An aggregate query without GROUP BY gives a single row, so one Read is enough.
				if (reader.Read())
				{
					// MAX over an empty set returns NULL, which is checked here before any
					// conversion.
					if (!reader.IsDBNull(0))
					{
						// Reads the column by its alias and converts through AlrilixInt to int.
						result = (int)(AlrilixInt) reader["maxDocCumulative"];
					}
				}
			}
			finally
			{
				// The reader is still null if Open or ExecuteReader threw, so it is closed and
				// disposed only when it was actually created.
				if (reader != null)
				{
					reader.Close();
					reader.Dispose();
				}

				// The command is disposed after the reader it produced has been closed.
				if (dbCommand != null)
					dbCommand.Dispose();
            
	            // The connection is closed on every path, whether the query succeeded, found
	            // nothing or threw.
	            ConnectionInstance.Close();
			}

			return result;
		}

		#endregion

		#region Custom Business Rules


		#endregion

		#region Properties

		/// <summary>
		/// Hidden from designers and from data binding. Holds the row collection mapped to the
		/// ConsiderationRow element and is backed directly by _ConsiderationRows, with no checks on
		/// assignment.
		/// </summary>
		[Browsable(false)]
		[Bindable(false)]
		[MappingElement("ConsiderationRow", true)]
		public ConsiderationRows ConsiderationRows
		{
			get { return _ConsiderationRows; }
			set { _ConsiderationRows = value; }
		}

		#endregion

		#region MasterRow
		/// <summary>
		/// Casts the base MasterRow to ConsiderationRow for the properties below. A null MasterRow
		/// passes through as null, while a MasterRow of another type makes the cast throw
		/// InvalidCastException. It is virtual, so a subclass can supply a different row.
		/// </summary>
		protected virtual ConsiderationRow ConsiderationRow_MasterRow
		{
			get
			{
				return (ConsiderationRow)MasterRow; 
			}
		}

		/// <summary>
		/// Mapped to the CompanyCode column. Like every property below it, the getter needs a
		/// master row and the setter writes straight into that row.
		/// </summary>
		[MappingField("ConsiderationRow", "CompanyCode")]
		public string CompanyCode
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.CompanyCode;
				
				// Reading without a master row raises AlrilixException with
				// SystemErrors.NullReference rather than returning a default value.
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				// Without a master row the assignment is dropped with no error, unlike the getter,
				// which throws.
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.CompanyCode = value;
			}
		}
		
		/// <summary>
		/// VATYear, together with CompanyCode, is one of the two columns GetMaxDocCumulative
		/// filters on.
		/// </summary>
		[MappingField("ConsiderationRow", "VATYear")]
		public AlrilixInt VATYear
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.VATYear;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.VATYear = value;
			}
		}
		
		/// <summary>
		/// Plain string pass-through; no trimming or validation is applied on the way in or out.
		/// </summary>
		[MappingField("ConsiderationRow", "DocumentNumber")]
		public string DocumentNumber
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.DocumentNumber;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.DocumentNumber = value;
			}
		}
		
		[MappingField("ConsiderationRow", "ProtocolNumber")]
		public string ProtocolNumber
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.ProtocolNumber;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.ProtocolNumber = value;
			}
		}
		
		/// <summary>
		/// Date values use the AlrilixDateTime wrapper type and are passed through unchanged, like
		/// the other wrapped types.
		/// </summary>
		[MappingField("ConsiderationRow", "RecordingDate")]
		public AlrilixDateTime RecordingDate
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.RecordingDate;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.RecordingDate = value;
			}
		}
		
		[MappingField("ConsiderationRow", "RecordingNumber")]
		public string RecordingNumber
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.RecordingNumber;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.RecordingNumber = value;
			}
		}
		
		[MappingField("ConsiderationRow", "ReasonCode")]
		public string ReasonCode
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.ReasonCode;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.ReasonCode = value;
			}
		}
		
		[MappingField("ConsiderationRow", "LocationCode")]
		public string LocationCode
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.LocationCode;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.LocationCode = value;
			}
		}
		
		[MappingField("ConsiderationRow", "VATDate")]
		public AlrilixDateTime VATDate
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.VATDate;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.VATDate = value;
			}
		}
		
		[MappingField("ConsiderationRow", "VATRegisterId")]
		public string VATRegisterId
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.VATRegisterId;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.VATRegisterId = value;
			}
		}
		
		/// <summary>
		/// VATTaxable and VATAmount are independent columns; nothing here recomputes one from the
		/// other when either is set.
		/// </summary>
		[MappingField("ConsiderationRow", "VATTaxable")]
		public AlrilixDecimal VATTaxable
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.VATTaxable;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.VATTaxable = value;
			}
		}
		
		[MappingField("ConsiderationRow", "VATAmount")]
		public AlrilixDecimal VATAmount
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.VATAmount;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.VATAmount = value;
			}
		}
		
		[MappingField("ConsiderationRow", "VATCode")]
		public string VATCode
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.VATCode;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.VATCode = value;
			}
		}
		
		[MappingField("ConsiderationRow", "CompanyGroupCode")]
		public string CompanyGroupCode
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.CompanyGroupCode;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.CompanyGroupCode = value;
			}
		}
		
		/// <summary>
		/// The column whose maximum GetMaxDocCumulative returns; setting it here does not check it
		/// against that maximum.
		/// </summary>
		[MappingField("ConsiderationRow", "DocCumulative")]
		public AlrilixInt DocCumulative
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.DocCumulative;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.DocCumulative = value;
			}
		}
		
		/// <summary>
		/// Stored separately from DocCumulative; neither property derives its value from the other.
		/// </summary>
		[MappingField("ConsiderationRow", "DocCumulativeRow")]
		public AlrilixInt DocCumulativeRow
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.DocCumulativeRow;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.DocCumulativeRow = value;
			}
		}
		
		[MappingField("ConsiderationRow", "MadeDate")]
		public AlrilixDateTime MadeDate
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.MadeDate;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.MadeDate = value;
			}
		}
		
		/// <summary>
		/// The user columns, MadeUser and UpdateUser, are AlrilixInt values set only through these
		/// setters; nothing in this class fills them in automatically.
		/// </summary>
		[MappingField("ConsiderationRow", "MadeUser")]
		public AlrilixInt MadeUser
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.MadeUser;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.MadeUser = value;
			}
		}
		
		[MappingField("ConsiderationRow", "ModelCode")]
		public string ModelCode
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.ModelCode;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.ModelCode = value;
			}
		}
		
		[MappingField("ConsiderationRow", "SourceApplName")]
		public string SourceApplName
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.SourceApplName;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.SourceApplName = value;
			}
		}
		
		/// <summary>
		/// UpdateDate is not refreshed by any setter here; it changes only when assigned directly.
		/// </summary>
		[MappingField("ConsiderationRow", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.UpdateDate;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.UpdateDate = value;
			}
		}
		
		[MappingField("ConsiderationRow", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.UpdateUser;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.UpdateUser = value;
			}
		}
		
		/// <summary>
		/// Exposed as the SourceApplType enum rather than a raw column value; any conversion
		/// happens in the ConsiderationRow type.
		/// </summary>
		[MappingField("ConsiderationRow", "SourceApplType")]
		public SourceApplType SourceApplType
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.SourceApplType;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.SourceApplType = value;
			}
		}
		
		/// <summary>
		/// Decimal passed through as stored; no range is enforced here.
		/// </summary>
		[MappingField("ConsiderationRow", "NonDeductVATPerc")]
		public AlrilixDecimal NonDeductVATPerc
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.NonDeductVATPerc;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.NonDeductVATPerc = value;
			}
		}
		
		[MappingField("ConsiderationRow", "PreviousYearsChange")]
		public AlrilixBool PreviousYearsChange
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.PreviousYearsChange;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.PreviousYearsChange = value;
			}
		}
		
		/// <summary>
		/// The only enum property declared nullable, so the getter can return null even when a
		/// master row exists, unlike DebitCredit and SourceApplType.
		/// </summary>
		[MappingField("ConsiderationRow", "CustSupplType")]
		public CustSupplType? CustSupplType
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.CustSupplType;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.CustSupplType = value;
			}
		}
		
		[MappingField("ConsiderationRow", "CustSupplCode")]
		public string CustSupplCode
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.CustSupplCode;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.CustSupplCode = value;
			}
		}
		
		/// <summary>
		/// Non-nullable enum, so reading it always yields an enum value when a master row is set.
		/// </summary>
		[MappingField("ConsiderationRow", "DebitCredit")]
		public DebitCredit DebitCredit
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.DebitCredit;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.DebitCredit = value;
			}
		}
		
		[MappingField("ConsiderationRow", "SalePoint")]
		public string SalePoint
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.SalePoint;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.SalePoint = value;
			}
		}
		
		[MappingField("ConsiderationRow", "DocumentDate")]
		public AlrilixDateTime DocumentDate
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.DocumentDate;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.DocumentDate = value;
			}
		}
		
		/// <summary>
		/// Although the name suggests a value from a related record, it is mapped to the
		/// ConsiderationRow element and, like the other properties, is read from and written to the
		/// master row.
		/// </summary>
		[MappingField("ConsiderationRow", "Company_CompanyName")]
		public string Company_CompanyName
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.Company_CompanyName;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.Company_CompanyName = value;
			}
		}
		
		/// <summary>
		/// Same pattern as Company_CompanyName: mapped to the ConsiderationRow element and stored
		/// on the master row.
		/// </summary>
		[MappingField("ConsiderationRow", "Location_LocationName")]
		public string Location_LocationName
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.Location_LocationName;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.Location_LocationName = value;
			}
		}
		
		[MappingField("ConsiderationRow", "AccountingRsn_ReasonName")]
		public string AccountingRsn_ReasonName
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.AccountingRsn_ReasonName;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.AccountingRsn_ReasonName = value;
			}
		}
		
		[MappingField("ConsiderationRow", "VATCodeCode_VATName")]
		public string VATCodeCode_VATName
		{
			get
			{ 
				if (ConsiderationRow_MasterRow != null)
					return ConsiderationRow_MasterRow.VATCodeCode_VATName;
				
				throw new AlrilixException(SystemErrors.NullReference, "ConsiderationRowBS");
			}
			set
			{
				if (ConsiderationRow_MasterRow != null)
					ConsiderationRow_MasterRow.VATCodeCode_VATName = value;
			}
		}

		#endregion

		#region Fields
		/// <summary>
		/// Backing field for the ConsiderationRows property; it stays null until a value is
		/// assigned.
		/// </summary>
		private ConsiderationRows _ConsiderationRows;
		#endregion

		/// <summary>
		/// Derives from ConsiderationRows and adds no members, so an instance behaves exactly as a
		/// ConsiderationRows.
		/// </summary>
		public class Master : ConsiderationRows
		{
		}
	}
	#endregion
}
