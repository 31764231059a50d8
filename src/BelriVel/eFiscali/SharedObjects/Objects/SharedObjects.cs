/*
 * Defines the typed row collection, row element and business key for Ateco 2007 codes, all tied to
 * the Ateco2007Code element name. Ateco2007Codes wraps Ateco2007CodeDataTable rows and names its
 * columns as constants. Each Ateco2007Code property reads through GetPropertyValue and writes
 * through SetPropertyValue with its column name and a backing field. Those backing fields are
 * written by GetObjectData and read back by the serialization constructor under matching names.
 * Ateco2007CodeKey keeps AtecoCode in the base key's indexer, the only key field shown.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Messages;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SharedObjects.ED;
using BelriVel.eFiscali.SharedObjects.DL;
using System.Runtime.Serialization;

namespace BelriVel.eFiscali.SharedObjects.Objects
{
    #region BusinessObject Collection

    /// <summary>
    /// Typed collection over Ateco2007CodeDataTable and its rows, mapped to the Ateco2007Code
    /// element; every constructor only forwards to BaseElementRows.
    /// </summary>
    [Serializable]
    [MappingElement("Ateco2007Code", true)]
    public class Ateco2007Codes : BaseElementRows
    <Ateco2007Code, Ateco2007CodeDataTable, Ateco2007CodeRow>
    {
        #region Protected constructors

        /// <summary>
        /// Protected, so outside code reaches it only through a subclass such as
        /// Ateco2007CodeBS.Master.
        /// </summary>
        protected Ateco2007Codes() : base()
        {
        }

        #endregion
        #region Public Constructors

        public Ateco2007Codes(Ateco2007CodeDataTable dataTable,
                              Ateco2007CodeRow[] rows)
            : base(dataTable, rows)
        {
        }

        /// <summary>
        /// Overloads with a parent item row place this collection under that row; the
        /// businessObject or entityHost variants also link it to its owner.
        /// </summary>
        public Ateco2007Codes(Ateco2007CodeDataTable dataTable,
                          Ateco2007CodeRow[] rows,
                          IBaseElementItemRow parent)
            : base(dataTable, rows, parent)
        {
        }

        public Ateco2007Codes(Ateco2007CodeDataTable dataTable,
                              Ateco2007CodeRow[] rows,
                              IBaseElementItemRow parent,
                              IBusinessObject businessObject)
            : base(dataTable, rows, parent, businessObject)
        {
        }

        public Ateco2007Codes(Ateco2007CodeDataTable dataTable,
                              IBaseElementItemRow parent,
                              IEntityHost entityHost)
            : base(dataTable, parent, entityHost)
        {
        }

        public Ateco2007Codes(Ateco2007CodeDataTable dataTable,
                              IBaseElementItemRow parent,
                              IBusinessObject businessObject)
            : base(dataTable, parent, businessObject)
        {
        }

        public Ateco2007Codes(Ateco2007CodeDataTable dataTable)
            : base(dataTable)
        {
        }

        /// <summary>
        /// autoPopulateRows is passed straight through; how rows are filled when it is true is left
        /// to the base.
        /// </summary>
        public Ateco2007Codes(Ateco2007CodeDataTable dataTable, bool autoPopulateRows)
            : base(dataTable, autoPopulateRows)
        {
        }

        public Ateco2007Codes(Ateco2007CodeDataTable dataTable, bool autoPopulateRows,
                              IBaseElementItemRow parent)
            : base(dataTable, autoPopulateRows, parent)
        {
        }

        public Ateco2007Codes(Ateco2007CodeDataTable dataTable, bool autoPopulateRows,
                              IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, autoPopulateRows, parent, entityHost)
        {
        }

        public Ateco2007Codes(Ateco2007CodeDataTable dataTable, bool autoPopulateRows,
                              IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, autoPopulateRows, parent, businessObject)
        {
        }

        #endregion constructors

        #region Serialization Constructor

        /// <summary>
        /// Costruttore per permettere la serializzazione dell'oggetto
        /// </summary>
        public Ateco2007Codes(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        #region Public Element Alias

        /// <summary>
        /// Element name shared by the mapping attributes and by the base name that Ateco2007CodeKey
        /// passes on.
        /// </summary>
        public const string ElementAlias = "Ateco2007Code";

        #endregion
        #region  List of other properties of element Ateco2007Code

        /// <summary>
        /// Column names as plain strings; each must match the text in the MappingField attributes
        /// and GetPropertyValue calls of Ateco2007Code.
        /// </summary>
        public const string Ateco2007Description = "Ateco2007Description";
        public const string MadeDate = "MadeDate";
        public const string MadeUser = "MadeUser";
        public const string UpdateDate = "UpdateDate";
        public const string UpdateUser = "UpdateUser";
        public const string AtecoCode = "AtecoCode";

        #endregion
    }

    #endregion

    #region BusinessObject Element

    /// <summary>
    /// One Ateco2007Code row, with a backing field for each mapped column so that serialization can
    /// carry the values.
    /// </summary>
    [Serializable]
    public class Ateco2007Code : BaseElementItemRow<Ateco2007CodeRow>
    {
        #region Serialization
        /// <summary>
        /// Base state is restored first, then the six fields. Each name must match one written by
        /// GetObjectData, because SerializationInfo.GetValue throws SerializationException for a
        /// missing name.
        /// </summary>
        public Ateco2007Code(SerializationInfo info, StreamingContext context) : base (info, context)
        {
        _Ateco2007Description = (string)info.GetValue("_Ateco2007Description", typeof(string));
        _MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
        _MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
        _UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
        _UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
        _AtecoCode = (string)info.GetValue("_AtecoCode", typeof(string));
        }
        #endregion
        #region Costruttori
        public Ateco2007Code()
            : base()
        {
        }

        /// <summary>
        /// Wraps an existing data row; the overload with parentObject also links the element to its
        /// collection.
        /// </summary>
        public Ateco2007Code(Ateco2007CodeRow row)
            : base(row)
        {
        }

        public Ateco2007Code(Ateco2007CodeRow row, IBaseElementRows parentObject)
            : base(row, parentObject)
        {
        }
        #endregion // Costruttori
        #region Proprietà Public

        /// <summary>
        /// Backing field passed to both GetPropertyValue and SetPropertyValue, and also serialized.
        /// </summary>
        private string _Ateco2007Description;
        [MappingField("Ateco2007Code", "Ateco2007Description")]
        public string Ateco2007Description
        {
            get
            {
                // Hands the column name and the backing field to the base, which returns the
                // value; every property below works the same way.
                return GetPropertyValue<string>("Ateco2007Description", _Ateco2007Description);
            }
            set
            {
                // The field goes by ref so the base can update it together with the column named
                // here.
                SetPropertyValue<string>(value, "Ateco2007Description", ref _Ateco2007Description);
            }
        }
        private AlrilixDateTime _MadeDate;
        [MappingField("Ateco2007Code", "MadeDate")]
        public AlrilixDateTime MadeDate
        {
            get
            {
                return GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate);
            }
            set
            {
                SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref _MadeDate);
            }
        }
        private AlrilixInt _MadeUser;
        [MappingField("Ateco2007Code", "MadeUser")]
        public AlrilixInt MadeUser
        {
            get
            {
                return GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser);
            }
            set
            {
                SetPropertyValue<AlrilixInt>(value, "MadeUser", ref _MadeUser);
            }
        }
        private AlrilixDateTime _UpdateDate;
        [MappingField("Ateco2007Code", "UpdateDate")]
        public AlrilixDateTime UpdateDate
        {
            get
            {
                return GetPropertyValue<AlrilixDateTime>("UpdateDate", _UpdateDate);
            }
            set
            {
                SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref _UpdateDate);
            }
        }
        private AlrilixInt _UpdateUser;
        [MappingField("Ateco2007Code", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            get
            {
                return GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser);
            }
            set
            {
                SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref _UpdateUser);
            }
        }
        private string _AtecoCode;
        [MappingField("Ateco2007Code", "AtecoCode")]
        public string AtecoCode
        {
            get
            {
                return GetPropertyValue<string>("AtecoCode", _AtecoCode);
            }
            set
            {
                SetPropertyValue<string>(value, "AtecoCode", ref _AtecoCode);
            }
        }
        #endregion // Proprietà

        #region Metodi Public

        /// <summary>
        /// Base data is written first, then the six fields under the same keys the serialization
        /// constructor reads; adding a field means changing both places.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("_Ateco2007Description", _Ateco2007Description);
            info.AddValue("_MadeDate", _MadeDate);
            info.AddValue("_MadeUser", _MadeUser);
            info.AddValue("_UpdateDate", _UpdateDate);
            info.AddValue("_UpdateUser", _UpdateUser);
            info.AddValue("_AtecoCode", _AtecoCode);
        }

        #endregion
        /// <summary>
        /// Returns an empty key; AtecoCode is not filled in here.
        /// </summary>
        protected override BaseBusinessKey CreateBusinessKey()
        {
            return new Ateco2007CodeKey();

        }
    }

    #endregion
}

namespace BelriVel.eFiscali.SharedObjects.Objects
{
    #region BusinessKey

    /// <summary>
    /// Business key for Ateco 2007 codes, holding its values by field name through the
    /// BaseBusinessKey indexer.
    /// </summary>
    [Serializable]
    public class Ateco2007CodeKey : BaseBusinessKey
    {
        #region Costruttori
        /// <summary>
        /// The base gets the Ateco2007Code element name, which matches ElementAlias in the
        /// collection.
        /// </summary>
        public Ateco2007CodeKey()
            : base("Ateco2007Code")
        {
        }

        /// <summary>
        /// Example: new Ateco2007CodeKey("x") stores "x" under AtecoCode, so the AtecoCode property
        /// then returns "x".
        /// </summary>
        public Ateco2007CodeKey(string atecoCode)
            : base("Ateco2007Code")
        {
            this["AtecoCode"] = atecoCode;
        }
        /// <summary>
        /// Copy overload; copying the values is left to the base.
        /// </summary>
        public Ateco2007CodeKey(Ateco2007CodeKey businessKey)
            : base(businessKey)
        {
        }
        #endregion //Costruttori
        #region Properties
        public string AtecoCode
        {
            get
            {
                // The stored value is cast to string, so null passes but a value of another type
                // stored under AtecoCode throws InvalidCastException.
                return (string)this["AtecoCode"];
            }
            set
            {
                this["AtecoCode"] = value;
            }
        }
        #endregion
    }
    #endregion
}
