using System;
using System.Data;

using System.Runtime.Serialization; 

using BelriVel.Framework.BusinessDescriptors; 
using BelriVel.Framework.BusinessObjects; 
using BelriVel.Framework.DataProvider; 
using BelriVel.Framework.Exceptions; 
using BelriVel.Framework.GenericDataProvider;



using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects 
{ 
    [Serializable]
    [MappingElementAttribute(ElementAlias, true)] 
    public class Locations : BaseElementRows<Location, BelriVel.eFiscali.SupplyVATOperations.DL.LocationDataTable, BelriVel.eFiscali.SupplyVATOperations.DL.LocationRow> 
    { 




        #region Constructors 
        /// <summary> 
        /// Default Constructor 
        /// </summary> 
        protected Locations () 
        { 
        } 


        /// <summary> 
        /// Initialize the Collection using data coming from DataTable and DataRows 
        /// </summary> 
        public Locations( BelriVel.eFiscali.SupplyVATOperations.DL.LocationDataTable dataTable, BelriVel.eFiscali.SupplyVATOperations.DL.LocationRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)  : base(dataTable, rows, parent, businessObject)
		{ 
        } 

        /// <summary> 
        /// Initialize the Collection using data coming from DataTable and all DataRows 
        /// </summary> 
        public Locations(BelriVel.eFiscali.SupplyVATOperations.DL.LocationDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, parent, entityHost) { }

        /// <summary> 
        /// Initialize the Collection using data coming from DataTable and all DataRows 
        /// </summary> 
        public Locations(BelriVel.eFiscali.SupplyVATOperations.DL.LocationDataTable dataTable, Boolean autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, autoPopulateRows, parent, entityHost) { }

        /// <summary> 
        /// Initialize the Collection using data coming from DataTable and all DataRows 
        /// </summary> 
        public Locations( BelriVel.eFiscali.SupplyVATOperations.DL.LocationDataTable dataTable, Boolean autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)  : base(dataTable, autoPopulateRows, parent, businessObject)
		{ 
        } 

        /// <summary> 
        /// Initialize the Collection using data coming from DataTable and DataRows 
        /// </summary> 
        public Locations(BelriVel.eFiscali.SupplyVATOperations.DL.LocationDataTable dataTable, BelriVel.eFiscali.SupplyVATOperations.DL.LocationRow[] rows, IBaseElementItemRow parent) : base(dataTable, rows, parent) { }

        /// <summary> 
        /// Initialize the Collection using data coming from DataTable and all DataRows 
        /// </summary> 
        public Locations(BelriVel.eFiscali.SupplyVATOperations.DL.LocationDataTable dataTable, Boolean autoPopulateRows, IBaseElementItemRow parent) : base(dataTable, autoPopulateRows, parent) { }

        /// <summary> 
        /// Initialize the Collection using data coming from DataTable and all DataRows 
        /// </summary> 
        public Locations( BelriVel.eFiscali.SupplyVATOperations.DL.LocationDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)  : base(dataTable, parent, businessObject)
		{ 
        } 

        /// <summary> 
        /// Initialize the Collection using data coming from DataTable and DataRows 
        /// </summary> 
        public Locations(BelriVel.eFiscali.SupplyVATOperations.DL.LocationDataTable dataTable, BelriVel.eFiscali.SupplyVATOperations.DL.LocationRow[] rows) : base(dataTable, rows) { }

        /// <summary> 
        /// Initialize the Collection using data coming from DataTable and all DataRows 
        /// </summary> 
        public Locations(BelriVel.eFiscali.SupplyVATOperations.DL.LocationDataTable dataTable, Boolean autoPopulateRows) : base(dataTable, autoPopulateRows) { }

        /// <summary> 
        /// Initialize the Collection using data coming from DataTable and all DataRows 
        /// </summary> 
        public Locations(BelriVel.eFiscali.SupplyVATOperations.DL.LocationDataTable dataTable) : base(dataTable) { }

        /// <summary> 
        /// Constructor for serialization 
        /// </summary> 
        public Locations(SerializationInfo info, StreamingContext context) : base(info, context) { } 
		#endregion 

		#region Elements alias
		public const string ElementAlias = "Location";
		#endregion

        #region Fields alias
        public const string CompanyCode = "CompanyCode";
        public const string LocationCode = "LocationCode";
        public const string LocationName = "LocationName";
        public const string MadeDate = "MadeDate";
        public const string MadeUser = "MadeUser";
        public const string UpdateDate = "UpdateDate";
        public const string UpdateUser = "UpdateUser";
        public const string VATYear = "VATYear";
        public const string Company_CompanyName = "Company_CompanyName";
        #endregion
    }

}
