/*
 * Exposes one fixed-layout ASCII import record as the typed fields of a VAT attachment row,
 * through the IVATAttachmentRowRec members. The caller assigns Record first. Each getter then
 * reads one column by its fixed zero-based index, casts the raw Value to string, converts it and
 * returns the result. Conversion uses int.Parse, an enum cast or a UtilityAsciiImport converter.
 * Nothing is cached, so every read re-parses the column, and the same instance can be pointed at
 * another record. The Have* members let callers test optional integer columns before reading them.
 */
using System;
using BelriVel.eFiscali.AsciiDataImport;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
	/// <summary>
	/// Column indexes run from 0 to 27, but the properties are not declared in index order. For
	/// instance, VATCode reads column 13 while its neighbours read 4 and 5. When changing the
	/// layout, check the fieldIndex inside each getter, not the position of the property.
	/// </summary>
	public class VATAttachmentRowStdRec : IVATAttachmentRowRec
	{
		/// <summary>
		/// Backing field for Record. Every getter reads through it on each access, and none of them
		/// checks that it has been assigned.
		/// </summary>
		private IRecord record;

		/// <summary>
		/// Assignment is not validated. Exceptions raised by the indexer or the string cast inside
		/// a getter's try are wrapped into an import message. The Have* members read outside any
		/// try, so their exceptions reach the caller unchanged.
		/// </summary>
		public IRecord Record
		{
			get
			{
				return record;
			}
			set
			{
				record = value;
			}
		}

		/// <summary>
		/// Column 0, parsed with int.Parse, whose default style accepts surrounding whitespace and
		/// a sign, so " 2017" gives 2017. Empty, null or non-numeric text lands in the catch.
		/// OperationType reads this property too, so a bad year also surfaces there.
		/// </summary>
		public AlrilixInt VATYear
		{
			get
			{
				int fieldIndex = 0;
				AlrilixInt result = 0;
				try
				{
					// The cast throws InvalidCastException if the record stores a non-string
					// Value. That is caught below and reported the same way as a parse error.
					string value = (string)record[fieldIndex].Value;
					result = int.Parse(value);
				}
				catch (Exception exceptionMessage)
				{
					string fieldName = "Anno";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exceptionMessage;
					// BuildMessageForDataImport composes the text from the record, label, index
					// and original exception. The same block, with its own label and index, ends
					// every getter except VariationNoteRefDate and OperationType.
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					// The thrown Exception is built from the composed message alone; the original
					// exception reaches only the message builder.
					Exception ex = new Exception(message);
					throw ex;
				}
				return result;
			}
		}

		/// <summary>
		/// Column 1, returned exactly as stored with no trimming. A null Value gives null rather
		/// than an empty string, because the cast replaces the initial string.Empty.
		/// </summary>
		public string CompanyCode
		{
			get
			{
				int fieldIndex = 1;
				string text = string.Empty;
				try
				{
					text = (string)record[fieldIndex].Value;
				}
				catch (Exception exceptionMessage)
				{
					string fieldName = "Codice azienda";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exceptionMessage;
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception ex = new Exception(message);
					throw ex;
				}
				return text;
			}
		}

		/// <summary>
		/// Column 2, converted by ConvertInAlrilixDate. How empty or malformed text is treated is
		/// left to that converter, and anything it throws is wrapped with index 2.
		/// </summary>
		public AlrilixDate RecordingDate
		{
			get
			{
				int fieldIndex = 2;
				// The starting value is an AlrilixDate built from a null string. A successful
				// conversion replaces it and a failure throws, so callers never receive it from
				// this getter.
				AlrilixDate empty = (string)null;
				try
				{
					string value = (string)record[fieldIndex].Value;
					empty = UtilityAsciiImport.ConvertInAlrilixDate(value);
				}
				catch (Exception exceptionMessage)
				{
					string fieldName = "Data registrazione";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exceptionMessage;
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception ex = new Exception(message);
					throw ex;
				}
				return empty;
			}
		}

		/// <summary>
		/// Column 3, returned as stored, like CompanyCode, with no default.
		/// </summary>
		public string RecordingNumber
		{
			get
			{
				int fieldIndex = 3;
				string text = string.Empty;
				try
				{
					text = (string)record[fieldIndex].Value;
				}
				catch (Exception exceptionMessage)
				{
					string fieldName = "Numero registrazione";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exceptionMessage;
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception ex = new Exception(message);
					throw ex;
				}
				return text;
			}
		}

		/// <summary>
		/// This record layout has no column for the source application, so the value is always
		/// null.
		/// </summary>
		public string SourceApplName
		{
			get
			{
				return null;
			}
		}
		
		/// <summary>
		/// Column 4. A null or empty location is replaced by "Unica": for example "" gives "Unica",
		/// while "02" stays "02". Whitespace-only text is not empty and is kept as is.
		/// </summary>
		public string LocationCode
		{
			get
			{
				int fieldIndex = 4;
				string text = string.Empty;
				try
				{
					text = (string)record[fieldIndex].Value;
					if (string.IsNullOrEmpty(text))
					{
                        text = "Unica";
                    }
				}
				catch (Exception exceptionMessage)
				{
					string fieldName = "Codice sede";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exceptionMessage;
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception ex = new Exception(message);
					throw ex;
				}
				return text;
			}
		}

		/// <summary>
		/// Column 13, although declared between the getters for columns 4 and 5; returned as
		/// stored.
		/// </summary>
		public string VATCode
		{
			get
			{
				int fieldIndex = 13;
				string text = string.Empty;
				try
				{
					text = (string)record[fieldIndex].Value;
				}
				catch (Exception exceptionMessage)
				{
					string fieldName = "Codice IVA";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exceptionMessage;
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception ex = new Exception(message);
					throw ex;
				}
				return text;
			}
		}

		/// <summary>
		/// Column 5, returned as stored.
		/// </summary>
		public string ReasonCode
		{
			get
			{
				int fieldIndex = 5;
				string text = string.Empty;
				try
				{
					text = (string)record[fieldIndex].Value;
				}
				catch (Exception exceptionMessage)
				{
					string fieldName = "Causale contabile";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exceptionMessage;
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception ex = new Exception(message);
					throw ex;
				}
				return text;
			}
		}

		/// <summary>
		/// Column 10, parsed with int.Parse and cast to the enum. C# enum casts do not check for a
		/// defined member, so "7" yields (CustSupplType)7 whether or not such a member exists. Only
		/// non-numeric, empty or null text raises the wrapped error. There is no null check here,
		/// unlike BLCustSupplType.
		/// </summary>
		public CustSupplType CustSupplType
		{
			get
			{
				int fieldIndex = 10;
				int num = 0;
				var result = (CustSupplType)0;
				try
				{
					num = int.Parse((string)record[fieldIndex].Value);
					result = (CustSupplType)num;
				}
				catch (Exception exceptionMessage)
				{
					string fieldName = "Indicatore tipo cli/for";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exceptionMessage;
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception ex = new Exception(message);
					throw ex;
				}
				return result;
			}
		}

		/// <summary>
		/// Column 11, returned as stored; a null Value gives null.
		/// </summary>
		public string CustSupplCode
		{
			get
			{
				int fieldIndex = 11;
				string text = string.Empty;
				try
				{
					text = (string)record[fieldIndex].Value;
				}
				catch (Exception exceptionMessage)
				{
					string fieldName = "Codice cli/for";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exceptionMessage;
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception ex = new Exception(message);
					throw ex;
				}
				return text;
			}
		}

		/// <summary>
		/// Column 6, converted and wrapped the same way as RecordingDate.
		/// </summary>
		public AlrilixDate VATDate
		{
			get
			{
				int fieldIndex = 6;
				AlrilixDate empty = (string)null;
				try
				{
					string value = (string)record[fieldIndex].Value;
					empty = UtilityAsciiImport.ConvertInAlrilixDate(value);
				}
				catch (Exception exceptionMessage)
				{
					string fieldName = "Data competenza";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exceptionMessage;
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception ex = new Exception(message);
					throw ex;
				}
				return empty;
			}
		}

		/// <summary>
		/// Column 7, converted and wrapped the same way as RecordingDate.
		/// </summary>
		public AlrilixDate DocumentDate
		{
			get
			{
				int fieldIndex = 7;
				AlrilixDate empty = (string)null;
				try
				{
					string value = (string)record[fieldIndex].Value;
					empty = UtilityAsciiImport.ConvertInAlrilixDate(value);
				}
				catch (Exception exceptionMessage)
				{
					string fieldName = "Data documento";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exceptionMessage;
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception ex = new Exception(message);
					throw ex;
				}
				return empty;
			}
		}

		/// <summary>
		/// Column 8, with a default applied after the read succeeds.
		/// </summary>
		public string DocumentNumber
		{
			get
			{
				int fieldIndex = 8;
				string text = string.Empty;
				try
				{
					text = (string)record[fieldIndex].Value;
				}
				catch (Exception exceptionMessage)
				{
					string fieldName = "Numero documento";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exceptionMessage;
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception ex = new Exception(message);
					throw ex;
				}
                // This substitution sits after the try block, so it applies only to a value that
                // was read successfully. Both null and "" become "0", while whitespace-only text
                // is kept.
                if (string.IsNullOrEmpty(text))
                {
                    text = "0";
                }
				return text;
			}
		}

		/// <summary>
		/// Column 9, returned as stored, with no default unlike DocumentNumber.
		/// </summary>
		public string ProtocolNumber
		{
			get
			{
				int fieldIndex = 9;
				string text = string.Empty;
				try
				{
					text = (string)record[fieldIndex].Value;
				}
				catch (Exception exceptionMessage)
				{
					string fieldName = "Numero protocollo";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exceptionMessage;
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception ex = new Exception(message);
					throw ex;
				}
				return text;
			}
		}

		/// <summary>
		/// Column 12, returned as stored.
		/// </summary>
		public string VATRegisterId
		{
			get
			{
				int fieldIndex = 12;
				string text = string.Empty;
				try
				{
					text = (string)record[fieldIndex].Value;
				}
				catch (Exception exceptionMessage)
				{
					string fieldName = "Codice registro";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exceptionMessage;
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception ex = new Exception(message);
					throw ex;
				}
				return text;
			}
		}

		/// <summary>
		/// Column 14, converted by ConvertInAlrilixDecimal. The zero starting value is replaced on
		/// success, and a conversion failure is wrapped with index 14.
		/// </summary>
		public AlrilixDecimal VATTaxable
		{
			get
			{
				int fieldIndex = 14;
				AlrilixDecimal result = 0.0m;
				try
				{
					string value = (string)record[fieldIndex].Value;
					result = UtilityAsciiImport.ConvertInAlrilixDecimal(value);
				}
				catch (Exception exceptionMessage)
				{
					string fieldName = "Imponibile";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exceptionMessage;
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception ex = new Exception(message);
					throw ex;
				}
				return result;
			}
		}

		/// <summary>
		/// Column 15, converted and wrapped like VATTaxable.
		/// </summary>
		public AlrilixDecimal VATAmount
		{
			get
			{
				int fieldIndex = 15;
				AlrilixDecimal result = 0.0m;
				try
				{
					string value = (string)record[fieldIndex].Value;
					result = UtilityAsciiImport.ConvertInAlrilixDecimal(value);
				}
				catch (Exception exceptionMessage)
				{
					string fieldName = "Imposta";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exceptionMessage;
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception ex = new Exception(message);
					throw ex;
				}
				return result;
			}
		}

		/// <summary>
		/// Column 16 is optional. Null or empty text leaves the result false without calling
		/// ConvertInAlrilixBool, so only non-empty text can make the converter fail.
		/// </summary>
		public AlrilixBool PreviousYearsChange
		{
			get
			{
				int fieldIndex = 16;
				AlrilixBool result = false;
				try
				{
					string value = (string)record[fieldIndex].Value;
					if (!string.IsNullOrEmpty(value))
					{
						result = UtilityAsciiImport.ConvertInAlrilixBool(value);
					}
				}
				catch (Exception exceptionMessage)
				{
					string fieldName = "Indicatore anno precedente";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exceptionMessage;
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception ex = new Exception(message);
					throw ex;
				}
				return result;
			}
		}

		/// <summary>
		/// Column 17. Unlike PreviousYearsChange there is no empty check, so an empty percentage
		/// goes straight to ConvertInAlrilixDecimal, and the outcome depends on that converter.
		/// </summary>
		public AlrilixDecimal NonDeductVATPerc
		{
			get
			{
				int fieldIndex = 17;
				AlrilixDecimal result = 0.0m;
				try
				{
					result = UtilityAsciiImport.ConvertInAlrilixDecimal((string)record[fieldIndex].Value);
				}
				catch (Exception exceptionMessage)
				{
					string fieldName = "Percentuale non detraibile";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exceptionMessage;
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception ex = new Exception(message);
					throw ex;
				}
				return result;
			}
		}

		/// <summary>
		/// Column 18. Failures go to ThrowErrorOnRecord with the record's Number, the index, the
		/// label and only the exception's Message, instead of the DataImportMessageFieldParams path
		/// used by most getters.
		/// </summary>
		public AlrilixDate VariationNoteRefDate
		{
			get
			{
				int fieldIndex = 18;
				AlrilixDate empty = (string)null;
				try
				{
					string value = (string)record[fieldIndex].Value;
					empty = UtilityAsciiImport.ConvertInAlrilixDate(value);
				}
				catch (Exception ex)
				{
					UtilityAsciiImport.ThrowErrorOnRecord(record.Number, fieldIndex, "Data note variazione", ex.Message);
				}
				return empty;
			}
		}

		/// <summary>
		/// Column 19, optional: text that int.TryParse rejects, including null or empty, leaves the
		/// result at 0 with no error. After a successful parse the condition reads VATYear, so
		/// column 0 is parsed as well. If the year is bad, its wrapped exception is caught below
		/// and reported with index 19 and this column's label.
		/// </summary>
		public OperationType OperationType
		{
			get
			{
				int fieldIndex = 19;
				var result = (OperationType)0;
				try
				{
					int num = 0;
					if (int.TryParse((string)record[fieldIndex].Value, out num))
					{
						// Example: year 2018 with "3" gives default(OperationType), the value 0.
						// Year 2016 with "3" gives (OperationType)3, and year 2018 with "2" gives
						// (OperationType)2.
						if (VATYear >= 2017 && num == 3) // Verifica: il valore 3 per gli anni >= 2017 viene considerato come 0
							result = default(OperationType);
						else
							result = (OperationType)num;
					}
				}
				catch (Exception ex)
				{
					UtilityAsciiImport.ThrowErrorOnRecord(record.Number, fieldIndex, "Indicatore tipo oggetto operazione", ex.Message);
				}
				return result;
			}
		}

		/// <summary>
		/// Column 20. A null Value keeps the result at 0. A non-null value is parsed as in
		/// CustSupplType, so an empty string still fails with the wrapped error, and any integer is
		/// cast without a range check.
		/// </summary>
		public CustSupplType BLCustSupplType
		{
			get
			{
				int fieldIndex = 20;
				int num = 0;
				var result = (CustSupplType)0;
				try
				{
					if (record[fieldIndex].Value != null)
					{
						num = int.Parse((string)record[fieldIndex].Value);
						result = (CustSupplType)num;
					}
				}
				catch (Exception exceptionMessage)
				{
					string fieldName = "Indicatore tipo cli/for per Black list";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exceptionMessage;
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception ex = new Exception(message);
					throw ex;
				}
				return result;
			}
		}

		/// <summary>
		/// Column 21. A null Value yields string.Empty here, whereas CustSupplCode returns null for
		/// the same input.
		/// </summary>
		public string BLCustSupplCode
		{
			get
			{
				int fieldIndex = 21;
				string text = string.Empty;
				try
				{
					if (record[fieldIndex].Value != null)
					{
						text = (string)record[fieldIndex].Value;
					}
				}
				catch (Exception exceptionMessage)
				{
					string fieldName = "Codice cli/for per Black list";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exceptionMessage;
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception ex = new Exception(message);
					throw ex;
				}
				return text;
			}
		}

		/// <summary>
		/// Test for column 22: true only when the Value is non-null and int.TryParse accepts it. It
		/// does not check the number against C3UsageType members.
		/// </summary>
		public bool HaveC3UsageType
		{
			get
			{
				int fieldIndex = 22;
				if (record[fieldIndex].Value != null)
				{
					int result;
					return int.TryParse((string)record[fieldIndex].Value, out result);
				}
				return false;
			}
		}

		/// <summary>
		/// Column 22; a null Value yields (C3UsageType)1 rather than 0. An empty or non-numeric
		/// string throws the wrapped error even though HaveC3UsageType returns false for it.
		/// Reading this only after HaveC3UsageType is true avoids that exception. Example: null
		/// gives Have false and value 1; "" gives Have false and an exception; "2" gives Have true
		/// and (C3UsageType)2.
		/// </summary>
		public C3UsageType C3UsageType
		{
			get
			{
				int fieldIndex = 22;
				int num = 0;
                var result = (C3UsageType)1; 
				try
				{
					if (record[fieldIndex].Value != null)
					{
						num = int.Parse((string)record[fieldIndex].Value);
						result = (C3UsageType)num;
					}
				}
				catch (Exception exceptionMessage)
				{
					string fieldName = "Indicatore trattamento Comunicazione 3000 euro";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exceptionMessage;
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception ex = new Exception(message);
					throw ex;
				}
				return result;
			}
		}

		/// <summary>
		/// Test for column 23, with the same rule as HaveC3UsageType.
		/// </summary>
		public bool HaveVATSubjectType
		{
			get
			{
				int fieldIndex = 23;
				if (record[fieldIndex].Value != null)
				{
					int result;
					return int.TryParse((string)record[fieldIndex].Value, out result);
				}
				return false;
			}
		}

		/// <summary>
		/// Column 23; null gives the value 0. As with C3UsageType, an empty string makes
		/// HaveVATSubjectType false but makes this getter throw.
		/// </summary>
		public VATSubjectType VATSubjectType
		{
			get
			{
				int fieldIndex = 23;
				int num = 0;
				var result = (VATSubjectType)0;
				try
				{
					if (record[fieldIndex].Value != null)
					{
						num = int.Parse((string)record[fieldIndex].Value);
						result = (VATSubjectType)num;
					}
				}
				catch (Exception exceptionMessage)
				{
					string fieldName = "Indicatore tipo soggetto IVA";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exceptionMessage;
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception ex = new Exception(message);
					throw ex;
				}
				return result;
			}
		}

		/// <summary>
		/// Test for column 24, with the same rule as HaveC3UsageType.
		/// </summary>
		public bool HaveReceiptPaymentType
		{
			get
			{
				int fieldIndex = 24;
				if (record[fieldIndex].Value != null)
				{
					int result;
					return int.TryParse((string)record[fieldIndex].Value, out result);
				}
				return false;
			}
		}

		/// <summary>
		/// Column 24; null gives 0. Any parsed integer is cast without a range check, and empty or
		/// non-numeric text throws the wrapped error.
		/// </summary>
		public ReceiptPaymentType ReceiptPaymentType
		{
			get
			{
				int fieldIndex = 24;
				int num = 0;
				var result = (ReceiptPaymentType)0;
				try
				{
					if (record[fieldIndex].Value != null)
					{
						num = int.Parse((string)record[fieldIndex].Value);
						result = (ReceiptPaymentType)num;
					}
				}
				catch (Exception exceptionMessage)
				{
					string fieldName = "Indicatore tipo incasso scontrino/ricevuta";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exceptionMessage;
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception ex = new Exception(message);
					throw ex;
				}
				return result;
			}
		}

		/// <summary>
		/// Unconditionally true, so callers always go on to read GroupingCode, where an absent code
		/// shows up as null.
		/// </summary>
		public bool HaveGroupingCode
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Column 25. The text starts as null rather than string.Empty, so a null Value returns
		/// null, while an empty string is returned as empty.
		/// </summary>
		public string GroupingCode
		{
			get
			{
				int fieldIndex = 25;
				string text = null;
				try
				{
					if (record[fieldIndex].Value != null)
					{
						text = (string)record[fieldIndex].Value;
					}
				}
				catch (Exception exceptionMessage)
				{
					string fieldName = "Cod. raggruppamento operazioni";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exceptionMessage;
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception ex = new Exception(message);
					throw ex;
				}
				return text;
			}
		}

        /// <summary>
        /// Test for column 26, with the same rule as HaveC3UsageType.
        /// </summary>
        public bool HavePaymentType
        {
            get
            {
				int fieldIndex = 26;
				if (record[fieldIndex].Value != null)
				{
					int result;
					return int.TryParse((string)record[fieldIndex].Value, out result);
				}
                return false;
            }
        }

		/// <summary>
		/// Column 26; like C3UsageType, a null Value yields (PaymentType)1, not 0. Empty or
		/// non-numeric text throws the wrapped error.
		/// </summary>
		public PaymentType PaymentType
		{
			get
			{
				int fieldIndex = 26;
				int num = 0;
				var result = (PaymentType)1;
				try
				{
					if (record[fieldIndex].Value != null)
					{
						num = int.Parse((string)record[fieldIndex].Value);
						result = (PaymentType)num;
					}
				}
				catch (Exception exceptionMessage)
				{
					string fieldName = "Indicatore modalità di pagamento";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exceptionMessage;
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception ex = new Exception(message);
					throw ex;
				}
				return result;
			}
		}

		/// <summary>
		/// Column 27 has no Have* companion, so a null Value yields 0 and cannot be told apart from
		/// an explicit "0". Empty or non-numeric text throws the wrapped error.
		/// </summary>
		public ReverseChargeType ReverseChargeType
		{
			get
			{
				int fieldIndex = 27;
				int num = 0;
				var result = (ReverseChargeType)0;
				try
				{
					if (record[fieldIndex].Value != null)
					{
						num = int.Parse((string)record[fieldIndex].Value);
						result = (ReverseChargeType)num;
					}
				}
				catch (Exception exceptionMessage)
				{
					string fieldName = "Indicatore operazione in reverse charge";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exceptionMessage;
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception ex = new Exception(message);
					throw ex;
				}
				return result;
			}
		}
	}
}
