/*
 * Wraps company-group records as a business object, reading and writing each field of the current
 * master row. The master row is cast to CompanyGroup. Its property getters throw AlrilixException
 * when there is no master row, while the setters then do nothing. Removal and code listing are
 * handed to the data layer instance held by the base class, together with the connection and, for
 * removal, the current transaction. Before a row passes the inherited validation,
 * CustomValidateRow requires a group code and builds its error text from the entity definition's
 * field label.
 */
#region

using System;
using System.ComponentModel;

using BelriVel.Framework.Connections;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Messages;
using BelriVel.eFiscali.ObjectsLibrary;

using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.eFiscali.SharedObjects.ED;
using BelriVel.eFiscali.SharedObjects.Objects;

using System.Collections.ObjectModel;
using BelriVel.Framework.DataProvider;

#endregion

namespace BelriVel.eFiscali.SharedObjects.BS
{
    /// <summary>
    /// Serializable business object over the CompanyGroupDL data layer, the CompanyGroupDataSet
    /// dataset and the CompanyGroupED entity definition.
    /// </summary>
    [Serializable]
    public class CompanyGroupBS :
        BusinessObject<CompanyGroupDL, CompanyGroupDataSet, CompanyGroupED>
    {
        #region Business Name

        /// <summary>
        /// Equals the fully qualified name of this class.
        /// </summary>
        public const string BusinessName = "BelriVel.eFiscali.SharedObjects.BS.CompanyGroupBS";

        #endregion
        #region Collection

        /// <summary>
        /// Backing field of the CompanyGroups property; it holds whatever was last assigned, null
        /// included.
        /// </summary>
        private CompanyGroups _CompanyGroups;

        /// <summary>
        /// Reachable only from this assembly or from derived classes; all the real setup is done by
        /// the base constructor.
        /// </summary>
        protected internal CompanyGroupBS() : base()
        {
        }

        public CompanyGroupBS(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }

        public CompanyGroupBS(BaseConnection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }

        public CompanyGroupBS(Connection connection, InfoSystem infoSystem,
            BaseBusinessKey keys) : base(connection, infoSystem, keys)
        {
        }

        /// <summary>
        /// Overloads that take InfoDivisa and a GenericTransaction hand both to the base, so later
        /// calls such as RemoveAll run on that transaction.
        /// </summary>
        public CompanyGroupBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa,
            GenericTransaction transaction) : base(connection, infoSystem, infoDivisa, transaction)
        {
        }

