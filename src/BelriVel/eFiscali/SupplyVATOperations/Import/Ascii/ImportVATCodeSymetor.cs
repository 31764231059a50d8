/*
 * Exposes one line of a VAT code import layout as an IVATCodeRec, reading field positions 0 to 3
 * and 31 to 34 of the wrapped IRecord. DataImportVATCodeSymetor.CreateTypedRecord builds it, and
 * its ValidateRecord reads field 34 again. The constructor only stores the import parameters, so
 * Record must be assigned before any field getter runs. Each field getter reads the raw value as a
 * string and converts it. On any failure it throws a new Exception whose text
 * UtilityAsciiImport.BuildMessageForDataImport builds from the record, field name, field index and
 * caught exception. CompanyGroupCode, VATYear, VATAttachmentType and NotTaxable return fixed
 * values without touching the record.
 */
using System;
using System.Text;
using System.Globalization;

using BelriVel.Framework.Messages;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.ImportAsciiSource;
using BelriVel.eFiscali.AsciiDataImport;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
	/// <summary>
	/// Riga del tracciato del codice iva
	/// </summary>
	public class VATCodeSymetorRec : IVATCodeRec
	{
		/// <summary>
		/// Decimal separator the import text uses. The percentage getters swap it for the current
		/// culture's separator before decimal.Parse, so "10.5" becomes "10,5" under a culture using
		/// a comma and parses to 10.5. Under a culture using a point the replace changes nothing.
		/// </summary>
		private const string decimalCharOri = ".";
		/// <summary>
		/// Null until the Record setter runs; a getter called before that fails on the indexer and
		/// surfaces as the wrapped import exception rather than a bare NullReferenceException.
		/// </summary>
		IRecord record = null;
		private DataImportParams dataImportParams = null;

		public VATCodeSymetorRec(DataImportParams dataImportParams)
		{
			this.dataImportParams = dataImportParams;
		}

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
		/// CompanyGroupCode
		/// </summary>
		public string CompanyGroupCode
		{
			get
			{
				// Not read from the record; because it is null, the warning built in
				// DataImportVATCodeSymetor.ValidateRecord shows nothing after "Gruppo".
				return null;
			}
		}

		/// <summary>
		/// VATYear
		/// </summary>
		public AlrilixInt VATYear
		{
			get
			{
				// Not read from the record; always null for this layout.
				return null;
			}
		}

		/// <summary>
		/// VATCode
		/// </summary>
		public string VATCode
		{
			get
			{
				int fieldIndex = 0;
				string fieldValue = string.Empty;
				try
				{
					// Field 0 is taken as-is with no trimming, and a null value passes through as
					// null; a non-string value throws InvalidCastException and is rewrapped below.
					fieldValue = (string)record[fieldIndex].Value;
				}
				catch(Exception exc)
				{
					string fieldName = "Codice IVA";
					
					DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
					dataImportMessageFieldParams.Record = record;
					dataImportMessageFieldParams.FieldName = fieldName;
					dataImportMessageFieldParams.FieldIndex = fieldIndex;
					dataImportMessageFieldParams.ExceptionMessage = exc;				
					string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
					// The caught exception is handed only to the message builder, not set as
					// InnerException, so callers see just the built text.
					Exception newExc = new Exception(message);
					throw newExc;
				}
				return fieldValue;
			}
		}

		/// <summary>
		/// VATName
		/// </summary>
		public string VATName
		{
			get
			{
				int fieldIndex = 1;
				string fieldValue = string.Empty;
				try
				{
					fieldValue = (string)record[fieldIndex].Value;
					
					// A blank description falls back to the code, e.g. code "22" with an empty
					// field 1 yields "22". If VATCode itself throws, its already formatted
					// exception is caught here and wrapped again under this field's name.
					if(string.IsNullOrEmpty(fieldValue))
						fieldValue = VATCode;
				}
				catch(Exception exc)
				{
					string fieldName = "Descrizione codice IVA";
					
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
		/// VATPercentage
		/// </summary>
		public AlrilixDecimal VATPercentage
		{
			get
			{
				int fieldIndex = 2;
				AlrilixDecimal fieldValue = 0;
				try
				{
					string fieldValueOri = (string)record[fieldIndex].Value;
                    // Unlike the enum fields below there is no blank check: an empty or null field
                    // makes Replace or decimal.Parse throw, which is reported under "Aliquota
                    // IVA".
                    fieldValueOri = fieldValueOri.Replace(decimalCharOri, CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                    
					fieldValue = decimal.Parse(fieldValueOri);
				}
				catch(Exception exc)
				{
					string fieldName = "Aliquota IVA";
					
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
		/// NonDeductVATPerc
		/// </summary>
		public AlrilixDecimal NonDeductVATPerc
		{
			get
			{
				int fieldIndex = 3;
				AlrilixDecimal fieldValue = 0;
				try
				{
					string fieldValueOri = (string)record[fieldIndex].Value;
                    fieldValueOri = fieldValueOri.Replace(decimalCharOri, CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
					// Same conversion as VATPercentage applied to field 3, so a blank
					// non-deductible rate also fails rather than defaulting to 0.
					fieldValue = decimal.Parse(fieldValueOri);
				}
				catch(Exception exc)
				{
					string fieldName = "Aliquota IVA non detraibile";
					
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
		/// VATAttachmentType
		/// </summary>
		public VATAttachmentType VATAttachmentType
		{
			get
			{
				// Fixed value; nothing in the record changes it.
				return VATAttachmentType.UndefinedClientFiliali;
			}
		}

		/// <summary>
		/// NotTaxable
		/// </summary>
		public AlrilixBool NotTaxable
		{
			// in import il valore è forzato a false
			// perchè gestito dalla natura iva
			get
			{
				return false;
			}
		}

		/// <summary>
		/// C3Type
		/// </summary>
		public C3Type C3Type
		{
			get
			{
				int fieldIndex = 31;
				C3Type fieldValue = C3Type.DoNotUse;
				try
				{
					string fieldValueStr = (string)record[fieldIndex].Value;
					// Empty or a single space keeps DoNotUse; any other text goes through
					// int.Parse, so "2" becomes (C3Type)2 without a check that it is a defined
					// member, while two spaces or letters throw FormatException.
					if(!string.IsNullOrEmpty(fieldValueStr) && fieldValueStr != " ")
						fieldValue = (C3Type)int.Parse(fieldValueStr);
				}
				catch(Exception exc)
				{
					string fieldName = "Tipo voce Com. 3000 euro";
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
		/// BLType
		/// </summary>
		public BLType BLType
		{
			get
			{
				int fieldIndex = 32;
				BLType fieldValue = BLType.DoNotUse;
				try
				{
					string fieldValueStr = (string)record[fieldIndex].Value;
					// Same rule as C3Type on field 32: blank or one space keeps DoNotUse,
					// otherwise the parsed number is cast straight to BLType.
					if(!string.IsNullOrEmpty(fieldValueStr) && fieldValueStr != " ")
						fieldValue = (BLType)int.Parse(fieldValueStr);
				}
				catch(Exception exc)
				{
					string fieldName = "Tipo voce Black list";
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
		/// OperationType
		/// </summary>
		public OperationType OperationType
		{
			get
			{
				int fieldIndex = 33;
				// Debit is the value for a blank or single-space field 33; other text is parsed
				// and cast as in C3Type.
				OperationType fieldValue = OperationType.Debit;
				try
				{
					string fieldValueStr = (string)record[fieldIndex].Value;
					if(!string.IsNullOrEmpty(fieldValueStr) && fieldValueStr != " ")
						fieldValue = (OperationType)int.Parse(fieldValueStr);
				}
				catch(Exception exc)
				{
					string fieldName = "Oggetto operazione";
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
		/// VATNatureType
		/// </summary>
		public VATInvoiceDataNature VATNatureType
		{
			get
			{
                #region Natura VAT
                // Same position DataImportVATCodeSymetor.ValidateRecord reads for its year-based
                // warning, so both must change together if the layout moves.
                int fieldIndex = 34;
				VATInvoiceDataNature fieldValue = VATInvoiceDataNature.DoNotUse;
				try
				{
					string fieldValueStr = (string)record[fieldIndex].Value;
					// Only the exact strings "1" to "15" map to N1 to N15. Anything else, such as
					// "01", " 1", empty or null, leaves DoNotUse without error, so this getter
					// throws only when reading or casting the field fails.
					switch(fieldValueStr)
					{
						case "1":
							fieldValue = VATInvoiceDataNature.N1;
							break;
						case "2":
							fieldValue = VATInvoiceDataNature.N2;
							break;
						case "3":
							fieldValue = VATInvoiceDataNature.N3;
							break;
						case "4":
							fieldValue = VATInvoiceDataNature.N4;
							break;
						case "5":
							fieldValue = VATInvoiceDataNature.N5;
							break;
						case "6":
							fieldValue = VATInvoiceDataNature.N6;
							break;
						case "7":
							fieldValue = VATInvoiceDataNature.N7;
							break;
						case "8":
							fieldValue = VATInvoiceDataNature.N8;
							break;
						case "9":
							fieldValue = VATInvoiceDataNature.N9;
							break;
						case "10":
							fieldValue = VATInvoiceDataNature.N10;
							break;
						case "11":
							fieldValue = VATInvoiceDataNature.N11;
							break;
						case "12":
							fieldValue = VATInvoiceDataNature.N12;
							break;
						case "13":
							fieldValue = VATInvoiceDataNature.N13;
							break;
						case "14":
							fieldValue = VATInvoiceDataNature.N14;
							break;
						case "15":
							fieldValue = VATInvoiceDataNature.N15;
							break;
					}
				}
				catch(Exception exc)
				{
					string fieldName = "Natura IVA";
					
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
                #endregion
			}
		}

	}
}
