#region Using directives
using System;
using System.Data.Common;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.SqlDom;

using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	/// <summary>
	/// Data layer per l'entità AccountingRsnED
	/// </summary>	
	public class AccountingRsnDL : BusinessObjectDataLayer<AccountingRsnDataSet, AccountingRsnED>
	{
        private const string accountingRsnTableName = "AccountingRsn";

        #region Custom methods

        /// <summary>
        /// Cancella tutte le causali per un particolare anno ed ambiente
        /// </summary>
        /// <param name="connection">Connessione</param>
        /// <param name="infoSystem">Informazioni sul sistema</param>
        /// <param name="transaction">Transazione</param>
        /// <param name="removeParams">Parametri di cancellazione</param>
        public void RemoveAll(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, RemoveAllAccountingRsnParams removeParams)
        {
            AlrilixCommand cmd = new AlrilixCommand();

            try
            {
                EntityDefinition entityDef;

                //Get entity definition
                entityDef = GetEntityDefinition(infoSystem, connection, null, EntityDefinitionStatus.Loaded);
                BelriVel.Framework.BusinessDescriptors.ITableDescriptorView iaTableDescriptorView = entityDef.Tables[0];

                //Costruzione della seguente query sql
                //DELETE TAB
                // WHERE TAB.CompanyGroupCode = :CompanyGroupCode
                //   AND TAB.VATYear = :VATYear
                DeleteStatement delStmt = new DeleteStatement(iaTableDescriptorView.Alias);
                //where
                delStmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, AccountingRsns.CompanyGroupCode, CompareOperators.Equal, removeParams.CompanyGroupCode);

                delStmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, AccountingRsns.VATYear, CompareOperators.Equal, removeParams.VATYear);
                //Impostazioni comando
                cmd.SetStatement(delStmt, connection);
                cmd.Transaction = transaction;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                }
                throw ex;
            }
        }

        /// <summary>
        /// Estrae una datareader con tutte le cause contabili relative ad un particolare anno
        /// </summary>
        /// <param name="connection">Connessione</param>
        /// <param name="infoSystem">Info sistema</param>
        /// <param name="vatYear">Anno dichiarazione</param>
        /// <returns></returns>
        public AlrilixDataReader GetAllAccountingRsn(Connection connection, InfoSystem infoSystem, AlrilixInt vatYear)
        {
            AlrilixDataReader dr = null;
            AlrilixCommand cmd = new AlrilixCommand();

            try
            {
                //Costruzione della seguente query sql d'esempio
                //SELECT ar.CompanyGroupCode , ar.ModelCode, ar.VATYear, ar.SourceApplType, ar.ReasonCode
                //FROM AccountingRsn ar 
                //WHERE VATYear = :vatYear
                SelectStatement iSelectStatement = new SelectStatement();
                //SelectsList
                iSelectStatement.SelectsList.AddField(accountingRsnTableName, AccountingRsns.CompanyGroupCode);
                iSelectStatement.SelectsList.AddField(accountingRsnTableName, AccountingRsns.ModelCode);
                iSelectStatement.SelectsList.AddField(accountingRsnTableName, AccountingRsns.VATYear);
                iSelectStatement.SelectsList.AddField(accountingRsnTableName, AccountingRsns.SourceApplType);
                iSelectStatement.SelectsList.AddField(accountingRsnTableName, AccountingRsns.ReasonCode);
                //FromsList
                iSelectStatement.FromsList.AddElement(accountingRsnTableName);
                //WhereList
                iSelectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, AccountingRsns.VATYear, CompareOperators.Equal, vatYear);

                cmd.SetStatement(iSelectStatement, connection);
                dr = cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
                throw ex;
            }

            return dr;
        }

        /// <summary>
        /// Estrae le nuove cause contabili da inizializzare per un particolare anno in base a quelle dell'anno precedente
        /// e a quelle presenti nei parametri condivisi da cui eliminare quelli inseriti già manualmente
        /// </summary>
        /// <param name="connection">Connessione</param>
        /// <param name="infoSystem">Info sistema</param>
        /// <param name="previousYear">Anno precedente</param>
        /// <param name="currentYear">Anno corrente</param>
        /// <param name="companyCode">Codice dell'azienda</param>
        /// <returns></returns>
        public AlrilixDataReader GetNewAccountingRsn(Connection connection, InfoSystem infoSystem, AlrilixInt previousYear, AlrilixInt currentYear, string companyCode)
        {
            AlrilixDataReader dr = null;
            AlrilixCommand cmd = new AlrilixCommand();

            string[] joinFromFields = new string[] { AccountingRsns.CompanyGroupCode, AccountingRsns.ModelCode };
            string[] joinToFields = new string[] { AccountingRsns.CompanyGroupCode, AccountingRsns.ModelCode };

            try
            {
                //Costruzione della seguente query sql d'esempio
                //SELECT ar.CompanyGroupCode , ar.ModelCode, ar.VATYear, ar.SourceApplType, ar.ReasonCode
                SelectStatement iSelectStatementSub1 = new SelectStatement();
                //SelectsList
                iSelectStatementSub1.SelectsList.AddField(accountingRsnTableName, AccountingRsns.CompanyGroupCode);
                iSelectStatementSub1.SelectsList.AddField(accountingRsnTableName, AccountingRsns.ModelCode);
                iSelectStatementSub1.SelectsList.AddField(accountingRsnTableName, AccountingRsns.VATYear);
                iSelectStatementSub1.SelectsList.AddField(accountingRsnTableName, AccountingRsns.SourceApplType);
                iSelectStatementSub1.SelectsList.AddField(accountingRsnTableName, AccountingRsns.ReasonCode);
                /*
                * PRIMA SOTTOQUERY
                */
                //Costruzione della seguente query sql
                //FROM AccountingRsn ar JOIN Company comp ON comp.CompanyGroupCode = ar.CompanyGroupCode AND comp.ModelCode = ar.ModelCode
                //WHERE ar.VATYear = :previousYear
                //  AND comp.CompanyCode = :companyCode
                //  AND comp.VATYear = :previousYear
                //FromsList
                iSelectStatementSub1.FromsList.AddElement(accountingRsnTableName);
                iSelectStatementSub1.FromsList.AddJoin(accountingRsnTableName, RelationsType.Inner, "Company", joinFromFields, joinToFields);
                // clauses
                iSelectStatementSub1.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, accountingRsnTableName, AccountingRsns.VATYear, CompareOperators.Equal, previousYear);
                iSelectStatementSub1.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "Company", "CompanyCode", CompareOperators.Equal, companyCode);
                iSelectStatementSub1.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "Company", AccountingRsns.VATYear, CompareOperators.Equal, previousYear);
                /*
                 * SECONDA SOTTOQUERY
                 */
                //Costruzione della seguente query sql
                //NOT IN(
                //select AccountingRsn.ReasonCode
                //from AccountingRsn
                //where AccountingRsn.VATYear =: VATYear
                //and AccountingRsn.CompanyGroupCode = comp.CompanyGroupCode
                //and AccountingRsn.ModelCode = comp.ModelCode
                //)
                SelectStatement iSelectStatementSub2 = new SelectStatement();
                iSelectStatementSub2.SelectsList.AddField(accountingRsnTableName, AccountingRsns.ReasonCode);
                iSelectStatementSub2.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, AccountingRsns.VATYear, CompareOperators.Equal, currentYear);
                iSelectStatementSub2.ClausesList.AddCompareToField(BinaryLogicalOperators.And, accountingRsnTableName, AccountingRsns.CompanyGroupCode, CompareOperators.Equal, "Company", AccountingRsns.CompanyGroupCode);
                iSelectStatementSub2.ClausesList.AddCompareToField(BinaryLogicalOperators.And, accountingRsnTableName, AccountingRsns.ModelCode, CompareOperators.Equal, "Company", AccountingRsns.ModelCode);
                iSelectStatementSub2.FromsList.AddElement(accountingRsnTableName);
                //Costruzione della seguente query sql
                //NOT IN (iSelectStatementSub2)
                iSelectStatementSub1.ClausesList.AddIn(BinaryLogicalOperators.AndNot, AccountingRsns.ReasonCode, iSelectStatementSub2);
                //Impostazioni comando
                cmd.SetStatement(iSelectStatementSub1, connection);

                dr = cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
                throw ex;
            }

            return dr;
        }
        #endregion

		/// <summary>
		/// Costruttore
		/// </summary>
		/// <param name="entity">Entity a cui riferirsi</param>
		public AccountingRsnDL(AccountingRsnED entity):base(entity)
		{
		}

		/// <summary>
		/// Costruttore
		/// </summary>		
		public AccountingRsnDL()
		{
		}

	}


}
