using System;
using System.Xml.Serialization;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SharedObjects.Objects
{
    [Serializable]
    [MappingElement(ElementAlias, true)]
    public class LocationMasters : BaseElementRows<LocationMaster, DL.LocationMasterDataTable, DL.LocationMasterRow>
    {
        #region Constants
        /// <summary>
        /// Formal name of this business container
        /// </summary>
        public const string ElementAlias = "LocationMaster";
        /// <summary>
        /// Mapping column name for CompanyCode
        /// </summary>
        public const string CompanyCode = "CompanyCode";
        /// <summary>
        /// Mapping column name for LocationCode
        /// </summary>
        public const string LocationCode = "LocationCode";
        /// <summary>
        /// Mapping column name for LocationName
        /// </summary>
        public const string LocationName = "LocationName";
        /// <summary>
        /// Mapping column name for MadeDate
        /// </summary>
        public const string MadeDate = "MadeDate";
        /// <summary>
        /// Mapping column name for MadeUser
        /// </summary>
        public const string MadeUser = "MadeUser";
        /// <summary>
        /// Mapping column name for UpdateDate
        /// </summary>
        public const string UpdateDate = "UpdateDate";
        /// <summary>
        /// Mapping column name for UpdateUser
        /// </summary>
        public const string UpdateUser = "UpdateUser";
        /// <summary>
        /// Mapping column name for LocationTypeIndicator
        /// </summary>
        public const string LocationTypeIndicator = "LocationTypeIndicator";
        /// <summary>
        /// Mapping column name for CompanyMaster_CompanyName
        /// </summary>
        public const string CompanyMaster_CompanyName = "CompanyMaster_CompanyName";
        #endregion //Constants
        #region Constructors
        #region Protected Constructors
        /// <summary>
        /// Its forbidden the instantiation without the correct parameter this is tha base constructor
        /// </summary>
        protected LocationMasters() : base() { }		
        #endregion
        #region Public Constructors
        /// <summary>
        /// Constructor with specified initial rows
        /// </summary>
        public LocationMasters(DL.LocationMasterDataTable dataTable, DL.LocationMasterRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, rows, parent, businessObject) { }
        /// <summary>
        /// Constructor for autopopulating all rows in the container
        /// </summary>
        public LocationMasters(DL.LocationMasterDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, parent, entityHost) { }
        /// <summary>
        /// Constructor for autopopulating all rows in the container if specified
        /// </summary>
        public LocationMasters(DL.LocationMasterDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, autoPopulateRows, parent, entityHost) { }
        /// <summary>
        /// Constructor for autopopulating all rows in the container if specified
        /// </summary>
        public LocationMasters(DL.LocationMasterDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, autoPopulateRows, parent, businessObject) { }
        /// <summary>
        /// Constructor with specified initial rows
        /// </summary>
        public LocationMasters(DL.LocationMasterDataTable dataTable, DL.LocationMasterRow[] rows, IBaseElementItemRow parent)
            : base(dataTable, rows, parent) { }
        /// <summary>
        /// Constructor for autopopulating all rows in the container if specified
        /// </summary>
        public LocationMasters(DL.LocationMasterDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent)
            : base(dataTable, autoPopulateRows, parent) { }
        /// <summary>
        /// Constructor for autopopulating all rows in the container
        /// </summary>
        public LocationMasters(DL.LocationMasterDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, parent, businessObject) { }
        /// <summary>
        /// Constructor with specified initial rows
        /// </summary>
        public LocationMasters(DL.LocationMasterDataTable dataTable, DL.LocationMasterRow[] rows)
            : base(dataTable, rows) { }
        /// <summary>
        /// Constructor for autopopulating all rows in the container if specified
        /// </summary>
        public LocationMasters(DL.LocationMasterDataTable dataTable, bool autoPopulateRows)
            : base(dataTable, autoPopulateRows) { }
        /// <summary>
        /// Constructor for autopopulating all rows in the container
        /// </summary>
        public LocationMasters(DL.LocationMasterDataTable dataTable)
            : base(dataTable) { }
        /// <summary>
        /// Deserialization constructor
        /// </summary>
        public LocationMasters(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)  {}	
        #endregion
        #endregion //Constructors

        }
}
