/*
 * Stores and reads configuration values kept in five tables, one for each level from Standard up
 * to User. Serialize and Remove run inside a transaction through ExecuteInTransaction. They pick
 * the table from the element's Level and match rows by Name, plus the application, company or user
 * code at those three levels. Reads go through ExecuteOffTransaction into InternalDeserialize,
 * which builds one SELECT on the standard table and left-joins every level up to the requested
 * one, so an element carries the lower levels' values next to its own. IsNew on each read element
 * records whether its own level has a row, and Serialize relies on it to choose between UPDATE and
 * INSERT.
 */
using System;
using System.Collections.Generic;

using BelriVel.Framework.SqlDom;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Serialization;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.DataProvider;

namespace BelriVel.Framework.Configuration
{
	public class ConfigurationsSerializatorBase : SerializatorBase
	{
		#region TABLES AND FIELDS

		/// <summary>
		/// One table per level; GetTableName maps each Level value to one of these five names.
		/// </summary>
		protected const string TABLE_STANDARD = "FW_StandardConfigurations";
		protected const string TABLE_SYSTEM = "FW_SystemConfigurations";
		protected const string TABLE_APPLICATION = "FW_ApplicationConfigurations";
		protected const string TABLE_COMPANY = "FW_CompanyConfigurations";
		protected const string TABLE_USER = "FW_UserConfigurations";

		/// <summary>
		/// Column names shared by the tables; the CONFIGURATION_* names below are aliases that keep
		/// each table's value column apart in the joined select.
		/// </summary>
		protected const string NAME = "Name";
		protected const string DESCRIPTION = "Description";
		protected const string ENVIRONMENT = "IsEnvironment";
		protected const string VALUE_TYPE = "ValueType";
		protected const string CONFIGURATION = "ConfigurationValue";
		protected const string CONFIGURATION_STANDARD = "StandardValue";
		protected const string CONFIGURATION_SYSTEM = "SystemValue";
		protected const string CONFIGURATION_APPLICATION = "ApplicationValue";
		protected const string CONFIGURATION_COMPANY = "CompanyValue";
		protected const string CONFIGURATION_USER = "UserValue";

		/// <summary>
		/// Key columns that tell rows apart at the Application, Company and User levels; Standard
		/// and System rows are matched by Name alone.
		/// </summary>
		protected const string APPLICATION = "ApplicationCode";
		protected const string COMPANY = "CompanyCode";
		protected const string USER = "UserCode";
		#endregion

        #region CONSTRUCTORS
        public ConfigurationsSerializatorBase()
        {
        }

        #endregion

		/// <summary>
		/// InternalDeserialize compares levels with &gt;=, so the order here decides which tables a
		/// read joins; element Level values are cast straight to this enum, so their numbering must
		/// line up with it.
		/// </summary>
		private enum Level
		{
			Standard,
			System,
			Application,
			Company,
			User
		}

		#region SERIALIZE - REMOVE

		public void Serialize(Connection connection, InfoSystem infoSystem, ConfigurationElement value)
		{
			// The element travels to InternalSerialize as args[0] of the transaction callback.
			ExecuteInTransaction(connection, infoSystem, new ExecuteInTransactionMethod(InternalSerialize),
									value);
		}

		protected virtual object InternalSerialize(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params object[] args)
		{
			// With no arguments nothing is written and null is returned.
			if (args.Length > 0)
			{
				ConfigurationElement value = args[0] as ConfigurationElement;
						
				// verificato se è Standard, Sys, App, Comp, User
				Level level = (Level)value.Level;
				string table = GetTableName(level);

				// An element already stored at its level is updated in place; otherwise a new row
				// is inserted.
				if (!value.IsNew)
				{
					UpdateStatement update = new UpdateStatement(table);

					// The WHERE clause uses the same key as InternalRemove; the casts below expect
					// the element subtype that matches its level, which is what
					// InternalDeserialize builds.
					update.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, NAME, CompareOperators.EqualTo, value.Name);
					switch (level)
					{
						case Level.Application:
							update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, APPLICATION, CompareOperators.EqualTo, ((ApplicationConfigurationElement)value).ApplicationCode);
							break;
						case Level.Company:
							update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, COMPANY, CompareOperators.EqualTo, ((CompanyConfigurationElement)value).CompanyCode);
							break;
						case Level.User:
							update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, USER, CompareOperators.EqualTo, ((UserConfigurationElement)value).UserCode);
							break;
					}

