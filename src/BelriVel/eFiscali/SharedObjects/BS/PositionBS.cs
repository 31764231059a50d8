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

namespace BelriVel.eFiscali.SharedObjects.BS
{
	[Serializable]
	public class PositionBS : BusinessObject<PositionDL, PositionDataSet, PositionED>
    {
        public const string BusinessName = "BelriVel.eFiscali.SharedObjects.BS.PositionBS";

        //********** Constructors **********//
        protected internal PositionBS() : base() { }
        public PositionBS(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem) { }
        public PositionBS(BaseConnection connection, InfoSystem infoSystem)
            : base(connection, infoSystem) { }
        public PositionBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys)
            : base(connection, infoSystem, keys) { }
        public PositionBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction)
            : base(connection, infoSystem, infoDivisa, transaction) { }
        public PositionBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection)
            : base(connection, infoSystem, infoDivisa, transaction, masterCollection) { }
        public PositionBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys)
            : base(connection, infoSystem, infoDivisa, transaction, keys) { }
        
        //********** Elements **********//
      	#region Elements
        [Bindable(false), Browsable(false)]
        [MappingElement(Positions.ElementAlias, true)]
        public Positions Positions
        {
            get { return _Positions; }
            set { _Positions = value; }
        } private Positions _Positions;

        #region Master
        #region CustomImplementation
        /// <summary>
        /// Master Row, this is used to provide direct public access to fields markeded with the MappingField attribute
        /// </summary>
        protected virtual Position Position_MasterRow { get { return (Position)MasterRow; } }

        /// <summary>
        /// Field Concerning the white-box mapping from Master Table Position
        /// Summary description :  Date on which the row has been created for the first time.
        /// </summary>
        [MappingField(Positions.ElementAlias, Positions.MadeDate)]
        public AlrilixDateTime MadeDate
        {
            get
            {
                if (Position_MasterRow != null)
                    return Position_MasterRow.MadeDate;
                throw new AlrilixException(SystemErrors.MASTER_ROW_NOT_FOUND, "PositionBS");
            }
            set
            {
                if (Position_MasterRow != null)
                    Position_MasterRow.MadeDate = value;
            }
        }
        /// <summary>
        /// Field Concerning the white-box mapping from Master Table Position
        /// Summary description :  User that has created for the first time the row.
        /// </summary>
        [MappingField(Positions.ElementAlias, Positions.MadeUser)]
        public AlrilixInt MadeUser
        {
            get
            {
                if (Position_MasterRow != null)
                    return Position_MasterRow.MadeUser;
                throw new AlrilixException(SystemErrors.MASTER_ROW_NOT_FOUND, "PositionBS");
            }
            set
            {
                if (Position_MasterRow != null)
                    Position_MasterRow.MadeUser = value;
            }
        }
        /// <summary>
        /// Field Concerning the white-box mapping from Master Table Position
        /// Summary description :  Date on which the row has been updated for the last time.
        /// </summary>
        [MappingField(Positions.ElementAlias, Positions.UpdateDate)]
        public AlrilixDateTime UpdateDate
        {
            get
            {
                if (Position_MasterRow != null)
                    return Position_MasterRow.UpdateDate;
                throw new AlrilixException(SystemErrors.MASTER_ROW_NOT_FOUND, "PositionBS");
            }
            set
            {
                if (Position_MasterRow != null)
                    Position_MasterRow.UpdateDate = value;
            }
        }
        /// <summary>
        /// Field Concerning the white-box mapping from Master Table Position
        /// Summary description :  User that has updated for the last time the row.
        /// </summary>
        [MappingField(Positions.ElementAlias, Positions.UpdateUser)]
        public AlrilixInt UpdateUser
        {
            get
            {
                if (Position_MasterRow != null)
                    return Position_MasterRow.UpdateUser;
                throw new AlrilixException(SystemErrors.MASTER_ROW_NOT_FOUND, "PositionBS");
            }
            set
            {
                if (Position_MasterRow != null)
                    Position_MasterRow.UpdateUser = value;
            }
        }
        /// <summary>
        /// Field Concerning the white-box mapping from Master Table Position
        /// </summary>
        [MappingField(Positions.ElementAlias, Positions.PositionCode)]
        public string PositionCode
        {
            get
            {
                if (Position_MasterRow != null)
                    return Position_MasterRow.PositionCode;
                throw new AlrilixException(SystemErrors.MASTER_ROW_NOT_FOUND, "PositionBS");
            }
            set
            {
                if (Position_MasterRow != null)
                    Position_MasterRow.PositionCode = value;
            }
        }
        /// <summary>
        /// Field Concerning the white-box mapping from Master Table Position
        /// </summary>
        [MappingField(Positions.ElementAlias, Positions.PositionName)]
        public string PositionName
        {
            get
            {
                if (Position_MasterRow != null)
                    return Position_MasterRow.PositionName;
                throw new AlrilixException(SystemErrors.MASTER_ROW_NOT_FOUND, "PositionBS");
            }
            set
            {
                if (Position_MasterRow != null)
                    Position_MasterRow.PositionName = value;
            }
        }
        #endregion
        #endregion
        #region Uniques Rows

        /// <summary>
        /// This nested class represent a row in Table Position that is marked unique in its uniqueness Index
        /// </summary>
        public class Master : Positions
        {
        }


        #endregion
      	#endregion

    }
}
