/*
 * Holds one serializable taxonomy record: its code, description, creation and update stamps, and
 * an INTaxonomyTags collection. The scalar values follow the mapped-property pattern: each getter
 * returns what GetPropertyValue yields for the property name and backing field, and each setter
 * passes the field by reference to SetPropertyValue. The tags collection is the exception; its
 * property reads and writes the field directly and is marked with MappingElement rather than
 * MappingField. GetObjectData and the serialization constructor carry all seven fields, tags
 * included, under their field names. CreateBusinessKey supplies INTaxonomyKey, whose single part
 * is TaxonomyCode.
 */
namespace BelriVel.eFiscali.XBRL.Objects
{
    using System;
    using System.Runtime.Serialization;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.eFiscali.XBRL.DL;

    [Serializable]
    public class INTaxonomy : BaseElementItemRow<INTaxonomyRow>
    {
        private string _TaxonomyCode;
        private AlrilixDateTime _MadeDate;
        private AlrilixInt _MadeUser;
        private string _TaxonomyDescription;
        private AlrilixDateTime _UpdateDate;
        private AlrilixInt _UpdateUser;
        /// <summary>
        /// Child collection of tags. It is serialized along with the rest of this object, so the
        /// INTaxonomyTags type must itself be serializable or GetObjectData fails.
        /// </summary>
        private INTaxonomyTags _INTaxonomyTags;

        /// <summary>
        /// Restores base state first, then reads each field by the key GetObjectData used;
        /// _INTaxonomyTags is rebuilt from the stream along with the scalars.
        /// </summary>
        public INTaxonomy(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            _TaxonomyCode = (string)info.GetValue("_TaxonomyCode", typeof(string));
            _MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
            _MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
            _TaxonomyDescription = (string)info.GetValue("_TaxonomyDescription", typeof(string));
            _UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
            _UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
            _INTaxonomyTags = (INTaxonomyTags)info.GetValue("_INTaxonomyTags", typeof(INTaxonomyTags));
        }

        public INTaxonomy()
        {
        }

        public INTaxonomy(INTaxonomyRow row, IBaseElementRows parentObject) : base(row, parentObject)
        {
        }

        public INTaxonomy(INTaxonomyRow row) : base(row)
        {
        }

        [MappingField("INTaxonomy", "TaxonomyCode")]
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

        [MappingField("INTaxonomy", "MadeDate")]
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

        [MappingField("INTaxonomy", "MadeUser")]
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

        [MappingField("INTaxonomy", "TaxonomyDescription")]
        public string TaxonomyDescription
        {
            get
            {
                return GetPropertyValue<string>("TaxonomyDescription", _TaxonomyDescription);
            }

            set
            {
                SetPropertyValue<string>(value, "TaxonomyDescription", ref _TaxonomyDescription);
            }
        }

        [MappingField("INTaxonomy", "UpdateDate")]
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

        [MappingField("INTaxonomy", "UpdateUser")]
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

        /// <summary>
        /// The attribute name is the singular "INTaxonomyTag" while the property is plural. The
        /// accessors bypass GetPropertyValue and SetPropertyValue and work on _INTaxonomyTags
        /// directly. Nothing in this class creates the collection, so it stays null until it is
        /// assigned or deserialized.
        /// </summary>
        [MappingElement("INTaxonomyTag")]
        public INTaxonomyTags INTaxonomyTags
        {
            get
            {
                return _INTaxonomyTags;
            }

            set
            {
                _INTaxonomyTags = value;
            }
        }

        /// <summary>
        /// Writes the base data, then the seven fields by name, matching the reads in the
        /// serialization constructor.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("_TaxonomyCode", _TaxonomyCode);
            info.AddValue("_MadeDate", _MadeDate);
            info.AddValue("_MadeUser", _MadeUser);
            info.AddValue("_TaxonomyDescription", _TaxonomyDescription);
            info.AddValue("_UpdateDate", _UpdateDate);
            info.AddValue("_UpdateUser", _UpdateUser);
            info.AddValue("_INTaxonomyTags", _INTaxonomyTags);
        }

        /// <summary>
        /// Returns an unfilled key for the name "INTaxonomy"; the TaxonomyCode part is not set
        /// here.
        /// </summary>
        protected override BaseBusinessKey CreateBusinessKey()
        {
            return new INTaxonomyKey();
        }
    }
}
