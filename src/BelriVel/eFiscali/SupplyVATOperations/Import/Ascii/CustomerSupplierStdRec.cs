/*
 * Exposes one imported customer/supplier record as typed properties. The caller assigns Record
 * first. Each getter then reads a fixed field position, casts the raw Value to string and converts
 * it. Nothing is cached, so every read fetches and parses the field again. A failed read or
 * conversion is reported with the field's Italian label and index, in one of two ways: by throwing
 * a new Exception whose text comes from UtilityAsciiImport.BuildMessageForDataImport, or by
 * calling UtilityAsciiImport.ThrowErrorOnRecord. CompanyGroupCode and C3SubjectType work out their
 * results from other getters and raw fields instead of reading a single field of their own.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BelriVel.eFiscali.AsciiDataImport;
using BelriVel.eFiscali.ImportSource;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.DataImport;

namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
	/// <summary>
	/// Field positions 0 to 44 are hard-coded inside each getter. Inserting or reordering a column
	/// in the import layout means changing every later index, including the raw positions that
	/// C3SubjectType reads on its own.
	/// </summary>
	public class CustomerSupplierStdRec : ICustomerSupplierRec
	{
		#region Private variables

		/// <summary>
		/// Source of every field value. It must be assigned through Record before any getter runs,
		/// because each getter indexes it directly.
		/// </summary>
		private IRecord record;
		private DataImportParams dataImportParams;

		#endregion

		#region Ctor

		/// <summary>
		/// Only stores the params. Record stays null until the caller assigns it, so reads are not
		/// usable before then.
		/// </summary>
		public CustomerSupplierStdRec(DataImportParams dataImportParams)
		{
			this.dataImportParams = dataImportParams;
		}
		
		#endregion

		#region Public Properties

		/// <summary>
		/// The setter only swaps the reference. Since no getter caches, every later read sees the
		/// new record.
		/// </summary>
		public IRecord Record
		{
			get { return record; }
			set { record = value; }
		}

		public AlrilixInt VATYear
		{
			get
			{
				int iFieldIndex = 0;

				AlrilixInt alrilixInt = 0;

				// Field 0 must be plain integer text. For example, '2017' gives 2017. A null field
				// makes int.Parse throw ArgumentNullException, and '' or '20x7' throws
				// FormatException. Both are reported as the 'Anno' field at index 0.
				try
				{
					string sValue = (string)record[iFieldIndex].Value;
					// The parsed int is assigned to AlrilixInt through its conversion from int.
					// Surrounding spaces are accepted by int.Parse with default styles, so ' 2017
					// ' also gives 2017.
					alrilixInt = int.Parse(sValue);
				}
				catch (Exception e)
				{
					// The caught exception is passed to BuildMessageForDataImport together with
					// the record, label and index. Only the resulting text goes into the new
					// Exception, which carries no InnerException, so callers always receive a
					// plain Exception rather than the original type.
					string sFieldName = "Anno";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;

					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return alrilixInt;
			}
		}

		public string CompanyCode
		{
			get
			{
				int iFieldIndex = 1;

				string sValue = string.Empty;

				try
				{
					// Pass-through read. A null Value is returned as null, replacing the
					// string.Empty the variable started with. The catch is reached by an
					// InvalidCastException from a non-string Value, or by whatever the record
					// indexer raises.
					sValue = (string)record[iFieldIndex].Value;
				}
				catch (Exception e)
				{
					string sFieldName = "Codice azienda";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;

					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return sValue;
			}
		}

		public CustSupplType CustSupplType
		{
			get
			{
				int iFieldIndex = 2;

				CustSupplType alrilixInt = 0;

				try
				{
					string sValue = (string)record[iFieldIndex].Value;
					// The enum cast does not check the range. '7' becomes (CustSupplType)7 whether
					// or not such a member exists; only null or non-numeric text fails.
					alrilixInt = (CustSupplType)int.Parse(sValue);
				}
				catch (Exception e)
				{
					string sFieldName = "Indicatore tipo cliente/fornitore";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;

					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return alrilixInt;
			}
		}

		public string CustSupplCode
		{
			get
			{
				int iFieldIndex = 3;

				string sValue = string.Empty;

				try
				{
					// Same pass-through rule as CompanyCode, at index 3. Null is returned
					// unchanged.
					sValue = (string)record[iFieldIndex].Value;
				}
				catch (Exception e)
				{
					string sFieldName = "Codice cliente/fornitore";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;

					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return sValue;
			}
		}

		public AlrilixBool PhysicalPerson
		{
			get
			{
				int iFieldIndex = 4;

				AlrilixBool alrilixBool = AlrilixBool.False;

				try
				{
					string sValue = (string)record[iFieldIndex].Value;
					// Only the exact string '1' gives True. Values such as '0', '', null, ' 1' or
					// 'S' all leave False without an error, so the catch handles only cast or
					// indexer failures.
					if (sValue == "1")
					{
						alrilixBool = AlrilixBool.True;
					}
				}
				catch (Exception e)
				{
					string sFieldName = "Indicatore persona fisica";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;

					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return alrilixBool;
			}
		}

		public string CompanyName
		{
			get
			{
				int iFieldIndex = 5;

				string sValue = string.Empty;

				try
				{
					// Returned as stored, with no trimming, so padding in the import file reaches
					// the caller.
					sValue = (string)record[iFieldIndex].Value;
				}
				catch (Exception e)
				{
					string sFieldName = "Descrizione azienda";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;

					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return sValue;
			}
		}

		public string FamilyName
		{
			get
			{
				int iFieldIndex = 6;

				string sValue = string.Empty;

				try
				{
					// Same pass-through read, at index 6. FirstName follows at index 7.
					sValue = (string)record[iFieldIndex].Value;
				}
				catch (Exception e)
				{
					string sFieldName = "Cognome";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;

					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return sValue;
			}
		}

		public string FirstName
		{
			get
			{
				int iFieldIndex = 7;

				string sValue = string.Empty;

				try
				{
					sValue = (string)record[iFieldIndex].Value;
				}
				catch (Exception e)
				{
					string sFieldName = "Nome";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;

					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return sValue;
			}
		}

		public string VATRegNo
		{
			get
			{
				int iFieldIndex = 8;

				string sValue = string.Empty;

				try
				{
					// Raw text of index 8. CompanyGroupCode uses it as a fallback, and
					// C3SubjectType reads this same column directly.
					sValue = (string)record[iFieldIndex].Value;
				}
				catch (Exception e)
				{
					string sFieldName = "Partita IVA";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;

					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return sValue;
			}
		}

		public string FiscalCode
		{
			get
			{
				int iFieldIndex = 9;

				string sValue = string.Empty;

				try
				{
					// Raw text of index 9. CompanyGroupCode prefers it, and C3SubjectType reads
					// this same column directly.
					sValue = (string)record[iFieldIndex].Value;
				}
				catch (Exception e)
				{
					string sFieldName = "Codice fiscale";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;

					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return sValue;
			}
		}

		public string Address
		{
			get
			{
				int iFieldIndex = 10;

				string sValue = string.Empty;

				try
				{
					sValue = (string)record[iFieldIndex].Value;
				}
				catch (Exception e)
				{
					string sFieldName = "Indirizzo";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;

					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return sValue;
			}
		}

		public string ZIPCode
		{
			get
			{
				int iFieldIndex = 11;

				string sValue = string.Empty;

				try
				{
					sValue = (string)record[iFieldIndex].Value;
				}
				catch (Exception e)
				{
					string sFieldName = "CAP";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;

					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return sValue;
			}
		}

		public string City
		{
			get
			{
				int iFieldIndex = 12;

				string sValue = string.Empty;

				try
				{
					sValue = (string)record[iFieldIndex].Value;
				}
				catch (Exception e)
				{
					// Pass-through read at index 12. The error label is the only thing that
					// differs from the neighbouring address fields.
					string sFieldName = "Città";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;

					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return sValue;
			}
		}

		public string Province
		{
			get
			{
				int iFieldIndex = 13;

				string sValue = string.Empty;

				try
				{
					sValue = (string)record[iFieldIndex].Value;
				}
				catch (Exception e)
				{
					string sFieldName = "Provincia";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;

					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return sValue;
			}
		}

		public string FiscalAddress
		{
			get
			{
				int iFieldIndex = 14;

				string sValue = string.Empty;

				try
				{
					// Indexes 14 to 17 mirror the address block at 10 to 13, in the same order.
					sValue = (string)record[iFieldIndex].Value;
				}
				catch (Exception e)
				{
					string sFieldName = "Domicilio fiscale";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;

					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return sValue;
			}
		}

		public string FiscalAddressZIPCode
		{
			get
			{
				int iFieldIndex = 15;

				string sValue = string.Empty;

				try
				{
					sValue = (string)record[iFieldIndex].Value;
				}
				catch (Exception e)
				{
					string sFieldName = "CAP domicilio fiscale";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;

					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return sValue;
			}
		}

		public string FiscalAddressCity
		{
			get
			{
				int iFieldIndex = 16;

				string sValue = string.Empty;

				try
				{
					sValue = (string)record[iFieldIndex].Value;
				}
				catch (Exception e)
				{
					string sFieldName = "Città domicilio fiscale";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;

					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return sValue;
			}
		}

		public string FiscalAddressProvince
		{
			get
			{
				int iFieldIndex = 17;

				string sValue = string.Empty;

				try
				{
					sValue = (string)record[iFieldIndex].Value;
				}
				catch (Exception e)
				{
					string sFieldName = "Provincia domicilio fiscale";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;

					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return sValue;
			}
		}

		public string ISOCode
		{
			get
			{
				int iFieldIndex = 18;

				string sValue = string.Empty;

				try
				{
					// Returned as stored. No length or format check is made on the code.
					sValue = (string)record[iFieldIndex].Value;
				}
				catch (Exception e)
				{
					string sFieldName = "Codice ISO nazione";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;
				
					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return sValue;
			}
		}

		public IntrastatNationArea IntrastatNationArea
		{
			get
			{
				int iFieldIndex = 19;

				IntrastatNationArea intrastatNationArea = IntrastatNationArea.Exetracomunitario;

				try
				{
					string sValue = (string)record[iFieldIndex].Value;
					// A null or empty field keeps the default Exetracomunitario instead of
					// failing. A blank such as ' ' is not empty and makes int.Parse throw
					// FormatException.
					if (!string.IsNullOrEmpty(sValue))
					{
						// Any integer is cast without a member check. C3SubjectType only continues
						// its derivation when the result equals Exetracomunitario.
						intrastatNationArea = (IntrastatNationArea)int.Parse(sValue);
					}
				}
				catch (Exception e)
				{
					string sFieldName = "Area nazione";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;

					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return intrastatNationArea;
			}
		}

		public AlrilixBool CheckedVATRegNo
		{
			get
			{
				int iFieldIndex = 20;

				AlrilixBool alrilixBool = AlrilixBool.False;

				try
				{
					string sValue = (string)record[iFieldIndex].Value;
					// Same '1'-only flag rule as PhysicalPerson, at index 20.
					if (sValue == "1")
					{
						alrilixBool = AlrilixBool.True;
					}
				}
				catch (Exception e)
				{
					string sFieldName = "Indicatore controlla P.IVA";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;
				
					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return alrilixBool;
			}
		}

		public AlrilixBool InVATAttachment
		{
			get
			{
				int iFieldIndex = 21;

				AlrilixBool alrilixBool = AlrilixBool.False;

				try
				{
					string sValue = (string)record[iFieldIndex].Value;
					// Same '1'-only flag rule, at index 21.
					if (sValue == "1")
					{
						alrilixBool = AlrilixBool.True;
					}
				}
				catch (Exception e)
				{
					string sFieldName = "Indicatore considera in elenchi cli/for";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;
				
					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return alrilixBool;
			}
		}

		public string CompanyGroupCode
		{
			get
			{
				// -1 is used because this value has no column of its own. It is the index passed
				// into the error message.
				int iFieldIndex = -1;

				string sValue = string.Empty;

				try
				{
					// Prefers FiscalCode and falls back to VATRegNo. Each is tested after
					// trimming, with null treated as empty, but the chosen value is returned
					// untrimmed. Example: FiscalCode '   ' with VATRegNo ' 123 ' returns ' 123 '.
					// If both are blank or null, the result is string.Empty.
					if (!string.IsNullOrEmpty((this.FiscalCode ?? string.Empty).Trim()))
					{
						// Reads field 9 a second time, because the getter does not cache the first
						// read.
						sValue = this.FiscalCode;
					}
					else if (!string.IsNullOrEmpty((this.VATRegNo ?? string.Empty).Trim()))
					{
						sValue = this.VATRegNo;
					}
				}
				catch (Exception e)
				{
					// A failure inside FiscalCode or VATRegNo arrives already wrapped by that
					// getter. It is wrapped again here under this label and index -1.
					string sFieldName = "Codice gruppo azienda";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;
					
					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return sValue;
			}
		}

		public AlrilixDate BirthDate
		{
			get
			{
				int iFieldIndex = 22;

				AlrilixDate alrilixDate = null;

				try
				{
					string sValue = (string)record[iFieldIndex].Value;
					// How the text is turned into a date, including empty text, is decided by
					// UtilityAsciiImport.ConvertInAlrilixDate. Any exception it raises is reported
					// under 'Data di nascita' at index 22.
					alrilixDate = UtilityAsciiImport.ConvertInAlrilixDate(sValue);
				}
				catch (Exception e)
				{
					string sFieldName = "Data di nascita";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;
				
					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return alrilixDate;
			}
		}

		public string BirthCity
		{
			get
			{
				int iFieldIndex = 23;

				string sValue = string.Empty;

				try
				{
					// Pass-through read at index 23. Indexes 24 to 27 follow with the same rule.
					sValue = (string)record[iFieldIndex].Value;
				}
				catch (Exception e)
				{
					string sFieldName = "Città di nascita";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;
					
					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return sValue;
			}
		}

		public string BirthZIPCode
		{
			get
			{
				int iFieldIndex = 24;

				string sValue = string.Empty;

				try
				{
					sValue = (string)record[iFieldIndex].Value;
				}
				catch (Exception e)
				{
					string sFieldName = "CAP città di nascita";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;
				
					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return sValue;
			}
		}

		public string BirthProvince
		{
			get
			{
				int iFieldIndex = 25;

				string sValue = string.Empty;

				try
				{
					sValue = (string)record[iFieldIndex].Value;
				}
				catch (Exception e)
				{
					string sFieldName = "Provincia città di nascita";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;
					
					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return sValue;
			}
		}

		public string BirthISOCode
		{
			get
			{
				int iFieldIndex = 26;

				string sValue = string.Empty;

				try
				{
					// Returned as stored. The same kind of code for the residence address is read
					// from index 30.
					sValue = (string)record[iFieldIndex].Value;
				}
				catch (Exception e)
				{
					string sFieldName = "Codice ISO nazione città di nascita";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;
					
					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return sValue;
			}
		}

		public string BirthCityCode
		{
			get
			{
				int iFieldIndex = 27;

				string sValue = string.Empty;

				try
				{
					sValue = (string)record[iFieldIndex].Value;
				}
				catch (Exception e)
				{
					string sFieldName = "Codice città di nascita";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;
					
					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return sValue;
			}
		}

		public BirthSex BirthSex
		{
			get
			{
				int iFieldIndex = 28;

				BirthSex alrilixInt = 0;

				try
				{
					string sValue = (string)record[iFieldIndex].Value;
					// A null field leaves the default 0. '1' maps to Maschile and '2' to
					// Femminile, and any other integer such as '3' also leaves 0. An empty string
					// reaches int.Parse and fails, because only null is skipped here, unlike
					// IntrastatNationArea.
					if (sValue != null)
					{
						int i = int.Parse(sValue);
						if (i == 1)
						{
							alrilixInt = BirthSex.Maschile;
						}
						else if (i == 2)
						{
							alrilixInt = BirthSex.Femminile;
						}
					}
					
				}
				catch (Exception e)
				{
					string sFieldName = "Sesso";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;
				
					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return alrilixInt;
			}
		}
		
		public string ForeignFiscalCode
		{
			get
			{
				int iFieldIndex = 29;

				string sValue = string.Empty;

				try
				{
					// Pass-through read at index 29, reported through the other error helper.
					sValue = (string)(record[iFieldIndex].Value);
				}
				catch (Exception e)
				{
					// Unlike the BuildMessageForDataImport getters, this path passes record.Number
					// and e.Message rather than the record and the exception object.
					UtilityAsciiImport.ThrowErrorOnRecord(record.Number, iFieldIndex, "Codice fiscale estero", e.Message);
				}

				return sValue;
			}
		}

		public string ResidenceISOCode
		{
			get
			{
				int iFieldIndex = 30;

				string sValue = string.Empty;

				try
				{
					// Index 30. It is independent of ISOCode at index 18; neither field is derived
					// from the other.
					sValue = (string)(record[iFieldIndex].Value);
				}
				catch (Exception e)
				{
					UtilityAsciiImport.ThrowErrorOnRecord(record.Number, iFieldIndex, "Codice ISO sede legale/residenza", e.Message);
				}

				return sValue;
			}
		}

		public string FiscalAddressISOCode
		{
			get
			{
				int iFieldIndex = 31;

				string sValue = string.Empty;

				try
				{
					sValue = (string)(record[iFieldIndex].Value);
				}
				catch (Exception e)
				{
					UtilityAsciiImport.ThrowErrorOnRecord(record.Number, iFieldIndex, "Codice ISO domicilio fiscale", e.Message);
				}

				return sValue;
			}
		}

		public AlrilixBool VATCodeSubject
		{
			get
			{
				int iFieldIndex = 32;

				AlrilixBool alrilixBool = AlrilixBool.False;

				try
				{
					string sValue = (string)(record[iFieldIndex].Value);
					// Only '1' gives True. C3SubjectType reads this getter and also reads column
					// 32 raw, where it tests for null instead of '1'.
					if (sValue == "1")
					{
						alrilixBool = AlrilixBool.True;
					}
				}
				catch (Exception e)
				{
					string sFieldName = "Indicatore soggetto titolare di partita iva";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;
				
					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return alrilixBool;
			}
		}

		public AlrilixBool NoResidentSubject
		{
			get
			{
				int iFieldIndex = 33;

				AlrilixBool alrilixBool = AlrilixBool.False;

				try
				{
					string sValue = (string)(record[iFieldIndex].Value);
					// When this is '1' and field 37 gives no explicit type, C3SubjectType returns
					// EstraUENonAssimilatoDotazioneInformativa before looking at the nation area.
					if (sValue == "1")
					{
						alrilixBool = AlrilixBool.True;
					}
				}
				catch (Exception e)
				{
					string sFieldName = "Indicatore soggetto non residente privo di codice fiscale";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;
				
					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return alrilixBool;
			}
		}

		public string ResidenceCountyName
		{
			get
			{
				int iFieldIndex = 34;

				string sValue = string.Empty;

				try
				{
					// Pass-through read at index 34. Index 35 holds the same kind of value for the
					// fiscal address.
					sValue = (string)(record[iFieldIndex].Value);
				}
				catch (Exception e)
				{
					UtilityAsciiImport.ThrowErrorOnRecord(record.Number, iFieldIndex, "Stato federato, provincia, contea (sede legale o residenza)", e.Message);
				}

				return sValue;
			}
		}

		public string FiscalAddressCountyName
		{
			get
			{
				int iFieldIndex = 35;

				string sValue = string.Empty;

				try
				{
					sValue = (string)(record[iFieldIndex].Value);
				}
				catch (Exception e)
				{
					UtilityAsciiImport.ThrowErrorOnRecord(record.Number, iFieldIndex, "Stato federato, provincia, contea (domicilio fiscale)", e.Message);
				}

				return sValue;
			}
		}

		public AlrilixBool BLExclusion
		{
			get
			{
				int iFieldIndex = 36;

				AlrilixBool alrilixBool = AlrilixBool.False;

				try
				{
					string sValue = (string)(record[iFieldIndex].Value);
					// Same '1'-only flag rule, at index 36.
					if (sValue == "1")
					{
						alrilixBool = AlrilixBool.True;
					}
				}
				catch (Exception e)
				{
					string sFieldName = "Escluso da Black List";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;
				
					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return alrilixBool;
			}
		}

		public C3SubjectType C3SubjectType
		{
			get
			{
				// Field 37 holds an explicit type. The other indexes point at columns that
				// VATCodeSubject (32), VATRegNo (8) and FiscalCode (9) also read. Here they are
				// read raw, and only tested for null.
				int iFieldIndex = 37;
				int iFieldIndexExtraUE = 32;
				AlrilixBool isRegisteredVATNO = AlrilixBool.False;
				int iFieldIndexISOCode = 8;
				int iFieldIndexVatNumber = 9;

				try
				{
					C3SubjectType c3SubjectType = 0;
					// The raw value is read twice. A non-null string goes through AlrilixInt's
					// explicit conversion from string, then to int, then into the enum.
					if ((string)record[iFieldIndex].Value != null)
					{
						c3SubjectType = (C3SubjectType)(int)(AlrilixInt)(string)record[iFieldIndex].Value;
					}
				 
					// Any explicit value other than None takes priority over everything worked out
					// below.
					if (c3SubjectType != C3SubjectType.None)
					{
						return c3SubjectType;
					}

					if (NoResidentSubject.IsTrue)
					{
						return C3SubjectType.EstraUENonAssimilatoDotazioneInformativa;
					}

					// Only the Exetracomunitario area, which includes an empty field 19, is
					// examined further. Every other area ends at the final return of None.
					if (this.IntrastatNationArea == IntrastatNationArea.Exetracomunitario)
					{
						string s3 = (string)record[iFieldIndexISOCode].Value;
						string s4 = (string)record[iFieldIndexVatNumber].Value;
						string s5 = (string)record[iFieldIndexExtraUE].Value;
						// isRegisteredVATNO becomes True only when column 32 is null. An empty
						// string counts as present.
						if (s5 == null)
						{
							isRegisteredVATNO = AlrilixBool.True;
						}

						// Decision table, with s5 taken from column 32. If s5 is '1', the result
						// is ConvenzioneDoganale. If s5 is non-null but not '1', the result is
						// ItaliaPartitaIvaOmessa. If s5 is null, s3 (column 8) decides: non-null
						// gives ConvenzioneDoganale; null gives ItaliaPartitaIvaOmessa when s4
						// (column 9) is non-null, and None otherwise.
						if (this.VATCodeSubject.IsFalse)
						{
							if (isRegisteredVATNO.IsTrue)
							{
								if (s3 == null)
								{
									// Worked case: columns 37 and 19 empty, 33 '0', 32 null, 8
									// null and 9 'X' give ItaliaPartitaIvaOmessa. If column 9 is
									// also null, no branch returns and the result is None.
									if (s4 != null)
									{
										return C3SubjectType.ItaliaPartitaIvaOmessa;
									}
								}
								else
								{
									return C3SubjectType.ConvenzioneDoganale;
								}
							}
							else
							{
								return C3SubjectType.ItaliaPartitaIvaOmessa;
							}
						}
						else
						{
							return C3SubjectType.ConvenzioneDoganale;
						}
					}
				}
				catch (Exception e)
				{
					// Every failure here is reported with index 32 and the label 'Tipo soggetto',
					// whichever column actually failed. That includes failures raised inside
					// NoResidentSubject, IntrastatNationArea or VATCodeSubject.
					UtilityAsciiImport.ThrowErrorOnRecord(record.Number, iFieldIndexExtraUE, "Tipo soggetto", e.Message);
				}

				// Reached when no rule above returned a type.
				return C3SubjectType.None;
			}
		}

		public string DeputyFamilyName
		{
			get
			{
				int iFieldIndex = 38;

				string sValue = string.Empty;

				try
				{
					// Indexes 38 to 43 describe the representative and are read with the same
					// pass-through rule.
					sValue = (string)(record[iFieldIndex].Value);
				}
				catch (Exception e)
				{
					UtilityAsciiImport.ThrowErrorOnRecord(record.Number, iFieldIndex, "Cognome del rappresentante", e.Message);
				}

				return sValue;
			}
		}

		public string DeputyFirstName
		{
			get
			{
				int iFieldIndex = 39;

				string sValue = string.Empty;

				try
				{
					sValue = (string)(record[iFieldIndex].Value);
				}
				catch (Exception e)
				{
					UtilityAsciiImport.ThrowErrorOnRecord(record.Number, iFieldIndex, "Nome del rappresentante", e.Message);
				}

				return sValue;
			}
		}

		public AlrilixDate DeputyBirthDate
		{
			get
			{
				int iFieldIndex = 40;

				AlrilixDate alrilixDate = null;

				try
				{
					string sValue = (string)record[iFieldIndex].Value;
					// Same conversion as BirthDate, applied to index 40 and reported under the
					// representative's label.
					alrilixDate = UtilityAsciiImport.ConvertInAlrilixDate(sValue);
				}
				catch (Exception e)
				{
					string sFieldName = "Data di nascita del rappresentante";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;

					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return alrilixDate;
			}
		}

		public string DeputyBirthCity
		{
			get
			{
				int iFieldIndex = 41;

				string sValue = string.Empty;

				try
				{
					// Pass-through read at index 41, reported through ThrowErrorOnRecord.
					sValue = (string)(record[iFieldIndex].Value);
				}
				catch (Exception e)
				{
					UtilityAsciiImport.ThrowErrorOnRecord(record.Number, iFieldIndex, "Comune o Stato estero di nascita del rappresentante", e.Message);
				}

				return sValue;
			}
		}

		public string DeputyBirthProvince
		{
			get
			{
				int iFieldIndex = 42;

				string sValue = string.Empty;

				try
				{
					sValue = (string)(record[iFieldIndex].Value);
				}
				catch (Exception e)
				{
					UtilityAsciiImport.ThrowErrorOnRecord(record.Number, iFieldIndex, "Provincia di nascita del rappresentante", e.Message);
				}

				return sValue;
			}
		}

		public string DeputyISOCode
		{
			get
			{
				int iFieldIndex = 43;

				string sValue = string.Empty;

				try
				{
					// Pass-through read at index 43, reported through ThrowErrorOnRecord.
					sValue = (string)(record[iFieldIndex].Value);
				}
				catch (Exception e)
				{
					UtilityAsciiImport.ThrowErrorOnRecord(record.Number, iFieldIndex, "Codice ISO stato estero del domicilio del rappresentante", e.Message);
				}

				return sValue;
			}
		}

		public AlrilixBool VATDataExclusion
		{
			get
			{
				int iFieldIndex = 44;

				AlrilixBool alrilixBool = AlrilixBool.False;

				try
				{
					string sValue = (string)record[iFieldIndex].Value;
					// Same '1'-only flag rule, at index 44, the highest position any getter reads.
					if (sValue == "1")
					{
						alrilixBool = AlrilixBool.True;
					}
				}
				catch (Exception e)
				{
					string sFieldName = "Escluso da comunicazione Dati fatture";

					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = record;
					messageFieldParams.FieldName = sFieldName;
					messageFieldParams.FieldIndex = iFieldIndex;
					messageFieldParams.ExceptionMessage = e;

					string sMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

					Exception exceptionMessage = new Exception(sMessage);
					throw exceptionMessage;
				}

				return alrilixBool;
			}
		}

		#endregion
	}
}
