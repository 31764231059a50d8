// The menu seed's generator: writes db/schema/092_system_menu_seed.sql (to its standard output) with the program's own
// menu classes, as the menu editor and the query builder make a menu and MenuSerializatorBase / LeafSerializatorBase
// store it: 006 MenuTree, MenuNode, MenuTab and MenuLeafElement; each leaf's 002 Query built as the QueryBuilder builds
// it for a business (006 BusinessIspector: the business's root element; selected, its key and its codes, names and
// descriptions); each object serialized with BinaryFormatter as the serializers do. It logs on (the program's configuration, user ADMIN) because
// the inspector reads the businesses' definitions through a connection: run it on a database made by db/create.
// The codes (GUIDs) are fixed here, so the file is the same at each run; a new leaf gets a new fixed code.
// It runs in its own folder (the program's factory.xml beside it) and finds db/schema above it:
//     dotnet build db/menu-seed/MenuSeed.csproj && (cd db/menu-seed/bin/Debug/net48 && mono MenuSeed.exe) > db/schema/092_system_menu_seed.sql
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Text.RegularExpressions;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Menu;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.QueryBuilder.UserInterfaces;
using BelriVel.Framework.Serialization;

namespace BelriVel.eFiscali.MenuSeed
{
    /// <summary>A leaf of the seed: a query leaf (Form: its DefaultForm) or a process leaf (Process: the form it opens; Report: the report viewer's report).</summary>
    class Leaf
    {
        public string Code, Description, Business, Form, Process, Report;
        public string[] Fields = new string[0]; // fields a process leaf's form reads from the query besides the codes and names
        public string Filter; // a field the leaf lists only the rows of, as a clause compared to a [Valore] (Voce > Crea query)
        public ClauseCompareOperators FilterOperator;
        public int FilterValue;
    }

    /// <summary>A tab of a node and its leaves.</summary>
    class Tab
    {
        public string Code, Description;
        public List<Leaf> Leaves = new List<Leaf>();
    }

    /// <summary>A node under the root and its tabs.</summary>
    class Node
    {
        public string Code, Description, DefaultForm;
        public List<Tab> Tabs = new List<Tab>();
    }

    static class Program
    {
        const string Application = "EFISCALI";
        const string MenuCode = "80597E31E68BD142B1D454B185BBF1AE";
        const string SO = "BelriVel.eFiscali.SharedObjects.";
        const string XB = "BelriVel.eFiscali.XBRL.";
        const string IVA = "BelriVel.eFiscali.SupplyVATOperations.";

        static Leaf Query(string code, string description, string business, string form)
        {
            return new Leaf { Code = code, Description = description, Business = business, Form = form };
        }

        static Leaf Process(string code, string description, string business, string form, params string[] fields)
        {
            return new Leaf { Code = code, Description = description, Business = business, Process = form, Fields = fields };
        }

        /// <summary>The leaf listing only the rows whose field compares so to the value.</summary>
        static Leaf Where(Leaf leaf, string field, ClauseCompareOperators compare, int value)
        {
            leaf.Filter = field;
            leaf.FilterOperator = compare;
            leaf.FilterValue = value;
            return leaf;
        }

        static Tab NewTab(string code, string description, params Leaf[] leaves)
        {
            var tab = new Tab { Code = code, Description = description };
            tab.Leaves.AddRange(leaves);
            return tab;
        }

        /// <summary>The VAT rows' fields that Gestione righe IVA and Gestione massiva righe IVA read of their query besides the codes and names.</summary>
        static readonly string[] VATRowFields = { "CustSupplType", "RecordingDate", "DocumentDate", "DocumentNumber", "ProtocolNumber", "VATDate", "VariationNoteRefDate", "OperationType", "C3UsageType",
            "VATTaxable", "VATAmount", "ReceiptPaymentType", "PaymentType", "SummaryDoc", "TourismDoc", "SelfInvoiceType", "RentType", "ReverseChargeType",
            "SourceApplType", "CustomerSupplier.CompanyName", "AccountingRsn.ValueOperation" };

        /// <summary>The queries that Modifica dati IVA collegati (035 ModifyRelatedVATDataForm) reads by their codes, one for each kind of
        /// data it changes ("AccountingRsn_0_...", ...; the customers' and suppliers' one with the clause on their type that it sets): leaves
        /// of no tab.</summary>
        static List<Leaf> FormQueries()
        {
            return new List<Leaf>
            {
                Process("acfa58c8-0d2d-4240-aff0-dba634625016", "Causali contabili dei dati IVA", IVA + "BS.AccountingRsnBS", null,
                    "ChargeabilityTax", "InVATData", "SourceApplType", "VATDocumentType", "VATReverseCharge", "VATSelfInvoice", "VATVariationNote", "VATYear"),
                Where(Process("d35f08cb-c061-4e22-bf49-fdcc5d50cd9f", "Clienti e fornitori dei dati IVA", IVA + "BS.CustomerSupplierBS", null,
                    "Address", "City", "CrossBorderTransactionsInclusion", "CustSupplType", "FiscalCode", "ForeignFiscalCode", "PhysicalPerson", "Province",
                    "SourceApplType", "VATDataExclusion", "VATRegNo", "VATYear", "ZIPCode"), "CustSupplType", ClauseCompareOperators.EqualTo, 0),
                Process("e54b93e2-0a95-47a1-b6bb-15167dc327dc", "Codici IVA dei dati IVA", IVA + "BS.VATCodeBS", null,
                    "SourceApplType", "VATNatureType", "VATPercentage", "VATYear"),
                Process("83b93b6f-f4e0-433a-a9ad-dec983f196c3", "Registri IVA dei dati IVA", IVA + "BS.VATRegisterBS", null,
                    "InVATData", "SourceApplType", "VATRegisterType", "VATSystem74", "VATYear"),
            };
        }

