using System;
using System.Collections.Generic;
using System.Data;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Messages;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.eFiscali.SharedObjects.ED;
using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.eFiscali.Exceptions;
using BelriVel.ETools;
using BelriVel.eFiscali.PKC;

namespace BelriVel.eFiscali.SharedObjects.BS
{
	/// <summary>Most derived business object class. Implements an Business Object
	/// Instance representing the table <b>"FW_ACTKEY"</b>.
	/// </summary>
	[Serializable]
	public class ActKeyBS : BusinessObject<ActKeyDL, ActKeyDataSet, ActKeyED>
	{
		/// <summary>
		/// Business name, is the full qualified name of this class.
		/// </summary>
		public const string BusinessName = "BelriVel.eFiscali.SharedObjects.BS.ActKeyBS";

        #region LocalVariables

        private FW_ACTKEYs _FW_ACTKEYs;
		#endregion LocalVariables


        #region ClassAttributes

        public static string GetActKey(Connection connection, InfoSystem infoSystem)
        {
            FW_ACTKEYKey actKeyKey = new FW_ACTKEYKey();
            String rtName = string.Empty;

            actKeyKey.Code = 1;

            ActKeyBS actKeyBS = (ActKeyBS)BusinessObjectFactory.CreateInstance(typeof(ActKeyBS).FullName, connection, infoSystem);

            actKeyBS.Read(actKeyKey);

            if (actKeyBS.CurrentKey != null)
            {
                rtName = actKeyBS.ActKey;
            }

            return rtName;
        }

        public static ActKeyInfo GetActKeyInfo(Connection connection, InfoSystem infoSystem)
        {
            string ActKey = GetActKey(connection, infoSystem);

            return GetActKeyInfo(ActKey);
        }

        public static ActKeyInfo GetActKeyInfo(string actKey)
        {
            ActKeyInfo result;
            result = new ActKeyInfo();

            int iLnAttuale = 0;
            int iLnCampo = 0;

            iLnAttuale = ActKeyInfo.productCodeMaxLength;
            if (actKey.Length >= (iLnCampo + iLnAttuale)) result.productCode = actKey.Substring(iLnCampo, iLnAttuale);
            iLnCampo = iLnCampo + iLnAttuale;

            iLnAttuale = ActKeyInfo.netPostationMaxLength;
            if (actKey.Length >= (iLnCampo + iLnAttuale)) result.netPostation = actKey.Substring(iLnCampo, iLnAttuale);
            iLnCampo = iLnCampo + iLnAttuale;

            iLnAttuale = ActKeyInfo.portCodeMaxLength;
            if (actKey.Length >= (iLnCampo + iLnAttuale)) result.portCode = actKey.Substring(iLnCampo, iLnAttuale);
            iLnCampo = iLnCampo + iLnAttuale;

            iLnAttuale = ActKeyInfo.serialNumberMaxLength;
            if (actKey.Length >= (iLnCampo + iLnAttuale)) result.serialNumber = actKey.Substring(iLnCampo, iLnAttuale);
            iLnCampo = iLnCampo + iLnAttuale;

            iLnAttuale = ActKeyInfo.companyNameMaxLength;
            if (actKey.Length >= (iLnCampo + iLnAttuale))
            {
                result.companyName = actKey.Substring(iLnCampo, iLnAttuale);
                result.companyName = result.companyName.Trim();
            }
            iLnCampo = iLnCampo + iLnAttuale;

            iLnAttuale = ActKeyInfo.vatRegNumberMaxLength;
            if (actKey.Length >= (iLnCampo + iLnAttuale)) result.vatRegNumber = actKey.Substring(iLnCampo, iLnAttuale);
            iLnCampo = iLnCampo + iLnAttuale;

            iLnAttuale = ActKeyInfo.actKeyMaxLength;
            if (actKey.Length >= (iLnCampo + iLnAttuale))
                result.actKey = actKey.Substring(iLnCampo, iLnAttuale);
            else if (actKey.Length >= (iLnCampo))
                result.actKey = actKey.Substring(iLnCampo);

            return result;
        }

