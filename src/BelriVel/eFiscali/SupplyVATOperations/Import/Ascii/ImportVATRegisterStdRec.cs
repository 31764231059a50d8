/*
 * Exposes one line of the standard VAT register import layout as an IVATRegisterRec, reading
 * fields 0 and 2 to 10 of the wrapped IRecord; field 1 is not read. Record must be set before any
 * field getter runs, and field getters read the record again on every call rather than caching.
 * Year and register type go through int.Parse, and text fields come back as-is. Flag fields use
 * UtilityAsciiImport.ConvertInAlrilixBool when non-empty and false otherwise, except that the
 * black list, Com. 3000 euro and invoice data flags copy InVATAttachment when blank. Failures are
 * rethrown as a new Exception with text from UtilityAsciiImport.BuildMessageForDataImport.
 */
using System;
using System.Text;

using BelriVel.Framework.Messages;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.ImportAsciiSource;
using BelriVel.eFiscali.AsciiDataImport;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.ObjectsLibrary;

namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
	/// <summary>
	/// Riga del tracciato del registro standard
	/// </summary>
	public class VATRegisterStdRec : IVATRegisterRec
	{
		/// <summary>
		/// Null until the Record setter runs; getters dereference it directly, so reading one
		/// earlier raises the wrapped import exception.
		/// </summary>
		IRecord record = null;

		/// <summary>
		/// IRecord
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
		/// VATYear
		/// </summary>
		public AlrilixInt VATYear
		{
			get
			{
				int fieldIndex = 0;
				AlrilixInt fieldValue = 0;
				try
				{
					string fieldValueStr = (string)record[fieldIndex].Value;
					// No blank fallback: an empty year fails int.Parse and is reported as "Anno";
					// "2019" yields 2019.
					fieldValue = int.Parse(fieldValueStr);
				}
				catch(Exception exc)
				{
					string fieldName = "Anno";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exc;				
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception newExc = new Exception(message);
					throw newExc;
				}
				return fieldValue;
			}
		}

		/// <summary>
		/// VATRegisterId
		/// </summary>
		public string VATRegisterId
		{
			get
			{
				int fieldIndex = 2;
				string fieldValue = string.Empty;
				try
				{
					// Taken as-is with no trimming or blank check; a null field value comes back
					// as null rather than the empty-string initial value.
					fieldValue = (string)record[fieldIndex].Value;
				}
				catch(Exception exc)
				{
					string fieldName = "Codice registro";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exc;				
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception newExc = new Exception(message);
					throw newExc;
				}
				return fieldValue;
			}
		}

		/// <summary>
		/// VATRegisterType
		/// </summary>
		public VATRegisterType VATRegisterType
		{
			get
			{
				int fieldIndex = 3;
				// This 0 is never returned: a parse or cast failure throws, so the result is
				// either the parsed number or an exception.
				VATRegisterType fieldValue = 0;
				try
				{
					string fieldValueStr = (string)record[fieldIndex].Value;
					// The parsed number is cast without a check that it is a defined
					// VATRegisterType member, so "3" yields (VATRegisterType)3.
					fieldValue = (VATRegisterType)int.Parse(fieldValueStr);
				}
				catch(Exception exc)
				{
					string fieldName = "Tipo registro";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exc;				
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception newExc = new Exception(message);
					throw newExc;
				}
				return fieldValue;
			}
		}

		/// <summary>
		/// InVATAttachment
		/// </summary>
		public AlrilixBool InVATAttachment
		{
			get
			{
				int fieldIndex = 4;
				AlrilixBool fieldValue = false;
				try
				{
					string fieldValueStr = (string)record[fieldIndex].Value;
                    // A blank field keeps false; other text is left to ConvertInAlrilixBool. This
                    // value is also the fallback for InBlackList, InC3 and InVATData.
                    if (!string.IsNullOrEmpty(fieldValueStr))
                        fieldValue = UtilityAsciiImport.ConvertInAlrilixBool(fieldValueStr);
				}
				catch(Exception exc)
				{
					string fieldName = "Indicatore considera in elenchi cli/for";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exc;				
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception newExc = new Exception(message);
					throw newExc;
				}
				return fieldValue;
			}
		}

		/// <summary>
		/// InConsideration
		/// </summary>
		public AlrilixBool InConsideration
		{
			get
			{
				int fieldIndex = 5;
				AlrilixBool fieldValue = false;
				try
				{					
					string fieldValueStr = (string)record[fieldIndex].Value;
					// Same rule as InVATAttachment on field 5, but no other flag falls back to it.
					if (!string.IsNullOrEmpty(fieldValueStr))
					    fieldValue = UtilityAsciiImport.ConvertInAlrilixBool(fieldValueStr);
				}
				catch(Exception exc)
				{
					string fieldName = "Indicatore considera per corrispettivi";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exc;				
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception newExc = new Exception(message);
					throw newExc;
				}
				return fieldValue;
			}
		}

		/// <summary>
		/// SalePointCode
		/// </summary>
		public string SalePointCode
		{
			get
			{
				// Not read from the record; callers get null.
				return null;
			}
		}

		/// <summary>
		/// Ateco2007Code
		/// </summary>
		public string Ateco2007Code
		{
			get
			{
				int fieldIndex = 6;
				string fieldValue = string.Empty;
				try
				{					
					// Field 6 is returned as-is, without trimming or validation.
					fieldValue = (string)record[fieldIndex].Value;
				}
				catch(Exception exc)
				{
					string fieldName = "Codice Ateco 2007";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exc;				
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception newExc = new Exception(message);
					throw newExc;
				}
				return fieldValue;
			}
		}

		/// <summary>
		/// InBlackList
		/// </summary>
		public AlrilixBool InBlackList
		{
			get
			{
				int fieldIndex = 7;
				AlrilixBool fieldValue = false;
				try
				{					
					string fieldValueStr = (string)record[fieldIndex].Value;
					// When field 7 is blank the flag copies InVATAttachment. A line with field 7
					// empty and field 4 converting to true gets true here, and with both blank
					// gets false. An error inside InVATAttachment is caught here and wrapped again
					// under this field's name.
					if (!string.IsNullOrEmpty(fieldValueStr))
						fieldValue = UtilityAsciiImport.ConvertInAlrilixBool(fieldValueStr);
				    else if (string.IsNullOrEmpty(fieldValueStr))
				        fieldValue = InVATAttachment;
				}
				catch(Exception exc)
				{
					string fieldName = "Considera in Black List";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exc;				
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception newExc = new Exception(message);
					throw newExc;
				}
				return fieldValue;
			}
		}

		/// <summary>
		/// InC3
		/// </summary>
		public AlrilixBool InC3
		{
			get
			{
				int fieldIndex = 8;
				AlrilixBool fieldValue = false;
				try
				{				
					string fieldValueStr = (string)record[fieldIndex].Value;
					// Same fallback as InBlackList, reading field 8 and copying InVATAttachment
					// when it is blank.
					if (!string.IsNullOrEmpty(fieldValueStr))
						fieldValue = UtilityAsciiImport.ConvertInAlrilixBool(fieldValueStr);
				    else if (string.IsNullOrEmpty(fieldValueStr))
				        fieldValue = InVATAttachment;
                }
				catch(Exception exc)
				{
					string fieldName = "Considera in Comunicazione 3000 euro";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exc;				
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception newExc = new Exception(message);
					throw newExc;
				}
				return fieldValue;
			}
		}

		/// <summary>
		/// InVATData
		/// </summary>
		public AlrilixBool InVATData
		{
			get
			{
				int fieldIndex = 9;
				AlrilixBool fieldValue = false;
				try
				{					
					string fieldValueStr = (string)record[fieldIndex].Value;
					// Same fallback to InVATAttachment, applied to field 9.
					if (!string.IsNullOrEmpty(fieldValueStr))
						fieldValue = UtilityAsciiImport.ConvertInAlrilixBool(fieldValueStr);
				    else if (string.IsNullOrEmpty(fieldValueStr))
				        fieldValue = InVATAttachment;
                }
				catch(Exception exc)
				{
					string fieldName = "Considera in Dati fatture";
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exc;				
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					Exception newExc = new Exception(message);
					throw newExc;
				}
				return fieldValue;
			}
		}

        /// <summary>
        /// VATSystem74
        /// </summary>
        public AlrilixBool VATSystem74
        {
            get
            {
                // Unlike fields 7 to 9 there is no fallback: a blank field 10 gives false whatever
                // InVATAttachment holds.
                int fieldIndex = 10;
                AlrilixBool fieldValue = false;
                try
                {
                    string fieldValueStr = (string)record[fieldIndex].Value;
                    if (!string.IsNullOrEmpty(fieldValueStr))
                        fieldValue = UtilityAsciiImport.ConvertInAlrilixBool(fieldValueStr);
                }
                catch (Exception exc)
                {
                    string fieldName = "Fatture emesse da riportare in com. dati fatture per data registrazione";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = exc;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception newExc = new Exception(message);
                    // The original exception reaches only the message builder and is not kept as
                    // InnerException.
                    throw newExc;
                }
                return fieldValue;
            }
        }

	}
}
