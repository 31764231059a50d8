using System;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.eFiscali.SharedObjects.BS;

namespace BelriVel.eFiscali.TelematicC3File // where its caller TelematicC3FileGenerator names them
{
    public class C3FileRecA : TelematicFileFields
    {
        public virtual string RecType
        {
            get { return "0"; }
        }
        /// <summary>
        /// Codice univoco del flusso "ART21"
        /// </summary>
        public virtual string FileIdentityCode
        {
            get { return "ART21"; }
        }
        /// <summary>
        /// Codice fisso del file telematico "47"
        /// </summary>
        public virtual string FileCode
        {
            get { return "47"; }
        }

        /// <summary>
        /// TIPO INVIO
        /// </summary>
        public TelematicFileNumericField SendingType { get; private set; }

        /// <summary>
        /// PROTOCOLLO DI INVIO
        /// </summary>
        public TelematicFileAlfanumericField SendingProtocol { get; private set; }

        /// <summary>
        /// N° PROGRESSIVO
        /// </summary>
        public TelematicFileNumericField ProtocolDocNumber { get; private set; }

        /// <summary>
        /// CODICE FISCALE SOGGETTO OBBLIGATO AL RILEVAMENTO
        /// </summary>
        public TelematicFileFiscalCode ObligatedSubjectFiscalCode { get; private set; }

        /// <summary>
        /// PARTITA IVA SOGGETTO OBBLIGATO AL RILEVAMENTO
        /// </summary>
        public TelematicFileRegNumber ObligatedSubjectVATCode { get; private set; }

        /// <summary>
        /// DENOMINAZIONE
        /// </summary>
        public TelematicFileAlfanumericField CompanyName { get; private set; }

        /// <summary>
        /// COMUNE (SEDE)
        /// </summary>
        public TelematicFileAlfanumericField FiscalAddressCity { get; private set; }

        /// <summary>
        /// PROVINCIA (SEDE)
        /// </summary>
        public TelematicFileAlfanumericField FiscalAddressProvince { get; private set; }

        /// <summary>
        /// COGNOME
        /// </summary>
        public TelematicFileAlfanumericField FamilyName { get; private set; }

        /// <summary>
        /// NOME
        /// </summary>
        public TelematicFileAlfanumericField FirstName { get; private set; }

        /// <summary>
        /// SESSO
        /// </summary>
        public TelematicFileAlfanumericField BirthSex { get; private set; }

        /// <summary>
        /// DATA DI NASCITA
        /// </summary>
        public TelematicFileDateField BirthDate { get; private set; }

        /// <summary>
        /// COMUNE DI NASCITA
        /// </summary>
        public TelematicFileAlfanumericField BirthCity { get; private set; }

        /// <summary>
        /// PROVINCIA DI NASCITA
        /// </summary>
        public TelematicFileAlfanumericField BirthProvince { get; private set; }

        /// <summary>
        /// ANNO IMPOSTA
        /// </summary>
        public TelematicFileNumericField Year { get; private set; }

        /// <summary>
        /// COMUNICAZIONE SOSTITUTIVA
        /// </summary>
        public TelematicFileAlfanumericField CorporateCommunication { get; private set; }

        /// <summary>
        /// PROGRESSIVO INVIO TELEMATICO
        /// </summary>
        public TelematicFileNumericField SendingProgr { get; private set; }

        /// <summary>
        /// NUMERO TOTALE INVII
        /// </summary>
        public TelematicFileNumericField TotalSending { get; private set; }

        /// <summary>
        /// CODICE FISCALE
        /// </summary>
        public TelematicFileFiscalCode IntermediaryFiscalCode { get; private set; }

        /// <summary>
        /// NUMERO DI ISCRIZIONE
        /// </summary>
        public TelematicFileNumericField CAFNumber { get; private set; }

        /// <summary>
        /// IMPEGNO ALLA TRASMISSIONE
        /// </summary>
        public TelematicFileNumericField CommitmentType { get; private set; }

        /// <summary>
        /// DATA FIRMA
        /// </summary>
        public TelematicFileDateField CommitmentDate { get; private set; }

        /// <summary>
        /// FILLER
        /// </summary>
        public TelematicFileFillerField Filler { get; private set; }

        /// <summary>
        /// CARATTERI DI CONTROLLO
        /// </summary>
        public virtual string Crc
        {
            get { return "A"; }
        }                                                                                                                                                       