        public static bool IsValidKey(string actKey)
        {
            EKey eKey = new EKey();

            if (!eKey.Initialize())
			{
				throw new ActivationKeyPluginInitializationFailedException();
			}

            bool result = false;

            eKey.SetPrivateKey(actKey);
            result = eKey.IsValidKey();

            return result;
        }

        public static bool IsValidKey(string actKey, EKey eKey)
		{
			if(!eKey.Initialize())
			{
				throw new ActivationKeyPluginInitializationFailedException();
			}

            bool result = false;

            eKey.SetPrivateKey(actKey);
            result = eKey.IsValidKey();

            return result;
		}

        public static bool IsValidKey(ActKeyInfo actKeyInfo)
		{
			string actKey = GetComplitedActKey(actKeyInfo);

			return IsValidKey(actKey);
		}

        public static SaveActKeyReturn SaveActKey(Connection connection, InfoSystem infoSystem, string actKey)
        {
            FW_ACTKEYKey actKeyKey = new FW_ACTKEYKey();
            EKey eKey = new EKey();
            SaveActKeyReturn result = SaveActKeyReturn.False;

            if (IsValidKey(actKey, eKey))
            {

                ActKeyBS actKeyBS = (ActKeyBS)BusinessObjectFactory.CreateInstance(typeof(ActKeyBS).FullName, connection, infoSystem);

                actKeyKey.Code = 1;

                actKeyBS.Read(actKeyKey);

                if (actKeyBS.CurrentKey == null)
                { actKeyBS.New(); actKeyBS.Code = actKeyKey.Code; actKeyBS.ActKey = actKey; }
                else
                { actKeyBS.ActKey = actKey; }

                if (actKeyBS.StateManager.CanSave)
                {
                    actKeyBS.Save();
                    if (XbrlMenuManagement(connection, infoSystem, actKey, eKey))
                    {
                        result = SaveActKeyReturn.Restart;
                    }
                    else
                    {
                        result = SaveActKeyReturn.True;
                    }
                }
                else
                {
                    result = SaveActKeyReturn.True;
                }
            }
            return result;
        }

        /// <summary>
        /// A seconda che il prodotto licenziato sia Standalone/STR o meno viene nascosto o reso visibile
        /// il nodo individuato con la descrizione "Bilancio XBRL" nella tabella "FW_MenuNodes".
        /// Nel caso di licenza Standalone o STR il nodo viene nascosto tramite la tabella "FW_MenuNodesCustom".
        /// Negli altri casi il nodo viene reso visibile eliminandolo dalla tabella "FW_MenuNodesCustom".
        /// </summary>
        /// <param name="connection">Connection</param>
        /// <param name="infoSystem">InfoSystem</param>
        /// <param name="actKey">ActKey</param>
        /// <param name="eKey">EKey</param>
        public static bool XbrlMenuManagement(Connection connection, InfoSystem infoSystem, string actKey, EKey eKey)
        {
            bool result = false;
            SystemConnection systemConnection = new SystemConnection(connection);

            AlrilixCommand command = new AlrilixCommand();
            AlrilixDataReader reader = null;

            systemConnection.Open();

            
            ProtectKey protectKey = new ProtectKey();
            const string DESCRIPTION = "Bilancio XBRL";
						
			SelectStatement selectStatement = new SelectStatement();

			selectStatement.SelectsList.AddField("FW_MenuNodes", "MenuCode");
			selectStatement.SelectsList.AddField("FW_MenuNodes", "NodeCode");
			selectStatement.FromsList.AddElement("FW_MenuNodes");
			selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "Description", CompareOperators.Equal, DESCRIPTION);

            command.SetStatement(selectStatement, systemConnection);
            reader = command.ExecuteReader();
            if (reader.Read())
            {
                AlrilixCommand commandXBRLNode = new AlrilixCommand();
                AlrilixDataReader readerXBRLNode = null;

                SelectStatement selectStatementXBRLNode = new SelectStatement();
                selectStatementXBRLNode.SelectsList.AddField("FW_MenuNodesCustom", "NodeCode");
                selectStatementXBRLNode.FromsList.AddElement("FW_MenuNodesCustom");
                selectStatementXBRLNode.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "NodeCode", CompareOperators.Equal, reader.GetValue(reader.GetOrdinal("NodeCode")));

