/*
 * Holds one detail row of a situation row: three progressive numbers that form its key, audit
 * stamps and a text TagValue. Each mapped property reads and writes its backing field through the
 * base GetPropertyValue and SetPropertyValue helpers, passing the property's name. GetObjectData
 * and the serialization constructor carry every field under matching keys. SetTagValue and
 * GetTagValue look up the grandparent INSituationRows to decide whether the tag is a number, a
 * date or plain text. Values are stored as invariant-culture text through TagValueConverter so
 * GetTagValue can parse them back, and both methods need the row to sit under a parent whose own
 * parent is an INSituationRows.
 */
using System;
using BelriVel.Framework;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.XBRL.DL;

namespace BelriVel.eFiscali.XBRL.Objects
{
	[Serializable]
	public class INSituationRowDetails : BaseElementItemRow<INSituationRowDetailsRow>
	{
		#region Private Fields
		private AlrilixInt _INSituationProgr;
		private AlrilixInt _INRowProgr;
		private AlrilixInt _INRowDetailProgr;
		private AlrilixDateTime _MadeDate;
		private AlrilixInt _MadeUser;
		private AlrilixDateTime _UpdateDate;
		private AlrilixInt _UpdateUser;
		private string _TagValue;
		#endregion

		#region Serialization Constructors

		/// <summary>
		/// Restores each field from the keys written by GetObjectData; the key strings and types
		/// must stay identical in both methods, because SerializationInfo.GetValue throws when a
		/// named entry is missing.
		/// </summary>
		public INSituationRowDetails(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info,context)
		{
			_INSituationProgr = (AlrilixInt)info.GetValue("_INSituationProgr",typeof(AlrilixInt));
			_INRowProgr = (AlrilixInt)info.GetValue("_INRowProgr",typeof(AlrilixInt));
			_INRowDetailProgr = (AlrilixInt)info.GetValue("_INRowDetailProgr",typeof(AlrilixInt));
			_MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate",typeof(AlrilixDateTime));
			_MadeUser = (AlrilixInt)info.GetValue("_MadeUser",typeof(AlrilixInt));
			_UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate",typeof(AlrilixDateTime));
			_UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser",typeof(AlrilixInt));
			
            _TagValue = (string)info.GetValue("_TagValue", typeof(string));
		}

		#endregion Serialization Constructors

		#region Constructors
	
		/// <summary>
		/// Leaves every field at its default value, so TagValue starts null.
		/// </summary>
		public INSituationRowDetails()
		{
		}

		public INSituationRowDetails(INSituationRowDetailsRow row, IBaseElementRows parentObject) : base(row, parentObject)
		{
		}
        
		public INSituationRowDetails(INSituationRowDetailsRow row)
			: base(row)
		{
		}
		
		#endregion Constructors
	
		#region Public Properties
		
		/// <summary>
		/// Together with INRowProgr and INRowDetailProgr, this value makes up the three parts of
		/// INSituationRowDetailsKey, the key type CreateBusinessKey returns.
		/// </summary>
		[MappingField("INSituationRowDetails", "INSituationProgr")]
		public AlrilixInt INSituationProgr
		{
			get { return this.GetPropertyValue<AlrilixInt>("INSituationProgr", _INSituationProgr); }
			set { this.SetPropertyValue<AlrilixInt>(value, "INSituationProgr", ref _INSituationProgr); }
		}
		
		[MappingField("INSituationRowDetails", "INRowProgr")]
		public AlrilixInt INRowProgr
		{
			get { return this.GetPropertyValue<AlrilixInt>("INRowProgr", _INRowProgr); }
			set { this.SetPropertyValue<AlrilixInt>(value, "INRowProgr", ref _INRowProgr); }
		}
		
		[MappingField("INSituationRowDetails", "INRowDetailProgr")]
		public AlrilixInt INRowDetailProgr
		{
			get { return this.GetPropertyValue<AlrilixInt>("INRowDetailProgr", _INRowDetailProgr); }
			set { this.SetPropertyValue<AlrilixInt>(value, "INRowDetailProgr", ref _INRowDetailProgr); }
		}
		