        /// <summary>The seed's tree: eFiscali > Anagrafiche, Bilancio XBRL, Operazioni IVA.</summary>
        static List<Node> Tree()
        {
            return new List<Node>
            {
                new Node { Code = "7512A2532D63774C902062E8BEFB4653", Description = "Anagrafiche", DefaultForm = SO + "UI.NationForm", Tabs =
                {
                    NewTab("5F302EED0971A74EA9845739E14B22D3", "Anagrafiche",
                        Query("9C34FE52F1F18A4B89667B8A59082625", "Nazioni", SO + "BS.NationBS", SO + "UI.NationForm"),
                        Query("2EAE9801F1A00F4089FA92401081BD44", "Gruppi di aziende", SO + "BS.CompanyGroupBS", SO + "UI.CompanyGroupForm"),
                        Query("E63576CF33D1594C9AB609F2CC183A44", "Aziende", SO + "BS.CompanyMasterBS", SO + "UI.CompanyMasterForm"),
                        Query("0D08F9F73E4ACC469F714BA265290531", "Unità locali", SO + "BS.LocationMasterBS", SO + "UI.LocationMasterForm"),
                        Query("89C2D6BB4834164785ABC52FBCEF7F41", "Codici Ateco 2007", SO + "BS.Ateco2007CodeBS", SO + "UI.Ateco2007CodeForm"),
                        Query("A47AB833A308CC48AA49AF1A74625F9D", "Modelli di piano dei conti", SO + "BS.AccountsChartModelBS", SO + "UI.AccountsChartModelForm"),
                        Process("1AF9C4A0F0334750AB72C82FF3C89096", "Utenti", SO + "BS.CompanyMasterBS", SO + "UI.UserForm"),
                        Process("E8D6723023514D0C863056C567A10CA6", "Chiave di attivazione", SO + "BS.CompanyMasterBS", SO + "UI.ActKeyForm"),
                        Process("DC0366477687421EAA5124F57106463B", "Bilancio in PDF/A", SO + "BS.CompanyMasterBS", SO + "UI.BalancePdfAForm"),
                        // the framework's report viewer (039 ReportViewerForm, factory.xml's IReportViewerForm) on its report, in eSigipSettings.ReportDirectory
                        new Leaf { Code = "3B0F1E5A7C2D4E8F9A6B1C0D2E4F6A81", Description = "Stampa aziende", Business = SO + "BS.CompanyMasterBS", Process = "BelriVel.Framework.Menu.IReportViewerForm", Report = "Aziende.rpt" })
                } },
                new Node { Code = "D6A40AB73309EB4D9B92D0E32EADD617", Description = "Bilancio XBRL", Tabs =
                {
                    NewTab("2B2BE6EB705E1A47BC5431D4789E529A", "Archivi",
                        Query("F4FDF1A749EE6841AFE19EDD3D423289", "Modelli di bilancio", XB + "BS.BalanceSheetModelBS", XB + "UI.BalanceSheetModelForm"),
                        Query("6C3F98EDEA19D4408D33986FB6A10329", "Voci di bilancio", XB + "BS.ItemBalanceSheetBS", XB + "UI.ItemBalanceSheetForm"),
                        Query("E16382DB64565E49AC8453977B366A92", "Situazioni contabili CEE", XB + "BS.AccountSituationCEEBS", XB + "UI.AccountSituationCEEForm"),
                        Query("F4F405CDD9B7444581E07167862EB91E", "Istanze XBRL", XB + "BS.INSituationBS", XB + "UI.INSituationForm"),
                        Query("DB557F3AA8A49D48AD0BE63A3C9295E0", "Aree", XB + "BS.AccountAreaBS", XB + "UI.AccountAreaForm"),
                        Query("34B7EE084320B44183422DC931610142", "Attività", XB + "BS.AccountActivityBS", XB + "UI.AccountActivityForm")),
                    NewTab("A2A9A57AB4E30A45A488CE5F5FA20D08", "Elaborazioni",
                        Process("925E87B2C5273D4B94672C2B7899F8CB", "Importazione file XBRL", XB + "BS.INSituationBS", XB + "UI.EXbrlImportForm"),
                        Process("AF77FAA06088E0459A9C1FCEFF67E207", "Stampa bilancio CEE", XB + "BS.AccountSituationCEEBS", XB + "UI.BalanceCEEReportForm"),
                        Process("54AB0B4E09464A4BA0FCFFBBB0AD3B30", "Copia dati del gruppo di aziende", SO + "BS.CompanyGroupBS", XB + "UI.CopyCompanyGroupDataForm"),
                        Process("E35E79E3096E5F479967B62D4B338FEB", "Cancellazione dati XBRL delle aziende", SO + "BS.CompanyMasterBS", XB + "UI.RemoveAllXbrlCompanyDataForm"),
                        Process("BB912FBC41664C4896B1E71EF68F1DCF", "Cancellazione dati XBRL del gruppo di aziende", SO + "BS.CompanyGroupBS", XB + "UI.RemoveAllXbrlCompanyGroupDataForm"),
                        Process("D8743F7EFA354C75A469B3DB85B074C6", "Parametri XBRL", SO + "BS.CompanyMasterBS", XB + "UI.ParametersForm"))
                } },
                new Node { Code = "79F5669498C6114F99BA992FBC7FFE6A", Description = "Operazioni IVA", Tabs =
                {
                    NewTab("E4A91D36E5AD494EBEC809E730C08085", "Archivi",
                        Query("E5CF3AC21170C540BB45398599084EC5", "Registri IVA", IVA + "BS.VATRegisterBS", IVA + "UI.VATRegisterForm"),
                        Query("8325DB5C47EC174384611AD3A1305191", "Causali contabili", IVA + "BS.AccountingRsnBS", IVA + "UI.AccountingRsnForm"),
                        Query("C484C62940CF0249B2529F8A4F129345", "Codici IVA", IVA + "BS.VATCodeBS", IVA + "UI.VATCodeForm"),
                        Query("42C123B9ADB44B3CB82CFA1476FE6F33", "Clienti e fornitori", IVA + "BS.CustomerSupplierBS", IVA + "UI.CustomerSupplierForm"),
                        Query("6FCE1D23E6034A61A9099B69A8A9E29A", "Dati IVA", IVA + "BS.VATDataBS", IVA + "UI.VATDataForm"),
                        Query("DAA1825A9D714F81BBC2159BBAF5170E", "Forniture telematiche IVA", IVA + "BS.TelematicVATFileBS", IVA + "UI.TelematicVATFileForm"),
                        Query("1A278EEF702D40CFB55A46698EDF48DC", "Comunicazioni dati IVA", IVA + "BS.VATFileComunicationBS", IVA + "UI.VATFileComunicationForm"),
                        Query("18AB50D575BC4C95962125C0B1AF77F4", "Comunicazioni C3", IVA + "BS.C3FileCommunicationBS", IVA + "UI.C3FileCommunicationForm"),
                        Query("E8AC0410E6E14AA8BB75B64E6720672B", "Comunicazioni spesometro", IVA + "BS.SPFileCommunicationBS", IVA + "UI.SPFileCommunicationForm"),
                        Query("15F97338DBF14ECB9C9508F44D482D69", "Dati fattura", IVA + "BS.VATInvoiceDataBS", IVA + "UI.VATInvoiceDataForm"),
                        Query("6AAD441E634F4246A67CD7504C6A4E90", "Comunicazioni paesi black list", IVA + "BS.BLCountryCommunicationBS", IVA + "UI.BLCountryCommunicationForm"),
                        Query("E4CF7F7157124FC69FCFD3C83BBB37E8", "Forniture elettroniche", IVA + "BS.ElectronicSupplyBS", IVA + "UI.ElectronicSupplyForm"),
                        Query("93771A9C909D4C37A1F15DAEB9D64D41", "Dati IVA delle aziende", IVA + "BS.CompanyBS", IVA + "UI.CompanyForm"),
                        Query("2FDA57B6F99C4F358C921E3EA65EB2C1", "Intermediari", IVA + "BS.IntermediaryBS", IVA + "UI.IntermediaryForm"),
                        Query("258779A441874389ABFEA904FF1DE9B3", "Punti vendita", IVA + "BS.SalePointBS", IVA + "UI.SalePointForm"),
                        Query("D2EEE380215E4E00922E5E0C456A0762", "Liquidazioni IVA", IVA + "BS.VATSettlementBS", IVA + "UI.VATSettlementForm"),
                        Query("9B45E1562E864ECDA16910009A4E864B", "Voci allegati IVA", IVA + "BS.VATAttachmentItemBS", IVA + "UI.VATAttachmentItemForm"),
                        Query("FB8C625D769F4AD989A9FC82C4C96283", "Saldi clienti e fornitori", IVA + "BS.VATBalanceCustSupplBS", IVA + "UI.VATBalanceCustSupplForm"),
                        // the receipts: the VAT rows with a receipt's payment type (the form refuses No_scontrino_ricevuta, 0)
                        Where(Query("54FA81ED0C3A4EAC9DD523D104DA665C", "Scontrini", IVA + "BS.VATAttachmentRowBS", IVA + "UI.VATAttachmentRowTicketForm"), "ReceiptPaymentType", ClauseCompareOperators.NotEqualTo, 0),
                        // each typed leaf the supplies of its form's type (001 ElectronicSupplyType: C3 4, dati fattura 5, liquidazioni IVA 6)
                        Where(Query("082F456A710C469EBAE925D1C9C8336C", "Forniture elettroniche C3", IVA + "BS.ElectronicSupplyBS", IVA + "UI.C3ElectronicSupplyForm"), "ElectronicSupplyType", ClauseCompareOperators.EqualTo, 4),
                        Where(Query("044E73E0FC4B4D6F97DD5CFAA754DBE0", "Forniture elettroniche comunicazione liquidazioni IVA", IVA + "BS.ElectronicSupplyBS", IVA + "UI.VATElectronicSupplyForm"), "ElectronicSupplyType", ClauseCompareOperators.EqualTo, 6),
                        Where(Query("4911B8AB7AE34607AC59AC046940DF50", "Forniture elettroniche dati fattura", IVA + "BS.ElectronicSupplyBS", IVA + "UI.VATInvoiceDataElectronicSupplyForm"), "ElectronicSupplyType", ClauseCompareOperators.EqualTo, 5)),
                    NewTab("6C14DB707A08410EB89B68EE8AF486AC", "Elaborazioni",
                        Process("7787E94A46234CCDB2C68AEED8CCDBC3", "Creazione fornitura IVA", IVA + "BS.TelematicVATFileBS", IVA + "UI.CreateVATFileForm"),
                        Process("C61A411C7CCA4C52B99F2533E0E9F612", "Creazione comunicazione dati IVA", IVA + "BS.VATFileComunicationBS", IVA + "UI.CreateVATFileComunicationForm"),
                        Process("11B50014366D424693C0700413068002", "Generazione associazioni intermediari-aziende (black list)", IVA + "BS.ElectronicSupplyBS", IVA + "UI.CreateElectronicSuppliesForm"),
                        Process("5D0C7E2A8B9F4E61A3C2D4F6B8E01A37", "Creazione comunicazioni C3 / spesometro", IVA + "BS.SPFileCommunicationBS", IVA + "UI.ExportVatFileBatch3000Form"),
                        Process("843233D9CE7C48EC8B741570D7C8CB3B", "Creazione dati fattura", IVA + "BS.VATInvoiceDataBS", IVA + "UI.CreateVATInvoiceDataForm"),
                        Process("EA54F029D70D4D998B4C6B5CCB8CB266", "Creazione saldi clienti e fornitori", IVA + "BS.VATBalanceCustSupplBS", IVA + "UI.CreateCustSupplBalanceForm"),
                        Process("FFACF1820093479FAC5C0BBEE5E01BAE", "Esportazione file telematico IVA", IVA + "BS.TelematicVATFileBS", IVA + "UI.ExportVATFileForm"),
                        Process("6B7520CD509A4782B48EEC0F42FA457A", "Generazione file telematico 3000 euro (C3)", IVA + "BS.C3FileCommunicationBS", IVA + "UI.C3ExportTelematicFileForm"),
                        Process("01BF9EDA4B3349B6B863B4D4A52A39D0", "Generazione file telematico 3000 euro (spesometro)", IVA + "BS.SPFileCommunicationBS", IVA + "UI.SPExportTelematicFileForm"),
                        Process("AFFEBC096B2B42B28EBE6D88AD6AE489", "Esportazione file telematico black list", IVA + "BS.BLCountryCommunicationBS", IVA + "UI.BLExportTelematicFileForm"),
                        Process("ED1C140AF8C54B17BCE558EC009E4375", "Importazione fornitura telematica IVA", IVA + "BS.TelematicVATFileBS", IVA + "UI.TelematicVATFileImportForm"),
                        Process("2B1F15B872B641F98E93F497A19D0F29", "Importazione file telematico C3", IVA + "BS.C3FileCommunicationBS", IVA + "UI.TelematicC3FileImportForm"),
                        Process("1E8250AF51C347D680DCD62158D4EC8D", "Importazione ASCII allegati IVA", IVA + "BS.CompanyBS", IVA + "UI.VATAttachmentImportForm"),
                        Process("D244DD55A3BB44C8B24151DF4AE442DB", "Importazione ASCII black list", IVA + "BS.CompanyBS", IVA + "UI.BLImportAsciiForm"),
                        Process("58A17B9A09A740F2AEC17295FD1B1F9A", "Importazione ASCII corrispettivi", IVA + "BS.CompanyBS", IVA + "UI.ConsiderationsImportForm"),
                        Process("6E423B36D38C4411A459826CB0FEA033", "Controllo fornitura telematica IVA", IVA + "BS.TelematicVATFileBS", IVA + "UI.Reports.CheckTelematicVATFileForm"),
                        Process("D03648B16100492785FF0BDA90F45076", "Controllo aziende nella fornitura IVA", IVA + "BS.CompanyBS", IVA + "UI.Reports.CheckCompaniesInVATFileForm"),
                        Process("1CB0D04DDF9A4692BB82C8B76C37864E", "Controllo dati comunicazione C3", IVA + "BS.C3FileCommunicationBS", IVA + "UI.Reports.CheckC3CommunicationDataForm"),
                        Process("93E09143CE5B483FB9C6728A04DEBDAE", "Controllo aziende nel file C3", IVA + "BS.CompanyBS", IVA + "UI.CheckCompaniesInC3FileForm"),
                        Process("C1C0155E21E04EEE9F00025A2469DE02", "Controllo dati comunicazione spesometro", IVA + "BS.SPFileCommunicationBS", IVA + "UI.Reports.CheckSPCommunicationDataForm"),
                        Process("7312B37C188F42C1A0AF2C243A049199", "Controllo dati comunicazione black list", IVA + "BS.BLCountryCommunicationBS", IVA + "UI.Reports.CheckBLCountryCommunicationDataForm"),
                        Process("BBEDC3ABBC334EE5B1212FDAB18D9DF3", "Controllo dati allegati IVA", IVA + "BS.CompanyBS", IVA + "UI.Reports.CheckVATAttachDataForm"),
                        Process("83D4647A0714401FB98FD424F46DBE0F", "Controllo quadratura voci IVA", IVA + "BS.CompanyBS", IVA + "UI.Reports.CheckVATItemsBalanceForm"),
                        Process("A379E6F29FAF4F78813BCE2DB1DBBD4E", "Controllo saldi clienti e fornitori", IVA + "BS.VATBalanceCustSupplBS", IVA + "UI.Reports.CheckCustSupplBalanceForm"),
                        Process("E9C13BF7AE49449E856264719613912D", "Controllo raggruppamento clienti e fornitori", IVA + "BS.CustomerSupplierBS", IVA + "UI.Reports.CheckCustSupplGroupingForm"),
                        Process("4C5E9C7A881141B382AC4FB05C3961F0", "Controllo clienti e fornitori", IVA + "BS.CustomerSupplierBS", IVA + "UI.Reports.CheckCustomerSupplierForm"),
                        Process("FD49374566C845E29C44AE5F386421FB", "Controllo legami voci e codici IVA (black list)", IVA + "BS.VATCodeBS", IVA + "UI.Reports.CheckLinkItemsVATCodesForm"),
                        Process("4CEEFCAC35764196B93BF90DEC11A652", "Creazione legami voci e codici IVA (black list)", IVA + "BS.VATCodeBS", IVA + "UI.CreateLinkItemsVATCodesForm"),
                        Process("238D9694889B49E18417525A53B887B5", "Gestione file telematico C3", IVA + "BS.C3FileCommunicationBS", IVA + "UI.ManageTelematicC3FileForm"),
                        // the VAT rows with the fields the forms read of the query (035 ManageVATRowsForm, ManageMassiveVATRowsForm: "VATAttachmentRow_0_...",
                        // "CustomerSupplier_1_CompanyName", "AccountingRsn_2_ValueOperation")
                        Process("A23BA256EF3044729ED5229D3B85E6C2", "Gestione righe IVA", IVA + "BS.VATAttachmentRowBS", IVA + "UI.ManageVATRowsForm", VATRowFields),
                        Process("F6C45B1075FB49D7B22141A6BD9DACD2", "Gestione massiva righe IVA", IVA + "BS.VATAttachmentRowBS", IVA + "UI.ManageMassiveVATRowsForm", VATRowFields),
                        // the VAT data and their rows (035 ManageVATInvoiceRowsForm: "VATData_0_...", "VATDataRows_1_...", "VATCode_2_VATPercentage",
                        // "CustomerSupplier_4_CompanyName"; the reason's name the third joined business)
                        Process("F761388B4431473489687F7D47994ED1", "Gestione righe dati fattura", IVA + "BS.VATDataBS", IVA + "UI.ManageVATInvoiceRowsForm",
                            "CustSupplType", "DocumentDate", "DocumentNumber", "ProtocolNumber", "RecordingDate", "SourceApplType", "SummaryDocument", "VATDate",
                            "VATDataRows.DocCumulativeRow", "VATDataRows.OperationType", "VATDataRows.ReverseChargeType", "VATDataRows.VATAmount", "VATDataRows.VATCode",
                            "VATDataRows.VATTaxable", "VATDataRows.VATCodeCode.VATPercentage", "AccountingRsn.ReasonName", "CustomerSupplier.CompanyName"),
                        Process("7D67EEE53FB54EAC9C495D2E0FEE3EA7", "Modifica dati IVA collegati", IVA + "BS.VATDataBS", IVA + "UI.ModifyRelatedVATDataForm"),
                        Process("139FC59296D34041A54897A446D0D8A2", "Ripresa dati anno precedente", IVA + "BS.CompanyBS", IVA + "UI.CopyDataPreviousYearForm"),
                        Process("01921D58B6244A5E8F02BA8668D7E738", "Copia dati anno precedente", IVA + "BS.CompanyBS", IVA + "UI.DuplicateDataPreviousYearForm"),
                        Process("3509640EBE454CD98FED5F909D4AEE60", "Cambio intermediario", IVA + "BS.TelematicVATFileBS", IVA + "UI.ChangeIntermediaryOfVATAttachmentForm"),
                        Process("E5B5B6D7DAA44297B77EE89AC20260C2", "Cancellazione dati delle aziende", IVA + "BS.CompanyBS", IVA + "UI.RemoveAllCompanyDataForm"),
                        Process("45259F53F73A4064922286D032EE4970", "Cancellazione dati del gruppo di aziende", IVA + "BS.CompanyBS", IVA + "UI.RemoveAllCompanyGroupDataForm"),
                        Process("43255B0DE21547139E08809BA6C15111", "Azzeramento dati fatture", IVA + "BS.CompanyBS", IVA + "UI.RemoveAllVATDatasForm"),
                        Process("E18616BC59CD4BA6A1B7C472A4A87D87", "Cancellazione righe IVA", IVA + "BS.CompanyBS", IVA + "UI.RemoveAllVatRowsForm"),
                        Process("87187C5CEBBB4D07B2552FC472904707", "Cancellazione liquidazioni IVA", IVA + "BS.CompanyBS", IVA + "UI.RemoveAllVatSettlementsForm"),
                        Process("CCB0B2E483D447768940AF5496085F7C", "Parametri IVA", IVA + "BS.CompanyBS", IVA + "UI.VATParametersForm"),
                        Process("B1D0EFA4F7F24F458722F04EEA5A9C6B", "Parametri C3 / spesometro", IVA + "BS.CompanyBS", IVA + "UI.C3ParametersForm"),
                        Process("A3AF0902C00147A6A333F7B047E8AAFC", "Parametri black list", IVA + "BS.CompanyBS", IVA + "UI.BLParametersForm"),
                        Process("5214353B8DDF4AE598909711E6A3821B", "Creazione comunicazioni black list", IVA + "BS.BLCountryCommunicationBS", IVA + "UI.ExportVatFileBatchForm"),
                        Process("317C3F3F3CE443D0B6E5CCCAD370FB90", "Generazione associazioni intermediari-aziende (3000 euro)", IVA + "BS.ElectronicSupplyBS", IVA + "UI.CreateElectronicSupplies3000Form"),
                        Process("D73A2A0A4CF14442BDEF9EFB3F881451", "Controllo legami voci e codici IVA (3000 euro)", IVA + "BS.VATCodeBS", IVA + "UI.Reports.CheckLinkItemsVATCodes3000Form"),
                        Process("9B75FE2AEEB643E0ABC5B49A786635FE", "Creazione legami voci e codici IVA (3000 euro)", IVA + "BS.VATCodeBS", IVA + "UI.CreateLinkItemsVATCodes3000Form"),
                        Process("B4ABE2A3F1CD4AF4923862900BF64EE2", "Importazione diretta da E/ allegati IVA", IVA + "BS.CompanyBS", IVA + "UI.EImportAsciiCompaniesForm"),
                        Process("FFEC58FADA9F4DAE9262F3D9300DE8C2", "Importazione diretta da E/ black list", IVA + "BS.CompanyBS", IVA + "UI.BLEImportAsciiForm")),
                    NewTab("586E164537EF4D6592A46038A434CBBA", "Stampe",
                        Process("7D92D34378384390868E58063EADFC66", "Stampa fornitura telematica IVA", IVA + "BS.TelematicVATFileBS", IVA + "UI.Reports.TelematicVATFileReportForm"),
                        Process("6429CAE9F7EA4D7FAFDCF2E472810A6B", "Stampa comunicazione dati IVA", IVA + "BS.VATFileComunicationBS", IVA + "UI.Reports.VATFileComunicationReportForm"),
                        Process("BF02A2356B884ABBB8686503BADEE292", "Stampa comunicazione C3", IVA + "BS.C3FileCommunicationBS", IVA + "UI.Reports.C3FileCommunicationReportForm"),
                        Process("E20C531749F845999D72DE6AE1CDE4EF", "Stampa comunicazione spesometro", IVA + "BS.SPFileCommunicationBS", IVA + "UI.Reports.SPFileCommunicationReportForm"),
                        Process("65FBC017094B49AEB2541A7E7BEAE438", "Stampa dati fattura", IVA + "BS.VATInvoiceDataBS", IVA + "UI.Reports.VATInvoiceDataReportForm"),
                        Process("24690E75112C4B1183698F70B5E45B45", "Stampa comunicazione black list", IVA + "BS.BLCountryCommunicationBS", IVA + "UI.Reports.BLCountryCommunicationReportForm"),
                        Process("AA61BB8FFED147B994073707CC65A940", "Stampa ricevuta fornitura", IVA + "BS.CompanyBS", IVA + "UI.Reports.ObligationFileReturnReportForm"),
                        Process("1B323057808E4E2C902B5CA7D2FF8395", "Stampa operazioni escluse", IVA + "BS.CompanyBS", IVA + "UI.Reports.ExcludedOperationForm"),
                        Process("16604E648A4D45D3A6B9F90D9025DBA0", "Stampa note di variazione", IVA + "BS.VATAttachmentRowBS", IVA + "UI.Reports.VariationNoteReportForm",
                            // the VAT rows' fields its print (001 VariationNoteData.SetDataColumn) requires of the query
                            "CustSupplType", "C3UsageType", "CustSupplCode", "RecordingDate", "DocumentDate", "DocumentNumber", "ProtocolNumber", "VariationNoteRefDate",
                            "ReasonCode", "VATRegisterId", "VATTaxable", "VATAmount", "GroupingCode", "VATCode", "ReceiptPaymentType", "DocCumulative",
                            "CustomerSupplier.CompanyName", "AccountingRsn.ReasonName", "VATCodeCode.VATName"),
                        Process("8F1067C24B874A5A8577CDA0D3CDA145", "Stampa ricevuta fornitura (3000 euro)", IVA + "BS.CompanyBS", IVA + "UI.Reports.ObligationFileReturnReport3000Form"),
                        Process("95ED22105F864B5B909B94FF242BAB0A", "Stampa codici IVA", IVA + "BS.VATCodeBS", IVA + "UI.Reports.VATCodesReportBaseForm"))
                } },
            };
        }