        /// <summary>
        /// Inizializzazione del record Tipo A
        /// </summary>
        public C3FileRecA()
        {


            SendingType = AddNumeric(1);
            SendingProtocol = AddAlfanumeric(17);
            ProtocolDocNumber = AddNumeric(6);

            //CodiceFiscaleSoggettoObbligatoAlRilevamento
            //NON UTILIZZATO PER STRUTTURE SOSTITUTIVE
            ObligatedSubjectFiscalCode = new TelematicFileFiscalCode();
            this.Add(ObligatedSubjectFiscalCode);

            //PartitaIVASoggettoObbligatoAlRilevamento
            //NON UTILIZZATO PER STRUTTURE SOSTITUTIVE
            ObligatedSubjectVATCode = new TelematicFileRegNumber();
            this.Add(ObligatedSubjectVATCode);

            CompanyName = AddAlfanumeric(60);
            FiscalAddressCity = AddAlfanumeric(40);
            FiscalAddressProvince = AddAlfanumeric(2);

            FamilyName = AddAlfanumeric(24);
            FirstName = AddAlfanumeric(20);
            BirthSex = AddAlfanumeric(1);

            BirthDate = AddDate();
            BirthCity = AddAlfanumeric(40);
            BirthProvince = AddAlfanumeric(2);
            Year = AddNumeric(4);

            CorporateCommunication = AddAlfanumeric(1);

            SendingProgr = AddNumeric(4);
            TotalSending = AddNumeric(4);

            //CodiceFiscale
            IntermediaryFiscalCode = new TelematicFileFiscalCode();
            this.Add(IntermediaryFiscalCode);

            CAFNumber = AddNumeric(5);

            CommitmentType = AddNumeric(1);

            CommitmentDate = AddDate();

            Filler = AddFiller(1498);
        }

        public override string ToString()
        {
            String result = base.ToString();

            result = this.RecType 
                + this.FileIdentityCode 
                + this.FileCode 
                + result 
                + this.Crc;

            result = result.ToUpper();
            
            return result;
        }//fine della funzione ToString()
    }//fine della classe C3FileRecA

    public class C3FileRecB : TelematicFileFields
    {
        public string RecType
        {
            get { return "1"; }
        }

        /// <summary>
        /// CODICE FISCALE
        /// </summary>
        public TelematicFileFiscalCode FiscalCode { get; private set; }

        /// <summary>
        /// DATA
        /// </summary>
        public TelematicFileDateField OperationDate { get; private set; }

        /// <summary>
        /// CAUSALE
        /// </summary>
        public TelematicFileNumericField PaymentType { get; private set; }

        /// <summary>
        /// Ammontare totale imponibile
        /// </summary>
        public VATFileAmountElement TotalAmount { get; private set; }

        /// <summary>
        /// FILLER
        /// </summary>
        public TelematicFileFillerField Filler { get; private set; }

        /// <summary>
        /// CARATTERI DI CONTROLLO
        /// </summary>
        public virtual string Crc
        {
            get { return "A"; }
        }

        public C3FileRecB() 
        {
            //CodiceFiscale
            FiscalCode = new TelematicFileFiscalCode();
            this.Add(FiscalCode);
            //DataOperazione
            OperationDate = AddDate();

            //CausaleDelPagamento
            PaymentType = AddNumeric(1);
            //TotaleAmmontareImponibile
            TotalAmount = new VATFileAmountElement(9);
            this.Add(TotalAmount);
            Filler = AddFiller(1762);

        }
        public override string ToString()
        {
            String result = base.ToString();
            result = this.RecType + result + this.Crc;
            result = result.ToUpper();
            return result;
        }
    }

    public class C3FileRecC : TelematicFileFields
    {
        public string RecType
        {
            get { return "2"; }
        }

        /// <summary>
        /// PARTITA IVA
        /// </summary>
        public TelematicFileRegNumber VATCode { get; private set; }

        /// <summary>
        /// DATA
        /// </summary>
        public TelematicFileDateField OperationDate { get; private set; }

        /// <summary>
        /// NUMERO DOCUMENTO
        /// </summary>
        public TelematicFileAlfanumericField InvoiceNumber { get; private set; }

        /// <summary>
        /// CAUSALE
        /// </summary>
        public TelematicFileNumericField PaymentType { get; private set; }

        /// <summary>
        /// IMPONIBILE
        /// </summary>
        public VATFileAmountElement TaxableAmount { get; private set; }

