/*
 * Business object for intermediary records whose key is an intermediary code plus a VAT year,
 * built on one master row of the Intermediary element. Row validation rejects a record that lacks
 * either key part before the base checks run. The list methods open their own connection and get
 * intermediary codes from the data layer. Each code is loaded into a new instance made through the
 * business object factory, and only instances that load are kept. The static copy routine runs the
 * count query and fills the current year from the previous one only while the current year is
 * empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.BS.Services;
using BelriVel.Framework.Messages;
using BelriVel.Framework.Divisa;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    [Serializable()]
    public class IntermediaryBS : BusinessObject<IntermediaryDL, IntermediaryDataSet, IntermediaryED>
    {
        #region Internal Constants

        /// <summary>
        /// Holds the same text as typeof(IntermediaryBS).FullName, which the factory calls in this
        /// class pass, so the two stay equal only while class and namespace keep these names.
        /// </summary>
        public const string BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.IntermediaryBS";

        #endregion

        #region Private Fields

        /// <summary>
        /// Backing store for the Intermediarys property; nothing else in this class assigns it.
        /// </summary>
        private BelriVel.eFiscali.SupplyVATOperations.Objects.Intermediarys _Intermediarys;

        #endregion

        #region Constructors
        /// <summary>
        /// Restricted to this assembly and subclasses; the public overloads pass connection, system
        /// info and the optional currency info, transaction, master collection or key straight to
        /// the base.
        /// </summary>
        protected internal IntermediaryBS() : base() { }

        public IntermediaryBS(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem) { }

        public IntermediaryBS(BaseConnection connection, InfoSystem infoSystem) : base(connection, infoSystem) { }

        public IntermediaryBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys) : base(connection, infoSystem, keys) { }

        public IntermediaryBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction) : base(connection, infoSystem, infoDivisa, transaction) { }

        public IntermediaryBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection) : base(connection, infoSystem, infoDivisa, transaction, masterCollection) { }

        public IntermediaryBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys) : base(connection, infoSystem, infoDivisa, transaction, keys) { }

        #endregion

        /// <summary>
        /// Runs before the base row checks; a missing key part stops validation with a plain
        /// Exception naming the field's label, so the base checks never see such a row.
        /// </summary>
        protected override void CustomValidateRow(AlrilixDataRow row, string tableAlias, ref WarningMessageLogList warningToIngore)
        {
            IntermediaryED ed = this.Definition;
            // Labels come from the first table's key field list, indexed by the Intermediarys
            // column-name constants, so the message relies on both key columns being in that list.
            FieldDescriptorList keyList = ed.Tables[0].KeyFieldList;
            string error = string.Empty;
            // Only null is rejected, so an empty code passes; reading IntermediaryCode goes
            // through the master row and throws AlrilixException when there is none.
            if (this.IntermediaryCode == null)
            {
                error = string.Format("Il campo '{0}' non può essere nullo", keyList[Intermediarys.IntermediaryCode].LabelDescription);
                throw new Exception(error);
            }
            // A missing year is marked by the AlrilixInt.Null sentinel, not C# null, so it is
            // compared against that.
            if (this.VATYear == AlrilixInt.Null)
            {
                error = string.Format("Il campo '{0}' non può essere nullo", keyList[Intermediarys.VATYear].LabelDescription);
                throw new Exception(error);
            }
            // Reached only when both key parts are present; warnings collected by the base return
            // to the caller through the ref list.
            base.CustomValidateRow(row, tableAlias, ref warningToIngore);
        }
 
        /// <summary>
        /// Returns one loaded IntermediaryBS per code the data layer yields for vatYear; an empty
        /// reader gives an empty list.
        /// </summary>
        public List<IntermediaryBS> GetAllIntermediaries(AlrilixInt vatYear)
        {
            List<IntermediaryBS> intermediary = new List<IntermediaryBS>();
            AlrilixDataReader dataReader = null;
            Connection connection = null;
            try
            {
                // A new Connection object built from this object's connection serves the reader;
                // the per-row instances below are created with ConnectionInstance, not with this
                // one.
                connection = new Connection(this.ConnectionInstance);
                connection.Open();
                dataReader = this.BusinessObjectDataLayerInstance.GetAllIntermediaries(connection, this.InfoSystemInstance, vatYear);
                while (dataReader.Read())
                {
                    IntermediaryKey key = new IntermediaryKey();
                    IntermediaryBS intermediaryBS = (IntermediaryBS)BusinessObjectFactory.CreateInstance(typeof(IntermediaryBS).FullName, this.ConnectionInstance, this.InfoSystemInstance);
                    key.IntermediaryCode = (string)dataReader[Intermediarys.IntermediaryCode];
                    key.VATYear = vatYear;
                    // The key pairs the code from the reader with the requested year, so every
                    // entry is loaded for vatYear.
                    intermediaryBS.Read(key);
                    // A null CurrentKey after Read is treated as no record for that key, and that
                    // code is left out of the result.
                    if (intermediaryBS.CurrentKey != null)
                    {
                        intermediary.Add(intermediaryBS);
                    }
                }
                dataReader.Close();
                connection.Close();
            }
            catch (Exception)
            {

                // Either may still be null if the failure came before it was assigned.
                if (dataReader != null)
                {
                    dataReader.Close();
                    dataReader.Dispose();
                }
                if (connection != null)
                {
                    connection.Close();
                }
                // Rethrows with the original stack trace; no partial list is returned.
                throw;
            }
            return intermediary;
        }

        /// <summary>
        /// Works like GetAllIntermediaries, but the data layer chooses codes from both years and
        /// each one is loaded with previousYear, so the returned objects hold previous-year data.
        /// </summary>
        public List<IntermediaryBS> GetNewIntermediaries(AlrilixInt previousYear, AlrilixInt currentYear)
        {
            List<IntermediaryBS> intermediary = new List<IntermediaryBS>();
            AlrilixDataReader dataReader = null;
            Connection connection = null;
            try
            {
                connection = new Connection(this.ConnectionInstance);
                connection.Open();
                dataReader = this.BusinessObjectDataLayerInstance.GetNewIntermediaries(connection, this.InfoSystemInstance, previousYear, currentYear);
                while (dataReader.Read())
                {
                    IntermediaryKey key = new IntermediaryKey();
                    IntermediaryBS intermediaryBS = (IntermediaryBS)BusinessObjectFactory.CreateInstance(typeof(IntermediaryBS).FullName, this.ConnectionInstance, this.InfoSystemInstance);
                    key.IntermediaryCode = (string)dataReader[Intermediarys.IntermediaryCode];
                    key.VATYear = previousYear;
                    intermediaryBS.Read(key);
                    if (intermediaryBS.CurrentKey != null)
                    {
                        intermediary.Add(intermediaryBS);
                    }
                }
                dataReader.Close();
                connection.Close();
            }
            catch (Exception)
            {

                if (dataReader != null)
                {
                    dataReader.Close();
                    dataReader.Dispose();
                }
                if (connection != null)
                {
                    connection.Close();
                }
                throw;
            }
            return intermediary;
        }

        /// <summary>
        /// Passes ConnectionInstance directly, without opening a separate connection as the list
        /// methods do.
        /// </summary>
        public int GetIntermediariesCount(AlrilixInt vatYear)
        {
            return this.BusinessObjectDataLayerInstance.GetIntermediariesCount(this.ConnectionInstance, vatYear);
        }

        /// <summary>
        /// Builds an IntermediaryBS only to run the count; a second call after a copy that added
        /// rows finds a positive count and copies nothing.
        /// </summary>
        public static void CopyIntermediaryOfPreviousYear(Connection connection, InfoSystem infoSystem)
        {
            AlrilixInt currentYear = GlobalParam.Instance.CurrentYear;
            IntermediaryBS intermediaryBS = (IntermediaryBS)BusinessObjectFactory.CreateInstance(typeof(IntermediaryBS).FullName, connection, infoSystem);
            int intermediaryCount = intermediaryBS.GetIntermediariesCount(currentYear);
            if (intermediaryCount <= 0)
            {
                // nessun intermediario
                CopyDataPreviousYear copyDataPreviousYear = new CopyDataPreviousYear(connection, infoSystem);
                // Source is the year before, e.g. a current year N with no intermediaries gets
                // year N-1's copied into N.
                AlrilixInt previousYear = currentYear - 1;
                copyDataPreviousYear.CopyIntermediaries(previousYear, currentYear);
            }
        }

        #region Properties

        #region Related
        /// <summary>
        /// Hidden from data binding and property browsers; MappingElement ties it to the
        /// "Intermediary" element that Intermediarys also declares.
        /// </summary>
        [Bindable(false), MappingElement("Intermediary", true), Browsable(false)]
        public BelriVel.eFiscali.SupplyVATOperations.Objects.Intermediarys Intermediarys
        {
            get { return _Intermediarys; }
            set { _Intermediarys = value; }
        }

        /// <summary>
        /// Casts the base MasterRow; every field property below goes through it, and a null result
        /// means no record is loaded.
        /// </summary>
        protected virtual BelriVel.eFiscali.SupplyVATOperations.Objects.Intermediary Intermediary_MasterRow
        {
            get { return (BelriVel.eFiscali.SupplyVATOperations.Objects.Intermediary)this.MasterRow; }
        }

        #endregion Related

        #region Single -Objects.Intermediary


        [MappingField("Intermediary", "FiscalCode")]
        public string FiscalCode
        {
            // Same pattern for every field property: a read without a master row throws
            // AlrilixException naming IntermediaryBS, while a write without one is silently
            // dropped.
            get { if (Intermediary_MasterRow != null) { return Intermediary_MasterRow.FiscalCode; } throw new AlrilixException(SystemErrors.ED_MISSING_MASTERROW_FOR_FIELD_ACCESS, new string[] { "IntermediaryBS" }); }
            set { if (Intermediary_MasterRow != null) { Intermediary_MasterRow.FiscalCode = value; } }
        }
        [MappingField("Intermediary", "IntermediaryCode")]
        public string IntermediaryCode
        {
            get { if (Intermediary_MasterRow != null) { return Intermediary_MasterRow.IntermediaryCode; } throw new AlrilixException(SystemErrors.ED_MISSING_MASTERROW_FOR_FIELD_ACCESS, new string[] { "IntermediaryBS" }); }
            set { if (Intermediary_MasterRow != null) { Intermediary_MasterRow.IntermediaryCode = value; } }
        }
        [MappingField("Intermediary", "IntermediaryName")]
        public string IntermediaryName
        {
            get { if (Intermediary_MasterRow != null) { return Intermediary_MasterRow.IntermediaryName; } throw new AlrilixException(SystemErrors.ED_MISSING_MASTERROW_FOR_FIELD_ACCESS, new string[] { "IntermediaryBS" }); }
            set { if (Intermediary_MasterRow != null) { Intermediary_MasterRow.IntermediaryName = value; } }
        }
        [MappingField("Intermediary", "MadeDate")]
        public AlrilixDateTime MadeDate
        {
            get { if (Intermediary_MasterRow != null) { return Intermediary_MasterRow.MadeDate; } throw new AlrilixException(SystemErrors.ED_MISSING_MASTERROW_FOR_FIELD_ACCESS, new string[] { "IntermediaryBS" }); }
            set { if (Intermediary_MasterRow != null) { Intermediary_MasterRow.MadeDate = value; } }
        }
        [MappingField("Intermediary", "MadeUser")]
        public AlrilixInt MadeUser
        {
            get { if (Intermediary_MasterRow != null) { return Intermediary_MasterRow.MadeUser; } throw new AlrilixException(SystemErrors.ED_MISSING_MASTERROW_FOR_FIELD_ACCESS, new string[] { "IntermediaryBS" }); }
            set { if (Intermediary_MasterRow != null) { Intermediary_MasterRow.MadeUser = value; } }
        }
        [MappingField("Intermediary", "UpdateDate")]
        public AlrilixDateTime UpdateDate
        {
            get { if (Intermediary_MasterRow != null) { return Intermediary_MasterRow.UpdateDate; } throw new AlrilixException(SystemErrors.ED_MISSING_MASTERROW_FOR_FIELD_ACCESS, new string[] { "IntermediaryBS" }); }
            set { if (Intermediary_MasterRow != null) { Intermediary_MasterRow.UpdateDate = value; } }
        }
        [MappingField("Intermediary", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            get { if (Intermediary_MasterRow != null) { return Intermediary_MasterRow.UpdateUser; } throw new AlrilixException(SystemErrors.ED_MISSING_MASTERROW_FOR_FIELD_ACCESS, new string[] { "IntermediaryBS" }); }
            set { if (Intermediary_MasterRow != null) { Intermediary_MasterRow.UpdateUser = value; } }
        }
        [MappingField("Intermediary", "VATYear")]
        public AlrilixInt VATYear
        {
            get { if (Intermediary_MasterRow != null) { return Intermediary_MasterRow.VATYear; } throw new AlrilixException(SystemErrors.ED_MISSING_MASTERROW_FOR_FIELD_ACCESS, new string[] { "IntermediaryBS" }); }
            set { if (Intermediary_MasterRow != null) { Intermediary_MasterRow.VATYear = value; } }
        }
        [MappingField("Intermediary", "CAFNumber")]
        public AlrilixInt CAFNumber
        {
            get { if (Intermediary_MasterRow != null) { return Intermediary_MasterRow.CAFNumber; } throw new AlrilixException(SystemErrors.ED_MISSING_MASTERROW_FOR_FIELD_ACCESS, new string[] { "IntermediaryBS" }); }
            set { if (Intermediary_MasterRow != null) { Intermediary_MasterRow.CAFNumber = value; } }
        }
        #endregion SingleIn

        #region RelatedInstance
        /// <summary>
        /// Represent the object "Intermediary" that can hold many rows.
        /// </summary>
        public class Master : BelriVel.eFiscali.SupplyVATOperations.Objects.Intermediarys
        {
            #region Constructors

            /// <summary>
            /// Public parameterless constructor for an Intermediary collection, since Intermediarys
            /// keeps its own protected.
            /// </summary>
            public Master() : base() { }

            #endregion Contructors
        }
        #endregion RelatedInstance

        #endregion Properties
    }
}