        static int Main(string[] args)
        {
            // the framework's login (no eFiscali global parameters are needed to read the businesses' definitions)
            ILogin login = new Login();
            var connection = new Connection();
            var infoSystem = new InfoSystem();
            var elabSystem = new BatchProcessInfoSystem();
            login.ConnectCompany("ADMIN", "admin", "LIC", Application, "AZ01", ref connection, ref infoSystem, ref elabSystem);
            var ispector = new BusinessIspector(connection, infoSystem);

            List<Node> nodes = Tree();
            var sql = new StringBuilder();
            sql.Append(Header);

            // the menu and its root node (the root's code is the menu's)
            var tree = new MenuTree(G(MenuCode));
            tree.Root.Description = "eFiscali";
            tree.Descriptions.Value = "eFiscali";
            tree.IsEditable = false;
            Line(sql, "FW_Menu (MenuCode, Description, Standard, MenuData, Position)", X(tree.Identity), S("eFiscali"), "1", X(Serialize(tree.AccessPolicyInfo, true)), tree.Position.ToString());
            Line(sql, "FW_MenuDescription (MenuCode, Language, Description)", X(tree.Identity), "9", S("eFiscali"));

            var built = new List<KeyValuePair<MenuNode, Node>>();
            foreach (Node node in nodes)
            {
                var menuNode = new MenuNode(G(node.Code), node.Description) { DefaultForm = node.DefaultForm };
                tree.Root.AddChild(menuNode);
                foreach (Tab tab in node.Tabs)
                {
                    var menuTab = new MenuTab(G(tab.Code)) { Description = tab.Description, IsEditable = false, Position = node.Tabs.IndexOf(tab) + 1 };
                    menuNode.Tabs.Add(menuTab);
                }
                menuNode.IsEditable = false;
                built.Add(new KeyValuePair<MenuNode, Node>(menuNode, node));
            }
            tree.Root.IsEditable = false;
            Node(sql, tree.Root, "eFiscali");
            foreach (var pair in built)
            {
                Node(sql, pair.Key, pair.Value.Description);
            }

            // the tabs, each with its leaves' places; then the leaves, and the forms' own queries (in no tab)
            var leaves = new List<KeyValuePair<MenuLeafElement, Leaf>>();
            foreach (var pair in built)
            {
                foreach (Tab tab in pair.Value.Tabs)
                {
                    MenuTab menuTab = pair.Key.Tabs.FindTab(G(tab.Code));
                    Line(sql, "FW_MenuTab (MenuCode, NodeCode, TabCode, Standard, TabData, Position)", X(tree.Identity), X(pair.Key.Identity), X(menuTab.Identity), "1", X(Serialize(((MenuLeafDictionary)menuTab).AccessPolicyInfo, true)), menuTab.Position.ToString());
                    Line(sql, "FW_MenuTabDescription (MenuCode, NodeCode, TabCode, Language, Description)", X(tree.Identity), X(pair.Key.Identity), X(menuTab.Identity), "9", S(tab.Description));
                    foreach (Leaf leaf in tab.Leaves)
                    {
                        MenuLeafElement element = BuildLeaf(ispector, leaf);
                        var place = new MenuLeafDictionaryElement(element) { Position = tab.Leaves.IndexOf(leaf) + 1 };
                        menuTab.AddElement(place);
                        Line(sql, "FW_MenuTabLeaf (MenuCode, NodeCode, TabCode, LeafCode, AsLink, Position)", X(tree.Identity), X(pair.Key.Identity), X(menuTab.Identity), X(element.Identity), place.IsLinked ? "1" : "0", place.Position.ToString());
                        leaves.Add(new KeyValuePair<MenuLeafElement, Leaf>(element, leaf));
                    }
                }
            }
            foreach (Leaf leaf in FormQueries())
            {
                leaves.Add(new KeyValuePair<MenuLeafElement, Leaf>(BuildLeaf(ispector, leaf), leaf));
            }
            foreach (var pair in leaves)
            {
                MenuLeafElement element = pair.Key;
                Line(sql, "FW_MenuLeaf (LeafCode, ApplicationCode, Type, BusinessName, Standard, Data)", X(element.Identity), S(Application), ((int)element.MenuLeafDataType).ToString(), S(element.Leaf.BusinessName), element.IsEditable ? "0" : "1", X(Serialize(element, false)));
                Line(sql, "FW_MenuLeafDescription (LeafCode, Language, Description)", X(element.Identity), "9", S(pair.Value.Description));
            }
            Line(sql, "FW_ApplicationMenu (MenuCode, ApplicationCode)", X(tree.Identity), S(Application));

            // the businesses (class_type 3) the leaves read, save those that 076_system_vat.sql registers; the query leaves' forms (class_type 8)
            var registered = new HashSet<string>(Regex.Matches(File.ReadAllText(SchemaFile("076_system_vat.sql")), @"FW_META_CLASS \([^)]*\) VALUES \('([^']*)'").Cast<Match>().Select(m => m.Groups[1].Value));
            var businesses = new List<string>();
            foreach (var pair in leaves)
            {
                string business = pair.Value.Business;
                if (!businesses.Contains(business) && !registered.Contains(business))
                {
                    businesses.Add(business);
                }
            }
            foreach (string business in businesses)
            {
                Line(sql, "FW_META_CLASS (cod_class, des_class, class_type, is_interface)", S(business), S(business.Substring(business.LastIndexOf('.') + 1)), "3", "0");
            }
            var forms = leaves.Where(pair => pair.Value.Form != null).Select(pair => pair.Value).ToList();
            foreach (Leaf leaf in forms)
            {
                Line(sql, "FW_META_CLASS (cod_class, des_class, class_type, is_interface)", S(leaf.Form), S(leaf.Description), "8", "0");
            }
            // the forms that maintain each business (the executor of a query leaf opens a row with them); the first is its default
            foreach (Leaf leaf in forms)
            {
                Line(sql, "FW_BS_UI_Map (ApplicationCode, Business, Presentation, DefaultMaintenanceForm)", S(Application), S(leaf.Business), S(leaf.Form), forms.First(other => other.Business == leaf.Business) == leaf ? "1" : "0");
            }
            // the process leaves' forms (class_type 9), which the properties window offers as a process leaf's form of their business
            // (006 ElementPropertyInfoDeserializzator.GetAllProcessList: not the business' default maintenance form)
            var processes = leaves.Select(pair => pair.Value).Where(leaf => leaf.Process != null).ToList();
            foreach (Leaf leaf in processes)
            {
                Line(sql, "FW_META_CLASS (cod_class, des_class, class_type, is_interface)", S(leaf.Process), S(leaf.Description), "9", "0");
            }
            foreach (Leaf leaf in processes)
            {
                Line(sql, "FW_BS_UI_Map (ApplicationCode, Business, Presentation, DefaultMaintenanceForm)", S(Application), S(leaf.Business), S(leaf.Process), "0");
            }

            // the standard images of 006 ImageContainer, a placeholder each
            sql.Append("-- FW_Image: a placeholder (a plain 16x16 PNG) for each standard image of 006 ImageContainer.\n");
            foreach (PropertyInfo property in typeof(ImageContainer).GetProperties().Where(p => p.PropertyType == typeof(Guid) && p.Name.EndsWith("ImageCode")))
            {
                Guid code = (Guid)property.GetValue(FormatterServicesInstance());
                Line(sql, "FW_Image (ImageCode, \"Level\", ApplicationCode, FileName, ImageData, Standard)", X(code), "0", "NULL", S(property.Name.Substring(0, property.Name.Length - "ImageCode".Length) + ".png"), "X'" + PlaceholderPng + "'", "1");
            }

            var output = Console.OpenStandardOutput();
            byte[] bytes = new UTF8Encoding(false).GetBytes(sql.ToString());
            output.Write(bytes, 0, bytes.Length);
            output.Flush();
            return 0;
        }

