using System.Collections.Generic;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Factory;


namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Aggrega le righe Iva per costruire saldi
    /// </summary>
    public class VATBalances
    {
        // Connessione utilizzata dalla classe
        private Connection connection;
        // Informazioni di sistema
        private InfoSystem infoSystem;
        // Business di dettaglio di scarico
        private VATAttachmentRowBS vatAttachmentRowBS;
        // Business di causale contabile
        private AccountingRsnBS accountingRsnBS;
        // Business di registro iva
        private VATRegisterBS vatRegisterBS;
        // Business codici iva
        private VATCodeBS vatCodeBS;
        // Business anagrafica cliente/fornitore
        private CustomerSupplierBS custSupplBS;
        /// <summary>
        /// Business anagrafica cliente/fornitore
        /// </summary>
        private CustomerSupplierBS blCustSupplBS;
        // saldo attuale
        private VATBalance vatBalance;
        // Business di nazioni per comunicazione black list
        private BLCountryCommunicationBS blCountryCommunicationBS;
        // Tipo di comunicazione elettronica per calcolo dei saldi
        private ElectronicSupplyType electronicSupplyType = ElectronicSupplyType.Elenchi_clienti_fornitori;
        // Query che legge le righe iva
        private CooperativeQuery coopQuery;
        // Indica se inserire la riga iva in cache 
        private bool cacheVatRows;

        /// <summary>
        /// Tipi di data utilizzabili per calcolare il saldo iva
        /// </summary>
        public enum DateType
        {
            /// <summary>
            /// Data di competenza IVA
            /// </summary>
            VATDate = 1,
            /// <summary>
            /// Data di registrazione
            /// </summary>
            RecordingDate,
            /// <summary>
            /// Data della fattura
            /// </summary>
            DocumentDate
        }

        /// <summary>
        /// Start da un oggetto connection 
        /// </summary>
        /// <param name="connection">Connessione per il caricamento delle strutture</param>
        /// <param name="infoSystem">Utente connesso al database per il caricamento delle informazioni</param>
        public VATBalances(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;

            this.vatCodeBS = (VATCodeBS)BusinessObjectFactory.CreateInstance(typeof(VATCodeBS).FullName, connection, infoSystem, null);
            this.accountingRsnBS = (AccountingRsnBS)BusinessObjectFactory.CreateInstance(typeof(AccountingRsnBS).FullName, connection, infoSystem, null);
            this.vatRegisterBS = (VATRegisterBS)BusinessObjectFactory.CreateInstance(typeof(VATRegisterBS).FullName, connection, infoSystem, null);
            this.custSupplBS = (CustomerSupplierBS)BusinessObjectFactory.CreateInstance(typeof(CustomerSupplierBS).FullName, connection, infoSystem, null);
            this.blCustSupplBS = (CustomerSupplierBS)BusinessObjectFactory.CreateInstance(typeof(CustomerSupplierBS).FullName, connection, infoSystem, null);
            this.vatAttachmentRowBS = (VATAttachmentRowBS)BusinessObjectFactory.CreateInstance(typeof(VATAttachmentRowBS).FullName, connection, infoSystem, null);
            this.blCountryCommunicationBS = (BLCountryCommunicationBS)BusinessObjectFactory.CreateInstance(typeof(BLCountryCommunicationBS).FullName, connection, infoSystem, null);
        }

        /// <summary>
        /// Periodicità che viene aggregata nei dati accessori
        /// </summary>
        public VATBalancePeriodicity Periodicity { get; set; }

        /// <summary>
        /// Mese di aggregazione dati accessori
        /// </summary>
        public GenericMonth Month { get; set; }

        /// <summary>
        /// Trimestre di aggregazione dati accessori
        /// </summary>
        public GenericQuarter Quarter { get; set; }

        /// <summary>
        /// Tipo di comunicazione elettronica da valorizzare
        /// </summary>
        public ElectronicSupplyType ElectronicSupplyType
        {
            get { return this.electronicSupplyType; }
            set { this.electronicSupplyType = value; }
        }
        
        /// <summary>
        /// Indica se effettuare la cache delle righe Iva
        /// </summary>
        public bool CacheVatRows
        {
            get { return this.cacheVatRows; }
            set { this.cacheVatRows = value; }
        }

        /// <summary>
        /// Parametri di calcolo del saldo
        /// </summary>
        private CalculateBalanceParameters calculateBalanceParameters;

        /// <summary>
        /// Open del cursore
        /// </summary>
        /// <param name="calculateBalanceParameters">parametri di calcolo del saldo</param>
        /// <returns>Indica la presenza dei righe in coopqueryy</returns>
        public bool Open(CalculateBalanceParameters calculateBalanceParameters)
        {
            this.calculateBalanceParameters = calculateBalanceParameters;

            // Imposta il tipo di comunicazione
            this.calculateBalanceParameters.ElectronicSupplyType = this.ElectronicSupplyType;

            // Aggiungo gli elementi della query
            ClauseList clauseList = calculateBalanceParameters.ClauseList();

            coopQuery = new CooperativeQuery(this.connection, this.infoSystem);
            coopQuery.AddPrimaryBusiness(this.vatAttachmentRowBS);
            coopQuery.AddBusinessToJoin(this.vatRegisterBS);
            coopQuery.AddBusinessToJoin(this.accountingRsnBS);
            coopQuery.AddBusinessToJoin(this.custSupplBS);
            coopQuery.AddBusinessToJoin(this.blCustSupplBS, "BLCustomerSupplier");

            // Se non sono ad anno 2010 o non è comunicazione 3000 aggiungo come cliente/fornitore quello principale
            if (ElectronicSupplyType == ElectronicSupplyType.Comunicazione_3000_euro && this.calculateBalanceParameters.VATYear != 2010)
            {
                coopQuery.AddUncheckedSelectElement("ORDBLType", "VATAttachmentRow.CustSupplType");
                coopQuery.AddUncheckedSelectElement("ORDBLCode", "VATAttachmentRow.CustSupplCode");
            }
            else
            {
                // aggiungo le colonne di cliente/fornitore che ordinano
                // se il cliente/fornitore della black list è valorizzato lo preferisco a quello principale
                coopQuery.AddUncheckedSelectElement("ORDBLType", 
                    "CASE WHEN VATAttachmentRow.BLCustSupplCode IS NOT NULL THEN " +
                    "CASE WHEN VATAttachmentRow.BLCustSupplCode <> '' THEN " +
                    "VATAttachmentRow.BLCustSupplType " +
                    " ELSE VATAttachmentRow.CustSupplType END ELSE " +
                    "VATAttachmentRow.CustSupplType END");

                coopQuery.AddUncheckedSelectElement("ORDBLCode",
                    "CASE WHEN VATAttachmentRow.BLCustSupplCode IS NOT NULL THEN " +
                    "CASE WHEN VATAttachmentRow.BLCustSupplCode <> '' THEN " +
                    "VATAttachmentRow.BLCustSupplCode ELSE VATAttachmentRow.CustSupplCode END ELSE " +
                    "VATAttachmentRow.CustSupplCode END");
            }

            coopQuery.AddClauseWhere(clauseList);

            this.AddOrderByList();

            this.vatRowExists = false;

            coopQuery.ReplaceParameters = true;

            // Gli ordinamenti devono essere diversi a seconda della comunicazione
            if (ElectronicSupplyType == ElectronicSupplyType.Comunicazione_3000_euro)
            {
                if (coopQuery.Open(true))
                {
                    this.calculateBalanceParameters.RecordCounter = coopQuery.Count;
                    this.vatRowExists = coopQuery.NextResult();
                }
            }
            else if (coopQuery.OpenKeyCursor())
            {
                this.vatRowExists = coopQuery.NextResult();
            }

            return this.vatRowExists;
        }

        private void AddOrderByList()
        {
            ITableDescriptorView tablevatAttachmentRowBS = vatAttachmentRowBS.Definition.MasterTable;
            OrderByElement orderByVATYear = new OrderByElement(
                tablevatAttachmentRowBS.DBName, "VATYear", OrderTypes.Ascending);
            coopQuery.AddOrderByElem(orderByVATYear);
            OrderByElement orderByCompanyCode = new OrderByElement(
                tablevatAttachmentRowBS.DBName, "CompanyCode", OrderTypes.Ascending);
            coopQuery.AddOrderByElem(orderByCompanyCode);
            OrderByElement orderBySourceApplType = new OrderByElement(
                tablevatAttachmentRowBS.DBName, "SourceApplType", OrderTypes.Ascending);
            coopQuery.AddOrderByElem(orderBySourceApplType);
            OrderByElement orderRegistrationLocationCode = new OrderByElement(
                tablevatAttachmentRowBS.DBName, "LocationCode", OrderTypes.Ascending);
            coopQuery.AddOrderByElem(orderRegistrationLocationCode);
            OrderByElement orderByBLCustSupplType = new OrderByElement(
                null, "ORDBLType", OrderTypes.Ascending);
            coopQuery.AddOrderByElem(orderByBLCustSupplType);
            OrderByElement orderByBLCustSupplCode = new OrderByElement(
                null, "ORDBLCode", OrderTypes.Ascending);
            coopQuery.AddOrderByElem(orderByBLCustSupplCode);
        }

        /// <summary>
        /// Indica che è presente almeno una riga iva
        /// </summary>
        private bool vatRowExists;

        /// <summary>
        /// Progressivo documento di riga iva
        /// </summary>
        private AlrilixInt docCumulative;

        /// <summary>
        /// Codice del gruppo d'azienda
        /// </summary>
        private string companyGroupCode;

        /// <summary>
        /// Codice dell'Iva di riga iva
        /// </summary>
        private string vatCode;

        /// <summary>
        /// Codice del registro Iva
        /// </summary>
        private string vatRegisterId;

        /// <summary>
        /// Data di operazione, minore o uguale a date registrazione o data Iva
        /// </summary>
        private AlrilixDate operationDate;

        /// <summary>
        /// Tipo utilizzo clienti fornitori
        /// </summary>
        private C3UsageType c3UsageType;

        /// <summary>
        /// Tipo operazione iva
        /// </summary>
        private OperationType operationType;

        /// <summary>
        /// Codice di raggruppamento annotazioni contabili e Iva
        /// </summary>
        private string groupingCode;

        /// <summary>
        /// Determina lo sconfinamento dei dati Iva
        /// </summary>
        private ReceiptPaymentType receiptPaymentType;

        /// <summary>
        /// Determina lo sconfinamento dei dati Iva
        /// </summary>
        private VATSubjectType vatSubjectType;

        /// <summary>
        /// Data documento
        /// </summary>
        private AlrilixDate documentDate;

        /// <summary>
        /// Indica documento riepilogativo
        /// </summary>
        private AlrilixBool summaryDoc;

        /// <summary>
        /// Indica il numero di documenti dell'operazione
        /// </summary>
        private AlrilixInt summaryDocNumber;

        /// <summary>
        /// Indica se il genera autofattura
        /// </summary>
        private AlrilixBool selfInvoice;

        /// <summary>
        /// Indica se la causale genera reverse charge
        /// </summary>
        private AlrilixBool reverseCharge;

        /// <summary>
        /// Indica se il documento è di turismo
        /// </summary>
        private AlrilixBool tourismDoc;

        /// <summary>
        /// Indica il tipo di locazione
        /// </summary>
        private RentType rentType;

        /// <summary>
        /// Cache delle causali
        /// </summary>
        private Dictionary<string, OperationType> VatCodeCache = new Dictionary<string, OperationType>();

        /// <summary>
        /// Calcola il saldo prendendo i dati dalla query e fermandosi alla rottura
        /// </summary>
        /// <returns>true se visualizza righe iva</returns>
        public bool CalculateNextBalance()
        {
            int count;
            return this.CalculateNextBalance(out count);
        }

        /// <summary>
        /// Calcola il saldo prendendo i dati dalla query e fermandosi alla rottura
        /// </summary>
        /// <param name="count">Numero di righe selezionate</param>
        /// <returns>true se visualizza righe iva</returns>
        public bool CalculateNextBalance(out int count)
        {
            count = 0;

            if (vatRowExists)
            {
                if (electronicSupplyType == ElectronicSupplyType.Comunicazione_3000_euro)
                {
                    // Scorrimento del cursore per leggere e calcolare il saldo
                    count = this.CalculateBalance(calculateBalanceParameters);
                }
                else if (electronicSupplyType == ElectronicSupplyType.Comunicazione_Black_list)
                {
                    if (SearchCustSupplInBlacklist())
                    {
                        // Scorrimento del cursore per leggere e calcolare il saldo
                        count = this.CalculateBalance(calculateBalanceParameters);
                    }
                }
                else if (electronicSupplyType == ElectronicSupplyType.Elenchi_clienti_fornitori)
                {
                    // Scorrimento del cursore per leggere e calcolare il saldo
                    count = this.CalculateBalance(calculateBalanceParameters);
                }
            }

            return count > 0;
        }

        private void SetOperationType()
        {
            if (this.vatAttachmentRowBS.OperationType == OperationType.NoTipoOperazione)
            {
                if (VatCodeCache.ContainsKey(this.vatAttachmentRowBS.VATCode))
                {
                    this.vatAttachmentRowBS.OperationType = VatCodeCache[this.vatAttachmentRowBS.VATCode];
                    return;
                }

                VATCodeKey newKey = new VATCodeKey();
                newKey.CompanyGroupCode = this.vatAttachmentRowBS.CompanyGroupCode;
                newKey.SourceApplType = this.vatAttachmentRowBS.SourceApplType;
                newKey.VATYear = this.vatAttachmentRowBS.VATYear;
                newKey.VATCodeCode = this.vatAttachmentRowBS.VATCode;

                this.vatCodeBS.Read(newKey);
                if (this.vatCodeBS.CurrentKey != null)
                {
                    this.vatAttachmentRowBS.OperationType = this.vatCodeBS.OperationType;
                    VatCodeCache.Add(this.vatAttachmentRowBS.VATCode, this.vatCodeBS.OperationType);
                }
            }
        }

        private int CalculateBalance(CalculateBalanceParameters calculateBalanceParameters)
        {
            int rowCount = 1;
            this.vatBalance = new VATBalance();
            // Inserisco la periodicità scelta
            this.vatBalance.Periodicity = this.Periodicity;
            this.vatBalance.CacheVatRows = CacheVatRows;

            this.vatBalance.VATYear = vatAttachmentRowBS.VATYear;
            this.vatBalance.CompanyCode = vatAttachmentRowBS.CompanyCode;
            this.vatBalance.SourceApplType = vatAttachmentRowBS.SourceApplType;

            // Per la comunicazione 3000 utilizzo il cliente/fornitore principale
            if (ElectronicSupplyType == ElectronicSupplyType.Comunicazione_3000_euro && 
                vatAttachmentRowBS.VATYear != 2010)
            {
                vatBalance.CustSupplType = vatAttachmentRowBS.CustSupplType;
                vatBalance.CustSupplCode = vatAttachmentRowBS.CustSupplCode;
            }
            else if (!string.IsNullOrEmpty(vatAttachmentRowBS.BLCustSupplCode) && vatAttachmentRowBS.BLCustSupplType != null)
            {
                // Se risulta non vuoto il codice della black list allora lo imposto come selezione
                vatBalance.CustSupplType = (CustSupplType)vatAttachmentRowBS.BLCustSupplType;
                vatBalance.CustSupplCode = vatAttachmentRowBS.BLCustSupplCode;
            }
            else
            {
                vatBalance.CustSupplType = vatAttachmentRowBS.CustSupplType;
                vatBalance.CustSupplCode = vatAttachmentRowBS.CustSupplCode;
            }

            vatBalance.LocationCode = vatAttachmentRowBS.LocationCode;


            // In caso di comunicazione black list valorizzo la periodicità della comunicazione di black list
            if (electronicSupplyType == ElectronicSupplyType.Comunicazione_Black_list)
            {
                if (this.Periodicity == VATBalancePeriodicity.Month)
                {
                    vatBalance.Month = this.Month;
                }
                else if (this.Periodicity == VATBalancePeriodicity.Quarter)
                {
                    vatBalance.Quarter = this.Quarter;
                }
            }

            this.vatBalance.ElectronicSupplyType = this.ElectronicSupplyType;

            if (this.vatAttachmentRowBS.SourceApplType != SourceApplType.Strumenti)
                this.SetOperationType();

            // Aggiunge la riga al saldo iva
            this.vatBalance.AddVatRow(vatAttachmentRowBS, accountingRsnBS, blCountryCommunicationBS, calculateBalanceParameters);

            // Imposta le variabili in caso di comunicazione 3000
            if (electronicSupplyType == ElectronicSupplyType.Comunicazione_3000_euro)
            {
                this.docCumulative = vatAttachmentRowBS.DocCumulative;
                this.companyGroupCode = vatAttachmentRowBS.CompanyGroupCode;
                this.vatCode = vatAttachmentRowBS.VATCode;
                this.vatRegisterId = vatAttachmentRowBS.VATRegisterId;
                this.operationDate = vatAttachmentRowBS.RecordingDate < vatAttachmentRowBS.VATDate ?
                    vatAttachmentRowBS.RecordingDate : vatAttachmentRowBS.VATDate;
                this.c3UsageType = vatAttachmentRowBS.C3UsageType;
                this.operationType = vatAttachmentRowBS.OperationType;


                if (this.vatBalance.SourceApplType != SourceApplType.Strumenti && this.operationType == OperationType.NoTipoOperazione)
                {
                    if (VatCodeCache.ContainsKey(vatAttachmentRowBS.VATCode))
                    {
                        this.operationType = VatCodeCache[vatAttachmentRowBS.VATCode];
                    }
                    else
                    {
                        VATCodeBS vatCodeBS = Factory.CreateInstance<VATCodeBS>(this.connection, null, new object[] { this.connection, this.infoSystem });
                        VATCodeKey vatCodeKey = new VATCodeKey();
                        vatCodeKey.CompanyGroupCode = vatAttachmentRowBS.CompanyGroupCode;
                        vatCodeKey.VATYear = vatAttachmentRowBS.VATYear;
                        vatCodeKey.SourceApplType = vatAttachmentRowBS.SourceApplType;
                        vatCodeKey.VATCodeCode = vatAttachmentRowBS.VATCode;
                        vatCodeBS.Read(vatCodeKey);
                        this.operationType = vatCodeBS.OperationType;
                    }
                }

                this.groupingCode = vatAttachmentRowBS.GroupingCode;
                this.receiptPaymentType = vatAttachmentRowBS.ReceiptPaymentType;
                this.vatSubjectType = vatAttachmentRowBS.VATSubjectType;
                this.documentDate = vatAttachmentRowBS.DocumentDate;
                this.summaryDoc = vatAttachmentRowBS.SummaryDoc;
                this.summaryDocNumber = 0;
                this.rentType = vatAttachmentRowBS.RentType;

                if (vatAttachmentRowBS.SelfInvoiceType == SelfInvoiceType.Default)
                    this.selfInvoice = accountingRsnBS.SelfInvoice;
                else if (vatAttachmentRowBS.SelfInvoiceType == SelfInvoiceType.No)
                    this.selfInvoice = false;
                else
                    this.selfInvoice = true;

                if (vatAttachmentRowBS.ReverseChargeType == ReverseChargeType.Default)
                    this.reverseCharge = accountingRsnBS.ReverseCharge;
                else if (vatAttachmentRowBS.ReverseChargeType == ReverseChargeType.No)
                    this.reverseCharge = false;
                else
                    this.reverseCharge = true;

                this.tourismDoc = vatAttachmentRowBS.TourismDoc;
            }

            // Continuo a calcolare i saldi finchè non cambia la selezione
            while (vatRowExists = coopQuery.NextResult())
            {
                if (SelectionIsBroken(this.vatBalance, vatAttachmentRowBS))
                {
                    break;
                }
                
                if (this.vatAttachmentRowBS.SourceApplType != SourceApplType.Strumenti)
                    this.SetOperationType();

                this.vatBalance.AddVatRow(vatAttachmentRowBS, accountingRsnBS, blCountryCommunicationBS, calculateBalanceParameters);
                rowCount++;
            }

            return rowCount;
        }

        private bool SearchCustSupplInBlacklist()
        {
            bool found = false;

            do
            {
                bool result = custSupplBS.BelongToABlacklistCountry() || blCustSupplBS.BelongToABlacklistCountry();
                if ((found = result) == true)
                {
                    break;
                }
            }
            while (coopQuery.NextResult());

            return found;
        }

        /// <summary>
        /// Ultimo saldo calcolato
        /// </summary>
        public VATBalance CurrentVATBalance
        {
            get
            {
                return this.vatBalance;
            }
        }

        /// <summary>
        /// Chiude la query e termina la classe
        /// </summary>
        public void Close()
        {
            this.coopQuery.Close();
        }

        private bool SelectionIsBroken(VATBalance vatBalance, VATAttachmentRowBS vatAttachmentRow)
        {
            bool ret = vatBalance.VATYear != vatAttachmentRow.VATYear || 
                       vatBalance.CompanyCode != vatAttachmentRow.CompanyCode ||
                       vatBalance.SourceApplType != vatAttachmentRow.SourceApplType ||
                       vatBalance.LocationCode != vatAttachmentRow.LocationCode;

            if (ret)
            {
                return true;
            }

            // Se 3000 spezza il cliente/fornitore principale
            if (ElectronicSupplyType == ElectronicSupplyType.Comunicazione_3000_euro && 
                this.calculateBalanceParameters.VATYear != 2010)
            {
                ret = vatBalance.CustSupplCode != vatAttachmentRow.CustSupplCode ||
                      vatBalance.CustSupplType != vatAttachmentRow.CustSupplType;
            }
            // altrimenti se il cliente sulla black list è vuoto spezza con quello principale
            else if (string.IsNullOrEmpty(vatAttachmentRowBS.BLCustSupplCode) || vatAttachmentRowBS.BLCustSupplType == null)
            {
                ret = vatBalance.CustSupplCode != vatAttachmentRow.CustSupplCode ||
                      vatBalance.CustSupplType != vatAttachmentRow.CustSupplType;
            }
            // altrimenti spezza sul cliente/fornitore della black list
            else
            {
                ret = vatBalance.CustSupplCode != vatAttachmentRow.BLCustSupplCode ||
                      vatBalance.CustSupplType != vatAttachmentRow.BLCustSupplType;
            }

            if (ret == true)
            {
                return true;
            }

            return ret;
        }
    }
}
