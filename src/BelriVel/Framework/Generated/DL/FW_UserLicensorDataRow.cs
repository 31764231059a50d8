using System;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.Generated.ED;

namespace BelriVel.Framework.Generated.DL
{
	/// <summary>
	/// Represents a strongly typed row of values for the "UsersLicensors"/"FW_UserLicensor" Entity/DataTable.
	/// </summary>
	[System.Serializable()]
	public class FW_UserLicensorRow : AlrilixDataRow
	{
		/// <summary>
		/// Cached once in the constructor so each property reaches its column without casting Table
		/// again.
		/// </summary>
		private FW_UserLicensorDataTable _parentTable;

		/// <summary>
		/// Default constructor
		/// </summary>
		/// <param name="rb">DataRow containing the builder</param>
		protected internal FW_UserLicensorRow(System.Data.DataRowBuilder rb) : base(rb)
		{
			// Throws InvalidCastException if the builder comes from a table that is not a
			// FW_UserLicensorDataTable, so this row type can only be created by that table.
			_parentTable = ((FW_UserLicensorDataTable)(this.Table));
		}

		/// <summary>
		/// Accesses the parentTable
		/// </summary>
		public virtual FW_UserLicensorDataTable FW_UserLicensorTable
		{
			get
			{
                return this._parentTable;
			}
		}

		/// <summary>
		/// Property for accessing and setting value for Allow multiLicensor
		/// </summary>
		public BelriVel.Framework.BaseTypes.AlrilixBool AllowMultiLicensor
		{
			get
			{
				// Each getter checks IsNull first because casting DBNull.Value to the property
				// type would throw.
				if (this.IsNull(this.FW_UserLicensorTable.AllowMultiLicensorColumn))
				{
					// A null column is returned as an AlrilixBool converted from a null string,
					// not as DBNull. What that value means is set by AlrilixBool's own conversion.
					return ((BelriVel.Framework.BaseTypes.AlrilixBool)((string)null));
				}
				else
				{
					// Casting from object allows no user-defined conversion, so the stored value
					// must already be an AlrilixBool; any other stored type throws
					// InvalidCastException.
					return ((BelriVel.Framework.BaseTypes.AlrilixBool)(this[this.FW_UserLicensorTable.AllowMultiLicensorColumn]));
				}
			}
			set
			{
				this[this.FW_UserLicensorTable.AllowMultiLicensorColumn] = value;
			}
		}

		/// <summary>
		/// Property for accessing and setting value for User Code
		/// </summary>
		public string Code
		{
			get
			{
				// A DBNull column is returned as a C# null, so callers cannot tell an empty
				// database value from an unset one through this property.
				if (this.IsNull(this.FW_UserLicensorTable.CodeColumn))
				{
					return null;
				}
				else
				{
                    // The column must hold a string; a value of another type stored through the
                    // untyped indexer makes this cast throw.
                    return (string)(this[this.FW_UserLicensorTable.CodeColumn]);
				}
			}
			set
			{
				this[this.FW_UserLicensorTable.CodeColumn] = (object)value;
			}
		}

		/// <summary>
		/// Property for accessing and setting value for DataBase Password
		/// </summary>
		public string DBPassword
		{
			get
			{
				if (this.IsNull(this.FW_UserLicensorTable.DBPasswordColumn))
				{
					return null;
				}
				else
				{
                    return (string)(this[this.FW_UserLicensorTable.DBPasswordColumn]);
				}
			}
			set
			{
				this[this.FW_UserLicensorTable.DBPasswordColumn] = (object)value;
			}
		}

		/// <summary>
		/// Property for accessing and setting value for DataBase User
		/// </summary>
		public string DBUser
		{
			get
			{
				if (this.IsNull(this.FW_UserLicensorTable.DBUserColumn))
				{
					return null;
				}
				else
				{
                    return (string)(this[this.FW_UserLicensorTable.DBUserColumn]);
				}
			}
			set
			{
				this[this.FW_UserLicensorTable.DBUserColumn] = (object)value;
			}
		}