        /// <summary>A leaf as the query builder makes it: the business's query with all its fields; a process leaf's data names its form.</summary>
        static MenuLeafElement BuildLeaf(BusinessIspector ispector, Leaf leaf)
        {
            var query = new Query { BusinessName = leaf.Business, Identity = G(leaf.Code) };
            HashSet<string> keys;
            BusinessElement root;
            try
            {
                keys = new HashSet<string>(ispector.GetRootKeyElement(leaf.Business).Select(key => key.Alias));
                root = ispector.GetRootElement(leaf.Business);
            }
            catch (NullReferenceException e)
            {
                throw new InvalidOperationException(leaf.Business + ": no definition (the business is not made against the database)", e);
            }
            List<BusinessElement> elements = ispector.GetElements(root);
            foreach (BusinessElement element in elements)
            {
                // the key and the codes, names and descriptions
                if (element.Type == BusinessElementType.ELEMENT_TYPE_FIELD && (keys.Contains(element.Alias) || leaf.Fields.Contains(element.Alias)
                    || element.FieldType == AlrilixDbTypes.AlrilixString && Regex.IsMatch(element.Alias, "(Code|Name|Description|Id)$")))
                {
                    query.AddSelectElement(new SelectBusinessElement(element));
                }
            }
            // a field of a joined business or of the rows, named by the local aliases of its path ("LocalAlias.Field", "Rows.LocalAlias.Field":
            // the query builder's external and table elements); in the order given, as each business' columns are numbered ("CustomerSupplier_1_...")
            foreach (string path in leaf.Fields.Where(field => field.Contains(".")))
            {
                BusinessElement field = root;
                foreach (string name in path.Split('.'))
                {
                    field = ispector.GetElements(field).First(element => element.LocalAlias == name);
                }
                query.AddSelectElement(new SelectBusinessElement(field));
            }
            // the rows of one kind only: a clause comparing a field to a value, as typed with [Valore]
            if (leaf.Filter != null)
            {
                var clause = new ClauseBusinessElement { LeftElement = elements.First(element => element.Type == BusinessElementType.ELEMENT_TYPE_FIELD && element.Alias == leaf.Filter), CompareOperator = leaf.FilterOperator, RigthElement = new ClauseElementValue(AlrilixDbTypes.Int) };
                clause.RigthElementValue = leaf.FilterValue;
                query.AddClauseElement(clause);
            }
            query.DefaultForm = leaf.Form;
            query.Description = leaf.Description;
            MenuLeafData data = leaf.Process == null ? null : new ProcessLeafData { DefaultForm = leaf.Process, ReportName = leaf.Report };
            return new MenuLeafElement(query, data) { IsEditable = false };
        }

