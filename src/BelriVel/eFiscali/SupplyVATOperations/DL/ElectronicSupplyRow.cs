/*
 * Typed row over ElectronicSupplyDataTable that exposes each column as a property. Each getter
 * checks IsNull on the column first. It then returns null for strings, byte arrays and
 * CommitmentType, or the type's Null value for the Alrilix date and integer types. Enum columns
 * are converted through EnumManager.GetEnumValueFromValue instead of a direct cast. Setters write
 * the value straight into the column with no checks. The parent table is cast and cached once in
 * the constructor, and every property reaches its DataColumn through that cached table.
 */
using System;
using System.Data;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.Enums;

namespace BelriVel.eFiscali.SupplyVATOperations.DL {
	[Serializable()]
	public class ElectronicSupplyRow : AlrilixDataRow
	{

		private ElectronicSupplyDataTable _parentTable;

		#region Constructors

		/// <summary>
		/// Called by the data table's row builder, not by user code. The cast throws if the row
		/// belongs to a table that is not an ElectronicSupplyDataTable.
		/// </summary>
		protected internal ElectronicSupplyRow(DataRowBuilder rb) : base(rb) 
		{ 
			_parentTable = (ElectronicSupplyDataTable)this.Table;
		}
		

		/// <summary>
		/// Returns the table cached at construction, which supplies the column objects used by
		/// every property below.
		/// </summary>
		public virtual ElectronicSupplyDataTable ElectronicSupplyTable
		{
			get
			{
				return this._parentTable;
			}
		}
		#endregion

		#region Properties
		
		
		public CommitmentType? CommitmentType
		{
			get
			{
				if (this.IsNull(ElectronicSupplyTable.CommitmentTypeColumn))
				{
					return (CommitmentType?) null;
				}
				// Converts the stored column value with EnumManager and the nullable enum type, so
				// a DBNull column never reaches the conversion.
				return (CommitmentType?) EnumManager.GetEnumValueFromValue(this[ElectronicSupplyTable.CommitmentTypeColumn],typeof(CommitmentType?));
			}
			set
			{
				this[ElectronicSupplyTable.CommitmentTypeColumn] = value;
			}
		}

		public string CompanyCode
		{
			get
			{
				if (this.IsNull(ElectronicSupplyTable.CompanyCodeColumn))
				{
					return null;
				}
				return (string) this[ElectronicSupplyTable.CompanyCodeColumn];
			}
			set
			{
				this[ElectronicSupplyTable.CompanyCodeColumn] = value;
			}
		}

		/// <summary>
		/// Unlike CommitmentType this getter has no IsNull check, so the raw value, DBNull
		/// included, goes straight to EnumManager and is then cast to the non-nullable enum.
		/// </summary>
		public ElectronicSupplyPeriodicity ElectronicSupplyPeriodicity
		{
			get
			{
				return (ElectronicSupplyPeriodicity) EnumManager.GetEnumValueFromValue(this[ElectronicSupplyTable.ElectronicSupplyPeriodicityColumn],typeof(ElectronicSupplyPeriodicity));
			}
			set
			{
				this[ElectronicSupplyTable.ElectronicSupplyPeriodicityColumn] = value;
			}
		}

		public AlrilixBool GeneratedRecord
		{
			get
			{
				if (this.IsNull(ElectronicSupplyTable.GeneratedRecordColumn))
				{
					// A null column yields (AlrilixBool)null rather than a Null member, which is
					// what the date and integer properties below return.
					return (AlrilixBool) null;
				}
				return (AlrilixBool) this[ElectronicSupplyTable.GeneratedRecordColumn];
			}
			set
			{
				this[ElectronicSupplyTable.GeneratedRecordColumn] = value;
			}
		}

		public string IntermediaryCode
		{
			get
			{
				if (this.IsNull(ElectronicSupplyTable.IntermediaryCodeColumn))
				{
					return null;
				}
				return (string) this[ElectronicSupplyTable.IntermediaryCodeColumn];
			}
			set
			{
				this[ElectronicSupplyTable.IntermediaryCodeColumn] = value;
			}
		}

		/// <summary>
		/// MadeDate/MadeUser and UpdateDate/UpdateUser follow the same pattern:
		/// AlrilixDateTime.Null or AlrilixInt.Null when the column is null, otherwise a direct cast
		/// of the stored value.
		/// </summary>
		public AlrilixDateTime MadeDate
		{
			get
			{
				if (this.IsNull(ElectronicSupplyTable.MadeDateColumn))
				{
					return AlrilixDateTime.Null;
				}
				return (AlrilixDateTime) this[ElectronicSupplyTable.MadeDateColumn];
			}
			set
			{
				this[ElectronicSupplyTable.MadeDateColumn] = value;
			}
		}

		public AlrilixInt MadeUser
		{
			get
			{
				if (this.IsNull(ElectronicSupplyTable.MadeUserColumn))
				{
					return AlrilixInt.Null;
				}
				return (AlrilixInt) this[ElectronicSupplyTable.MadeUserColumn];
			}
			set
			{
				this[ElectronicSupplyTable.MadeUserColumn] = value;
			}
		}

