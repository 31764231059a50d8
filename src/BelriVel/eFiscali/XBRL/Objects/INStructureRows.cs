/*
 * Holds one serializable structure row: tag name, parent tag name, value, taxonomy code, chart
 * ids, dictionary codes, order number and audit stamps, all exposed as mapped properties. Each
 * property getter hands its name and backing field to the inherited GetPropertyValue and returns
 * that result. Each setter hands the value, the name and the field by reference to
 * SetPropertyValue. The fields also go through custom serialization: GetObjectData writes them
 * under their field names, and the serialization constructor reads them back under the same names.
 * CreateBusinessKey supplies INStructureRowsKey, whose four parts share names with TagName,
 * TaxonomyCode, RowId and StructureCode here.
 */
namespace BelriVel.eFiscali.XBRL.Objects
{
    using System;
    using System.Runtime.Serialization;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    using BelriVel.eFiscali.XBRL.DL;

    /// <summary>
    /// [Serializable], the SerializationInfo constructor and the GetObjectData override form the
    /// ISerializable pattern. The runtime calls that constructor when it rebuilds an instance, so
    /// both members must list the same fields.
    /// </summary>
    [Serializable]
    public class INStructureRows : BaseElementItemRow<INStructureRowsRow>
    {
        /// <summary>
        /// Backing fields for the mapped properties below. Each is passed to the
        /// Get/SetPropertyValue helpers by its property, and each appears once in GetObjectData and
        /// once in the serialization constructor.
        /// </summary>
        private AlrilixDateTime _MadeDate;
        private AlrilixInt _MadeUser;
        private string _ParentTagName;
        private string _TagName;
        private string _TagValue;
        private string _TaxonomyCode;
        private AlrilixDateTime _UpdateDate;
        private AlrilixInt _UpdateUser;
        private AlrilixInt _OrderNumber;
        private AlrilixInt _RowId;
        private string _LinkedChartId;
        private string _ChartId;
        private string _StructureCode;
        private string _DictionaryCode;
        private string _DictionaryType;
        /// <summary>
        /// Unlike the string and Alrilix fields, these two hold an INStructureTagContext object and
        /// a FormulaType enum value, yet both are stored and restored through serialization like
        /// the rest.
        /// </summary>
        private INStructureTagContext _TagContext;
        private FormulaType _FormulaType;
        private string _TagDescription;

        /// <summary>
        /// Runs the base constructor first so inherited state is restored, then reads each field by
        /// the exact key GetObjectData wrote. If a key is missing from the stream, GetValue throws
        /// SerializationException, so renaming a key on only one side breaks loading.
        /// </summary>
        public INStructureRows(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            _MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
            _MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
            _ParentTagName = (string)info.GetValue("_ParentTagName", typeof(string));
            _TagName = (string)info.GetValue("_TagName", typeof(string));
            _TagValue = (string)info.GetValue("_TagValue", typeof(string));
            _TaxonomyCode = (string)info.GetValue("_TaxonomyCode", typeof(string));
            _UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
            _UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
            _OrderNumber = (AlrilixInt)info.GetValue("_OrderNumber", typeof(AlrilixInt));
            _RowId = (AlrilixInt)info.GetValue("_RowId", typeof(AlrilixInt));
            _LinkedChartId = (string)info.GetValue("_LinkedChartId", typeof(string));
            _ChartId = (string)info.GetValue("_ChartId", typeof(string));
            _StructureCode = (string)info.GetValue("_StructureCode", typeof(string));
            _DictionaryCode = (string)info.GetValue("_DictionaryCode", typeof(string));
            _DictionaryType = (string)info.GetValue("_DictionaryType", typeof(string));
            _TagContext = (INStructureTagContext)info.GetValue("_TagContext", typeof(INStructureTagContext));
            _FormulaType = (FormulaType)info.GetValue("_FormulaType", typeof(FormulaType));
            _TagDescription = (string)info.GetValue("_TagDescription", typeof(string));
        }

        /// <summary>
        /// Builds an instance with no row argument; every field keeps its default value.
        /// </summary>
        public INStructureRows()
        {
        }

        /// <summary>
        /// Passes the data row and the owning collection to the base class; this constructor does
        /// not itself copy anything from the row into the fields.
        /// </summary>
        public INStructureRows(INStructureRowsRow row, IBaseElementRows parentObject) : base(row, parentObject)
        {
        }

        /// <summary>
        /// Same as the two-argument form, but with no parent collection.
        /// </summary>
        public INStructureRows(INStructureRowsRow row) : base(row)
        {
        }

        /// <summary>
        /// The first attribute argument matches the name INStructureRowsKey passes to its base, and
        /// the second repeats the property name; every property below follows that pattern.
        /// </summary>
        [MappingField("INStructureRows", "MadeDate")]
        public AlrilixDateTime MadeDate
        {
            get
            {
                // The getter does not return _MadeDate directly: it returns whatever
                // GetPropertyValue yields for the name "MadeDate" and the field, and the same
                // holds for every mapped getter in this class.
                return GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate);
            }

