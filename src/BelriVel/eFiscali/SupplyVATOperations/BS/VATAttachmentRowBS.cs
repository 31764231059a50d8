/*
 * Holds one VAT attachment row as a business object and adds its own rules on top of the generic
 * new, save, delete and validate flow. Every mapped property reads and writes a single master row:
 * reads throw when that row is missing, and writes are silently dropped. NewInternal fills in
 * defaults for year, company and company data. SaveInternal gives the row a fresh DocCumulative
 * number when it has none, and Duplicate turns the loaded row into a new one with the next row
 * number. The remaining methods mostly pass set-level queries and bulk updates to the data layer,
 * using the instance's connection, system info and, for most of them, its transaction.
 */
using System;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;
using SystemException=BelriVel.Framework.Exceptions.AlrilixException;
using BelriVel.Framework.BaseTypes;
using System.Collections.Generic;
using BelriVel.Framework.DataProvider;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.Components;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.Exceptions;

using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.BS.Reports;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	/// <summary>
	/// Business object for one VATAttachmentRow record, typed over its data layer, dataset and ED
	/// classes. The class is marked serializable, so its instance fields, including the two
	/// behaviour switches and the cached collection, travel with it when it is serialized; the
	/// static date below does not.
	/// </summary>
	[Serializable]
	public class VATAttachmentRowBS : BusinessObject<VATAttachmentRowDL,VATAttachmentRowDataSet,VATAttachmentRowED>
	{
		/// <summary>
		/// Matches the full namespace-qualified name of this class. It is a plain string, so
		/// renaming the class or moving it to another namespace leaves this value out of step
		/// unless it is edited by hand.
		/// </summary>
		public const string BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.VATAttachmentRowBS";

		/// <summary>
		/// Nested type that derives from VATAttachmentRows and adds no members of its own.
		/// </summary>
		public class Master : VATAttachmentRows
		{
		}

		#region Private Init Members

		
		/// <summary>
		/// Not read or written anywhere in this class.
		/// </summary>
		private bool	isDisposed = false;
		/// <summary>
		/// Gates DeleteInternal. Until CustomInitialize runs, the field keeps its declared default
		/// of false, which blocks deletion of imported rows. After CustomInitialize runs it is
		/// true, so imported rows can be deleted unless a caller turns it off again.
		/// </summary>
		private bool allowDeleteImportedRows;

		
		/// <summary>
		/// Backing field for the VATAttachmentRows property. It starts out null, and IsEmpty treats
		/// null the same as an empty collection.
		/// </summary>
		VATAttachmentRows			_VATAttachmentRows = null;

		/// <summary>
		/// A static field, so one value is shared by every instance in the process, and assigning
		/// it from anywhere changes it for all of them. It is set from fixed year, month and day
		/// arguments and is not read in this class.
		/// </summary>
		public static AlrilixDate VariationNoteRefDateFrom = new AlrilixDate(2010,7,1);
		#endregion

		#region Public Constructors, Dispose and Initialize

		/// <summary>Costruttore vuoto</summary>
		protected internal VATAttachmentRowBS() : base(){}

		/// <summary>
		/// Each overload below just forwards its arguments to the matching base constructor. Any
		/// setup specific to this class is done in the CustomInitialize override, not in these
		/// bodies.
		/// </summary>
		public VATAttachmentRowBS(Connection connection,InfoSystem infoSystem) : base(connection,infoSystem) {}

		public VATAttachmentRowBS(BaseConnection connection,InfoSystem infoSystem):base(connection,infoSystem){}

		public VATAttachmentRowBS(Connection connection,InfoSystem infoSystem,BaseBusinessKey keys) : base(connection, infoSystem,keys) {}

		public VATAttachmentRowBS(Connection connection,InfoSystem infoSystem, InfoDivisa infoDivisa,GenericTransaction transaction) : base(connection, infoSystem, infoDivisa,transaction) {}

		public VATAttachmentRowBS(Connection connection,InfoSystem infoSystem, InfoDivisa infoDivisa,GenericTransaction transaction, IBaseElementRows masterCollection) : base(connection, infoSystem, infoDivisa,transaction,masterCollection) {}

		public VATAttachmentRowBS(Connection connection,InfoSystem infoSystem, InfoDivisa infoDivisa,GenericTransaction transaction, BaseBusinessKey keys) : base(connection, infoSystem, infoDivisa,transaction,keys) {}

		/// <summary>
		/// The base initialization runs first, then imported-row deletion is enabled. A caller that
		/// wants DeleteInternal to refuse imported rows must set AllowDeleteImportedRows to false
		/// after construction.
		/// </summary>
		protected override void CustomInitialize(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction)
		{
			base.CustomInitialize (connection, infoSystem, infoDivisa, transaction);
			// Overwrites the field's declared default of false, so a newly initialized object
			// allows deleting imported rows.
			allowDeleteImportedRows = true;
		}
	
		#endregion 

		#region Public Methods

		/// <summary>
		/// Reports whether the master collection has anything in it. A null collection and a
		/// collection with zero elements both give true, so callers do not need a separate null
		/// check before looking at Count.
		/// </summary>
		public bool IsEmpty
		{
			get
			{
				bool isEmpty = false;
				// The null test comes first, and the || operator short-circuits, so Count is never
				// read on a null collection.
				if (VATAttachmentRows == null || VATAttachmentRows.Count <= 0)
				{
					isEmpty = true;
				}
				return isEmpty;
			}
		}

		/// <summary>
		/// Runs the imported-row guard and then hands over to the base delete. The check runs only
		/// while AllowDeleteImportedRows is false.
		/// </summary>
		protected override void DeleteInternal(bool useKey, BelriVel.Framework.BusinessObjects.BaseBusinessKey keys, ref BelriVel.Framework.Exceptions.WarningMessageLogList warningToIgnore)
		{
			// ImportedFlag is read through the master row, so it throws if no master row is
			// loaded. That throw happens only when deletion of imported rows is disabled.
			if (!AllowDeleteImportedRows)
			{
				if (ImportedFlag.IsTrue)
				{
					// Throws a plain System.Exception rather than the framework's exception type,
					// and no delete takes place. Callers that catch only framework exceptions will
					// not catch this one.
					throw new Exception(
						"Attenzione, non è ammessa l'eliminazione di righe IVA importate. Operazione annullata.");
				}				
			}
			// Reached when the guard passes: either imported deletes are allowed, or the row's
			// ImportedFlag is not true.
			base.DeleteInternal (useKey, keys, ref warningToIgnore);
		}

		
		/// <summary>
		/// Returns the highest DocCumulative stored for the company and year, as the data layer
		/// works it out. Unlike the call inside SaveInternal, this one passes no transaction, so it
		/// does not see rows written but not yet committed in this object's transaction.
		/// </summary>
		public int GetMaxDocCumulative(string companyCode, AlrilixInt year)
		{
			return BusinessObjectDataLayerInstance.GetMaxDocCumulative(ConnectionInstance, companyCode, year);
		}
		
		/// <summary>
		/// Runs the excluded-operations query with this instance's connection, system info and
		/// transaction. The returned reader is disposable; ReadByRecording shows the `using`
		/// pattern, and whoever calls this method owns the reader and must dispose it.
		/// </summary>
		public AlrilixDataReader GetExcludedOperations(ExcludedOperationParams excludedOperationParams)
		{
			return BusinessObjectDataLayerInstance.GetExcludedOperations(ConnectionInstance, InfoSystemInstance, TransactionInstance, excludedOperationParams);
		}

		/// <summary>
		/// Same query as the overload above, but with a connection, system info and transaction
		/// supplied by the caller. This lets it run inside a context other than the one the object
		/// was built with.
		/// </summary>
		public AlrilixDataReader GetExcludedOperations(Connection connection, InfoSystem infosystem, GenericTransaction transaction, ExcludedOperationParams excludedOperationParams)
		{
			return BusinessObjectDataLayerInstance.GetExcludedOperations(connection, infosystem, transaction, excludedOperationParams);
		}

		/// <summary>
		/// Fetches the VAT register identifiers for a company, year and source application type.
		/// The data-layer call takes companyCode before vatYear. GetVatRowsCount below uses the
		/// reverse order, so check argument order when editing either one.
		/// </summary>
		public IList<string> GetVATRegistersID(string companyCode, int vatYear,SourceApplType sourceApplType)
		{
			return BusinessObjectDataLayerInstance.GetVATRegistersID(ConnectionInstance, companyCode, vatYear, sourceApplType);
		}

		/// <summary>
		/// Read by DeleteInternal. Set it to false to make deleting a row with a true ImportedFlag
		/// throw instead of going through.
		/// </summary>
		public bool AllowDeleteImportedRows
		{
			get { return this.allowDeleteImportedRows; }
			set { this.allowDeleteImportedRows = value; }
		}

		/// <summary>
		/// Counts rows for the given year, company and source application type, with vatYear passed
		/// before companyCode. It uses the instance connection and no transaction.
		/// </summary>
		public int GetVatRowsCount(AlrilixInt vatYear, string companyCode, SourceApplType sourceApplType)
		{
			return BusinessObjectDataLayerInstance.GetVatRowsCount(ConnectionInstance, vatYear, companyCode,sourceApplType);
		}

		/// <summary>
		/// Bulk removal that the data layer filters by removeParams. It runs in this object's
		/// transaction and works on the database directly, not on the loaded master row.
		/// </summary>
		public void RemoveAll(RemoveAllVATAttachmentRowParams removeParams)
		{
			BusinessObjectDataLayerInstance.RemoveAll(ConnectionInstance, InfoSystemInstance, TransactionInstance, removeParams);
		}		

		/// <summary>
		/// The transaction comes from the argument, not from TransactionInstance, while the
		/// connection and system info come from the instance. The caller must therefore pass a
		/// transaction that belongs to this connection. It sets the SPSelected flag in bulk to the
		/// given value for the rows chosen by the parameters.
		/// </summary>
		public void UpdateSPSelected(GenericTransaction transaction, AlrilixBool value, UpdateSPSelectedParams updateSPSelectedParams)
		{
			BusinessObjectDataLayerInstance.UpdateSPSelected(ConnectionInstance, InfoSystemInstance,transaction,value, updateSPSelectedParams);
		}

		/// <summary>
		/// Bulk removal filtered by removeParams and run in this object's transaction. The data
		/// layer decides which rows count as non-blacklist rows.
		/// </summary>
		public void RemoveNoBlackListRows(RemoveAllVATAttachmentRowParams removeParams)
		{
			BusinessObjectDataLayerInstance.RemoveNoBlackListRows(ConnectionInstance, InfoSystemInstance, TransactionInstance, removeParams);
		}
		
		/// <summary>
		/// Gives a row with no document number a new one before the base save writes it. Rows that
		/// already have a positive DocCumulative keep both their number and their row number.
		/// </summary>
		protected override void SaveInternal(ref WarningMessageLogList warningToIgnore, bool fromSaveAndNew)
		{
			// Zero or any negative number means no number has been assigned yet. For example, if
			// the highest stored DocCumulative for this company and year is 41, the row is saved
			// as document 42, row 1.
			if (DocCumulative <= 0)
			{
				// Passes TransactionInstance so the maximum includes rows already written in this
				// transaction. Several saves in one transaction therefore get 42, 43 and so on,
				// not all 42.
				DocCumulative = BusinessObjectDataLayerInstance.GetMaxDocCumulative(ConnectionInstance, CompanyCode, VATYear, TransactionInstance) + 1;
				// A freshly numbered document always starts at row 1. Duplicate is the path that
				// produces later row numbers under the same DocCumulative.
				DocCumulativeRow = 1;
			}
			base.SaveInternal (ref warningToIgnore, fromSaveAndNew);
		}
		
		/// <summary>
		/// Defaults to true, which makes NewInternal copy company group, model, source application
		/// type and company name from CompanyDataCache. Set it to false before calling new to skip
		/// that lookup and leave those fields as the base created them.
		/// </summary>
		private bool useCompanyDataCache = true;
		public bool UseCompanyDataCache
		{
			get { return useCompanyDataCache; }
			set { useCompanyDataCache = value; }
		}

		/// <summary>
		/// The base call comes first. Every setter used below writes only when a master row exists,
		/// so these defaults are kept only if the base call has left one in place.
		/// </summary>
		public override void NewInternal(ref WarningMessageLogList warningToIgnore)
		{
			base.NewInternal(ref warningToIgnore);

			// The year comes from the process-wide GlobalParam singleton, not from any argument.
			// Every new row in the process therefore gets whatever year is currently set there.
			VATYear = BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear;
			// The company code is taken from the name held by InfoSystemInstance, so the row
			// belongs to the company of the current session.
			CompanyCode = InfoSystemInstance.CompanyName;

			if (UseCompanyDataCache)
			{
				// Fetches company data through CompanyDataCache, passing this object's connection,
				// system info and transaction. The four fields below are then copied from the
				// single result.
				CompanyDataCache.CompanyData companyData = CompanyDataCache.Instance(ConnectionInstance, InfoSystemInstance, TransactionInstance);

				CompanyGroupCode = companyData.CompanyGroupCode;
				ModelCode = companyData.ModelCode;
				SourceApplType = companyData.SourceApplType;
				Company_CompanyName = companyData.CompanyName;
			}
		}
		
		/// <summary>
		/// Turns the loaded row into a new record with the same DocCumulative and the next free row
		/// number, so the next save inserts a copy instead of updating the original. It assumes a
		/// row sits at index zero of the dataset's VATAttachmentRow table.
		/// </summary>
		public void Duplicate()
		{
			// Marking the row as added changes how a later save treats it. Without this step the
			// row would still be seen in its loaded state and would not be saved as a new record.
			DocumentAlrilixDataSet.VATAttachmentRow.Rows[0].SetAdded();
			// The lookup is scoped to year, company and DocCumulative. For example, if that
			// document already has rows 1 to 3, the copy gets row 4. The call passes no
			// transaction.
			DocCumulativeRow = BusinessObjectDataLayerInstance.GetMaxDocCumulativeRow(ConnectionInstance, VATYear, CompanyCode, DocCumulative) + 1;
			// Clears the version column on the copy, so the new record does not carry the version
			// value read from its source row.
			DocumentAlrilixDataSet.VATAttachmentRow.Rows[0][DocumentAlrilixDataSet.VATAttachmentRow.VersionColumn] = null;
		}
		
		/// <summary>
		/// Finds a row by recording date, recording number, year and company, then loads it through
		/// the normal key-based Read. The key parts DocCumulative and DocCumulativeRow come from a
		/// one-off select.
		/// </summary>
		public void ReadByRecording(AlrilixInt vatYear, string companyCode, AlrilixDate recordingDate, string RecordingNumber)
		{
			// Only DocCumulative and DocCumulativeRow are selected, under their mapped aliases.
			// The reader below looks them up by those same aliases, so the aliases must stay in
			// step with the reads.
			BelriVel.Framework.SqlDom.SelectStatement stmt = new BelriVel.Framework.SqlDom.SelectStatement();
			stmt.FromsList.AddElement(Definition.VATAttachmentRow.DBName);
			stmt.SelectsList.AddField(
				Definition.VATAttachmentRow.DBName, 
				Definition.VATAttachmentRow_DocCumulative.DBName, 
				Definition.VATAttachmentRow_DocCumulative.Alias);

			stmt.SelectsList.AddField(
				Definition.VATAttachmentRow.DBName, 
				Definition.VATAttachmentRow_DocCumulativeRow.DBName, 
				Definition.VATAttachmentRow_DocCumulativeRow.Alias);

			// The first condition uses BinaryLogicalOperators.None because nothing comes before
			// it. Each later condition is joined with And, so all four must match.
			stmt.ClausesList.AddCompareToValue(
				BelriVel.Framework.SqlDom.BinaryLogicalOperators.None, 
				Definition.VATAttachmentRow.DBName, 
				Definition.VATAttachmentRow_RecordingDate.DBName,
				BelriVel.Framework.SqlDom.CompareOperators.Equal, 
				recordingDate);

			stmt.ClausesList.AddCompareToValue(
				BelriVel.Framework.SqlDom.BinaryLogicalOperators.And, 
				Definition.VATAttachmentRow.DBName, 
				Definition.VATAttachmentRow_RecordingNumber.DBName,
				BelriVel.Framework.SqlDom.CompareOperators.Equal, 
				RecordingNumber);

			stmt.ClausesList.AddCompareToValue(
				BelriVel.Framework.SqlDom.BinaryLogicalOperators.And, 
				Definition.VATAttachmentRow.DBName, 
				Definition.VATAttachmentRow_VATYear.DBName,
				BelriVel.Framework.SqlDom.CompareOperators.Equal, 
				vatYear);

			stmt.ClausesList.AddCompareToValue(
				BelriVel.Framework.SqlDom.BinaryLogicalOperators.And, 
				Definition.VATAttachmentRow.DBName, 
				Definition.VATAttachmentRow_CompanyCode.DBName,
				BelriVel.Framework.SqlDom.CompareOperators.Equal, 
				companyCode);

			// If no row matches, the key keeps whatever values its constructor gives it, and
			// base.Read is still called with it.
			BelriVel.eFiscali.SupplyVATOperations.Objects.VATAttachmentRowKey key = new BelriVel.eFiscali.SupplyVATOperations.Objects.VATAttachmentRowKey();

			using (BelriVel.Framework.DataProvider.AlrilixCommand command = new BelriVel.Framework.DataProvider.AlrilixCommand())
			{
				// The command is bound to ConnectionInstance only. No transaction is handed to
				// SetStatement.
				command.SetStatement(stmt, ConnectionInstance);

				using (BelriVel.Framework.DataProvider.AlrilixDataReader reader = command.ExecuteReader())
				{
					// Only the first returned row is used. No ORDER BY is added to the statement,
					// so if several rows share the same recording date and number, which one is
					// picked depends on the database.
					if (reader.Read())
					{
						// VATYear and CompanyCode come from the arguments, not from the reader,
						// because they were only filters and are not in the select list.
						key.VATYear = vatYear;
						key.CompanyCode = companyCode;
						key.DocCumulative = new AlrilixInt(reader[Definition.VATAttachmentRow_DocCumulative.Alias]);
						key.DocCumulativeRow = new AlrilixInt(reader[Definition.VATAttachmentRow_DocCumulativeRow.Alias]);
					}
				}
			}
			// Runs after both using blocks have disposed the command and reader, so the lookup
			// connection is free again when the normal read starts.
			base.Read(key);
		}

		/// <summary>
		/// After the base checks, adds a warning rather than an error when a receipt or payment
		/// type is set on a row whose register is not one of the two Corrispettivi register types.
		/// </summary>
		protected override void CustomValidateDocument()
		{
			base.CustomValidateDocument ();
			// Rows whose receipt/payment type is NessunaRilevanza skip the register check
			// entirely.
			if (ReceiptPaymentType != ReceiptPaymentType.NessunaRilevanza)
			{
				// VATRegister_VATRegisterType is nullable. A null never equals either enum value,
				// so a row with no register type also gets the warning.
				if (VATRegister_VATRegisterType != VATRegisterType.Corrispettivi_Scorporo &&
					VATRegister_VATRegisterType != VATRegisterType.Corrispettivi_Ventilazione)
				{
					// The warning goes into WarningMessageLogListToIgnore instead of being thrown,
					// so validation goes on and the base flow decides what happens with it.
					WarningMessageLogListToIgnore.Add(new BelriVel.eFiscali.Exceptions.VATRegisterTypeNotCorrispettiviWarning());
				}
			}
		}


		#endregion

		#region Public Properties

		// MasterCollection
		[MappingElement("VATAttachmentRow",true)]
		[System.ComponentModel.Bindable(false)]
		[System.ComponentModel.Browsable(false)]
		public BelriVel.eFiscali.SupplyVATOperations.Objects.VATAttachmentRows VATAttachmentRows
		{
			// This is the collection the MappingElement attribute ties to the VATAttachmentRow
			// table. The property only stores and returns the reference, with no copying and no
			// null check.
			get { return this._VATAttachmentRows; }
			set { this._VATAttachmentRows = value; }
		}

		// MasterRow
		virtual protected BelriVel.eFiscali.SupplyVATOperations.Objects.VATAttachmentRow VATAttachmentRow_MasterRow 
		{
			// An explicit cast: a null MasterRow comes back as null and leads to the
			// throw-or-ignore behaviour of the properties below, while a MasterRow of any other
			// type makes this cast throw InvalidCastException.
			get { return (VATAttachmentRow)MasterRow;}
		}

		// Fields of MasterRow
		[MappingField("VATAttachmentRow","CompanyCode")]
		public string CompanyCode
		{ 
			// Each mapped property from here to the end follows one pattern. The getter reads the
			// field of the same name from the master row and throws AlrilixException with
			// AlrilixObjectDescriptorNotFound when there is no master row. The setter writes
			// through but does nothing at all when the row is missing. CompanyCode is also part of
			// the lookup in ReadByRecording and the scope of the DocCumulative allocation in
			// SaveInternal.
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.CompanyCode;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.CompanyCode = value;
				}
			}
		}
		
		/// <summary>
		/// NewInternal defaults it from GlobalParam's current year. With CompanyCode and
		/// DocCumulative it scopes the next-number lookups in SaveInternal and Duplicate.
		/// </summary>
		[MappingField("VATAttachmentRow","VATYear")]
		public AlrilixInt VATYear
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.VATYear;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.VATYear = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","CustSupplType")]
		public CustSupplType CustSupplType
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.CustSupplType;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.CustSupplType = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","CustSupplCode")]
		public string CustSupplCode
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.CustSupplCode;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.CustSupplCode = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","DocumentNumber")]
		public string DocumentNumber
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.DocumentNumber;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.DocumentNumber = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","ProtocolNumber")]
		public string ProtocolNumber
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.ProtocolNumber;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.ProtocolNumber = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","ReasonCode")]
		public string ReasonCode
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.ReasonCode;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.ReasonCode = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","LocationCode")]
		public string LocationCode
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.LocationCode;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.LocationCode = value;
				}
			}
		}
		
		/// <summary>
		/// Identifies the register row. The register type that CustomValidateDocument checks is
		/// read through the separate VATRegister_VATRegisterType property, not through this id.
		/// </summary>
		[MappingField("VATAttachmentRow","VATRegisterId")]
		public string VATRegisterId
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.VATRegisterId;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.VATRegisterId = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","VATCode")]
		public string VATCode
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.VATCode;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.VATCode = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","CompanyGroupCode")]
		public string CompanyGroupCode
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.CompanyGroupCode;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.CompanyGroupCode = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","MadeDate")]
		public AlrilixDateTime MadeDate
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.MadeDate;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.MadeDate = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","MadeUser")]
		public AlrilixInt MadeUser
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.MadeUser;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.MadeUser = value;
				}
			}
		}
		
		/// <summary>
		/// Together with CompanyGroupCode, SourceApplType and Company_CompanyName, it is filled
		/// from the company data cache by NewInternal when UseCompanyDataCache is true.
		/// </summary>
		[MappingField("VATAttachmentRow","ModelCode")]
		public string ModelCode
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.ModelCode;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.ModelCode = value;
				}
			}
		}

		[MappingField("VATAttachmentRow","SourceApplName")]
		public string SourceApplName
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.SourceApplName;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.SourceApplName = value;
				}
			}
		}

		[MappingField("VATAttachmentRow","UpdateDate")]
		public AlrilixDateTime UpdateDate
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.UpdateDate;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.UpdateDate = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","UpdateUser")]
		public AlrilixInt UpdateUser
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.UpdateUser;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.UpdateUser = value;
				}
			}
		}

		/// <summary>
		/// Set from the company data cache on new rows. GetVATRegistersID and GetVatRowsCount take
		/// a value of the same type as a filter.
		/// </summary>
		[MappingField("VATAttachmentRow","SourceApplType")]
		public SourceApplType SourceApplType
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.SourceApplType;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.SourceApplType = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","NonDeductVATPerc")]
		public AlrilixDecimal NonDeductVATPerc
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.NonDeductVATPerc;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.NonDeductVATPerc = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","PreviousYearsChange")]
		public AlrilixBool PreviousYearsChange
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.PreviousYearsChange;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.PreviousYearsChange = value;
				}
			}
		}

		[MappingField("VATAttachmentRow","OperationType")]
		public OperationType OperationType
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.OperationType;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.OperationType = value;
				}
			}
		}
		
		/// <summary>
		/// DeleteInternal reads this flag. When AllowDeleteImportedRows is false, a true value here
		/// makes the delete throw.
		/// </summary>
		[MappingField("VATAttachmentRow","ImportedFlag")]
		public AlrilixBool ImportedFlag
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.ImportedFlag;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.ImportedFlag = value;
				}
			}
		}
		
		/// <summary>
		/// Document number within company and year. SaveInternal treats a value of zero or less as
		/// unassigned and replaces it with the stored maximum plus one, and Duplicate keeps it
		/// unchanged on the copy.
		/// </summary>
		[MappingField("VATAttachmentRow","DocCumulative")]
		public AlrilixInt DocCumulative
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.DocCumulative;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.DocCumulative = value;
				}
			}
		}

		/// <summary>
		/// Row number within one DocCumulative. SaveInternal resets it to 1 when it assigns a new
		/// document number, and Duplicate sets it to the highest stored row plus one.
		/// </summary>
		[MappingField("VATAttachmentRow","DocCumulativeRow")]
		public AlrilixInt DocCumulativeRow
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.DocCumulativeRow;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.DocCumulativeRow = value;
				}
			}
		}		
		
		/// <summary>
		/// With RecordingDate, VATYear and CompanyCode it forms the lookup criteria that
		/// ReadByRecording uses to find the key.
		/// </summary>
		[MappingField("VATAttachmentRow","RecordingNumber")]
		public string RecordingNumber
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.RecordingNumber;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.RecordingNumber = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","BLCustSupplCode")]
		public string BLCustSupplCode
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.BLCustSupplCode;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.BLCustSupplCode = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable enum, so a null is a normal stored value and has to be handled before the value
		/// is used as a plain CustSupplType.
		/// </summary>
		[MappingField("VATAttachmentRow","BLCustSupplType")]
		public CustSupplType? BLCustSupplType
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.BLCustSupplType;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.BLCustSupplType = value;
				}
			}
		}

		[MappingField("VATAttachmentRow","VATSubjectType")]
		public VATSubjectType VATSubjectType
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.VATSubjectType;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.VATSubjectType = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","C3UsageType")]
		public C3UsageType C3UsageType
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.C3UsageType;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.C3UsageType = value;
				}
			}
		}
				
		/// <summary>
		/// CustomValidateDocument reads this. Any value other than NessunaRilevanza triggers the
		/// register-type check.
		/// </summary>
		[MappingField("VATAttachmentRow","ReceiptPaymentType")]
		public ReceiptPaymentType ReceiptPaymentType
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.ReceiptPaymentType;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.ReceiptPaymentType = value;
				}
			}
		}

		/// <summary>
		/// One of the four equality conditions in ReadByRecording, compared against the
		/// recordingDate argument.
		/// </summary>
		[MappingField("VATAttachmentRow","RecordingDate")]
		public AlrilixDate RecordingDate
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.RecordingDate;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.RecordingDate = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","DocumentDate")]
		public AlrilixDate DocumentDate
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.DocumentDate;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.DocumentDate = value;
				}
			}
		}

		[MappingField("VATAttachmentRow","VariationNoteRefDate")]
		public AlrilixDate VariationNoteRefDate
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.VariationNoteRefDate;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.VariationNoteRefDate = value;
				}
			}
		}

		[MappingField("VATAttachmentRow","VATDate")]
		public AlrilixDate VATDate
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.VATDate;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.VATDate = value;
				}
			}
		}
		
		/// <summary>
		/// Like the other AlrilixDecimal amounts here, the value is passed through unchanged, with
		/// no rounding or sign check applied at this level.
		/// </summary>
		[MappingField("VATAttachmentRow","FinalVATAmount")]
		public AlrilixDecimal FinalVATAmount
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.FinalVATAmount;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.FinalVATAmount = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","FinalVATTaxable")]
		public AlrilixDecimal FinalVATTaxable
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.FinalVATTaxable;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.FinalVATTaxable = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","VATAmount")]
		public AlrilixDecimal VATAmount
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.VATAmount;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.VATAmount = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","VATTaxable")]
		public AlrilixDecimal VATTaxable
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.VATTaxable;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.VATTaxable = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","PaymentType")]
		public PaymentType PaymentType
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.PaymentType;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.PaymentType = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","GroupingCode")]
		public string GroupingCode
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.GroupingCode;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.GroupingCode = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","SummaryDoc")]
		public AlrilixBool SummaryDoc
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.SummaryDoc;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.SummaryDoc = value;
				}
			}
		}

		[MappingField("VATAttachmentRow", "TourismDoc")]
		public AlrilixBool TourismDoc
		{
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.TourismDoc;
				}

				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.TourismDoc = value;
				}
			}
		}

		[MappingField("VATAttachmentRow","ReverseChargeType")]
		public ReverseChargeType ReverseChargeType
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.ReverseChargeType;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.ReverseChargeType = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","SelfInvoiceType")]
		public SelfInvoiceType SelfInvoiceType
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.SelfInvoiceType;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.SelfInvoiceType = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","SummaryDocNumber")]
		public AlrilixInt SummaryDocNumber
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.SummaryDocNumber;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.SummaryDocNumber = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","RentType")]
		public RentType RentType
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.RentType;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.RentType = value;
				}
			}
		}

		/// <summary>
		/// Per-row flag. UpdateSPSelected changes the same column in bulk through the data layer,
		/// so a value held in a loaded row may be stale after such a bulk update.
		/// </summary>
		[MappingField("VATAttachmentRow","SPSelected")]
		public AlrilixBool SPSelected
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.SPSelected;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.SPSelected = value;
				}
			}
		}

		/// <summary>
		/// NewInternal sets this from the company data cache, not from
		/// InfoSystemInstance.CompanyName, which goes into CompanyCode instead.
		/// </summary>
		[MappingField("VATAttachmentRow","Company_CompanyName")]
		public string Company_CompanyName
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.Company_CompanyName;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.Company_CompanyName = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","Location_LocationName")]
		public string Location_LocationName
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.Location_LocationName;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.Location_LocationName = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","AccountingRsn_ReasonName")]
		public string AccountingRsn_ReasonName
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.AccountingRsn_ReasonName;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.AccountingRsn_ReasonName = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","AccountingRsn_SelfInvoice")]
		public AlrilixBool AccountingRsn_SelfInvoice
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.AccountingRsn_SelfInvoice;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.AccountingRsn_SelfInvoice = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","AccountingRsn_ReverseCharge")]
		public AlrilixBool AccountingRsn_ReverseCharge
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.AccountingRsn_ReverseCharge;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.AccountingRsn_ReverseCharge = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","AccountingRsn_VariationNote")]
		public AlrilixBool AccountingRsn_VariationNote
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.AccountingRsn_VariationNote;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.AccountingRsn_VariationNote = value;
				}
			}
		}

		[MappingField("VATAttachmentRow","CustomerSupplier_CompanyName")]
		public string CustomerSupplier_CompanyName
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.CustomerSupplier_CompanyName;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.CustomerSupplier_CompanyName = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable enum: a row can legitimately hold null here, and the getter returns it without
		/// substituting a default.
		/// </summary>
		[MappingField("VATAttachmentRow","CustomerSupplier_C3SubjectType")]
		public C3SubjectType? CustomerSupplier_C3SubjectType
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.CustomerSupplier_C3SubjectType;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.CustomerSupplier_C3SubjectType = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","CustomerSupplier_FiscalCode")]
		public string CustomerSupplier_FiscalCode
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.CustomerSupplier_FiscalCode;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.CustomerSupplier_FiscalCode = value;
				}
			}
		}
		
		[MappingField("VATAttachmentRow","VATCodeCode_VATName")]
		public string VATCodeCode_VATName
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.VATCodeCode_VATName;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.VATCodeCode_VATName = value;
				}
			}
		}

		/// <summary>
		/// Nullable, and CustomValidateDocument compares it with the two Corrispettivi values. A
		/// null counts as neither of them.
		/// </summary>
		[MappingField("VATAttachmentRow","VATRegister_VATRegisterType")]
		public VATRegisterType? VATRegister_VATRegisterType
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.VATRegister_VATRegisterType;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.VATRegister_VATRegisterType = value;
				}
			}
		}		

		/// <summary>
		/// The last mapped field. Like every property above it, it throws on read and does nothing
		/// on write while no master row is loaded.
		/// </summary>
		[MappingField("VATAttachmentRow","BLCustomerSupplier_CompanyName")]
		public string BLCustomerSupplier_CompanyName
		{ 
			get
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					return VATAttachmentRow_MasterRow.BLCustomerSupplier_CompanyName;
				}
				
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.AlrilixObjectDescriptorNotFound, "VATAttachmentRowBS");
			}
			set
			{
				if (VATAttachmentRow_MasterRow != null)
				{
					VATAttachmentRow_MasterRow.BLCustomerSupplier_CompanyName = value;
				}
			}
		}
			
		#endregion
	}
}
