/*
 * Imports one company's data from ASCII files. Import first checks the format and the list of data
 * types. It can then run EExporter over a date window, validates the activation key through
 * AsciiProtectKey, and hands off to Internal_Import. Internal_Import walks the data types, loads
 * each type's assembly by name, creates the type's importing class with the shared connection and
 * infoSystem, and runs it with parameters built for that type. Loaded assemblies are cached per
 * instance. Failures are logged rather than rethrown, and progress and cancel events fire once per
 * data type.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.DataImport.AsciiConfigurations;
using BelriVel.eFiscali.DataImport;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;

namespace BelriVel.eFiscali.AsciiDataImport
{
	public class CompanyASCIIImport : ICompanyImport
	{
		private Connection connection;
		private InfoSystem infoSystem;
		private AsciiSourceConfiguration asciiSourceConfiguration;
		
		/// <summary>
		/// Cache of loaded assemblies keyed by the ImportingAssembly string, shared by every data
		/// type and every Import call on this instance; it is created lazily by Assemblies.
		/// </summary>
		private Dictionary<string, Assembly> assemblies;

		/// <summary>
		/// Supplies the checks used by Validate and receives the serial number after a successful
		/// import; Import dereferences it inside its try block, so a null key ends up as a logged
		/// error.
		/// </summary>
		private AsciiProtectKey asciiProtectKey = null;

		#region PROPRIETA'
		/// <summary>
		/// Built from the connection on first access; Import updates its default ASCII path before
		/// checking anything else.
		/// </summary>
		protected AsciiSourceConfiguration AsciiSourceConfiguration
		{
			get
			{
				if (this.asciiSourceConfiguration == null)
				{
					this.asciiSourceConfiguration = new AsciiSourceConfiguration(this.connection);
				}
				return this.asciiSourceConfiguration;
			}
		}

		protected Dictionary<string, Assembly> Assemblies
		{
			get
			{
				if (this.assemblies == null)
				{
					this.assemblies = new Dictionary<string, Assembly>();
				}
				return this.assemblies;
			}
		}

		protected Connection Connection
		{
			get { return this.connection; }
			set { this.connection = value; }
		}

		protected InfoSystem InfoSystem
		{
			get { return this.infoSystem; }
			set { this.infoSystem = value; }
		}

		#endregion

		#region Eventi
		public event CompanyImportProgressEventHandler CompanyImportProgress;
		public event CompanyImportCancelEventHandler CompanyImportCancel;
		#endregion


		public CompanyASCIIImport(Connection connection, InfoSystem infoSystem, AsciiProtectKey asciiProtectKey)
		{
			this.connection = connection;
			this.infoSystem = infoSystem;
			this.asciiProtectKey = asciiProtectKey;
		}

		#region ICompanyImport Members
		bool executeExportFromE;
		public bool ExecuteExportFromE
		{
			get { return executeExportFromE; }
			set { executeExportFromE = value; }
		}
		
		EExporter eExporter;
		public EExporter EExporter
		{
			get { return eExporter; }
			set { eExporter = value; }
		}
	

		public void Import(CompanyImportParams companyImportParams)
		{
			string companyCode = companyImportParams.CompanyCode;
			int year = companyImportParams.Year;
			ASCIIFormatType asciiFormat = companyImportParams.ASCIIFormat;

			string importPath = companyImportParams.ImportPath;

			// The path is updated before the format test, so it changes even when the format is
			// then rejected.
			this.AsciiSourceConfiguration.UpdateDefaultFileASCIIPath(asciiFormat, importPath);

			LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Information, "Inizio elaborazione azienda [" + companyCode + "].");

			//Controllo se il formato è valido
			if (asciiFormat > 0)
			{
				//Controllo se ci sono dei tipi ascii
				if (companyImportParams.DataTypes.Count > 0)
				{
					// Any exception from export, validation or import is logged by message only
					// and not rethrown; the closing log line is still written.
					// WriteCryptedSerialNumber is reached only when Validate and Internal_Import
					// both finish without throwing.
					try
					{
						if (this.ExecuteExportFromE && this.EExporter != null)
						{
							// DateFrom starts at the company DateFrom and is lowered to the
							// earliest non-null UpdateFromDate among all data types, selected or
							// not. For example, a company date of 1 March with types carrying 15
							// January and 10 April exports from 15 January.
							this.EExporter.DateFrom = companyImportParams.DateFrom;
							foreach (DataTypeParams obj in companyImportParams.DataTypes)
							{
								AlrilixDate dopoData = new AlrilixDate(obj.CustomData["UpdateFromDate"]);
								if (!dopoData.IsNull)
								{
									if (dopoData < eExporter.DateFrom)
									{
										this.EExporter.DateFrom = dopoData;
									}
								}
							}
							this.EExporter.DateTo = companyImportParams.DateTo;
							// The export runs before Validate, so it happens even when the key
							// check then throws.
							this.EExporter.DoExport(companyImportParams.SourceCompanyCode);
						}
						// PROTEZIONE
						Validate(companyImportParams);

						//Import av
						this.Internal_Import(companyImportParams);

						//Azienda importata, salva il numero di serie criptato
						this.asciiProtectKey.WriteCryptedSerialNumber(companyImportParams);
					}
					catch (Exception exc)
					{
						//Error
						LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Error, exc.Message);
					}
				}
				else
				{
					LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Information, "Tipi di archivi non definiti per il formato [" + asciiFormat.ToString() + "]" );
				}
			}
			else
			{
				//Error
				LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Information, "Formato non definito.");

			}

			LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Information, "Fine elaborazione azienda [" + companyCode + "].");
		}

		/// <summary>
		/// One pair of event-args objects is reused for every type. Cancellation is asked before
		/// each type, including the first, and break leaves types already imported in place.
		/// </summary>
		private void Internal_Import(CompanyImportParams companyImportParams)
		{
			int importedCount = 0;
			CompanyImportProgressEventArgs e = new CompanyImportProgressEventArgs();
			CompanyImportCancelEventArgs ec = new CompanyImportCancelEventArgs();
			Assembly assembly = null;
			DataImportParams dataImportParams = null;
			foreach (DataTypeParams dataTypeParams in companyImportParams.DataTypes)
			{
				//Controllo eventuale cancellazione
				if (this.CompanyImportCancel != null)
				{
					this.CompanyImportCancel.Invoke(ec);
					if (ec.CancelOperation)
					{
						break;
					}
				}
								
				// The counter includes unselected types, so with 3 types where the second is
				// unselected, progress reports 1, 2 and 3 of 3.
				importedCount ++;

				if (this.CompanyImportProgress != null)
				{
					e.CompanyCode = companyImportParams.CompanyCode;
					e.DataImportCount = companyImportParams.DataTypes.Count;
					e.ProcessingDataImport = dataTypeParams.Name;
					e.ProcessedDataImport = importedCount;

					this.CompanyImportProgress(e);
				}

				LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Information, "Inizio elaborazione tipo [" + dataTypeParams.Name + " - " + dataTypeParams.Description + "].");

				//Controllo se è selezionato
				if (!dataTypeParams.IsSelectedForImport)
				{
					LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Information, "Tipo [" + dataTypeParams.Name + "] non selezionato dall'utente.");
					LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Information, "Fine elaborazione tipo [" + dataTypeParams.Name + " - " + dataTypeParams.Description + "].");
					LogWriter.Instance.AddNewLine(this.infoSystem.UserName, LogType.Information);
					continue;
				}

				dataImportParams = this.CreateDataImportParams(companyImportParams, dataTypeParams);

				assembly = this.GetAssembly(dataTypeParams);

				if (assembly != null)
				{
					// The importing class needs a constructor accepting these two arguments in
					// this order.
					Object[] activateAcrgs = new Object[2];
					activateAcrgs[0] = this.connection;
					activateAcrgs[1] = this.infoSystem;

					// The class name is matched case-sensitively. An unknown name returns null,
					// and so does a class that does not implement IDataImport; both cases fall
					// into the "not created" log entry.
					IDataImport dataImport = assembly.CreateInstance(dataTypeParams.ImportingClass, false, System.Reflection.BindingFlags.Default, null, activateAcrgs, null, null) as IDataImport;
					if (dataImport != null)
					{	
						dataImport.Execute(dataImportParams);
					}
					else
					{
						LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Error, "Oggetto [" + dataTypeParams.ImportingClass + "] non creato. Controllare nella tabella ImpASCIIDocuments che il nome della classe di import sia corretto.");
					}
				}
				else
				{
					LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Error, "Assembly [" + dataTypeParams.ImportingAssembly + "] non caricato. Controllare nella tabella ImpASCIIDocuments che il nome dell'assembly sia corretto.");
				}

				LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Information, "Fine elaborazione tipo [" + dataTypeParams.Name + " - " + dataTypeParams.Description + "].");
				LogWriter.Instance.AddNewLine(this.infoSystem.UserName, LogType.Information);
			}
		}

		/// <summary>
		/// Returns normally only when a key is set, the plugin initializes and CheckFiles raises
		/// nothing. Each failure throws, which stops Import before Internal_Import runs.
		/// </summary>
		private void Validate(CompanyImportParams companyImportParams)
		{
			if (asciiProtectKey.ActivationKeyIsSet())
			{
				if (asciiProtectKey.Initialize())
				{
					asciiProtectKey.CheckFiles(companyImportParams);
				}
				else
				{
					throw new ActivationKeyPluginInitializationFailedException();
				}
			}
			else
			{
				throw new ActivationKeyNotSetException();
			}
		}

		/// <summary>
		/// Loads by name only the first time. A FileNotFoundException yields null that is not
		/// cached, so every type naming the same missing assembly tries again. Other load
		/// exceptions propagate to Import's catch.
		/// </summary>
		private Assembly GetAssembly(DataTypeParams dataTypeParams)
		{
			Assembly assembly = null;

			//Controllo se è già stata caricato l'assembly
			if (!this.Assemblies.ContainsKey(dataTypeParams.ImportingAssembly))
			{
				try
				{
					assembly = Assembly.Load(dataTypeParams.ImportingAssembly);
				}
				catch (System.IO.FileNotFoundException)
				{
					assembly = null;
				}
				//Salvo l'assembly per poterlo riusare per altri tipi
				if (assembly != null)
				{
					this.Assemblies.Add(dataTypeParams.ImportingAssembly, assembly);
				}
			}
			else
			{
				assembly = this.Assemblies[dataTypeParams.ImportingAssembly];
			}
			return assembly;
		}

		/// <summary>
		/// Copies company-level settings plus the type's Overwrite, Update and CustomData, and
		/// fixes SourceId to Ascii. The period uses the company DateFrom and DateTo, not the
		/// lowered EExporter start date.
		/// </summary>
		private DataImportParams CreateDataImportParams(CompanyImportParams companyImportParams, DataTypeParams infoType)
		{
			DataImportParams dataImportParams = new DataImportParams(companyImportParams);
			dataImportParams.DataTypeName = infoType.Name;
			dataImportParams.CompanyCode = companyImportParams.CompanyCode;
			dataImportParams.CompanyGroup = companyImportParams.CompanyGroup;
			dataImportParams.Model = companyImportParams.Model;

			dataImportParams.SourceApplType = companyImportParams.SourceApplType;
			dataImportParams.SourceCompanyCode = companyImportParams.SourceCompanyCode;
			dataImportParams.Year = companyImportParams.Year;
			
			dataImportParams.SourceId = SourceId.Ascii;
			dataImportParams.ApplicationModule = companyImportParams.ApplicationModule;
			dataImportParams.CustSupplInVATAttachment = companyImportParams.CustSupplInVATAttachment;
			dataImportParams.CustSupplInBlacklist = companyImportParams.CustSupplInBlacklist;
			dataImportParams.Overwrite = infoType.Overwrite;
			dataImportParams.Update = infoType.Update;
			dataImportParams.PeriodBeginDate = companyImportParams.DateFrom;
			dataImportParams.PeriodEndDate = companyImportParams.DateTo;
			dataImportParams.CustomData = new CustomDataValues(infoType.CustomData);

			return dataImportParams;
		} 
		#endregion
	}
}
