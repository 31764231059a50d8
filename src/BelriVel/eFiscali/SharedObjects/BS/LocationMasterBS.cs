using System;
using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Messages;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SharedObjects.ED;
using System.ComponentModel;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SharedObjects.BS
{
	[Serializable]
	public partial class LocationMasterBS : BusinessObject<LocationMasterDL, LocationMasterDataSet, LocationMasterED>
    {
        public const string BusinessName = "BelriVel.eFiscali.SharedObjects.BS.LocationMasterBS";

        //********** Constructors **********//
        protected internal LocationMasterBS() : base() { }
        public LocationMasterBS(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem) { }
        public LocationMasterBS(BaseConnection connection, InfoSystem infoSystem)
            : base(connection, infoSystem) { }
        public LocationMasterBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys)
            : base(connection, infoSystem, keys) { }
        public LocationMasterBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction)
            : base(connection, infoSystem, infoDivisa, transaction) { }
        public LocationMasterBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection)
            : base(connection, infoSystem, infoDivisa, transaction, masterCollection) { }
        public LocationMasterBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys)
            : base(connection, infoSystem, infoDivisa, transaction, keys) { }

        /// <summary>
        /// True if the company has more than one location
        /// </summary>
        public AlrilixBool HasMultipleLocation(string companyCode)
        {
            return BusinessObjectDataLayerInstance.HasMultipleLocation(ConnectionInstance, companyCode);
        }

        /// <summary>
        /// A new location belongs to the company logged in (the form shows its company code disabled)
        /// </summary>
        public override void NewInternal(ref WarningMessageLogList warningToIgnore)
        {
            base.NewInternal(ref warningToIgnore);
            this.CompanyCode = this.InfoSystemInstance.CompanyName;
        }
        
        //********** Elements **********//
      	#region Elements
        [Bindable(false), Browsable(false)]
        [MappingElement(LocationMasters.ElementAlias, true)]
        public LocationMasters LocationMasters
        {
            get { return _LocationMasters; }
            set { _LocationMasters = value; }
        } private LocationMasters _LocationMasters;

        #region CompanyMaster_CompanyName
        /// <summary>
        /// Field Concerning the white-box mapping from Master Table LocationMaster
        /// </summary>
        [MappingField(LocationMasters.ElementAlias, LocationMasters.CompanyMaster_CompanyName)]
        public string CompanyMaster_CompanyName
        {
            get
            {
                if (MasterRow != null)
                {
                    return ((LocationMaster)MasterRow).CompanyMaster_CompanyName;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MASTER_ROW_NOT_FOUND, "LocationMasterBS");
                }
            }
            set
            {
            }
        }
        #endregion
        #region Master
        #region CustomImplementation
        /// <summary>
        /// Master Row, this is used to provide direct public access to fields markeded with the MappingField attribute
        /// </summary>
        protected virtual LocationMaster LocationMaster_MasterRow { get { return (LocationMaster)MasterRow; } }

        /// <summary>
        /// Field Concerning the white-box mapping from Master Table LocationMaster
        /// </summary>
        [MappingField(LocationMasters.ElementAlias, LocationMasters.CompanyCode)]
        public string CompanyCode
        {
            get
            {
                if (LocationMaster_MasterRow != null)
                    return LocationMaster_MasterRow.CompanyCode;
                throw new AlrilixException(SystemErrors.MASTER_ROW_NOT_FOUND, "LocationMasterBS");
            }
            set
            {
                if (LocationMaster_MasterRow != null)
                    LocationMaster_MasterRow.CompanyCode = value;
            }
        }
        /// <summary>
        /// Field Concerning the white-box mapping from Master Table LocationMaster
        /// </summary>
        [MappingField(LocationMasters.ElementAlias, LocationMasters.LocationCode)]
        public string LocationCode
        {
            get
            {
                if (LocationMaster_MasterRow != null)
                    return LocationMaster_MasterRow.LocationCode;
                throw new AlrilixException(SystemErrors.MASTER_ROW_NOT_FOUND, "LocationMasterBS");
            }
            set
            {
                if (LocationMaster_MasterRow != null)
                    LocationMaster_MasterRow.LocationCode = value;
            }
        }
        /// <summary>
        /// Field Concerning the white-box mapping from Master Table LocationMaster
        /// </summary>
        [MappingField(LocationMasters.ElementAlias, LocationMasters.LocationName)]
        public string LocationName
        {
            get
            {
                if (LocationMaster_MasterRow != null)
                    return LocationMaster_MasterRow.LocationName;
                throw new AlrilixException(SystemErrors.MASTER_ROW_NOT_FOUND, "LocationMasterBS");
            }
            set
            {
                if (LocationMaster_MasterRow != null)
                    LocationMaster_MasterRow.LocationName = value;
            }
        }
        /// <summary>
        /// Field Concerning the white-box mapping from Master Table LocationMaster
        /// Summary description :  Date on which the row has been created for the first time.
        /// </summary>
        [MappingField(LocationMasters.ElementAlias, LocationMasters.MadeDate)]
        public AlrilixDateTime MadeDate
        {
            get
            {
                if (LocationMaster_MasterRow != null)
                    return LocationMaster_MasterRow.MadeDate;
                throw new AlrilixException(SystemErrors.MASTER_ROW_NOT_FOUND, "LocationMasterBS");
            }
            set
            {
                if (LocationMaster_MasterRow != null)
                    LocationMaster_MasterRow.MadeDate = value;
            }
        }
        /// <summary>
        /// Field Concerning the white-box mapping from Master Table LocationMaster
        /// Summary description :  User that has created for the first time the row.
        /// </summary>
        [MappingField(LocationMasters.ElementAlias, LocationMasters.MadeUser)]
        public AlrilixInt MadeUser
        {
            get
            {
                if (LocationMaster_MasterRow != null)
                    return LocationMaster_MasterRow.MadeUser;
                throw new AlrilixException(SystemErrors.MASTER_ROW_NOT_FOUND, "LocationMasterBS");
            }
            set
            {
                if (LocationMaster_MasterRow != null)
                    LocationMaster_MasterRow.MadeUser = value;
            }
        }
        /// <summary>
        /// Field Concerning the white-box mapping from Master Table LocationMaster
        /// Summary description :  Date on which the row has been updated for the last time.
        /// </summary>
        [MappingField(LocationMasters.ElementAlias, LocationMasters.UpdateDate)]
        public AlrilixDateTime UpdateDate
        {
            get
            {
                if (LocationMaster_MasterRow != null)
                    return LocationMaster_MasterRow.UpdateDate;
                throw new AlrilixException(SystemErrors.MASTER_ROW_NOT_FOUND, "LocationMasterBS");
            }
            set
            {
                if (LocationMaster_MasterRow != null)
                    LocationMaster_MasterRow.UpdateDate = value;
            }
        }
        /// <summary>
        /// Field Concerning the white-box mapping from Master Table LocationMaster
        /// Summary description :  User that has updated for the last time the row.
        /// </summary>
        [MappingField(LocationMasters.ElementAlias, LocationMasters.UpdateUser)]
        public AlrilixInt UpdateUser
        {
            get
            {
                if (LocationMaster_MasterRow != null)
                    return LocationMaster_MasterRow.UpdateUser;
                throw new AlrilixException(SystemErrors.MASTER_ROW_NOT_FOUND, "LocationMasterBS");
            }
            set
            {
                if (LocationMaster_MasterRow != null)
                    LocationMaster_MasterRow.UpdateUser = value;
            }
        }
        /// <summary>
        /// Field Concerning the white-box mapping from Master Table LocationMaster
        /// </summary>
        [MappingField(LocationMasters.ElementAlias, LocationMasters.LocationTypeIndicator)]
        public LocationIndicatorType LocationTypeIndicator
        {
            get
            {
                if (LocationMaster_MasterRow != null)
                    return LocationMaster_MasterRow.LocationTypeIndicator;
                throw new AlrilixException(SystemErrors.MASTER_ROW_NOT_FOUND, "LocationMasterBS");
            }
            set
            {
                if (LocationMaster_MasterRow != null)
                    LocationMaster_MasterRow.LocationTypeIndicator = value;
            }
        }
        #endregion
        #endregion
        #region Uniques Rows

        /// <summary>
        /// This nested class represent a row in Table LocationMaster that is marked unique in its uniqueness Index
        /// </summary>
        public partial class Master : LocationMasters
        {
        }
        #endregion
      	#endregion

    }
}
