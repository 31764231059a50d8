using System.Text;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Configuration;
using IOPath = System.IO.Path;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.ImportAsciiSource;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.AsciiDataImport;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.DataImport.AsciiConfigurations;
using BelriVel.eFiscali.Configurations;

namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
	/// <summary>
	/// Standard per importo da ASCII per Primula 2005 o versioni precedenti
	/// </summary>
	public class DataImportConsiderationRowsSymetor: DataImportConsiderationRows
	{
        public DataImportConsiderationRowsSymetor(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem) { }


        public override void Execute(DataImportParams dataImportParams)
        {
            AsciiSourceConfiguration asciiSourceConfiguration = new AsciiSourceConfiguration(Connection);
            CompanyImportParams compParam = dataImportParams.Parent;
            AsciiFormatConf asciiFormatConf = asciiSourceConfiguration.GetAsciiFormat(compParam.ASCIIFormat);

            SupplyVATOperations.BS.CompanyBS companyBS = (SupplyVATOperations.BS.CompanyBS)BusinessObjectFactory.CreateInstance(typeof(SupplyVATOperations.BS.CompanyBS).FullName, Connection, InfoSystem);
            SupplyVATOperations.Objects.CompanyKey keyTestata = new SupplyVATOperations.Objects.CompanyKey();
            keyTestata.VATYear = dataImportParams.Year;
            keyTestata.CompanyCode = dataImportParams.CompanyCode;
            companyBS.Read(keyTestata);
            if (companyBS.CurrentKey != null)
            {
                string asciiFileFullName = AsciiSourceConfiguration.CreateFileName(dataImportParams);
                asciiFileFullName = IOPath.Combine(asciiFormatConf.DefaultFileASCIIPath, asciiFileFullName);
                ISource source = new FileASCIISource(asciiFileFullName, asciiFormatConf);
                if (source != null)
                {
                    ensureVentilationVATCodeConsistency(dataImportParams, companyBS);
                    ImportConsiderationRows(dataImportParams, companyBS, source);
                }
                else
                {
                    BelriVel.eFiscali.ObjectsLibrary.Diagnostics.LogWriter.Instance.Add(InfoSystem.UserName, BelriVel.eFiscali.ObjectsLibrary.Diagnostics.LogType.Error, "Impossibile creare l'oggetto sorgente");
                }
            }
            else
            {
                BelriVel.eFiscali.ObjectsLibrary.Diagnostics.LogWriter.Instance.Add(InfoSystem.UserName, BelriVel.eFiscali.ObjectsLibrary.Diagnostics.LogType.Warning, dataImportParams.DataTypeName + " Import non eseguito : Anno [" + keyTestata.VATYear.ToString()
                                                                                + "] azienda [" + keyTestata.CompanyCode + "] inesistente.");
            }
        }
        /// <summary>
        /// Imposta i riferimenti di record a un tipo specifico per caratteristiche sorgenti
        /// </summary>
        /// <returns></returns>
        public override IConsiderationRowRec CreateTypedRecord()
        {
            return new ConsiderationRowTrgsRec();
        }

        //<summary>
        //Il codice iva di riga è importato a 5 caratteri ed è espresso in codice, mentre i registri iva a quel tempo erano gestiti così
        //	1 VEN - Registro Iva Vendite
        //	2 ACQ - Registro Iva Acquisti
        //	3 COR - Registro Corrispettivi
        //A seconda delle versioni, il  campo che veniva esportato nelle ventilazioni, poteva essere quello del  Codice Iva di riga o dei Registri Iva gestionali.
        //    Soluzione: 
        //1.Utilizzare la TAG Registro Iva in caso esportati in righe
        //2.Utilizzare la TAG Codice IVA di Riga in caso esportati in ventilazioni
        //</summary>

        private void ensureVentilationVATCodeConsistency(DataImportParams dataImportParams, SupplyVATOperations.BS.CompanyBS companyBS)
        {
                //Preparazione codice Iva di Riga Ventilazioni
                BelriVel.eFiscali.SupplyVATOperations.BS.VATCodeBS vatCodeBS = (BelriVel.eFiscali.SupplyVATOperations.BS.VATCodeBS)BusinessObjectFactory.CreateInstance(typeof(BelriVel.eFiscali.SupplyVATOperations.BS.VATCodeBS).FullName, Connection, InfoSystem);
                BelriVel.eFiscali.SupplyVATOperations.Objects.VATCodeKey keyVATCode = new BelriVel.eFiscali.SupplyVATOperations.Objects.VATCodeKey();
                keyVATCode.CompanyGroupCode = companyBS.CompanyGroupCode;
                keyVATCode.SourceApplType = dataImportParams.SourceApplType;
                keyVATCode.VATCodeCode = "00000";
                keyVATCode.VATYear = dataImportParams.Year;
                vatCodeBS.Read(keyVATCode);
                if (vatCodeBS.CurrentKey == null)
                {
                    vatCodeBS.New();
                    vatCodeBS.CompanyGroupCode = companyBS.CompanyGroupCode;
                    vatCodeBS.SourceApplType = dataImportParams.SourceApplType;
                    vatCodeBS.VATCodeCode = "00000";
                    vatCodeBS.VATYear = dataImportParams.Year;
                    vatCodeBS.VATName = "IVA Corrispettivi ventilazione";
                    vatCodeBS.VATPercentage = 0m;
                    vatCodeBS.NonDeductVATPerc = 0m;
                    vatCodeBS.VATAttachmentType = VATAttachmentType.NONE;
                    vatCodeBS.NotTaxable = false;

                    BelriVel.Framework.Exceptions.WarningMessageLogList warningList = new BelriVel.Framework.Exceptions.WarningMessageLogList();
                    vatCodeBS.Save(ref warningList);
                }
        }

        /// <summary>
        /// Verifica se il record è da importare
        /// </summary>
        /// <param name="dataImportParams"></param>
        /// <param name="considerationRowRec"></param>
        /// <returns></returns>
        public override bool ValidateRecord(DataImportParams dataImportParams, IConsiderationRowRec considerationRowRec)
        {
            //filtro per tipo registro IVA
            bool validateVATRegisterIdType = int.Parse((string)considerationRowRec.Record[7].Value) == (int)VATRegisterIdType.VAT_REGISTER_IN_AND_OUT
                                        || int.Parse((string)considerationRowRec.Record[7].Value) == (int)VATRegisterIdType.VAT_REGISTER_IN_AND_OUT_CORRECTION
                                        || int.Parse((string)considerationRowRec.Record[7].Value) == (int)VATRegisterIdType.VAT_REGISTER_CASH_RECEIPTS;

            //ha un regIva diverso da blank
            bool validateVATRegister = int.Parse((string)considerationRowRec.Record[8].Value) > 0;


            //importare se non si tratta di categorie fiscali non rilevanti (vedere specifiche di scaricamento)
            bool isVATRegisterThatShouldNotBeImported = string.IsNullOrWhiteSpace((string)considerationRowRec.Record[14].Value)
                                        ||  string.Compare((string)considerationRowRec.Record[14].Value, "blank", true) == 0
                                        || int.Parse((string)considerationRowRec.Record[14].Value) == (int)VATRegisterCategory.SALE
                                        || int.Parse((string)considerationRowRec.Record[14].Value) == (int)VATRegisterCategory.SHOPPING
                                        || int.Parse((string)considerationRowRec.Record[14].Value) == (int)VATRegisterCategory.PURCHASE_SALE
                                        || int.Parse((string)considerationRowRec.Record[14].Value) == (int)VATRegisterCategory.CASH_RECEIPTS
                                        || int.Parse((string)considerationRowRec.Record[14].Value) == (int)VATRegisterCategory.SALE_GOLD_AND_UNMINTED_SILVER
                                        || int.Parse((string)considerationRowRec.Record[14].Value) == (int)VATRegisterCategory.SHOPPING_MONETARY_GOLD_MONETARY_UNMINTED_SILVER
                                        || int.Parse((string)considerationRowRec.Record[14].Value) == (int)VATRegisterCategory.SHOPPING_PURCHASE
                                        || int.Parse((string)considerationRowRec.Record[14].Value) == (int)VATRegisterCategory.SHOPPING_SALE;


            bool result = base.ValidateRecord(dataImportParams, considerationRowRec);
            if (!(result && validateVATRegister && validateVATRegisterIdType))
            {
                result = false;
            }
            else
            {
                result = isVATRegisterThatShouldNotBeImported;
            }

            switch (dataImportParams.SourceApplType)
            {
                case SourceApplType.TRGS:
                case SourceApplType.TRGL:
                    if (result && int.Parse((string)considerationRowRec.Record[7].Value) == (int)VATRegisterIdType.VAT_REGISTER_CASH_RECEIPTS)
                    {
                        //se il registro è corrispettivi è regolare solo se il tipo riga è zero
                        result = int.Parse((string)considerationRowRec.Record[2].Value) == (int)0;
                    }
                    break;
            }
            

            return result;
        }

        protected override void setProperCustSupplTypeValue(IConsiderationRowRec considerationRowRec, ref SupplyVATOperations.BS.ConsiderationRowBS considerationRowBS)
        {
            // non è detto che il file esportato lo abbia correttamente valorizzato, possiamo contare al contrario sul fatto che se lo ha valorizzato lo 
            // ha fatto correttamente.
            if ((int)considerationRowRec.CustSupplType > 0)
            {
                base.setProperCustSupplTypeValue(considerationRowRec, ref considerationRowBS);
            }
        }

	}
}