        static void Node(StringBuilder sql, MenuNode node, string description)
        {
            Line(sql, "FW_MenuNodes (MenuCode, NodeCode, ParentNodeCode, Standard, NodeData, Position)", X(G(MenuCode)), X(node.Identity), node.Parent == null ? "NULL" : X(node.Parent.Identity), "1", X(Serialize(node, true)), node.Position.ToString());
            Line(sql, "FW_MenuNodesDescription (MenuCode, NodeCode, Language, Description)", X(G(MenuCode)), X(node.Identity), "9", S(description));
        }

        /// <summary>BinaryFormatter's bytes, with the version binder as MenuSerializatorBase sets it (LeafSerializatorBase sets none).</summary>
        static byte[] Serialize(object value, bool binder)
        {
            var formatter = new BinaryFormatter();
            if (binder)
            {
                formatter.Binder = new SerializationVersionBinder();
            }
            var stream = new MemoryStream();
            formatter.Serialize(stream, value);
            return stream.ToArray();
        }

        static object FormatterServicesInstance()
        {
            return System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(ImageContainer));
        }

        static string SchemaFile(string name)
        {
            string here = Path.GetDirectoryName(typeof(Program).Assembly.Location);
            for (string folder = here; folder != null; folder = Path.GetDirectoryName(folder))
            {
                string file = Path.Combine(folder, "db", "schema", name);
                if (File.Exists(file))
                {
                    return file;
                }
            }
            throw new FileNotFoundException("db/schema/" + name + " above " + here);
        }

