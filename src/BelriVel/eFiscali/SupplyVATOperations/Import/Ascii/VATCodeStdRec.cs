/*
 * Reads one VAT code row from an ASCII import source by field position. Each property takes the
 * field at a fixed index of the current record as a string and converts it to the typed value the
 * import stores. The import loop replaces the record for each row, so a property always reflects
 * the row current when it is read. Conversion failures in fields 0 to 7 go to
 * UtilityAsciiImport.ThrowErrorOnRecord; fields 8 to 11 build a message and throw a new exception.
 * BLType and C3Type fall back on VATAttachmentType when their own field is empty. OperationType
 * falls back on the source application type.
 */
using System;
using System.Globalization;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.ImportAsciiSource;
using BelriVel.eFiscali.AsciiDataImport;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.BusinessObjects;

namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{			
	public class VATCodeStdRec : IVATCodeRec
	{
		// Constants
		private const string decimalCharOri = ".";
        // Private Member
        private IRecord record;
        /// <summary>
        /// Read only by OperationType, to choose a default when the operation field is empty.
        /// </summary>
        private DataImportParams dataImportParams;

		#region costruttore
		public VATCodeStdRec(DataImportParams dataImportParams)
		{
			this.dataImportParams = dataImportParams;
		}
		#endregion

		#region Implementazione IVATCodeRec : implementazione campi

		public IRecord Record
		{
			// Must be assigned before any field property is read, since every getter indexes it.
			get { return record; }
			set { record = value; }
		}				
		/// <summary>
		/// Used in log messages. The stored key takes its group code from the company the import
		/// has read, not from this field.
		/// </summary>
		public string CompanyGroupCode
		{
			get
			{
				int i = 0;
				string retValue = string.Empty;
				try
				{
					retValue = (string)this.Record[i].Value;
				}
				catch(Exception ex)
				{
					UtilityAsciiImport.ThrowErrorOnRecord(this.Record.Number,
						i,"Codice gruppo azienda",ex.Message);
				}
				return retValue;
			}
		}
        public AlrilixInt VATYear
        {
            get
            {
                int i = 1;
                AlrilixInt retValue = 0;
                try
                {
                    string appo = (string)this.Record[i].Value;                   
                    // int.Parse rejects empty or non-numeric text, for example "20a1". That
                    // failure goes to the record error handler, leaving 0.
                    retValue = int.Parse(appo);
                }
                catch (Exception ex)
                {
                    UtilityAsciiImport.ThrowErrorOnRecord(this.Record.Number,
                        i, "Anno", ex.Message);
                }
                return retValue;
            }
        }
		public string VATCode
		{
			get
			{
				int i = 2;
				string retValue = string.Empty;
				try
				{
					retValue = (string)this.Record[i].Value;
				}
				catch(Exception ex)
				{
					UtilityAsciiImport.ThrowErrorOnRecord(this.Record.Number,
						i,"Codice IVA",ex.Message);
				}
				return retValue;
			}
		}		
		public string VATName
		{
			get
			{
				int i = 3;
				string retValue = string.Empty;
				try
				{
					retValue = (string)this.Record[i].Value;
				}
				catch(Exception ex)
				{
					UtilityAsciiImport.ThrowErrorOnRecord(this.Record.Number,
						i,"Descrizione codice IVA",ex.Message);
				}
				return retValue;
			}
		}
		public AlrilixDecimal VATPercentage
		{
			get
			{
				int i = 4;
				AlrilixDecimal retValue = 0.0M;
				try
				{
                    //Se il separatore di decimali non è il punto lo sostituisco
                    string appo = (string)this.Record[i].Value;
                    // Turns the file's '.' into the current culture's decimal separator, since
                    // decimal.Parse uses the current culture. For example, "22.00" becomes "22,00"
                    // under a comma culture and parses as 22.00.
                    appo = appo.Replace(decimalCharOri, CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
					retValue = decimal.Parse(appo);
				}
				catch(Exception ex)
				{
					UtilityAsciiImport.ThrowErrorOnRecord(this.Record.Number,
						i,"Aliquota IVA",ex.Message);
				}
				return retValue;
			}
		}
        public AlrilixDecimal NonDeductVATPerc
        {
            get
            {
                int i = 5;
                AlrilixDecimal retValue = 0.0M;
                try
                {
                    string appo = (string)this.Record[i].Value;
                    // Same conversion as VATPercentage, applied to the non-deductible share.
                    appo = appo.Replace(decimalCharOri, CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                    retValue = decimal.Parse(appo);
                }
                catch (Exception ex)
                {
                    UtilityAsciiImport.ThrowErrorOnRecord(this.Record.Number,
                        i, "Aliquota IVA non detraibile", ex.Message);
                }
                return retValue;
            }
        }
		public VATAttachmentType VATAttachmentType
		{
			get
			{
				int i = 6;
				VATAttachmentType retValue = VATAttachmentType.NoAttachment;

				try
				{
					string sTemp = (string)this.Record[i].Value;
					int iTemp = 0;
					// Only whole numbers 0 to 5 are cast to the enum. For example, "3" gives value
					// 3, while "9", "" or "A" all give NoAttachment without an error.
					if(int.TryParse(sTemp, out iTemp))
					{
						if(iTemp>=0 &&
							iTemp<=5)
							retValue = (VATAttachmentType)iTemp;
                        else
                            retValue = VATAttachmentType.NoAttachment;
					}
					else
						retValue = VATAttachmentType.NoAttachment;
				}
				catch (Exception ex)
				{
					UtilityAsciiImport.ThrowErrorOnRecord(this.Record.Number,
						i,"Tipo voce elenchi cli/for",ex.Message);
				}
				return retValue;
			}
		}
        public AlrilixBool NotTaxable
        {
            get
            {
                int i = 7;
                AlrilixBool retValue = false;

                try
                {
                    string sTemp = (string)this.Record[i].Value;
                    // Only the exact text "1" means true. "0", "", " 1" or "true" all give false.
                    if(sTemp == "1")
                        retValue = true;
                }
                catch (Exception ex)
                {
                    UtilityAsciiImport.ThrowErrorOnRecord(this.Record.Number,
                        i, "Indicatore codice IVA non imponibile", ex.Message);
                }
                return retValue;
            }
        }
		public BLType BLType
		{
			get
			{
                // (se VATAttachmentType in 0-nessun 1-black-list 2-com 3000 3-spesometro valorizzo automaticamente)
                string key = "Tipo voce Black list";
				int i = 8;
				BLType retValue = BLType.NoAttach;
				try
				{					
					string sTemp = (string)this.Record[i].Value;
                    // A non-empty field is parsed and cast without a range check. A non-numeric
                    // value such as "X" ends in the catch below.
                    if (!string.IsNullOrEmpty(sTemp))
                    {
                        retValue = (BLType)int.Parse(sTemp);
                    }
                    else if(VATAttachmentType == VATAttachmentType.NoAttachment ||
                        VATAttachmentType == VATAttachmentType.Black_List ||
                        VATAttachmentType == VATAttachmentType.Com3000_Euro ||
                        VATAttachmentType == VATAttachmentType.Spesometro_Operations)
                    {
                        retValue = (BLType)this.VATAttachmentType;
                    }
				}
				catch (Exception ex)
				{
                    // Wraps the failure in a new exception whose text is built from the record,
                    // field name and index. The new exception carries no inner exception.
                    DataImportMessageFieldParams data = new DataImportMessageFieldParams();
                    data.Record = this.Record;
                    data.FieldName = key;
                    data.FieldIndex = i;
                    data.ExceptionMessage = ex;

                    string messageLine = UtilityAsciiImport.BuildMessageForDataImport(data);
                    Exception error = new Exception(messageLine);
                    throw error;
				}
				return retValue;
			}
		}
		public C3Type C3Type
		{
			get
			{
                string key = "Tipo voce Com. 3000 euro";
                int i = 9;
				C3Type retValue = C3Type.NoAttach;
				try
                {
                    string sTemp = (string) this.Record[i].Value;
                    // Parsed and cast like BLType, with the same fallback.
                    // Spesometro_Buy_Operations is also cast straight through here.
                    if (!string.IsNullOrEmpty(sTemp))
                    {
                        retValue = (C3Type)int.Parse(sTemp);
                    }
                    else if (VATAttachmentType == VATAttachmentType.NoAttachment ||
                        VATAttachmentType == VATAttachmentType.Black_List ||
                        VATAttachmentType == VATAttachmentType.Com3000_Euro ||
                        VATAttachmentType == VATAttachmentType.Spesometro_Operations ||
                        VATAttachmentType == VATAttachmentType.Spesometro_Buy_Operations)
                    {
                        retValue = (C3Type)this.VATAttachmentType;
                    }
				}
				catch (Exception ex)
				{
                    // Same message wrapping as BLType, with this field's name and index.
                    DataImportMessageFieldParams data = new DataImportMessageFieldParams();
                    data.Record = this.Record;
                    data.FieldName = key;
                    data.FieldIndex = i;
                    data.ExceptionMessage = ex;

                    string messageLine = UtilityAsciiImport.BuildMessageForDataImport(data);
                    Exception error = new Exception(messageLine);
                    throw error;
				}
				return retValue;
			}
		}
        public OperationType OperationType
        {
            get
            {
                int i = 10;
                string key = "Oggetto operazione";
                OperationType retValue = OperationType.Attiva;
                try
                {
                    string sTemp = (string)this.Record[i].Value;
                    // A filled field is cast without a range check. An empty field gives Attiva
                    // for VenditeEmesse sources and Passiva for every other source type.
                    if (!string.IsNullOrEmpty(sTemp))
                    {
                        retValue = (OperationType)int.Parse(sTemp);
                    }
                    else
                    {
                        if (dataImportParams.SourceApplType == SourceApplType.VenditeEmesse)
                        {
                            retValue = OperationType.Attiva;
                        }
                        else
                        {
                            retValue = OperationType.Passiva;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DataImportMessageFieldParams data = new DataImportMessageFieldParams();
                    data.Record = this.Record;
                    data.FieldName = key;
                    data.FieldIndex = i;
                    data.ExceptionMessage = ex;

                    string messageLine = UtilityAsciiImport.BuildMessageForDataImport(data);
                    Exception error = new Exception(messageLine);
                    throw error;
                }
                return retValue;
            }
        }
        public VATInvoiceDataNature VATNatureType
        {
            get
            {
                int i = 11;
                string key = "Natura IVA";
                VATInvoiceDataNature retValue = VATInvoiceDataNature.Default;
                try
                {
                    string sTemp = (string)this.Record[i].Value;
                    // Exact, case-sensitive match on the listed codes. Anything else, such as
                    // "n2", "N8" or an empty or null field, stays Default. N1, N4, N5 and N7 are
                    // accepted only in plain form.
                    switch (sTemp)
                    {
                        case "N1":

                            retValue = VATInvoiceDataNature.N1;
                            break;
                        case "N2":

                            retValue = VATInvoiceDataNature.N2;
                            break;
                        case "N2.1":

                            retValue = VATInvoiceDataNature.N2_1;
                            break;
                        case "N2.2":

                            retValue = VATInvoiceDataNature.N2_2;
                            break;
                        case "N3":

                            retValue = VATInvoiceDataNature.N3;
                            break;
                        case "N3.1":

                            retValue = VATInvoiceDataNature.N3_1;
                            break;
                        case "N3.2":

                            retValue = VATInvoiceDataNature.N3_2;
                            break;
                        case "N3.3":

                            retValue = VATInvoiceDataNature.N3_3;
                            break;
                        case "N3.4":

                            retValue = VATInvoiceDataNature.N3_4;
                            break;
                        case "N3.5":

                            retValue = VATInvoiceDataNature.N3_5;
                            break;
                        case "N3.6":

                            retValue = VATInvoiceDataNature.N3_6;
                            break;
                        case "N4":

                            retValue = VATInvoiceDataNature.N4;
                            break;
                        case "N5":

                            retValue = VATInvoiceDataNature.N5;
                            break;
                        case "N6":

                            retValue = VATInvoiceDataNature.N6;
                            break;
                        case "N7":

                            retValue = VATInvoiceDataNature.N7;
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Wraps the failure in a new message-only exception, as the other coded fields
                    // do.
                    DataImportMessageFieldParams data = new DataImportMessageFieldParams();
                    data.Record = this.Record;
                    data.FieldName = key;
                    data.FieldIndex = i;
                    data.ExceptionMessage = ex;

                    string messageLine = UtilityAsciiImport.BuildMessageForDataImport(data);
                    Exception error = new Exception(messageLine);
                    throw error;
                }
                return retValue;
            }
        }
        #endregion		
	}
}