        /// <summary>
        /// IVA
        /// </summary>
        public VATFileAmountElement VATAmount { get; private set; }

        /// <summary>
        /// TIPOLOGIA OPERAZIONE
        /// </summary>
        public TelematicFileNumericField OperationType { get; private set; }

        /// <summary>
        /// FILLER
        /// </summary>
        public TelematicFileFillerField Filler { get; private set; }

        /// <summary>
        /// CARATTERI DI CONTROLLO
        /// </summary>
        public virtual string Crc
        {
            get { return "A"; }
        }

        public C3FileRecC()
        {
            VATCode = new TelematicFileRegNumber();
            this.Add(VATCode);

            OperationDate = this.AddDate();
            InvoiceNumber = AddAlfanumeric(15);
            PaymentType = AddNumeric(1);

            TaxableAmount = new VATFileAmountElement(9);
            this.Add(TaxableAmount);

            VATAmount = new VATFileAmountElement(9);
            this.Add(VATAmount);

            OperationType = AddNumeric(1);

            Filler = this.AddFiller(1742);
        }

        public override string ToString()
        {
            String result = base.ToString();
            result = this.RecType + result + this.Crc;
            result = result.ToUpper();
            return result;
        }


    }
    public class C3FileRecD : TelematicFileFields
    {
        /// <summary>
        /// DESCRIZIONE
        /// </summary>
        public string RecType
        {
            get { return "3"; }
        }

        /// <summary>
        /// COGNOME
        /// </summary>
        public TelematicFileAlfanumericField FamilyName { get; private set; }

        /// <summary>
        /// NOME
        /// </summary>
        public TelematicFileAlfanumericField FirstName { get; private set; }

        /// <summary>
        /// DATA DI NASCITA
        /// </summary>
        public TelematicFileDateField BirthDate { get; private set; }

        /// <summary>
        /// COMUNE DI NASCITA
        /// </summary>
        public TelematicFileAlfanumericField BirthCity { get; private set; }

        /// <summary>
        /// PROVINCIA DI NASCITA
        /// </summary>
        public TelematicFileAlfanumericField BirthProvince { get; private set; }

        /// <summary>
        /// STATO DI NASCITA ESTERO
        /// </summary>
        public TelematicFileAlfanumericField ForeignStateCode { get; private set; }

        /// <summary>
        /// DENOMINAZIONE
        /// </summary>
        public TelematicFileAlfanumericField CompanyName { get; private set; }

        /// <summary>
        /// COMUNE DELLA SEDE
        /// </summary>
        public TelematicFileAlfanumericField FiscalAddressCity { get; private set; }

        /// <summary>
        /// STATO ESTERO DELLA SEDE
        /// </summary>
        public TelematicFileAlfanumericField ForeignStateCode2 { get; private set; }

        /// <summary>
        /// INDIRIZZO ESTERO
        /// </summary>
        public TelematicFileAlfanumericField FiscalAddress { get; private set; }

        /// <summary>
        /// DATA
        /// </summary>
	    public TelematicFileDateField OperationDate { get; private set; }

        /// <summary>
        /// NUMERO DOCUMENTO
        /// </summary>
        public TelematicFileAlfanumericField InvoiceNumber { get; private set; }

        /// <summary>
        /// CAUSALE
        /// </summary>
        public TelematicFileNumericField PaymentType { get; private set; }

        /// <summary>
        /// IMPONIBILE
        /// </summary>
        public VATFileAmountElement TaxableAmount { get; private set; }

        /// <summary>
        /// IVA
        /// </summary>
        public VATFileAmountElement VATAmount { get; private set; }

        /// <summary>
        /// TIPOLOGIA OPERAZIONE
        /// </summary>
        public TelematicFileNumericField OperationType { get; private set; }

        /// <summary>
        /// FILLER
        /// </summary>
        public TelematicFileFillerField Filler { get; private set; }

        /// <summary>
        /// CARATTERI DI CONTROLLO
        /// </summary>
        public virtual string Crc
        {
            get { return "A"; }
        }

