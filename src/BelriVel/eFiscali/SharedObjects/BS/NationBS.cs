using System;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.eFiscali.SharedObjects.ED;
using BelriVel.Framework.BaseTypes;
using System.ComponentModel;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SharedObjects.BS
{
    [Serializable]
    public class NationBS : BusinessObject<NationDL, NationDataSet, NationED>
    {
        public const string BusinessName = "BelriVel.eFiscali.SharedObjects.BS.NationBS";

        //********** Constructors **********//
        protected internal NationBS() : base() {}
        public NationBS(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem) {}
        public NationBS(BaseConnection connection, InfoSystem infoSystem)
            : base(connection, infoSystem) {}
        public NationBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys)
            : base(connection, infoSystem, keys) {}
        public NationBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction)
            : base(connection, infoSystem, infoDivisa, transaction) {}
        public NationBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection)
            : base(connection, infoSystem, infoDivisa, transaction, masterCollection) {}
        public NationBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys)
            : base(connection, infoSystem, infoDivisa, transaction, keys) {}
        
        //********** Methods **********//
        /// <summary>
        /// Returns the key associated to the nation of the specified iso code
        /// </summary>
        /// <param name="isoCode">ISO code of the nation</param>        
        public NationKey GetNationKeyFromISO(string isoCode)
        {
            return BusinessObjectDataLayerInstance.GetNationKeyFromISO(ConnectionInstance, InfoSystemInstance, TransactionInstance, isoCode);
        }
        /// <summary>
        /// Executes a read with a specified iso code
        /// </summary>
        /// <param name="isoCode">ISO code of the nation</param>
        public void Read(string isoCode)
        {
            NationKey key = GetNationKeyFromISO(isoCode);
            if (key != null)
                Read(key);
        }
        /// <summary>
        /// Tryes to read with a specified iso code
        /// </summary>
        /// <param name="isoCode">ISO code of the nation</param>
        /// <returns>true if the read has succeded</returns>
        public bool TryRead(string isoCode)
        {
            NationKey key = GetNationKeyFromISO(isoCode);
            if (key != null)
            {
                Read(isoCode);
                return true;
            }
            return false;
        }

        //********** Elements **********//
        #region Elements
        [Bindable(false), Browsable(false)]
        [MappingElement(Nations.ElementAlias,true)]
        public Nations Nations
        {
            get { return _Nations; }
            set { _Nations = value; }
        } private Nations _Nations;

        #region Master
        #region CustomImplementation
        /// <summary>
        /// Master Row, this is used to provide direct public access to fields markeded with the MappingField attribute
        /// </summary>
        protected virtual Nation Nation_MasterRow { get { return (Nation)MasterRow; } }

        /// <summary>
        /// Field Concerning the white-box mapping from Master Table Nation
        /// Summary description :  Date on which the row has been created for the first time.
        /// </summary>
        [MappingField(Nations.ElementAlias, Nations.MadeDate)]
        public AlrilixDateTime MadeDate
        {
            get
            {
                if (Nation_MasterRow != null)
                    return Nation_MasterRow.MadeDate;
                throw new AlrilixException(SystemErrors.MASTER_ROW_NOT_FOUND, "NationBS");
            }
            set
            {
                if (Nation_MasterRow != null)
                    Nation_MasterRow.MadeDate = value;
            }
        }
        /// <summary>
        /// Field Concerning the white-box mapping from Master Table Nation
        /// Summary description :  User that has created for the first time the row.
        /// </summary>
        [MappingField(Nations.ElementAlias, Nations.MadeUser)]
        public AlrilixInt MadeUser
        {
            get
            {
                if (Nation_MasterRow != null)
                    return Nation_MasterRow.MadeUser;
                throw new AlrilixException(SystemErrors.MASTER_ROW_NOT_FOUND, "NationBS");
            }
            set
            {
                if (Nation_MasterRow != null)
                    Nation_MasterRow.MadeUser = value;
            }
        }
        /// <summary>
        /// Field Concerning the white-box mapping from Master Table Nation
        /// Summary description :  Date on which the row has been updated for the last time.
        /// </summary>
        [MappingField(Nations.ElementAlias, Nations.UpdateDate)]
        public AlrilixDateTime UpdateDate
        {
            get
            {
                if (Nation_MasterRow != null)
                    return Nation_MasterRow.UpdateDate;
                throw new AlrilixException(SystemErrors.MASTER_ROW_NOT_FOUND, "NationBS");
            }
            set
            {
                if (Nation_MasterRow != null)
                    Nation_MasterRow.UpdateDate = value;
            }
        }
        /// <summary>
        /// Field Concerning the white-box mapping from Master Table Nation
        /// Summary description :  User that has updated for the last time the row.
        /// </summary>
        [MappingField(Nations.ElementAlias, Nations.UpdateUser)]
        public AlrilixInt UpdateUser
        {
            get
            {
                if (Nation_MasterRow != null)
                    return Nation_MasterRow.UpdateUser;
                throw new AlrilixException(SystemErrors.MASTER_ROW_NOT_FOUND, "NationBS");
            }
            set
            {
                if (Nation_MasterRow != null)
                    Nation_MasterRow.UpdateUser = value;
            }
        }
        /// <summary>
        /// Field Concerning the white-box mapping from Master Table Nation
        /// </summary>
        [MappingField(Nations.ElementAlias, Nations.ISOCode)]
        public string ISOCode
        {
            get
            {
                if (Nation_MasterRow != null)
                    return Nation_MasterRow.ISOCode;
                throw new AlrilixException(SystemErrors.MASTER_ROW_NOT_FOUND, "NationBS");
            }
            set
            {
                if (Nation_MasterRow != null)
                    Nation_MasterRow.ISOCode = value;
            }
        }
        /// <summary>
        /// Field Concerning the white-box mapping from Master Table Nation
        /// </summary>
        [MappingField(Nations.ElementAlias, Nations.InternalCode)]
        public string InternalCode
        {
            get
            {
                if (Nation_MasterRow != null)
                    return Nation_MasterRow.InternalCode;
                throw new AlrilixException(SystemErrors.MASTER_ROW_NOT_FOUND, "NationBS");
            }
            set
            {
                if (Nation_MasterRow != null)
                    Nation_MasterRow.InternalCode = value;
            }
        }
        /// <summary>
        /// Field Concerning the white-box mapping from Master Table Nation
        /// </summary>
        [MappingField(Nations.ElementAlias, Nations.NationName)]
        public string NationName
        {
            get
            {
                if (Nation_MasterRow != null)
                    return Nation_MasterRow.NationName;
                throw new AlrilixException(SystemErrors.MASTER_ROW_NOT_FOUND, "NationBS");
            }
            set
            {
                if (Nation_MasterRow != null)
                    Nation_MasterRow.NationName = value;
            }
        }
        /// <summary>
        /// Field Concerning the white-box mapping from Master Table Nation
        /// </summary>
        [MappingField(Nations.ElementAlias, Nations.VATRegNoCharNumber)]
        public AlrilixInt VATRegNoCharNumber
        {
            get
            {
                if (Nation_MasterRow != null)
                    return Nation_MasterRow.VATRegNoCharNumber;
                throw new AlrilixException(SystemErrors.MASTER_ROW_NOT_FOUND, "NationBS");
            }
            set
            {
                if (Nation_MasterRow != null)
                    Nation_MasterRow.VATRegNoCharNumber = value;
            }
        }
        /// <summary>
        /// Field Concerning the white-box mapping from Master Table Nation
        /// </summary>
        [MappingField(Nations.ElementAlias, Nations.CountryArea)]
        public CountryArea CountryArea
        {
            get
            {
                if (Nation_MasterRow != null)
                    return Nation_MasterRow.CountryArea;
                throw new AlrilixException(SystemErrors.MASTER_ROW_NOT_FOUND, "NationBS");
            }
            set
            {
                if (Nation_MasterRow != null)
                    Nation_MasterRow.CountryArea = value;
            }
        }
        /// <summary>
        /// Field Concerning the white-box mapping from Master Table Nation
        /// </summary>
        [MappingField(Nations.ElementAlias, Nations.BlackListCounty)]
        public BlackListCounty BlackListCounty
        {
            get
            {
                if (Nation_MasterRow != null)
                    return Nation_MasterRow.BlackListCounty;
                throw new AlrilixException(SystemErrors.MASTER_ROW_NOT_FOUND, "NationBS");
            }
            set
            {
                if (Nation_MasterRow != null)
                    Nation_MasterRow.BlackListCounty = value;
            }
        }
        /// <summary>
        /// Field Concerning the white-box mapping from Master Table Nation
        /// </summary>
        [MappingField(Nations.ElementAlias, Nations.NationCode)]
        public string NationCode
        {
            get
            {
                if (Nation_MasterRow != null)
                    return Nation_MasterRow.NationCode;
                throw new AlrilixException(SystemErrors.MASTER_ROW_NOT_FOUND, "NationBS");
            }
            set
            {
                if (Nation_MasterRow != null)
                    Nation_MasterRow.NationCode = value;
            }
        }
        #endregion
        #endregion
        #region Uniques Rows
        /// <summary>
        /// This nested class represent a row in Table Nation that is marked unique in its uniqueness Index
        /// </summary>
        public class Master : Nations
        {
        }
        #endregion
        #endregion

    }
}
