/*
 * Represents one intermediary record as a business object over an IntermediaryRow, exposing nine
 * mapped columns as properties. Each property keeps a private backing field but reads and writes
 * it only through the base class's GetPropertyValue and SetPropertyValue, passing the column name.
 * GetObjectData writes the same nine fields, and the serialization constructor reads them back
 * under matching key names, so both lists must change together. IntermediaryKey identifies a
 * record by intermediary code and VAT year, and CreateBusinessKey hands the base class an empty
 * key of that type.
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
    /// The state of this class travels through the GetObjectData override and the SerializationInfo
    /// constructor below.
    /// </summary>
    [Serializable]
    public class Intermediary : BaseElementItemRow<IntermediaryRow>
    {
        /// <summary>
        /// Restores the base state first, then reads each backing field under the key GetObjectData
        /// wrote. A key missing from info makes GetValue throw a SerializationException. The fields
        /// are assigned directly, bypassing SetPropertyValue.
        /// </summary>
        public Intermediary(SerializationInfo info, StreamingContext context)	:
            base(info, context)
        {
            this._FiscalCode = (string)info.GetValue("_FiscalCode", typeof(string));
            this._IntermediaryCode = (string)info.GetValue("_IntermediaryCode", typeof(string));
            this._IntermediaryName = (string)info.GetValue("_IntermediaryName", typeof(string));
            this._MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
            this._MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
            this._UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
            this._UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
            this._VATYear = (AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));
            this._CAFNumber = (AlrilixInt)info.GetValue("_CAFNumber", typeof(AlrilixInt));
        }

        /// <summary>
        /// Wraps an existing data row and links the item to the parent rows object passed in.
        /// </summary>
        public Intermediary(IntermediaryRow row, IBaseElementRows parentObject)	:
            base(row, parentObject)
        { }

        /// <summary>
        /// Creates an item with no row supplied; the base constructor sets its starting state.
        /// </summary>
        public Intermediary()	:
            base()
        { }

        /// <summary>
        /// Wraps a row without a parent rows object.
        /// </summary>
        public Intermediary(IntermediaryRow row)	:
            base(row)
        { }

        /// <summary>
        /// Backing field that is handed to GetPropertyValue and passed by reference to
        /// SetPropertyValue, so the base class can read and replace it.
        /// </summary>
        private string _FiscalCode;
        /// <summary>
        /// Ties the property to the FiscalCode column of the Intermediary mapping; keep this column
        /// name equal to the string passed in the accessors below.
        /// </summary>
        [MappingField("Intermediary", "FiscalCode")]
        public string FiscalCode
        {
            [DebuggerStepThrough()]
            get
            {
                // The column name and the cached field are both passed in, and GetPropertyValue
                // decides which value to return.
                return this.GetPropertyValue("FiscalCode", _FiscalCode);
            }
            [DebuggerStepThrough()]
            set
            {
                this.SetPropertyValue(value, "FiscalCode", ref _FiscalCode);
            }
        }

        /// <summary>
        /// IntermediaryCode is also one of the two parts of IntermediaryKey.
        /// </summary>
        private string _IntermediaryCode;
        [MappingField("Intermediary", "IntermediaryCode")]
        public string IntermediaryCode
        {
            [DebuggerStepThrough()]
            get
            {
                return this.GetPropertyValue("IntermediaryCode", _IntermediaryCode);
            }
            [DebuggerStepThrough()]
            set
            {
                this.SetPropertyValue(value, "IntermediaryCode", ref _IntermediaryCode);
            }
        }

        private string _IntermediaryName;
        [MappingField("Intermediary", "IntermediaryName")]
        public string IntermediaryName
        {
            [DebuggerStepThrough()]
            get
            {
                return this.GetPropertyValue("IntermediaryName", _IntermediaryName);
            }
            [DebuggerStepThrough()]
            set
            {
                this.SetPropertyValue(value, "IntermediaryName", ref _IntermediaryName);
            }
        }

        private AlrilixDateTime _MadeDate;
        [MappingField("Intermediary", "MadeDate")]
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
        [MappingField("Intermediary", "MadeUser")]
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
        [MappingField("Intermediary", "UpdateDate")]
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
        [MappingField("Intermediary", "UpdateUser")]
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
        /// VATYear is the other part of IntermediaryKey, so together with IntermediaryCode it
        /// identifies the record.
        /// </summary>
        private AlrilixInt _VATYear;
        [MappingField("Intermediary", "VATYear")]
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
        /// CAFNumber is the last of the nine fields; a new field must also be added to
        /// GetObjectData and the serialization constructor.
        /// </summary>
        private AlrilixInt _CAFNumber;
        [MappingField("Intermediary", "CAFNumber")]
        public AlrilixInt CAFNumber
        {
            [DebuggerStepThrough()]
            get
            {
                return this.GetPropertyValue("CAFNumber", _CAFNumber);
            }
            [DebuggerStepThrough()]
            set
            {
                this.SetPropertyValue(value, "CAFNumber", ref _CAFNumber);
            }
        }

        /// <summary>
        /// Writes the base state first, then the nine raw backing fields under the names the
        /// deserialization constructor reads. The values are taken from the fields, not from the
        /// property getters.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("_FiscalCode", this._FiscalCode);
            info.AddValue("_IntermediaryCode", this._IntermediaryCode);
            info.AddValue("_IntermediaryName", this._IntermediaryName);
            info.AddValue("_MadeDate", this._MadeDate);
            info.AddValue("_MadeUser", this._MadeUser);
            info.AddValue("_UpdateDate", this._UpdateDate);
            info.AddValue("_UpdateUser", this._UpdateUser);
            info.AddValue("_VATYear", this._VATYear);
            info.AddValue("_CAFNumber", this._CAFNumber);
        }

        /// <summary>
        /// Returns an empty IntermediaryKey; this method fills in no key values.
        /// </summary>
        protected override BaseBusinessKey CreateBusinessKey()
        {
            return new IntermediaryKey();
        }
    }


    /// <summary>
    /// Business key for Intermediary. The base class stores its values under string names, and the
    /// typed properties below cast them back out.
    /// </summary>
    [Serializable]
    public class IntermediaryKey : BaseBusinessKey
    {
        /// <summary>
        /// Empty key tied to the "Intermediary" name, the same name the MappingField attributes on
        /// Intermediary use.
        /// </summary>
        public IntermediaryKey()
            : base("Intermediary")
        {

        }

        /// <summary>
        /// Copies another key through the base constructor.
        /// </summary>
        public IntermediaryKey(IntermediaryKey businessKey)
            : base(businessKey)
        {
        }

        /// <summary>
        /// Builds a complete key. The indexer names must match the ones the properties below use,
        /// or a getter reads a different entry from the one set here.
        /// </summary>
        public IntermediaryKey(string intermediaryCode, AlrilixInt vATYear)
            : base("Intermediary")
        {
            this["IntermediaryCode"] = intermediaryCode;
            this["VATYear"] = vATYear;
        }


        /// <summary>
        /// Reads and writes the "IntermediaryCode" entry set by the two-argument constructor, cast
        /// to string.
        /// </summary>
        public string IntermediaryCode
        {
            [DebuggerStepThrough()]
            get { return (string)this["IntermediaryCode"]; }
            [DebuggerStepThrough()]
            set { this["IntermediaryCode"] = value; }
        }


        /// <summary>
        /// Reads and writes the "VATYear" entry, cast to AlrilixInt; this is the same name the
        /// VATYear column uses on Intermediary.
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
