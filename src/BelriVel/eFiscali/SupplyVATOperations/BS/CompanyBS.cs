/*
 * Wraps the Company row for one company code and VAT year as a business object. Each mapped
 * property reads or writes one column of the master row: reading throws when no row is loaded, and
 * writing is then silently dropped. Saving also mirrors the company into the system-side company
 * store through its own SystemConnection and transaction. Deleting does the same when no other VAT
 * year uses the code. Static helpers read the company named by the InfoSystem for the global
 * current year, and a block of data-layer pass-throughs supplies lookups, last-import dates and
 * the next import start date. PhysicalPerson decides which personal fields are editable or
 * cleared, and ISO nation codes are decoded through a lazily created NationBS that is handed to
 * event subscribers.
 */
#region usings

using System;
using System.Collections.Generic;
using System.ComponentModel;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.eFiscali.SharedObjects.ED;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Factory;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessDescriptors;

#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Signature of the OnDecodeNationFromISOCode event. It carries the alias of the field being
    /// decoded and the shared NationBS instance. After DecodeNationFromISOCode, that instance holds
    /// either the nation read for the ISO code or the state left by New when the code was empty.
    /// </summary>
    public delegate void DecodeNationFromISOCodeEventHandler(string fieldAlias, NationBS nation);

    /// <summary>
    /// Business object over CompanyDL, CompanyDataSet and CompanyED. It adds the column accessors
    /// plus overrides for new, save, delete, validation, field state and field-change handling.
    /// </summary>
    [Serializable]
    public class CompanyBS : BusinessObject<CompanyDL, CompanyDataSet, CompanyED>
    {
        #region Fields

        /// <summary>
        /// Holds the same text that typeof(CompanyBS).FullName yields. The static helpers pass that
        /// expression to BusinessObjectFactory, so either form names this business object.
        /// </summary>
        public const string BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.CompanyBS";
        
        #region para navigazione
        /// <summary>
        /// Navigation collection mapped to the Company table. The Bindable and Browsable attributes
        /// keep it out of data binding and property browsers, so only the flattened column
        /// properties below are exposed there.
        /// </summary>
        [Bindable(false)]
        [Browsable(false)]
        [MappingElement("Company", true)]
        public Companys Companys { get; set; }
        #endregion
        #endregion

        #region Properties

        #region para navigazione
        /// <summary>
        /// Typed view of the base MasterRow as a Company row, which every column property goes
        /// through. A null MasterRow is what makes the getters throw and the setters skip. A
        /// MasterRow of another type would fail the cast.
        /// </summary>
        protected virtual Company Company_MasterRow
        {
            get { return (Company)this.MasterRow; }
        }
        #endregion
        /// <summary>
        /// Pattern shared by every mapped property. MappingField ties it to a column of the Company
        /// table, and the getter throws AlrilixException with this class name when there is no
        /// master row. The setter writes straight to the row, or drops the value without error when
        /// there is none. CompanyCode is the code half of the key built by the static readers, and
        /// it becomes the system-side company code in SaveInternal and DeleteInternal.
        /// </summary>
        [MappingField("Company", "CompanyCode")]
        public string CompanyCode
        {
            get
            {
                // Read from the row on every call; the business object keeps no copy of its own.
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.CompanyCode;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                // No else branch: unlike the getter, a missing row raises nothing here, so an
                // assignment made before a row exists is lost.
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.CompanyCode = value;
                }
            }
        }
        /// <summary>
        /// Used as the description of the system-side company in SaveInternal. Only its first 50
        /// characters are compared there to decide whether that description needs updating.
        /// </summary>
        [MappingField("Company", "CompanyName")]
        public string CompanyName
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.CompanyName;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.CompanyName = value;
                }
            }
        }
        [MappingField("Company", "ISOCode")]
        public string ISOCode
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.ISOCode;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.ISOCode = value;
                }
            }
        }
        [MappingField("Company", "MadeDate")]
        public AlrilixDateTime MadeDate
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.MadeDate;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.MadeDate = value;
                }
            }
        }
        [MappingField("Company", "MadeUser")]
        public AlrilixInt MadeUser
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.MadeUser;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.MadeUser = value;
                }
            }
        }
        /// <summary>
        /// Returned by GetCurrentModelCode for the session company in the global current year.
        /// </summary>
        [MappingField("Company", "ModelCode")]
        public string ModelCode
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.ModelCode;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.ModelCode = value;
                }
            }
        }
        /// <summary>
        /// Returned by GetCurrentCompanyGroup. GetCompaniesOfGroup uses a code of this kind
        /// together with a VAT year as its filter to list the members of one group.
        /// </summary>
        [MappingField("Company", "CompanyGroupCode")]
        public string CompanyGroupCode
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.CompanyGroupCode;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.CompanyGroupCode = value;
                }
            }
        }
        [MappingField("Company", "Province")]
        public string Province
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.Province;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.Province = value;
                }
            }
        }
        [MappingField("Company", "SourceApplName")]
        public string SourceApplName
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.SourceApplName;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.SourceApplName = value;
                }
            }
        }
        [MappingField("Company", "SourceCompanyCode")]
        public string SourceCompanyCode
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.SourceCompanyCode;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.SourceCompanyCode = value;
                }
            }
        }
        [MappingField("Company", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.UpdateUser;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.UpdateUser = value;
                }
            }
        }
        [MappingField("Company", "UpdateDate")]
        public AlrilixDateTime UpdateDate
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.UpdateDate;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.UpdateDate = value;
                }
            }
        }
        [MappingField("Company", "VATRegNo")]
        public string VATRegNo
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.VATRegNo;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.VATRegNo = value;
                }
            }
        }
        /// <summary>
        /// Second key part next to CompanyCode. CustomValidateRow rejects a null value, and
        /// CheckbBLPeriodicity switches its rules on whether it is at least 2015.
        /// </summary>
        [MappingField("Company", "VATYear")]
        public AlrilixInt VATYear
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.VATYear;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.VATYear = value;
                }
            }
        }
        [MappingField("Company", "ZIPCode")]
        public string ZIPCode
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.ZIPCode;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.ZIPCode = value;
                }
            }
        }
        /// <summary>
        /// One of the six birth fields that OnMappingFieldChanged clears when BirthCity becomes
        /// protected. EmptyingFields clears the same six, plus the names, for a subject that is not
        /// a physical person.
        /// </summary>
        [MappingField("Company", "BirthCityCode")]
        public string BirthCityCode
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.BirthCityCode;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.BirthCityCode = value;
                }
            }
        }
        [MappingField("Company", "BirthISOCode")]
        public string BirthISOCode
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.BirthISOCode;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.BirthISOCode = value;
                }
            }
        }
        [MappingField("Company", "BirthZIPCode")]
        public string BirthZIPCode
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.BirthZIPCode;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.BirthZIPCode = value;
                }
            }
        }
        [MappingField("Company", "BirthProvince")]
        public string BirthProvince
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.BirthProvince;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.BirthProvince = value;
                }
            }
        }
        /// <summary>
        /// Drives the personal data. GetFieldState protects BirthCity when this is false, and
        /// OnMappingFieldChanged clears the birth data when an edit of this column leaves BirthCity
        /// protected. EmptyingFields clears either JuridicalNature or the personal block, depending
        /// on its value.
        /// </summary>
        [MappingField("Company", "PhysicalPerson")]
        public AlrilixBool PhysicalPerson
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.PhysicalPerson;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.PhysicalPerson = value;
                }
            }
        }
        [MappingField("Company", "FamilyName")]
        public string FamilyName
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.FamilyName;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.FamilyName = value;
                }
            }
        }
        [MappingField("Company", "FirstName")]
        public string FirstName
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.FirstName;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.FirstName = value;
                }
            }
        }
        [MappingField("Company", "LargeDistribution")]
        public AlrilixBool LargeDistribution
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.LargeDistribution;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.LargeDistribution = value;
                }
            }
        }
        [MappingField("Company", "ObligatedSubjectFiscalCode")]
        public string ObligatedSubjectFiscalCode
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.ObligatedSubjectFiscalCode;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.ObligatedSubjectFiscalCode = value;
                }
            }
        }
        [MappingField("Company", "Reserved")]
        public string Reserved
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.Reserved;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.Reserved = value;
                }
            }
        }
        /// <summary>
        /// Nullable enum, yet NewInternal sets it to Male for every new record. EmptyingFields also
        /// resets it to Male rather than null when the subject is not a physical person.
        /// </summary>
        [MappingField("Company", "BirthSex")]
        public BirthSex? BirthSex
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.BirthSex;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.BirthSex = value;
                }
            }
        }
        /// <summary>
        /// Non-nullable on the row. GetCurrentSourceApplicationType wraps it in a nullable so that
        /// a missing company can be reported as null.
        /// </summary>
        [MappingField("Company", "SourceApplType")]
        public SourceApplType SourceApplType
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.SourceApplType;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.SourceApplType = value;
                }
            }
        }
        [MappingField("Company", "SourceId")]
        public SourceId SourceId
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.SourceId;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.SourceId = value;
                }
            }
        }
        [MappingField("Company", "VATSettlementType")]
        public VATSettlementType VATSettlementType
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.VATSettlementType;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.VATSettlementType = value;
                }
            }
        }
        /// <summary>
        /// Cleared with null in OnMappingFieldChanged and with AlrilixDate.Null in EmptyingFields.
        /// </summary>
        [MappingField("Company", "BirthDate")]
        public AlrilixDate BirthDate
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.BirthDate;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.BirthDate = value;
                }
            }
        }
        [MappingField("Company", "PhoneNumber")]
        public string PhoneNumber
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.PhoneNumber;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.PhoneNumber = value;
                }
            }
        }
        [MappingField("Company", "FaxNumber")]
        public string FaxNumber
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.FaxNumber;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.FaxNumber = value;
                }
            }
        }
        [MappingField("Company", "ForeignStateISOCode")]
        public string ForeignStateISOCode
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.ForeignStateISOCode;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.ForeignStateISOCode = value;
                }
            }
        }
        [MappingField("Company", "PositionCode")]
        public string PositionCode
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.PositionCode;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.PositionCode = value;
                }
            }
        }
        [MappingField("Company", "Address")]
        public string Address
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.Address;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.Address = value;
                }
            }
        }
        [MappingField("Company", "BirthCity")]
        public string BirthCity
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.BirthCity;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.BirthCity = value;
                }
            }
        }
        [MappingField("Company", "City")]
        public string City
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.City;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.City = value;
                }
            }
        }
        [MappingField("Company", "EMail")]
        public string EMail
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.EMail;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.EMail = value;
                }
            }
        }
        [MappingField("Company", "BLLastPrintDate")]
        public AlrilixDate BLLastPrintDate
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.BLLastPrintDate;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.BLLastPrintDate = value;
                }
            }
        }
        [MappingField("Company", "BLLastGenerationDate")]
        public AlrilixDate BLLastGenerationDate
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.BLLastGenerationDate;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.BLLastGenerationDate = value;
                }
            }
        }
        [MappingField("Company", "RegistrantFiscalCode")]
        public string RegistrantFiscalCode
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.RegistrantFiscalCode;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.RegistrantFiscalCode = value;
                }
            }
        }
        [MappingField("Company", "ForeignStateVATRegNo")]
        public string ForeignStateVATRegNo
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.ForeignStateVATRegNo;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.ForeignStateVATRegNo = value;
                }
            }
        }
        [MappingField("Company", "ResidenceCity")]
        public string ResidenceCity
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.ResidenceCity;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.ResidenceCity = value;
                }
            }
        }
        [MappingField("Company", "ResidenceProvince")]
        public string ResidenceProvince
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.ResidenceProvince;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.ResidenceProvince = value;
                }
            }
        }
        [MappingField("Company", "ResidenceZIPCode")]
        public string ResidenceZIPCode
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.ResidenceZIPCode;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.ResidenceZIPCode = value;
                }
            }
        }
        [MappingField("Company", "ResidenceAddress")]
        public string ResidenceAddress
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.ResidenceAddress;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.ResidenceAddress = value;
                }
            }
        }
        /// <summary>
        /// Nullable on the row. CheckbBLPeriodicity takes a non-null value as its argument and does
        /// not read this property. GetBLPeriodicity returns an AlrilixInt from the data layer
        /// instead of this enum.
        /// </summary>
        [MappingField("Company", "BLPeriodicity")]
        public BLPeriodicity? BLPeriodicity
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.BLPeriodicity;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.BLPeriodicity = value;
                }
            }
        }
        /// <summary>
        /// Cleared by EmptyingFields when PhysicalPerson is true; left alone in the other branch.
        /// </summary>
        [MappingField("Company", "JuridicalNature")]
        public string JuridicalNature
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.JuridicalNature;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.JuridicalNature = value;
                }
            }
        }
        [MappingField("Company", "C3LastGenerationDate")]
        public AlrilixDate C3LastGenerationDate
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.C3LastGenerationDate;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.C3LastGenerationDate = value;
                }
            }
        }
        [MappingField("Company", "FiscalCode")]
        public string FiscalCode
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.FiscalCode;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.FiscalCode = value;
                }
            }
        }
        [MappingField("Company", "Ateco2007Code")]
        public string Ateco2007Code
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.Ateco2007Code;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.Ateco2007Code = value;
                }
            }
        }
        [MappingField("Company", "BLLastImportDate")]
        public AlrilixDate BLLastImportDate
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.BLLastImportDate;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.BLLastImportDate = value;
                }
            }
        }
        [MappingField("Company", "LastImportDate")]
        public AlrilixDate LastImportDate
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.LastImportDate;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.LastImportDate = value;
                }
            }
        }
        [MappingField("Company", "ProcStartDate")]
        public AlrilixDate ProcStartDate
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.ProcStartDate;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.ProcStartDate = value;
                }
            }
        }
        [MappingField("Company", "ProcEndDate")]
        public AlrilixDate ProcEndDate
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.ProcEndDate;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.ProcEndDate = value;
                }
            }
        }
        [MappingField("Company", "SubscriberCompanyName")]
        public string SubscriberCompanyName
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.SubscriberCompanyName;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.SubscriberCompanyName = value;
                }
            }
        }
        [MappingField("Company", "SubscriberBirthCity")]
        public string SubscriberBirthCity
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.SubscriberBirthCity;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.SubscriberBirthCity = value;
                }
            }
        }
        [MappingField("Company", "SubscriberBirthDate")]
        public AlrilixDate SubscriberBirthDate
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.SubscriberBirthDate;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.SubscriberBirthDate = value;
                }
            }
        }
        /// <summary>
        /// Also set to Male by NewInternal. EmptyingFields touches neither this nor any other
        /// Subscriber column.
        /// </summary>
        [MappingField("Company", "SubscriberBirthSex")]
        public BirthSex? SubscriberBirthSex
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.SubscriberBirthSex;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.SubscriberBirthSex = value;
                }
            }
        }
        [MappingField("Company", "SubscriberFamilyName")]
        public string SubscriberFamilyName
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.SubscriberFamilyName;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.SubscriberFamilyName = value;
                }
            }
        }
        [MappingField("Company", "SubscriberFirstName")]
        public string SubscriberFirstName
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.SubscriberFirstName;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.SubscriberFirstName = value;
                }
            }
        }
        [MappingField("Company", "SubscriberFiscalCode")]
        public string SubscriberFiscalCode
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.SubscriberFiscalCode;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.SubscriberFiscalCode = value;
                }
            }
        }
        [MappingField("Company", "SubscriberPhoneNumber")]
        public string SubscriberPhoneNumber
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.SubscriberPhoneNumber;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.SubscriberPhoneNumber = value;
                }
            }
        }
        [MappingField("Company", "SubscriberBirthProvince")]
        public string SubscriberBirthProvince
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.SubscriberBirthProvince;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.SubscriberBirthProvince = value;
                }
            }
        }
        [MappingField("Company", "C3LastPrintDate")]
        public AlrilixDate C3LastPrintDate
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.C3LastPrintDate;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.C3LastPrintDate = value;
                }
            }
        }
        [MappingField("Company", "VATLastImportDate")]
        public AlrilixDate VATLastImportDate
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.VATLastImportDate;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.VATLastImportDate = value;
                }
            }
        }
        [MappingField("Company", "ParentCompanyVATRegNo")]
        public string ParentCompanyVATRegNo
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.ParentCompanyVATRegNo;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.ParentCompanyVATRegNo = value;
                }
            }
        }
        [MappingField("Company", "RegistrantCompanyFiscalCode")]
        public string RegistrantCompanyFiscalCode
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.RegistrantCompanyFiscalCode;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.RegistrantCompanyFiscalCode = value;
                }
            }
        }
        [MappingField("Company", "VATDataLastImportDate")]
        public AlrilixDate VATDataLastImportDate
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.VATDataLastImportDate;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.VATDataLastImportDate = value;
                }
            }
        }
        /// <summary>
        /// Handled exactly like the other columns even though its name carries a prefix. It is
        /// mapped to the Company table and has a setter, so what the row does with a written value
        /// is decided by the Company row type.
        /// </summary>
        [MappingField("Company", "CompanyGroup_CompanyGroupName")]
        public string CompanyGroup_CompanyGroupName
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.CompanyGroup_CompanyGroupName;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.CompanyGroup_CompanyGroupName = value;
                }
            }
        }
        [MappingField("Company", "AccountsChartModel_CompanyGroupCode")]
        public string AccountsChartModel_CompanyGroupCode
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.AccountsChartModel_CompanyGroupCode;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.AccountsChartModel_CompanyGroupCode = value;
                }
            }
        }
        [MappingField("Company", "AccountsChartModel_ModelName")]
        public string AccountsChartModel_ModelName
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.AccountsChartModel_ModelName;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.AccountsChartModel_ModelName = value;
                }
            }
        }
        [MappingField("Company", "Position_PositionName")]
        public string Position_PositionName
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.Position_PositionName;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.Position_PositionName = value;
                }
            }
        }
        [MappingField("Company", "Ateco2007_Ateco2007Description")]
        public string Ateco2007_Ateco2007Description
        {
            get
            {
                if (this.Company_MasterRow != null)
                    return this.Company_MasterRow.Ateco2007_Ateco2007Description;
                else
                    throw new AlrilixException(69008, "CompanyBS");
            }
            set
            {
                if (this.Company_MasterRow != null)
                {
                    this.Company_MasterRow.Ateco2007_Ateco2007Description = value;
                }
            }
        }

        #endregion
        #region Constructors

        /// <summary>
        /// Only derived types and code in the same assembly can create an instance without a
        /// connection and InfoSystem.
        /// </summary>
        protected internal CompanyBS() { }

        /// <summary>
        /// Each public constructor forwards unchanged to the matching base constructor. The
        /// overloads differ only in whether a key, currency info, a transaction or a master row
        /// collection is supplied up front.
        /// </summary>
        public CompanyBS(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem) { }
        /// <summary>
        /// Takes the more general BaseConnection, where the other overloads take Connection.
        /// </summary>
        public CompanyBS(BaseConnection connection, InfoSystem infoSystem)
            : base(connection, infoSystem) { }

        public CompanyBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys)
            : base(connection, infoSystem, keys) { }

        public CompanyBS(Connection connection, InfoSystem infoSystem, Framework.Divisa.InfoDivisa infoDivisa, GenericTransaction transaction)
            : base(connection, infoSystem, infoDivisa, transaction) { }

        public CompanyBS(Connection connection, InfoSystem infoSystem,
                Framework.Divisa.InfoDivisa infoDivisa, GenericTransaction transaction,
                IBaseElementRows masterCollection)
            : base(connection, infoSystem, infoDivisa, transaction, masterCollection) { }

        public CompanyBS(Connection connection, InfoSystem infoSystem,
                Framework.Divisa.InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys)
            : base(connection, infoSystem, infoDivisa, transaction, keys) { }
        #endregion

        #region Init Tables
        /// <summary>
        /// Adds nothing beyond the base initialization.
        /// </summary>
        protected override void CustomInitialize(Connection connection, InfoSystem infoSystem, Framework.Divisa.InfoDivisa infoDivisa,
            GenericTransaction transaction)
        {
            base.CustomInitialize(connection, infoSystem, infoDivisa, transaction);
        }

        #endregion

        #region Static members

        /// <summary>
        /// Returns the CompanyGroupCode of the company whose code equals infoSystem.CompanyName in
        /// GlobalParam.Instance.CurrentYear, or an empty string when Read leaves no CurrentKey.
        /// Each call creates a fresh instance and reads again, so nothing is cached between calls.
        /// </summary>
        public static string GetCurrentCompanyGroup(Connection connection, InfoSystem infoSystem, GenericTransaction transaction = null)
        {
            string retVal = String.Empty;
            // Created through BusinessObjectFactory by type name rather than with new, passing
            // along the optional transaction the caller supplied.
            CompanyBS companyBS = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, connection, infoSystem, transaction);

            CompanyKey companyKey = new CompanyKey();
            // The session's CompanyName serves as the company code, paired with the global current
            // year to form the full key.
            companyKey.CompanyCode = infoSystem.CompanyName;
            companyKey.VATYear = GlobalParam.Instance.CurrentYear;

            // Read loads the record for the key into this temporary instance; the outcome is
            // judged only by CurrentKey below.
            companyBS.Read(companyKey);

            // A null CurrentKey is treated as not found. The property getter, which throws without
            // a master row, is reached only when a key was loaded.
            if (companyBS.CurrentKey != null)
            {
                retVal = companyBS.CompanyGroupCode;
            }

            return retVal;
        }

        /// <summary>
        /// Same lookup as GetCurrentCompanyGroup, returning ModelCode, or an empty string when no
        /// company is found.
        /// </summary>
        public static string GetCurrentModelCode(Connection connection, InfoSystem infoSystem, GenericTransaction transaction = null)
        {
            string retVal = string.Empty;
            CompanyBS companyBS = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, connection, infoSystem, transaction);

            CompanyKey companyKey = new CompanyKey();
            companyKey.CompanyCode = infoSystem.CompanyName;
            companyKey.VATYear = GlobalParam.Instance.CurrentYear;

            companyBS.Read(companyKey);

            if (companyBS.CurrentKey != null)
            {
                retVal = companyBS.ModelCode;
            }

            return retVal;
        }

        /// <summary>
        /// Same lookup again. The nullable return lets callers tell a missing company, reported as
        /// null, from any real SourceApplType value.
        /// </summary>
        public static SourceApplType? GetCurrentSourceApplicationType(Connection connection, InfoSystem infoSystem, GenericTransaction transaction = null)
        {
            SourceApplType? retVal = null;
            CompanyBS companyBS = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, connection, infoSystem, transaction);

            CompanyKey companyKey = new CompanyKey();
            companyKey.CompanyCode = infoSystem.CompanyName;
            companyKey.VATYear = GlobalParam.Instance.CurrentYear;

            companyBS.Read(companyKey);

            if (companyBS.CurrentKey != null)
            {
                retVal = companyBS.SourceApplType;
            }

            return retVal;
        }

        #endregion

        #region events

        /// <summary>
        /// Reacts to edits of PhysicalPerson on the Company table. After the base handling, it asks
        /// GetFieldState whether BirthCity is now protected and, if so, clears the six birth fields
        /// so no birth data stays on a subject that is not a physical person. Changes to any other
        /// field or table only get the base handling.
        /// </summary>
        protected override void OnMappingFieldChanged(MappingFieldChangeEventArgs e)
        {
            // The base handling runs before the check below, which reads PhysicalPerson back
            // through GetFieldState.
            base.OnMappingFieldChanged(e);

            // Compares the table alias and the field alias with the dataset's Company table name
            // and PhysicalPerson column name. CompareTo returns 0 only for equal strings, and both
            // must match.
            if (e.Row.Parent.AssociateTableDescriptor.Alias.CompareTo(DocumentAlrilixDataSet.Company.TableName) == 0 &&
                e.FieldAlias.CompareTo(DocumentAlrilixDataSet.Company.PhysicalPersonColumn.ColumnName) == 0)
            {
                // The changed row is cast to Company so the birth columns can be written directly,
                // bypassing the CompanyBS properties and their master-row check.
                Company element = (Company)e.Row;

                // Field state is asked for BirthCity only, passing the associated row. With the
                // override in this class, that yields Protect exactly when PhysicalPerson is
                // false, so switching to true leaves the birth fields untouched.
                FieldStates stateBirthCity = this.GetFieldState(e.Row.Parent.AssociateTableDescriptor.Alias, e.Row.AssociatedRow,
                    DocumentAlrilixDataSet.Company.BirthCityColumn.ColumnName);

                // Example: PhysicalPerson switched from true to false gives Protect. BirthCity,
                // BirthCityCode, BirthDate, BirthISOCode, BirthProvince and BirthZIPCode are then
                // set to null on the changed row.
                if (stateBirthCity == FieldStates.Protect)
                {
                    element.BirthCity = null;
                    element.BirthCityCode = null;
                    element.BirthDate = null;
                    element.BirthISOCode = null;
                    element.BirthProvince = null;
                    element.BirthZIPCode = null;
                }

            }
        }

        #endregion

        #region Metodi

        /// <summary>
        /// Tells whether a BL periodicity is allowed for this company's VATYear. From 2015 on, only
        /// Annuale passes and Mensile or Trimestrale are rejected; before 2015 it is the reverse.
        /// Any other enum value falls through to true in both cases. Example: a VATYear at or above
        /// 2015 with Trimestrale returns false, and a VATYear below it with Annuale returns false.
        /// </summary>
        public bool CheckbBLPeriodicity(BLPeriodicity blPeriodicity)
        {
            // VATYear comes from the master row, so calling this with no row loaded throws from
            // the getter.
            if (this.VATYear >= 2015)
            {
                // From 2015 onward the monthly and quarterly values are refused.
                if (blPeriodicity == Enumerations.BLPeriodicity.Mensile || blPeriodicity == Enumerations.BLPeriodicity.Trimestrale)
                {
                    return false;
                }
                else if (blPeriodicity == Enumerations.BLPeriodicity.Annuale)
                {
                    return true;
                }
            }
            else
            {
                // Before 2015 the same two values are accepted and Annuale is refused.
                if (blPeriodicity == Enumerations.BLPeriodicity.Mensile || blPeriodicity == Enumerations.BLPeriodicity.Trimestrale)
                {
                    return true;
                }
                else if (blPeriodicity == Enumerations.BLPeriodicity.Annuale)
                {
                    return false;
                }
            }
            // Reached only for values other than the three handled above, which are accepted.
            return true;
        }
        #endregion

        #region NewInternalOverride

        /// <summary>
        /// New records start with both BirthSex and SubscriberBirthSex set to Male. The assignments
        /// come after base.NewInternal, and the setters store a value only when a master row exists
        /// at that point.
        /// </summary>
        public override void NewInternal(ref WarningMessageLogList warningToIgnore)
        {
            base.NewInternal(ref warningToIgnore);

            this.BirthSex = SharedObjects.Enumerations.BirthSex.Male;
            this.SubscriberBirthSex = SharedObjects.Enumerations.BirthSex.Male;
        }

        #endregion

        #region SaveOverride

        /// <summary>
        /// Saves through the base, then mirrors the company into the system-side store. An unknown
        /// code is created with its description and linked to the admin user; a known one gets its
        /// description refreshed when the first 50 characters differ. The system work uses its own
        /// SystemConnection and transaction and is committed only after every step succeeds.
        /// </summary>
        protected override void SaveInternal(ref WarningMessageLogList warningToIngore, bool fromSaveAndNew)
        {
            // Declared outside the try so the catch can roll back and close whatever was opened
            // before a failure. Both stay null if the base save throws.
            SystemConnection systemConnection = null;
            GenericTransaction systemTransaction = null;
            try
            {
                // The base save runs before the system connection is opened, so a failure here
                // touches nothing system-side. A later failure is rolled back only as far as the
                // work done through systemTransaction.
                base.SaveInternal(ref warningToIngore, fromSaveAndNew);

                // Code and name are read before the system connection exists; these getters throw
                // if the save left no master row.
                string companyCode = this.CompanyCode;
                string companyDescription = this.CompanyName;
                // The system connection is built from the saved settings of the current
                // connection. It is then opened and given one transaction that every facade call
                // below shares.
                systemConnection = new SystemConnection(ConnectionInstance.SaveXML());
                systemConnection.Open();
                systemTransaction = (GenericTransaction)systemConnection.BeginTransaction();

                // Facade over the system-side companies, working on the system connection and this
                // object's InfoSystem.
                FwCompaniesFacade companyFacade = new FwCompaniesFacade(systemConnection, InfoSystemInstance);

                FwCompanyKey key = new FwCompanyKey();
                key = new FwCompanyKey();
                key.Code = companyCode;
                // The lookup is by code only. The VAT year plays no part on the system side, so
                // every VAT year of one company code maps to the same system company.
                FwCompany company = companyFacade.RetrieveCompany(key, systemTransaction);
                // A null result means the code is not yet known on the system side.
                if (company == null)
                {
                    // creo la company
                    company = new FwCompany();
                    // The new system company takes the business code and the current CompanyName
                    // as its description.
                    company.Code = key.Code;
                    company.Description = companyDescription;
                    companyFacade.CreateCompany(company, systemTransaction);

                    FwUsersFacade userFacade = new FwUsersFacade(systemConnection, InfoSystemInstance);
                    // The new company is linked to the user named admin within the same
                    // transaction, so creation and link commit or roll back together.
                    userFacade.AddUserCompany("admin", company.Code, systemTransaction);
                }
                else
                {
                    // string.Compare with a length compares at most 50 characters of each
                    // description. A name that changes only after its 50th character therefore
                    // triggers no update.
                    if (string.Compare(company.Description, 0, companyDescription, 0, 50) != 0)
                    {
                        // aggiorno la descrizione
                        company.Description = companyDescription;
                        // Written only when the compared prefix differs; an unchanged description
                        // causes no system-side write.
                        companyFacade.UpdateCompany(company, systemTransaction);
                    }
                }

                // Commit and close happen only on the success path; the catch handles every other
                // outcome.
                systemTransaction.Commit();
                systemConnection.Close();
            }
            catch (Exception)
            {
                // Rolls back only if the transaction was begun and closes only if the connection
                // was created, then rethrows the original exception with its stack.
                if (systemTransaction != null)
                {
                    systemTransaction.Rollback();
                }
                if (systemConnection != null)
                {
                    systemConnection.Close();
                }
                throw;
            }
        }
        #endregion

        #region GetFieldState


        /// <summary>
        /// Overrides the field state for BirthCity alone: Protect when the row's PhysicalPerson is
        /// false, Normal otherwise, replacing whatever the base decided. Every other field, and a
        /// null row, keeps the base result.
        /// </summary>
        public override FieldStates GetFieldState(string tableName, Framework.DataProvider.AlrilixDataRow row, string fieldName)
        {
            FieldStates retVal = base.GetFieldState(tableName, row, fieldName);

            // Precondition: the row must be a CompanyRow or null, since this cast runs before the
            // field name is checked.
            CompanyRow element = (CompanyRow)row;

            if (fieldName.CompareTo(DocumentAlrilixDataSet.Company.BirthCityColumn.ColumnName) == 0 && element != null)
            {
                // Any PhysicalPerson value for which this comparison is not true takes the Normal
                // branch.
                if (element.PhysicalPerson == false)
                {
                    retVal = FieldStates.Protect;
                }
                else
                {
                    retVal = FieldStates.Normal;
                }
            }

            return retVal;
        }
        #endregion
        #region Delete

        /// <summary>
        /// Deletes the company record. When the same code exists in no other VAT year, it also
        /// removes the system-side company with its user and sub-module links. In that case the
        /// base delete runs inside the open system transaction, so a failure there rolls back the
        /// system-side removals too; otherwise only the base delete runs.
        /// </summary>
        protected override void DeleteInternal(bool useKey, BaseBusinessKey keys, ref WarningMessageLogList warningToIngore)
        {
            SystemConnection systemConnection = null;
            GenericTransaction systemTransaction = null;
            try
            {
                //solo se l'azienda non è presente in altri anni
                CompanyKey companyKey =null;

                if (useKey)
                {
                    // The key comes from the argument when useKey is set, otherwise from the
                    // loaded record. The as-cast yields null for a key of another type.
                    companyKey = keys as CompanyKey;
                }
                else
                {
                    companyKey = base.CurrentKey as CompanyKey;
                }
                // Evaluated before the base delete removes the record for this key.
                if (!ExistCompanyToDifferentYear(companyKey))
                {
                    // Same connection setup as in SaveInternal: the settings of the current
                    // connection, a new SystemConnection and one transaction for every removal.
                    systemConnection = new SystemConnection(ConnectionInstance.SaveXML());
                    systemConnection.Open();
                    systemTransaction = (GenericTransaction)systemConnection.BeginTransaction();

                    FwCompaniesFacade companyFacade = new FwCompaniesFacade(systemConnection, InfoSystemInstance);
                    FwCompanyKey key = new FwCompanyKey();
                    // The code follows the key choice above: the passed key's CompanyCode, or this
                    // object's CompanyCode property.
                    if (useKey)
                    {
                        key.Code = companyKey.CompanyCode;
                    }
                    else
                    {
                        key.Code = this.CompanyCode;
                    }
                    // The company, its user links and its sub-module links are all removed by
                    // company code in one system transaction.
                    companyFacade.DeleteCompany(key, systemTransaction);

                    FwUsersFacade userFacade = new FwUsersFacade(systemConnection, InfoSystemInstance);
                    userFacade.RemoveAllUsersCompany(key.Code, systemTransaction);
                    userFacade.RemoveAllSubModuleCompany(key.Code, systemTransaction);

                    // The base delete comes before Commit, so if it throws, the catch rolls back
                    // the system-side removals as well.
                    base.DeleteInternal(useKey, keys, ref warningToIngore);

                    systemTransaction.Commit();
                    systemConnection.Close();
                }
                else //cancello comunque l'azienda
                {
                    // Other years still use this code, so the system-side company and its links
                    // are kept and only the record for this key is deleted through the base.
                    base.DeleteInternal(useKey, keys, ref warningToIngore);
                }
            }
            catch (Exception)
            {
                if (systemTransaction != null)
                {
                    systemTransaction.Rollback();
                }
                if (systemConnection != null)
                {
                    systemConnection.Close();
                }
                throw;
            }
        }

        #endregion

        #region metodi

        /// <summary>
        /// Passes the fiscal code and year to the data layer with this object's connection and a
        /// null transaction argument, and returns its string result unchanged.
        /// </summary>
        public string GetCompanyCodeByFiscalCode(string sFiscalCode, AlrilixInt vatYear)
        {
            return this.BusinessObjectDataLayerInstance.GetCompanyCodeByFiscalCode(ConnectionInstance, sFiscalCode, vatYear, null);
        }

        /// <summary>
        /// Same shape as the fiscal-code lookup, keyed by VAT registration number.
        /// </summary>
        public string GetCompanyCodeByVATRegno(string sVATRegno, AlrilixInt vatYear)
        {
            return this.BusinessObjectDataLayerInstance.GetCompanyCodeByVATRegno(ConnectionInstance, sVATRegno, vatYear, null);
        }

        /// <summary>
        /// DeleteInternal uses this to decide whether the system-side company may be removed; the
        /// year comparison itself happens in the data layer.
        /// </summary>
        public bool ExistCompanyToDifferentYear(CompanyKey companyKey)
        {
            return this.BusinessObjectDataLayerInstance.ExistCompanyToDifferentYear(ConnectionInstance, companyKey);
        }

        /// <summary>
        /// Rejects the record when VATYear or CompanyCode is null, before base validation runs. The
        /// message is built from the key field's LabelDescription in the entity definition. The
        /// checks read this object's master row through the properties, not the row argument.
        /// </summary>
        protected override void CustomValidateRow(AlrilixDataRow row, string tableAlias, ref WarningMessageLogList warningToIngore)
        {
            // The entity definition is fetched on every validation with the default status, using
            // this object's InfoSystem, connection and transaction.
            EntityDefinition entityDefinition = BusinessObjectDataLayerInstance.GetEntityDefinition(InfoSystemInstance, ConnectionInstance, TransactionInstance, EntityDefinitionStatus.Default);
            // Key fields come from the first table of the definition and are looked up by column
            // name, so the label in the message follows the configured key description.
            FieldDescriptorList keyFieldList = entityDefinition.Tables[0].KeyFieldList;
            
            string message = string.Empty;
            // VATYear is checked first, so when both parts are null only the VATYear message is
            // raised.
            if (VATYear == null)
            {
                message = string.Format("Il campo '{0}' non può essere nullo", (keyFieldList["VATYear"]).LabelDescription);
                // A plain Exception, not AlrilixException; validation stops at the first missing
                // key part.
                throw new Exception(message);
            }
            if (this.CompanyCode == null)
            {
                message = string.Format("Il campo '{0}' non può essere nullo", (keyFieldList["CompanyCode"]).LabelDescription);
                throw new Exception(message);
            }

            // Base validation runs only once both key parts are present.
            base.CustomValidateRow(row, tableAlias, ref warningToIngore);
            
        }


        /// <summary>
        /// Metodo per rimuovere tutti i dati in base al companyKey dello siso.
        /// In funzione di removeParams, vengono rimossi anche i dati duplicati delle tabelle condivise.
        /// </summary>
        /// <param name="systemConnection">Connessione al main database</param>
        public void RemoveAll(RemoveAllCompanyParams removeParams, SystemConnection systemConnection, GenericTransaction systemTransaction)
        {
            // Hands the data layer both this object's connection and transaction and the system
            // connection and transaction given by the caller. Opening, committing and closing the
            // system side stay with the caller.
            this.BusinessObjectDataLayerInstance.RemoveAll(removeParams, InfoSystemInstance, ConnectionInstance, TransactionInstance, systemConnection, systemTransaction);
        }

        /// <summary>
        /// Lists the keys of every company whose CompanyGroupCode and VATYear both equal the
        /// arguments. It runs a SelectStatement directly on the given connection with no
        /// transaction. The result is an empty list when nothing matches, and keys are added in
        /// reader order.
        /// </summary>
        public static List<CompanyKey> GetCompaniesOfGroup(Connection connection, string companyGroupCode, AlrilixInt vatYear)
        {
            List<CompanyKey> companiesKey = new List<CompanyKey>();

            //seleziono tutte le aziende di un gruppo aziendale
            SelectStatement select = new SelectStatement();
            select.SelectsList.AddField("Company", "*");
            select.FromsList.AddElement("Company");
            // The first clause has no logical operator and the second is joined with And, giving
            // CompanyGroupCode equal to the group and VATYear equal to the year.
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "CompanyGroupCode", CompareOperators.Equal, companyGroupCode);
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "VATYear", CompareOperators.Equal, vatYear);

            // Command and reader sit in using blocks, so both are disposed even when reading
            // throws.
            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                // The statement is bound to the connection passed in, not to any instance
                // connection, since this method is static.
                cmd.SetStatement(select, connection);

                using (AlrilixDataReader dataReader = cmd.ExecuteReader())
                {
                    while (dataReader.Read())
                    {
                        CompanyKey companyKey = new CompanyKey();
                        // Only the two key columns are read, although the select asks for all
                        // columns.
                        companyKey.CompanyCode = Convert.ToString(dataReader["CompanyCode"]);
                        // Convert.ToInt32 throws on a DBNull value, so every matched row must
                        // carry a VATYear.
                        companyKey.VATYear = Convert.ToInt32(dataReader["VATYear"]);

                        companiesKey.Add(companyKey);
                    }
                }
            }

            return companiesKey;
        }

        #region ImportCompany

        /// <summary>
        /// Pass-through: the data layer receives the year and the caller's company list and returns
        /// the codes as strings.
        /// </summary>
        public List<string> GetAllExistingCompaniesCodes(AlrilixInt vatYear, IList<GlobalParam.CompanyInfo> companies)
        {
            return this.BusinessObjectDataLayerInstance.GetAllExistingCompaniesCodes(ConnectionInstance, vatYear, companies);
        }

        /// <summary>
        /// Restituisce la data dell'ultima generazione del B/L
        /// </summary>
        public AlrilixDate GetLastGenerationDate(CompanyKey key)
        {
            // Each getter in this block forwards the key, with this object's connection,
            // InfoSystem and transaction, to the same-named data-layer method and returns its
            // value unchanged.
            return this.BusinessObjectDataLayerInstance.GetLastGenerationDate(ConnectionInstance, InfoSystemInstance, TransactionInstance, key);
        }

        /// <summary>
        /// Restituisce la periodicità del B/L
        /// </summary>
        public AlrilixInt GetBLPeriodicity(CompanyKey key)
        {
            // Returned as AlrilixInt rather than the BLPeriodicity enum used by the property.
            return this.BusinessObjectDataLayerInstance.GetBLPeriodicity(ConnectionInstance, InfoSystemInstance, TransactionInstance, key);
        }

        /// <summary>
        /// Restituisce la data di ultimo import del B/L
        /// </summary>
        public AlrilixDate GetLastImportDate(CompanyKey key)
        {
            return this.BusinessObjectDataLayerInstance.GetLastImportDate(ConnectionInstance, InfoSystemInstance, TransactionInstance, key);
        }
        /// <summary>
        /// Same forwarding for the VAT import date.
        /// </summary>
        public AlrilixDate GetLastVATImportDate(CompanyKey key)
        {
            return this.BusinessObjectDataLayerInstance.GetLastVATImportDate(ConnectionInstance, InfoSystemInstance, TransactionInstance, key);
        }

        /// <summary>
        /// Same forwarding for the VAT data import date.
        /// </summary>
        public AlrilixDate GetLastVATDataImportDate(CompanyKey key)
        {
            return this.BusinessObjectDataLayerInstance.GetLastVATDataImportDate(ConnectionInstance, InfoSystemInstance, TransactionInstance, key);
        }

        /// <summary>
        /// Restituisce la data di default per l'importazione
        /// </summary>
        public AlrilixDate GetDefaultImportDateFrom(CompanyKey key)
        {
            // Start date for a general import: the day after the last import date, or January 1 of
            // the key's VAT year when none is stored.
            AlrilixDate retValue = GetLastImportDate(key);
            retValue = GetStartImportDateFrom(key, retValue);
            return retValue;
        }

        public AlrilixDate GetDefaultVATImportDateFrom(CompanyKey key)
        {
            // Same rule applied to the last VAT import date.
            AlrilixDate retValue = GetLastVATImportDate(key);
            retValue = GetStartImportDateFrom(key, retValue);
            return retValue;
        }
        public AlrilixDate GetDefaultVATDataImportDateFrom(CompanyKey key)
        {
            // Same rule applied to the last VAT data import date.
            AlrilixDate retValue = GetLastVATDataImportDate(key);
            retValue = GetStartImportDateFrom(key, retValue);
            return retValue;
        }

        /// <summary>
        /// Turns the last covered date into the first date of the next run. A null dateFrom with
        /// key.VATYear Y gives January 1 of Y. A dateFrom on the last day of a month gives the
        /// first day of the next month, so imports resume right after the last covered day.
        /// </summary>
        public AlrilixDate GetStartImportDateFrom(CompanyKey key, AlrilixDate dateFrom)
        {
            if (dateFrom.IsNull)
            {
                // The year is cast to short for the AlrilixDate constructor; month and day are
                // fixed at 1.
                dateFrom = new AlrilixDate((short)key.VATYear, (short)1, (short)1);
            }
            else
            {
                // One day is added to the stored date, moving the start past the day already
                // imported.
                dateFrom = dateFrom.AddDays(1);
            }
            return dateFrom;
        }

        public void UpdateLastImportDate(CompanyKey key)
        {
            // No date argument is passed, so the value written is determined inside the data
            // layer, unlike the VAT variants below.
            this.BusinessObjectDataLayerInstance.UpdateLastImportDate(ConnectionInstance, InfoSystemInstance, TransactionInstance, key);
        }

        /// <summary>
        /// Aggiorna la data di ultimo import IVA
        /// </summary>
        public void UpdateVATLastImportDate(CompanyKey key, AlrilixDate lastDate)
        {
            // The caller supplies the date to store for the VAT import.
            this.BusinessObjectDataLayerInstance.UpdateVATLastImportDate(ConnectionInstance, InfoSystemInstance, TransactionInstance, key, lastDate);
        }

        /// <summary>
        /// Aggiorna la data di ultimo import dei dati IVA
        /// </summary>
        public void UpdateVATDataLastImportDate(CompanyKey key, AlrilixDate lastDate)
        {
            // The caller supplies the date to store for the VAT data import.
            this.BusinessObjectDataLayerInstance.UpdateVATDataLastImportDate(ConnectionInstance, InfoSystemInstance, TransactionInstance, key, lastDate);
        }

        /// <summary>
        /// Aggiorna la data di ultima stampa del B/L
        /// </summary>
        public void UpdateLastPrintDate(CompanyKey key, DateTime date)
        {
            // Defaults modelType to "BL", so this overload records the BL print date; the overload
            // below takes the model type from the caller.
            this.BusinessObjectDataLayerInstance.UpdateLastPrintDate(ConnectionInstance, InfoSystemInstance, TransactionInstance, key, date, "BL");
        }
        public void UpdateLastPrintDate(CompanyKey key, DateTime date, string modelType)
        {
            // Same data-layer call with the model type passed through, so one method serves print
            // dates for several model types.
            this.BusinessObjectDataLayerInstance.UpdateLastPrintDate(ConnectionInstance, InfoSystemInstance, TransactionInstance, key, date, modelType);
        }




        #region SetDecodeNationFromISOCode

        /// <summary>
        /// Creates one NationBS on first access and reuses it afterwards. DecodeNationFromISOCode
        /// and its event subscribers all work on this single instance, so each decode replaces the
        /// previous result.
        /// </summary>
        protected NationBS NationBS
        {
            get
            {
                if (nationBS == null)
                {
                    // Created through the factory with this object's connection, transaction and
                    // InfoSystem, so nation lookups run in the same context as the company.
                    nationBS = Factory.CreateInstance<NationBS>(ConnectionInstance, TransactionInstance, ConnectionInstance, InfoSystemInstance);
                }
                return nationBS;
            }
        }
        /// <summary>
        /// Backing field for NationBS; null until first use.
        /// </summary>
        private NationBS nationBS;

        /// <summary>
        /// Loads the nation for isoCode into the shared NationBS, or calls New on it when isoCode
        /// is null or empty, then raises OnDecodeNationFromISOCode with the field alias. An unknown
        /// code throws before the event, so subscribers only ever get called after a successful
        /// read or a New.
        /// </summary>
        public void DecodeNationFromISOCode(string fieldAlias, string isoCode)
        {
            if (string.IsNullOrEmpty(isoCode))
            {
                ((BusinessObject<NationDL, NationDataSet, NationED>)NationBS).New();
            }
            else
            {
                // TryRead signals a missing code through its return value, which is turned into an
                // exception carrying the rejected code.
                var found = NationBS.TryRead(isoCode);
                if (!found)
                    // errore: codice nazione errata
                    throw new Exception("Codice ISO errato: " + isoCode);
            }

            // The null check covers the case with no subscribers. The alias lets one handler serve
            // several ISO code fields.
            if (OnDecodeNationFromISOCode != null)
                OnDecodeNationFromISOCode(fieldAlias, NationBS);
        }

        /// <summary>
        /// Raised by DecodeNationFromISOCode once the shared NationBS has been read or reset.
        /// </summary>
        public event DecodeNationFromISOCodeEventHandler OnDecodeNationFromISOCode;

        /// <summary>
        /// Clears the fields that no longer apply after PhysicalPerson changes; any other alias is
        /// ignored. For a physical person, JuridicalNature is cleared. Otherwise sex returns to
        /// Male, and the names and all six birth fields are emptied.
        /// </summary>
        public void EmptyingFields(string fieldAlias)
        {
            // Equals on strings is an ordinal, case-sensitive match, so the alias must be exactly
            // this column name.
            if (fieldAlias.Equals("PhysicalPerson"))
            {
                // The value is read from the master row at call time, so this must run after the
                // new PhysicalPerson value has been stored.
                if (this.PhysicalPerson.IsTrue)
                {
                    this.JuridicalNature = null;
                }
                else
                {
                    // BirthSex is reset to Male rather than null, matching the default set by
                    // NewInternal.
                    this.BirthSex = SharedObjects.Enumerations.BirthSex.Male;
                    this.FirstName = null;
                    this.FamilyName = null;
                    // BirthDate gets AlrilixDate.Null, the type's null value, while the string
                    // fields get null.
                    this.BirthDate = AlrilixDate.Null;
                    this.BirthCity = null;
                    this.BirthCityCode = null;
                    this.BirthZIPCode = null;
                    this.BirthProvince = null;
                    this.BirthISOCode = null;
                }
            }
        }

        #endregion
        #endregion


        #endregion

        /// <summary>
        /// Public subclass of the Companys navigation type with only a parameterless constructor;
        /// it adds no members of its own.
        /// </summary>
        public class Master : Companys
        {
            public Master() { }
        }

    }
}
