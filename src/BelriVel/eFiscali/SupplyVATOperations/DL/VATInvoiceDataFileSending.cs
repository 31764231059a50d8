/*
 * Exposes one row of the VAT invoice data file sending table as typed properties over the
 * underlying DataRow. The constructor caches the owning table, and every property reaches its
 * column through that table's column accessors. Getters test the column with IsNull first and
 * return a type-specific null (AlrilixInt.Null, AlrilixDateTime.Null, or null for strings, arrays
 * and nullable enums) instead of DBNull; otherwise they cast the stored object. Setters write the
 * value straight into the column, while the two enum getters convert the stored value through
 * EnumManager.
 */
using System;
using System.Data;
using System.Resources;
using System.Xml.Serialization;

using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Enums;

using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    /// <summary>
    /// The constructor is protected internal and takes a DataRowBuilder, so only code in this
    /// assembly or a subclass can create rows; they normally come from the owning DataTable.
    /// </summary>
    [Serializable]
    public class VATInvoiceDataFileSendingRow : AlrilixDataRow
    {
        /// <summary>
        /// The owning table is cast once at construction, so each property reaches its typed column
        /// objects without recasting base.Table.
        /// </summary>
        private VATInvoiceDataFileSendingDataTable _parentTable;
        protected internal VATInvoiceDataFileSendingRow(DataRowBuilder rb) : base(rb)
        {
            // The cast throws InvalidCastException if the row is built for any table other than a
            // VATInvoiceDataFileSendingDataTable, so a mismatch fails when the row is created
            // rather than on first property access.
            this._parentTable = (VATInvoiceDataFileSendingDataTable) base.Table;
        }
        /// <summary>
        /// All properties below go through this virtual accessor rather than the field.
        /// </summary>
        public virtual VATInvoiceDataFileSendingDataTable VATInvoiceDataFileSendingTable
        {
            get{ return this._parentTable; }
        }
        public AlrilixInt UpdateUser
        {
            get
            {
                // IsNull is checked first because a null column holds DBNull.Value, and casting
                // that to AlrilixInt would throw; callers get AlrilixInt.Null instead. Each getter
                // below repeats this pattern.
                if(base.IsNull(this.VATInvoiceDataFileSendingTable.UpdateUserColumn)) return AlrilixInt.Null;
                return (AlrilixInt) this[this.VATInvoiceDataFileSendingTable.UpdateUserColumn];
            }
            // The value is stored as given; nothing here turns AlrilixInt.Null into DBNull, so how
            // a null wrapper ends up in the column depends on the column and the AlrilixInt type.
            set { this[this.VATInvoiceDataFileSendingTable.UpdateUserColumn] = value; }
        }
        public AlrilixDateTime UpdateDate
        {
            get
            {
                if(base.IsNull(this.VATInvoiceDataFileSendingTable.UpdateDateColumn)) return AlrilixDateTime.Null;
                return (AlrilixDateTime) this[this.VATInvoiceDataFileSendingTable.UpdateDateColumn];
            }
            set { this[this.VATInvoiceDataFileSendingTable.UpdateDateColumn] = value; }
        }
        public AlrilixInt MadeUser
        {
            get
            {
                if(base.IsNull(this.VATInvoiceDataFileSendingTable.MadeUserColumn)) return AlrilixInt.Null;
                return (AlrilixInt) this[this.VATInvoiceDataFileSendingTable.MadeUserColumn];
            }
            set { this[this.VATInvoiceDataFileSendingTable.MadeUserColumn] = value; }
        }
        public AlrilixDateTime MadeDate
        {
            get
            {
                if(base.IsNull(this.VATInvoiceDataFileSendingTable.MadeDateColumn)) return AlrilixDateTime.Null;
                return (AlrilixDateTime) this[this.VATInvoiceDataFileSendingTable.MadeDateColumn];
            }
            set { this[this.VATInvoiceDataFileSendingTable.MadeDateColumn] = value; }
        }
        public AlrilixInt SupplyProgr
        {
            get
            {
                if(base.IsNull(this.VATInvoiceDataFileSendingTable.SupplyProgrColumn)) return AlrilixInt.Null;
                return (AlrilixInt) this[this.VATInvoiceDataFileSendingTable.SupplyProgrColumn];
            }
            set { this[this.VATInvoiceDataFileSendingTable.SupplyProgrColumn] = value; }
        }
        public AlrilixInt SupplyRowProgr
        {
            get
            {
                if(base.IsNull(this.VATInvoiceDataFileSendingTable.SupplyRowProgrColumn)) return AlrilixInt.Null;
                return (AlrilixInt) this[this.VATInvoiceDataFileSendingTable.SupplyRowProgrColumn];
            }
            set { this[this.VATInvoiceDataFileSendingTable.SupplyRowProgrColumn] = value; }
        }
        public string FileName
        {
            get
            {
                // String columns report a null column as a C# null, not an empty string, so
                // callers must check before using the text.
                if(base.IsNull(this.VATInvoiceDataFileSendingTable.FileNameColumn)) return null;
                return (string)this[this.VATInvoiceDataFileSendingTable.FileNameColumn];
            }
            set { this[this.VATInvoiceDataFileSendingTable.FileNameColumn] = value; }
        }
        public AlrilixDateTime FileSendingDate
        {
            get
            {
                if(base.IsNull(this.VATInvoiceDataFileSendingTable.FileSendingDateColumn)) return AlrilixDateTime.Null;
                return (AlrilixDateTime) this[this.VATInvoiceDataFileSendingTable.FileSendingDateColumn];
            }
            set { this[this.VATInvoiceDataFileSendingTable.FileSendingDateColumn] = value; }
        }
        public AlrilixBool FileValidated
        {
            get
            {
                // A null column yields the result of casting null to AlrilixBool, not a Null
                // member as the other wrapper-typed getters use; what that cast produces depends
                // on the AlrilixBool type.
                if(base.IsNull(this.VATInvoiceDataFileSendingTable.FileValidatedColumn)) return (AlrilixBool) null;
                return (AlrilixBool) this[this.VATInvoiceDataFileSendingTable.FileValidatedColumn];
            }
            set { this[this.VATInvoiceDataFileSendingTable.FileValidatedColumn] = value; }
        }
        public string FileContent
        {
            get
            {
                if(base.IsNull(this.VATInvoiceDataFileSendingTable.FileContentColumn)) return null;
                return (string)this[this.VATInvoiceDataFileSendingTable.FileContentColumn];
            }
            set { this[this.VATInvoiceDataFileSendingTable.FileContentColumn] = value; }
        }
        public string FileId
        {
            get
            {
                if(base.IsNull(this.VATInvoiceDataFileSendingTable.FileIdColumn)) return null;
                return (string)this[this.VATInvoiceDataFileSendingTable.FileIdColumn];
            }
            set { this[this.VATInvoiceDataFileSendingTable.FileIdColumn] = value; }
        }
        public string Note
        {
            get
            {
                if(base.IsNull(this.VATInvoiceDataFileSendingTable.NoteColumn)) return null;
                return (string)this[this.VATInvoiceDataFileSendingTable.NoteColumn];
            }
            set { this[this.VATInvoiceDataFileSendingTable.NoteColumn] = value; }
        }
        public AlrilixDateTime FileGenerationDate
        {
            get
            {
                if(base.IsNull(this.VATInvoiceDataFileSendingTable.FileGenerationDateColumn)) return AlrilixDateTime.Null;
                return (AlrilixDateTime) this[this.VATInvoiceDataFileSendingTable.FileGenerationDateColumn];
            }
            set { this[this.VATInvoiceDataFileSendingTable.FileGenerationDateColumn] = value; }
        }
        /// <summary>
        /// An empty column reads as null; any stored value is mapped through EnumManager instead of
        /// being cast directly to the enum.
        /// </summary>
        public VATInvoiceDataFileGenerationType? FileGenerationType
        {
            get
            {
                if(base.IsNull(this.VATInvoiceDataFileSendingTable.FileGenerationTypeColumn)) return (VATInvoiceDataFileGenerationType?) null;

                // The nullable enum type is passed as the target, and the result is cast back to
                // it; EnumManager decides how the raw column value maps to a member.
                return (VATInvoiceDataFileGenerationType?) EnumManager.GetEnumValueFromValue(this[this.VATInvoiceDataFileSendingTable.FileGenerationTypeColumn], typeof(VATInvoiceDataFileGenerationType?));
            }
            // The setter writes the boxed enum without EnumManager, so reading it back relies on
            // GetEnumValueFromValue accepting whatever form the column keeps.
            set { this[this.VATInvoiceDataFileSendingTable.FileGenerationTypeColumn] = value; }
        }
        public VATInvoiceDataFileStatus? FileState
        {
            get
            {
                if(base.IsNull(this.VATInvoiceDataFileSendingTable.FileStateColumn)) return (VATInvoiceDataFileStatus?) null;

                // This uses the same conversion as FileGenerationType, targeting
                // VATInvoiceDataFileStatus?.
                return (VATInvoiceDataFileStatus?) EnumManager.GetEnumValueFromValue(this[this.VATInvoiceDataFileSendingTable.FileStateColumn], typeof(VATInvoiceDataFileStatus?));
            }
            set { this[this.VATInvoiceDataFileSendingTable.FileStateColumn] = value; }
        }
        public string CanceledFileName
        {
            get
            {
                if(base.IsNull(this.VATInvoiceDataFileSendingTable.CanceledFileNameColumn)) return null;
                return (string)this[this.VATInvoiceDataFileSendingTable.CanceledFileNameColumn];
            }
            set { this[this.VATInvoiceDataFileSendingTable.CanceledFileNameColumn] = value; }
        }
        public string HubId
        {
            get
            {
                if(base.IsNull(this.VATInvoiceDataFileSendingTable.HubIdColumn)) return null;
                return (string)this[this.VATInvoiceDataFileSendingTable.HubIdColumn];
            }
            set { this[this.VATInvoiceDataFileSendingTable.HubIdColumn] = value; }
        }
        public string HubLink
        {
            get
            {
                if(base.IsNull(this.VATInvoiceDataFileSendingTable.HubLinkColumn)) return null;
                return (string)this[this.VATInvoiceDataFileSendingTable.HubLinkColumn];
            }
            set { this[this.VATInvoiceDataFileSendingTable.HubLinkColumn] = value; }
        }
        public byte[] Version
        {
            get
            {
                // A null column yields a null array; otherwise the stored object is cast to
                // byte[].
                if(base.IsNull(this.VATInvoiceDataFileSendingTable.VersionColumn)) return null;
                return (byte[])this[this.VATInvoiceDataFileSendingTable.VersionColumn];
            }
            set { this[this.VATInvoiceDataFileSendingTable.VersionColumn] = value; }
        }
    }
}