        static void Line(StringBuilder sql, string table, params string[] values)
        {
            sql.Append("INSERT INTO ").Append(table).Append(" VALUES (").Append(string.Join(", ", values)).Append(");\n");
        }

        static Guid G(string hex)
        {
            return hex.Contains("-") ? new Guid(hex) : new Guid(Bytes(hex)); // a code a form reads, as it writes it
        }

        static byte[] Bytes(string hex)
        {
            var bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
            }
            return bytes;
        }

        static string X(Guid value)
        {
            return X(value.ToByteArray());
        }

        static string X(byte[] value)
        {
            return "X'" + BitConverter.ToString(value).Replace("-", "") + "'";
        }

        static string S(string value)
        {
            return "'" + value.Replace("'", "''") + "'";
        }

        const string PlaceholderPng = "89504E470D0A1A0A0000000D49484452000000100000001008060000001FF3FF610000000467414D410000B18F0BFC6105000000017352474200AECE1CE9000000206348524D00007A26000080840000FA00000080E8000075300000EA6000003A98000017709CBA513C0000001D49444154388D63746BDAF29F8102C04489E65103460D1835603019000051F4029BF311EAA80000000049454E44AE426082";

        const string Header =
            @"-- The seed menu: generated with the program's own menu classes (006 MenuManager, MenuTree, MenuNode, MenuTab,
