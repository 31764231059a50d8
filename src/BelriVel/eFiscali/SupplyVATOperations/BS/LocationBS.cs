/*
 * Manages one VAT location record, identified by VAT year, company code and location code, on top
 * of a Locations row collection. The typed properties read and write fields of the master row:
 * getters throw when there is no master row, and setters then do nothing. Validation rejects a
 * record that lacks any part of its key before base validation runs. The two list methods open
 * their own connection, read keys from the data layer, and load each location into a fresh
 * instance through Read. They keep only the instances whose CurrentKey is set after that Read.
 * NewInternal fills in the year and company of a new record, then copies the company name from a
 * CompanyBS read with the same keys.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BusinessDescriptors;

using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Messages;


using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.SharedObjects.ED;

using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    [Serializable]
    public class LocationBS : BusinessObject<LocationDL, LocationDataSet, LocationED>
    {
        /// <summary>
        /// Holds the fully qualified name of this class as a string constant.
        /// </summary>
        public  const string BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.LocationBS";

        /// <summary>
        /// Backing store for the Locations property. NewInternal writes to its element 0 after
        /// base.NewInternal returns, so that row must exist by then.
        /// </summary>
        private Locations _Locations;

        #region Constructors
        /// <summary>
        /// Parameterless constructor, reachable only from this assembly or from derived classes.
        /// </summary>
        protected internal LocationBS ()
		{
        }

        
        public LocationBS (Connection connection, InfoSystem infoSystem) : base(connection, infoSystem) 
        {
		}

        public LocationBS(BaseConnection connection, InfoSystem infoSystem) : base(connection, infoSystem)
        {
        }

        public LocationBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys) : base(connection, infoSystem, keys)
        {
        }

        public LocationBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction) : base(connection, infoSystem, infoDivisa, transaction)
        {
        }

        public LocationBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection) : base(connection, infoSystem, infoDivisa, transaction, masterCollection)
        {
        }

        public LocationBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys) : base(connection, infoSystem, infoDivisa, transaction, keys)
        {
        }

        #endregion

        #region Validations


        /// <summary>
        /// Checks the key fields in this order: VATYear, CompanyCode, LocationCode. The first one
        /// missing throws a plain Exception carrying the field's label, and base validation runs
        /// only when all three are present. The values come from this object's master-row
        /// properties, not from the row argument. An empty string passes, because only null is
        /// tested.
        /// </summary>
        protected override void CustomValidateRow(AlrilixDataRow row, string tableAlias, ref WarningMessageLogList warningToIngore)
        {
            LocationED def = this.Definition as LocationED;
            // Labels come from the key field list of the definition's first table, so the three
            // names looked up here must be key fields there.
            FieldDescriptorList fields = def.Tables[0].KeyFieldList;
            string errorWithParams = string.Empty;

            // VATYear is an AlrilixInt, so "unset" means the AlrilixInt.Null sentinel rather than
            // a C# null.
            if (this.VATYear == AlrilixInt.Null)
            {
                errorWithParams = string.Format("Il campo '{0}' non può essere nullo", fields["VATYear"].LabelDescription);
                throw new Exception(errorWithParams);
            }
            if (this.CompanyCode == null)
            {
                errorWithParams = string.Format("Il campo '{0}' non può essere nullo", fields["CompanyCode"].LabelDescription);
                throw new Exception(errorWithParams);
            }
            if (this.LocationCode == null)
            {
                errorWithParams = string.Format("Il campo '{0}' non può essere nullo", fields["LocationCode"].LabelDescription);
                throw new Exception(errorWithParams);
            }
            base.CustomValidateRow(row, tableAlias, ref warningToIngore);
        }
        #endregion

        #region PublicMethods

        /// <summary>
        /// Passes TransactionInstance, so the removal takes part in whatever transaction this
        /// object already holds.
        /// </summary>
        public void RemoveAll(RemoveAllLocationParams removeParams)
        {
            base.BusinessObjectDataLayerInstance.RemoveAll(base.ConnectionInstance, base.InfoSystemInstance, base.TransactionInstance, removeParams);
        }

        /// <summary>
        /// Delegates to the data layer with the connection and system info but without the
        /// transaction instance, unlike RemoveAll.
        /// </summary>
        public string GetDefaultUniqueLocation(int vatYear)
        {
            return base.BusinessObjectDataLayerInstance.GetDefaultUniqueLocation(base.ConnectionInstance, base.InfoSystemInstance, vatYear);
        }

        /// <summary>
        /// Returns one fully loaded LocationBS per row of the data-layer query for the given
        /// company and year. The result is an empty list when no rows come back. Note that the data
        /// layer takes companyCode before vatYear, the reverse of this method's parameter order.
        /// </summary>
        public List<LocationBS> GetAllLocation(AlrilixInt vatYear, string companyCode)
        {
            List<LocationBS> bsList = new List<LocationBS>();

            Connection connection = null;
            AlrilixDataReader dr = null;

            try
            {

                // A separate connection built from ConnectionInstance carries the reader, so the
                // shared connection stays free for the per-row Read calls below.
                connection = new Connection(base.ConnectionInstance);

                connection.Open();

                // The reader stays open on the local connection for the whole loop.
                dr = base.BusinessObjectDataLayerInstance.GetAllLocation(connection, base.InfoSystemInstance, companyCode, vatYear);

                while (dr.Read())
                {
                    LocationKey key = new LocationKey();
                    // Each instance is bound to ConnectionInstance, not to the reader's
                    // connection. Its Read can therefore run while the reader is still open.
                    LocationBS bs = (LocationBS)BusinessObjectFactory.CreateInstance(typeof(LocationBS).FullName, base.ConnectionInstance, base.InfoSystemInstance);

                    // The three key columns are cast directly, so a column of another type throws
                    // at this point and goes to the cleanup path.
                    key.LocationCode = (string)dr["LocationCode"];
                    key.CompanyCode = (string)dr["CompanyCode"];
                    key.VATYear = (AlrilixInt)dr["VATYear"];


                    bs.Read(key);

                    // A null CurrentKey after Read is treated as "not found", and that row is
                    // skipped instead of being returned.
                    if (bs.CurrentKey != null)
                    {
                        bsList.Add(bs);
                    }
                }

                // On success the reader is closed before its connection.
                dr.Close();

                connection.Close();

            }
            catch (Exception)
            {
                // On any failure the reader and the local connection are released if they were
                // created, then the same exception propagates.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
                if (connection != null)
                {

                    connection.Close();
                }
                // A bare throw rethrows the original exception with its stack trace intact.
                throw;

            }

            return bsList;
        }

        /// <summary>
        /// Follows the same open, stream, reload and filter pattern as GetAllLocation, but takes
        /// its keys from the data layer's GetNewLocation query. The list is empty when that query
        /// returns no rows.
        /// </summary>
        public List<LocationBS> GetNewLocation(AlrilixInt vatYear, string companyCode)
        {
            List<LocationBS> bsList = new List<LocationBS>();

            Connection connection = null;
            AlrilixDataReader dr = null;

            try
            {

                // Gets its own connection for the reader, for the same reason as in
                // GetAllLocation.
                connection = new Connection(base.ConnectionInstance);

                connection.Open();

                dr = base.BusinessObjectDataLayerInstance.GetNewLocation(connection, base.InfoSystemInstance, companyCode, vatYear);

                while (dr.Read())
                {
                    LocationKey key = new LocationKey();
                    // Bound to ConnectionInstance so that Read does not compete with the open
                    // reader.
                    LocationBS bs = (LocationBS)BusinessObjectFactory.CreateInstance(typeof(LocationBS).FullName, base.ConnectionInstance, base.InfoSystemInstance);

                    key.LocationCode = (string)dr["LocationCode"];
                    key.CompanyCode = (string)dr["CompanyCode"];
                    key.VATYear = (AlrilixInt)dr["VATYear"];


                    bs.Read(key);

                    // Rows whose Read leaves CurrentKey null are dropped.
                    if (bs.CurrentKey != null)
                    {
                        bsList.Add(bs);
                    }
                }

                dr.Close();

                connection.Close();

            }
            catch (Exception)
            {
                // Cleans up whichever of the reader and connection exists, then rethrows.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
                if (connection != null)
                {

                    connection.Close();
                }
                throw;

            }

            return bsList;
        }

        #endregion

        #region Base
        /// <summary>
        /// Runs the base first, then sets the key defaults through the master-row properties, so
        /// those writes need the master row that the base prepares.
        /// </summary>
        public override void NewInternal(ref WarningMessageLogList warningToIgnore)
        {
            base.NewInternal(ref warningToIgnore);

            // The year comes from the global current year, and the company from the session's
            // CompanyName. Both are then reused as the CompanyBS lookup key.
            this.VATYear = GlobalParam.Instance.CurrentYear;
            this.CompanyCode = this.InfoSystemInstance.CompanyName;

            CompanyBS company = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, base.ConnectionInstance, base.InfoSystemInstance);
            CompanyKey companyKey = new CompanyKey();
            companyKey.VATYear = this.VATYear;
            companyKey.CompanyCode = this.CompanyCode;

            company.Read(companyKey);
            
            // If no company matches that year and code, Company_CompanyName keeps whatever value
            // the base left.
            if(company.CurrentKey != null)
            {
                this.Locations[0].Company_CompanyName = company.CompanyName;
            }


        }
   
        #endregion



        #region Business Properties
         [Browsable(false)][Bindable(false)]
        [MappingElementAttribute(Locations.ElementAlias,true)]
        public Locations Locations
        {
            get { return _Locations; }
            set { _Locations = value; }
        }

            /// <summary>
            /// A direct cast: a null MasterRow stays null, while a row of another type throws
            /// InvalidCastException.
            /// </summary>
            protected virtual Location Location_MasterRow
            {
                get
                {
                    return (Location)this.MasterRow;
                }
            
            }


		/// <summary>
		/// Every mapped property below follows this rule: the getter throws AlrilixException with
		/// CastMissMacht when there is no master row, and the setter silently ignores the value.
		/// </summary>
		[MappingFieldAttribute(Locations.ElementAlias, Locations.CompanyCode)]
        public string CompanyCode
        {
            get { if (Location_MasterRow != null) return Location_MasterRow.CompanyCode; else throw new AlrilixException(SystemErrors.CastMissMacht, new string[] { "LocationBS" }); }
            set { if (Location_MasterRow != null) Location_MasterRow.CompanyCode = value; }
        }

		[MappingFieldAttribute(Locations.ElementAlias, Locations.LocationCode)]
        public string LocationCode
        {
            get { if (Location_MasterRow != null) return Location_MasterRow.LocationCode; else throw new AlrilixException(SystemErrors.CastMissMacht, new string[] { "LocationBS" }); }
            set { if (Location_MasterRow != null) Location_MasterRow.LocationCode = value; }
        }

		[MappingFieldAttribute(Locations.ElementAlias, Locations.LocationName)]
        public string LocationName
        {
            get { if (Location_MasterRow != null) return Location_MasterRow.LocationName; else throw new AlrilixException(SystemErrors.CastMissMacht, new string[] { "LocationBS" }); }
            set { if (Location_MasterRow != null) Location_MasterRow.LocationName = value; }
        }

		[MappingFieldAttribute(Locations.ElementAlias, Locations.MadeDate)]
        public AlrilixDateTime MadeDate
        {
            get { if (Location_MasterRow != null) return Location_MasterRow.MadeDate; else throw new AlrilixException(SystemErrors.CastMissMacht, new string[] { "LocationBS" }); }
            set { if (Location_MasterRow != null) Location_MasterRow.MadeDate = value; }
        }

		[MappingFieldAttribute(Locations.ElementAlias, Locations.MadeUser)]
        public AlrilixInt MadeUser
        {
            get { if (Location_MasterRow != null) return Location_MasterRow.MadeUser; else throw new AlrilixException(SystemErrors.CastMissMacht, new string[] { "LocationBS" }); }
            set { if (Location_MasterRow != null) Location_MasterRow.MadeUser = value; }
        }

		[MappingFieldAttribute(Locations.ElementAlias, Locations.UpdateDate)]
        public AlrilixDateTime UpdateDate
        {
            get { if (Location_MasterRow != null) return Location_MasterRow.UpdateDate; else throw new AlrilixException(SystemErrors.CastMissMacht, new string[] { "LocationBS" }); }
            set { if (Location_MasterRow != null) Location_MasterRow.UpdateDate = value; }
        }

		[MappingFieldAttribute(Locations.ElementAlias, Locations.UpdateUser)]
        public AlrilixInt UpdateUser
        {
            get { if (Location_MasterRow != null) return Location_MasterRow.UpdateUser; else throw new AlrilixException(SystemErrors.CastMissMacht, new string[] { "LocationBS" }); }
            set { if (Location_MasterRow != null) Location_MasterRow.UpdateUser = value; }
        }

		/// <summary>
		/// The VATYear getter returns AlrilixInt, whose Null sentinel is what CustomValidateRow
		/// tests.
		/// </summary>
		[MappingFieldAttribute(Locations.ElementAlias, Locations.VATYear)]
        public AlrilixInt VATYear
        {
            get { if (Location_MasterRow != null) return Location_MasterRow.VATYear; else throw new AlrilixException(SystemErrors.CastMissMacht, new string[] { "LocationBS" }); }
            set { if (Location_MasterRow != null) Location_MasterRow.VATYear = value; }
        }








        
 		/// <summary>
 		/// Uses the literal "Location", which matches Locations.ElementAlias. This is the company
 		/// name field that NewInternal fills from the CompanyBS read.
 		/// </summary>
 		[MappingFieldAttribute("Location", "Company_CompanyName")]
		public string Company_CompanyName
		{
            get { if (Location_MasterRow != null) return Location_MasterRow.Company_CompanyName; else throw new AlrilixException(SystemErrors.CastMissMacht, new string[] { "LocationBS" }); }
            set { if (Location_MasterRow != null) Location_MasterRow.Company_CompanyName = value; }
		}



        #endregion

        #region Nested Classes

        /// <summary>
        /// Derives from Locations and adds no members of its own.
        /// </summary>
        public class Master : Locations { }

		#endregion

    }

}