		public AlrilixDateTime UpdateDate
		{
			get
			{
				if (this.IsNull(ElectronicSupplyTable.UpdateDateColumn))
				{
					return AlrilixDateTime.Null;
				}
				return (AlrilixDateTime) this[ElectronicSupplyTable.UpdateDateColumn];
			}
			set
			{
				this[ElectronicSupplyTable.UpdateDateColumn] = value;
			}
		}

		public AlrilixInt UpdateUser
		{
			get
			{
				if (this.IsNull(ElectronicSupplyTable.UpdateUserColumn))
				{
					return AlrilixInt.Null;
				}
				return (AlrilixInt) this[ElectronicSupplyTable.UpdateUserColumn];
			}
			set
			{
				this[ElectronicSupplyTable.UpdateUserColumn] = value;
			}
		}

		public AlrilixInt VATYear
		{
			get
			{
				if (this.IsNull(ElectronicSupplyTable.VATYearColumn))
				{
					return AlrilixInt.Null;
				}
				return (AlrilixInt) this[ElectronicSupplyTable.VATYearColumn];
			}
			set
			{
				this[ElectronicSupplyTable.VATYearColumn] = value;
			}
		}

		/// <summary>
		/// The four period and date columns use AlrilixDate, a different type from the
		/// AlrilixDateTime audit columns, and map null to AlrilixDate.Null.
		/// </summary>
		public AlrilixDate CommitmentDate
		{
			get
			{
				if (this.IsNull(ElectronicSupplyTable.CommitmentDateColumn))
				{
					return AlrilixDate.Null;
				}
				return (AlrilixDate) this[ElectronicSupplyTable.CommitmentDateColumn];
			}
			set
			{
				this[ElectronicSupplyTable.CommitmentDateColumn] = value;
			}
		}

		public AlrilixDate InitialPeriodDate
		{
			get
			{
				if (this.IsNull(ElectronicSupplyTable.InitialPeriodDateColumn))
				{
					return AlrilixDate.Null;
				}
				return (AlrilixDate) this[ElectronicSupplyTable.InitialPeriodDateColumn];
			}
			set
			{
				this[ElectronicSupplyTable.InitialPeriodDateColumn] = value;
			}
		}

		public AlrilixDate FinalPeriodDate
		{
			get
			{
				if (this.IsNull(ElectronicSupplyTable.FinalPeriodDateColumn))
				{
					return AlrilixDate.Null;
				}
				return (AlrilixDate) this[ElectronicSupplyTable.FinalPeriodDateColumn];
			}
			set
			{
				this[ElectronicSupplyTable.FinalPeriodDateColumn] = value;
			}
		}

		public AlrilixDate FileDate
		{
			get
			{
				if (this.IsNull(ElectronicSupplyTable.FileDateColumn))
				{
					return AlrilixDate.Null;
				}
				return (AlrilixDate) this[ElectronicSupplyTable.FileDateColumn];
			}
			set
			{
				this[ElectronicSupplyTable.FileDateColumn] = value;
			}
		}

		public AlrilixDate ReportDate
		{
			get
			{
				if (this.IsNull(ElectronicSupplyTable.ReportDateColumn))
				{
					return AlrilixDate.Null;
				}
				return (AlrilixDate) this[ElectronicSupplyTable.ReportDateColumn];
			}
			set
			{
				this[ElectronicSupplyTable.ReportDateColumn] = value;
			}
		}

		/// <summary>
		/// Read like ElectronicSupplyPeriodicity, with no IsNull guard before EnumManager and a
		/// non-nullable enum result.
		/// </summary>
		public ElectronicSupplyType ElectronicSupplyType
		{
			get
			{
				return (ElectronicSupplyType) EnumManager.GetEnumValueFromValue(this[ElectronicSupplyTable.ElectronicSupplyTypeColumn],typeof(ElectronicSupplyType));
			}
			set
			{
				this[ElectronicSupplyTable.ElectronicSupplyTypeColumn] = value;
			}
		}

		/// <summary>
		/// Returns the stored byte array, or null when the column is null.
		/// </summary>
		public byte[] Version
		{
			get
			{
				if (this.IsNull(ElectronicSupplyTable.VersionColumn))
				{
					return null;
				}
				return (byte[]) this[ElectronicSupplyTable.VersionColumn];
			}
			set
			{
				this[ElectronicSupplyTable.VersionColumn] = value;
			}
		}

		/// <summary>
		/// Company_CompanyName and Intermediary_IntermediaryName map null columns to null and
		/// otherwise cast the stored value to string, like CompanyCode and IntermediaryCode.
		/// </summary>
		public string Company_CompanyName
		{
			get
			{
				if (this.IsNull(ElectronicSupplyTable.Company_CompanyNameColumn))
				{
					return null;
				}
				return (string) this[ElectronicSupplyTable.Company_CompanyNameColumn];
			}
			set
			{
				this[ElectronicSupplyTable.Company_CompanyNameColumn] = value;
			}
		}

		public string Intermediary_IntermediaryName
		{
			get
			{
				if (this.IsNull(ElectronicSupplyTable.Intermediary_IntermediaryNameColumn))
				{
					return null;
				}
				return (string) this[ElectronicSupplyTable.Intermediary_IntermediaryNameColumn];
			}
			set
			{
				this[ElectronicSupplyTable.Intermediary_IntermediaryNameColumn] = value;
			}
		}

		#endregion

	}
}
