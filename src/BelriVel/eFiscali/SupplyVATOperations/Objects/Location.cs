/*
 * Represents one location record as a business object over a LocationRow, exposing nine mapped
 * columns as properties, including the denormalised Company_CompanyName. Each property keeps a
 * private backing field but goes only through the base class's GetPropertyValue and
 * SetPropertyValue, keyed by the column name. GetObjectData and the serialization constructor
 * write and read the same nine fields under matching key names, so both must be edited together.
 * LocationKey identifies a location by company code, location code and VAT year, and
 * CreateBusinessKey gives the base class an empty key of that type.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    /// <summary>
    /// Serialized state is carried by the GetObjectData override and the SerializationInfo
    /// constructor below.
    /// </summary>
    [Serializable]
    public class Location : BaseElementItemRow<LocationRow>
    {
        /// <summary>
        /// Restores the base state, then each backing field under the name GetObjectData used; a
        /// missing name makes GetValue throw a SerializationException. The fields are set directly,
        /// without SetPropertyValue.
        /// </summary>
        public Location(SerializationInfo info, StreamingContext context)	:
            base(info, context)
        {
            this._CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
            this._LocationCode = (string)info.GetValue("_LocationCode", typeof(string));
            this._LocationName = (string)info.GetValue("_LocationName", typeof(string));
            this._MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
            this._MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
            this._UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
            this._UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
            this._VATYear = (AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));
            this._Company_CompanyName = (string)info.GetValue("_Company_CompanyName", typeof(string));
        }

        /// <summary>
        /// Wraps an existing data row and links the item to the parent rows object given.
        /// </summary>
        public Location(LocationRow row, IBaseElementRows parentObject)	:
            base(row, parentObject)
        { }

        /// <summary>
        /// Creates an item with no row; the base constructor sets its starting state.
        /// </summary>
        public Location()	:
            base()
        { }

        /// <summary>
        /// Wraps a row without a parent rows object.
        /// </summary>
        public Location(LocationRow row)	:
            base(row)
        { }

        /// <summary>
        /// Backing field handed to GetPropertyValue and passed by reference to SetPropertyValue, so
        /// the base class can read and replace it.
        /// </summary>
        private string _CompanyCode;
        /// <summary>
        /// Maps to the CompanyCode column of the Location mapping; the accessors pass the same name
        /// string, so the two must stay equal.
        /// </summary>
        [MappingField("Location", "CompanyCode")]
        public string CompanyCode
        {
            [DebuggerStepThrough()]
            get
            {
                // Both the column name and the cached field go to GetPropertyValue, which decides
                // the value returned.
                return this.GetPropertyValue("CompanyCode", _CompanyCode);
            }
            [DebuggerStepThrough()]
            set
            {
                this.SetPropertyValue(value, "CompanyCode", ref _CompanyCode);
            }
        }

        /// <summary>
        /// LocationCode together with CompanyCode and VATYear makes up LocationKey.
        /// </summary>
        private string _LocationCode;
        [MappingField("Location", "LocationCode")]
        public string LocationCode
        {
            [DebuggerStepThrough()]
            get
            {
                return this.GetPropertyValue("LocationCode", _LocationCode);
            }
            [DebuggerStepThrough()]
            set
            {
                this.SetPropertyValue(value, "LocationCode", ref _LocationCode);
            }
        }

        private string _LocationName;
        [MappingField("Location", "LocationName")]
        public string LocationName
        {
            [DebuggerStepThrough()]
            get
            {
                return this.GetPropertyValue("LocationName", _LocationName);
            }
            [DebuggerStepThrough()]
            set
            {
                this.SetPropertyValue(value, "LocationName", ref _LocationName);
            }
        }

        private AlrilixDateTime _MadeDate;
        [MappingField("Location", "MadeDate")]
        public AlrilixDateTime MadeDate
        {
            [DebuggerStepThrough()]
            get
            {
                return this.GetPropertyValue("MadeDate", _MadeDate);
            }
            [DebuggerStepThrough()]
            set
            {
                this.SetPropertyValue(value, "MadeDate", ref _MadeDate);
            }
        }

        private AlrilixInt _MadeUser;
        [MappingField("Location", "MadeUser")]
        public AlrilixInt MadeUser
        {
            [DebuggerStepThrough()]
            get
            {
                return this.GetPropertyValue("MadeUser", _MadeUser);
            }
            [DebuggerStepThrough()]
            set
            {
                this.SetPropertyValue(value, "MadeUser", ref _MadeUser);
            }
        }

        private AlrilixDateTime _UpdateDate;
        [MappingField("Location", "UpdateDate")]
        public AlrilixDateTime UpdateDate
        {
            [DebuggerStepThrough()]
            get
            {
                return this.GetPropertyValue("UpdateDate", _UpdateDate);
            }
            [DebuggerStepThrough()]
            set
            {
                this.SetPropertyValue(value, "UpdateDate", ref _UpdateDate);
            }
        }

        private AlrilixInt _UpdateUser;
        [MappingField("Location", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            [DebuggerStepThrough()]
            get
            {
                return this.GetPropertyValue("UpdateUser", _UpdateUser);
            }
            [DebuggerStepThrough()]
            set
            {
                this.SetPropertyValue(value, "UpdateUser", ref _UpdateUser);
            }
        }

        /// <summary>
        /// VATYear is the third part of LocationKey, so the same company and location code can
        /// appear once per VAT year.
        /// </summary>
        private AlrilixInt _VATYear;
        [MappingField("Location", "VATYear")]
        public AlrilixInt VATYear
        {
            [DebuggerStepThrough()]
            get
            {
                return this.GetPropertyValue("VATYear", _VATYear);
            }
            [DebuggerStepThrough()]
            set
            {
                this.SetPropertyValue(value, "VATYear", ref _VATYear);
            }
        }

        /// <summary>
        /// Company_CompanyName is mapped and serialized like the other fields but is not part of
        /// LocationKey.
        /// </summary>
        private string _Company_CompanyName;
        [MappingField("Location", "Company_CompanyName")]
        public string Company_CompanyName
        {
            [DebuggerStepThrough()]
            get
            {
                return this.GetPropertyValue("Company_CompanyName", _Company_CompanyName);
            }
            [DebuggerStepThrough()]
            set
            {
                this.SetPropertyValue(value, "Company_CompanyName", ref _Company_CompanyName);
            }
        }

        /// <summary>
        /// Writes the base state first, then the nine raw backing fields under the names the
        /// deserialization constructor expects; the values come from the fields, not from the
        /// property getters.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("_CompanyCode", this._CompanyCode);
            info.AddValue("_LocationCode", this._LocationCode);
            info.AddValue("_LocationName", this._LocationName);
            info.AddValue("_MadeDate", this._MadeDate);
            info.AddValue("_MadeUser", this._MadeUser);
            info.AddValue("_UpdateDate", this._UpdateDate);
            info.AddValue("_UpdateUser", this._UpdateUser);
            info.AddValue("_VATYear", this._VATYear);
            info.AddValue("_Company_CompanyName", this._Company_CompanyName);
        }

        /// <summary>
        /// Returns an empty LocationKey; no key values are filled in here.
        /// </summary>
        protected override BaseBusinessKey CreateBusinessKey()
        {
            return new LocationKey();
        }
    }


    /// <summary>
    /// Business key for Location, holding three named entries in the base class that the typed
    /// properties below read back with a cast.
    /// </summary>
    [Serializable]
    public class LocationKey : BaseBusinessKey
    {
        /// <summary>
        /// Empty key tied to the "Location" name, matching the entity name in the MappingField
        /// attributes on Location.
        /// </summary>
        public LocationKey()
            : base("Location")
        {

        }

        /// <summary>
        /// Copies another key through the base constructor.
        /// </summary>
        public LocationKey(LocationKey businessKey)
            : base(businessKey)
        {
        }

        /// <summary>
        /// Builds a complete key from all three parts; the indexer names must match those the
        /// properties use, or the getters read other entries.
        /// </summary>
        public LocationKey(string companyCode, string locationCode, AlrilixInt vATYear)
            : base("Location")
        {
            this["CompanyCode"] = companyCode;
            this["LocationCode"] = locationCode;
            this["VATYear"] = vATYear;
        }


        /// <summary>
        /// Reads and writes the "CompanyCode" entry as a string.
        /// </summary>
        public string CompanyCode
        {
            [DebuggerStepThrough()]
            get { return (string)this["CompanyCode"]; }
            [DebuggerStepThrough()]
            set { this["CompanyCode"] = value; }
        }


        /// <summary>
        /// Reads and writes the "LocationCode" entry as a string.
        /// </summary>
        public string LocationCode
        {
            [DebuggerStepThrough()]
            get { return (string)this["LocationCode"]; }
            [DebuggerStepThrough()]
            set { this["LocationCode"] = value; }
        }


        /// <summary>
        /// Reads and writes the "VATYear" entry as an AlrilixInt, the same type as the VATYear
        /// column on Location.
        /// </summary>
        public AlrilixInt VATYear
        {
            [DebuggerStepThrough()]
            get { return (AlrilixInt)this["VATYear"]; }
            [DebuggerStepThrough()]
            set { this["VATYear"] = value; }
        }

    }
}
