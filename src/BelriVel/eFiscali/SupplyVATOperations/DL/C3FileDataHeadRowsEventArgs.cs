/*
 * Wraps one row of a C3FileDataHeadDataTable in a typed object, plus typed event arguments for row
 * and column changes on that table. Each property reads or writes one column through the parent
 * table's column object, which the constructor caches. Most getters return null when the cell
 * holds a database null. Enum-typed getters send the stored value through
 * EnumManager.GetEnumValueFromValue, together with the target type, before casting it. The two
 * event-argument classes pass their data to Alrilix base classes and cast the base row back to
 * C3FileDataHeadRow, so handlers get typed columns.
 */
using System;
// Begin custom code 
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.BaseTypes;
using System.Data;
using System.Data.SqlClient;
using BelriVel.Framework.Enums;
using System.Xml.Serialization;
using System.Resources;
// End custom code
namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    //Riga di C3FileDataHead
    [Serializable()]
    public class C3FileDataHeadRow : AlrilixDataRow
    {
        /// <summary>
        /// Typed reference to the owning table, set once in the constructor so the accessors do not
        /// re-cast Table on every read or write.
        /// </summary>
        private C3FileDataHeadDataTable _parentTable;

        /// <summary>
        /// Protected internal, so callers outside the assembly cannot create rows directly; a
        /// DataRowBuilder is supplied by the DataTable when it builds a row.
        /// </summary>
        protected internal C3FileDataHeadRow(System.Data.DataRowBuilder rb)
            : base(rb)
        {
            // The cast runs once, at construction, and throws InvalidCastException if the row's
            // Table is not a C3FileDataHeadDataTable; every property below relies on this field
            // being set.
            _parentTable = (C3FileDataHeadDataTable)this.Table;
        }
        /// <summary>
        /// Returns the cached parent rather than base Table, so every property reaches its column
        /// object (for example FiscalCodeColumn) without a cast.
        /// </summary>
        public virtual C3FileDataHeadDataTable C3FileDataHeadTable
        {
            get
            {
                return _parentTable;
            }
        }
        public string FiscalCode
        {
            get
            {
                // IsNull must run before the cast, because casting DBNull.Value to string throws
                // InvalidCastException; a null cell yields null here, and any other value is cast
                // and returned.
                if (this.IsNull(this.C3FileDataHeadTable.FiscalCodeColumn)) {
                   return null;
                }
                return (string)this[this.C3FileDataHeadTable.FiscalCodeColumn];
            }
            set
            {
                // The value is written through the row indexer, so the column's data type and the
                // table's change handling apply to the assignment.
                this[this.C3FileDataHeadTable.FiscalCodeColumn] = value;
            }
        }
        public string VATRegNo
        {
            get
            {
                if (this.IsNull(this.C3FileDataHeadTable.VATRegNoColumn)) {
                   return null;
                }
                return (string)this[this.C3FileDataHeadTable.VATRegNoColumn];
            }
            set
            {
                this[this.C3FileDataHeadTable.VATRegNoColumn] = value;
            }
        }
        public BelriVel.eFiscali.SupplyVATOperations.Enumerations.AtecoCodeType AtecoCodeType
        {
            get
            {
                // Unlike the nullable properties, this getter has no IsNull check, so a database
                // null is passed to EnumManager as is; the return type is the plain enum, not a
                // Nullable.
                return (BelriVel.eFiscali.SupplyVATOperations.Enumerations.AtecoCodeType)BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.C3FileDataHeadTable.AtecoCodeTypeColumn], typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.AtecoCodeType));
            }
            set
            {
                // The enum value is stored as is, and the getter maps whatever the column holds
                // back to AtecoCodeType through EnumManager.
                this[this.C3FileDataHeadTable.AtecoCodeTypeColumn] = value;
            }
        }
        public string FiscalAddressProvince
        {
            get
            {
                if (this.IsNull(this.C3FileDataHeadTable.FiscalAddressProvinceColumn)) {
                   return null;
                }
                return (string)this[this.C3FileDataHeadTable.FiscalAddressProvinceColumn];
            }
            set
            {
                this[this.C3FileDataHeadTable.FiscalAddressProvinceColumn] = value;
            }
        }
        public string FamilyName
        {
            get
            {
                if (this.IsNull(this.C3FileDataHeadTable.FamilyNameColumn)) {
                   return null;
                }
                return (string)this[this.C3FileDataHeadTable.FamilyNameColumn];
            }
            set
            {
                this[this.C3FileDataHeadTable.FamilyNameColumn] = value;
            }
        }
        public string FirstName
        {
            get
            {
                if (this.IsNull(this.C3FileDataHeadTable.FirstNameColumn)) {
                   return null;
                }
                return (string)this[this.C3FileDataHeadTable.FirstNameColumn];
            }
            set
            {
                this[this.C3FileDataHeadTable.FirstNameColumn] = value;
            }
        }
        public Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex> BirthSex
        {
            get
            {
                // Checked before conversion, so a null cell returns null without calling
                // EnumManager; only non-null values reach the conversion below.
                if (this.IsNull(this.C3FileDataHeadTable.BirthSexColumn)) {
                   return null;
                }
                // The Nullable enum type, not the bare enum, is passed to EnumManager, matching
                // the Nullable cast applied to its result.
                return (Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex>)BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.C3FileDataHeadTable.BirthSexColumn], typeof(Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex>));
            }
            set
            {
                this[this.C3FileDataHeadTable.BirthSexColumn] = value;
            }
        }
        public AlrilixDate BirthDate
        {
            get
            {
                // A null cell returns null; otherwise the stored object is cast straight to
                // AlrilixDate. A cast from object applies no user-defined conversion, so the cell
                // must already hold an AlrilixDate instance.
                if (this.IsNull(this.C3FileDataHeadTable.BirthDateColumn)) {
                   return null;
                }
                return (AlrilixDate)this[this.C3FileDataHeadTable.BirthDateColumn];
            }
            set
            {
                this[this.C3FileDataHeadTable.BirthDateColumn] = value;
            }
        }
        public string BirthCity
        {
            get
            {
                if (this.IsNull(this.C3FileDataHeadTable.BirthCityColumn)) {
                   return null;
                }
                return (string)this[this.C3FileDataHeadTable.BirthCityColumn];
            }
            set
            {
                this[this.C3FileDataHeadTable.BirthCityColumn] = value;
            }
        }
        public string BirthProvince
        {
            get
            {
                if (this.IsNull(this.C3FileDataHeadTable.BirthProvinceColumn)) {
                   return null;
                }
                return (string)this[this.C3FileDataHeadTable.BirthProvinceColumn];
            }
            set
            {
                this[this.C3FileDataHeadTable.BirthProvinceColumn] = value;
            }
        }
        public string IntermediaryFiscalCode
        {
            get
            {
                if (this.IsNull(this.C3FileDataHeadTable.IntermediaryFiscalCodeColumn)) {
                   return null;
                }
                return (string)this[this.C3FileDataHeadTable.IntermediaryFiscalCodeColumn];
            }
            set
            {
                this[this.C3FileDataHeadTable.IntermediaryFiscalCodeColumn] = value;
            }
        }
        public AlrilixInt CAFNumber
        {
            get
            {
                // The same null-first pattern as the other Alrilix-typed properties; the cell must
                // hold an AlrilixInt object for the cast below to succeed.
                if (this.IsNull(this.C3FileDataHeadTable.CAFNumberColumn)) {
                   return null;
                }
                return (AlrilixInt)this[this.C3FileDataHeadTable.CAFNumberColumn];
            }
            set
            {
                this[this.C3FileDataHeadTable.CAFNumberColumn] = value;
            }
        }
        public Nullable<BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType> CommitmentType
        {
            get
            {
                if (this.IsNull(this.C3FileDataHeadTable.CommitmentTypeColumn)) {
                   return null;
                }
                // As with BirthSex, conversion runs only for non-null cells; the result is cast to
                // Nullable CommitmentType.
                return (Nullable<BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType>)BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.C3FileDataHeadTable.CommitmentTypeColumn], typeof(Nullable<BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType>));
            }
            set
            {
                this[this.C3FileDataHeadTable.CommitmentTypeColumn] = value;
            }
        }
        public AlrilixDate CommitmentDate
        {
            get
            {
                if (this.IsNull(this.C3FileDataHeadTable.CommitmentDateColumn)) {
                   return null;
                }
                return (AlrilixDate)this[this.C3FileDataHeadTable.CommitmentDateColumn];
            }
            set
            {
                this[this.C3FileDataHeadTable.CommitmentDateColumn] = value;
            }
        }
        public string CompanyCode
        {
            get
            {
                if (this.IsNull(this.C3FileDataHeadTable.CompanyCodeColumn)) {
                   return null;
                }
                return (string)this[this.C3FileDataHeadTable.CompanyCodeColumn];
            }
            set
            {
                this[this.C3FileDataHeadTable.CompanyCodeColumn] = value;
            }
        }
        public AlrilixBool PreserveFile
        {
            get
            {
                // A database null returns null; otherwise the stored AlrilixBool is returned, so
                // callers can tell an unset flag from a set one.
                if (this.IsNull(this.C3FileDataHeadTable.PreserveFileColumn)) {
                   return null;
                }
                return (AlrilixBool)this[this.C3FileDataHeadTable.PreserveFileColumn];
            }
            set
            {
                this[this.C3FileDataHeadTable.PreserveFileColumn] = value;
            }
        }
        public AlrilixDateTime ReportGenerationDate
        {
            get
            {
                if (this.IsNull(this.C3FileDataHeadTable.ReportGenerationDateColumn)) {
                   return null;
                }
                // The same null-first read as the other AlrilixDateTime columns
                // (FileGenerationDate, MadeDate, UpdateDate).
                return (AlrilixDateTime)this[this.C3FileDataHeadTable.ReportGenerationDateColumn];
            }
            set
            {
                this[this.C3FileDataHeadTable.ReportGenerationDateColumn] = value;
            }
        }
        public AlrilixInt VATYear
        {
            get
            {
                if (this.IsNull(this.C3FileDataHeadTable.VATYearColumn)) {
                   return null;
                }
                // VATYear and ReferenceYear are read the same way: null for a database null,
                // otherwise the stored AlrilixInt.
                return (AlrilixInt)this[this.C3FileDataHeadTable.VATYearColumn];
            }
            set
            {
                this[this.C3FileDataHeadTable.VATYearColumn] = value;
            }
        }
        public AlrilixInt ReferenceYear
        {
            get
            {
                if (this.IsNull(this.C3FileDataHeadTable.ReferenceYearColumn)) {
                   return null;
                }
                return (AlrilixInt)this[this.C3FileDataHeadTable.ReferenceYearColumn];
            }
            set
            {
                this[this.C3FileDataHeadTable.ReferenceYearColumn] = value;
            }
        }
        public BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingType SendingType
        {
            get
            {
                // Like AtecoCodeType, there is no null check, so a database null in this column
                // goes straight to EnumManager; the property type is the non-nullable SendingType.
                return (BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingType)BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.C3FileDataHeadTable.SendingTypeColumn], typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingType));
            }
            set
            {
                this[this.C3FileDataHeadTable.SendingTypeColumn] = value;
            }
        }
        public AlrilixDateTime FileGenerationDate
        {
            get
            {
                if (this.IsNull(this.C3FileDataHeadTable.FileGenerationDateColumn)) {
                   return null;
                }
                return (AlrilixDateTime)this[this.C3FileDataHeadTable.FileGenerationDateColumn];
            }
            set
            {
                this[this.C3FileDataHeadTable.FileGenerationDateColumn] = value;
            }
        }
        public AlrilixInt SupplyProgr
        {
            get
            {
                if (this.IsNull(this.C3FileDataHeadTable.SupplyProgrColumn)) {
                   return null;
                }
                return (AlrilixInt)this[this.C3FileDataHeadTable.SupplyProgrColumn];
            }
            set
            {
                this[this.C3FileDataHeadTable.SupplyProgrColumn] = value;
            }
        }
        public AlrilixBool CorporateCommunication
        {
            get
            {
                if (this.IsNull(this.C3FileDataHeadTable.CorporateCommunicationColumn)) {
                   return null;
                }
                return (AlrilixBool)this[this.C3FileDataHeadTable.CorporateCommunicationColumn];
            }
            set
            {
                this[this.C3FileDataHeadTable.CorporateCommunicationColumn] = value;
            }
        }
        public string FiscalAddressCity
        {
            get
            {
                if (this.IsNull(this.C3FileDataHeadTable.FiscalAddressCityColumn)) {
                   return null;
                }
                return (string)this[this.C3FileDataHeadTable.FiscalAddressCityColumn];
            }
            set
            {
                this[this.C3FileDataHeadTable.FiscalAddressCityColumn] = value;
            }
        }
        public BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATFileCreationType CreationType
        {
            get
            {
                // A third non-nullable enum column, converted the same way as SendingType, with no
                // IsNull guard before the call.
                return (BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATFileCreationType)BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.C3FileDataHeadTable.CreationTypeColumn], typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATFileCreationType));
            }
            set
            {
                this[this.C3FileDataHeadTable.CreationTypeColumn] = value;
            }
        }
        public string AtecoCode
        {
            get
            {
                if (this.IsNull(this.C3FileDataHeadTable.AtecoCodeColumn)) {
                   return null;
                }
                return (string)this[this.C3FileDataHeadTable.AtecoCodeColumn];
            }
            set
            {
                this[this.C3FileDataHeadTable.AtecoCodeColumn] = value;
            }
        }
        public string ProtocolNumber
        {
            get
            {
                if (this.IsNull(this.C3FileDataHeadTable.ProtocolNumberColumn)) {
                   return null;
                }
                return (string)this[this.C3FileDataHeadTable.ProtocolNumberColumn];
            }
            set
            {
                this[this.C3FileDataHeadTable.ProtocolNumberColumn] = value;
            }
        }
        public string CompanyName
        {
            get
            {
                if (this.IsNull(this.C3FileDataHeadTable.CompanyNameColumn)) {
                   return null;
                }
                return (string)this[this.C3FileDataHeadTable.CompanyNameColumn];
            }
            set
            {
                this[this.C3FileDataHeadTable.CompanyNameColumn] = value;
            }
        }
        public AlrilixDateTime MadeDate
        {
            get
            {
                if (this.IsNull(this.C3FileDataHeadTable.MadeDateColumn)) {
                   return null;
                }
                return (AlrilixDateTime)this[this.C3FileDataHeadTable.MadeDateColumn];
            }
            set
            {
                this[this.C3FileDataHeadTable.MadeDateColumn] = value;
            }
        }
        public AlrilixInt MadeUser
        {
            get
            {
                // MadeUser and UpdateUser share this pattern: null for a database null, otherwise
                // the stored AlrilixInt.
                if (this.IsNull(this.C3FileDataHeadTable.MadeUserColumn)) {
                   return null;
                }
                return (AlrilixInt)this[this.C3FileDataHeadTable.MadeUserColumn];
            }
            set
            {
                this[this.C3FileDataHeadTable.MadeUserColumn] = value;
            }
        }
        public AlrilixDateTime UpdateDate
        {
            get
            {
                if (this.IsNull(this.C3FileDataHeadTable.UpdateDateColumn)) {
                   return null;
                }
                return (AlrilixDateTime)this[this.C3FileDataHeadTable.UpdateDateColumn];
            }
            set
            {
                this[this.C3FileDataHeadTable.UpdateDateColumn] = value;
            }
        }
        public AlrilixInt UpdateUser
        {
            get
            {
                if (this.IsNull(this.C3FileDataHeadTable.UpdateUserColumn)) {
                   return null;
                }
                return (AlrilixInt)this[this.C3FileDataHeadTable.UpdateUserColumn];
            }
            set
            {
                this[this.C3FileDataHeadTable.UpdateUserColumn] = value;
            }
        }
        public string ProtocolDocNumber
        {
            get
            {
                if (this.IsNull(this.C3FileDataHeadTable.ProtocolDocNumberColumn)) {
                   return null;
                }
                return (string)this[this.C3FileDataHeadTable.ProtocolDocNumberColumn];
            }
            set
            {
                this[this.C3FileDataHeadTable.ProtocolDocNumberColumn] = value;
            }
        }
        public byte[] Version
        {
            get
            {
                // A database null yields a null array; otherwise the stored object is cast to
                // byte[], so the cell must hold a byte array.
                if (this.IsNull(this.C3FileDataHeadTable.VersionColumn)) {
                   return null;
                }
                return (byte[])this[this.C3FileDataHeadTable.VersionColumn];
            }
            set
            {
                this[this.C3FileDataHeadTable.VersionColumn] = value;
            }
        }
        public AlrilixBool Company_PhysicalPerson
        {
            get
            {
                if (this.IsNull(this.C3FileDataHeadTable.Company_PhysicalPersonColumn)) {
                   return null;
                }
                // A null cell returns null; otherwise the stored AlrilixBool is returned.
                return (AlrilixBool)this[this.C3FileDataHeadTable.Company_PhysicalPersonColumn];
            }
            set
            {
                this[this.C3FileDataHeadTable.Company_PhysicalPersonColumn] = value;
            }
        }
        public Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType> Company_SourceApplType
        {
            get
            {
                // The null check comes first, so EnumManager converts only a present value; the
                // result is cast to Nullable SourceApplType.
                if (this.IsNull(this.C3FileDataHeadTable.Company_SourceApplTypeColumn)) {
                   return null;
                }
                return (Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType>)BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.C3FileDataHeadTable.Company_SourceApplTypeColumn], typeof(Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType>));
            }
            set
            {
                this[this.C3FileDataHeadTable.Company_SourceApplTypeColumn] = value;
            }
        }
    }
    // Metodi dell'evento sulle Righe
    [Serializable()]
    public class C3FileDataHeadRowChangeEventArgs : AlrilixDataRowChangeEventArgs
    {
        /// <summary>
        /// The typed row and the action are passed to the base constructor, which keeps them for
        /// handlers.
        /// </summary>
        public C3FileDataHeadRowChangeEventArgs(C3FileDataHeadRow row, DataRowAction action)
            : base(row, action)
        {
        }
        /// <summary>
        /// This hides the base Row rather than overriding it, so code holding the base
        /// event-argument type still gets the untyped row. The cast relies on the base returning
        /// the C3FileDataHeadRow given to the constructor.
        /// </summary>
        public virtual C3FileDataHeadRow Row
        {
            get
            {
                return (C3FileDataHeadRow)base.Row;
            }
        }
    }

    [Serializable()]
    public class C3FileDataHeadColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
    {
        /// <summary>
        /// Carries the typed row, the column being changed and the proposed value, all passed
        /// unchanged to the base constructor.
        /// </summary>
        public C3FileDataHeadColumnChangeEventArgs(C3FileDataHeadRow row, DataColumn col, object newValue)
            : base(row, col, newValue)
        {
        }
        /// <summary>
        /// Hides base.Row with the typed row, the same way the row-change arguments do, so handlers
        /// can reach columns such as FiscalCode without casting.
        /// </summary>
        public virtual C3FileDataHeadRow Row
        {
            get
            {
                return (C3FileDataHeadRow)base.Row;
            }
        }
    }
}
