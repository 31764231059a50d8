/*
 * Reads application records from the FW_Applications table through the framework's SQL builder and
 * command classes. Retrieve maps the five descriptive columns of one application found by its
 * code. GetAllApplications first lists the codes of applications whose ApplicationType is
 * eFiscali, using a second connection it opens itself. It then calls Retrieve for each code on the
 * connection given to the constructor. Neither method opens or closes that shared connection.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business;
using BelriVel.Framework.Connections;

namespace BelriVel.eFiscali.ObjectsLibrary
{
	internal class FwApplicationDAO
	{
		#region Private Members

		/// <summary>
		/// Retrieve runs its query on this connection as it is, without opening it.
		/// GetAllApplications also builds its own listing connection from it.
		/// </summary>
		private SystemConnection systemConnection;

		#endregion

		#region Constructors

		public FwApplicationDAO(SystemConnection systemConnection)
		{
			this.systemConnection = systemConnection;
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Returns the application whose Code equals key.Code, or null when no row matches; only
		/// the first row read is mapped. A null key fails when key.Code is read while building the
		/// clause.
		/// </summary>
		public FwApplication Retrieve(FwApplicationKey key)
		{
			FwApplication retrievedApplication = null;

			AlrilixDataReader dataReader = null;
			AlrilixCommand command = null;
			try
			{
				//eseguo select per applicazione
				SelectStatement selectStatement = new SelectStatement();
				selectStatement.SelectsList.AddField("FW_Applications", "Code");
				selectStatement.SelectsList.AddField("FW_Applications", "Description");
				selectStatement.SelectsList.AddField("FW_Applications", "DBName");
				selectStatement.SelectsList.AddField("FW_Applications", "ActivationKey");
				selectStatement.SelectsList.AddField("FW_Applications", "ApplicationVersion");
				selectStatement.FromsList.AddElement("FW_Applications");
				selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "Code", CompareOperators.Equal, key.Code);

				command = new AlrilixCommand();
				command.SetStatement(selectStatement, this.systemConnection);
				dataReader = command.ExecuteReader();

				if (dataReader.Read())
				{
					retrievedApplication = new FwApplication();
					// Each column is located by name through GetOrdinal and read with GetString,
					// so the order in which the fields were added above does not affect the
					// mapping.
					retrievedApplication.Code = dataReader.GetString(dataReader.GetOrdinal("Code"));
					retrievedApplication.Description = dataReader.GetString(dataReader.GetOrdinal("Description"));
					retrievedApplication.DbName = dataReader.GetString(dataReader.GetOrdinal("DBName"));
					retrievedApplication.ActivationKey = dataReader.GetString(dataReader.GetOrdinal("ActivationKey"));
					retrievedApplication.ApplicationVersion = dataReader.GetString(dataReader.GetOrdinal("ApplicationVersion"));
				}
			}
			finally
			{
				// Runs whether the query succeeds or throws, releasing the reader and the command.
				// The shared connection stays as the caller left it.
				if (dataReader != null)
				{
					dataReader.Close();
					dataReader.Dispose();
				}

				if (command != null)
				{
					command.Dispose();
				}
			}

			return retrievedApplication;
		}

		/// <summary>
		/// Returns one entry per eFiscali application code, in the order the reader yields them.
		/// Each entry is whatever Retrieve returns, so an entry is null if that lookup finds no
		/// row.
		/// </summary>
		public IList<FwApplication> GetAllApplications()
		{
			FwApplication application = null;
			List<FwApplication> applicationList = new List<FwApplication>();

			AlrilixDataReader dataReader = null;
			AlrilixCommand command = null;
			SystemConnection newSysCon = null;
			try
			{
				//Leggo i codici di tutte le applicazioni
				SelectStatement selectStatement = new SelectStatement();
				selectStatement.SelectsList.AddField("FW_Applications", "Code");
				selectStatement.FromsList.AddElement("FW_Applications");
				selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "ApplicationType", CompareOperators.Equal, "eFiscali");
			
				command = new AlrilixCommand();
				// The listing query gets its own connection, built from the shared one and opened
				// here. This reader stays open on it while each Retrieve below runs a separate
				// query on the shared connection.
				newSysCon = new SystemConnection(systemConnection);
				newSysCon.Open();
				command.SetStatement(selectStatement, newSysCon);
				dataReader = command.ExecuteReader();

				while (dataReader.Read())
				{
					FwApplicationKey key = new FwApplicationKey();
					key.Code = dataReader.GetString(dataReader.GetOrdinal("Code"));

					// A fresh DAO is built on the shared connection for every row. Since it holds
					// nothing but that connection, its Retrieve behaves like this instance's.
					FwApplicationDAO applicationDAO = new FwApplicationDAO(this.systemConnection);
					//recupero le informazioni dall'oggetto applicazione
					application = applicationDAO.Retrieve(key);
					applicationList.Add(application);
				}

				//Chiudo reader e command
				dataReader.Close();
				command.Dispose();

				//Chiudo Select su Applicazioni
				newSysCon.Close();
			}
			catch (Exception)
			{
				if (dataReader != null)
				{
					dataReader.Close();
					dataReader.Dispose();
				}

				if (command != null)
				{
					command.Dispose();
				}

				if (newSysCon != null)
				{
					newSysCon.Close();
					newSysCon.Dispose();
				}

				throw;
			}

			// AsReadOnly wraps the list, so callers cannot add or remove entries through the
			// returned IList.
			return applicationList.AsReadOnly();
		}

		#endregion
	}
}