		[MappingField("INSituationRowDetails", "MadeDate")]
		public AlrilixDateTime MadeDate
		{
			get { return this.GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate); }
			set { this.SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref _MadeDate); }
		}
		
		[MappingField("INSituationRowDetails", "MadeUser")]
		public AlrilixInt MadeUser
		{
			get { return this.GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser); }
			set { this.SetPropertyValue<AlrilixInt>(value, "MadeUser", ref _MadeUser); }
		}
		
		[MappingField("INSituationRowDetails", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
			get { return this.GetPropertyValue<AlrilixDateTime>("UpdateDate", _UpdateDate); }
			set { this.SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref _UpdateDate); }
		}
		
		[MappingField("INSituationRowDetails", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get { return this.GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser); }
			set { this.SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref _UpdateUser); }
		}
		
		/// <summary>
		/// Setting this directly stores the string unchanged, while SetTagValue first normalises
		/// numbers and dates to invariant-culture text that GetTagValue can parse back.
		/// </summary>
		[MappingField("INSituationRowDetails", "TagValue")]
		public string TagValue
		{
			get { return this.GetPropertyValue<string>("TagValue", _TagValue); }
			set { this.SetPropertyValue<string>(value, "TagValue", ref _TagValue); }
		}
		#endregion Public Properties
		
		#region Serialization Methods

		/// <summary>
		/// Writes the base state first and then each field, under the same key the serialization
		/// constructor reads; a field added to the class needs an entry in both places.
		/// </summary>
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info,context);
			
			info.AddValue("_INSituationProgr",_INSituationProgr);
			info.AddValue("_INRowProgr",_INRowProgr);
			info.AddValue("_INRowDetailProgr",_INRowDetailProgr);
			info.AddValue("_MadeDate",_MadeDate);
			info.AddValue("_MadeUser",_MadeUser);
			info.AddValue("_UpdateDate",_UpdateDate);
			info.AddValue("_UpdateUser",_UpdateUser);
			info.AddValue("_TagValue",_TagValue);
		}

		#endregion
		
		#region Protected/Internal Methods
		/// <summary>
		/// Returns a key with no parts set; its name and three-part layout come from
		/// INSituationRowDetailsKey.
		/// </summary>
		protected override BaseBusinessKey CreateBusinessKey()
		{
			return new INSituationRowDetailsKey();
		}
		#endregion Protected/Internal Methods

        #region Public Methods

        /// <summary>
        /// Stores a value according to the tag kind the grandparent INSituationRows reports, and
        /// the cast throws InvalidCastException if the grandparent is another type. The number
        /// check runs first, so a tag reporting both kinds is treated as a number.
        /// </summary>
        public void SetTagValue(string tagValue)
        {
            INSituationRows myParent = (INSituationRows)base.Parent.Parent;
            // A null or empty string on a number tag skips parsing and, unless the tag is also a
            // date tag, is stored as given by the last line.
            if (myParent.IsNumberTag() && !string.IsNullOrEmpty(tagValue))
            {
                // Parsing and then reformatting makes the stored text invariant-culture, the form
                // ToAlrilixDecimal reads back.
                this.TagValue = TagValueConverter.ToString(AlrilixDecimal.Parse(tagValue));
                return;
            }

            if (myParent.IsDateTag())
            {
                // Null skips parsing and is stored as null, but an empty string still reaches
                // DateTime.Parse, which throws FormatException; that parse uses the current
                // culture.
                if (tagValue != null)
                {
                    // The parsed date is rewritten in invariant-culture form so the invariant
                    // TryParse in GetTagValue accepts it.
                    this.TagValue = TagValueConverter.ToString((AlrilixDateTime)DateTime.Parse(tagValue));
                    return;
                }
            }

            this.TagValue = tagValue;
        }

        /// <summary>
        /// Adapts database values: DBNull.Value clears TagValue, and anything else passes its
        /// ToString text to the string overload. A plain null is not DBNull, so it fails at
        /// ToString with NullReferenceException.
        /// </summary>
        public void SetTagValue(object tagValue)
        {
            if (tagValue != DBNull.Value)
            {
                this.SetTagValue(tagValue.ToString());
            }
            else
            {
                this.TagValue = null;
            }
        }

        /// <summary>
        /// Returns the raw string for plain tags, an AlrilixDecimal for number tags and an
        /// AlrilixDateTime for date tags. Unparseable text does not throw: a number tag holding
        /// "abc" yields AlrilixDecimal 0, and a date tag yields the default AlrilixDateTime.
        /// </summary>
        public object GetTagValue()
        {
            object result = this.TagValue;
            
            INSituationRows myParent = (INSituationRows)base.Parent.Parent;
            if (myParent.IsNumberTag())
            {
                result = TagValueConverter.ToAlrilixDecimal(this.TagValue);
            }
            else if (myParent.IsDateTag())
            {
                result = TagValueConverter.ToAlrilixDateTime(this.TagValue);
            }

            return result;
        }

        #endregion
    }
}