-- MenuLeafElement with a 002 Query built as the QueryBuilder builds it: the business's root element and fields,
-- 006 BusinessIspector; each leaf selects the business's key and its codes, names and descriptions) and serialized as
-- 006 MenuSerializatorBase.SerializeMenuRic and LeafSerializatorBase.SerializeLeaf do (BinaryFormatter), then associated
-- to the application EFISCALI (AssociateMenuToApplication). Generator: db/menu-seed (README, ""The menu seed""); edit the
-- tree there and regenerate, not here. Tree: eFiscali > Anagrafiche (query leaves on 017's business objects,
-- DefaultForm their forms), Bilancio XBRL (Archivi: query leaves on 037's; Elaborazioni: process leaves opening 037's
-- process forms) and Operazioni IVA (Archivi: query leaves on 001's VAT businesses, DefaultForm their 035 forms;
-- Elaborazioni and Stampe: process leaves opening 035's elaboration, import, check and report forms). Tabs and leaves
-- have their positions (from 1) so the order stays as added. A leaf may list only the rows of a clause compared to a value
-- (Scontrini, the typed Forniture elettroniche); the queries that Modifica dati IVA collegati reads by their codes are leaves of no tab.
-- FW_BS_UI_Map: the forms that maintain each business object (013 RelationsSerializer; 006 FormDictionary), which
-- the executor of a query leaf opens a row with; FW_META_CLASS: the menu's business objects (class_type 3, 002
-- BusinessRelationManager, which the query executor asks for the business of each field read; those that
-- 076_system_vat.sql registers are left to it) and the query leaves' forms (class_type 8, 006
-- ElementPropertyInfoDeserializzator.GetAllFormList, described as their leaf), which the executor offers to open a row
-- with (Read/New).
";
    }
}