        /// <summary>
        /// The masterCollection overload lets the base attach this object to an existing row
        /// collection.
        /// </summary>
        public CompanyGroupBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa,
            GenericTransaction transaction, IBaseElementRows masterCollection) :
            base(connection, infoSystem, infoDivisa, transaction, masterCollection)
        {
        }

        public CompanyGroupBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa,
            GenericTransaction transaction, BaseBusinessKey keys) :
            base(connection, infoSystem, infoDivisa, transaction, keys)
        {
        }

        /// <summary>
        /// Returns a fixed literal without touching the connection, so it can be called with no
        /// instance.
        /// </summary>
        public static string GetCompanyGroupDemo()
        {
            return "Gruppo_demo";
        }

        /// <summary>
        /// Passes the current transaction, so the removal is part of whatever unit of work this
        /// object was built with.
        /// </summary>
        public void RemoveAll(RemoveAllCompanyGroupParams removeParams)
        {
            BusinessObjectDataLayerInstance.RemoveAll(ConnectionInstance, InfoSystemInstance, TransactionInstance, removeParams);
        }

        /// <summary>
        /// Passes only the connection, with no transaction, unlike RemoveAll.
        /// </summary>
        public ReadOnlyCollection<string> GetAllCompanyGroupCode()
        {
            return BusinessObjectDataLayerInstance.GetAllCompanyGroupCode(ConnectionInstance);
        }

        /// <summary>
        /// Runs for each row being validated; the only extra rule here is that the group code must
        /// not be null.
        /// </summary>
        protected override void CustomValidateRow(AlrilixDataRow row, string tableAlias, ref WarningMessageLogList warningToIngore)
        {
            // The entity definition is fetched on every call, with EntityDefinitionStatus.Default,
            // only so the field label can be used in the message.
            EntityDefinition defn = BusinessObjectDataLayerInstance.GetEntityDefinition(InfoSystemInstance,
                                                                                     ConnectionInstance, TransactionInstance,
                                                                                     EntityDefinitionStatus.Default);

            // Uses the key fields of the first table in the definition; the label lookup below
            // expects CompanyGroupCode to be among them.
            FieldDescriptorList fdlKey = defn.Tables[0].KeyFieldList;
            string message = string.Empty;

            // Reads through the property, so with no master row the getter throws AlrilixException
            // before this check. An empty string is not null and passes.
            if (this.CompanyGroupCode == null)
            {
                message = string.Format("Il campo '{0}' non può essere nullo", fdlKey["CompanyGroupCode"].LabelDescription);
                // A plain Exception ends validation here, so base.CustomValidateRow is not reached
                // for this row.
                throw new Exception(message);
            }

            // The inherited validation runs only after the code check has passed.
            base.CustomValidateRow(row, tableAlias, ref warningToIngore);
        }

        #endregion
        #region Master

        /// <summary>
        /// Nested subclass of CompanyGroups that only adds a public parameterless constructor.
        /// </summary>
        public class Master : CompanyGroups
        {
            #region Constructor

            public Master()
            {
            }

            #endregion
        }


        /// <summary>
        /// A direct cast: a null MasterRow stays null, which the properties test for, but a row of
        /// another type throws InvalidCastException.
        /// </summary>
        protected virtual CompanyGroup CompanyGroup_MasterRow
        {
            get { return (CompanyGroup) MasterRow; }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Kept out of data binding and property browsers; it maps to the CompanyGroup element.
        /// </summary>
        [Bindable(false)]
        [Browsable(false)]
        [MappingElement("CompanyGroup", true)]
        public CompanyGroups CompanyGroups
        {
            get { return _CompanyGroups; }
            set { _CompanyGroups = value; }
        }

        /// <summary>
        /// Maps to the CompanyGroupCode column; the other mapped properties below follow the same
        /// get/set pattern.
        /// </summary>
        [MappingField("CompanyGroup", "CompanyGroupCode")]
        public string CompanyGroupCode
        {
            get
            {
                if (CompanyGroup_MasterRow != null)
                    return CompanyGroup_MasterRow.CompanyGroupCode;
                // A read with no master row loaded is an error, reported with
                // SystemErrors.SetObject and this class name.
                throw new AlrilixException(SystemErrors.SetObject, "CompanyGroupBS");
            }
            set
            {
                // With no master row the assignment is silently dropped, so a value set too early
                // is lost.
                if (CompanyGroup_MasterRow != null)
                    CompanyGroup_MasterRow.CompanyGroupCode = value;
            }
        }

        [MappingField("CompanyGroup", "CompanyGroupName")]
        public string CompanyGroupName
        {
            get
            {
                if (CompanyGroup_MasterRow != null)
                    return CompanyGroup_MasterRow.CompanyGroupName;
                throw new AlrilixException(SystemErrors.SetObject, "CompanyGroupBS");
            }
            set
            {
                if (CompanyGroup_MasterRow != null)
                    CompanyGroup_MasterRow.CompanyGroupName = value;
            }
        }

        [MappingField("CompanyGroup", "MadeDate")]
        public AlrilixDateTime MadeDate
        {
            get
            {
                if (CompanyGroup_MasterRow != null)
                    return CompanyGroup_MasterRow.MadeDate;
                throw new AlrilixException(SystemErrors.SetObject, "CompanyGroupBS");
            }
            set
            {
                if (CompanyGroup_MasterRow != null)
                    CompanyGroup_MasterRow.MadeDate = value;
            }
        }

        [MappingField("CompanyGroup", "MadeUser")]
        public AlrilixInt MadeUser
        {
            get
            {
                if (CompanyGroup_MasterRow != null)
                    return CompanyGroup_MasterRow.MadeUser;
                throw new AlrilixException(SystemErrors.SetObject, "CompanyGroupBS");
            }
            set
            {
                if (CompanyGroup_MasterRow != null)
                    CompanyGroup_MasterRow.MadeUser = value;
            }
        }

        [MappingField("CompanyGroup", "UpdateDate")]
        public AlrilixDateTime UpdateDate
        {
            get
            {
                if (CompanyGroup_MasterRow != null)
                    return CompanyGroup_MasterRow.UpdateDate;
                throw new AlrilixException(SystemErrors.SetObject, "CompanyGroupBS");
            }
            set
            {
                if (CompanyGroup_MasterRow != null)
                    CompanyGroup_MasterRow.UpdateDate = value;
            }
        }

        [MappingField("CompanyGroup", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            get
            {
                if (CompanyGroup_MasterRow != null)
                    return CompanyGroup_MasterRow.UpdateUser;
                throw new AlrilixException(SystemErrors.SetObject, "CompanyGroupBS");
            }
            set
            {
                if (CompanyGroup_MasterRow != null)
                    CompanyGroup_MasterRow.UpdateUser = value;
            }
        }
        #endregion
    }
}
