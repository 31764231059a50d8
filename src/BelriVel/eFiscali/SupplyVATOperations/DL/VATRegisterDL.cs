/*
 * Data access for VAT registers. It offers a bulk delete by year and company, reads of a year's
 * registers and of those not yet carried into the following year, and allocation of a register
 * number. That number is unique among the Vendite and Corrispettivi_Scorporo registers of a
 * company and year. Allocation is split in two: CalculateUniqueRegisterNumber only reads, and
 * UpdateUniqueRegisterNumber calls it and writes the result to one register in the same
 * transaction. Returned readers are open and belong to the caller.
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
	/// Summary description for VATRegisterDL.
	/// </summary>
	public class VATRegisterDL:BusinessObjectDataLayer<VATRegisterDataSet,VATRegisterED>
	{
		
		//Constants
		private const string vatRegisterTableName = "VATRegister";

		public VATRegisterDL(VATRegisterED entity):base(entity)
		{}

		public VATRegisterDL() : base()
		{}

		/// <summary>
		/// Deletes the registers of the given year and company in the caller's transaction. The
		/// delete is narrowed to one source application type only when that type converts to a
		/// positive integer, so a value of 0 removes registers of every type.
		/// </summary>
		public void RemoveAll(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, RemoveAllVATRegisterParams removeParams)
		{
			AlrilixCommand alrilixCommand = new AlrilixCommand();
			try
			{
				EntityDefinition entityDefinition = this.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.Master);
				ITableDescriptorView vatRegisterTable = entityDefinition.Tables[0];

				DeleteStatement vatRegisterDeleteStatement = new DeleteStatement(vatRegisterTable.Alias);
				
				//Intestazioni
				vatRegisterDeleteStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,"VATYear",CompareOperators.EqualTo,removeParams.VATYear);			
				vatRegisterDeleteStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,"CompanyCode",CompareOperators.EqualTo,removeParams.CompanyCode);
				if (Convert.ToInt32(removeParams.SourceApplicationType)>0)
				vatRegisterDeleteStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,"SourceApplType",CompareOperators.EqualTo,removeParams.SourceApplicationType);

				alrilixCommand.SetStatement(vatRegisterDeleteStatement,connection);
				alrilixCommand.Transaction = transaction;
				alrilixCommand.ExecuteNonQuery();                
			}
			catch (Exception)
			{
				if (alrilixCommand!=null)
					alrilixCommand.Dispose();
				throw;
			}
			finally
			{}
		}

		/// <summary>
		/// Reads the key columns of every register of one company and year, with no transaction;
		/// the caller must close the returned reader.
		/// </summary>
		public AlrilixDataReader GetAllRegisters(Connection connection, InfoSystem infoSystem, string companyCode, AlrilixInt vatYear)
		{
			AlrilixDataReader reader = null;
			AlrilixCommand alrilixCommand = new AlrilixCommand();
			try
			{
				SelectStatement vatRegistersSelectStatement = new SelectStatement();
				vatRegistersSelectStatement.SelectsList.AddField(vatRegisterTableName,"CompanyCode");
				vatRegistersSelectStatement.SelectsList.AddField(vatRegisterTableName,"VATYear");
				vatRegistersSelectStatement.SelectsList.AddField(vatRegisterTableName,"SourceApplType");
				vatRegistersSelectStatement.SelectsList.AddField(vatRegisterTableName,"VATRegisterId");
				vatRegistersSelectStatement.FromsList.AddElement(vatRegisterTableName);
				vatRegistersSelectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,"VATYear",CompareOperators.EqualTo, vatYear);
				vatRegistersSelectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,"CompanyCode",CompareOperators.EqualTo, companyCode);

				alrilixCommand.SetStatement(vatRegistersSelectStatement,connection);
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
		/// Returns the registers of vatYear that have no register with the same company, source
		/// type and id in vatYear + 1. These are the registers not yet present in the next year.
		/// </summary>
		public AlrilixDataReader GetNewRegisters(Connection connection, InfoSystem infoSystem, string companyCode, AlrilixInt vatYear)
		{
			AlrilixDataReader reader = null;
			AlrilixCommand alrilixCommand = new AlrilixCommand();
			try
			{
				SelectStatement vatRegistersSelectStatement = new SelectStatement();
				vatRegistersSelectStatement.SelectsList.AddField(vatRegisterTableName,"CompanyCode");
				vatRegistersSelectStatement.SelectsList.AddField(vatRegisterTableName,"VATYear");
				vatRegistersSelectStatement.SelectsList.AddField(vatRegisterTableName,"SourceApplType");
				vatRegistersSelectStatement.SelectsList.AddField(vatRegisterTableName,"VATRegisterId");
				vatRegistersSelectStatement.FromsList.AddElement(vatRegisterTableName);
				vatRegistersSelectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,"VATYear",CompareOperators.EqualTo, vatYear);
				vatRegistersSelectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,"CompanyCode",CompareOperators.EqualTo, companyCode);

				SelectStatement existingRegisterStatement = new SelectStatement();
				existingRegisterStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,"VATYear",CompareOperators.EqualTo,vatYear + 1);
				existingRegisterStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,"CompanyCode",CompareOperators.EqualTo, companyCode);
				// The inner table is aliased VATRegisterCurrent so the two clauses below can
				// correlate it with the outer VATRegister row.
				existingRegisterStatement.FromsList.AddElement(vatRegisterTableName, vatRegisterTableName + "Current");
				// The subquery only feeds NOT EXISTS, so a constant select column is enough.
				existingRegisterStatement.SelectsList.AddValue(1);
				existingRegisterStatement.ClausesList.AddCompareToField(BinaryLogicalOperators.And, vatRegisterTableName + "Current", "SourceApplType", CompareOperators.EqualTo, vatRegisterTableName, "SourceApplType");
				existingRegisterStatement.ClausesList.AddCompareToField(BinaryLogicalOperators.And, vatRegisterTableName + "Current", "VATRegisterId", CompareOperators.EqualTo, vatRegisterTableName, "VATRegisterId");

				vatRegistersSelectStatement.ClausesList.AddExists(BinaryLogicalOperators.Not, existingRegisterStatement);

				alrilixCommand.SetStatement(vatRegistersSelectStatement,connection);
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
		/// Finds the next register number for a company and year, counting only Vendite and
		/// Corrispettivi_Scorporo registers. Normally it is the current maximum plus one. When the
		/// maximum has reached the column's MaxValue, it searches upward from 1 for the first
		/// unused number. isOutOfRange reports whether the result lies outside the column's
		/// MinValue to MaxValue range.
		/// </summary>
		public AlrilixInt CalculateUniqueRegisterNumber(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, string companyCode, AlrilixInt vatYear, out bool isOutOfRange)
		{

			AlrilixInt uniqueRegisterNumber = 0;
			VATRegisterED entityDefinition = this.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.WithRelations);
			AlrilixDataReader reader = null;
			AlrilixCommand alrilixCommand = new AlrilixCommand();
			try
			{
				SelectStatement selectCommand = new SelectStatement();
				selectCommand.SelectsList.AddMax(entityDefinition.VATRegister.DBName,
												 entityDefinition.VATRegister_VATRegisterNumber.DBName,
												 entityDefinition.VATRegister_VATRegisterNumber.DBName);
				selectCommand.FromsList.AddElement(entityDefinition.VATRegister.DBName);
				selectCommand.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,entityDefinition.VATRegister_VATYear.DBName,CompareOperators.EqualTo, vatYear);
				selectCommand.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,entityDefinition.VATRegister_CompanyCode.DBName,CompareOperators.EqualTo, companyCode);
				
				// The two type comparisons are grouped so the OR stays inside one clause, which is
				// joined with AND to the year and company filters.
				ClauseList typeFilter = new ClauseList();
				typeFilter.AddCompareToValue(BinaryLogicalOperators.None, entityDefinition.VATRegister_VATRegisterType.DBName, CompareOperators.EqualTo, VATRegisterType.Vendite);
				typeFilter.AddCompareToValue(BinaryLogicalOperators.Or, entityDefinition.VATRegister_VATRegisterType.DBName, CompareOperators.EqualTo, VATRegisterType.Corrispettivi_Scorporo);
				selectCommand.ClausesList.AddGenericClause(BinaryLogicalOperators.And, typeFilter);

				alrilixCommand = new AlrilixCommand();

				alrilixCommand.SetStatement(selectCommand, connection, infoSystem, transaction);

				reader = alrilixCommand.ExecuteReader();
				// When no row is read or the maximum compares equal to null, the number stays 0
				// and the final increment makes it 1.
				if(reader.Read() && (AlrilixInt)reader[entityDefinition.VATRegister_VATRegisterNumber.DBName] != default(string))
				{
					uniqueRegisterNumber=(AlrilixInt)reader[entityDefinition.VATRegister_VATRegisterNumber.DBName];
					// At or above MaxValue, the maximum plus one would exceed the column's range,
					// so the numbers in use are rescanned for a gap.
					if (uniqueRegisterNumber >= (AlrilixInt)(int)entityDefinition.VATRegister_VATRegisterNumber.MaxValue)
					{
						selectCommand = new SelectStatement();
						selectCommand.SelectsList.AddField(entityDefinition.VATRegister.DBName,
							entityDefinition.VATRegister_VATRegisterNumber.DBName,
							entityDefinition.VATRegister_VATRegisterNumber.DBName);

						selectCommand.FromsList.AddElement(entityDefinition.VATRegister.DBName);				
						selectCommand.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,entityDefinition.VATRegister_VATYear.DBName,CompareOperators.EqualTo, vatYear);
						selectCommand.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,entityDefinition.VATRegister_CompanyCode.DBName,CompareOperators.EqualTo, companyCode);
						// Rows without a number are excluded and the rest are sorted ascending.
						// The gap search depends on this order because it reads the reader forward
						// only once.
						selectCommand.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,entityDefinition.VATRegister_VATRegisterNumber.DBName,CompareOperators.NotEqualTo, null);
						selectCommand.OrderByList.AddElement(entityDefinition.VATRegister.DBName,entityDefinition.VATRegister_VATRegisterNumber.DBName,OrderTypes.Ascendent);
						alrilixCommand.SetStatement(selectCommand, connection, infoSystem, transaction);
						reader= alrilixCommand.ExecuteReader();
						uniqueRegisterNumber = 0;
						// Each candidate i, starting at 1, consumes rows until one reaches it. A
						// row equal to i marks it as taken and the loop tries i + 1; a larger row
						// or an exhausted reader leaves i as the answer. Duplicates are passed
						// over by the less-than check. Example: numbers 1, 2, 4 mark 1 and 2 as
						// taken, then row 4 exceeds 3, so the result is 3.
						for(AlrilixInt i =1; i< (AlrilixInt)(int)entityDefinition.VATRegister_VATRegisterNumber.MaxValue && uniqueRegisterNumber == 0;i++)
						{
							uniqueRegisterNumber= i;
							while (reader.Read())
							{
								AlrilixInt registerNumber=(AlrilixInt)reader[entityDefinition.VATRegister_VATRegisterNumber.DBName];
								if(registerNumber < i)
									continue;
								if(registerNumber == i)
								{
									uniqueRegisterNumber = 0;
								}
								break;
							}
						}
						// Offsets the increment below so a number found by the gap search is
						// returned unchanged. If every number below MaxValue is taken, the value
						// left is 0, and it ends as 0.
						uniqueRegisterNumber--;
					}
				}
				reader.Close();
			}
			catch (Exception ex)
			{
				if (reader !=null)
				{
					reader.Dispose();
				}
				if (alrilixCommand!=null)
					alrilixCommand.Dispose();
				throw ex;
			}

			// On the normal path this turns the maximum into the next number; for example, 7
			// becomes 8.
			uniqueRegisterNumber++;
			if(uniqueRegisterNumber >= (AlrilixInt)(int)entityDefinition.VATRegister_VATRegisterNumber.MinValue && uniqueRegisterNumber <=  (AlrilixInt)(int)entityDefinition.VATRegister_VATRegisterNumber.MaxValue)
			{
				isOutOfRange = false;
			}
			else
			{
				isOutOfRange = true;
			}
			return uniqueRegisterNumber;
		}


		/// <summary>
		/// Calculates the number and writes it only when it is in range, to the register identified
		/// by company, year and id, within the same transaction. The number is returned either way,
		/// so callers must check isOutOfRange before using it.
		/// </summary>
		public AlrilixInt UpdateUniqueRegisterNumber(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, string registerId, string companyCode, AlrilixInt vatYear, out bool isOutOfRange)
		{
			AlrilixInt uniqueRegisterNumber = CalculateUniqueRegisterNumber(connection, infoSystem, transaction, companyCode, vatYear, out isOutOfRange);
			if (!isOutOfRange)
			{
				VATRegisterED entityDefinition = this.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.WithRelations);

				UpdateStatement updateCommand = new UpdateStatement(entityDefinition.VATRegister.Alias);
				updateCommand.UpdatesList.SetValueToField(entityDefinition.VATRegister_VATRegisterNumber.Alias,uniqueRegisterNumber );
				updateCommand.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,entityDefinition.VATRegister_CompanyCode,CompareOperators.EqualTo, companyCode);
				updateCommand.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,entityDefinition.VATRegister_VATYear,CompareOperators.EqualTo, vatYear);
				updateCommand.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,entityDefinition.VATRegister_VATRegisterId,CompareOperators.EqualTo, registerId);
				// The using block disposes the command even when the update throws.
				using(AlrilixCommand alrilixCommand = new AlrilixCommand())
				{
					alrilixCommand.SetStatement(updateCommand,connection, infoSystem, transaction);
					alrilixCommand.ExecuteNonQuery();
				}
			}
			
			return uniqueRegisterNumber;
		}
		

		
	}
}
