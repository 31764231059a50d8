/*
 * Builds a landscape PDF that lists, for a VAT year and a list of company codes, the rows returned
 * by VATAttachmentRowBS.GetExcludedOperations. BuildPdfReport reads each company and opens a
 * separate connection for it. It then streams the rows and groups them by company code plus
 * customer/supplier type and code. Each new group registers a page header through BuildPageHeader
 * and writes a caption block into the detail through BuildCustSupplData. Every row then becomes
 * one line through BuildBody. The report, the parameters and the entity definitions are fields
 * shared by all the builder methods, so BuildPdfReport must set them before any helper runs. The
 * file is written only when the detail section holds something.
 */
using System;

using BelriVel.Framework.Connections;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Factory;

using BelriVel.PdfReport;

using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    /// <summary>
    /// Classe per la stampa delle operazioni escluse dalla comunicazione
    /// </summary>
    public class ExcludedOperation
    {
        /// <summary>
        /// BuildTitle pads this text with spaces so that the year label sits at the right end of a
        /// line of fixed total length.
        /// </summary>
        private const string ReportTitle = "Stampa operazioni escluse dalla ultima generazione della comunicazione";

        /// <summary>
        /// Assigned at the start of each BuildPdfReport call. BuildPdfReport overwrites its
        /// CompanyCode for every company, and the helpers read that code to print the company in
        /// headers and captions.
        /// </summary>
        private ExcludedOperationParams reportParams;
        /// <summary>
        /// Base connection used by the business objects. Each company read gets its own Connection
        /// built from it.
        /// </summary>
        private Connection connection;
        private InfoSystem infoSystem;
        /// <summary>
        /// Recreated on every BuildPdfReport call; every Build and Add helper appends to its
        /// sections.
        /// </summary>
        private AlrilixPdfReport alrilixPdfReport;

        private CompanyBS companyBS;
        private VATAttachmentRowBS vatAttachmentRowBS;
        /// <summary>
        /// Held as a field so the catch block in BuildPdfReport can close whatever reader is open
        /// for the current company.
        /// </summary>
        private AlrilixDataReader alrilixDataReader;
        private CustomerSupplierBS customerSupplierBS;

        /// <summary>
        /// Entity definitions, used here only for the Alias names that index columns of the data
        /// reader.
        /// </summary>
        private CustomerSupplierED edCS;
        private VATAttachmentRowED ed;
        
        /// <summary>
        /// The three business objects share the connection passed in. GetExcludedOperations
        /// receives the per-company connection explicitly instead.
        /// </summary>
        public ExcludedOperation(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
            
            this.companyBS = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, connection, infoSystem, null);
            this.vatAttachmentRowBS = (VATAttachmentRowBS)BusinessObjectFactory.CreateInstance(typeof(VATAttachmentRowBS).FullName, connection, infoSystem, null);
            this.customerSupplierBS = (CustomerSupplierBS)BusinessObjectFactory.CreateInstance(typeof(CustomerSupplierBS).FullName, connection, infoSystem, null);

            // A second instance of each business object is created only to take its Definition,
            // which supplies the column aliases.
            this.edCS = Factory.CreateInstance<CustomerSupplierBS>(connection, null, connection, infoSystem).Definition;
            this.ed = Factory.CreateInstance<VATAttachmentRowBS>(connection, null, connection, infoSystem).Definition;
        }
        /// <summary>
        /// Metodo che crea il report per la stampa delle operazioni escluse dalla comunicazione in formato pdf.
        /// </summary>
        /// <param name="reportParams">Parametri di stampa del report</param>
        public bool BuildPdfReport(ExcludedOperationParams reportParams)
        {
            // After the call, reportParams.CompanyCode holds the last company processed, because
            // the loop below writes into it.
            this.reportParams = reportParams;
            bool result = false;
            // Shared across all companies, so the report title is added once for the whole report,
            // not once per company.
            bool pageHeaderBuilded = false;
            bool dataExist = false;
            // Group key of the previous row: company code, then the customer/supplier type as
            // text, then the customer/supplier code. An empty value means no row has been printed
            // yet.
            string oldKey = string.Empty;
            // Company code of the last printed row. It stays empty until the first row, so the
            // first group never starts with a page break.
            string oldCompany = string.Empty;
            // One key is reused for every company. The year is fixed here, and only CompanyCode
            // changes inside the loop.
            CompanyKey ck = new CompanyKey();
            // Stays -1 until the first group builds a page header.
            int pageHeaderIndex = -1;
            ck.VATYear = reportParams.VatYear;

            this.alrilixPdfReport = new AlrilixPdfReport(PaperOrientation.Landscape);
            alrilixPdfReport.ShowPageNumber = true;

            // Each entry of Companies is a company code, even though the loop variable is named
            // device.
            foreach (string device in reportParams.Companies)
            {
                // A fresh connection per company. It is closed on the found path, on the not-found
                // path and in the catch block.
                Connection myConnection = new Connection(connection);
                myConnection.Open();
                // Reset so the catch block cannot close the reader left over from the previous
                // company.
                this.alrilixDataReader = null;
                
                try
                {
                    ck.CompanyCode = device;
                    // A null CurrentKey after Read means the company was not found. That company
                    // is skipped, and only its connection is closed.
                    companyBS.Read(ck);
                    
                    if (companyBS.CurrentKey != null)
                    {
                        // Setting CompanyCode both restricts GetExcludedOperations to this company
                        // and supplies the code that the header helpers print.
                        reportParams.CompanyCode = device;
                        alrilixDataReader = vatAttachmentRowBS.GetExcludedOperations(myConnection, infoSystem, null, reportParams);

                        // Grouping compares each row only with the row before it. Rows of one
                        // customer/supplier therefore appear under a single header only when the
                        // reader returns them one after another.
                        while (alrilixDataReader.Read())
                        {
                            dataExist = true;

                            #region Costruzione report
                            if (dataExist)
                            {
                                // The title goes into ReportHeader on the first row found in any
                                // company. If no company has rows, no title is built.
                                if (!pageHeaderBuilded)
                                {
                                    BuildTitle();
                                    pageHeaderBuilded = true;
                                }

                                // A new group starts when there is no previous key or the key
                                // changes. The key begins with the company code, so a change of
                                // company also changes the key, and in that case both inner blocks
                                // run.
                                if (string.IsNullOrEmpty(oldKey) || oldKey != reportParams.CompanyCode + alrilixDataReader[edCS.CustomerSupplier_CustSupplType.Alias].ToString() + (string)alrilixDataReader[edCS.CustomerSupplier_CustSupplCode.Alias] || (!string.IsNullOrEmpty(oldCompany) && oldCompany != reportParams.CompanyCode))
                                {
                                    // Page break before the first group of a different company. A
                                    // company with no rows leaves oldCompany unchanged, so the
                                    // break compares against the last company that actually
                                    // printed.
                                    if (!string.IsNullOrEmpty(oldCompany) && oldCompany != reportParams.CompanyCode)
                                    {
                                        alrilixPdfReport.Detail.AddNewPageAfter();
                                    }

                                    if (string.IsNullOrEmpty(oldKey) || oldKey != reportParams.CompanyCode + alrilixDataReader[edCS.CustomerSupplier_CustSupplType.Alias].ToString() + (string)alrilixDataReader[edCS.CustomerSupplier_CustSupplCode.Alias])
                                    {
                                        // The new page header's index is kept and passed to the
                                        // caption and body builders for every row of this group.
                                        pageHeaderIndex = BuildPageHeader(alrilixDataReader);
                                        BuildCustSupplData(alrilixDataReader, pageHeaderIndex);
                                    }
                                }

                                // Updated after the header decision so the next row is compared
                                // with this one. The concatenation matches the comparison above
                                // piece by piece.
                                oldKey = reportParams.CompanyCode + alrilixDataReader[edCS.CustomerSupplier_CustSupplType.Alias].ToString() + (string)alrilixDataReader[edCS.CustomerSupplier_CustSupplCode.Alias];
                                oldCompany = reportParams.CompanyCode;

                                // Every row adds exactly one detail line, whether or not it opened
                                // a new group.
                                BuildBody(alrilixDataReader, pageHeaderIndex);
                            }
                            #endregion
                        }

                        // Success path: the reader and the connection are closed before the next
                        // company's connection is opened.
                        alrilixDataReader.Close();
                        myConnection.Close();
                    }
                    else
                    {
                        myConnection.Close();
                    }
                }
                catch (Exception)
                {
                    if (alrilixDataReader != null)
                    {
                        if(!alrilixDataReader.IsClosed)
                        {
                            alrilixDataReader.Close();
                        }
                        alrilixDataReader.Dispose();
                    }
                    if (myConnection != null)
                    {
                        myConnection.Close();
                    }
                    throw;
                }

                
            }
            // The file is written and true returned only if some row was added to the detail
            // section. With no rows in any company, the method returns false and creates no file.
            if (alrilixPdfReport.Detail.ObjectsCount > 0)
            {
                alrilixPdfReport.Save(reportParams.OutputFile);
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Aggiunge al reportRow un field di larghezza 1 con un "pipe" come carattere.
        /// </summary>
        /// <param name="alrilixPdfRow">Oggetto usato come container del report</param>
        private void AddPipe(AlrilixPdfRow alrilixPdfRow)
        {
            // One bold pipe character of width 1, used as the column separator in caption rows.
            // These separators are why each body column is one unit wider than its caption.
            AlrilixPdfField field = alrilixPdfRow.NewField();
            field.Width = 1;
            field.Font.FontType = FontType.Bold;
            field.Value = "|";
            alrilixPdfRow.AddField(field);
        }
        /// <summary>
        /// Crea e aggiunge al oggetto report il titolo
        /// </summary>
        private void BuildTitle()
        {
            // For a four-digit year the label is 10 characters and the title is 70. The padding is
            // 173 - (70 + 10 + 1) = 92 spaces, giving a line of 172 characters.
            string period = "Anno: " + reportParams.VatYear.ToString();
            string titleFormatted;
            titleFormatted = ReportTitle + "".PadRight(173 - (ReportTitle.Length + period.Length + 1), ' ') + period;
            
            // One blank line above and one below the title in the ReportHeader section.
            alrilixPdfReport.ReportHeader.AddInterline();

            this.AddText(alrilixPdfReport.ReportHeader, titleFormatted, 2);

            alrilixPdfReport.ReportHeader.AddInterline();

        }
        /// <summary>
        /// Crea e aggiunge al oggetto report l'intestazione della pagina
        /// </summary>
        /// <param name="alrilixDataReader">Dati letti dalla procedura</param>
        private int BuildPageHeader(AlrilixDataReader alrilixDataReader)
        {
            // Builds a standalone page header with a blank line, a dashed rule, a banner naming
            // the company and the customer/supplier, another rule, and a bold caption row. It
            // registers the header with the report and returns the index that AddPageHeader gives
            // it.
            AlrilixPdfField alrilixPdfField = null;
            AlrilixPdfRow alrilixPdfRow = null;
            
            AlrilixPdfPageHeader alrilixPdfPageHeader = this.alrilixPdfReport.NewPageHeader();
            alrilixPdfPageHeader.AddInterline();

            AddLine(alrilixPdfPageHeader);
            // The type column is unboxed from AlrilixInt to int and cast to CustSupplType. Its
            // ToString prints the enum member name, or the number when the value matches no
            // member.
            AddText(alrilixPdfPageHeader, " Azienda: " + reportParams.CompanyCode + " - " + ((CustSupplType)(int)(AlrilixInt)alrilixDataReader[edCS.CustomerSupplier_CustSupplType.Alias]).ToString() + ": " + (string)alrilixDataReader[edCS.CustomerSupplier_CustSupplCode.Alias] + " " +  (string)alrilixDataReader[edCS.CustomerSupplier_CompanyName.Alias],2);
            AddLine(alrilixPdfPageHeader);


            // The caption layout starts at Left 10. Column widths are 10, 10, 20, 20, 5, 6, 16,
            // 11, 7, 13, 12, 8, 5 and 7, with a width-1 pipe between each pair. BuildCustSupplData
            // and BuildBody must keep this same layout.
            alrilixPdfRow = this.alrilixPdfReport.PageHeader.NewRow();
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Left = 10;
            alrilixPdfField.Width = 10;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Data reg.";
            alrilixPdfRow.AddField(alrilixPdfField);

            this.AddPipe(alrilixPdfRow);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 10;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Data doc.";
            alrilixPdfRow.AddField(alrilixPdfField);

            this.AddPipe(alrilixPdfRow);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Num. documento";
            alrilixPdfRow.AddField(alrilixPdfField);

            this.AddPipe(alrilixPdfRow);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Num. protocollo";
            alrilixPdfRow.AddField(alrilixPdfField);

            this.AddPipe(alrilixPdfRow);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 5;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Caus.";
            alrilixPdfRow.AddField(alrilixPdfField);

            this.AddPipe(alrilixPdfRow);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 6;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "RegIva";
            alrilixPdfRow.AddField(alrilixPdfField);

            this.AddPipe(alrilixPdfRow);
            
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 16;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Imponibile";
            // Only the two amount captions are centered, matching the centered amounts in
            // BuildBody.
            alrilixPdfField.Alignment = AlignmentType.Center;
            alrilixPdfRow.AddField(alrilixPdfField);

            this.AddPipe(alrilixPdfRow);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 11;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Alignment = AlignmentType.Center;
            alrilixPdfField.Value = "Imposta";
            alrilixPdfRow.AddField(alrilixPdfField);

            this.AddPipe(alrilixPdfRow);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 7;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Cod IVA";
            alrilixPdfRow.AddField(alrilixPdfField);

            this.AddPipe(alrilixPdfRow);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 13;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Operazione";
            alrilixPdfRow.AddField(alrilixPdfField);

            this.AddPipe(alrilixPdfRow);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 12;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Black-list";
            alrilixPdfRow.AddField(alrilixPdfField);

            this.AddPipe(alrilixPdfRow);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 8;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Com.3000";
            alrilixPdfRow.AddField(alrilixPdfField);

            this.AddPipe(alrilixPdfRow);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 5;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Riep.";
            alrilixPdfRow.AddField(alrilixPdfField);

            this.AddPipe(alrilixPdfRow);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 7;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Turismo";
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfPageHeader.AddRow(alrilixPdfRow);

            // The returned index comes from the report's PageHeaders collection. BuildPdfReport
            // keeps it for the rows that follow.
            int pageHeaderIndex = alrilixPdfReport.PageHeaders.AddPageHeader(alrilixPdfPageHeader);

            return pageHeaderIndex;
        }
        /// <summary>
        /// Crea e aggiunge al oggetto report un field vuoto
        /// </summary>
        private void BuildEmptyRowData()
        {
            this.AddInterline(alrilixPdfReport.Detail);
        }
        /// <summary>
        /// Crea e aggiunge al oggetto report la tabella relativa alle informazioni sui dati anagrafici dei clienti fornitori estratti dalla procedura
        /// </summary>
        /// <param name="alrilixDataReader">Dati letti dalla procedura</param>
        private void BuildCustSupplData(AlrilixDataReader alrilixDataReader, int pageHeaderIndex)
        {
            AlrilixPdfField alrilixPdfField = null;
            AlrilixPdfRow alrilixPdfRow = null;

            AddInterline(alrilixPdfReport.Detail);
            // Same banner and captions as BuildPageHeader, but written in bold into the Detail
            // flow, so each group's captions also appear inline before its rows.
            AddLine(alrilixPdfReport.Detail, FontType.Bold);
            AddText(alrilixPdfReport.Detail, " Azienda: " + reportParams.CompanyCode + " - " + ((CustSupplType)(int)(AlrilixInt)alrilixDataReader[edCS.CustomerSupplier_CustSupplType.Alias]).ToString() + ": " + (string)alrilixDataReader[edCS.CustomerSupplier_CustSupplCode.Alias] + " " + (string)alrilixDataReader[edCS.CustomerSupplier_CompanyName.Alias], 2, FontType.Bold);
            AddLine(alrilixPdfReport.Detail, FontType.Bold);

            // The caption widths and their order must stay identical to BuildPageHeader, so that
            // both caption rows line up with the body columns.
            alrilixPdfRow = this.alrilixPdfReport.Detail.NewRow();
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Left = 10;
            alrilixPdfField.Width = 10;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Data reg.";
            alrilixPdfRow.AddField(alrilixPdfField);

            this.AddPipe(alrilixPdfRow);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 10;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Data doc.";
            alrilixPdfRow.AddField(alrilixPdfField);

            this.AddPipe(alrilixPdfRow);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Num. documento";
            alrilixPdfRow.AddField(alrilixPdfField);

            this.AddPipe(alrilixPdfRow);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 20;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Num. protocollo";
            alrilixPdfRow.AddField(alrilixPdfField);

            this.AddPipe(alrilixPdfRow);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 5;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Caus.";
            alrilixPdfRow.AddField(alrilixPdfField);

            this.AddPipe(alrilixPdfRow);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 6;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "RegIva";
            alrilixPdfRow.AddField(alrilixPdfField);

            this.AddPipe(alrilixPdfRow);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 16;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Imponibile";
            alrilixPdfField.Alignment = AlignmentType.Center;
            alrilixPdfRow.AddField(alrilixPdfField);

            this.AddPipe(alrilixPdfRow);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 11;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Alignment = AlignmentType.Center;
            alrilixPdfField.Value = "Imposta";
            alrilixPdfRow.AddField(alrilixPdfField);

            this.AddPipe(alrilixPdfRow);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 7;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Cod IVA";
            alrilixPdfRow.AddField(alrilixPdfField);

            this.AddPipe(alrilixPdfRow);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 13;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Operazione";
            alrilixPdfRow.AddField(alrilixPdfField);

            this.AddPipe(alrilixPdfRow);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 12;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Black-list";
            alrilixPdfRow.AddField(alrilixPdfField);

            this.AddPipe(alrilixPdfRow);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 8;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Com.3000";
            alrilixPdfRow.AddField(alrilixPdfField);

            this.AddPipe(alrilixPdfRow);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 5;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Riep.";
            alrilixPdfRow.AddField(alrilixPdfField);

            this.AddPipe(alrilixPdfRow);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 7;
            alrilixPdfField.Font.FontType = FontType.Bold;
            alrilixPdfField.Value = "Turismo";
            alrilixPdfRow.AddField(alrilixPdfField);

            this.alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
        }
        /// <summary>
        /// Crea e aggiunge al oggetto report le informazioni relative al corpo del report estratti dalla procedura.
        /// </summary>
        /// <param name="alrilixDataReader">Dati letti dalla procedura</param>
        private void BuildBody(AlrilixDataReader alrilixDataReader, int pageHeaderIndex)
        {
            AlrilixPdfField alrilixPdfField = null;
            AlrilixPdfRow alrilixPdfRow = null;

            #region Popolamento della riga
            // Each body width equals its caption width plus the following pipe. For example, "Data
            // reg." is 10 + 1 = 11, "Num. documento" is 20 + 1 = 21 and "Imponibile" is 16 + 1 =
            // 17.
            alrilixPdfRow = this.alrilixPdfReport.Detail.NewRow();

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Left = 10;
            alrilixPdfField.Width = 11;
            // Dates, numbers, reason code, register and VAT code are placed as raw reader values,
            // without formatting here.
            alrilixPdfField.Value = alrilixDataReader[ed.VATAttachmentRow_RecordingDate.Alias];
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 11;
            alrilixPdfField.Value = alrilixDataReader[ed.VATAttachmentRow_DocumentDate.Alias];
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 21;
            alrilixPdfField.Value = alrilixDataReader[ed.VATAttachmentRow_DocumentNumber.Alias];
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 21;
            alrilixPdfField.Value = alrilixDataReader[ed.VATAttachmentRow_ProtocolNumber.Alias];
            alrilixPdfRow.AddField(alrilixPdfField);
            
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 6;
            alrilixPdfField.Value = alrilixDataReader[ed.VATAttachmentRow_ReasonCode.Alias];
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 7;
            alrilixPdfField.Value = alrilixDataReader[ed.VATAttachmentRow_VATRegisterId.Alias];
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 17;
            // Taxable and tax amounts are cast to AlrilixDecimal and formatted with the "#,#0.#0"
            // pattern, then centered under their captions.
            alrilixPdfField.Value = ((AlrilixDecimal)alrilixDataReader[ed.VATAttachmentRow_VATTaxable.Alias]).ToString("#,#0.#0");
            alrilixPdfField.Alignment = AlignmentType.Center;
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 12;
            alrilixPdfField.Value = ((AlrilixDecimal)alrilixDataReader[ed.VATAttachmentRow_VATAmount.Alias]).ToString("#,#0.#0");
            alrilixPdfField.Alignment = AlignmentType.Center;
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 8;
            alrilixPdfField.Value = alrilixDataReader[ed.VATAttachmentRow_VATCode.Alias];
            alrilixPdfField.Alignment = AlignmentType.Right;
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 14;
            // Unboxed from AlrilixInt to int and stored as an OperationType enum value, not as a
            // string.
            alrilixPdfField.Value = (OperationType)(int)(AlrilixInt)alrilixDataReader[ed.VATAttachmentRow_OperationType.Alias];
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 13;
            // The Black-list column stays empty when the code is null or empty. Otherwise it shows
            // "C " for a customer type and "F " for any other type, followed by the code. A code
            // longer than 10 characters shows only its characters after the first 10, so a
            // 14-character code shows its last 4.
            if (alrilixDataReader[ed.VATAttachmentRow_BLCustSupplCode.Alias] != null && !string.IsNullOrEmpty(alrilixDataReader[ed.VATAttachmentRow_BLCustSupplCode.Alias].ToString()))
            {
                if (alrilixDataReader[ed.VATAttachmentRow_BLCustSupplCode.Alias].ToString().Length > 10)
                {
                    alrilixPdfField.Value = ((int)(AlrilixInt)alrilixDataReader[ed.VATAttachmentRow_BLCustSupplType.Alias] == (int)CustSupplType.Customer ? "C " : "F ") + alrilixDataReader[ed.VATAttachmentRow_BLCustSupplCode.Alias].ToString().Substring(10);
                }
                else
                {
                    alrilixPdfField.Value = ((int)(AlrilixInt)alrilixDataReader[ed.VATAttachmentRow_BLCustSupplType.Alias] == (int)CustSupplType.Customer ? "C " : "F ") + alrilixDataReader[ed.VATAttachmentRow_BLCustSupplCode.Alias];
                }
            }
            
            // Added even when left empty, so the columns that follow keep their horizontal
            // position.
            alrilixPdfRow.AddField(alrilixPdfField); 

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 9;
            // Each C3UsageType value maps to an Italian label. Any other value leaves the field
            // empty, but the field is still added.
            if ((int)(AlrilixInt)alrilixDataReader[ed.VATAttachmentRow_C3UsageType.Alias] == (int)C3UsageType.Standard)
            {
                alrilixPdfField.Value = "Normale";
            }
            else if ((int)(AlrilixInt)alrilixDataReader[ed.VATAttachmentRow_C3UsageType.Alias] == (int)C3UsageType.Include)
            {
                alrilixPdfField.Value = "Includi";
            }
            else if ((int)(AlrilixInt)alrilixDataReader[ed.VATAttachmentRow_C3UsageType.Alias] == (int)C3UsageType.Exclude)
            {
                alrilixPdfField.Value = "Escludi";
            }

            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 6;
            // The summary and tourism flags print "X" when true and nothing otherwise.
            alrilixPdfField.Value = (AlrilixBool)alrilixDataReader[ed.VATAttachmentRow_SummaryDoc.Alias] == true ? "X" : "";
            alrilixPdfField.Alignment = AlignmentType.Right;
            alrilixPdfRow.AddField(alrilixPdfField);

            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Width = 8;
            alrilixPdfField.Value = (AlrilixBool)alrilixDataReader[ed.VATAttachmentRow_TourismDoc.Alias] == true ? "X" : ""; ;
            alrilixPdfField.Alignment = AlignmentType.Right;
            alrilixPdfRow.AddField(alrilixPdfField);

            #endregion

            alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
        }
        /// <summary>
        /// Crea e aggiunge al oggetto report il piede pagina
        /// </summary>
        private void BuidPageFooter()
        {
            // Builds the footer as a blank line, a fixed text and another blank line. It sets
            // OnlyOnFirstPage to false so the footer is not limited to the first page.
            this.AddInterline(alrilixPdfReport.PageFooter);
            this.AddText(alrilixPdfReport.PageFooter, "Questa stampa è valida se........", 2);
            this.AddInterline(alrilixPdfReport.PageFooter);
            alrilixPdfReport.PageFooter.OnlyOnFirstPage = false;
        }

        /// <summary>
        /// Restituisce il numero di colonne della riga
        /// </summary>
        private int LineCharacterNumber
        {
            get
            {
                // The line width that AddTextCentered uses to center a message.
                return 123;
            }
        }
        /// <summary>
        /// Metodo che in base al tipo di reportSection fornito, aggiunge una linea con dei trattini.
        /// </summary>
        /// <param name="section">reportSection all'interno del quale inserire la riga con la linea formata dai trattini.</param>
        private AlrilixPdfField AddLine(AlrilixPdfSection section)
        {
            // A fixed dash string at indentation 2 in the section's default font. The overload
            // below applies a given font to the same string.
            return this.AddText(section, "----------------------------------------------------------------------------------------------------------------------------------------------------------------------------", 2);
        }
        /// <summary>
        /// Metodo che in base al tipo di reportSection fornito, aggiunge una linea con dei trottini.
        /// </summary>
        /// <param name="section">reportSection all'interno del quale inserire la riga con la linea formata dai trattini.</param>
        /// <param name="fontType">Tipo di font utilizzato</param>
        private AlrilixPdfField AddLine(AlrilixPdfSection section, FontType fontType)
        {
            return this.AddText(section, "----------------------------------------------------------------------------------------------------------------------------------------------------------------------------", 2, fontType);
        }
        /// <summary>
        /// Crea e aggiunge ad una reportSection un text
        /// </summary>
        /// <param name="section">reportSection all'interno del quale inserire il testo.</param>
        /// <param name="msg">Testo che verrà contenuto nel field creato</param>
        private AlrilixPdfField AddTextCentered(AlrilixPdfSection section, string msg)
        {
            // The indentation is (123 - msg.Length) / 2 with integer division, so a 23-character
            // message gets (123 - 23) / 2 = 50. A null msg throws a NullReferenceException here.
            return this.AddText(section, msg, (LineCharacterNumber - msg.Length) / 2);
        }
        /// <summary>
        /// Crea e aggiunge ad una reportSection un text nonchè field
        /// </summary>
        /// <param name="section">reportSection all'interno del quale inserire il testo.</param>
        /// <param name="msg">Testo che verrà contenuto nel field creato</param>
        /// <param name="indentation">Indentazione da aggiungere all'inizio della riga del text/field</param>
        private AlrilixPdfField AddText(AlrilixPdfSection section, string msg, int indentation)
        {
            AlrilixPdfRow reportRow = null;
            AlrilixPdfField reportField = null;
            
            // Each call adds a new row to the section that holds a single field. The field is
            // returned so callers can change its style afterward.
            reportRow = section.NewRow();
            reportRow.AddIndentation(indentation);
            reportField = reportRow.NewField();
            reportField.Value = msg;
            reportRow.AddField(reportField);
            section.AddRow(reportRow);

            return reportField;
        }
        /// <summary>
        /// Crea e aggiunge ad una reportSection un text nonchè field
        /// </summary>
        /// <param name="section">reportSection all'interno del quale inserire il testo.</param>
        /// <param name="msg">Testo che verrà contenuto nel field creato</param>
        /// <param name="indentation">Indentazione da aggiungere all'inizio della riga del text/field</param>
        /// <param name="fontType">Tipo di font utilizzato</param>
        private AlrilixPdfField AddText(AlrilixPdfSection section, string msg, int indentation, FontType fontType)
        {
            AlrilixPdfRow reportRow = null;
            AlrilixPdfField reportField = null;

            reportRow = section.NewRow();
            reportRow.AddIndentation(indentation);
            reportField = reportRow.NewField();
            reportField.Value = msg;
            // Same as the three-argument overload, except that the font type is set before the row
            // is added.
            reportField.Font.FontType = fontType;
            reportRow.AddField(reportField);
            section.AddRow(reportRow);

            return reportField;
        }
        /// <summary>
        /// Aggiunge una linea in bianco al report.
        /// </summary>
        /// <param name="section">Sezione all'interno della quale inserire la linea in bianco.</param>
        private void AddInterline(AlrilixPdfSection section)
        {
            // Blank lines go straight to the section's own AddInterline.
            section.AddInterline();
        }
    }
}
