/*
 * Typed row and event-argument wrappers over one DataTable type. The row keeps its parent table
 * from construction and reads and writes every column through that table's column objects. Missing
 * values come back differently by type: string and byte-array columns give null, AlrilixInt and
 * AlrilixDateTime columns give their Null value, and the three enum columns pass the raw cell to
 * EnumManager with no null check. The two event-args classes narrow the base Row to this row type
 * for change handlers.
 */
using System;
using System.Data;

using BelriVel.Framework.DataProvider;


using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Enums;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	#region VATAttachmentBalanceCustSupplRsnRowsRow
	[Serializable]
	public class VATAttachmentBalanceCustSupplRsnRowsRow : AlrilixDataRow
	{
		
		/// <summary>
		/// Set once in the constructor, and every property goes through it, so the cast of Table
		/// happens only once per row.
		/// </summary>
		private VATAttachmentBalanceCustSupplRsnRowsDataTable _parentTable;
		
		/// <summary>
		/// The protected internal DataRowBuilder constructor means the owning table creates rows;
		/// the cast throws InvalidCastException if Table is any other type.
		/// </summary>
		protected internal VATAttachmentBalanceCustSupplRsnRowsRow(DataRowBuilder rb) : base(rb)
		{
			_parentTable = (VATAttachmentBalanceCustSupplRsnRowsDataTable)this.Table;
		}

		
		/// <summary>
		/// Returns the same reference cached in the constructor; it is virtual, but the column
		/// properties read the field directly.
		/// </summary>
		public virtual VATAttachmentBalanceCustSupplRsnRowsDataTable VATAttachmentBalanceCustSupplRsnRowsTable
		{
			get
			{
				return _parentTable;
			}
		}
		 
			
		public System.String CompanyCode
		{
			get
			{
				// The check comes first because the DataRow indexer gives DBNull.Value for a null
				// cell, and casting DBNull to string would throw; later string getters follow the
				// same rule.
				if (this.IsNull(_parentTable.CompanyCodeColumn))
				{
					return null;
				}
				else
				{
					return (System.String)this[_parentTable.CompanyCodeColumn];
				}
			}
			set
			{
				// Setters write the value unchanged; type checking is left to the column.
				this[_parentTable.CompanyCodeColumn] = value;
			}
		}  
	
			
		public System.String CustSupplCode
		{
			get
			{
				if (this.IsNull(_parentTable.CustSupplCodeColumn))
				{
					return null;
				}
				else
				{
					return (System.String)this[_parentTable.CustSupplCodeColumn];
				}
			}
			set
			{
				this[_parentTable.CustSupplCodeColumn] = value;
			}
		}  
	
			
		public System.String CompanyGroupCode
		{
			get
			{
				if (this.IsNull(_parentTable.CompanyGroupCodeColumn))
				{
					return null;
				}
				else
				{
					return (System.String)this[_parentTable.CompanyGroupCodeColumn];
				}
			}
			set
			{
				this[_parentTable.CompanyGroupCodeColumn] = value;
			}
		}  
	
			
		public BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType CustSupplType
		{
			get
			{
				// No IsNull check here: the raw cell, which may be DBNull, goes straight to
				// EnumManager.GetEnumValueFromValue, so what a null cell turns into depends on
				// that method.
				return (BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType)(EnumManager.GetEnumValueFromValue(this[_parentTable.CustSupplTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType)));
			}
			set
			{
				// Stores the enum value itself; reading it back goes through EnumManager again.
				this[_parentTable.CustSupplTypeColumn] = value;
			}
		}  
	
			
		public BelriVel.Framework.BaseTypes.AlrilixInt ImportedNumber
		{
			get
			{
				// AlrilixInt columns report a missing value as AlrilixInt.Null, not a null
				// reference, so callers test that value.
				if (this.IsNull(_parentTable.ImportedNumberColumn))
				{
					return (BelriVel.Framework.BaseTypes.AlrilixInt.Null);
				}
				else
				{
					// A cast from object applies no user-defined conversion, so the cell must
					// already hold an AlrilixInt or the cast throws InvalidCastException.
					return (BelriVel.Framework.BaseTypes.AlrilixInt)(this[_parentTable.ImportedNumberColumn]);
				}
			}
			set
			{
				this[_parentTable.ImportedNumberColumn] = value;
			}
		}  
	
			
		public System.String LocationCode
		{
			get
			{
				if (this.IsNull(_parentTable.LocationCodeColumn))
				{
					return null;
				}
				else
				{
					return (System.String)this[_parentTable.LocationCodeColumn];
				}
			}
			set
			{
				this[_parentTable.LocationCodeColumn] = value;
			}
		}  
	
			
		public BelriVel.Framework.BaseTypes.AlrilixDateTime MadeDate
		{
			get
			{
				// Date columns use AlrilixDateTime.Null for a missing value, in the same way as
				// the integer columns.
				if (this.IsNull(_parentTable.MadeDateColumn))
				{
					return (BelriVel.Framework.BaseTypes.AlrilixDateTime.Null);
				}
				else
				{
					// As with AlrilixInt, the stored object must already be an AlrilixDateTime for
					// this cast to work.
					return (BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[_parentTable.MadeDateColumn]);
				}
			}
			set
			{
				this[_parentTable.MadeDateColumn] = value;
			}
		}  
	
			
		public BelriVel.Framework.BaseTypes.AlrilixInt MadeUser
		{
			get
			{
				if (this.IsNull(_parentTable.MadeUserColumn))
				{
					return (BelriVel.Framework.BaseTypes.AlrilixInt.Null);
				}
				else
				{
					return (BelriVel.Framework.BaseTypes.AlrilixInt)(this[_parentTable.MadeUserColumn]);
				}
			}
			set
			{
				this[_parentTable.MadeUserColumn] = value;
			}
		}  
	
			
		public BelriVel.Framework.BaseTypes.AlrilixInt ManualNumber
		{
			get
			{
				if (this.IsNull(_parentTable.ManualNumberColumn))
				{
					return (BelriVel.Framework.BaseTypes.AlrilixInt.Null);
				}
				else
				{
					return (BelriVel.Framework.BaseTypes.AlrilixInt)(this[_parentTable.ManualNumberColumn]);
				}
			}
			set
			{
				this[_parentTable.ManualNumberColumn] = value;
			}
		}  
	
			
		public System.String ModelCode
		{
			get
			{
				if (this.IsNull(_parentTable.ModelCodeColumn))
				{
					return null;
				}
				else
				{
					return (System.String)this[_parentTable.ModelCodeColumn];
				}
			}
			set
			{
				this[_parentTable.ModelCodeColumn] = value;
			}
		}  
	
			
		public System.String ReasonCode
		{
			get
			{
				if (this.IsNull(_parentTable.ReasonCodeColumn))
				{
					return null;
				}
				else
				{
					return (System.String)this[_parentTable.ReasonCodeColumn];
				}
			}
			set
			{
				this[_parentTable.ReasonCodeColumn] = value;
			}
		}  
	
			
		public BelriVel.eFiscali.SupplyVATOperations.BS.RowType RowType
		{
			get
			{
				// RowType comes from the BS namespace, not SharedObjects, but it is read through
				// EnumManager in the same unchecked way as CustSupplType.
				return (BelriVel.eFiscali.SupplyVATOperations.BS.RowType)(EnumManager.GetEnumValueFromValue(this[_parentTable.RowTypeColumn], typeof(BelriVel.eFiscali.SupplyVATOperations.BS.RowType)));
			}
			set
			{
				this[_parentTable.RowTypeColumn] = value;
			}
		}  
	
			
		public BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType SourceApplType
		{
			get
			{
				// Same enum path as the other two enum columns, so a null cell is handled by
				// EnumManager.
				return (BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType)(EnumManager.GetEnumValueFromValue(this[_parentTable.SourceApplTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType)));
			}
			set
			{
				this[_parentTable.SourceApplTypeColumn] = value;
			}
		}  
	
			
		public BelriVel.Framework.BaseTypes.AlrilixDateTime UpdateDate
		{
			get
			{
				if (this.IsNull(_parentTable.UpdateDateColumn))
				{
					return (BelriVel.Framework.BaseTypes.AlrilixDateTime.Null);
				}
				else
				{
					return (BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[_parentTable.UpdateDateColumn]);
				}
			}
			set
			{
				this[_parentTable.UpdateDateColumn] = value;
			}
		}  
	
			
		public BelriVel.Framework.BaseTypes.AlrilixInt UpdateUser
		{
			get
			{
				if (this.IsNull(_parentTable.UpdateUserColumn))
				{
					return (BelriVel.Framework.BaseTypes.AlrilixInt.Null);
				}
				else
				{
					return (BelriVel.Framework.BaseTypes.AlrilixInt)(this[_parentTable.UpdateUserColumn]);
				}
			}
			set
			{
				this[_parentTable.UpdateUserColumn] = value;
			}
		}  
	
			
		public BelriVel.Framework.BaseTypes.AlrilixInt VATYear
		{
			get
			{
				if (this.IsNull(_parentTable.VATYearColumn))
				{
					return (BelriVel.Framework.BaseTypes.AlrilixInt.Null);
				}
				else
				{
					return (BelriVel.Framework.BaseTypes.AlrilixInt)(this[_parentTable.VATYearColumn]);
				}
			}
			set
			{
				this[_parentTable.VATYearColumn] = value;
			}
		}  
	
			
		public BelriVel.Framework.BaseTypes.AlrilixInt TotalDocumentsNumber
		{
			get
			{
				if (this.IsNull(_parentTable.TotalDocumentsNumberColumn))
				{
					return (BelriVel.Framework.BaseTypes.AlrilixInt.Null);
				}
				else
				{
					return (BelriVel.Framework.BaseTypes.AlrilixInt)(this[_parentTable.TotalDocumentsNumberColumn]);
				}
			}
			set
			{
				this[_parentTable.TotalDocumentsNumberColumn] = value;
			}
		}  
	
			
		public Byte[] Version
		{
			get
			{
				// Byte-array columns return null for a missing value, like the string columns.
				if (this.IsNull(_parentTable.VersionColumn))
				{
					return null;
				}
				else
				{
					return (Byte[])this[_parentTable.VersionColumn];
				}
			}
			set
			{
				this[_parentTable.VersionColumn] = value;
			}
		}  
	
			
		public System.String AccountingRsn_ReasonName
		{
			get
			{
				// Follows the string pattern: null when the cell is null, otherwise the stored
				// string.
				if (this.IsNull(_parentTable.AccountingRsn_ReasonNameColumn))
				{
					return null;
				}
				else
				{
					return (System.String)this[_parentTable.AccountingRsn_ReasonNameColumn];
				}
			}
			set
			{
				this[_parentTable.AccountingRsn_ReasonNameColumn] = value;
			}
		}  
	}
	#endregion

	#region VATAttachmentBalanceCustSupplRsnRowsRowChangeEvent
	[Serializable]
	public class VATAttachmentBalanceCustSupplRsnRowsRowChangeEventArgs : AlrilixDataRowChangeEventArgs
	{
		/// <summary>
		/// Row and action go to the base unchanged; this class adds only the typed Row accessor.
		/// </summary>
		public VATAttachmentBalanceCustSupplRsnRowsRowChangeEventArgs(VATAttachmentBalanceCustSupplRsnRowsRow row, DataRowAction action) : base(row, action){}

		
		public virtual VATAttachmentBalanceCustSupplRsnRowsRow Row
		{
			get
			{
				// Narrows the base Row so handlers can use the column properties directly; the
				// constructor accepts only this row type.
				return (VATAttachmentBalanceCustSupplRsnRowsRow)base.Row;
			}
		}
	}
	#endregion

	#region VATAttachmentBalanceCustSupplRsnRowsColumnChangeEvent
	[Serializable]
	public class VATAttachmentBalanceCustSupplRsnRowsColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
	{
		/// <summary>
		/// The column and the proposed new value pass straight to the base class.
		/// </summary>
		public VATAttachmentBalanceCustSupplRsnRowsColumnChangeEventArgs(VATAttachmentBalanceCustSupplRsnRowsRow row, DataColumn col, 
		                object newValue) : base(row, col, newValue){}

		
		public virtual VATAttachmentBalanceCustSupplRsnRowsRow Row
		{
			get
			{
				// Same narrowing as in the row-change args, giving column-change handlers the
				// typed row.
				return (VATAttachmentBalanceCustSupplRsnRowsRow)base.Row;
			}
		}	
	}
	#endregion
}