		/// <summary>
		/// Property for accessing and setting value for Default Licensor code
		/// </summary>
		public string DefaultLicensorCode
		{
			get
			{
				if (this.IsNull(this.FW_UserLicensorTable.DefaultLicensorCodeColumn))
				{
					return null;
				}
				else
				{
                    return (string)(this[this.FW_UserLicensorTable.DefaultLicensorCodeColumn]);
				}
			}
			set
			{
				this[this.FW_UserLicensorTable.DefaultLicensorCodeColumn] = (object)value;
			}
		}

		/// <summary>
		/// Property for accessing and setting value for User Application Password
		/// </summary>
		public string Password
		{
			get
			{
				if (this.IsNull(this.FW_UserLicensorTable.PasswordColumn))
				{
					return null;
				}
				else
				{
                    return (string)(this[this.FW_UserLicensorTable.PasswordColumn]);
				}
			}
			set
			{
				this[this.FW_UserLicensorTable.PasswordColumn] = (object)value;
			}
		}

		/// <summary>
		/// Property for accessing and setting value for Version
		/// </summary>
		public byte[] Version
		{
			get
			{
				// A null column gives a null array rather than an empty one, so callers must check
				// for null before reading Length.
				if (this.IsNull(this.FW_UserLicensorTable.VersionColumn))
				{
					return null;
				}
				else
				{
                    return (byte[])(this[this.FW_UserLicensorTable.VersionColumn]);
				}
			}
			set
			{
				this[this.FW_UserLicensorTable.VersionColumn] = value;
			}
		}

		/// <summary>
		/// Property for accessing and setting value for Description
		/// </summary>
		public string FW_Licensors_Description
		{
			get
			{
				if (this.IsNull(this.FW_UserLicensorTable.FW_Licensors_DescriptionColumn))
				{
					return null;
				}
				else
				{
                    return (string)(this[this.FW_UserLicensorTable.FW_Licensors_DescriptionColumn]);
				}
			}
			set
			{
				this[this.FW_UserLicensorTable.FW_Licensors_DescriptionColumn] = (object)value;
			}
		}
	}
	
	/// <summary>
	/// Row event argument class for the event raised when a row has been changed.
	/// </summary>
	[System.Serializable()]
	public class FW_UserLicensorRowChangeEventArgs : AlrilixDataRowChangeEventArgs
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		/// <param name="row">Row which has changed</param>
		/// <param name="action">Action being performed on the row</param>
		public FW_UserLicensorRowChangeEventArgs(FW_UserLicensorRow row, DataRowAction action) : 
				base(row, action)
		{
		}
		
		/// <summary>
		/// Property for accessing the FW_UserLicensorRow
		/// </summary>
		public virtual FW_UserLicensorRow Row
		{
			get
			{
				// The constructor only accepts a FW_UserLicensorRow, so this cast holds for any
				// instance built through it.
				return (((FW_UserLicensorRow)(base.Row)));
			}
		}
	}
	
	/// <summary>
	/// Column event argument class for the event raised when a column has been changed for a row in the table.
	/// </summary>
	[System.Serializable()]
	public class FW_UserLicensorColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		/// <param name="row">DataRow whose value was changed</param>
		/// <param name="col">DataColumn which contains the new value</param>
		/// <param name="newValue">New value for the row</param>
		public FW_UserLicensorColumnChangeEventArgs(FW_UserLicensorRow row, DataColumn col, object newValue) : 
				base(row, col, newValue)
		{
		}
		
		/// <summary>
		/// Property for accessing the FW_UserLicensorRow
		/// </summary>
		public virtual FW_UserLicensorRow Row
		{
			get
			{
				// The constructor only accepts a FW_UserLicensorRow, so this cast holds for any
				// instance built through it.
				return (((FW_UserLicensorRow)(base.Row)));
			}
		}
	}
}