                commandXBRLNode.SetStatement(selectStatementXBRLNode, systemConnection);
                readerXBRLNode = commandXBRLNode.ExecuteReader();
                if (protectKey.IsSTR(eKey) || protectKey.IsStandAlone(eKey))
                {
                    //STR or StandAlone
                    if (!readerXBRLNode.Read())
                    {
                        //Inserisco nodo
                        AlrilixCommand commandMenuNodesCustom = new AlrilixCommand();

                        InsertStatement insertStatement = new InsertStatement("FW_MenuNodesCustom");
                        insertStatement.InsertsList.SetValueToField("MenuCode", reader.GetValue(reader.GetOrdinal("MenuCode")));
                        insertStatement.InsertsList.SetValueToField("NodeCode", reader.GetValue(reader.GetOrdinal("NodeCode")));
                        insertStatement.InsertsList.SetValueToField("Hidden", true);
                        
                        commandMenuNodesCustom.SetStatement(insertStatement, systemConnection);
                        commandMenuNodesCustom.ExecuteNonQuery();

                        result = true;
                    }
                }
                else
                {
                    //Neither STR nor StandAlone
                    if (readerXBRLNode.Read())
                    {
                        //Cancello nodo
                        AlrilixCommand commandMenuNodesCustom = new AlrilixCommand();

                        DeleteStatement deleteStatement = new DeleteStatement("FW_MenuNodesCustom");
                        deleteStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "NodeCode", CompareOperators.Equal, reader.GetValue(reader.GetOrdinal("NodeCode")));
                        
                        commandMenuNodesCustom.SetStatement(deleteStatement, systemConnection);
                        commandMenuNodesCustom.ExecuteNonQuery();

                        result = true;
                    }
                }
            }
            systemConnection.Close();

            return result;
        }

        public static SaveActKeyReturn SaveActKey(Connection connection, InfoSystem infoSystem, ActKeyInfo actKeyInfo)
        {
            string actKey = GetComplitedActKey(actKeyInfo);

            return SaveActKey(connection, infoSystem, actKey);
        }

        public static string GetComplitedActKey(ActKeyInfo actKeyInfo)
        {
            string format = "{0}{1}{2}{3}{4}{5}{6}";

            string result = string.Format(format,
                    actKeyInfo.productCode,
                    actKeyInfo.netPostation,
                    actKeyInfo.portCode,
                    actKeyInfo.serialNumber,
                    actKeyInfo.companyName.PadRight(40, ' '),
                    actKeyInfo.vatRegNumber,
                    actKeyInfo.actKey);

            return result;
        }
        #endregion

		/// <summary>
		/// Property, Mapping for table: FW_ACTKEY
        /// containerType: IList.
		/// </summary>
		[MappingElementAttribute("FW_ACTKEY", true)]
        [System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(false)]
        public FW_ACTKEYs FW_ACTKEYs
		{
			get
			{
				return _FW_ACTKEYs;
			}
			set
			{
				_FW_ACTKEYs = value;
			}
		}
        /// <summary>
        /// Host object property, indicating the single row's
        /// statically typed child object attachable to the business
        /// object.
        /// </summary>
        protected virtual FW_ACTKEY FW_ACTKEY_MasterRow
        {
            get
            {
                return ((FW_ACTKEY)(this.MasterRow));
            }
        }

		#region Properties

		/// <summary>
        /// Property, name of <b>ActKey</b> in DataTable <b>FW_ACTKEY</b>, allows nulls.
		/// </summary>
        [MappingField("FW_ACTKEY", "ActKey")]
        public string ActKey
        {
            get
            {
                if ((FW_ACTKEY_MasterRow != null))
                {
                    return FW_ACTKEY_MasterRow.ActKey;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.AttributeIsNotAvailable, "ActKeyBS");
                }
            }
            set
            {
                if ((FW_ACTKEY_MasterRow != null))
                {
                    FW_ACTKEY_MasterRow.ActKey = value;
                }
            }
        }
		/// <summary>
        /// Property, name of <b>Code</b> in DataTable <b>FW_ACTKEY</b>, allows nulls.
		/// </summary>
        [MappingField("FW_ACTKEY", "Code")]
        public AlrilixInt Code
        {
            get
            {
                if ((FW_ACTKEY_MasterRow != null))
                {
                    return FW_ACTKEY_MasterRow.Code;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.AttributeIsNotAvailable, "ActKeyBS");
                }
            }
            set
            {
                if ((FW_ACTKEY_MasterRow != null))
                {
                    FW_ACTKEY_MasterRow.Code = value;
                }
            }
        }

        #endregion Properties

        #region CostructorMethods

        /// <summary>
        /// Initializes a new instance of the ActKeyBS
        /// </summary>
        protected internal ActKeyBS()
		{
		}

		/// <summary>
        /// Initializes a new instance of the ActKeyBS
        /// class with default connection.
        /// </summary>
        public ActKeyBS(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem) : 
				base(connection, infoSystem)
		{
		}

        /// <summary>
        /// Initializes a new instance of the ActKeyBS
        /// class with specified connection.
        /// </summary>
        /// <param name="connection">Connection for create DbCommand.</param>
		public ActKeyBS(BelriVel.Framework.Connections.BaseConnection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem) : 
				base(connection, infoSystem)
		{
		}

		/// <summary>
        /// Initializes a new instance of the ActKeyBS
        /// class with specified business keys.
        /// </summary>
        /// <param name="connection">Connection for create DbCommand.</param>
        /// <param name="infoSystem">Info object to operate on the business framework.</param>
        /// <param name="keys">Business keys used for fill rows.</param>
		public ActKeyBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys) : 
				base(connection, infoSystem, keys)
		{
		}

		/// <summary>
        /// Initializes a new instance of the ActKeyBS 
        /// class with specified connection, infoSystem, infoDivisa, transaction.
        /// </summary>
        /// <param name="connection">Connection used for database operations.</param>
        /// <param name="transaction">Transaction used for keep consistency in database operations.</param>
        /// <param name="infoDivisa">Divisa object for set currency rappresentation.</param>
		public ActKeyBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction) :
				base(connection, infoSystem, infoDivisa, transaction)
		{
		}
		/// <summary>
        /// Initializes a new instance of the ActKeyBS 
        /// class with specified connection, infoSystem, infoDivisa, transaction, masterCollection.
        /// </summary>
        /// <param name="connection">Connection used for database operations.</param>
        /// <param name="infoSystem">Info object to operate on the business framework.</param>
        /// <param name="transaction">Transaction used for keep consistency in database operations.</param>
        /// <param name="infoDivisa">Divisa object for set currency rappresentation.</param>
        /// ///<param name="masterCollection">Host object property for containing
        /// ActKeys IList.</param>
        public ActKeyBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection) :
				base(connection, infoSystem, infoDivisa, transaction, masterCollection)
		{
		}
		/// <summary>
        /// Initializes a new instance of the ActKeyBS 
        /// class with specified connection, infoSystem, infoDivisa, transaction, keys.
        /// </summary>
        /// <param name="connection">Connection used for database operations.</param>
        /// <param name="infoSystem">Info object to operate on the business framework.</param>
        /// <param name="transaction">Transaction used for keep consistency in database operations.</param>
        /// <param name="infoDivisa">Divisa object for set currency rappresentation.</param>
        /// <param name="keys">Business keys used for set rows.</param>
        public ActKeyBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys) :
				base(connection, infoSystem, infoDivisa, transaction, keys)
		{
		}
		#endregion

        #region InnerClass

        public class Master : FW_ACTKEYs
        {
        }
        #endregion

        #region LocalStructure
        public struct ActKeyInfo
        {
            public const Int32 productCodeMaxLength = 6;
            public string productCode;
            public const Int32 netPostationMaxLength = 2;
            public string netPostation;
            public const Int32 portCodeMaxLength = 2;
            public string portCode;
            public const Int32 serialNumberMaxLength = 7;
            public string serialNumber;
            public const Int32 companyNameMaxLength = 40;
            public string companyName;
            public const Int32 vatRegNumberMaxLength = 11;
            public string vatRegNumber;
            public const Int32 actKeyMaxLength = 38;
            public string actKey;
        }

        public enum SaveActKeyReturn : int
        {
            False = 0,
            True = 1,
            Restart = 2
        }

        #endregion
    }
}
