/*
 * Reads and writes foreign-key definitions of dynamic tables. These are stored as one header row
 * in DYND_FKEYS plus source/destination column pairs in DYND_FKEYCOLS, which are linked to the
 * header through FKEYID. Each method builds a statement object and binds it to the session
 * connection and transaction. It then opens myCon, executes, and closes myCon in finally if it is
 * still open. The write methods report failure as an EADataLayerErrors value, while GetMaxFKeyId
 * lets exceptions through.
 */
using System;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.DataProvider;
using ALRILIX.EATools.ErrorClasses;
using System.Data;

namespace System.Data.EADynamicTables
{
    public class EADynFKey_DL : AlrilixDataSetSInfo
    {
        private const string m_TableNameFKeys = "DYND_FKEYS";
        private const string m_TableNameFKEYCOLS = "DYND_FKEYCOLS";

        /// <summary>
        /// Key column shared by both tables, linking each column pair to its header row.
        /// </summary>
        private const string FKEYIDKey = "FKEYID";
        public EADynFKey_DL(SessionInfo sessionInfo)
            : base(sessionInfo)
        {
        }

        /// <summary>
        /// Returns the largest non-negative FKEYID, or 0 when there is none; for example, stored
        /// ids 3 and 7 give 7. There is no catch here, so database errors reach the caller.
        /// </summary>
        public int GetMaxFKeyId()
        {
            SelectStatement mySql = new SelectStatement();
            mySql.FromsList.AddElement(m_TableNameFKeys);
            mySql.SelectsList.AddMax(m_TableNameFKeys, EADynFKey_DL.FKEYIDKey);
            mySql.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, FKEYIDKey, CompareOperators.GreaterThanOrEqual, 0);
            try
            {
                AlrilixCommand cmd = new AlrilixCommand();
                cmd.SetStatement(mySql, base.CurrentSessionInfo.ConnectionManager.Connection);
                cmd.Transaction = base.CurrentSessionInfo.ConnectionManager.Transaction;
                myCon.Open();

                object dbResult = cmd.ExecuteScalar();

                myCon.Close();
                // MAX over no matching rows comes back as DBNull, which is mapped to 0 here.
                if (dbResult != null && (dbResult != DBNull.Value))
                {
                    return Convert.ToInt32(dbResult);
                }
                else
                {
                    return 0;
                }
            }
            finally
            {
                if (myCon.State == System.Data.ConnectionState.Open) myCon.Close();
            }
        }
        /// <summary>
        /// Deletes the column pairs and then the header for one key id, both on the session
        /// transaction. Any exception from either delete becomes UnknownError.
        /// </summary>
        public EADataLayerErrors RemoveFKeyDefinition(
            int fKeyId)
        {
            try
            {
                // Pairs are removed first so that no DYND_FKEYCOLS row is left referring to a
                // deleted header.
                DeleteStatement mySql = new DeleteStatement(m_TableNameFKEYCOLS);
                mySql.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, FKEYIDKey,
                    CompareOperators.EqualTo, fKeyId);

                AlrilixCommand cmd = new AlrilixCommand();
                cmd.SetStatement(mySql, base.CurrentSessionInfo.ConnectionManager.Connection);
                cmd.Transaction = base.CurrentSessionInfo.ConnectionManager.Transaction;
                myCon.Open();

                cmd.ExecuteNonQuery();

                DeleteStatement keySql = new DeleteStatement(m_TableNameFKeys);
                keySql.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, FKEYIDKey,
                    CompareOperators.EqualTo, fKeyId);
                // The same command object is rebound to the second statement and re-given the
                // transaction.
                cmd.SetStatement(keySql, base.CurrentSessionInfo.ConnectionManager.Connection);
                cmd.Transaction = base.CurrentSessionInfo.ConnectionManager.Transaction;
                cmd.ExecuteNonQuery();
                               
                return EADataLayerErrors.NoError;
            }
            catch (Exception)
            {
                return EADataLayerErrors.UnknownError;
            }
            finally
            {
                if (myCon.State == System.Data.ConnectionState.Open) myCon.Close();
            }
        }
        /// <summary>
        /// Writes one header row. The id comes from the caller rather than being generated here,
        /// keyType is stored as its short value, and destSourceId fills DSTSCHEMAID.
        /// </summary>
        public EADataLayerErrors InsertNewFKey(int fKeyId, string fKeyName, EAFKeyType keyType,
            int sourceTableId, int sourceSchemaId, int destTableId, int destSourceId)
        {
            try
            {
                InsertStatement mySql = new InsertStatement(m_TableNameFKeys);
                mySql.InsertsList.SetValueToField(FKEYIDKey, fKeyId);
                mySql.InsertsList.SetValueToField("FKEYNAME", fKeyName);
                mySql.InsertsList.SetValueToField("FKEYTYPE", (short)keyType);
                mySql.InsertsList.SetValueToField("SRCTBLID", sourceTableId);
                mySql.InsertsList.SetValueToField("SRCSCHEMAID", sourceSchemaId);
                mySql.InsertsList.SetValueToField("DSTTABLEID", destTableId);
                mySql.InsertsList.SetValueToField("DSTSCHEMAID", destSourceId);

                AlrilixCommand cmd = new AlrilixCommand();
                cmd.SetStatement(mySql, base.CurrentSessionInfo.ConnectionManager.Connection);
                cmd.Transaction = base.CurrentSessionInfo.ConnectionManager.Transaction;
                myCon.Open();

                cmd.ExecuteNonQuery();
              
                return EADataLayerErrors.NoError;
            }
            catch (Exception)
            {
                return EADataLayerErrors.UnknownError;
            }
            finally
            {
                if (myCon.State == System.Data.ConnectionState.Open) myCon.Close();
            }

        }

        /// <summary>
        /// Adds one source-to-destination column pair for a key, storing order in FKORDER. It
        /// clears this object's Tables collection before inserting.
        /// </summary>
        public EADataLayerErrors InsertFKeyColCouple(
            int fKeyId, int order,
            int sourceColId, int destColumnId)
        {
            this.Tables.Clear();
            try
            {
                InsertStatement mySql = new InsertStatement(m_TableNameFKEYCOLS);
                mySql.InsertsList.SetValueToField("FKEYID", fKeyId);
                mySql.InsertsList.SetValueToField("FKORDER", order);
                mySql.InsertsList.SetValueToField("SRCCOLID", sourceColId);
                mySql.InsertsList.SetValueToField("DSTCOLID", destColumnId);

                AlrilixCommand cmd = new AlrilixCommand();
                cmd.SetStatement(mySql, base.CurrentSessionInfo.ConnectionManager.Connection);
                cmd.Transaction = base.CurrentSessionInfo.ConnectionManager.Transaction;
                myCon.Open();

                cmd.ExecuteNonQuery();

                return EADataLayerErrors.NoError;
            }
            catch (Exception)
            {
                return EADataLayerErrors.UnknownError;
            }
            finally
            {
                if (myCon.State == System.Data.ConnectionState.Open) myCon.Close();
            }
        }
    }
}