        public C3FileRecD()
        {
            FamilyName = AddAlfanumeric(24);
            FirstName = AddAlfanumeric(20);
            BirthDate = AddDate();
            BirthCity = AddAlfanumeric(40);
            BirthProvince = AddAlfanumeric(2);
            ForeignStateCode = AddAlfanumeric(3);
            CompanyName = AddAlfanumeric(60);
            FiscalAddressCity = AddAlfanumeric(40);
            ForeignStateCode2 = AddAlfanumeric(3);
            FiscalAddress = AddAlfanumeric(40);
            OperationDate = AddDate();
            InvoiceNumber = AddAlfanumeric(15);
            PaymentType = AddNumeric(1);

            TaxableAmount = new VATFileAmountElement(9);
            this.Add(TaxableAmount);

            VATAmount = new VATFileAmountElement(9);
            this.Add(VATAmount);

            OperationType = AddNumeric(1);

            Filler = AddFiller(1513);
        }

        public override string ToString()
        {
            String result = base.ToString();
            result = this.RecType + result + this.Crc;
            result = result.ToUpper();
            return result;
        }
    }
    public class C3FileRecE : TelematicFileFields
    {
        /// <summary>
        /// DESCRIZIONE
        /// </summary>
        public string RecType
        {
            get { return "4"; }
        }

        /// <summary>
        /// PARTITA IVA
        /// </summary>
        public TelematicFileRegNumber VATCode { get; private set; }

        /// <summary>
        /// CODICE FISCALE
        /// </summary>
        public TelematicFileFiscalCode FiscalCode { get; private set; }

        /// <summary>
        /// DATA DEL DOCUMENTO ORIGINARIO
        /// </summary>
        public TelematicFileDateField OperationDate { get; private set; }

        /// <summary>
        /// NUMERO DEL DOCUMENTO ORIGINARIO
        /// </summary>
        public TelematicFileAlfanumericField VariationNoteNumber { get; private set; }

        /// <summary>
        /// IMPONIBILE DEL DOCUMENTO ORIGINARIO
        /// </summary>
        public VATFileAmountElement VariationNoteTaxableAmount { get; private set; }

        /// <summary>
        /// IVA DEL DOCUMENTO ORIGINARIO
        /// </summary>
        public VATFileAmountElement VariationNoteVATAmount { get; private set; }

        /// <summary>
        /// DATA DEL DOCUMENTO RETTIFICATIVO
        /// </summary>
        public TelematicFileDateField InvoiceRectifiedDate { get; private set; }

        /// <summary>
        /// NUMERO DEL DOCUMENTO RETTIFICATIVO
        /// </summary>
        public TelematicFileAlfanumericField InvoiceRectifiedNumber { get; private set; }

        /// <summary>
        /// SEGNO SULL'IMPONIBILE
        /// </summary>
        public TelematicFileAlfanumericField CreditDebitTaxableVar { get; private set; }

        /// <summary>
        /// SEGNO SULL'IVA
        /// </summary>
        public TelematicFileAlfanumericField CreditDebitVATVar { get; private set; }

        /// <summary>
        /// FILLER
        /// </summary>
        public TelematicFileFillerField Filler { get; private set; }

        /// <summary>
        /// CARATTERI DI CONTROLLO
        /// </summary>
        public virtual string Crc
        {
            get { return "A"; }
        }

        public C3FileRecE()
        {
            VATCode = new TelematicFileRegNumber();
            this.Add(VATCode);

            FiscalCode = new TelematicFileFiscalCode();
            this.Add(FiscalCode);

            OperationDate = AddDate();
            VariationNoteNumber = AddAlfanumeric(15);

            VariationNoteTaxableAmount = new VATFileAmountElement(9);
            this.Add(VariationNoteTaxableAmount);

            VariationNoteVATAmount = new VATFileAmountElement(9);
            this.Add(VariationNoteVATAmount);

            InvoiceRectifiedDate = AddDate();
            InvoiceRectifiedNumber = AddAlfanumeric(15);
            CreditDebitTaxableVar = AddAlfanumeric(1);

            CreditDebitVATVar = AddAlfanumeric(1);

            Filler = AddFiller(1703);
        }

        public override string ToString()
        {
            String result = base.ToString();
            result = this.RecType + result + this.Crc;
            result = result.ToUpper();
            return result;
        }
    }
    public class C3FileRecF : TelematicFileFields
    {
        /// <summary>
        /// DESCRIZIONE
        /// </summary>
        public string RecType
        {
            get { return "5"; }
        }

        /// <summary>
        /// COGNOME
        /// </summary>
        public TelematicFileAlfanumericField FamilyName { get; private set; }

        /// <summary>
        /// NOME
        /// </summary>
        public TelematicFileAlfanumericField FirstName { get; private set; }

        /// <summary>
        /// DATA DI NASCITA
        /// </summary>
        public TelematicFileDateField BirthDate { get; private set; }

