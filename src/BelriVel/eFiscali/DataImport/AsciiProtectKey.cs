/*
 * Checks that the ASCII files about to be imported agree with the activation key held by this
 * ProtectKey. CheckFiles picks one branch by key kind and module. Some branches require the CRC
 * file decoded by ETools to carry the key's product and serial. Others read the company file and
 * compare the source application type in field 12, or reject files that match patterns of other
 * sources. Any mismatch throws an exception with a message, and a normal return means acceptance.
 * A successful CRC check stores the decoded serial, which EncodedSerialNumber hashes;
 * WriteCryptedSerialNumber does nothing in this class.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using BelriVel.ETools;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.Authentication;
using BelriVel.eFiscali.DataImport.AsciiConfigurations;
using BelriVel.eFiscali.ImportAsciiSource;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.PKC;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SharedObjects.Enumerations;


namespace BelriVel.eFiscali.DataImport
{
	public class AsciiProtectKey : ProtectKey
	{
		/// <summary>
		/// Set only by a successful CheckCriptedFileHash; until then EncodedSerialNumber returns
		/// null.
		/// </summary>
		private string decriptedSerialNumber;

		private Connection connection;
		private InfoSystem infoSystem;
		private AsciiSourceConfiguration asciiSourceConfiguration;

		#region COSTRUTTORI

		/// <summary>
		/// Costruttore della classe
		/// </summary>
		public AsciiProtectKey(Connection connection, InfoSystem infoSystem)
		{
			this.connection = connection;
			this.infoSystem = infoSystem;
		}

		#endregion COSTRUTTORI

		#region PROPRIETA'
		protected Connection Connection
		{
			get { return this.connection; }
		}

		protected InfoSystem InfoSystem
		{
			get { return this.infoSystem; }
		}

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
		#endregion

		/// <summary>
		/// True only when ETools decodes the file and both the decoded serial and product equal the
		/// key's, compared case-sensitively.
		/// </summary>
		public bool CheckCriptedFileHash(string companyCode, int year, string pathFiles)
		{
			bool result = false;
			string prodotto = string.Empty;
			string matricola = string.Empty;
			string dateTime = string.Empty;

			// The year is passed as a short; the Esatto branch of CheckFiles passes 0.
			if (ETools.ETools.KeyDecriptCRCFile(pathFiles, (short)year, companyCode, ref prodotto, ref matricola, ref dateTime) &&
				string.Compare(matricola, this.EKeyInterface.Matricola) == 0 &&
				string.Compare(prodotto, this.EKeyInterface.Prodotto) == 0)
			{
				decriptedSerialNumber = matricola;
				result = true;
			}

			return result;
		}

		public string EncodedSerialNumber
		{
			get
			{
				string encodedSerialNumber = null;

				if (!string.IsNullOrEmpty(decriptedSerialNumber))
				{
					encodedSerialNumber = EncodeString(decriptedSerialNumber);
				}
				return encodedSerialNumber;
			}
		}

		/// <summary>
		/// Returns the MD5 of the string's bytes in the system default code page, formatted by
		/// BitConverter.ToString as uppercase hex pairs joined by hyphens, 47 characters in all.
		/// For "abc" that is 90-01-50-98-3C-D2-4F-B0-D6-96-3F-7D-28-E1-7F-72. Non-ASCII characters
		/// can hash differently on machines with other code pages.
		/// </summary>
		public static string EncodeString(string originalValue)
		{
			string returnedValue;
			byte[] encodedBytes, hash;

			MD5 hashMD5 = new MD5CryptoServiceProvider();

			encodedBytes = System.Text.Encoding.Default.GetBytes(originalValue);
			hash = hashMD5.ComputeHash(encodedBytes);
			returnedValue = BitConverter.ToString(hash);

			return returnedValue;
		}


		#region Controllo dei files da Importare
		/// <summary>
		/// Metodo "Template" per accedere e verificare la chiave di ativazione
		/// </summary>
		/// <param name="companyImportParams"></param>
		public void CheckFiles(CompanyImportParams companyImportParams)
		{
			// The source company code, not the target CompanyCode, names the files checked below.
			string companyCode = companyImportParams.SourceCompanyCode;
			int year = companyImportParams.Year;
			string pathFiles = companyImportParams.ImportPath;
			ASCIIFormatType asciiFormat = companyImportParams.ASCIIFormat;

			// Branches are tried in order and only the first match applies. If the key is valid
			// but no branch matches, the method returns without any file check.
			if (this.IsValidKey())
			{
				//********************************************
				//* E/fiscali o e/sATTO (VERSIONE 2010)
				//********************************************
				if (this.EKeyInterface.IsE())
				{
					//Controlla eventuale file cript.crc
					if (!this.CheckCriptedFileHash(companyCode, year, pathFiles))
					{
						throw new Exception("Chiave attivazione e/fiscali diversa da quella del gestionale.");
					}
				}
				else if (this.EKeyInterface.IsEsatto())
				{
					//Controlla eventuale file cript.crc
					if (!this.CheckCriptedFileHash(companyCode, 0, pathFiles))
					{
						throw new Exception("Chiave attivazione e/fiscali diversa da quella del gestionale.");
					}
				}
					//*******************************
					//* RAGIONERIA STATALE
					//*******************************
				else if (this.IsSTR())
				{
					// ASCIIStandard is accepted if the file says IntegratiNew and the parameters
					// say IntegratiNew, or else if both say Integrati. Trasglob is always
					// rejected, and any other format passes.
					if (asciiFormat == ASCIIFormatType.ASCIIStandard)
					{
						bool rightFile = false;
						//Controlla la chiave di attivazione
						if (this.CheckIfRightFiles(companyCode, year, pathFiles,asciiFormat, SourceApplType.IntegratiNew) &&
							companyImportParams.SourceApplType == SourceApplType.IntegratiNew)
						{
							rightFile = true;
						}

						// The second read of the company file happens only when the first pairing
						// failed.
						if (!rightFile && this.CheckIfRightFiles(companyCode, year, pathFiles, asciiFormat, SourceApplType.Integrati) &&
							companyImportParams.SourceApplType == SourceApplType.Integrati)
						{
							rightFile = true;
						}

						if (!rightFile)
						{
							throw new Exception("Files di import non validi.");
						}
					}
					else if (asciiFormat == ASCIIFormatType.Trasglob)
					{
						throw new Exception("Files di import non validi.");
					}
				}
				//*****************************************
				//* STAND-ALONE
				//*****************************************
				else if (this.IsStandAlone())
				{
					if (asciiFormat == ASCIIFormatType.ASCIIStandard)
					{
						//Controlla la chiave di attivazione
						if (companyImportParams.SourceApplType != SourceApplType.StandAlone ||
							!this.CheckIfRightFiles(companyCode, year, pathFiles, asciiFormat, SourceApplType.StandAlone))
						{
							throw new Exception("Files di import non validi.");
						}
					}
					else if (asciiFormat == ASCIIFormatType.Trasglob)
					{
						throw new Exception("Files di import non validi.");
					}
				}
				// PIATT FORMA E/FISCALI E/SATTO DISTINTA// E/FISCALI ATTIVAZIONE VECCHIA E CALCOLOIVA
				else if ((!(this.EKeyInterface.IsE() || this.EKeyInterface.IsEsatto() || this.EKeyInterface.IsOpenFrame()) &&
								companyImportParams.ApplicationModule == ApplicationModules.eFiscaliCalcoliIVA) ||
							companyImportParams.ApplicationModule == ApplicationModules.eFiscaliDistinta)
				{
					if (asciiFormat == ASCIIFormatType.ASCIIStandard)
					{
						//Controllo il file preesistente
						if (this.CheckIfEFiles(companyCode, year, pathFiles, asciiFormat))
						{
							throw new Exception("Files di import non validi.");
						}
					}
					else if (asciiFormat == ASCIIFormatType.Trasglob)
					{
						//******************************
						//* VERIFICA ELENCHI IVA
						//******************************
						if(this.EKeyInterface.IsElenchiIva())
						{
							throw new Exception("Files di import non validi.");
						}

						//******************************
						//* VERIFICA E/SATTO
						//******************************
						if(this.CheckIfEsattoFiles(companyCode, pathFiles, asciiFormat))
						{
							throw new Exception("Files di import non validi.");
						}

					}
				}
			}
			else
			{
				throw new Exception("Chiave di attivazione non valida.");
			}
		}

		/// <summary>
		/// For company "001" this looks for TR001PRN and falls back to TR001PRI. With neither
		/// present it returns false; otherwise it scans records until the first Esatto match.
		/// </summary>
		private bool CheckIfEsattoFiles(string companyCode, string pathFiles, ASCIIFormatType asciiFormatType)
		{
			bool result = false;
			IRecord record = null;

			AsciiFormatConf asciiFormat = this.AsciiSourceConfiguration.GetAsciiFormat(asciiFormatType);

			//****
			//**  Verifico se esiste il file
			//****
            string path = System.IO.Path.Combine(pathFiles, "TR" + companyCode + "PRN");
			if(!System.IO.File.Exists(path))
            {
                path = System.IO.Path.Combine(pathFiles, "TR" + companyCode + "PRI");
            }

			if (System.IO.File.Exists(path))
			{
				ISource source = new FileASCIISource(path, asciiFormat);
				if (source != null)
				{
					source.Open(false);
					while (source.MoveNext() && !result)
					{
						record = source.Current;
						result = this.IsEsattoRec(record);
					}
					source.Close();
				}
			}
			return result;
		}


		private bool CheckIfEFiles(string companyCode, int year, string pathFiles, ASCIIFormatType asciiFormatType)
		{
			string sourcePath = string.Empty;
			bool result = false;
			IRecord record = null;

			// For company "A1" and year 12 the file name is TRAL_A1_12_AZI, looked up under
			// pathFiles.
			sourcePath = "TRAL_" + companyCode + "_" + year.ToString() + "_AZI";

			AsciiFormatConf asciiFormat = this.AsciiSourceConfiguration.GetAsciiFormat(asciiFormatType);
		
			sourcePath = System.IO.Path.Combine(pathFiles, sourcePath);
			if (System.IO.File.Exists(sourcePath))
			{
				ISource source = new FileASCIISource(sourcePath, asciiFormat);
				if (source != null)
				{
					source.Open(false);
					while (source.MoveNext() && !result)
					{
						record = source.Current;
						result = this.IsERec(record);
					}
					source.Close();
				}
			}
			return result;
		}

		/// <summary>
		/// True when any record's field 12 parses to the integer value of the requested
		/// SourceApplType. A missing file gives false, and a non-numeric field makes int.Parse
		/// throw, which reaches Import's catch.
		/// </summary>
		private bool CheckIfRightFiles(string companyCode, int year, string pathFiles, ASCIIFormatType asciiFormatType, SourceApplType sourceApplType)
		{
			string sourcePath = string.Empty;
			string sourceApplTypeOnFile = string.Empty;
			bool result = false;
			IRecord record = null;

			sourcePath = "TRAL_" + companyCode + "_" + year.ToString() + "_AZI";

			AsciiFormatConf asciiFormat = this.AsciiSourceConfiguration.GetAsciiFormat(asciiFormatType);

			sourcePath = System.IO.Path.Combine(pathFiles, sourcePath);
			if (System.IO.File.Exists(sourcePath))
			{
				ISource source = new FileASCIISource(sourcePath, asciiFormat);
				if (source != null)
				{
					source.Open(false);
					while (source.MoveNext() && !result)
					{
						record = source.Current;
						sourceApplTypeOnFile = (string)record[12].Value;
						//Integrati								
						result = (int)sourceApplType == int.Parse(sourceApplTypeOnFile);
					}
					source.Close();
				}
			}
			return result;
		}
		#endregion

		private bool IsERec(IRecord record)
		{
			bool result = false;
		
			//Get sourceappltype from file
			string recSourceAppltype = (string)record[12].Value;
			// Field 12 holds the numeric source application type as text, cast straight to the
			// enum.
			SourceApplType sat = (SourceApplType)int.Parse(recSourceAppltype);

			result = sat == SourceApplType.IntegratiEFiscali;
			return result;
		}

		/// <summary>
		/// Counts four tests on raw OriginalValue text, each comparing a field against an exact
		/// string, including blank runs of specific widths such as a single space in field 11. The
		/// record matches only when all four hold.
		/// </summary>
		private bool IsEsattoRec(IRecord record)
		{
			int count = 0;

			//VENDITE CNT DATA REG,ESAMI,NUM_REG
			if (string.Compare((string)record[4].OriginalValue,"0") == 0 &&
				string.Compare((string)record[5].OriginalValue,"      ") == 0)
				count++;
			
			//VENDITE CNT ESIGIBIL
			if(string.Compare((string)record[11].OriginalValue, " ") == 0)
				count++;
			
			//VENDITE CNT CODICE-IVA
			if(string.Compare((string) record[40].OriginalValue, "0") == 0 &&
				string.Compare((string)record[19].OriginalValue, "   ") == 0)
				count++;
			
			//VENDITE CNT IMPORTO-IVA E VALORE-LORDO
			if(string.Compare((string)record[22].OriginalValue, "0") == 0 &&
				string.Compare((string)record[23].OriginalValue, "     0") == 0)
				count++;

			return (count == 4);
		}

		/// <summary>
		/// Here it does nothing; a derived class can override it, since Import calls it after each
		/// import that completes without an exception.
		/// </summary>
		public virtual void WriteCryptedSerialNumber(CompanyImportParams companyImportParams)
		{
			return;
		}
	}
}
