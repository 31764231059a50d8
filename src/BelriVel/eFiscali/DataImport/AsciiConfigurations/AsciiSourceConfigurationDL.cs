/*
 * Reads and updates import configuration kept in the ImpDocuments, ImpASCIIDocuments,
 * ImpModuleDocuments and ImpASCIIFormat tables, using the framework's SQL statement builders. Each
 * method builds a SelectStatement or UpdateStatement and binds it to the caller's Connection
 * through an AlrilixCommand. It releases the reader and the command in a finally block, so
 * exceptions reach the caller after cleanup. The class keeps no state between calls.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data.Common;

using BelriVel.eFiscali.DataImport.Configurations;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.SharedObjects.Enumerations;

#endregion using

namespace BelriVel.eFiscali.DataImport.AsciiConfigurations
{
	internal class AsciiSourceConfigurationDL
	{
		/// <summary>
		/// Returns the documents to import for one ASCII format and application module, with their
		/// name, description, importing assembly and class, in ImportOrder order; the list is empty
		/// when nothing matches.
		/// </summary>
		public List<DocumentDefinition> GetDocumentDefinitions(Connection connection, ASCIIFormatType asciiFormatType,
																						ApplicationModules applModule)
		{
			List<DocumentDefinition> documents = new List<DocumentDefinition>();
			SelectStatement select = new SelectStatement();
			select.SelectsList.AddField("ImpDocuments", "DocumentName");
			select.SelectsList.AddField("ImpDocuments", "Description");
			select.SelectsList.AddField("ImpASCIIDocuments", "ImportingAssembly");
			select.SelectsList.AddField("ImpASCIIDocuments", "ImportingClass");
			//table
			JoinWithAsciiDocuments(select, asciiFormatType);
			JoinWithModule(select, applModule);
			// The first clause uses BinaryLogicalOperators.None because nothing comes before it;
			// the second is joined with And.
			select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "ImpASCIIDocuments", "ASCIIFormat", CompareOperators.Equal, asciiFormatType);
			select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "ImpModuleDocuments", "Module", CompareOperators.Equal, applModule);
			select.OrderByList.AddElement("ImportOrder");
			AlrilixCommand cmd = new AlrilixCommand();
			cmd.SetStatement(select, connection);
			AlrilixDataReader reader = null;

			try
			{
				string documentName = string.Empty;
				reader = cmd.ExecuteReader();
				while(reader.Read())
				{
					documentName = (string)reader["DocumentName"];
					DocumentDefinition documentDef = new DocumentDefinition(documentName);
					documentDef.Description = (string)reader["Description"];
					documentDef.ImportingAssembly = (string)reader["ImportingAssembly"];
					documentDef.ImportingClass = (string)reader["ImportingClass"];
					documents.Add(documentDef);
				}
			}
			finally
			{
				// The reader is closed and disposed, then the command is disposed, so a failed
				// read still releases both before the exception moves on.
				if(reader != null)
				{
					reader.Close();
					reader.Dispose();
				}
				if(cmd != null)
				{
					cmd.Dispose();
				}
			}
			return documents;
		}

		/// <summary>
		/// Adds ImpDocuments as the base table and joins ImpASCIIDocuments to it. This must run
		/// before JoinWithModule, which joins to ImpDocuments without adding it.
		/// </summary>
		private void JoinWithAsciiDocuments(SelectStatement select, ASCIIFormatType asciiFormatType)
		{
			select.FromsList.AddElement("ImpDocuments");
			string[] pkFields = new string[] { "DocumentName" };
			string[] fkFields = new string[] { "DocumentName" };
			select.FromsList.AddElement(RelationsType.Inner, "ImpASCIIDocuments", "ImpDocuments", pkFields, fkFields);
		}

		private void JoinWithModule(SelectStatement select, ApplicationModules applModule)
		{
			string[] pkFields = new string[] { "DocumentName" };
			string[] fkFields = new string[] { "DocumentName" };
			select.FromsList.AddElement(RelationsType.Inner, "ImpModuleDocuments", "ImpDocuments", pkFields, fkFields);
		}

		#region ASCIIFormat

		/// <summary>
		/// Loads every row of ImpASCIIFormat as one AsciiFormatConf, with no filter or ordering.
		/// </summary>
		public List<AsciiFormatConf> GetAllASCIIFormats(Connection connection)
		{
			//recupera i formati degli ascii
			SelectStatement select = new SelectStatement();
			select.SelectsList.AddField("ImpASCIIFormat", "ASCIIFormat");
			select.SelectsList.AddField("ImpASCIIFormat", "FieldSeparator");
			select.SelectsList.AddField("ImpASCIIFormat", "TextQualifier");
			select.SelectsList.AddField("ImpASCIIFormat", "FirstDataRecord");
			select.SelectsList.AddField("ImpASCIIFormat", "DefaultFileASCIIPath");
			select.FromsList.AddElement("ImpASCIIFormat");

			List<AsciiFormatConf> asciiFormats = new List<AsciiFormatConf>();
			AsciiFormatConf asciiFormatConf = null;

			AlrilixCommand cmd = new AlrilixCommand();
			cmd.SetStatement(select, connection);
			AlrilixDataReader reader = null;
			try
			{
				ASCIIFormatType asciiFormatType = ASCIIFormatType.Trasglob;
				reader = cmd.ExecuteReader();
				while(reader.Read())
				{
					// The column is unwrapped from AlrilixInt to int and cast to ASCIIFormatType;
					// a stored number with no matching member still converts, since C# enum casts
					// do not check the value.
					asciiFormatType = (ASCIIFormatType)(int)(AlrilixInt)reader["ASCIIFormat"];
					asciiFormatConf = new AsciiFormatConf(asciiFormatType);
					asciiFormatConf.FieldSeparator = (int)(AlrilixInt)reader["FieldSeparator"];
					AlrilixInt textQualifier = (AlrilixInt)reader["TextQualifier"];
					// A null TextQualifier leaves the property at whatever AsciiFormatConf holds
					// by default.
					if(textQualifier != AlrilixInt.Null)
					{
						asciiFormatConf.TextQualifier = (int)textQualifier;
					}
					asciiFormatConf.FirstDataRecord = (int)(AlrilixInt)reader["FirstDataRecord"];
					asciiFormatConf.DefaultFileASCIIPath = (string)reader["DefaultFileASCIIPath"];
					asciiFormats.Add(asciiFormatConf);
				}
			}
			finally
			{
				if(reader != null)
				{
					reader.Close();
					reader.Dispose();
				}
				if(cmd != null)
				{
					cmd.Dispose();
				}
			}

			return asciiFormats;
		}

		#endregion ASCIIFormat

		/// <summary>
		/// Returns DefaultFileASCIIPath from the first matching ImpASCIIFormat row, or an empty
		/// string when the format has no row.
		/// </summary>
		public string GetDefaultFileAsciiPath(Connection connection, ASCIIFormatType asciiFormatType)
		{
			string defaultPath = string.Empty;
			SelectStatement select = new SelectStatement();
			select.SelectsList.AddField("ImpASCIIFormat", "DefaultFileASCIIPath");
			select.FromsList.AddElement("ImpASCIIFormat");
			select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "ASCIIFormat", CompareOperators.Equal, asciiFormatType);
			AlrilixCommand command = new AlrilixCommand();
			command.SetStatement(select, connection);
			AlrilixDataReader reader = null;
			try
			{
				reader = command.ExecuteReader();
				if(reader.Read())
				{
					defaultPath = (string)reader["DefaultFileASCIIPath"];
				}
			}
			catch(Exception)
			{
				// Rethrows unchanged with the original stack trace; the finally block still runs.
				throw;
			}
			finally
			{
				if(reader != null)
				{
					reader.Close();
					reader.Dispose();
				}
				if(command != null)
				{
					command.Dispose();
				}
			}

			return defaultPath;
		}

		/// <summary>
		/// Returns true when at least one row changed and false when no row matches the format, in
		/// which case nothing is inserted. Database errors reach the caller.
		/// </summary>
		public bool UpdateDefaultFileASCIIPath(Connection connection, ASCIIFormatType asciiFormatType,string defaultFileASCIIPath)
		{
			bool updateSucceeded = false;
			UpdateStatement updateDefaultFileASCIIPath = new UpdateStatement("ImpASCIIFormat");
			updateDefaultFileASCIIPath.UpdatesList.SetValueToField("DefaultFileASCIIPath", defaultFileASCIIPath);
			updateDefaultFileASCIIPath.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "ASCIIFormat", CompareOperators.Equal, asciiFormatType);
			AlrilixCommand command = new AlrilixCommand();
			command.SetStatement(updateDefaultFileASCIIPath, connection);
			try
			{
				if(command.ExecuteNonQuery() > 0)
				{
					updateSucceeded = true;
				}
			}
			catch(Exception)
			{
				throw;
			}
			finally
			{
				if(command != null)
				{
					command.Dispose();
				}
			}

			return updateSucceeded;
		}
	}
}
