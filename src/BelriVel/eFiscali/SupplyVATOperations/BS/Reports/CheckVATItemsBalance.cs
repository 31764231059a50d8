/*
 * Produces, for each company in the parameters, a landscape PDF that lists customer and supplier
 * subjects with their VAT list items, and then records the report date on that company's
 * electronic supply record. BuildPdfReport drives the whole process. It first stores the
 * parameters in a field that every builder method reads. For each company it builds two page
 * headers and then a customer section and a supplier section. Each section has detail rows
 * followed by a summary drawn from the shared vatItemsSubjectsSummery accumulator, which is reset
 * at the start of each company. The report object is replaced for each company and saved to that
 * company's output file.
 */
using System;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.PdfReport;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.BS.Reports;
using System.Collections.ObjectModel;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    /// <summary>
    /// Holds one connection and two business objects for the life of the instance; the VAT-code
    /// object is reused for every balance-row lookup.
    /// </summary>
    public class CheckVATItemsBalance
    {
        #region Costanti private

        private const string ReportTitle = "Stampa voci-saldi clienti/fornitori";

        #endregion

        #region Dichiarazioni

        /// <summary>
        /// Created in the constructor from the caller's connection and passed to every business
        /// object and calculator this class creates.
        /// </summary>
        private Connection connection;
        private InfoSystem infoSystem;
        /// <summary>
        /// Recreated for each company in BuildPdfReport; every builder method writes into whichever
        /// report is current, so the builders only make sense inside that loop.
        /// </summary>
        private AlrilixPdfReport alrilixPdfReport;
        /// <summary>
        /// Read once for each printed balance row; caching is switched on in the constructor
        /// because the same VAT codes repeat across subjects.
        /// </summary>
        private VATCodeBS vatCodeBS;
        private CompanyBS companyBS;
        /// <summary>
        /// Set at the start of BuildPdfReport. BuildTitle, the header and detail builders and
        /// UpdateElectronicSupply all read it, so none of them can run before that assignment.
        /// </summary>
        private CheckVATItemsBalanceParams checkVATItemsBalanceParams;
        /// <summary>
        /// Accumulates item totals for the customers and suppliers of one company; it is reset per
        /// company so totals never carry over between files.
        /// </summary>
        private VatItemsSubjectsSummaries vatItemsSubjectsSummery;

        #endregion Dichiarazioni

        #region Costruttore ed il distruttore

        /// <summary>
        /// Costruttore classe.
        /// </summary>
        /// <param name="connection"> Connessione al database.</param>
        /// <param name="infoSystem"> Id dell'utenza indicata nel sistema di amministrazione.</param>
        public CheckVATItemsBalance(Connection connection, InfoSystem infoSystem)
        {
            // The business objects below receive this wrapped connection, not the caller's
            // argument.
            this.connection = new Connection(connection);
            this.infoSystem = infoSystem;
            this.vatCodeBS = (VATCodeBS)BusinessObjectFactory.CreateInstance(typeof(VATCodeBS).FullName, this.connection, infoSystem);
            this.vatCodeBS.ActiveCaching = true;
            this.companyBS = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, this.connection, infoSystem);
            this.vatItemsSubjectsSummery = new VatItemsSubjectsSummaries();
        }

        #endregion Costruttore ed il distruttore

        /// <summary>
        /// A company whose record isn't found for the given VAT year is skipped: no file is written
        /// and no supply record is touched.
        /// </summary>
        public void BuildPdfReport(CheckVATItemsBalanceParams vatAttachSubjectsReportParams)
        {
            this.checkVATItemsBalanceParams = vatAttachSubjectsReportParams;
            foreach (CheckVATItemsBalanceParams.Company company in vatAttachSubjectsReportParams.Companies)
            {
                // Cleared before any subject is added, so this company's summary sums only its own
                // customers and suppliers.
                vatItemsSubjectsSummery.Reset();
                CompanyKey companyKey = new CompanyKey();
                companyKey.VATYear = checkVATItemsBalanceParams.VATYear;
                companyKey.CompanyCode = company.CompanyCode;
                companyBS.Read(companyKey);
                // CurrentKey stays null when Read finds no company for this year and code.
                if (companyBS.CurrentKey != null)
                {
                    alrilixPdfReport = new AlrilixPdfReport(PaperOrientation.Landscape);
                    // Both headers are built up front and kept by index; each call also adds the
                    // title row through BuildTitle.
                    int customerPageHeadeIndex = this.BuildCustSupplHeader(company.CompanyCode, CustSupplType.Customer);
                    int supplierPageHeadeIndex = this.BuildCustSupplHeader(company.CompanyCode, CustSupplType.Supplier);
                    // Stampa dei dati di dettaglio dei clienti
                    alrilixPdfReport.Detail.SetCurrentPageHeader(customerPageHeadeIndex);
                    // The customer header is selected and AddNewPageAfter is called before any
                    // customer row is added, and the same pair is repeated for suppliers below, so
                    // each section runs under its own header.
                    alrilixPdfReport.Detail.AddNewPageAfter();
                    this.BuildCustomers(company.CompanyCode);
                    // Stampa dei dati di dettaglio dei fornitori
                    alrilixPdfReport.Detail.SetCurrentPageHeader(supplierPageHeadeIndex);
                    alrilixPdfReport.Detail.AddNewPageAfter();
                    this.BuildSupplier(company.CompanyCode);
                    // The supply record is updated only after Save returns, so if Save throws, the
                    // report date stays unchanged.
                    alrilixPdfReport.Save(company.OutputFile);
                    this.UpdateElectronicSupply(company.CompanyCode);
                }
            }
        }
         /// <summary>
         /// Prints one subject: a row with code, VAT number, fiscal code, name, progressive number
         /// and flag, then one indented row per VAT list item. The widths 13, 20, 20, 70, 15 and 1
         /// match the column labels in BuildCustSupplHeader, so both places must change together.
         /// </summary>
         void buildAttachmentSubjectDetail(VATFileVatCodeItemsSubject vatFileSubject, int rowIndex)
        {
            AlrilixPdfRow row = null;
            AlrilixPdfField field = null;
            // Stampa dei dati comuni ai clienti e ai fornitori
            row = alrilixPdfReport.Detail.NewRow();
            field = row.NewField();
            field.Left = 1;
            field.Width = 13;
            field.SeparatorSpace = 3;
            field.Value = vatFileSubject.Subject.CustSupplCode;
            row.AddField(field);
            field = row.NewField();
            field.Width = 20;
            field.SeparatorSpace = 3;
            field.Value = vatFileSubject.Subject.VATRegNo;
            row.AddField(field);
            field = row.NewField();
            field.Width = 20;
            field.SeparatorSpace = 3;
            field.Value = vatFileSubject.Subject.FiscalCode;
            row.AddField(field);
            field = row.NewField();
            field.Width = 70;
            field.SeparatorSpace = 15;
            field.Value = vatFileSubject.Subject.CompanyName;
            row.AddField(field);
            field = row.NewField();
            field.Width = 15;
            field.Alignment = AlignmentType.Centered;
            field.SeparatorSpace = 3;
            field.Value = rowIndex;
            row.AddField(field);
            field = row.NewField();
            field.Width = 1;
            field.Alignment = AlignmentType.Centered;
            string custSupplBalance = string.Empty;
            // An asterisk goes into the one-character R column when the subject has more than one
            // balance; with a count of 0 or 1 that column stays empty.
            if (vatFileSubject.CustSupplBalanceNumber > 1)
            {
                custSupplBalance = "*";
            }
            field.Value = custSupplBalance;
            row.AddField(field);
            alrilixPdfReport.Detail.AddRow(row);
            alrilixPdfReport.Detail.AddInterline();
            foreach (VATCodeItem vatCodeItem in vatFileSubject.VATCodeItems)
            {
                // The first pair of amount columns shows current plus previous year, and the
                // second pair shows the previous year alone. Example: taxable 1000 with a
                // previous-year value of -200 prints 800 and -200.
                var vatTaxable = vatCodeItem.VATTaxable;
                var vatTaxablePreviousYear = vatCodeItem.VATTaxablePreviousYear;
                vatTaxable += vatTaxablePreviousYear;
                // Each displayed value gets the same Precision21 and Default rounding rules before
                // it is formatted.
                vatTaxable.SetRules(Precisions.Precision21, 0, Roundings.Default);
                vatTaxablePreviousYear.SetRules(Precisions.Precision21, 0, Roundings.Default);
                var vatAmount = vatCodeItem.VATAmount;
                var vatAmountPreviousYear = vatCodeItem.VATAmountPreviousYear;
                vatAmount += vatAmountPreviousYear;
                vatAmount.SetRules(Precisions.Precision21, 0, Roundings.Default);
                vatAmountPreviousYear.SetRules(Precisions.Precision21, 0, Roundings.Default);
                // With OnlyVATItemsRowsNoZero off, every item is printed. With it on, an item is
                // skipped only when all four displayed values are zero, and its balance rows are
                // then skipped as well.
                if (checkVATItemsBalanceParams.OnlyVATItemsRowsNoZero == false ||
                    (vatTaxable != 0 || vatAmount != 0
                    || vatTaxablePreviousYear != 0 || vatAmountPreviousYear != 0))
                {
                    row = alrilixPdfReport.Detail.NewRow();
                    // Bold oblique marks item rows only when balance rows follow, so the items
                    // stand out from their balances.
                    if (checkVATItemsBalanceParams.PrintVATBalanceSection)
                    {
                        row.Font.FontType = FontType.CourierBoldOblique;
                    }
                    // The four 18-wide amount fields follow the indentation, name and separator,
                    // matching the four Importo/Imposta labels in the header.
                    row.AddIndentation(20);
                    field = row.NewField();
                    field.Width = 50;
                    field.SeparatorSpace = 17;
                    field.Value = vatCodeItem.VATFileItemName;
                    row.AddField(field);
                    field = row.NewField();
                    field.Width = 18;
                    field.Alignment = AlignmentType.Centered;
                    field.SeparatorSpace = 3;
                    field.Value = NumericField.FormatWithThousendsSeparator(vatTaxable);
                    row.AddField(field);
                    field = row.NewField();
                    field.Width = 18;
                    field.Alignment = AlignmentType.Centered;
                    field.SeparatorSpace = 3;
                    field.Value = NumericField.FormatWithThousendsSeparator(vatAmount);
                    row.AddField(field);
                    field = row.NewField();
                    field.Width = 18;
                    field.Alignment = AlignmentType.Centered;
                    field.SeparatorSpace = 3;
                    field.Value = NumericField.FormatWithThousendsSeparator(vatTaxablePreviousYear);
                    row.AddField(field);
                    field = row.NewField();
                    field.Width = 18;
                    field.Alignment = AlignmentType.Centered;
                    field.SeparatorSpace = 3;
                    field.Value = NumericField.FormatWithThousendsSeparator(vatAmountPreviousYear);
                    row.AddField(field);
                    alrilixPdfReport.Detail.AddRow(row);
                    if (checkVATItemsBalanceParams.PrintVATBalanceSection)
                    {
                        BuildVATCodeBalanceRows(vatCodeItem);
                    }
                }
            }
            // A blank line separates this subject from the next.
            alrilixPdfReport.Detail.AddInterline();
        }
         /// <summary>
         /// Emits one row per balance of the item; BuildVATCodeBalanceRow itself drops any balance
         /// that isn't current-year.
         /// </summary>
         void BuildVATCodeBalanceRows(VATCodeItem vatCodeItem)
        {
            foreach (VATCodeBalance vatCodeBalance in vatCodeItem.VATCodeBalances)
            {
                this.BuildVATCodeBalanceRow(vatCodeBalance, vatCodeItem);
            }
        }
         /// <summary>
         /// Prints a current-year balance with its matching previous-year balance folded in, the
         /// same way item rows combine their totals. Previous-year balances never get a row of
         /// their own and appear only through this pairing.
         /// </summary>
         void BuildVATCodeBalanceRow(VATCodeBalance vatCodeBalance, VATCodeItem vatCodeItem)
        {
            AlrilixPdfRow row = null;
            AlrilixPdfField field = null;
            AlrilixDecimal currentYearVatTaxable = 0;
            AlrilixDecimal currentYearVatAmount = 0;
            AlrilixDecimal previousYearVatTaxable = 0;
            AlrilixDecimal previousYearVatAmount = 0;
            // Solo saldi anno corrente
            if (vatCodeBalance.VATBalancePeriod == VATBalancePeriod.CurrentYear)
            {
                currentYearVatTaxable = vatCodeBalance.VatTaxable;
                currentYearVatAmount = vatCodeBalance.VatAmount;
                // When no previous-year counterpart is returned, the previous-year columns print
                // zero and the first columns hold the current-year figures alone.
                VATCodeBalance vatCodeBalancePreviousYear = vatCodeItem.GetVatCodeBalancePreviousYear(vatCodeBalance);
                if (vatCodeBalancePreviousYear != null)
                {
                    currentYearVatTaxable += vatCodeBalancePreviousYear.VatTaxable;
                    currentYearVatAmount += vatCodeBalancePreviousYear.VatAmount;
                    previousYearVatTaxable = vatCodeBalancePreviousYear.VatTaxable;
                    previousYearVatAmount = vatCodeBalancePreviousYear.VatAmount;
                }
                else
                {
                    previousYearVatTaxable = 0;
                    previousYearVatAmount = 0;
                }
                // Unlike item rows, a balance row whose four values are all zero is always
                // omitted, whatever OnlyVATItemsRowsNoZero says.
                if (currentYearVatTaxable != 0 || currentYearVatAmount != 0
                    || previousYearVatTaxable != 0 || previousYearVatAmount != 0)
                {
                    row = alrilixPdfReport.Detail.NewRow();
                    // 22 + 11 + 3 + 10 + 3 + 5 + 3 + 27 + 3 adds up to 87. With the VAT name
                    // present, the amounts therefore line up with the item amounts above, which
                    // also start after 87.
                    row.AddIndentation(22);
                    field = row.NewField();
                    field.Width = 11;
                    field.SeparatorSpace = 3;
                    field.Value = vatCodeBalance.SourceApplType;
                    row.AddField(field);
                    field = row.NewField();
                    field.Width = 10;
                    field.SeparatorSpace = 3;
                    field.Value = vatCodeBalance.LocationCode;
                    row.AddField(field);
                    field = row.NewField();
                    field.Width = 5;
                    field.SeparatorSpace = 3;
                    field.Value = vatCodeBalance.VATCode;
                    row.AddField(field);
                    // The lookup key uses the balance's group code, source type, year and code;
                    // repeated codes are answered by the cached vatCodeBS.
                    VATCodeKey vatCodeKey = new VATCodeKey();
                    vatCodeKey.CompanyGroupCode = vatCodeBalance.CompanyGroupCode;
                    vatCodeKey.SourceApplType = vatCodeBalance.SourceApplType;
                    vatCodeKey.VATYear = vatCodeBalance.VATYear;
                    vatCodeKey.VATCodeCode = vatCodeBalance.VATCode;
                    this.vatCodeBS.Read(vatCodeKey);
                    // The name column is added only when the code is found.
                    if (this.vatCodeBS.CurrentKey != null)
                    {
                        field = row.NewField();
                        field.Width = 27;
                        field.SeparatorSpace = 3;
                        field.Value = this.vatCodeBS.VATName;
                        row.AddField(field);
                    }
                    field = row.NewField();
                    field.Width = 18;
                    field.Alignment = AlignmentType.Centered;
                    field.SeparatorSpace = 3;
                    field.Value = NumericField.FormatWithThousendsSeparator(currentYearVatTaxable);
                    row.AddField(field);
                    field = row.NewField();
                    field.Width = 18;
                    field.Alignment = AlignmentType.Centered;
                    field.SeparatorSpace = 3;
                    field.Value = NumericField.FormatWithThousendsSeparator(currentYearVatAmount);
                    row.AddField(field);
                    field = row.NewField();
                    field.Width = 18;
                    field.Alignment = AlignmentType.Centered;
                    field.SeparatorSpace = 3;
                    field.Value = NumericField.FormatWithThousendsSeparator(previousYearVatTaxable);
                    row.AddField(field);
                    field = row.NewField();
                    field.Width = 18;
                    field.Alignment = AlignmentType.Centered;
                    field.SeparatorSpace = 3;
                    field.Value = NumericField.FormatWithThousendsSeparator(previousYearVatAmount);
                    row.AddField(field);
                    alrilixPdfReport.Detail.AddRow(row);
                }
            }
        }
         /// <summary>
         /// Writes one row per summary item: code, name and balance. An item name may spill onto a
         /// second row.
         /// </summary>
         void buildBalancesSummary(ReadOnlyCollection<VATItemsSummaryItem> balancesSummaryItemsList)
        {
            AlrilixPdfRow row = null;
            AlrilixPdfRow secondRow = null;
            AlrilixPdfField field = null;
            foreach (VATItemsSummaryItem vatItemSummary in balancesSummaryItemsList)
            {
                // A blank line is inserted before these two specific item codes, in whichever list
                // they appear.
                if (vatItemSummary.ItemCode == "CL008001" || vatItemSummary.ItemCode == "FR009001")
                {
                    alrilixPdfReport.Detail.AddInterline();
                }
                row = alrilixPdfReport.Detail.NewRow();
                // The row is added to the detail before its fields are filled; the fields added
                // afterwards, including the balance, are added to this same row object.
                this.alrilixPdfReport.Detail.AddRow(row);
                field = row.NewField();
                field.Width = 10;
                field.Value = vatItemSummary.ItemCode;
                row.AddField(field);
                field = row.NewField();
                field.Width = 100;
                field.SeparatorSpace = 2;
                int newLineIndex = 0;
                // A name with a newline after its first character is split. Example: "Abc\nDef"
                // prints Abc with the code and balance, then Def on a following row under an empty
                // code column. A newline at index 0 causes no split, and any later newlines stay
                // in the second row's text.
                if ((newLineIndex = vatItemSummary.ItemName.IndexOf("\n")) > 0)
                {
                    field.Value = vatItemSummary.ItemName.Substring(0, newLineIndex);
                    row.AddField(field);
                    secondRow = alrilixPdfReport.Detail.NewRow();
                    this.alrilixPdfReport.Detail.AddRow(secondRow);
                    field = secondRow.NewField();
                    field.Width = 10;
                    secondRow.AddField(field);
                    field = secondRow.NewField();
                    field.Width = 100;
                    field.SeparatorSpace = 2;
                    field.Value = vatItemSummary.ItemName.Substring(newLineIndex + 1);
                    secondRow.AddField(field);
                }
                else
                {
                    field.Value = vatItemSummary.ItemName;
                    row.AddField(field);
                }
                field = row.NewField();
                field.Width = 13;
                // The balance is formatted with the same rules as the detail amounts.
                AlrilixDecimal itemBalance = vatItemSummary.ItemBalance;
                itemBalance.SetRules(Precisions.Precision21, 0, Roundings.Default);
                field.Value = NumericField.FormatWithThousendsSeparator(itemBalance);
                field.Alignment = AlignmentType.Centered;
                row.AddField(field);
            }

        }
         /// <summary>
         /// Computes and prints the customer subjects of one company, numbered from 1, and then
         /// appends the customer summary. With no subjects the count is 0 and the summary block is
         /// still printed.
         /// </summary>
         void BuildCustomers(string companyCode)
        {
            CalculateVATFileSubjectParams calculateVATFileSubjectParams = new CalculateVATFileSubjectParams();
            calculateVATFileSubjectParams.VATYear = checkVATItemsBalanceParams.VATYear;
            calculateVATFileSubjectParams.CompanyCode = companyCode;
            // fase 1 calcolo i dati dal db
            int customersNumber = 0;
            VATCodeItemsSubjects<VATFileVatCodeItemsCustomer> vatCodeItemsCust =
                                new VATCodeItemsSubjects<VATFileVatCodeItemsCustomer>(this.connection, this.infoSystem);
            vatCodeItemsCust.ElectronicSupplyType =
                    ElectronicSupplyType.Elenchi_clienti_fornitori;
            vatCodeItemsCust.CompanyCode = companyCode;
            vatCodeItemsCust.Year = this.checkVATItemsBalanceParams.VATYear;
            calculateVATFileSubjectParams.CustSupplType = CustSupplType.Customer;
            // Each subject is printed and then added to the shared accumulator. The pre-increment
            // makes the first progressive 1 and leaves customersNumber equal to the count after
            // the loop.
            foreach (VATFileVatCodeItemsCustomer vatFileVatCodeItemCust in vatCodeItemsCust.CalculateVATCodeItemsSubject(calculateVATFileSubjectParams))
            {
                this.buildAttachmentSubjectDetail(vatFileVatCodeItemCust, ++customersNumber);
                this.vatItemsSubjectsSummery.AddVatFileCustomerSubject(vatFileVatCodeItemCust);
            }
            alrilixPdfReport.Detail.AddInterline();
            // Passes the customer totals gathered in the loop above, so it must run after that
            // loop.
            this.BuildCustomersSummery(customersNumber, this.vatItemsSubjectsSummery.CustomersVatItemsSummery);
        }
         /// <summary>
         /// Same flow as BuildCustomers, for suppliers, with its own counter and the supplier side
         /// of the shared accumulator.
         /// </summary>
         void BuildSupplier(string companyCode)
        {
            CalculateVATFileSubjectParams calculateVATFileSubjectParams = new CalculateVATFileSubjectParams();
            calculateVATFileSubjectParams.VATYear = checkVATItemsBalanceParams.VATYear;
            calculateVATFileSubjectParams.CompanyCode = companyCode;
            // fase 1 calcolo i dati dal db
            int suppliersNumber = 0;
            VATCodeItemsSubjects<VATFileVatCodeItemsSupplier> vatCodeItemsSup =
                                new VATCodeItemsSubjects<VATFileVatCodeItemsSupplier>(this.connection, this.infoSystem);
            vatCodeItemsSup.ElectronicSupplyType =
                ElectronicSupplyType.Elenchi_clienti_fornitori;
            vatCodeItemsSup.CompanyCode = companyCode;
            vatCodeItemsSup.Year = this.checkVATItemsBalanceParams.VATYear;
            calculateVATFileSubjectParams.CustSupplType = CustSupplType.Supplier;
            foreach (VATFileVatCodeItemsSupplier vatFileVatCodeItemSup in vatCodeItemsSup.CalculateVATCodeItemsSubject(calculateVATFileSubjectParams))
            {
                this.buildAttachmentSubjectDetail(vatFileVatCodeItemSup, ++suppliersNumber);
                this.vatItemsSubjectsSummery.AddVatFileSupplierSubject(vatFileVatCodeItemSup);
            }
            alrilixPdfReport.Detail.AddInterline();
            this.BuildSuppliersSummery(suppliersNumber, this.vatItemsSubjectsSummery.SuppliersVatItemsSummery);
        }
         /// <summary>
         /// Writes the customer summary block: title, separator, a count row whose third field
         /// labels the amount column, then the per-item totals.
         /// </summary>
         void BuildCustomersSummery(int numberOfCustomers, ReadOnlyCollection<VATItemsSummaryItem> balancesSummaryItemsList)
        {
            AlrilixPdfRow row = null;
            AlrilixPdfField field = null;
            // 1 Riga vuota
            alrilixPdfReport.Detail.AddInterline();
            // 3 Riga descrittiva "DATI DI RIEPILOGO"
            row = alrilixPdfReport.Detail.NewRow();
            field = row.NewField();
            field.Left = 1;
            field.Value = "DATI DI RIEPILOGO - CLIENTI";
            row.AddField(field);
            alrilixPdfReport.Detail.AddRow(row);
            // 4 Riga separatrice
            alrilixPdfReport.Detail.AddSeparatorLine();
            row = alrilixPdfReport.Detail.NewRow();
            // 5 Quantità totale di clienti
            field = row.NewField();
            field.Left = 1;
            field.Value = "Numero complessivo di clienti:  ";
            field.Width = 40;
            row.AddField(field);
            field = row.NewField();
            field.Width = 10;
            // 40 + 10 + 62 = 112 places Importo at the offset where buildBalancesSummary puts the
            // balance, after its code, separator and name (10 + 2 + 100).
            field.SeparatorSpace = 62;
            field.Value = numberOfCustomers;
            row.AddField(field);
            field = row.NewField();
            field.Width = 13;
            field.Value = "Importo";
            field.Alignment = AlignmentType.Centered;
            row.AddField(field);
            alrilixPdfReport.Detail.AddRow(row);
            alrilixPdfReport.Detail.AddInterline();
            // 7 Riga importo totale per codice iva e voce elenco

            this.buildBalancesSummary(balancesSummaryItemsList);


        }
         /// <summary>
         /// Mirrors BuildCustomersSummery for suppliers; only the labels differ.
         /// </summary>
         void BuildSuppliersSummery(int numberOfSuppliers, ReadOnlyCollection<VATItemsSummaryItem> balancesSummaryItemsList)
        {
            AlrilixPdfRow row = null;
            AlrilixPdfField field = null;
            // 1 Riga vuota
            alrilixPdfReport.Detail.AddInterline();
            // 3 Riga descrittiva "DATI DI RIEPILOGO"
            row = alrilixPdfReport.Detail.NewRow();
            field = row.NewField();
            field.Left = 1;
            field.Value = "DATI DI RIEPILOGO - FORNITORI";
            row.AddField(field);
            alrilixPdfReport.Detail.AddRow(row);
            // 4 Riga separatrice
            alrilixPdfReport.Detail.AddSeparatorLine();
            row = alrilixPdfReport.Detail.NewRow();
            // 5 Quantità totale di fornitori
            field = row.NewField();
            field.Left = 1;
            field.Value = "Numero complessivo di fornitori:  ";
            field.Width = 40;
            row.AddField(field);
            field = row.NewField();
            field.Width = 10;
            field.SeparatorSpace = 62;
            field.Value = numberOfSuppliers;
            row.AddField(field);
            field = row.NewField();
            field.Width = 13;
            field.Value = "Importo";
            field.Alignment = AlignmentType.Centered;
            row.AddField(field);
            alrilixPdfReport.Detail.AddRow(row);
            // 6 Riga vuota
            alrilixPdfReport.Detail.AddInterline();
            // 7 Riga importo totale per codice iva e voce elenco

            this.buildBalancesSummary(balancesSummaryItemsList);

        }
         /// <summary>
         /// Builds and registers a page header for one subject type and returns its index in
         /// PageHeaders, which BuildPdfReport later selects. A type other than customer or supplier
         /// leaves the subject label empty.
         /// </summary>
         int BuildCustSupplHeader(string companyCode,  CustSupplType custSuppType)
        {
            AlrilixPdfRow row = null;
            AlrilixPdfField field = null;
            string subject = string.Empty;
            AlrilixPdfPageHeader pageHeader = alrilixPdfReport.NewPageHeader();
            this.BuildTitle(companyCode, pageHeader);
            // Registered before its remaining rows are added; from here on, rows reach it through
            // PageHeaders by index.
            int pageHeaderIndex = alrilixPdfReport.PageHeaders.AddPageHeader(pageHeader);
            alrilixPdfReport.PageHeaders[pageHeaderIndex].AddInterline();
            row = alrilixPdfReport.PageHeaders[pageHeaderIndex].NewRow();
            field = row.NewField();
            field.Left = 1;
            if (custSuppType == CustSupplType.Customer)
            {
                subject = "CLIENTI";
            }
            else if (custSuppType == CustSupplType.Supplier)
            {
                subject = "FORNITORI";
            }
            field.Value = "DATI DI DETTAGLIO - " + subject;
            row.AddField(field);
            alrilixPdfReport.PageHeaders[pageHeaderIndex].AddRow(row);
            alrilixPdfReport.PageHeaders[pageHeaderIndex].AddInterline();
            alrilixPdfReport.PageHeaders[pageHeaderIndex].AddSeparatorLine();
            alrilixPdfReport.PageHeaders[pageHeaderIndex].AddInterline();
            row = alrilixPdfReport.PageHeaders[pageHeaderIndex].NewRow();
            field = row.NewField();
            field.Left = 1;
            field.Width = 13;
            field.SeparatorSpace = 3;
            field.Value = "Codice";
            row.AddField(field);
            field = row.NewField();
            field.Width = 20;
            field.SeparatorSpace = 3;
            field.Value = "Partita IVA";
            row.AddField(field);
            field = row.NewField();
            field.Width = 20;
            field.SeparatorSpace = 3;
            field.Value = "Codice fiscale";
            row.AddField(field);
            field = row.NewField();
            field.Width = 70;
            field.SeparatorSpace = 15;
            field.Value = "Denominazione";
            row.AddField(field);
            field = row.NewField();
            field.Width = 15;
            field.Alignment = AlignmentType.Centered;
            field.SeparatorSpace = 3;
            field.Value = "Progressivo";
            row.AddField(field);
            field = row.NewField();
            field.Width = 1;
            field.Value = "R";
            field.Alignment = AlignmentType.Centered;
            row.AddField(field);
            alrilixPdfReport.PageHeaders[pageHeaderIndex].AddRow(row);
            // Two-line column heading: this row groups the amount columns in pairs, and the next
            // row names each of the four.
            row = alrilixPdfReport.PageHeaders[pageHeaderIndex].NewRow();
            row.AddIndentation(20);
            field = row.NewField();
            field.Width = 50;
            field.SeparatorSpace = 26;
            field.Value = "Voce elenco";
            row.AddField(field);
            field = row.NewField();
            field.Width = 35;
            field.SeparatorSpace = 3;
            field.Value = "Importo complessivo operazioni";
            row.AddField(field);
            field = row.NewField();
            field.Width = 39;
            field.Value = "Note di variazione rif. anni prec.";
            row.AddField(field);
            alrilixPdfReport.PageHeaders[pageHeaderIndex].AddRow(row);
            row = alrilixPdfReport.PageHeaders[pageHeaderIndex].NewRow();
            field = row.NewField();
            // Width 87 covers the indentation, item name and separator of detail item rows (20 +
            // 50 + 17), so the labels sit over the amounts.
            field.Width = 87;
            row.AddField(field);
            field = row.NewField();
            field.Width = 18;
            field.SeparatorSpace = 3;
            field.Value = "Importo";
            field.Alignment = AlignmentType.Centered;
            row.AddField(field);
            field = row.NewField();
            field.Width = 18;
            field.SeparatorSpace = 3;
            field.Value = "Imposta";
            field.Alignment = AlignmentType.Centered;
            row.AddField(field);
            field = row.NewField();
            field.Width = 18;
            field.SeparatorSpace = 3;
            field.Value = "Importo";
            field.Alignment = AlignmentType.Centered;
            row.AddField(field);
            field = row.NewField();
            field.Width = 18;
            field.SeparatorSpace = 3;
            field.Value = "Imposta";
            field.Alignment = AlignmentType.Centered;
            row.AddField(field);
            alrilixPdfReport.PageHeaders[pageHeaderIndex].AddRow(row);
            // Balance labels appear only when balance rows will be printed, keeping the header
            // consistent with the detail.
            if (checkVATItemsBalanceParams.PrintVATBalanceSection)
            {
                this.BuildVATCodeBalanceSectionLabels(pageHeaderIndex);
            }
            alrilixPdfReport.PageHeaders[pageHeaderIndex].AddSeparatorLine();

            return pageHeaderIndex;
        }
         /// <summary>
         /// Adds the label row for balance lines, using the same indentation of 22 and the same
         /// first widths as BuildVATCodeBalanceRow.
         /// </summary>
         void BuildVATCodeBalanceSectionLabels(int pageHeaderIndex)
        {
            AlrilixPdfRow row = null;
            AlrilixPdfField field = null;
            row = alrilixPdfReport.PageHeaders[pageHeaderIndex].NewRow();
            row.AddIndentation(22);
            field = row.NewField();
            field.Width = 11;
            field.SeparatorSpace = 3;
            field.Value = "Provenienza";
            row.AddField(field);
            field = row.NewField();
            field.Width = 10;
            field.SeparatorSpace = 3;
            field.Value = "Sede";
            row.AddField(field);
            field = row.NewField();
            field.Width = 37;
            field.SeparatorSpace = 3;
            field.Value = "IVA";
            row.AddField(field);
            alrilixPdfReport.PageHeaders[pageHeaderIndex].AddRow(row);
        }
         /// <summary>
         /// Marks the electronic supply record for this company, year and supply type as reported
         /// today, creating it if it doesn't exist. Runs once per company, after that company's
         /// file is saved.
         /// </summary>
         void UpdateElectronicSupply(string companyCode)
        {
            ElectronicSupplyBS electronicSupplyBS = (ElectronicSupplyBS)BusinessObjectFactory.CreateInstance(typeof(ElectronicSupplyBS).FullName, connection, infoSystem);
            ElectronicSupplyKey electronicSupplyKey = new ElectronicSupplyKey();
            electronicSupplyKey.CompanyCode = companyCode;
            electronicSupplyKey.VATYear = checkVATItemsBalanceParams.VATYear;
            electronicSupplyKey.ElectronicSupplyType = ElectronicSupplyType.Elenchi_clienti_fornitori;
            // The initial period date is derived from the VAT year, so the read and the create
            // target the same record.
            electronicSupplyKey.InitialPeriodDate = ElectronicSupplyBS.GetDefaultInitialPeriodDate(checkVATItemsBalanceParams.VATYear);
            electronicSupplyBS.Read(electronicSupplyKey);
            // When no record is found, New starts one, and the key values are copied onto it
            // before saving.
            if (electronicSupplyBS.CurrentKey == null)
            {
                electronicSupplyBS.New();
                electronicSupplyBS.CompanyCode = electronicSupplyKey.CompanyCode;
                electronicSupplyBS.VATYear = electronicSupplyKey.VATYear;
                electronicSupplyBS.ElectronicSupplyType = electronicSupplyKey.ElectronicSupplyType;
                electronicSupplyBS.InitialPeriodDate = electronicSupplyKey.InitialPeriodDate;
            }
            // Only the date part is stored; the time of day is dropped.
            electronicSupplyBS.ReportDate = DateTime.Now.Date;
            electronicSupplyBS.Save();
        }
         /// <summary>
         /// Adds the single title row with company code and VAT year to a page header; it is called
         /// for both headers.
         /// </summary>
         void BuildTitle(string companyCode, AlrilixPdfPageHeader alrilixPdfPageHeader)
        {
            AlrilixPdfField field;
            AlrilixPdfRow row = alrilixPdfPageHeader.NewRow();
            field = row.NewField();
            field.Left = 1;
            field.Value = "Stampa voci-saldi clienti/fornitori - Azienda : " + companyCode + " Anno : " + this.checkVATItemsBalanceParams.VATYear.ToString();
            row.AddField(field);
            alrilixPdfPageHeader.AddRow(row);
        }
    }
}
