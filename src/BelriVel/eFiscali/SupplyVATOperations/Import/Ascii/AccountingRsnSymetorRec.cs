/*
 * Reads one accounting-reason row from a positional ASCII import record and exposes it through the
 * reason-record interfaces, turning raw column codes into enum and flag values. Only a few columns
 * are read directly: 0, 1, 12, 13, 15, 53, 80 and 89. Most flags are derived from the
 * operative-type column (12), sometimes together with the register type, VAT sign or
 * intra-purchase columns, the import year and the source application type. A record must be
 * assigned through Record before any getter runs. Each getter re-reads the record on every call,
 * and any failure is rethrown as a message-bearing Exception.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.AsciiDataImport;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.ImportSource;

namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
	/// <summary>
	/// Implements both interfaces so that the importer can cast the object it created to
	/// IAccountingRsnRowsTrgsRec and reach the raw columns.
	/// </summary>
	public class AccountingRsnSymetorRec : IAccountingRsnRec, IAccountingRsnRowsTrgsRec
	{
		#region Member Variables
		/// <summary>
		/// Every getter reads from this field on every call and nothing is cached, so swapping the
		/// record changes all later results.
		/// </summary>
		private BelriVel.eFiscali.ImportSource.IRecord record;
		/// <summary>
		/// Supplies the import year, which gates the rules that start in 2017, and the source
		/// application type, which enables extra sign rules.
		/// </summary>
		private BelriVel.eFiscali.DataImport.DataImportParams dataImportParams;
		#endregion

		#region Constructors
		public AccountingRsnSymetorRec(BelriVel.eFiscali.DataImport.DataImportParams dataImportParams) 
		{
			this.dataImportParams = dataImportParams;
		}
		#endregion

		#region Properties

		public BelriVel.eFiscali.ImportSource.IRecord Record
		{
			get { return record; }
			set { record = value; }
		}

		public AlrilixInt VATYear
		{
			get { return dataImportParams.Year; }
		}

		/// <summary>
		/// Always null, so this source never supplies a company group code.
		/// </summary>
		public string CompanyGroupCode
		{
			get { return null; }
		}

		public string ReasonCode
		{
			get
			{
				int fieldIdx = 0;
				string ret = string.Empty;
				try
				{
					// If the column holds a non-string value, the cast throws, and the catch below
					// converts that into an import message.
					ret = (string)record[fieldIdx].Value;
				}
				catch (Exception exc)
				{
					// The original exception is only input for the message text; it is not kept as
					// the inner exception, so the stack trace of the read failure is lost.
					string fieldName = "Codice causale contabile";
					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = this.record;
					messageFieldParams.FieldName = fieldName;
					messageFieldParams.FieldIndex = fieldIdx;
					messageFieldParams.ExceptionMessage = exc;
					string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
					Exception newExc = new Exception(exceptionMessage);
					throw newExc;
				}
				return ret;
			}
		}

		public string ReasonName
		{
			get
			{
				int fieldIdx = 1;
				string ret = string.Empty;
				try
				{
					ret = (string)record[fieldIdx].Value;
				}
				catch (Exception exc)
				{
					string fieldName = "Descrizione causale contabile";
					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = this.record;
					messageFieldParams.FieldName = fieldName;
					messageFieldParams.FieldIndex = fieldIdx;
					messageFieldParams.ExceptionMessage = exc;
					string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
					Exception newExc = new Exception(exceptionMessage);
					throw newExc;
				}
				return ret;
			}
		}

		public BelriVel.eFiscali.SupplyVATOperations.Enumerations.ValueOperation ValueOperation
		{
			get
			{
				// Uses -1 as the index in error messages because this value is computed from other
				// columns, not read from one.
				int fieldIdx = -1;
				BelriVel.eFiscali.SupplyVATOperations.Enumerations.ValueOperation ret = ValueOperation.Neuter;
				try
				{
					string accountingRsnOperativeType = this.AccountingRsnOperativeType;

					// Base rule: these five codes add value and every other code subtracts. A null
					// or empty code also matches none of them and starts as MinusValue.
					if	( accountingRsnOperativeType == "0" ||
						  accountingRsnOperativeType == "2" ||
						  accountingRsnOperativeType == "5" ||
						  accountingRsnOperativeType == "7" ||
						  accountingRsnOperativeType == "G" )
					{
						ret = ValueOperation.PlusValue;
					}
					else
					{
						ret = ValueOperation.MinusValue;
					}

					// For these two sources only, the checks below can overwrite the base result.
					if (dataImportParams.SourceApplType == SourceApplType.DmluTeam || dataImportParams.SourceApplType == SourceApplType.ZucchettiTeam)
					{
						string registerType		= this.RegisterType;
						string vatSign			= this.VATSign;

						// Example: with operative type "2" and register "3", VAT sign "D" gives
						// MinusValue; any other sign keeps PlusValue, the same as the base rule.
						if (accountingRsnOperativeType == "2" && registerType == "3")
						{
                            if (vatSign == "D")
                            {
                                ret = ValueOperation.MinusValue;
                            }
                            else
                            {
                                ret = ValueOperation.PlusValue;
                            }
                        }
                        // IsNullOrEmpty also covers a null column value. An empty code becomes
                        // PlusValue only when the VAT sign is "A"; otherwise it stays MinusValue.
                        if (string.IsNullOrEmpty(accountingRsnOperativeType))
                        {
                            if (vatSign == "A")
                            {
                                ret = ValueOperation.PlusValue;
                            }
                            else
                            {
                                ret = ValueOperation.MinusValue;
                            }
                        }
					}
				}
				catch (Exception exc)
				{
					// A failure inside AccountingRsnOperativeType, RegisterType or VATSign arrives
					// here already wrapped, so its message is wrapped a second time.
					string fieldName = "Tipo operazione su importi";
					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = this.record;
					messageFieldParams.FieldName = fieldName;
					messageFieldParams.FieldIndex = fieldIdx;
					messageFieldParams.ExceptionMessage = exc;
					string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
					Exception newExc = new Exception(exceptionMessage);
					throw newExc;
				}
				return ret;
			}
		}

		public BelriVel.eFiscali.SupplyVATOperations.Enumerations.CounterOperation CounterOperation
		{
			// Constant: the counter always increases, whatever the record holds.
			get { return CounterOperation.PlusValue; }
		}

		public AlrilixBool InVATAttachment
		{
			get
			{
				int fieldIdx = -1;
				AlrilixBool ret = true;
				string accountingRsnOperativeType = string.Empty;
				try
				{
					accountingRsnOperativeType = this.AccountingRsnOperativeType;
					// Only codes "2" and "3" exclude the reason from the attachment; any other
					// code, including empty, keeps the default true.
					if (accountingRsnOperativeType == "2" ||
						accountingRsnOperativeType == "3")
					{
						ret = false;
					}
				}
				catch (Exception exc)
				{
					string fieldName = "Considera in elenchi cli/for";
					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = this.record;
					messageFieldParams.FieldName = fieldName;
					messageFieldParams.FieldIndex = fieldIdx;
					messageFieldParams.ExceptionMessage = exc;
					string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
					Exception newExc = new Exception(exceptionMessage);
					throw newExc;
				}
				return ret;
			}
		}

		public AlrilixBool InConsideration
		{
			get
			{
				int fieldIdx = -1;
				AlrilixBool ret = true;
				string registerType = string.Empty;
				try
				{
					registerType = this.RegisterType;
					// Only register type "2" turns this flag off.
					if (registerType == "2")
					{
						ret = false;
					}
				}
				catch (Exception exc)
				{
					string fieldName = "Considera su corrispettivi";
					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = this.record;
					messageFieldParams.FieldName = fieldName;
					messageFieldParams.FieldIndex = fieldIdx;
					messageFieldParams.ExceptionMessage = exc;
					string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
					Exception newExc = new Exception(exceptionMessage);
					throw newExc;
				}
				return ret;
			}
		}

		public AlrilixBool InBlackList
		{
			get
			{
				int fieldIdx = -1;
				AlrilixBool ret = true;
				try
				{
					// Uses the same rule as InVATAttachment, so codes "2" and "3" also exclude the
					// reason here.
					ret = this.InVATAttachment;
				}
				catch (Exception exc)
				{
					string fieldName = "Considera in Black List";
					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = this.record;
					messageFieldParams.FieldName = fieldName;
					messageFieldParams.FieldIndex = fieldIdx;
					messageFieldParams.ExceptionMessage = exc;
					string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
					Exception newExc = new Exception(exceptionMessage);
					throw newExc;
				}
				return ret;
			}
		}

		public AlrilixBool InC3
		{
			get
			{
				int fieldIdx = -1;
				AlrilixBool ret = true;
				try
				{
					// Same rule again: the result follows InVATAttachment exactly.
					ret = this.InVATAttachment;
				}
				catch (Exception exc)
				{
					string fieldName = "Considera in Comunicazione 3000 euro";
					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = this.record;
					messageFieldParams.FieldName = fieldName;
					messageFieldParams.FieldIndex = fieldIdx;
					messageFieldParams.ExceptionMessage = exc;
					string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
					Exception newExc = new Exception(exceptionMessage);
					throw newExc;
				}
				return ret;
			}
		}

		public AlrilixBool VariationNote
		{
			get
			{
				int fieldIdx = -1;
				AlrilixBool ret = false;
				ValueOperation valueOperation = ValueOperation.Neuter;
				try
				{
					// True exactly when ValueOperation resolves to MinusValue, so the
					// source-specific sign overrides apply here too.
					valueOperation = ValueOperation;
					if (valueOperation == ValueOperation.MinusValue)
					{
						ret = true;
					}
				}
				catch (Exception exc)
				{
					string fieldName = "Considera su corrispettivi";
					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = this.record;
					messageFieldParams.FieldName = fieldName;
					messageFieldParams.FieldIndex = fieldIdx;
					messageFieldParams.ExceptionMessage = exc;
					string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
					Exception newExc = new Exception(exceptionMessage);
					throw newExc;
				}
				return ret;
			}
		}

		public AlrilixBool VATVariationNote
		{
			get
			{
				int fieldIdx = -1;
				AlrilixBool ret = false;
				try
				{
					// Before 2017 the result is always false, and neither column is read.
					if (this.VATYear >= 2017)
					{
						string intraPurchase = this.IntraPurchase;
						string accountingRsnOperativeType = this.AccountingRsnOperativeType;

						// Any value other than "0", including empty or null, passes this test. For
						// example, intra "1" with code "6" gives true, while intra "0" gives false
						// for every code.
						if (intraPurchase != "0")
						{
							if	(accountingRsnOperativeType == "1" ||
								 accountingRsnOperativeType == "6" ||
								 accountingRsnOperativeType == "8" ||
								 accountingRsnOperativeType == "O")
							{
								ret = true;
							}
						}
					}
				}
				catch (Exception exc)
				{
					string fieldName = "Note di variazione per Dati fatture";
					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = this.record;
					messageFieldParams.FieldName = fieldName;
					messageFieldParams.FieldIndex = fieldIdx;
					messageFieldParams.ExceptionMessage = exc;
					string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
					Exception newExc = new Exception(exceptionMessage);
					throw newExc;
				}
				return ret;
			}
		}

		public AlrilixBool ReverseCharge
		{
			get
			{
				// Constant false: this source never marks a reason as reverse charge.
				AlrilixBool ret = false;
				return ret;
			}
		}

		public AlrilixBool InVATData
		{
			get
			{
				int fieldIdx = 89;
				AlrilixBool ret = true;
				// Returns before touching the record, so for years before 2017 a record without
				// column 89 does not fail.
				if (this.VATYear < 2017)
					return ret;
				string inVATData = string.Empty;
				try
				{
					inVATData = (string)record[fieldIdx].Value;
					// Only an explicit "0" clears the flag; empty or any other value keeps true.
					if (inVATData == "0")
						ret = false;
				}

				catch (Exception exc)
				{
					string fieldName = "Considera in Comunicazione Dati fatture";
					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = this.record;
					messageFieldParams.FieldName = fieldName;
					messageFieldParams.FieldIndex = fieldIdx;
					messageFieldParams.ExceptionMessage = exc;
					string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
					Exception newExc = new Exception(exceptionMessage);
					throw newExc;
				}
				return ret;
			}
		}

		public VATInvoiceDataDocumentType VATDocumentType
		{
			get
			{
				int fieldIdx = -1;
				VATInvoiceDataDocumentType ret = VATInvoiceDataDocumentType.NoVATDocuments;
				// Before 2017 the type stays NoVATDocuments and no column is read.
				if (this.VATYear < 2017)
					return ret;
				try
				{
					string intraPurchase = this.IntraPurchase;
					string accountingRsnOperativeType = this.AccountingRsnOperativeType;

					// A non-"0" intra-purchase value takes priority over the operative type.
					if (intraPurchase != "0")
					{
						ret = VATInvoiceDataDocumentType.AutoInvoice;
					}
					else
					{
						// Codes outside both lists below, such as "2" or an empty code, leave
						// NoVATDocuments even from 2017 on.
						if (accountingRsnOperativeType == "0" ||
							accountingRsnOperativeType == "5" ||
							accountingRsnOperativeType == "7" ||
							accountingRsnOperativeType == "G")
						{
							ret = VATInvoiceDataDocumentType.PurchaseOrSaleInvoice;
						}

						// The two code lists do not overlap, so at most one assignment applies.
						if (accountingRsnOperativeType == "1" ||
							accountingRsnOperativeType == "6" ||
							accountingRsnOperativeType == "8" ||
							accountingRsnOperativeType == "O")
						{
							ret = VATInvoiceDataDocumentType.CreditNote;
						}
					}
				}
				catch (Exception exc)
				{
					string fieldName = "Tipo documento";
					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = this.record;
					messageFieldParams.FieldName = fieldName;
					messageFieldParams.FieldIndex = fieldIdx;
					messageFieldParams.ExceptionMessage = exc;
					string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
					Exception newExc = new Exception(exceptionMessage);
					throw newExc;
				}
				return ret;
			}
		}

		public ChargeabilityTaxType ChargeabilityTax
		{
			get
			{
				int fieldIdx = -1;
				ChargeabilityTaxType ret = ChargeabilityTaxType.NotImport;
				if (this.VATYear < 2017)
					return ret;
				try
				{
					string accountingRsnOperativeType = this.AccountingRsnOperativeType;

					// "7" and "8" give Immediate, "G" and "O" give Delayed, and every other code
					// keeps NotImport.
					if (accountingRsnOperativeType == "7" ||
						accountingRsnOperativeType == "8")
					{
						ret = ChargeabilityTaxType.Immediate;
					}

					if (accountingRsnOperativeType == "G" ||
						accountingRsnOperativeType == "O")
					{
						ret = ChargeabilityTaxType.Delayed;
					}
				}
				catch (Exception exc)
				{
					string fieldName = "Esigibilità IVA";
					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = this.record;
					messageFieldParams.FieldName = fieldName;
					messageFieldParams.FieldIndex = fieldIdx;
					messageFieldParams.ExceptionMessage = exc;
					string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
					Exception newExc = new Exception(exceptionMessage);
					throw newExc;
				}
				return ret;
			}
		}

		public string AccountingRsnOperativeType
		{
			get
			{
				// The operative-type code drives ValueOperation, the inclusion flags, the document
				// type, chargeability and validation. It is returned raw and is not trimmed or
				// checked.
				int fieldIdx = 12;
				string ret = string.Empty;
				try
				{
					ret = (string)record[fieldIdx].Value;
				}
				catch (Exception exc)
				{
					string fieldName = "Tipo operatività causale";
					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = this.record;
					messageFieldParams.FieldName = fieldName;
					messageFieldParams.FieldIndex = fieldIdx;
					messageFieldParams.ExceptionMessage = exc;
					string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
					Exception newExc = new Exception(exceptionMessage);
					throw newExc;
				}
				return ret;
			}
		}

		public string RegisterType
		{
			get
			{
				int fieldIdx = 13;
				string ret = string.Empty;
				try
				{
					ret = (string)record[fieldIdx].Value;
				}
				catch (Exception exc)
				{
					string fieldName = "Tipo registro";
					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = this.record;
					messageFieldParams.FieldName = fieldName;
					messageFieldParams.FieldIndex = fieldIdx;
					messageFieldParams.ExceptionMessage = exc;
					string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
					Exception newExc = new Exception(exceptionMessage);
					throw newExc;
				}
				return ret;
			}
		}

		public string VATSign
		{
			get
			{
				int fieldIdx = 15;
				string ret = string.Empty;
				try
				{
					ret = (string)record[fieldIdx].Value;
				}
				catch (Exception exc)
				{
					string fieldName = "Segno IVA";
					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = this.record;
					messageFieldParams.FieldName = fieldName;
					messageFieldParams.FieldIndex = fieldIdx;
					messageFieldParams.ExceptionMessage = exc;
					string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
					Exception newExc = new Exception(exceptionMessage);
					throw newExc;
				}
				return ret;
			}
		}

		public string IntraPurchase
		{
			get
			{
				int fieldIdx = 53;
				string ret = string.Empty;
				try
				{
					// Compared against "0" by VATVariationNote and VATDocumentType, where any
					// other value counts as an intra purchase.
					ret = (string)record[fieldIdx].Value;

				}
				catch (Exception exc)
				{
					string fieldName = "Acquisto Intra";
					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = this.record;
					messageFieldParams.FieldName = fieldName;
					messageFieldParams.FieldIndex = fieldIdx;
					messageFieldParams.ExceptionMessage = exc;
					string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
					Exception newExc = new Exception(exceptionMessage);
					throw newExc;
				}
				return ret;
			}
		}

		public AlrilixBool SelfInvoice
		{
			get
			{
				int fieldIdx = 80;
				AlrilixBool res = false;
				// Reads the year straight from the parameters, which is the same source VATYear
				// uses; before 2017 the result is false without reading column 80.
				if (dataImportParams.Year < 2017)
					return res;
				string selfInvoice = string.Empty;
				try
				{
					selfInvoice = (string)record[fieldIdx].Value;
					// Only "1" marks a self-invoice; any other value leaves false.
					if (selfInvoice == "1")
						res = true;
				}
				catch (Exception exc)
				{
					string fieldName = "Indicatore Autofattura";
					DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
					messageFieldParams.Record = this.record;
					messageFieldParams.FieldName = fieldName;
					messageFieldParams.FieldIndex = fieldIdx;
					messageFieldParams.ExceptionMessage = exc;
					string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
					Exception newExc = new Exception(exceptionMessage);
					throw newExc;
				}
				return res;
			}
		}

		#endregion
	}
}
