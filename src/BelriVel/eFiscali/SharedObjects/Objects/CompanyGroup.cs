/*
 * Represents a company group record with a code, a name, and date and user fields for creation and
 * update, mapped to columns of the CompanyGroup table through MappingField attributes. Each
 * property stores its value in a private field and reads and writes it through the base class's
 * GetPropertyValue and SetPropertyValue. Custom serialization writes the base data and then each
 * field under its own field name, and the deserialization constructor reads them back by the same
 * names. CreateBusinessKey supplies a CompanyGroupKey, which identifies a record by a single
 * CompanyGroupCode entry held in the base key's indexer.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SharedObjects.DL;

namespace BelriVel.eFiscali.SharedObjects.Objects
{
    [Serializable()]
    public class CompanyGroup : BaseElementItemRow<CompanyGroupRow>
    {
        #region variabili private

        /// <summary>
        /// Backing fields for the mapped properties; their names are also used as the serialization
        /// keys below.
        /// </summary>
        private string _CompanyGroupCode;
        private string _CompanyGroupName;
        private BelriVel.Framework.BaseTypes.AlrilixDateTime _MadeDate;
        private BelriVel.Framework.BaseTypes.AlrilixInt _MadeUser;
        private BelriVel.Framework.BaseTypes.AlrilixDateTime _UpdateDate;
        private BelriVel.Framework.BaseTypes.AlrilixInt _UpdateUser;

        #endregion

        #region metodi serializzazione

        /// <summary>
        /// Costruttore utilizzato per la deserializzazione
        /// </summary>
        /// <param name="info">vedi doc. framework</param>
        /// <param name="context">vedi doc. framework</param>
        public CompanyGroup(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Each key string must match the name written in GetObjectData exactly, because
            // SerializationInfo.GetValue throws a SerializationException when a name is not
            // present in the stream.
            _CompanyGroupCode = (string)info.GetValue("_CompanyGroupCode", typeof(string));
            _CompanyGroupName = (string)info.GetValue("_CompanyGroupName", typeof(string));
            _MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
            _MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
            _UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
            _UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
        }

        /// <summary>
        /// Metodo utilizzato per la serializzazione
        /// </summary>
        /// <param name="info">vedi doc. framework</param>
        /// <param name="context">vedi doc. framework</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base data is written before this class's fields, so that the base(info, context)
            // call in the deserialization constructor finds its own entries.
            base.GetObjectData(info, context);

            info.AddValue("_CompanyGroupCode", _CompanyGroupCode);
            info.AddValue("_CompanyGroupName", _CompanyGroupName);
            info.AddValue("_MadeDate", _MadeDate);
            info.AddValue("_MadeUser", _MadeUser);
            info.AddValue("_UpdateDate", _UpdateDate);
            info.AddValue("_UpdateUser", _UpdateUser);
        }

        #endregion
        #region metodi pubblici

        /// <summary>
        /// Costruttore standard
        /// </summary>
        public CompanyGroup() : base() { }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="row">vedi doc. framework</param>
        /// <param name="parentObject">vedi doc. framework</param>
        public CompanyGroup(CompanyGroupRow row,
                          IBaseElementRows parentObject)
            : base(row, parentObject)
        {

        }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="row">vedi doc. framework</param>
        public CompanyGroup(CompanyGroupRow row)
            : base(row)
        {

        }

        #endregion

        #region proprietà

        /// <summary>
        /// CompanyGroupCode
        /// </summary>
        [MappingField("CompanyGroup", "CompanyGroupCode")]
        public string CompanyGroupCode
        {
            // The getter hands the property name and the current field value to the base class and
            // returns whatever that method gives back for them.
            get { return GetPropertyValue<string>("CompanyGroupCode", _CompanyGroupCode); }
            // The field is passed by ref so the base class can assign the new value to it
            // directly.
            set { SetPropertyValue<string>(value, "CompanyGroupCode", ref _CompanyGroupCode); }
        }
        
        /// <summary>
        /// CompanyGroupName
        /// </summary>
        [MappingField("CompanyGroup", "CompanyGroupName")]
        public string CompanyGroupName
        {
            get { return GetPropertyValue<string>("CompanyGroupName", _CompanyGroupName); }
            set { SetPropertyValue<string>(value, "CompanyGroupName", ref _CompanyGroupName); }
        }
        
        /// <summary>
        /// MadeDate
        /// </summary>
        [MappingField("CompanyGroup", "MadeDate")]
        public BelriVel.Framework.BaseTypes.AlrilixDateTime MadeDate
        {
            // In every property the name string passed to the base methods is the same as the
            // column name in its MappingField attribute, for example "MadeDate" here.
            get { return (BelriVel.Framework.BaseTypes.AlrilixDateTime)GetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixDateTime>("MadeDate", _MadeDate); }
            set { SetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixDateTime>(value, "MadeDate", ref _MadeDate); }
        }
        
        /// <summary>
        /// MadeUser
        /// </summary>
        [MappingField("CompanyGroup", "MadeUser")]
        public BelriVel.Framework.BaseTypes.AlrilixInt MadeUser
        {
            get { return (BelriVel.Framework.BaseTypes.AlrilixInt)GetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixInt>("MadeUser", _MadeUser); }
            set { SetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixInt>(value, "MadeUser", ref _MadeUser); }
        }
        
        /// <summary>
        /// UpdateDate
        /// </summary>
        [MappingField("CompanyGroup", "UpdateDate")]
        public BelriVel.Framework.BaseTypes.AlrilixDateTime UpdateDate
        {
            get { return (BelriVel.Framework.BaseTypes.AlrilixDateTime)GetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixDateTime>("UpdateDate", _UpdateDate); }
            set { SetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixDateTime>(value, "UpdateDate", ref _UpdateDate); }
        }
        
        /// <summary>
        /// UpdateUser
        /// </summary>
        [MappingField("CompanyGroup", "UpdateUser")]
        public BelriVel.Framework.BaseTypes.AlrilixInt UpdateUser
        {
            get { return (BelriVel.Framework.BaseTypes.AlrilixInt)GetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixInt>("UpdateUser", _UpdateUser); }
            set { SetPropertyValue<BelriVel.Framework.BaseTypes.AlrilixInt>(value, "UpdateUser", ref _UpdateUser); }
        }

        #endregion

        #region metodi protetti

        /// <summary>
        /// Creazione della chiave
        /// </summary>
        /// <returns>La chiave per l'oggetto</returns>
        protected override BaseBusinessKey CreateBusinessKey()
        {
            // The key comes from the parameterless constructor, so it names the CompanyGroup
            // entity but holds no CompanyGroupCode entry when returned.
            return new CompanyGroupKey();
        }


        #endregion
    }

    /// <summary>
    /// Business key for CompanyGroup; each constructor passes the entity name "CompanyGroup" to the
    /// base or copies an existing key.
    /// </summary>
    [Serializable()]
    public class CompanyGroupKey : BaseBusinessKey
    {
        /// <summary>
        /// Costruttore standard. Viene inizializzata la chiave con zero chiavi
        /// </summary>
        public CompanyGroupKey()
            :
            base("CompanyGroup")
        {
      
        }

        /// <summary>
        /// Costruttore di copia
        /// </summary>
        /// <param name="businessKey">chiave da copiare</param>
        public CompanyGroupKey(CompanyGroupKey businessKey)
            :
            base(businessKey)
        {

        }

        /// <summary>
        /// Costruttore. Viene inializzata la chiave con tutti i dati necessari
        ///  in modo che essa possa indirizzare un oggetto
        /// preciso
        /// </summary>

            public CompanyGroupKey(
        string companyGroupCode
        )
            :
            base("CompanyGroup")
        {
       
            // The code is stored under the same "CompanyGroupCode" name that the property below
            // reads and writes, so new CompanyGroupKey("G1").CompanyGroupCode returns "G1".
            this["CompanyGroupCode"] = companyGroupCode;
        
        }

        public string CompanyGroupCode
        {
            get
            {
                // The indexer value is cast to string, so it holds only for entries stored as
                // strings or null; a key built without a code depends on what the base indexer
                // returns for an absent name.
                return (string)this["CompanyGroupCode"];
            }
            set
            {
                // Assigning through the property replaces the same indexer entry the constructor
                // sets, so a key from the parameterless constructor can be completed this way.
                this["CompanyGroupCode"] = value;
            }
        }


    }
}
