/*
 * Data access for VAT codes, built from the framework's SQL statement objects. It offers a bulk
 * delete for one company group and year, a plain read of every code in a year, and a read of
 * previous-year codes not yet present in the current year. The two readers are returned open, so
 * the caller owns them and must close them. The delete runs inside the caller's transaction.
 */
using System;

using BelriVel.Framework;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.BaseTypes;

using BelriVel.Framework.SqlDom;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.BS;

using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Descriptors;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	/// <summary>
	/// Summary description for VATCodeDL.
	/// </summary>
	public class VATCodeDL:BusinessObjectDataLayer<VATCodeDataSet,VATCodeED>
	{
		//Constants
		private const string vatCodeTableName = "VATCode";
		
		
		public VATCodeDL(VATCodeED entity):base(entity)
		{}

		public VATCodeDL() : base()
		{}

		/// <summary>
		/// Deletes every VAT code row that matches both the company group and the VAT year of the
		/// parameters, in the given transaction. The table alias comes from the first table of the
		/// master entity definition.
		/// </summary>
		public void RemoveAll(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, RemoveAllVATCodeParams removeParams)
		{
			AlrilixCommand alrilixCommand = new AlrilixCommand();
			try
			{
				EntityDefinition entityDefinition = this.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.Master);
				ITableDescriptorView vatCodeTable = entityDefinition.Tables[0];

				DeleteStatement vatCodeDeleteStatement = new DeleteStatement(vatCodeTable.Alias);
				
				//Intestazioni
				vatCodeDeleteStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,"CompanyGroupCode",CompareOperators.EqualTo,removeParams.CompanyGroupCode);			
				vatCodeDeleteStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,"VATYear",CompareOperators.EqualTo,removeParams.VATYear);
				
				alrilixCommand.SetStatement(vatCodeDeleteStatement,connection);
				alrilixCommand.Transaction = transaction;
				alrilixCommand.ExecuteNonQuery();                
			}
			catch (Exception)
			{
				// On failure the command is disposed and the original exception is rethrown with
				// its stack trace intact.
				if (alrilixCommand!=null)
					alrilixCommand.Dispose();
				throw;
			}
			finally
			{}
		}


		/// <summary>
		/// Reads company group, year, source type and code for every VAT code of one year, across
		/// all company groups and with no transaction. The open reader is returned to the caller.
		/// </summary>
		public AlrilixDataReader GetAllVATCodes(Connection connection, InfoSystem infoSystem, AlrilixInt vatYear)
		{
			AlrilixDataReader reader = null;
			AlrilixCommand alrilixCommand = new AlrilixCommand();
			try
			{
				SelectStatement vatCodeSelectStatement = new SelectStatement();
				vatCodeSelectStatement.SelectsList.AddField(vatCodeTableName,"CompanyGroupCode");
				vatCodeSelectStatement.SelectsList.AddField(vatCodeTableName,"VATYear");
				vatCodeSelectStatement.SelectsList.AddField(vatCodeTableName,"SourceApplType");
				// The table-name constant also serves as the name of the code column itself.
				vatCodeSelectStatement.SelectsList.AddField(vatCodeTableName,vatCodeTableName);
				vatCodeSelectStatement.FromsList.AddElement(vatCodeTableName);
				vatCodeSelectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,"VATYear",CompareOperators.EqualTo, vatYear);

				alrilixCommand.SetStatement(vatCodeSelectStatement,connection);
				reader = alrilixCommand.ExecuteReader();
			}
			catch (Exception ex)
			{
				if (reader !=null)
				{
					reader.Close();
					reader.Dispose();
				}
				if (alrilixCommand!=null)
					alrilixCommand.Dispose();
				throw ex;
			}
			finally
			{}
			return reader;
		}

		/// <summary>
		/// Returns previous-year codes for the company group of the Company row that matches the
		/// given company code and previous year. It keeps only codes that have no code with the
		/// same value in the current year for that group.
		/// </summary>
		public AlrilixDataReader GetNewVATCodes(Connection connection, InfoSystem infoSystem, AlrilixInt previousYear, AlrilixInt currentYear, string companyCode)
		{
			AlrilixDataReader reader = null;
			AlrilixCommand alrilixCommand = new AlrilixCommand();

			string[] childField = new string[] {"CompanyGroupCode"};
			string[] parentField = new string[] {"CompanyGroupCode"};
            
			try
			{
				SelectStatement vatCodeSelectStatement = new SelectStatement();
				vatCodeSelectStatement.SelectsList.AddField(vatCodeTableName,"CompanyGroupCode");
				vatCodeSelectStatement.SelectsList.AddField(vatCodeTableName,"VATYear");
				vatCodeSelectStatement.SelectsList.AddField(vatCodeTableName,"SourceApplType");
				vatCodeSelectStatement.SelectsList.AddField(vatCodeTableName,vatCodeTableName);
				vatCodeSelectStatement.FromsList.AddElement(vatCodeTableName);
				// Inner join to Company on CompanyGroupCode, matched on both sides by the two
				// one-column arrays above.
				vatCodeSelectStatement.FromsList.AddJoin(vatCodeTableName,RelationsType.Joined,"Company",childField,parentField);
				vatCodeSelectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,vatCodeTableName,"VATYear",CompareOperators.EqualTo, previousYear);
			    vatCodeSelectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "Company", "CompanyCode", CompareOperators.EqualTo, companyCode);
                vatCodeSelectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "Company", "VATYear", CompareOperators.EqualTo, previousYear);


				// Correlated subquery listing the codes already present in the current year for
				// the outer Company row's group; the outer query keeps only codes not in this set.
				SelectStatement existingCodes = new SelectStatement();
				existingCodes.SelectsList.AddField(vatCodeTableName, vatCodeTableName);
				existingCodes.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,vatCodeTableName,"VATYear", CompareOperators.EqualTo,currentYear);
				existingCodes.ClausesList.AddCompareToField(BinaryLogicalOperators.And,vatCodeTableName, "CompanyGroupCode",CompareOperators.EqualTo,"Company","CompanyGroupCode");
				
				existingCodes.FromsList.AddElement(vatCodeTableName);
				// Example: if a group has codes A and B in the previous year and only A in the
				// current one, only B is returned.
				vatCodeSelectStatement.ClausesList.AddIn(BinaryLogicalOperators.Not, vatCodeTableName, existingCodes);
				alrilixCommand.SetStatement(vatCodeSelectStatement,connection);
				reader = alrilixCommand.ExecuteReader();
			}
			catch (Exception ex)
			{
				if (reader !=null)
				{
					reader.Close();
					reader.Dispose();
				}
				if (alrilixCommand!=null)
					alrilixCommand.Dispose();
				throw ex;
			}
			finally
			{}
			return reader;
		}        
	}
}