            set
            {
                // The field goes by ref so that SetPropertyValue can assign it; the string name
                // must match the one used by the getter and the MappingField attribute.
                SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref _MadeDate);
            }
        }

        [MappingField("INStructureRows", "MadeUser")]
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

        [MappingField("INStructureRows", "ParentTagName")]
        public string ParentTagName
        {
            get
            {
                return GetPropertyValue<string>("ParentTagName", _ParentTagName);
            }

            set
            {
                SetPropertyValue<string>(value, "ParentTagName", ref _ParentTagName);
            }
        }

        [MappingField("INStructureRows", "TagName")]
        public string TagName
        {
            get
            {
                return GetPropertyValue<string>("TagName", _TagName);
            }

            set
            {
                SetPropertyValue<string>(value, "TagName", ref _TagName);
            }
        }

        [MappingField("INStructureRows", "TagValue")]
        public string TagValue
        {
            get
            {
                return GetPropertyValue<string>("TagValue", _TagValue);
            }

            set
            {
                SetPropertyValue<string>(value, "TagValue", ref _TagValue);
            }
        }

        [MappingField("INStructureRows", "TaxonomyCode")]
        public string TaxonomyCode
        {
            get
            {
                return GetPropertyValue<string>("TaxonomyCode", _TaxonomyCode);
            }

            set
            {
                SetPropertyValue<string>(value, "TaxonomyCode", ref _TaxonomyCode);
            }
        }

        [MappingField("INStructureRows", "UpdateDate")]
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

        [MappingField("INStructureRows", "UpdateUser")]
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

        [MappingField("INStructureRows", "OrderNumber")]
        public AlrilixInt OrderNumber
        {
            get
            {
                return GetPropertyValue<AlrilixInt>("OrderNumber", _OrderNumber);
            }

            set
            {
                SetPropertyValue<AlrilixInt>(value, "OrderNumber", ref _OrderNumber);
            }
        }

        /// <summary>
        /// RowId is one of the four parts of INStructureRowsKey, together with TagName,
        /// TaxonomyCode and StructureCode.
        /// </summary>
        [MappingField("INStructureRows", "RowId")]
        public AlrilixInt RowId
        {
            get
            {
                return GetPropertyValue<AlrilixInt>("RowId", _RowId);
            }

            set
            {
                SetPropertyValue<AlrilixInt>(value, "RowId", ref _RowId);
            }
        }

        [MappingField("INStructureRows", "LinkedChartId")]
        public string LinkedChartId
        {
            get
            {
                return GetPropertyValue<string>("LinkedChartId", _LinkedChartId);
            }

            set
            {
                SetPropertyValue<string>(value, "LinkedChartId", ref _LinkedChartId);
            }
        }

        [MappingField("INStructureRows", "ChartId")]
        public string ChartId
        {
            get
            {
                return GetPropertyValue<string>("ChartId", _ChartId);
            }

            set
            {
                SetPropertyValue<string>(value, "ChartId", ref _ChartId);
            }
        }

        [MappingField("INStructureRows", "StructureCode")]
        public string StructureCode
        {
            get
            {
                return GetPropertyValue<string>("StructureCode", _StructureCode);
            }

            set
            {
                SetPropertyValue<string>(value, "StructureCode", ref _StructureCode);
            }
        }

        [MappingField("INStructureRows", "DictionaryCode")]
        public string DictionaryCode
        {
            get
            {
                return GetPropertyValue<string>("DictionaryCode", _DictionaryCode);
            }

            set
            {
                SetPropertyValue<string>(value, "DictionaryCode", ref _DictionaryCode);
            }
        }

        [MappingField("INStructureRows", "DictionaryType")]
        public string DictionaryType
        {
            get
            {
                return GetPropertyValue<string>("DictionaryType", _DictionaryType);
            }

            set
            {
                SetPropertyValue<string>(value, "DictionaryType", ref _DictionaryType);
            }
        }

        /// <summary>
        /// TagContext carries an INStructureTagContext object through the same helpers as the plain
        /// values.
        /// </summary>
        [MappingField("INStructureRows", "TagContext")]
        public INStructureTagContext TagContext
        {
            get
            {
                return GetPropertyValue<INStructureTagContext>("TagContext", _TagContext);
            }

            set
            {
                SetPropertyValue<INStructureTagContext>(value, "TagContext", ref _TagContext);
            }
        }

        [MappingField("INStructureRows", "FormulaType")]
        public FormulaType FormulaType
        {
            get
            {
                return GetPropertyValue<FormulaType>("FormulaType", _FormulaType);
            }

            set
            {
                SetPropertyValue<FormulaType>(value, "FormulaType", ref _FormulaType);
            }
        }

        [MappingField("INStructureRows", "TagDescription")]
        public string TagDescription
        {
            get
            {
                return GetPropertyValue<string>("TagDescription", _TagDescription);
            }

            set
            {
                SetPropertyValue<string>(value, "TagDescription", ref _TagDescription);
            }
        }

        /// <summary>
        /// Calls the base first, then adds each field under its own field name; the serialization
        /// constructor must read the same names. The order of the AddValue calls does not matter,
        /// because values are looked up by name.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("_MadeDate", _MadeDate);
            info.AddValue("_MadeUser", _MadeUser);
            info.AddValue("_ParentTagName", _ParentTagName);
            info.AddValue("_TagName", _TagName);
            info.AddValue("_TagValue", _TagValue);
            info.AddValue("_TaxonomyCode", _TaxonomyCode);
            info.AddValue("_UpdateDate", _UpdateDate);
            info.AddValue("_UpdateUser", _UpdateUser);
            info.AddValue("_OrderNumber", _OrderNumber);
            info.AddValue("_RowId", _RowId);
            info.AddValue("_LinkedChartId", _LinkedChartId);
            info.AddValue("_ChartId", _ChartId);
            info.AddValue("_StructureCode", _StructureCode);
            info.AddValue("_DictionaryCode", _DictionaryCode);
            info.AddValue("_DictionaryType", _DictionaryType);
            info.AddValue("_TagContext", _TagContext);
            info.AddValue("_FormulaType", _FormulaType);
            info.AddValue("_TagDescription", _TagDescription);
        }

        /// <summary>
        /// Returns an empty key tied to the name "INStructureRows"; the key's four-part constructor
        /// is not used here, so this method sets none of the parts.
        /// </summary>
        protected override BaseBusinessKey CreateBusinessKey()
        {
            return new INStructureRowsKey();
        }
    }
}