					// An empty current value keeps the row but writes a database NULL into the
					// value column.
					if (!ValueChecker.IsNullOrEmpty(value.CurrentValue))
					{
						update.UpdatesList.SetValueToField(CONFIGURATION, value.CurrentValue);
					}
					else
					{
						update.UpdatesList.SetValueToField(CONFIGURATION, DBNull.Value);
					}
					ExecuteStatement(connection.InternalSystemConnection, trx, update);
				}
				else
				{
					// A new element with an empty value creates no row, and IsNew stays true.
					if (!ValueChecker.IsNullOrEmpty(value.CurrentValue))
					{
					InsertStatement insert = new InsertStatement(table);

					insert.InsertsList.SetValueToField(NAME, value.Name);
					switch (level)
					{
						// Only the Standard row holds the description, the environment flag and
						// the value type; other levels store just name, key code and value.
						// ValueType is written as a short and read back through Enum.ToObject.
						case Level.Standard:
							insert.InsertsList.SetValueToField(DESCRIPTION, value.Description);
							insert.InsertsList.SetValueToField(ENVIRONMENT, value.IsEnvironment);
							insert.InsertsList.SetValueToField(VALUE_TYPE, (short)value.ValueType);
							break;
						case Level.Application:
							insert.InsertsList.SetValueToField(APPLICATION, ((ApplicationConfigurationElement)value).ApplicationCode);
							break;
						case Level.Company:
							insert.InsertsList.SetValueToField(COMPANY, ((CompanyConfigurationElement)value).CompanyCode);
							break;
						case Level.User:
							insert.InsertsList.SetValueToField(USER, ((UserConfigurationElement)value).UserCode);
							break;
					}

					insert.InsertsList.SetValueToField(CONFIGURATION, value.CurrentValue);
					ExecuteStatement(connection.InternalSystemConnection, trx, insert);
					// Marking the element as stored makes the next Serialize issue an UPDATE and
					// lets Remove delete the row.
					value.IsNew = false;
					}
				}
			}
			return null;
		}

		public void Remove(Connection connection, InfoSystem infoSystem, ConfigurationElement value)
		{
			ExecuteInTransaction(connection, infoSystem, new ExecuteInTransactionMethod(InternalRemove),
									value);
		}

		/// <summary>
		/// Deletes the element's own row at its level only; rows of lower levels with the same name
		/// stay.
		/// </summary>
		protected virtual object InternalRemove(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params object[] args)
		{
			if (args.Length > 0)
			{
				ConfigurationElement value = args[0] as ConfigurationElement;

				// A new element has no row at its level, so nothing is deleted.
				if (!value.IsNew)
				{
					Level level = (Level)value.Level;
					string table = GetTableName(level);

					DeleteStatement delete = new DeleteStatement(table);

					delete.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, NAME, CompareOperators.EqualTo, value.Name);
					switch (level)
					{
						case Level.Application:
							delete.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, APPLICATION, CompareOperators.EqualTo, ((ApplicationConfigurationElement)value).ApplicationCode);
							break;
						case Level.Company:
							delete.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, COMPANY, CompareOperators.EqualTo, ((CompanyConfigurationElement)value).CompanyCode);
							break;
						case Level.User:
							delete.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, USER, CompareOperators.EqualTo, ((UserConfigurationElement)value).UserCode);
							break;
					}
					ExecuteStatement(connection.InternalSystemConnection, trx, delete);
				}
			}
			return null;
		}

		#endregion

		#region DESERIALIZE / GET CONFIGURATIONS METHODS

		/// <summary>
		/// Passes level, name and subLevel=false as the three arguments InternalDeserialize
		/// expects, and returns the first element read, or null when no Standard row has this name.
		/// </summary>
		public ConfigurationElement DeserializeStandard(Connection connection, InfoSystem infoSystem, string value)
		{
			ConfigurationElement[] ret = (ConfigurationElement[])
				ExecuteOffTransaction(connection, infoSystem, new ExecuteInTransactionMethod(InternalDeserialize),
				Level.Standard,
				value,
				false);

			// InternalDeserialize filters on the standard table's Name, so a level row whose name
			// has no Standard row is never returned.
			if (ret.Length > 0)
			{
				return ret[0];
			}

			return null;
		}

		/// <summary>
		/// Same as DeserializeStandard but also joins the system table; the value returned is the
		/// element's own system-level setting.
		/// </summary>
		public ConfigurationElement DeserializeSystem(Connection connection, InfoSystem infoSystem, string value)
		{
			ConfigurationElement[] ret = (ConfigurationElement[])
				ExecuteOffTransaction(connection, infoSystem, new ExecuteInTransactionMethod(InternalDeserialize),
				Level.System,
				value,
				false);

			if (ret.Length > 0)
			{
				return ret[0];
			}

			return null;
		}

		/// <summary>
		/// Application, company and user lookups here join by the codes of the current InfoSystem.
		/// </summary>
		public ConfigurationElement DeserializeApplication(Connection connection, InfoSystem infoSystem, string value)
		{
			ConfigurationElement[] ret = (ConfigurationElement[])
				ExecuteOffTransaction(connection, infoSystem, new ExecuteInTransactionMethod(InternalDeserialize),
				Level.Application,
				value,
				false);

			if (ret.Length > 0)
			{
				return ret[0];
			}

			return null;
		}

		public ConfigurationElement DeserializeCompany(Connection connection, InfoSystem infoSystem, string value)
		{
			ConfigurationElement[] ret = (ConfigurationElement[])
				ExecuteOffTransaction(connection, infoSystem, new ExecuteInTransactionMethod(InternalDeserialize),
				Level.Company,
				value,
				false);

			if (ret.Length > 0)
			{
				return ret[0];
			}

			return null;
		}

		public ConfigurationElement DeserializeUser(Connection connection, InfoSystem infoSystem, string value)
		{
			ConfigurationElement[] ret = (ConfigurationElement[])
				ExecuteOffTransaction(connection, infoSystem, new ExecuteInTransactionMethod(InternalDeserialize),
				Level.User,
				value,
				false);

			if (ret.Length > 0)
			{
				return ret[0];
			}

			return null;
		}

		/// <summary>
		/// subLevel=true joins the application table on name only, so one element comes back per
		/// application that has a row. With none, the left join yields one element whose code falls
		/// back to the current application and whose IsNew is true.
		/// </summary>
		public ConfigurationElement[] DeserializeApplications(Connection connection, InfoSystem infoSystem, string value)
		{
			return (ConfigurationElement[])
				ExecuteOffTransaction(connection, infoSystem, new ExecuteInTransactionMethod(InternalDeserialize),
				Level.Application,
				value,
				true);

		}

		/// <summary>
		/// Applications are still filtered by the current application code; only the company table
		/// is joined on name alone.
		/// </summary>
		public ConfigurationElement[] DeserializeCompanys(Connection connection, InfoSystem infoSystem, string value)
		{
			return (ConfigurationElement[])
				ExecuteOffTransaction(connection, infoSystem, new ExecuteInTransactionMethod(InternalDeserialize),
				Level.Company,
				value,
				true);
		}

		/// <summary>
		/// Lower levels stay filtered by the current application and company; each user with a row
		/// for this name gives one element.
		/// </summary>
		public ConfigurationElement[] DeserializeUsers(Connection connection, InfoSystem infoSystem, string value)
		{
			return (ConfigurationElement[])
				ExecuteOffTransaction(connection, infoSystem, new ExecuteInTransactionMethod(InternalDeserialize),
				Level.User,
				value,
				true);
		}

		protected virtual object InternalDeserialize(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params object[] args)
		{
			// Expects level, name and subLevel in that order; with fewer arguments it returns
			// null.
			if (args.Length > 2)
			{
				Level level = (Level)args[0];
				string name = args[1] as string;
				bool subLevel = (bool)args[2];

				SelectStatement select = new SelectStatement();

				// The standard table is the base of the query and the only table filtered in
				// WHERE, so every result row starts from one Standard entry.
				select.FromsList.AddElement(TABLE_STANDARD);

				select.SelectsList.AddField(TABLE_STANDARD, NAME);
				select.SelectsList.AddField(TABLE_STANDARD, DESCRIPTION);
				select.SelectsList.AddField(TABLE_STANDARD, ENVIRONMENT);
				select.SelectsList.AddField(TABLE_STANDARD, VALUE_TYPE);
				select.SelectsList.AddField(TABLE_STANDARD, CONFIGURATION, CONFIGURATION_STANDARD);

				select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, TABLE_STANDARD, NAME, CompareOperators.EqualTo, (object)name);

				// For example a Company request joins System, Application and Company, and skips
				// User.
				if (level >= Level.System)
				{
					{
						// System rows are joined by name alone because they have no key code.
						select.FromsList.AddElement(RelationsType.LeftOuterJoin, TABLE_SYSTEM, TABLE_STANDARD, new string[] { NAME }, new string[] { NAME });
					}

					select.SelectsList.AddField(TABLE_SYSTEM, CONFIGURATION, CONFIGURATION_SYSTEM);
					// The system Name comes back under its own alias; it is null when the left
					// join found no system row, and that sets IsNew below.
					select.SelectsList.AddField(TABLE_SYSTEM, NAME, "SystemName");
				}
				if (level >= Level.Application)
				{
                    // subLevel affects only the requested level; every lower level is filtered by
                    // the current InfoSystem codes.
                    if (level == Level.Application && subLevel)
                    {
                        select.FromsList.AddElement(RelationsType.LeftOuterJoin, TABLE_APPLICATION, TABLE_STANDARD, new string[] { NAME }, new string[] { NAME });
                    }
                    else
                    {
                        // The code test sits in the ON clause rather than WHERE, so a missing
                        // application row still returns the standard row with NULLs in the
                        // application columns.
                        select.FromsList.AddJoin(TABLE_STANDARD, RelationsType.LeftOuterJoin, TABLE_APPLICATION,
                            new CompositionClause(
                            new CompareToFieldClause(TABLE_STANDARD, NAME, CompareOperators.EqualTo, TABLE_APPLICATION, NAME),
                                BinaryLogicalOperators.And,
                                new CompareToValueClause(TABLE_APPLICATION, APPLICATION, CompareOperators.EqualTo, (object)
                                    infoSystem.ApplicationCode)));
                    }

					select.SelectsList.AddField(TABLE_APPLICATION, CONFIGURATION, CONFIGURATION_APPLICATION);
					select.SelectsList.AddField(TABLE_APPLICATION, APPLICATION, APPLICATION);
				}
				if (level >= Level.Company)
				{
					if (level == Level.Company && subLevel)
					{
						{
							select.FromsList.AddElement(RelationsType.LeftOuterJoin, TABLE_COMPANY, TABLE_STANDARD, new string[] { NAME }, new string[] { NAME });
						}
					}
                    else
                    {
                        // The CompanyCode column is compared with infoSystem.CompanyName.
                        select.FromsList.AddJoin(TABLE_STANDARD, RelationsType.LeftOuterJoin, TABLE_COMPANY,
                            new CompositionClause(
                            new CompareToFieldClause(TABLE_STANDARD, NAME, CompareOperators.EqualTo, TABLE_COMPANY, NAME),
                                BinaryLogicalOperators.And,
                                new CompareToValueClause(TABLE_COMPANY, COMPANY, CompareOperators.EqualTo, (object)
                                    infoSystem.CompanyName)));
                    }

					select.SelectsList.AddField(TABLE_COMPANY, CONFIGURATION, CONFIGURATION_COMPANY);
					select.SelectsList.AddField(TABLE_COMPANY, COMPANY, COMPANY);
				}
				if (level >= Level.User)
				{
					if (level == Level.User && subLevel)
					{
						{
							select.FromsList.AddElement(RelationsType.LeftOuterJoin, TABLE_USER, TABLE_STANDARD, new string[] { NAME }, new string[] { NAME });
						}
					}
                    else
                    {
                        // The UserCode column is compared with infoSystem.UserID.
                        select.FromsList.AddJoin(TABLE_STANDARD, RelationsType.LeftOuterJoin, TABLE_USER,
                            new CompositionClause(
                            new CompareToFieldClause(TABLE_STANDARD, NAME, CompareOperators.EqualTo, TABLE_USER, NAME),
                                BinaryLogicalOperators.And,
                                new CompareToValueClause(TABLE_USER, USER, CompareOperators.EqualTo, (object)
                                    infoSystem.UserID)));
                    }

					select.SelectsList.AddField(TABLE_USER, CONFIGURATION, CONFIGURATION_USER);
					select.SelectsList.AddField(TABLE_USER, USER, USER);
				}

				// One element is built per reader row; several rows appear only when a level is
				// joined on name alone.
				List<ConfigurationElement> coll = new List<ConfigurationElement>();
				ConfigurationElement cell;
				foreach (AlrilixDataReader dr in ExecuteIteratorDataReader(connection.InternalSystemConnection, trx, select))
				{
					// A NULL value type becomes AlrilixDbTypes.UnManaged in every branch.
					AlrilixShort vt = (AlrilixShort)dr[VALUE_TYPE];
					switch (level)
					{
						case Level.Standard:
							cell = new ConfigurationElement((string)dr[NAME],
								(string)dr[DESCRIPTION],
								(bool)(AlrilixBool)dr[ENVIRONMENT],
								vt.IsNull ? AlrilixDbTypes.UnManaged : (AlrilixDbTypes)Enum.ToObject(typeof(AlrilixDbTypes), (short)vt),
								(string)dr[CONFIGURATION_STANDARD]);
							// A Standard element comes from the row the query is based on, so it
							// is always marked as stored.
							cell.IsNew = false;
							coll.Add(cell);
							break;
						case Level.System:
							cell = new SystemConfigurationElement((string)dr[NAME],
								(string)dr[DESCRIPTION],
								(bool)(AlrilixBool)dr[ENVIRONMENT],
								vt.IsNull ? AlrilixDbTypes.UnManaged : (AlrilixDbTypes)Enum.ToObject(typeof(AlrilixDbTypes), (short)vt),
								(string)dr[CONFIGURATION_STANDARD],
								(string)dr[CONFIGURATION_SYSTEM]);
							// IsNew is true when the left join found no system row.
							cell.IsNew = ValueChecker.IsNullOrEmpty(dr["SystemName"]);
							coll.Add(cell);
							break;
						case Level.Application:
							cell = new ApplicationConfigurationElement((string)dr[NAME],
								(string)dr[DESCRIPTION],
								(bool)(AlrilixBool)dr[ENVIRONMENT],
								vt.IsNull ? AlrilixDbTypes.UnManaged : (AlrilixDbTypes)Enum.ToObject(typeof(AlrilixDbTypes), (short)vt),
								(string)dr[CONFIGURATION_STANDARD],
								(string)dr[CONFIGURATION_SYSTEM],
								(string)dr[CONFIGURATION_APPLICATION],
								(string)(ValueChecker.IsNullOrEmpty(dr[APPLICATION]) ? infoSystem.ApplicationCode : dr[APPLICATION]));
							// IsNew reflects only this element's own level; lower levels' values
							// are carried for reading.
							cell.IsNew = ValueChecker.IsNullOrEmpty(dr[APPLICATION]);
							coll.Add(cell);
							break;
						case Level.Company:
							cell = new CompanyConfigurationElement((string)dr[NAME],
								(string)dr[DESCRIPTION],
								(bool)(AlrilixBool)dr[ENVIRONMENT],
								vt.IsNull ? AlrilixDbTypes.UnManaged : (AlrilixDbTypes)Enum.ToObject(typeof(AlrilixDbTypes), (short)vt),
								(string)dr[CONFIGURATION_STANDARD],
								(string)dr[CONFIGURATION_SYSTEM],
								(string)dr[CONFIGURATION_APPLICATION],
								(string)(ValueChecker.IsNullOrEmpty(dr[APPLICATION]) ? infoSystem.ApplicationCode : dr[APPLICATION]),
								(string)dr[CONFIGURATION_COMPANY],
								(string)(ValueChecker.IsNullOrEmpty(dr[COMPANY]) ? infoSystem.CompanyName : dr[COMPANY]));
							// The company code falls back to infoSystem.CompanyName in the same
							// way.
							cell.IsNew = ValueChecker.IsNullOrEmpty(dr[COMPANY]);
							coll.Add(cell);
							break;
						case Level.User:
							// The user code is read as AlrilixInt and turned into an int; without
							// a user row it falls back to infoSystem.UserID.
							cell = new UserConfigurationElement((string)dr[NAME],
								(string)dr[DESCRIPTION],
								(bool)(AlrilixBool)dr[ENVIRONMENT],
								vt.IsNull ? AlrilixDbTypes.UnManaged : (AlrilixDbTypes)Enum.ToObject(typeof(AlrilixDbTypes), (short)vt),
								(string)dr[CONFIGURATION_STANDARD],
								(string)dr[CONFIGURATION_SYSTEM],
								(string)dr[CONFIGURATION_APPLICATION],
								(string)(ValueChecker.IsNullOrEmpty(dr[APPLICATION]) ? infoSystem.ApplicationCode : dr[APPLICATION]),
								(string)dr[CONFIGURATION_COMPANY],
								(string)(ValueChecker.IsNullOrEmpty(dr[COMPANY]) ? infoSystem.CompanyName : dr[COMPANY]),
								(string)dr[CONFIGURATION_USER],
								(ValueChecker.IsNullOrEmpty(dr[USER]) ? infoSystem.UserID : (int)(AlrilixInt)dr[USER]));
							cell.IsNew = ValueChecker.IsNullOrEmpty(dr[USER]);
							coll.Add(cell);
							break;
					}
				}

				// An empty array is returned when no Standard row matches the name.
				return coll.ToArray();
			}
			return null;
		}

		/// <summary>
		/// Returns the Name of every Standard configuration, read outside a transaction.
		/// </summary>
		public string[] GetNames(Connection connection, InfoSystem infoSystem)
		{
			string[] ret = (string[])
                ExecuteOffTransaction(connection, infoSystem, new ExecuteInTransactionMethod(InternalGetNames));

			return ret;
		}

		protected virtual object InternalGetNames(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params object[] args)
		{
			if (args.Length >= 0)
			{
				// The select has no filter and no ordering, so names come back in whatever order
				// the database returns them.
				SelectStatement select = new SelectStatement();

				select.FromsList.AddElement(TABLE_STANDARD);
				select.SelectsList.AddField(TABLE_STANDARD, NAME);

				List<string> coll = new List<string>();
				foreach (AlrilixDataReader dr in ExecuteIteratorDataReader(connection.InternalSystemConnection, trx, select))
				{
					coll.Add((string)dr[NAME]);
				}

				return coll.ToArray();
			}
			return null;
		}

		#endregion

		#region UTILITIES

		/// <summary>
		/// Any value outside the five levels gives an empty table name.
		/// </summary>
		private string GetTableName(Level level)
		{
			switch (level)
			{
				case Level.Standard:
					return TABLE_STANDARD;
				case Level.System:
					return TABLE_SYSTEM;
				case Level.Application:
					return TABLE_APPLICATION;
				case Level.Company:
					return TABLE_COMPANY;
				case Level.User:
					return TABLE_USER;
			}

			return string.Empty;
		}

		#endregion
	}
}
