/*
 * Builds a landscape PDF listing of variation notes from a caller-supplied query result of VAT
 * attachment rows, grouped under customer/supplier headings. BuildPdfReport drives each run in a
 * fixed order. SetDataColumn first maps the expected columns of the caller's table into the
 * DataColumn fields, and the run stops if a core column is missing. FilterDataRow then picks the
 * rows for the chosen report type, and SetDictionaryData runs one extra database query per row
 * that has a grouping code, collecting that row's linked rows into linkedRow under a composite
 * key. The main loop rebuilds the same key for each printed row, so the two key builders must stay
 * in step. The Build* methods append rows to the report's page header, detail and footer bands
 * before the file is saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business.SqlDom;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Factory;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Utilities;
using BelriVel.PdfReport;
using BelriVel.eFiscali.SharedObjects.Enumerations;


namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    /// <summary>
    /// Each BuildPdfReport call overwrites the per-run fields below (columns, filtered rows, linked
    /// rows, report object), so two overlapping calls on one instance would share and overwrite
    /// them.
    /// </summary>
    public class VariationNoteData
    {
        /// <summary>
        /// Printed once in the page header by BuildTitle.
        /// </summary>
        private const string ReportTitle = "Stampa note di variazione";
        private const short ReportFontSize = 8;

        /// <summary>
        /// Maps "company_custSupplType_custSupplCode_groupingCode_docCumulative_vatCode" to the
        /// rows found by the linked-row query for that note. For example, company C1, type T, code
        /// 000123, grouping G7, progressive 42 and VAT code 22 give "C1_T_000123_G7_42_22". The
        /// field is cleared and refilled by every BuildPdfReport call.
        /// </summary>
        private Dictionary<string, List<Framework.DataProvider.AlrilixDataRow>> linkedRow = new Dictionary<string,List<Framework.DataProvider.AlrilixDataRow>>();
        /// <summary>
        /// Delegate chain behind the VariationNoteDataCancel event; only the event accessors below
        /// write it.
        /// </summary>
        private VariationNoteDataCancelEventHandler mj;

        private Connection connection;
        private InfoSystem infoSystem;
        /// <summary>
        /// Parameters of the current run. SetDataColumn and FilterDataRow read the data table
        /// through this field rather than through their argument, so BuildPdfReport must assign it
        /// before calling them.
        /// </summary>
        private VariationNoteDataParams VariationNoteDataParams;
        private AlrilixPdfReport alrilixPdfReport;
        /// <summary>
        /// When true, BuildPdfReport skips both the footer and the save. Each run starts by
        /// resetting it to false.
        /// </summary>
        private bool cancelPrinting;
        /// <summary>
        /// Set by BuildTitle on the first printed row. It stops the title and header from being
        /// added twice and tells the end of the run whether any row was printed, and so whether a
        /// footer is needed.
        /// </summary>
        private bool buildTitle;
        /// <summary>
        /// Rows chosen by FilterDataRow. SetDictionaryData and the main printing loop both walk
        /// this same array, so linked rows are looked up only for rows that can also be printed.
        /// </summary>
        private DataRow[] elabRows;
        /// <summary>
        /// The columns from here down are resolved against the caller's table by SetDataColumn. The
        /// detail methods index rows with these DataColumn objects instead of by name. A column
        /// that was never found stays null, or keeps the value it had in an earlier run.
        /// </summary>
        private DataColumn custsupplType;
        private DataColumn custsupplCode;
        private DataColumn recordingDate;
        private DataColumn documentDate;
        private DataColumn variationNoteRefDate;
        private DataColumn documentNumber;
        private DataColumn reasonCode;
        private DataColumn reasonName;
        private DataColumn vatRegisterId;
        private DataColumn vatTaxable;
        private DataColumn vatAmount;
        private DataColumn groupingCode;
        private DataColumn c3SubjectType;
        private DataColumn c3UsageType;
        private DataColumn vatCode;
        private DataColumn variationNote;
        private DataColumn familyName;
        private DataColumn firstName;
        private DataColumn companyName;
        private DataColumn vatName;
        private DataColumn receiptPaymentType;
        private DataColumn protocolNumber;
        private DataColumn docCumulative;

        /// <summary>
        /// Custom accessors keep the subscriber chain in mj and update it without a lock.
        /// </summary>
        public event VariationNoteDataCancelEventHandler VariationNoteDataCancel
        {
            add
            {
                VariationNoteDataCancelEventHandler v2;
                VariationNoteDataCancelEventHandler v1 = this.mj;
                // Reads the current chain and builds a combined copy, then swaps it in only if mj
                // still holds the chain that was read. If another thread changed mj in between,
                // CompareExchange returns the newer chain, and the loop retries with it so that no
                // subscription is lost.
                do
                {
                    v2 = v1;
                    VariationNoteDataCancelEventHandler value2 = (VariationNoteDataCancelEventHandler)Delegate.Combine(v2, value);
                    v1 = System.Threading.Interlocked.CompareExchange(ref this.mj, value2, v2);
                }
                while (v1 != v2);
            }
            remove
            {
                VariationNoteDataCancelEventHandler v2;
                VariationNoteDataCancelEventHandler v1 = this.mj;
                // The same retry loop as add, using Delegate.Remove. Removing a handler that was
                // never added leaves the chain unchanged.
                do
                {
                    v2 = v1;
                    VariationNoteDataCancelEventHandler value2 = (VariationNoteDataCancelEventHandler)Delegate.Remove(v2, value);
                    v1 = System.Threading.Interlocked.CompareExchange(ref this.mj, value2, v2);
                }
                while (v1 != v2);
            }
        }

        /// <summary>
        /// The connection and infoSystem are used for the per-row linked-row queries and their
        /// business objects. infoSystem.CompanyName is both the company filter of those queries and
        /// the first part of every linkedRow key.
        /// </summary>
        public VariationNoteData(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
        }

        /// <summary>
        /// Produces the whole report in one pass. The steps are: validate the columns, filter the
        /// rows, collect the linked rows unless the type is non-linked only, then print each row
        /// with its linked block, and finally add the footer and save. An empty selection still
        /// produces a saved file, but with no title, header or footer.
        /// </summary>
        public void BuildPdfReport(VariationNoteDataParams variationNoteDataParams)
        {
            // Customer/supplier identity (type name followed by code) of the last printed row. It
            // stays null until the first row is printed, which forces the first heading.
            string variationNoteRifComparer = null;

            // Resets the per-run flags so a reused instance starts a fresh report.
            this.cancelPrinting = false;
            this.buildTitle = false;
            this.VariationNoteDataParams = variationNoteDataParams;

            // A new report object per run; every Build* method below appends to this instance.
            this.alrilixPdfReport = new AlrilixPdfReport(PaperOrientation.Landscape);

            // Must run after the parameters field is set, because it reads the table through that
            // field. It also fills the column fields that every later step indexes with.
            List<string> list = SetDataColumn();
            if (list.Count > 0)
            {
                // Any missing core column aborts the run before anything is printed or saved. The
                // list of missing labels is not included in the message.
                throw new Exception("I dati della query non sono conformi a quelli previsti dalla stampa.");
            }

            elabRows = FilterDataRow(variationNoteDataParams);
            // Clearing matters when the instance is reused. For the non-linked report type,
            // SetDictionaryData is not called, so without this the previous run's entries would
            // still be matched below.
            linkedRow.Clear();

            if (variationNoteDataParams.VariationNoteReportType != Enumerations.VariationNoteReportType.Solo_note_variazione_non_collegate)
            {
                // SetDictionaryData adds into this same dictionary and returns it, so this
                // assignment keeps the same object.
                linkedRow = SetDictionaryData(variationNoteDataParams);
            }

            foreach (DataRow row in elabRows)
            {
                AlrilixDataRow alrilixRow = (AlrilixDataRow)row;

                // Must build the same string as rifKey in SetDictionaryData, in the same order and
                // with the same separators, or linked rows are never found. The last two parts
                // come from this row in both places.
                string linkedRowKey = infoSystem.CompanyName + "_" + (CustSupplType)(int)(AlrilixInt)alrilixRow[custsupplType] + "_" + (string)alrilixRow[custsupplCode] + "_" + (string)alrilixRow[groupingCode] + "_" + (int)(AlrilixInt)alrilixRow[docCumulative] + "_" + (string)alrilixRow[vatCode];
                bool addLinkedRow2 = true;
                // The multi-year report prints only notes that kept a linkedRow entry.
                // SetDictionaryData drops an entry whose linked rows do not cover both the current
                // and the previous VAT year, so such notes are skipped entirely here.
                if (variationNoteDataParams.VariationNoteReportType == Enumerations.VariationNoteReportType.Solo_note_variazione_collegate_su_piu_anni)
                {
                    if (!linkedRow.ContainsKey(linkedRowKey))
                    {
                        addLinkedRow2 = false;
                    }
                }

                if (addLinkedRow2)
                {
                    // The title and column header are added lazily, on the first row that is
                    // actually printed.
                    if (!this.buildTitle)
                    {
                        BuildTitle();
                        BuildHeader();
                    }

                    // A customer/supplier heading row is emitted whenever type plus code differs
                    // from the previously printed row. Only the all-rows report type is sorted by
                    // type and code in FilterDataRow. In the other types, a customer whose rows
                    // are not adjacent in the table gets its heading again for each run of rows.
                    if (variationNoteRifComparer == null || variationNoteRifComparer != ((CustSupplType)(int)(AlrilixInt)alrilixRow[custsupplType]) + ((string)alrilixRow[custsupplCode]))
                    {
                        BuildPagesCustSuppl(alrilixRow);
                    }

                    // The note itself, as one detail line under the heading.
                    BuildPages(alrilixRow);

                    // Notes without a grouping code get no second line.
                    if (!String.IsNullOrEmpty((string)alrilixRow[groupingCode]))
                    {
                        BuildPagesSecondRow(alrilixRow);
                    }

                    // In the non-linked report type the dictionary is empty, so every row takes
                    // the else branch.
                    if (linkedRow.ContainsKey(linkedRowKey))
                    {
                        // Opens the linked block with a labelled separator, then prints each
                        // linked row in the order the query returned it.
                        BuildHeaderPagesLinkedRow();

                        foreach (AlrilixDataRow alrilixRowLink in linkedRow[linkedRowKey])
                        {
                            BuildPagesLinkedRow(alrilixRowLink);
                        }

                        // Repeats the note's grouping code below the linked rows, so it appears
                        // both above and below the block.
                        if (!String.IsNullOrEmpty((string)alrilixRow[groupingCode]))
                        {
                            BuildPagesSecondRow(alrilixRow);
                        }

                        // Both branches close the note with the same dashed line and spacing.
                        BuildEndLineDetail();
                    }
                    else
                    {
                        BuildEndLineDetail();
                    }
                    
                    // Updated only for printed rows; rows skipped by the multi-year check do not
                    // affect the heading logic.
                    variationNoteRifComparer = ((CustSupplType)(int)(AlrilixInt)alrilixRow[custsupplType]) + ((string)alrilixRow[custsupplCode]);
                }
            }

            if (!this.cancelPrinting)
            {
                // The footer legend is added only if at least one row was printed, which is when
                // the title and header were built too.
                if (buildTitle)
                {
                    BuildFooter();
                }
                // Writes the finished report to the output file named in the parameters.
                this.alrilixPdfReport.Save(this.VariationNoteDataParams.OutputFile);
            }
        }

        /// <summary>
        /// Appends one detail line for a note from the caller's table. Field widths total 166 and
        /// follow the column header in BuildHeader one for one, except that the reason code and
        /// name (6+26) sit under one "Causale" label of 32, and the VAT code and name (6+21) sit
        /// under one "Cod. IVA" label of 27.
        /// </summary>
        private void BuildPages(AlrilixDataRow row)
        {
            AlrilixPdfField alrilixPdfField = null;
            AlrilixPdfRow alrilixPdfRow = null;

            //RIGA DI DETTAGLIO
            alrilixPdfRow = alrilixPdfReport.Detail.NewRow();

            // A three-character blank indent puts the note lines below the customer/supplier
            // heading.
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 3;
            alrilixPdfField.Value = "   ";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 11;
            alrilixPdfField.Value = (AlrilixDate)row[recordingDate];
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 11;
            alrilixPdfField.Value = (AlrilixDate)row[documentDate];
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 16;
            // Concatenating with string.Empty turns any cell value into text, including DBNull,
            // which prints as an empty string. The date and string fields around it use direct
            // casts instead.
            alrilixPdfField.Value = string.Empty + row[documentNumber];
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 16;
            alrilixPdfField.Value = string.Empty + row[protocolNumber];
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 11;
            alrilixPdfField.Value = (AlrilixDate)row[variationNoteRefDate];
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 6;
            alrilixPdfField.Value = (string)row[reasonCode];
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 26;
            alrilixPdfField.Value = (string)row[reasonName];
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 11;
            alrilixPdfField.Value = (string)row[vatRegisterId];
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 6;
            alrilixPdfField.Value = (string)row[vatCode];
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 21;
            alrilixPdfField.Value = (string)row[vatName];
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 11;
            alrilixPdfField.Alignment = AlignmentType.Right;
            // Amounts use the same pattern as BuildPagesLinkedRow and are right-aligned, so they
            // line up with the "Imponibile" and "IVA" header labels.
            alrilixPdfField.Value = ((AlrilixDecimal)row[vatTaxable]).ToString("#,#.00#");
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 11;
            alrilixPdfField.Alignment = AlignmentType.Right;
            alrilixPdfField.Value = ((AlrilixDecimal)row[vatAmount]).ToString("#,#.00#");
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 3;
            alrilixPdfField.Alignment = AlignmentType.Right;
            // The cell holds an AlrilixInt, so it is unwrapped to int before being cast to the
            // enum. DecodeC3UsageType returns null for any value it does not list, which leaves
            // the field empty.
            alrilixPdfField.Value = DecodeC3UsageType((SupplyVATOperations.Enumerations.C3UsageType)(int)(AlrilixInt)row[c3UsageType]);
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 3;
            alrilixPdfField.Alignment = AlignmentType.Right;
            // The value is unwrapped the same way and turned into the two-letter code described in
            // the footer legend.
            alrilixPdfField.Value = DecodeReceiptPaymentType((SharedObjects.Enumerations.ReceiptPaymentType)(int)(AlrilixInt)row[receiptPaymentType]);
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.Detail.AddRow(alrilixPdfRow);

        }

        /// <summary>
        /// Prints the note's grouping code on a line of its own. The 118-character blank lead
        /// matches the one BuildHeader uses for the "Raggruppamento" label, so the value sits under
        /// that label.
        /// </summary>
        private void BuildPagesSecondRow(AlrilixDataRow row)
        {
            AlrilixPdfField alrilixPdfField = null;
            AlrilixPdfRow alrilixPdfRow = null;


            alrilixPdfRow = alrilixPdfReport.Detail.NewRow();

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 118;
            alrilixPdfField.Value = "                                                                                                                      ";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 51;
            alrilixPdfField.Value = (string)row[groupingCode];
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
        }

        /// <summary>
        /// Adds the report title as the first page-header row. It sets the flag first so that the
        /// main loop calls this once per run.
        /// </summary>
        private void BuildTitle()
        {

            buildTitle = true;

            AlrilixPdfField alrilixPdfField = null;
            //TITOLO STAMPA
            AlrilixPdfRow alrilixPdfRow = alrilixPdfReport.PageHeader.NewRow();

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Left = 1;
            alrilixPdfField.Value = ReportTitle;
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.PageHeader.AddRow(alrilixPdfRow);
        }

        /// <summary>
        /// Builds the page-footer legend between two dashed lines. The letter codes listed here are
        /// the ones DecodeC3UsageType and DecodeReceiptPaymentType return, so a change to either
        /// method needs a matching change here.
        /// </summary>
        private void BuildFooter()
        {
            AlrilixPdfField alrilixPdfField = null;

            AlrilixPdfRow alrilixPdfRow = alrilixPdfReport.PageFooter.NewRow();

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Left = 1;
            alrilixPdfField.Value = "-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.PageFooter.AddRow(alrilixPdfRow);


            alrilixPdfRow = alrilixPdfReport.PageFooter.NewRow();

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 8;
            alrilixPdfField.Value = "Legenda";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.PageFooter.AddRow(alrilixPdfRow);

            alrilixPdfRow = alrilixPdfReport.PageFooter.NewRow();

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 30;
            // Label width 30 fits the label text; the explanation after it takes a field of 100.
            alrilixPdfField.Value = "C3: Indicatore Com. 3000 euro ";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 100;
            alrilixPdfField.Value = "(N = Normale; I = Includi_anche_se_importo_inferiore_alla_soglia; E = Forza_esclusione)";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.PageFooter.AddRow(alrilixPdfRow);

            alrilixPdfRow = alrilixPdfReport.PageFooter.NewRow();

            // Explains the TS column; the four codes match DecodeReceiptPaymentType.
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 27;
            alrilixPdfField.Value = "TS: Tipo incasso scontrino ";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 100;
            alrilixPdfField.Value = "(NO = No_scontrino_ricevuta; CO = Contanti; CC = Carte_di_credito_debito; AS = Altri_strumenti)";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.PageFooter.AddRow(alrilixPdfRow);

            alrilixPdfRow = alrilixPdfReport.PageFooter.NewRow();

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Left = 1;
            alrilixPdfField.Value = "-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.PageFooter.AddRow(alrilixPdfRow);

        }

        /// <summary>
        /// Builds the page-header block: a dashed line, the customer/supplier heading labels, the
        /// note column labels, the grouping label line and a closing dashed line. Its widths must
        /// stay aligned with BuildPagesCustSuppl, BuildPages and BuildPagesSecondRow.
        /// </summary>
        private void BuildHeader()
        {
            AlrilixPdfField alrilixPdfField = null;

            AlrilixPdfRow alrilixPdfRow = alrilixPdfReport.PageHeader.NewRow();

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Left = 1;
            alrilixPdfField.Value = "-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.PageHeader.AddRow(alrilixPdfRow);

            // Widths 10, 14 and 80 match the three fields of BuildPagesCustSuppl.
            alrilixPdfRow = alrilixPdfReport.PageHeader.NewRow();

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 10;
            alrilixPdfField.Value = "Tipo";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 14;
            alrilixPdfField.Value = "Codice";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 80;
            alrilixPdfField.Value = "Ragione sociale";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.PageHeader.AddRow(alrilixPdfRow);

            // Column labels for the note lines. They start with the same three-character blank
            // indent as BuildPages.
            alrilixPdfRow = alrilixPdfReport.PageHeader.NewRow();

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 3;
            alrilixPdfField.Value = "   ";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 11;
            alrilixPdfField.Value = "Data reg.";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 11;
            alrilixPdfField.Value = "Data doc.";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 16;
            alrilixPdfField.Value = "Num. doc.";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 16;
            alrilixPdfField.Value = "Num. prot.";
            alrilixPdfRow.AddField(alrilixPdfField);


            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 11;
            alrilixPdfField.Value = "Data rif.";
            alrilixPdfRow.AddField(alrilixPdfField);

            // 32 spans the reason code (6) and reason name (26) fields of a detail line.
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 32;
            alrilixPdfField.Value = "Causale";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 11;
            alrilixPdfField.Value = "R.IVA";
            alrilixPdfRow.AddField(alrilixPdfField);

            // 27 spans the VAT code (6) and VAT name (21) fields of a detail line.
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 27;
            alrilixPdfField.Value = "Cod. IVA";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 11;
            alrilixPdfField.Alignment = AlignmentType.Right;
            alrilixPdfField.Value = "Imponibile";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 11;
            alrilixPdfField.Alignment = AlignmentType.Right;
            alrilixPdfField.Value = "IVA";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 3;
            alrilixPdfField.Value = " C3";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 3;
            alrilixPdfField.Value = " TS";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.PageHeader.AddRow(alrilixPdfRow);

            // Label line for the grouping code printed by BuildPagesSecondRow, using the same
            // 118-character blank lead.
            alrilixPdfRow = alrilixPdfReport.PageHeader.NewRow();

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 118;
            alrilixPdfField.Value = "                                                                                                                      ";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 31;
            alrilixPdfField.Value = "Raggruppamento";
            alrilixPdfRow.AddField(alrilixPdfField); 
            
            alrilixPdfReport.PageHeader.AddRow(alrilixPdfRow);



            alrilixPdfRow = alrilixPdfReport.PageHeader.NewRow();

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Left = 1;
            alrilixPdfField.Value = "-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.PageHeader.AddRow(alrilixPdfRow);
        }

        /// <summary>
        /// Heading row for a customer/supplier, using the widths of the "Tipo", "Codice" and
        /// "Ragione sociale" labels in BuildHeader.
        /// </summary>
        private void BuildPagesCustSuppl(AlrilixDataRow row)
        {
            AlrilixPdfField alrilixPdfField = null;
            AlrilixPdfRow alrilixPdfRow = null;

            //RIGA DI DETTAGLIO
            alrilixPdfRow = alrilixPdfReport.Detail.NewRow();

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 10;
            // The int is cast to the CustSupplType enum, so the report shows the enum's name
            // rather than the stored number.
            alrilixPdfField.Value = (CustSupplType)(int)(AlrilixInt)row[custsupplType];
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 14;
            alrilixPdfField.Value = (string)row[custsupplCode];
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 80;
            // Uses the company name column found through InfoFields in SetDataColumn. That column
            // is not in the missing-column check.
            alrilixPdfField.Value = (string)row[companyName];
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.Detail.AddRow(alrilixPdfRow);

        }

        /// <summary>
        /// Labelled separator that opens the block of linked rows under a note.
        /// </summary>
        private void BuildHeaderPagesLinkedRow()
        {

            AlrilixPdfField alrilixPdfField = null;
            AlrilixPdfRow alrilixPdfRow = null;

            //RIGA DI DETTAGLIO
            alrilixPdfRow = alrilixPdfReport.Detail.NewRow();

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Left = 1;
            alrilixPdfField.Value = "   --- Righe collegate ------------------------------------------------------------------------------------------------------------------------------------------------------";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
        }

        /// <summary>
        /// Closes each note, with or without a linked block, with a dashed line and then the
        /// library's interline.
        /// </summary>
        private void BuildEndLineDetail()
        {
            AlrilixPdfField alrilixPdfField = null;
            AlrilixPdfRow alrilixPdfRow = null;

            //RIGA DI DETTAGLIO
            alrilixPdfRow = alrilixPdfReport.Detail.NewRow();

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Left = 1;
            alrilixPdfField.Value = "   --------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
            alrilixPdfReport.Detail.AddInterline();
        }

        /// <summary>
        /// Prints one row returned by the linked-row query. That table comes from
        /// SelectStatementComposer, not from the caller, so its cells are read by plain column
        /// names instead of the resolved DataColumn fields. The widths and formats are the same as
        /// BuildPages, so linked rows line up under the note.
        /// </summary>
        private void BuildPagesLinkedRow(AlrilixDataRow row)
        {

            AlrilixPdfField alrilixPdfField = null;
            AlrilixPdfRow alrilixPdfRow = null;

            //RIGA DI DETTAGLIO
            alrilixPdfRow = alrilixPdfReport.Detail.NewRow();

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 3;
            alrilixPdfField.Value = "   ";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 11;
            alrilixPdfField.Value = (AlrilixDate)row["RecordingDate"];
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 11;
            alrilixPdfField.Value = (AlrilixDate)row["DocumentDate"];
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 16;
            alrilixPdfField.Value = string.Empty + row["DocumentNumber"];
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 16;
            alrilixPdfField.Value = string.Empty + row["ProtocolNumber"];
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 11;
            alrilixPdfField.Value = (AlrilixDate)row["VariationNoteRefDate"];
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 6;
            alrilixPdfField.Value = (string)row["ReasonCode"];
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 26;
            alrilixPdfField.Value = (string)row["ReasonName"];
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 11;
            alrilixPdfField.Value = (string)row["VATRegisterId"];
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 6;
            alrilixPdfField.Value = (string)row["VATCode"];
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 21;
            alrilixPdfField.Value = (string)row["VATName"];
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 11;
            alrilixPdfField.Alignment = AlignmentType.Right;
            alrilixPdfField.Value = ((AlrilixDecimal)row["VATTaxable"]).ToString("#,#.00#");
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 11;
            alrilixPdfField.Alignment = AlignmentType.Right;
            alrilixPdfField.Value = ((AlrilixDecimal)row["VATAmount"]).ToString("#,#.00#");
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 3;
            alrilixPdfField.Alignment = AlignmentType.Right;
            // Here the cell is cast straight to the enum, without the AlrilixInt unwrap used in
            // BuildPages, because the value comes from the query's own table.
            alrilixPdfField.Value = DecodeC3UsageType((SupplyVATOperations.Enumerations.C3UsageType)row["C3UsageType"]);
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 3;
            alrilixPdfField.Alignment = AlignmentType.Right;
            alrilixPdfField.Value = DecodeReceiptPaymentType((SharedObjects.Enumerations.ReceiptPaymentType)row["ReceiptPaymentType"]);
            alrilixPdfRow.AddField(alrilixPdfField);


            alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
        }

        /// <summary>
        /// Maps the C3 usage value to the one-letter code in the footer legend. Any other value
        /// returns null.
        /// </summary>
        private string DecodeC3UsageType(SupplyVATOperations.Enumerations.C3UsageType value)
        {
            string retVal = null;

            //(N = Normale; I = Includi_anche_se_importo_inferiore_alla_soglia; E = Forza_esclusione)"
            if (value == SupplyVATOperations.Enumerations.C3UsageType.Forza_esclusione)
            {
                retVal = "E";
            }
            else if (value == SupplyVATOperations.Enumerations.C3UsageType.Includi_anche_se_importo_inferiore_alla_soglia)
            {
                retVal = "I";
            }
            else if (value == SupplyVATOperations.Enumerations.C3UsageType.Normale)
            {
                retVal = "N";
            }

            return retVal;
        }

        /// <summary>
        /// Maps the receipt payment type to the two-letter code in the footer legend. Any value not
        /// listed returns null.
        /// </summary>
        private string DecodeReceiptPaymentType(SharedObjects.Enumerations.ReceiptPaymentType value)
        {
            string retVal = null;

            //NO = No_scontrino_ricevuta; CO = Contanti; CC = Carte_di_credito_debito; AS = Altri_strumenti
            if (value == SharedObjects.Enumerations.ReceiptPaymentType.AltriStrumenti)
            {
                retVal = "AS";
            }
            else if (value == SharedObjects.Enumerations.ReceiptPaymentType.CartediCreditoDebito)
            {
                retVal = "CC";
            }
            else if (value == SharedObjects.Enumerations.ReceiptPaymentType.Contanti)
            {
                retVal = "CO";
            }
            else if (value == SharedObjects.Enumerations.ReceiptPaymentType.NessunIncasso)
            {
                retVal = "NO";
            }
            return retVal;
        }

        /// <summary>
        /// Picks the rows to print according to the report type. The two linked types use the same
        /// filter; the multi-year one is narrowed later by the linkedRow check in BuildPdfReport.
        /// Only the all-rows branch sorts, by customer/supplier type, code, recording date and
        /// document date. The other branches keep the table's order.
        /// </summary>
        private DataRow[] FilterDataRow(VariationNoteDataParams variationNoteDataParams)
        {
            DataRow[] retVal;
            if (variationNoteDataParams.VariationNoteReportType == Enumerations.VariationNoteReportType.Solo_note_variazione_non_collegate)
            {
                // Notes without a grouping code: null and empty string are both treated as "no
                // group".
                retVal = this.VariationNoteDataParams.Data.DataTable.Select("VATAttachmentRow_0_GroupingCode IS NULL OR VATAttachmentRow_0_GroupingCode = ''");
            }
            else if (variationNoteDataParams.VariationNoteReportType == Enumerations.VariationNoteReportType.Solo_note_variazione_collegate || variationNoteDataParams.VariationNoteReportType == Enumerations.VariationNoteReportType.Solo_note_variazione_collegate_su_piu_anni)
            {
                // Notes that carry a grouping code, the only ones for which SetDictionaryData
                // looks up linked rows.
                retVal = this.VariationNoteDataParams.Data.DataTable.Select("VATAttachmentRow_0_GroupingCode IS NOT NULL AND VATAttachmentRow_0_GroupingCode <> ''");
            }
            else
            {
                // "1 = 1" matches every row; this branch exists to apply the sort order.
                retVal = this.VariationNoteDataParams.Data.DataTable.Select("1 = 1", "VATAttachmentRow_0_CustSupplType, VATAttachmentRow_0_CustSupplCode, VATAttachmentRow_0_RecordingDate, VATAttachmentRow_0_DocumentDate");
            }
            return retVal;
        }

        /// <summary>
        /// Describes the linked-row query that SetDictionaryData runs once per grouped note. It
        /// selects attachment-row fields plus the VAT name, company data and reason data through
        /// left joins, so attachment rows without a matching reason, VAT code or customer are still
        /// returned. The receipt-type clause and all parameter values are added by the caller.
        /// </summary>
        private SelectStatementDescriptor SelectStatementComposer()
        {
            // Each business object is created only to read its Definition, which supplies the
            // table and field descriptors used below.
            VATAttachmentRowED vatAttachmentRowED = Factory.CreateInstance<VATAttachmentRowBS>(connection, null, connection, infoSystem).Definition;
            AccountingRsnED accountingRsnED = Factory.CreateInstance<AccountingRsnBS>(connection, null, connection, infoSystem).Definition;
            VATCodeED vatCodeED = Factory.CreateInstance<VATCodeBS>(connection, null, connection, infoSystem).Definition;
            CustomerSupplierED customerSupplierED = Factory.CreateInstance<CustomerSupplierBS>(connection, null, connection, infoSystem).Definition;

            SelectStatementDescriptor selectStatementDescriptor = new SelectStatementDescriptor();

            //SELECT
            selectStatementDescriptor.SelectListDescriptor.AddFieldDescriptor(vatAttachmentRowED.MasterTable, vatAttachmentRowED.VATAttachmentRow_CustSupplType);
            selectStatementDescriptor.SelectListDescriptor.AddFieldDescriptor(vatAttachmentRowED.MasterTable, vatAttachmentRowED.VATAttachmentRow_CustSupplCode);
            selectStatementDescriptor.SelectListDescriptor.AddFieldDescriptor(vatAttachmentRowED.MasterTable, vatAttachmentRowED.VATAttachmentRow_RecordingDate);
            selectStatementDescriptor.SelectListDescriptor.AddFieldDescriptor(vatAttachmentRowED.MasterTable, vatAttachmentRowED.VATAttachmentRow_DocumentDate);
            selectStatementDescriptor.SelectListDescriptor.AddFieldDescriptor(vatAttachmentRowED.MasterTable, vatAttachmentRowED.VATAttachmentRow_DocumentNumber);
            selectStatementDescriptor.SelectListDescriptor.AddFieldDescriptor(vatAttachmentRowED.MasterTable, vatAttachmentRowED.VATAttachmentRow_ProtocolNumber);
            selectStatementDescriptor.SelectListDescriptor.AddFieldDescriptor(vatAttachmentRowED.MasterTable, vatAttachmentRowED.VATAttachmentRow_VariationNoteRefDate);
            selectStatementDescriptor.SelectListDescriptor.AddFieldDescriptor(vatAttachmentRowED.MasterTable, vatAttachmentRowED.VATAttachmentRow_ReasonCode);
            selectStatementDescriptor.SelectListDescriptor.AddFieldDescriptor(vatAttachmentRowED.MasterTable, vatAttachmentRowED.VATAttachmentRow_VATRegisterId);
            selectStatementDescriptor.SelectListDescriptor.AddFieldDescriptor(vatAttachmentRowED.MasterTable, vatAttachmentRowED.VATAttachmentRow_VATTaxable);
            selectStatementDescriptor.SelectListDescriptor.AddFieldDescriptor(vatAttachmentRowED.MasterTable, vatAttachmentRowED.VATAttachmentRow_VATAmount);
            selectStatementDescriptor.SelectListDescriptor.AddFieldDescriptor(vatAttachmentRowED.MasterTable, vatAttachmentRowED.VATAttachmentRow_GroupingCode);
            selectStatementDescriptor.SelectListDescriptor.AddFieldDescriptor(vatAttachmentRowED.MasterTable, vatAttachmentRowED.VATAttachmentRow_VATCode);
            selectStatementDescriptor.SelectListDescriptor.AddFieldDescriptor(vatAttachmentRowED.MasterTable, vatAttachmentRowED.VATAttachmentRow_C3UsageType);
            selectStatementDescriptor.SelectListDescriptor.AddFieldDescriptor(vatAttachmentRowED.MasterTable, vatAttachmentRowED.VATAttachmentRow_ReceiptPaymentType);
            // VAT year is selected because SetDictionaryData reads it on each result row for the
            // multi-year check.
            selectStatementDescriptor.SelectListDescriptor.AddFieldDescriptor(vatAttachmentRowED.MasterTable, vatAttachmentRowED.VATAttachmentRow_VATYear);
            // The progressive is selected alongside the other note fields, although the linked-row
            // key takes it from the source note.
            selectStatementDescriptor.SelectListDescriptor.AddFieldDescriptor(vatAttachmentRowED.MasterTable, vatAttachmentRowED.VATAttachmentRow_DocCumulative);

            //JOIN
            selectStatementDescriptor.SelectListDescriptor.AddFieldDescriptor(vatCodeED.VATCode, vatCodeED.VATCode_VATName);
            // Joined columns: VAT name, company name and C3 subject type, reason name and its
            // variation-note field.
            selectStatementDescriptor.SelectListDescriptor.AddFieldDescriptor(customerSupplierED.CustomerSupplier, customerSupplierED.CustomerSupplier_CompanyName);
            selectStatementDescriptor.SelectListDescriptor.AddFieldDescriptor(customerSupplierED.CustomerSupplier, customerSupplierED.CustomerSupplier_C3SubjectType);
            selectStatementDescriptor.SelectListDescriptor.AddFieldDescriptor(accountingRsnED.AccountingRsn, accountingRsnED.AccountingRsn_ReasonName);
            selectStatementDescriptor.SelectListDescriptor.AddFieldDescriptor(accountingRsnED.AccountingRsn, accountingRsnED.AccountingRsn_VariationNote);

            // The attachment-row table is the base; the three joins below hang off it.
            selectStatementDescriptor.FromListDescriptor.AddElementDescriptor(vatAttachmentRowED.MasterTable);
            // Reason join on company group, model, VAT year, source application type and reason
            // code, so a reason is matched within the same VAT year as the row.
            selectStatementDescriptor.FromListDescriptor.AddElementDescriptor(RelationsType.LeftJoin, accountingRsnED.MasterTable, vatAttachmentRowED.MasterTable,
                new GenericFieldDescriptor[] { vatAttachmentRowED.VATAttachmentRow_CompanyGroupCode, vatAttachmentRowED.VATAttachmentRow_ModelCode, vatAttachmentRowED.VATAttachmentRow_VATYear,
                vatAttachmentRowED.VATAttachmentRow_SourceApplType, vatAttachmentRowED.VATAttachmentRow_ReasonCode },
                new GenericFieldDescriptor[] { accountingRsnED.AccountingRsn_CompanyGroupCode, accountingRsnED.AccountingRsn_ModelCode, accountingRsnED.AccountingRsn_VATYear,
                accountingRsnED.AccountingRsn_SourceApplType, accountingRsnED.AccountingRsn_ReasonCode });
            // VAT code join on company group, VAT year, source application type and VAT code.
            selectStatementDescriptor.FromListDescriptor.AddElementDescriptor(RelationsType.LeftJoin, vatCodeED.MasterTable, vatAttachmentRowED.MasterTable,
                new GenericFieldDescriptor[] { vatAttachmentRowED.VATAttachmentRow_CompanyGroupCode, vatAttachmentRowED.VATAttachmentRow_VATYear,
                vatAttachmentRowED.VATAttachmentRow_SourceApplType, vatAttachmentRowED.VATAttachmentRow_VATCode },
                new GenericFieldDescriptor[] { vatCodeED.VATCode_CompanyGroupCode, vatCodeED.VATCode_VATYear, vatCodeED.VATCode_SourceApplType, vatCodeED.VATCode_VATCodeCode });
            // Customer/supplier join on company, VAT year, source application type,
            // customer/supplier type and code.
            selectStatementDescriptor.FromListDescriptor.AddElementDescriptor(RelationsType.LeftJoin, customerSupplierED.MasterTable, vatAttachmentRowED.MasterTable,
                new GenericFieldDescriptor[] { vatAttachmentRowED.VATAttachmentRow_CompanyCode, vatAttachmentRowED.VATAttachmentRow_VATYear,
                vatAttachmentRowED.VATAttachmentRow_SourceApplType, vatAttachmentRowED.VATAttachmentRow_CustSupplType, vatAttachmentRowED.VATAttachmentRow_CustSupplCode },
                new GenericFieldDescriptor[] { customerSupplierED.CustomerSupplier_CompanyCode, customerSupplierED.CustomerSupplier_VATYear,
                customerSupplierED.CustomerSupplier_SourceApplType, customerSupplierED.CustomerSupplier_CustSupplType, customerSupplierED.CustomerSupplier_CustSupplCode });

            //WHERE
            CompareToParameter compare1 = new CompareToParameter(vatAttachmentRowED.VATAttachmentRow, vatAttachmentRowED.VATAttachmentRow_DocCumulative, CompareOperators.NotEqual, "DocCumulative");
            // Together with compare1 this forms "DocCumulative <> @DocCumulative OR (DocCumulative
            // = @DocCumulative AND VATYear <> @VATYear)". With source progressive 42 and current
            // year Y, a row with 43 matches the first branch, and a row with 42 in year Y-1
            // matches the second. A row with 42 in year Y matches neither, so the note does not
            // list itself as linked.
            CompareToParameter compare21 = new CompareToParameter(vatAttachmentRowED.VATAttachmentRow, vatAttachmentRowED.VATAttachmentRow_DocCumulative, CompareOperators.Equal, "DocCumulative");
            CompareToParameter compare22 = new CompareToParameter(vatAttachmentRowED.VATAttachmentRow, vatAttachmentRowED.VATAttachmentRow_VATYear, CompareOperators.NotEqual, "VATYear");
            CompositionClause compositionClause2 = new CompositionClause(compare21, BinaryLogicalOperators.And, compare22);
            // The first clause opens the WHERE. The rows that follow narrow it to the same company
            // and customer/supplier as the source note.
            selectStatementDescriptor.ClauseListDescriptor.AddCompareToParameterDescriptor(BinaryLogicalOperators.FirstClause, vatAttachmentRowED.VATAttachmentRow, vatAttachmentRowED.VATAttachmentRow_CompanyCode, CompareOperators.Equal, "CompanyCode");
            selectStatementDescriptor.ClauseListDescriptor.AddCompareToParameterDescriptor(BinaryLogicalOperators.And, vatAttachmentRowED.VATAttachmentRow, vatAttachmentRowED.VATAttachmentRow_CustSupplType, CompareOperators.Equal, "CustSupplType");
            selectStatementDescriptor.ClauseListDescriptor.AddCompareToParameterDescriptor(BinaryLogicalOperators.And, vatAttachmentRowED.VATAttachmentRow, vatAttachmentRowED.VATAttachmentRow_CustSupplCode, CompareOperators.Equal, "CustSupplCode");
            // Appended with And, so the whole either/or clause applies on top of the company and
            // customer/supplier filters.
            selectStatementDescriptor.ClauseListDescriptor.AddCompositionClause(BinaryLogicalOperators.And, compare1, BinaryLogicalOperators.Or, compositionClause2);
            // Only rows sharing the note's grouping code are linked to it.
            selectStatementDescriptor.ClauseListDescriptor.AddCompareToParameterDescriptor(BinaryLogicalOperators.And, vatAttachmentRowED.VATAttachmentRow, vatAttachmentRowED.VATAttachmentRow_GroupingCode, CompareOperators.Equal, "GroupingCode");

            return selectStatementDescriptor;
        }

        /// <summary>
        /// Runs one query per selected row that has a grouping code and collects the results into
        /// linkedRow. In the multi-year report type, it then drops any entry whose linked rows do
        /// not cover both the current and the previous VAT year. It fills the field directly and
        /// also returns it.
        /// </summary>
        private Dictionary<string, List<Framework.DataProvider.AlrilixDataRow>> SetDictionaryData(VariationNoteDataParams variationNoteDataParams)
        {
            foreach (DataRow row in elabRows)
            {
                // The first flag records a linked row in the current VAT year and the second one
                // in the previous year; they are reset for each source row.
                bool addEntry2 = false;
                bool addEntry3 = false;
                // Stays "" when the query returns no rows, so the multi-year removal below is
                // skipped for that source row and no entry is created.
                string rifKey = "";

                AlrilixDataRow alrilixRow = (AlrilixDataRow)row;
                // Convert.ToString turns DBNull into an empty string, so null and empty grouping
                // codes are both skipped.
                if (Convert.ToString(alrilixRow[groupingCode]) != string.Empty)
                {
                    // A fresh descriptor per row is needed because a receipt-type clause is
                    // appended to it below; reusing one would stack the clauses.
                    SelectStatementDescriptor selectStatementDescriptor = SelectStatementComposer();
                    VATAttachmentRowED vatAttachmentRowED = Factory.CreateInstance<VATAttachmentRowBS>(connection, null, connection, infoSystem).Definition;
                    // The source note's receipt payment type picks the direction of the filter.
                    // When the stored value is 0, only rows whose type equals NessunIncasso, the
                    // parameter set below, are fetched. Any other value fetches only rows whose
                    // type differs from NessunIncasso.
                    if ((int)(AlrilixInt)alrilixRow[receiptPaymentType] == 0)
                    {
                        selectStatementDescriptor.ClauseListDescriptor.AddCompareToParameterDescriptor(BinaryLogicalOperators.And, vatAttachmentRowED.VATAttachmentRow, vatAttachmentRowED.VATAttachmentRow_ReceiptPaymentType, CompareOperators.Equal, "ReceiptPaymentType");
                    }
                    else
                    {
                        selectStatementDescriptor.ClauseListDescriptor.AddCompareToParameterDescriptor(BinaryLogicalOperators.And, vatAttachmentRowED.VATAttachmentRow, vatAttachmentRowED.VATAttachmentRow_ReceiptPaymentType, CompareOperators.NotEqual, "ReceiptPaymentType");
                    }

                    // The company filter uses infoSystem.CompanyName, the same value that starts
                    // every linkedRow key.
                    selectStatementDescriptor.SetParameterValue("CompanyCode", this.infoSystem.CompanyName);
                    selectStatementDescriptor.SetParameterValue("CustSupplType", (SharedObjects.Enumerations.CustSupplType)(int)(AlrilixInt)alrilixRow[custsupplType]);
                    selectStatementDescriptor.SetParameterValue("CustSupplCode", alrilixRow[custsupplCode]);
                    selectStatementDescriptor.SetParameterValue("DocCumulative", alrilixRow[docCumulative]);
                    selectStatementDescriptor.SetParameterValue("GroupingCode", alrilixRow[groupingCode]);
                    // The current year from the global parameters. It is used only in the "same
                    // progressive, different year" branch of the WHERE clause.
                    selectStatementDescriptor.SetParameterValue("VATYear", Environment.GlobalParam.Instance.CurrentYear);
                    selectStatementDescriptor.SetParameterValue("ReceiptPaymentType", SharedObjects.Enumerations.ReceiptPaymentType.NessunIncasso);

                    // Runs the query synchronously on the run's connection; its rows are read by
                    // plain column names below and in BuildPagesLinkedRow.
                    DataTable dataTable = AlrilixDataUtilities.BuildDataTable(selectStatementDescriptor, connection);

                    foreach (AlrilixDataRow r in dataTable.Rows)
                    {
                        // Type, code and grouping code come from the result row, but the
                        // progressive and VAT code come from the source note. Because the WHERE
                        // clause forces type, code and grouping code to equal the source's, the
                        // key equals the one BuildPdfReport builds for the source note.
                        rifKey = infoSystem.CompanyName + "_" +
                            (CustSupplType)r["CustSupplType"] + "_" +
                            (string)r["CustSupplCode"] + "_" +
                            (string)r["GroupingCode"] + "_" +
                            (int)(AlrilixInt)alrilixRow[docCumulative] + "_" +
                            (string)alrilixRow[vatCode];

                        if (!String.IsNullOrEmpty(rifKey))
                        {
                            if (!linkedRow.ContainsKey(rifKey))
                            {
                                linkedRow.Add(rifKey, new List<Framework.DataProvider.AlrilixDataRow>());
                            }

                            // Rows are appended, not replaced. If two source notes produce the
                            // same key, their query results accumulate in the same list, and the
                            // same row can appear twice.
                            linkedRow[rifKey].Add(r);

                            if (variationNoteDataParams.VariationNoteReportType == Enumerations.VariationNoteReportType.Solo_note_variazione_collegate_su_piu_anni)
                            {
                                // Either flag, once set, stays set for the remaining result rows
                                // of this source note.
                                if ((AlrilixInt)r["VATYear"] == (AlrilixInt)Environment.GlobalParam.Instance.CurrentYear)
                                {
                                    addEntry2 = true;
                                }
                                if ((AlrilixInt)r["VATYear"] == (AlrilixInt)(Environment.GlobalParam.Instance.CurrentYear - 1))
                                {
                                    addEntry3 = true;
                                }
                            }
                        }
                    }

                    if (variationNoteDataParams.VariationNoteReportType == Enumerations.VariationNoteReportType.Solo_note_variazione_collegate_su_piu_anni)
                    {
                        // Keeps the entry only when its linked rows include both the current year
                        // Y and Y-1. Rows found in Y and Y-1 keep the entry; rows found only in
                        // Y-1 and Y-2 remove it. BuildPdfReport then skips that note in this
                        // report type.
                        if (!addEntry2 || !addEntry3)
                        {
                            if (!String.IsNullOrEmpty(rifKey))
                            {
                                // Removes the whole list for the key, including rows added earlier
                                // by another source note with the same key.
                                linkedRow.Remove(rifKey);
                            }
                        }
                    }


                }
            }
            // The same dictionary instance as the field.
            return linkedRow;
        }

        /// <summary>
        /// Maps the caller's table columns into the DataColumn fields and returns the labels of the
        /// core "VATAttachmentRow_0_" columns that are missing. BuildPdfReport aborts when the list
        /// is not empty. Columns from the joined businesses are found afterwards through InfoFields
        /// and are never added to the list.
        /// </summary>
        private List<string> SetDataColumn()
        {
            List<string> retVal = new List<string>();

            // Each core column is either stored in its field or reported by an Italian label.
            // Processing continues after a miss, so every missing column is collected in one pass.
            if (this.VariationNoteDataParams.Data.DataTable.Columns.Contains("VATAttachmentRow_0_CustSupplType"))
            {
                custsupplType = this.VariationNoteDataParams.Data.DataTable.Columns["VATAttachmentRow_0_CustSupplType"];
            }
            else
            {
                // These labels only build the returned list; BuildPdfReport checks just the count.
                retVal.Add("Tipo cliente/fornitore");
            }

            if (this.VariationNoteDataParams.Data.DataTable.Columns.Contains("VATAttachmentRow_0_C3UsageType"))
            {
                c3UsageType = this.VariationNoteDataParams.Data.DataTable.Columns["VATAttachmentRow_0_C3UsageType"];
            }
            else
            {
                retVal.Add("Comunicazione 3000 euro");
            }

            if (this.VariationNoteDataParams.Data.DataTable.Columns.Contains("VATAttachmentRow_0_CustSupplCode"))
            {
                custsupplCode = this.VariationNoteDataParams.Data.DataTable.Columns["VATAttachmentRow_0_CustSupplCode"];
            }
            else
            {
                retVal.Add("Codice cliente/fornitore");
            }

            if (this.VariationNoteDataParams.Data.DataTable.Columns.Contains("VATAttachmentRow_0_RecordingDate"))
            {
                recordingDate = this.VariationNoteDataParams.Data.DataTable.Columns["VATAttachmentRow_0_RecordingDate"];
            }
            else
            {
                retVal.Add("Data registrazione");
            }

            if (this.VariationNoteDataParams.Data.DataTable.Columns.Contains("VATAttachmentRow_0_DocumentDate"))
            {
                documentDate = this.VariationNoteDataParams.Data.DataTable.Columns["VATAttachmentRow_0_DocumentDate"];
            }
            else
            {
                retVal.Add("Data documento");
            }

            if (this.VariationNoteDataParams.Data.DataTable.Columns.Contains("VATAttachmentRow_0_VariationNoteRefDate"))
            {
                variationNoteRefDate = this.VariationNoteDataParams.Data.DataTable.Columns["VATAttachmentRow_0_VariationNoteRefDate"];
            }
            else
            {
                retVal.Add("Data riferimento");
            }

            if (this.VariationNoteDataParams.Data.DataTable.Columns.Contains("VATAttachmentRow_0_DocumentNumber"))
            {
                documentNumber = this.VariationNoteDataParams.Data.DataTable.Columns["VATAttachmentRow_0_DocumentNumber"];
            }
            else
            {
                retVal.Add("Numero documento");
            }

            if (this.VariationNoteDataParams.Data.DataTable.Columns.Contains("VATAttachmentRow_0_ProtocolNumber"))
            {
                protocolNumber = this.VariationNoteDataParams.Data.DataTable.Columns["VATAttachmentRow_0_ProtocolNumber"];
            }
            else
            {
                retVal.Add("Numero documento");
            }

            if (this.VariationNoteDataParams.Data.DataTable.Columns.Contains("VATAttachmentRow_0_ReasonCode"))
            {
                reasonCode = this.VariationNoteDataParams.Data.DataTable.Columns["VATAttachmentRow_0_ReasonCode"];
            }
            else
            {
                retVal.Add("Codice causale");
            }

            if (this.VariationNoteDataParams.Data.DataTable.Columns.Contains("VATAttachmentRow_0_VATRegisterId"))
            {
                vatRegisterId = this.VariationNoteDataParams.Data.DataTable.Columns["VATAttachmentRow_0_VATRegisterId"];
            }
            else
            {
                retVal.Add("Registro IVA");
            }

            if (this.VariationNoteDataParams.Data.DataTable.Columns.Contains("VATAttachmentRow_0_VATTaxable"))
            {
                vatTaxable = this.VariationNoteDataParams.Data.DataTable.Columns["VATAttachmentRow_0_VATTaxable"];
            }
            else
            {
                retVal.Add("Imponibile");
            }

            if (this.VariationNoteDataParams.Data.DataTable.Columns.Contains("VATAttachmentRow_0_VATAmount"))
            {
                vatAmount = this.VariationNoteDataParams.Data.DataTable.Columns["VATAttachmentRow_0_VATAmount"];
            }
            else
            {
                retVal.Add("Imposta");
            }

            if (this.VariationNoteDataParams.Data.DataTable.Columns.Contains("VATAttachmentRow_0_GroupingCode"))
            {
                groupingCode = this.VariationNoteDataParams.Data.DataTable.Columns["VATAttachmentRow_0_GroupingCode"];
            }
            else
            {
                retVal.Add("Codice raggruppamento");
            }

            if (this.VariationNoteDataParams.Data.DataTable.Columns.Contains("VATAttachmentRow_0_VATCode"))
            {
                vatCode = this.VariationNoteDataParams.Data.DataTable.Columns["VATAttachmentRow_0_VATCode"];
            }
            else
            {
                retVal.Add("Codice IVA");
            }

            if (this.VariationNoteDataParams.Data.DataTable.Columns.Contains("VATAttachmentRow_0_ReceiptPaymentType"))
            {
                receiptPaymentType = this.VariationNoteDataParams.Data.DataTable.Columns["VATAttachmentRow_0_ReceiptPaymentType"];
            }
            else
            {
                retVal.Add("Codice IVA");
            }

            if (this.VariationNoteDataParams.Data.DataTable.Columns.Contains("VATAttachmentRow_0_DocCumulative"))
            {
                docCumulative = this.VariationNoteDataParams.Data.DataTable.Columns["VATAttachmentRow_0_DocCumulative"];
            }
            else
            {
                retVal.Add("Progressivo documento");
            }

            // Joined-business columns have generated names in the caller's table, so they are
            // found by pairing the business name with the field alias. resultInfoField.Key is then
            // used as the column name. A column that is not found leaves its field unchanged.
            foreach (QueryResultInfoField resultInfoField in this.VariationNoteDataParams.Data.InfoFields.Elements)
            {
                if (resultInfoField.BusinessName.Equals("BelriVel.eFiscali.SupplyVATOperations.BS.AccountingRsnBS"))
                {
                    if (resultInfoField.FieldAlias.Equals("ReasonName"))
                    {
                        // Used by BuildPages for the reason name shown next to the reason code.
                        reasonName = this.VariationNoteDataParams.Data.DataTable.Columns[resultInfoField.Key];
                    }
                    if (resultInfoField.FieldAlias.Equals("VariationNote"))
                    {
                        variationNote = this.VariationNoteDataParams.Data.DataTable.Columns[resultInfoField.Key];
                    }
                }

                if (resultInfoField.BusinessName.Equals("BelriVel.eFiscali.SupplyVATOperations.BS.CustomerSupplierBS"))
                {
                    if (resultInfoField.FieldAlias.Equals("CompanyName"))
                    {
                        // Used by BuildPagesCustSuppl for the "Ragione sociale" column of each
                        // heading.
                        companyName = this.VariationNoteDataParams.Data.DataTable.Columns[resultInfoField.Key];
                    }
                    if (resultInfoField.FieldAlias.Equals("FamilyName"))
                    {
                        familyName = this.VariationNoteDataParams.Data.DataTable.Columns[resultInfoField.Key];
                    }
                    if (resultInfoField.FieldAlias.Equals("FirstName"))
                    {
                        firstName = this.VariationNoteDataParams.Data.DataTable.Columns[resultInfoField.Key];
                    }
                    if (resultInfoField.FieldAlias.Equals("C3SubjectType"))
                    {
                        c3SubjectType = this.VariationNoteDataParams.Data.DataTable.Columns[resultInfoField.Key];
                    }
                }

                if (resultInfoField.BusinessName.Equals("BelriVel.eFiscali.SupplyVATOperations.BS.VATCodeBS"))
                {
                    if (resultInfoField.FieldAlias.Equals("VATName"))
                    {
                        // Used by BuildPages for the VAT description shown next to the VAT code.
                        vatName = this.VariationNoteDataParams.Data.DataTable.Columns[resultInfoField.Key];
                    }
                }
            }

            // An empty list means every core column was found.
            return retVal;
        }

    }

}
