using System;
using System.ComponentModel;
using System.Xml.Schema;
using BelriVel.Framework;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BS;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	/// <summary>
	/// Represents strongly named DataRow class.
	/// </summary>
	[Serializable()]
	public class VATRegisterRow : AlrilixDataRow 
	{
		private VATRegisterDataTable _parentTable;

		/// <summary>
		/// Built only by the table's row builder. The parent table is cast once here so each
		/// property can reach its typed column objects without casting again; a row whose table is
		/// not a VATRegisterDataTable fails at this cast.
		/// </summary>
		protected internal VATRegisterRow(System.Data.DataRowBuilder rb) : base(rb) 
		{
			// Every property below reads its column through this cached reference, so it must be
			// set before any property access.
			_parentTable = (VATRegisterDataTable)base.Table;
		}

		/// <summary>
		/// Gets the parent table.
		/// </summary>
		/// <value>Parent <see cref="VATRegisterDataTable"/></value>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual VATRegisterDataTable VATRegisterTable
		{
			get 
			{
				return this._parentTable;
			}
		}

		/// <summary>
		/// Gets or sets the value for the  field.
		/// </summary>
		/// <value>Value which holds the  field information.</value>
		public string CompanyCode 
		{
			get 
			{
				// A null cell holds DBNull.Value, and casting that to string would throw
				// InvalidCastException. Checking first makes an empty cell read back as a null
				// string, and the same check guards every string and byte[] property below.
				if (this.IsNull(this.VATRegisterTable.CompanyCodeColumn))
					return null;
				else
					return (string)this[this.VATRegisterTable.CompanyCodeColumn];
			}
			set 
			{
				this[this.VATRegisterTable.CompanyCodeColumn] = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the  field.
		/// </summary>
		/// <value>Value which holds the  field information.</value>
		public string VATRegisterId 
		{
			get 
			{
				if (this.IsNull(this.VATRegisterTable.VATRegisterIdColumn))
					return null;
				else
					return (string)this[this.VATRegisterTable.VATRegisterIdColumn];
			}
			set 
			{
				this[this.VATRegisterTable.VATRegisterIdColumn] = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the  field.
		/// </summary>
		/// <value>Value which holds the  field information.</value>
		public AlrilixInt VATYear 
		{
			get 
			{
				// Casting null to string first selects the string conversion of AlrilixInt, so an
				// empty cell becomes the type's null form instead of an exception from casting
				// DBNull. The AlrilixDateTime and AlrilixBool properties below follow the same
				// rule.
				if (this.IsNull(this.VATRegisterTable.VATYearColumn))
					return (AlrilixInt)(string)null;
				else
					return (AlrilixInt)this[this.VATRegisterTable.VATYearColumn];
			}
			set 
			{
				// The wrapper value is stored in the cell as it is, without conversion here. A
				// read then depends on the cast back to AlrilixInt accepting whatever the column
				// holds.
				this[this.VATRegisterTable.VATYearColumn] = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the  field.
		/// </summary>
		/// <value>Value which holds the  field information.</value>
		public SourceApplType SourceApplType 
		{
			get 
			{
				// Unlike the other getters, this one does not check for null. Any DBNull or
				// unmatched cell value goes straight to EnumManager.GetEnumValueFromValue, so how
				// an empty cell is handled depends entirely on that call.
				return (SourceApplType) BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.VATRegisterTable.SourceApplTypeColumn], typeof(SourceApplType));
			}
			set 
			{
				// The enum member is written into the cell as it is. The getter must be able to
				// map that stored value back, so the write and the read use the same
				// representation.
				this[this.VATRegisterTable.SourceApplTypeColumn] = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the  field.
		/// </summary>
		/// <value>Value which holds the  field information.</value>
		public AlrilixDateTime MadeDate 
		{
			get 
			{
				if (this.IsNull(this.VATRegisterTable.MadeDateColumn))
					return (AlrilixDateTime)(string)null;
				else
					return (AlrilixDateTime)this[this.VATRegisterTable.MadeDateColumn];
			}
			set 
			{
				this[this.VATRegisterTable.MadeDateColumn] = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the  field.
		/// </summary>
		/// <value>Value which holds the  field information.</value>
		public AlrilixInt MadeUser 
		{
			get 
			{
				if (this.IsNull(this.VATRegisterTable.MadeUserColumn))
					return (AlrilixInt)(string)null;
				else
					return (AlrilixInt)this[this.VATRegisterTable.MadeUserColumn];
			}
			set 
			{
				this[this.VATRegisterTable.MadeUserColumn] = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the  field.
		/// </summary>
		/// <value>Value which holds the  field information.</value>
		public AlrilixDateTime UpdateDate 
		{
			get 
			{
				if (this.IsNull(this.VATRegisterTable.UpdateDateColumn))
					return (AlrilixDateTime)(string)null;
				else
					return (AlrilixDateTime)this[this.VATRegisterTable.UpdateDateColumn];
			}
			set 
			{
				this[this.VATRegisterTable.UpdateDateColumn] = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the  field.
		/// </summary>
		/// <value>Value which holds the  field information.</value>
		public AlrilixInt UpdateUser 
		{
			get 
			{
				if (this.IsNull(this.VATRegisterTable.UpdateUserColumn))
					return (AlrilixInt)(string)null;
				else
					return (AlrilixInt)this[this.VATRegisterTable.UpdateUserColumn];
			}
			set 
			{
				this[this.VATRegisterTable.UpdateUserColumn] = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the  field.
		/// </summary>
		/// <value>Value which holds the  field information.</value>
		public VATRegisterType VATRegisterType 
		{
			get 
			{
				// Same rule as SourceApplType: there is no null check, and the raw cell value is
				// mapped through EnumManager.
				return (VATRegisterType) BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.VATRegisterTable.VATRegisterTypeColumn], typeof(VATRegisterType));
			}
			set 
			{
				this[this.VATRegisterTable.VATRegisterTypeColumn] = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the  field.
		/// </summary>
		/// <value>Value which holds the  field information.</value>
		public string SalePointCode 
		{
			get 
			{
				if (this.IsNull(this.VATRegisterTable.SalePointCodeColumn))
					return null;
				else
					return (string)this[this.VATRegisterTable.SalePointCodeColumn];
			}
			set 
			{
				this[this.VATRegisterTable.SalePointCodeColumn] = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the  field.
		/// </summary>
		/// <value>Value which holds the  field information.</value>
		public AlrilixBool InVATAttachment 
		{
			get 
			{
				if (this.IsNull(this.VATRegisterTable.InVATAttachmentColumn))
					return (AlrilixBool)(string)null;
				else
					return (AlrilixBool)this[this.VATRegisterTable.InVATAttachmentColumn];
			}
			set 
			{
				this[this.VATRegisterTable.InVATAttachmentColumn] = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the  field.
		/// </summary>
		/// <value>Value which holds the  field information.</value>
		public AlrilixBool InConsideration 
		{
			get 
			{
				if (this.IsNull(this.VATRegisterTable.InConsiderationColumn))
					return (AlrilixBool)(string)null;
				else
					return (AlrilixBool)this[this.VATRegisterTable.InConsiderationColumn];
			}
			set 
			{
				this[this.VATRegisterTable.InConsiderationColumn] = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the  field.
		/// </summary>
		/// <value>Value which holds the  field information.</value>
		public AlrilixBool InBlackList 
		{
			get 
			{
				if (this.IsNull(this.VATRegisterTable.InBlackListColumn))
					return (AlrilixBool)(string)null;
				else
					return (AlrilixBool)this[this.VATRegisterTable.InBlackListColumn];
			}
			set 
			{
				this[this.VATRegisterTable.InBlackListColumn] = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the  field.
		/// </summary>
		/// <value>Value which holds the  field information.</value>
		public AlrilixBool InC3 
		{
			get 
			{
				if (this.IsNull(this.VATRegisterTable.InC3Column))
					return (AlrilixBool)(string)null;
				else
					return (AlrilixBool)this[this.VATRegisterTable.InC3Column];
			}
			set 
			{
				this[this.VATRegisterTable.InC3Column] = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the  field.
		/// </summary>
		/// <value>Value which holds the  field information.</value>
		public string Ateco2007Code 
		{
			get 
			{
				if (this.IsNull(this.VATRegisterTable.Ateco2007CodeColumn))
					return null;
				else
					return (string)this[this.VATRegisterTable.Ateco2007CodeColumn];
			}
			set 
			{
				this[this.VATRegisterTable.Ateco2007CodeColumn] = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the  field.
		/// </summary>
		/// <value>Value which holds the  field information.</value>
		public AlrilixBool InVATData 
		{
			get 
			{
				if (this.IsNull(this.VATRegisterTable.InVATDataColumn))
					return (AlrilixBool)(string)null;
				else
					return (AlrilixBool)this[this.VATRegisterTable.InVATDataColumn];
			}
			set 
			{
				this[this.VATRegisterTable.InVATDataColumn] = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the  field.
		/// </summary>
		/// <value>Value which holds the  field information.</value>
		public AlrilixBool VATSystem74 
		{
			get 
			{
				if (this.IsNull(this.VATRegisterTable.VATSystem74Column))
					return (AlrilixBool)(string)null;
				else
					return (AlrilixBool)this[this.VATRegisterTable.VATSystem74Column];
			}
			set 
			{
				this[this.VATRegisterTable.VATSystem74Column] = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the  field.
		/// </summary>
		/// <value>Value which holds the  field information.</value>
		public AlrilixInt VATRegisterNumber 
		{
			get 
			{
				if (this.IsNull(this.VATRegisterTable.VATRegisterNumberColumn))
					return (AlrilixInt)(string)null;
				else
					return (AlrilixInt)this[this.VATRegisterTable.VATRegisterNumberColumn];
			}
			set 
			{
				this[this.VATRegisterTable.VATRegisterNumberColumn] = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the  field.
		/// </summary>
		/// <value>Value which holds the  field information.</value>
		public byte[] Version 
		{
			get 
			{
				// The array in the cell is returned as it is. Any change made to it is made to the
				// row's own data, because no copy is taken here.
				if (this.IsNull(this.VATRegisterTable.VersionColumn))
					return null;
				else
					return (byte[])this[this.VATRegisterTable.VersionColumn];
			}
			set 
			{
				this[this.VATRegisterTable.VersionColumn] = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the Company Row -> Company_CompanyName relation field.
		/// </summary>
		/// <value>Value which holds the Company Row -> Company_CompanyName relation field information.</value>
		public string Company_CompanyName 
		{
			get 
			{
				// This value comes from the related Company row and is held in a column of this
				// table. Setting it changes only this row's cell, never the Company row.
				// SalePoint_SalePointName and Ateco2007_Ateco2007Description work the same way.
				if (this.IsNull(this.VATRegisterTable.Company_CompanyNameColumn))
					return null;
				else
					return (string)this[this.VATRegisterTable.Company_CompanyNameColumn];
			}
			set 
			{
				this[this.VATRegisterTable.Company_CompanyNameColumn] = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the SalePoint Row -> SalePoint_SalePointName relation field.
		/// </summary>
		/// <value>Value which holds the SalePoint Row -> SalePoint_SalePointName relation field information.</value>
		public string SalePoint_SalePointName 
		{
			get 
			{
				if (this.IsNull(this.VATRegisterTable.SalePoint_SalePointNameColumn))
					return null;
				else
					return (string)this[this.VATRegisterTable.SalePoint_SalePointNameColumn];
			}
			set 
			{
				this[this.VATRegisterTable.SalePoint_SalePointNameColumn] = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for the Ateco2007 Row -> Ateco2007_Ateco2007Description relation field.
		/// </summary>
		/// <value>Value which holds the Ateco2007 Row -> Ateco2007_Ateco2007Description relation field information.</value>
		public string Ateco2007_Ateco2007Description 
		{
			get 
			{
				if (this.IsNull(this.VATRegisterTable.Ateco2007_Ateco2007DescriptionColumn))
					return null;
				else
					return (string)this[this.VATRegisterTable.Ateco2007_Ateco2007DescriptionColumn];
			}
			set 
			{
				this[this.VATRegisterTable.Ateco2007_Ateco2007DescriptionColumn] = value;
			}
		}
	}

	/// <summary>
	/// Provides data for the VATRegister row change events.
	/// </summary>
	[Serializable()]
	public class VATRegisterRowChangeEventArgs : AlrilixDataRowChangeEventArgs 
	{
		/// <summary>
		/// Initialize event arguments class
		/// </summary>
		public VATRegisterRowChangeEventArgs(VATRegisterRow row, System.Data.DataRowAction action) : 
				base(row, action) 
		{
		}

		/// <summary>
		/// Gets the row for which the event occurred.
		/// </summary>
		/// <value><see cref="VATRegisterRow"/></value>
		public new virtual VATRegisterRow Row 
		{
			get 
			{
				// This property hides the base Row so handlers get the typed row. The cast holds
				// because the only constructor takes a VATRegisterRow.
				return ((VATRegisterRow)(base.Row));
			}
		}
	}

	/// <summary>
	/// Provides data for the VATRegister column change events.
	/// </summary>
	[Serializable()]
	public class VATRegisterColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs 
	{
		/// <summary>
		/// Initialize event arguments class
		/// </summary>
		public VATRegisterColumnChangeEventArgs(VATRegisterRow row, System.Data.DataColumn col, object newValue) : 
				base(row, col, newValue) 
		{
		}

		/// <summary>
		/// Gets the row for which the event occurred.
		/// </summary>
		/// <value><see cref="VATRegisterRow"/></value>
		public new virtual VATRegisterRow Row
		{
			get 
			{
				// Typed view of the base row. The constructor only accepts a VATRegisterRow, so
				// this cast cannot fail for arguments built here.
				return ((VATRegisterRow)(base.Row));
			}
		}
	}
}
