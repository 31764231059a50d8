/*
 * Wraps Ateco 2007 code records as a business object, reading and writing each column of the
 * current master row through the typed Ateco2007Code element. Every property getter throws
 * AlrilixException with SystemErrors.SetObject when there is no master row, while the setters
 * silently skip the write. The constructors only forward connection, system info, currency info,
 * transaction, keys or master collection to the generic base. This class adds no validation of its
 * own.
 */
#region

using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Messages;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.eFiscali.SharedObjects.ED;
using BelriVel.eFiscali.SharedObjects.Objects;

#endregion

namespace BelriVel.eFiscali.SharedObjects.BS
{
    /// <summary>
    /// Serializable business object over the Ateco2007CodeDL data layer, the Ateco2007CodeDataSet
    /// dataset and the Ateco2007CodeED entity definition.
    /// </summary>
    [Serializable]
    public class Ateco2007CodeBS :
        BusinessObject<Ateco2007CodeDL, Ateco2007CodeDataSet, Ateco2007CodeED>
    {
        #region Business Name

        /// <summary>
        /// Equals the fully qualified name of this class.
        /// </summary>
        public const string BusinessName = "BelriVel.eFiscali.SharedObjects.BS.Ateco2007CodeBS";

        #endregion
        #region Collection

        /// <summary>
        /// Backing field of the Ateco2007Codes property; nothing here sets it except that property.
        /// </summary>
        private Ateco2007Codes _Ateco2007Codes;

        /// <summary>
        /// Hidden from data binding and property browsers, and mapped to the Ateco2007Code element,
        /// the same name Ateco2007CodeKey gives its base.
        /// </summary>
        [Bindable(false)]
        [Browsable(false)]
        [MappingElement("Ateco2007Code", true)]
        public Ateco2007Codes Ateco2007Codes
        {
            get { return _Ateco2007Codes; }
            set { _Ateco2007Codes = value; }
        }

        #endregion
        #region Master

        /// <summary>
        /// Nested subclass of Ateco2007Codes; its public parameterless constructor reaches the
        /// collection's protected one.
        /// </summary>
        public class Master : Ateco2007Codes
        {
            #region Constructor

            public Master()
            {
            }

            #endregion
        }


        /// <summary>
        /// A direct cast: a null MasterRow stays null, but a row of another type throws
        /// InvalidCastException.
        /// </summary>
        protected virtual Ateco2007Code Ateco2007Code_MasterRow
        {
            get { return (Ateco2007Code) MasterRow; }

        }

        #endregion
        #region Public Properties
        [MappingField("Ateco2007Code", "Ateco2007Description")]
        public string Ateco2007Description
        {
            get
            {
                if (Ateco2007Code_MasterRow != null)
                    return Ateco2007Code_MasterRow.Ateco2007Description;
                // A read with no master row is reported as an error instead of returning null.
                throw new AlrilixException(SystemErrors.SetObject, "Ateco2007CodeBS");
            }
            set
            {
                // With no master row the value is dropped without notice; this holds for every
                // setter below.
                if (Ateco2007Code_MasterRow != null)
                    Ateco2007Code_MasterRow.Ateco2007Description = value;
            }
        }
        [MappingField("Ateco2007Code", "MadeDate")]
        public AlrilixDateTime MadeDate
        {
            get
            {
                if (Ateco2007Code_MasterRow != null)
                    return Ateco2007Code_MasterRow.MadeDate;
                throw new AlrilixException(SystemErrors.SetObject, "Ateco2007CodeBS");
            }
            set
            {
                if (Ateco2007Code_MasterRow != null)
                    Ateco2007Code_MasterRow.MadeDate = value;
            }
        }
        [MappingField("Ateco2007Code", "MadeUser")]
        public AlrilixInt MadeUser
        {
            get
            {
                if (Ateco2007Code_MasterRow != null)
                    return Ateco2007Code_MasterRow.MadeUser;
                throw new AlrilixException(SystemErrors.SetObject, "Ateco2007CodeBS");
            }
            set
            {
                if (Ateco2007Code_MasterRow != null)
                    Ateco2007Code_MasterRow.MadeUser = value;
            }
        }
        [MappingField("Ateco2007Code", "UpdateDate")]
        public AlrilixDateTime UpdateDate
        {
            get
            {
                if (Ateco2007Code_MasterRow != null)
                    return Ateco2007Code_MasterRow.UpdateDate;
                throw new AlrilixException(SystemErrors.SetObject, "Ateco2007CodeBS");
            }
            set
            {
                if (Ateco2007Code_MasterRow != null)
                    Ateco2007Code_MasterRow.UpdateDate = value;
            }
        }
        [MappingField("Ateco2007Code", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            get
            {
                if (Ateco2007Code_MasterRow != null)
                    return Ateco2007Code_MasterRow.UpdateUser;
                throw new AlrilixException(SystemErrors.SetObject, "Ateco2007CodeBS");
            }
            set
            {
                if (Ateco2007Code_MasterRow != null)
                    Ateco2007Code_MasterRow.UpdateUser = value;
            }
        }
        /// <summary>
        /// AtecoCode is the field that Ateco2007CodeKey stores, so changing it on a loaded row
        /// changes which record the row identifies.
        /// </summary>
        [MappingField("Ateco2007Code", "AtecoCode")]
        public string AtecoCode
        {
            get
            {
                if (Ateco2007Code_MasterRow != null)
                    return Ateco2007Code_MasterRow.AtecoCode;
                throw new AlrilixException(SystemErrors.SetObject, "Ateco2007CodeBS");
            }
            set
            {
                if (Ateco2007Code_MasterRow != null)
                    Ateco2007Code_MasterRow.AtecoCode = value;
            }
        }
        #endregion
        #region Constructor

        /// <summary>
        /// Reachable only from this assembly or from derived classes; used where the base needs an
        /// instance without a connection.
        /// </summary>
        protected internal Ateco2007CodeBS() : base()
        {
        }

        public Ateco2007CodeBS(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }

        public Ateco2007CodeBS(BaseConnection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }

        public Ateco2007CodeBS(Connection connection, InfoSystem infoSystem,
            BaseBusinessKey keys) : base(connection, infoSystem, keys)
        {
        }

        /// <summary>
        /// Overloads that take InfoDivisa and a GenericTransaction pass both to the base, so data
        /// access shares that transaction.
        /// </summary>
        public Ateco2007CodeBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa,
            GenericTransaction transaction) : base(connection, infoSystem, infoDivisa, transaction)
        {
        }

        /// <summary>
        /// The masterCollection overload attaches this object to an existing row collection.
        /// </summary>
        public Ateco2007CodeBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa,
            GenericTransaction transaction, IBaseElementRows masterCollection) :
            base(connection, infoSystem, infoDivisa, transaction, masterCollection)
        {
        }

        public Ateco2007CodeBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa,
            GenericTransaction transaction, BaseBusinessKey keys) :
            base(connection, infoSystem, infoDivisa, transaction, keys)
        {
        }

        #endregion
    }
}
