/*
 * Represents one link between an accounting reason and a VAT attachment item as a business-object
 * row. Its ten values map one-to-one to columns of the AccountingRsnVATAttachmentLink table. Every
 * property reads and writes its private field through the base helpers GetPropertyValue and
 * SetPropertyValue, passing the column name each time. The object can be built empty, from a data
 * row with or without a parent collection, or from serialized data, and GetObjectData and the
 * serialization constructor share the same ten entry names. CreateBusinessKey supplies the
 * matching key type, whose six parts are item code, model code, reason code, VAT year, source
 * application type and company group code.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.Design;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;

using BelriVel.eFiscali.SharedObjects.Enumerations;

using BelriVel.eFiscali.SupplyVATOperations.DL;
namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
     /// <summary>
    /// 
    /// class for AccountingRsnVATAttachmentLink
    /// </summary>


    [Serializable()]
    public class AccountingRsnVATAttachmentLink :  BaseElementItemRow<AccountingRsnVATAttachmentLinkRow >    
    {

        #region private members 

       /// <summary>
       /// Each field is the local store that its property hands to the base helpers. The
       /// serialization entry names repeat these field names, but only the match between the two
       /// serialization methods matters.
       /// </summary>
       private string      _ItemCode ;
       private string      _ModelCode ;
       private string      _ReasonCode ;
       private AlrilixInt      _VATYear ;
       private SourceApplType      _SourceApplType ;
       private string      _CompanyGroupCode ;
       /// <summary>
       /// MadeDate, MadeUser, UpdateDate and UpdateUser are stored and mapped like the other fields
       /// but are not among the six parts of the business key.
       /// </summary>
       private AlrilixDateTime      _MadeDate ;
       private AlrilixInt      _MadeUser ;
       private AlrilixDateTime      _UpdateDate ;
       private AlrilixInt      _UpdateUser ;

        #endregion

        #region Constructor

        /// <summary>
        /// Restores the object on deserialization. The base constructor rebuilds the base state
        /// first, then each field is read by name and cast to its declared type.
        /// SerializationInfo.GetValue throws a SerializationException when an entry is absent, so
        /// data lacking any of these ten names cannot be loaded.
        /// </summary>
        public AccountingRsnVATAttachmentLink(SerializationInfo info, StreamingContext context)
            : 
            base(info, context)
        {

                _ItemCode = (string)info.GetValue("_ItemCode", typeof(string));
                _ModelCode = (string)info.GetValue("_ModelCode", typeof(string));
                _ReasonCode = (string)info.GetValue("_ReasonCode", typeof(string));
                _VATYear = (AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));
                _SourceApplType = (SourceApplType)info.GetValue("_SourceApplType", typeof(SourceApplType));
                _CompanyGroupCode = (string)info.GetValue("_CompanyGroupCode", typeof(string));
                _MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
                _MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
                _UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
                _UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));

        }

        #endregion

        #region Constructors

        /// <summary>
        /// Builds an empty instance, in which every field keeps its default until a setter runs.
        /// </summary>
        public AccountingRsnVATAttachmentLink()
            : 
            base()
        {

        }



        /// <summary>
        /// Wraps an existing data row and the collection it belongs to. The base class does the
        /// binding, and nothing here copies row values into the fields.
        /// </summary>
        public AccountingRsnVATAttachmentLink(AccountingRsnVATAttachmentLinkRow   row, IBaseElementRows   parentObject)
            : 
            base(row,parentObject )
        {
        }

        public AccountingRsnVATAttachmentLink(AccountingRsnVATAttachmentLinkRow   row)
            : 
            base(row)
        {
        }


        #endregion

        #region Public Properties

        /// <summary>
        /// All ten properties repeat this pattern: the MappingField column, the property name and
        /// the string passed to the base helpers are identical.
        /// </summary>
        [MappingField ( "AccountingRsnVATAttachmentLink" , "ItemCode" )]
        public string ItemCode
        {
            get
            {
                // The base getter receives the column name and the field's current value and
                // decides what to return, and the property adds no logic of its own.
                return base.GetPropertyValue<string>("ItemCode", _ItemCode);
            }

            set
            {
               // The field is passed by ref so that the base setter itself assigns the new value.
               base.SetPropertyValue<string>(value, "ItemCode", ref _ItemCode);

            }
        }

        [MappingField ( "AccountingRsnVATAttachmentLink" , "ModelCode" )]
        public string ModelCode
        {
            get
            {
                return base.GetPropertyValue<string>("ModelCode", _ModelCode);
            }

            set
            {
               base.SetPropertyValue<string>(value, "ModelCode", ref _ModelCode);

            }
        }

        [MappingField ( "AccountingRsnVATAttachmentLink" , "ReasonCode" )]
        public string ReasonCode
        {
            get
            {
                return base.GetPropertyValue<string>("ReasonCode", _ReasonCode);
            }

            set
            {
               base.SetPropertyValue<string>(value, "ReasonCode", ref _ReasonCode);

            }
        }

        /// <summary>
        /// VATYear is an AlrilixInt, the same type the key class uses for its VATYear part.
        /// </summary>
        [MappingField ( "AccountingRsnVATAttachmentLink" , "VATYear" )]
        public AlrilixInt VATYear
        {
            get
            {
                return base.GetPropertyValue<AlrilixInt>("VATYear", _VATYear);
            }
            set
            {
                base.SetPropertyValue<AlrilixInt>(value, "VATYear", ref _VATYear);
            }
        }

        [MappingField ( "AccountingRsnVATAttachmentLink" , "SourceApplType" )]
        public SourceApplType SourceApplType
        {
            get
            {
                return base.GetPropertyValue<SourceApplType>("SourceApplType", _SourceApplType);
            }

            set
            {
               base.SetPropertyValue<SourceApplType>(value, "SourceApplType", ref _SourceApplType);

            }
        }

        [MappingField ( "AccountingRsnVATAttachmentLink" , "CompanyGroupCode" )]
        public string CompanyGroupCode
        {
            get
            {
                return base.GetPropertyValue<string>("CompanyGroupCode", _CompanyGroupCode);
            }

            set
            {
               base.SetPropertyValue<string>(value, "CompanyGroupCode", ref _CompanyGroupCode);

            }
        }

        [MappingField ( "AccountingRsnVATAttachmentLink" , "MadeDate" )]
        public AlrilixDateTime MadeDate
        {
            get
            {
                return base.GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate);
            }

            set
            {
               base.SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref _MadeDate);

            }
        }

        [MappingField ( "AccountingRsnVATAttachmentLink" , "MadeUser" )]
        public AlrilixInt MadeUser
        {
            get
            {
                return base.GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser);
            }
            set
            {
                base.SetPropertyValue<AlrilixInt>(value, "MadeUser", ref _MadeUser);
            }
        }

        [MappingField ( "AccountingRsnVATAttachmentLink" , "UpdateDate" )]
        public AlrilixDateTime UpdateDate
        {
            get
            {
                return base.GetPropertyValue<AlrilixDateTime>("UpdateDate", _UpdateDate);
            }

            set
            {
               base.SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref _UpdateDate);

            }
        }

        [MappingField ( "AccountingRsnVATAttachmentLink" , "UpdateUser" )]
        public AlrilixInt UpdateUser
        {
            get
            {
                return base.GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser);
            }
            set
            {
                base.SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref _UpdateUser);
            }
        }
        #endregion


        /// <summary>
        /// Writes the base data first, then the ten fields under the names the serialization
        /// constructor reads. A field added to only one of the two methods is either lost on the
        /// round trip or makes deserialization fail.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
  
            base.GetObjectData(info, context);

            info.AddValue("_ItemCode",_ItemCode );
            info.AddValue("_ModelCode",_ModelCode );
            info.AddValue("_ReasonCode",_ReasonCode );
            info.AddValue("_VATYear",_VATYear );
            info.AddValue("_SourceApplType",_SourceApplType );
            info.AddValue("_CompanyGroupCode",_CompanyGroupCode );
            info.AddValue("_MadeDate",_MadeDate );
            info.AddValue("_MadeUser",_MadeUser );
            info.AddValue("_UpdateDate",_UpdateDate );
            info.AddValue("_UpdateUser",_UpdateUser );		

        }


        #region Dictionary

        /// <summary>
        /// Returns a key created with only the table name and no parts filled. The other key
        /// constructor takes all six values at once.
        /// </summary>
        protected override BaseBusinessKey  CreateBusinessKey()
        {
            return new AccountingRsnVATAttachmentLinkKey();
        }

        #endregion
    } // End of AccountingRsnVATAttachmentLink
}