        /// <summary>
        /// COMUNE DI NASCITA
        /// </summary>
        public TelematicFileAlfanumericField BirthCity { get; private set; }

        /// <summary>
        /// PROVINCIA DI NASCITA
        /// </summary>
        public TelematicFileAlfanumericField BirthProvince { get; private set; }

        /// <summary>
        /// STATO DI NASCITA ESTERO
        /// </summary>
        public TelematicFileAlfanumericField ForeignStateCode { get; private set; }

        /// <summary>
        /// DENOMINAZIONE
        /// </summary>
        public TelematicFileAlfanumericField CompanyName { get; private set; }

        /// <summary>
        /// COMUNE DELLA SEDE
        /// </summary>
        public TelematicFileAlfanumericField FiscalAddressCity { get; private set; }

        /// <summary>
        /// STATO ESTERO DELLA SEDE
        /// </summary>
        public TelematicFileAlfanumericField ForeignStateCode2 { get; private set; }

        /// <summary>
        /// INDIRIZZO ESTERO
        /// </summary>
        public TelematicFileAlfanumericField FiscalAddress { get; private set; }

        /// <summary>
        /// DATA DEL DOCUMENTO ORIGINARIO
        /// </summary>
        public TelematicFileDateField OperationDate { get; private set; }

        /// <summary>
        /// NUMERO DEL DOCUMENTO ORIGINARIO
        /// </summary>
        public TelematicFileAlfanumericField VariationNoteNumber { get; private set; }

        /// <summary>
        /// IMPONIBILE DEL DOCUMENTO ORIGINARIO
        /// </summary>
        public VATFileAmountElement VariationNoteTaxableAmount { get; private set; }

        /// <summary>
        /// IVA DEL DOCUMENTO ORIGINARIO
        /// </summary>
        public VATFileAmountElement VariationNoteVATAmount { get; private set; }

        /// <summary>
        /// DATA DEL DOCUMENTO RETTIFICATIVO
        /// </summary>
        public TelematicFileDateField InvoiceRectifiedDate { get; private set; }

        /// <summary>
        /// NUMERO DEL DOCUMENTO RETTIFICATIVO
        /// </summary>
        public TelematicFileAlfanumericField InvoiceRectifiedNumber { get; private set; }

        /// <summary>
        /// SEGNO SULL'IMPONIBILE
        /// </summary>
        public TelematicFileAlfanumericField CreditDebitTaxableVar { get; private set; }

        /// <summary>
        /// SEGNO SULL'IVA
        /// </summary>
        public TelematicFileAlfanumericField CreditDebitVATVar { get; private set; }

        /// <summary>
        /// FILLER
        /// </summary>
        public TelematicFileFillerField Filler { get; private set; }

        /// <summary>
        /// CARATTERI DI CONTROLLO
        /// </summary>
        public virtual string Crc
        {
            get { return "A"; }
        }

        public C3FileRecF()
        {
            FamilyName = AddAlfanumeric(24);
            FirstName = AddAlfanumeric(20);
            BirthDate = AddDate();
            BirthCity = AddAlfanumeric(40);
            BirthProvince = AddAlfanumeric(2);
            ForeignStateCode = AddAlfanumeric(3);
            CompanyName = AddAlfanumeric(60);
            FiscalAddressCity = AddAlfanumeric(40);
            ForeignStateCode2 = AddAlfanumeric(3);
            FiscalAddress = AddAlfanumeric(40);
            OperationDate = AddDate();
            VariationNoteNumber = AddAlfanumeric(15);

            VariationNoteTaxableAmount = new VATFileAmountElement(9);
            this.Add(VariationNoteTaxableAmount);

            VariationNoteVATAmount = new VATFileAmountElement(9);
            this.Add(VariationNoteVATAmount);

            InvoiceRectifiedDate = AddDate();
            InvoiceRectifiedNumber = AddAlfanumeric(15);
            CreditDebitTaxableVar = AddAlfanumeric(1);

            CreditDebitVATVar = AddAlfanumeric(1);

            Filler = AddFiller(1490);
        }

        public override string ToString()
        {
            String result = base.ToString();
            result = this.RecType + result + this.Crc;
            result = result.ToUpper();
            return result;
        }
    }
    public class C3FileRecZ : C3FileRecA
    {
        /// <summary>
        /// Tipo di record
        /// </summary>
        public override string RecType
        {
            get { return "9"; }
        }
    }
}//fine del namespace
