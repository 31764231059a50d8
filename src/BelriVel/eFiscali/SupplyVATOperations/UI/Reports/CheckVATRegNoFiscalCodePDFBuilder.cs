/*
 * Builds a fixed-width PDF report of customers and suppliers with sharpPDF, flagging each
 * subject's VAT registration number and fiscal code with single-letter error symbols. BuildPDF
 * stores the company name and two option flags in fields, creates the document, then calls
 * WritePages once for each non-null DataView. WritePages opens pages through AddPage, which
 * records them in PagesList, and writes each subject as a block of rows. Only after both sections
 * are laid out does WritePagesHeader stamp every page with the header and "Pag. n/total", because
 * the total is unknown until then. Text is monospaced Courier at size 8, so columns line up only
 * through the padded string widths, and GetY turns row indices into y coordinates.
 */
using System;
using System.Collections.Generic;
using System.Text;
using sharpPDF;
using sharpPDF.Enumerators;
using System.Data;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using System.Data.SqlClient;
using BelriVel.eFiscali.Environment;

namespace BelriVel.eFiscali.SupplyVATOperations.UI.Reports
{
    public class CheckVATRegNoFiscalCodePDFBuilder
    {
        #region Constants

        /// <summary>
        /// Used both as the PDF document title and as the start of every page header.
        /// </summary>
        private const string title = " Stampa controllo Partita IVA e Codice Fiscale";
        /// <summary>
        /// Drawn by AddPage at y=1 on every page, below the line at y=18.
        /// </summary>
        private const string pageFooter = "LEGENDA:   E = Errato;   M = Mancante;   D = Duplicato;   A = Apparente;   I = Incoerente con dati anagrafici";
        /// <summary>
        /// The character positions match the padding in WriteSubjectData: "Codice" plus its spaces
        /// is 15 characters, equal to the 13-wide code column plus the two-space separator.
        /// </summary>
        private const string custSupplLabel = "Codice         Ragione Sociale                 Appl prov   Partita Iva               E M D A  Codice Fiscale        E M D I";
        private const string identifyingDataLabel = "               Cognome Nome                                Data Nas.                 Sesso    Località";
        private const string fiscalAddressLabel = "               Domicilio                                   Località                           CAP                Prov.  ISO";

        #region Report Symbols Constants

        private const string blank = " ";
        private const string separator = "  ";
        private const string wrongSymbol = "E"; //E = Errato
        private const string missingSymbol = "M"; //M = Mancante
        private const string duplicatedSymbol = "D"; //D = Duplicato 
        private const string notConsistencyFiscalCodeSymbol = "I"; //I = Incoerente
        private const string notCommercialSubjectVATRegNoSymbol = "A"; //A = Apparente

        #endregion

        #region DataLabel Constants

        /// <summary>
        /// Fifteen spaces, the width of the code column plus separator, so the secondary rows start
        /// under the company name column.
        /// </summary>
        private const string initialBlanks = "               ";

        /// <summary>
        /// Already 7 characters long, so the PadRight(7) applied to it and to female adds nothing.
        /// </summary>
        private const string male = "M      ";
        private const string female = "F      ";
        /// <summary>
        /// Ten spaces written for a null BirthDate, then padded to 26 like a real date.
        /// </summary>
        private const string nullDate = "          ";

        private const string errorsSeparator = " ";

        #endregion

        #endregion

        #region Private Fields

        /// <summary>
        /// Holds every page created during one BuildPDF call, across both sections, so
        /// WritePagesHeader can number them against the final count.
        /// </summary>
        private List<pdfPage> pagesList;
        /// <summary>
        /// Lazily built by PartialHeader and then reused for every page.
        /// </summary>
        private string partialHeader;
        private string companyName;
        private pdfDocument document;
        private bool writeIdentifyingData;
        private bool writeFiscalAddress;
        #endregion

        #region Private Properties

        /// <summary>
        /// Built on first read only. It also rewrites the companyName field: a name longer than 46
        /// characters is cut to 46, then " - " and the current year from GlobalParam are appended,
        /// and the result is padded to 53. companyName must be non-null by then, or .Length throws.
        /// </summary>
        private string PartialHeader
        {
            get
            {
                if (partialHeader == null)
                {
                    // LE COSTANTI DEVONO RISULTARE UGUALI A SECONDA DELLE COLONNE
                    // PER IL LEGGIBILITÀ DI CUSTSUPPL - VAT - FISCALCODE

                    partialHeader = title + string.Empty.PadLeft(8);

                    companyName = companyName.Length > 46 ? companyName.Substring(0, 46) : companyName;
                    companyName = companyName + " - " + GlobalParam.Instance.CurrentYear.ToString();

                    // The fixed width of 53 keeps the page-number text that follows at the same
                    // column on every page.
                    companyName = companyName.PadRight(53);

                    partialHeader += companyName;
                }

                return partialHeader;
            }
        }

    

        private List<pdfPage> PagesList
        {
            get { return pagesList; }
            set { pagesList = value; }
        }

        private pdfDocument Document
        {
            get { return document; }
            set { document = value; }
        }

        private bool WriteIdentifyingData
        {
            get { return writeIdentifyingData; }
        }

        private bool WriteFiscalAddress
        {
            get { return writeFiscalAddress; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The options must be stored before WritePages runs, because WritePages and its helpers
        /// read them through the properties. The header is written last, after both sections exist.
        /// A null view skips its whole section, including its title.
        /// </summary>
        public void BuildPDF(DataView customersToPrint, DataView suppliersToPrint, string companyName, bool writeIdentifyingData, bool writeFiscalAddress, string outputFile)
        {
            this.companyName = companyName;
            this.writeIdentifyingData = writeIdentifyingData;
            this.writeFiscalAddress = writeFiscalAddress;

            Document = new pdfDocument(title, String.Empty);
            // A fresh list per call, so page numbering starts at one for each PDF.
            PagesList = new List<pdfPage>();

            // write Customers
            if (customersToPrint != null)
                WritePages(customersToPrint, "CLIENTI");

            // write Suppliers
            if (suppliersToPrint != null)
                WritePages(suppliersToPrint, "FORNITORI");

            // write Pages's Header
            WritePagesHeader();

            Document.createPDF(outputFile);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Lays out one section. rowCounter is the number of rows one subject takes: 1 for the main
        /// row, plus 1 for each enabled secondary row, plus 1 for a separator when any secondary
        /// row is enabled. With both flags set it is 1+1+1+1 = 4; with neither it is 1 and no
        /// separator is drawn. An empty view writes nothing at all, not even a page or the section
        /// title.
        /// </summary>
        private void WritePages(DataView custSupplToPrint, string section)
        {
            #region Private Variables

            int rowsNumber = custSupplToPrint.Count;
            int rowNumber = 0;

            pdfPage page = null;

            #region Labels Variables

            bool writeSeparatorLine = false;

            int rowCounter = 1; // for CustSuppl Row

            if (WriteIdentifyingData)
            {
                rowCounter++; // for identifyingLabel
                writeSeparatorLine = true;
            }

            if (WriteFiscalAddress)
            {
                rowCounter++; // for fiscalAddressLabel
                writeSeparatorLine = true;
            }

            rowCounter = writeSeparatorLine ? rowCounter + 1 : rowCounter; // for separatorLine

            #endregion

            #endregion

            // i advances only when a subject is actually written; otherwise the loop repeats for
            // the same subject on a new page.
            for (int i = 0; i < rowsNumber;)
            {
                #region PDF Page Creation and Label's Writing

                // On a new page, row 1 takes the section title only on the section's first page,
                // leaving row 2 blank. With both flags set, the first page puts its labels on rows
                // 3, 4 and 5 and its first subject at 6; later pages put the labels on rows 1, 2
                // and 3 and the first subject at 4.
                if (rowNumber == 0)
                {
                    page = AddPage();
                    rowNumber++; // 1

                    if (i == 0)
                    {
                        AddText(page, section, rowNumber, true);
                        rowNumber = rowNumber + 2; // 3
                    }

                    WriteCustSupplLabel(page, rowNumber);
                    rowNumber++; // 4

                    if (WriteIdentifyingData)
                    {
                        WriteIdentifyingDataLabel(page, rowNumber);
                        rowNumber++; // 5
                    }

                    if (WriteFiscalAddress)
                    {
                        WriteFiscalAddressLabel(page, rowNumber);
                        rowNumber++; // 5 or 6
                    }
                }

                #endregion

                // 1 page can contain 87 rows 

                #region Write Subject's rows in the pdfPage

                if (rowNumber + rowCounter <= 87)
                {
                    // A null PhysicalPerson counts as false, so that subject's identifying-data
                    // row is left empty.
                    bool? physicalPerson = custSupplToPrint[i].Row.IsNull("PhysicalPerson") ? false : (bool)custSupplToPrint[i]["PhysicalPerson"];
                    WriteSubject(page, custSupplToPrint[i].Row, rowNumber, physicalPerson == null ? false : (bool)physicalPerson, writeSeparatorLine);
                    // A subject fits only if its whole block ends by row 86 (rowNumber +
                    // rowCounter <= 87), so a block is never split across pages.
                    rowNumber = rowNumber + rowCounter;
                    i++;
                }
                else
                {
                    // Resetting to 0 makes the next iteration open a new page and repeat the
                    // labels for the same subject.
                    rowNumber = 0;
                }

                #endregion

            }
        }

        /// <summary>
        /// rowNumber is a copy and moves down locally. The row order is separator, main data,
        /// identifying data, fiscal address, and the number of rows written must equal the
        /// rowCounter that WritePages uses to advance.
        /// </summary>
        private void WriteSubject(pdfPage page, DataRow row, int rowNumber, bool physicalPerson, bool writeSeparatorLine)
        {

            #region write the separator lines

            if (writeSeparatorLine)
            {
                AddSeparatorLine(page, rowNumber);
                rowNumber++;
            }

            #endregion

            // Subject main data's row
            WriteSubjectData(page, row, rowNumber);
            rowNumber++;

            if (WriteIdentifyingData)
            {
                // Identifying Data
                WriteSubjectIdentifyingData(page, row, rowNumber, physicalPerson);
                rowNumber++;
            }

            if (WriteFiscalAddress)
            {
                // Fiscal Address
                WriteSubjectFiscalAddress(page, row, rowNumber);
            }
        }

        /// <summary>
        /// Builds the main row field by field with the same widths as custSupplLabel. CustSupplCode
        /// and all eight flag columns are cast directly, so a null there throws. Each flag column
        /// prints its symbol only when it equals 1. The code is padded but not cut, so a code
        /// longer than 13 characters pushes every later column right.
        /// </summary>
        private void WriteSubjectData(pdfPage page, DataRow row, int rowNumber)
        {
            // 123 is only the initial capacity; the builder grows if the row is longer.
            StringBuilder rowStr = new StringBuilder(123);

            // CustSupplCode
            rowStr.Append(((string)row["CustSupplCode"]).PadRight(13));
            rowStr.Append(separator);

            // CompanyName
            string companyName;
            if (row.IsNull("CompanyName"))
                companyName = String.Empty;
            else
                companyName = (string)row["CompanyName"];

            // Forced to exactly 30 characters, whether by cutting or by padding.
            companyName = companyName.Length > 30 ? companyName.Substring(0, 30) : companyName.PadRight(30);
            rowStr.Append(companyName);
            rowStr.Append(separator);

            // SourceAppl
            SourceApplType sourceAppl = (SourceApplType)(int)row["SourceApplType"];
            // The enum member name is padded to 10; an integer with no matching member prints as
            // its number.
            rowStr.Append(sourceAppl.ToString().PadRight(10));
            rowStr.Append(separator);

            // VATRegNo
            string VATRegNo, isoCode;
            // The ISO code becomes a prefix: ISO code AB with VAT number 123 prints as "AB/123".
            // With a null ISO code only the number prints.
            if (row.IsNull("ISOCode"))
                isoCode = String.Empty;
            else
                isoCode = (string)row["ISOCode"] + "/";

            if (row.IsNull("VATRegNo"))
                VATRegNo = String.Empty;
            else
                VATRegNo = (string)row["VATRegNo"];

            // Padded to 24 but not cut, so a longer value shifts the flag columns.
            rowStr.Append((isoCode + VATRegNo).PadRight(24));
            rowStr.Append(separator);

            //WrongVATRegNo
            if ((int)row["WrongVATRegNo"] == 1)
                rowStr.Append(wrongSymbol);
            else
                rowStr.Append(blank);
            // Each flag is one character followed by a space, giving the "E M D A" layout of the
            // label.
            rowStr.Append(errorsSeparator);

            //MissingVATRegNo
            if ((int)row["MissingVATRegNo"] == 1)
                rowStr.Append(missingSymbol);
            else
                rowStr.Append(blank);
            rowStr.Append(errorsSeparator);

            //DuplicatedVATRegNo
            if ((int)row["DuplicatedVATRegNo"] == 1)
                rowStr.Append(duplicatedSymbol);
            else
                rowStr.Append(blank);
            rowStr.Append(errorsSeparator);

            //NotCommercialSubjectVATRegNo
            if ((int)row["NotCommercialSubjectVATRegNo"] == 1)
                rowStr.Append(notCommercialSubjectVATRegNoSymbol);
            else
                rowStr.Append(blank);
            // The last VAT flag is followed by the two-space separator instead, which starts the
            // fiscal code column.
            rowStr.Append(separator);

            // FiscalCode
            string fiscalCode;
            if (row.IsNull("FiscalCode"))
                fiscalCode = String.Empty;
            else
                fiscalCode = (string)row["FiscalCode"];

            rowStr.Append(fiscalCode.PadRight(20));
            rowStr.Append(separator);

            //WrongFiscalCode
            if ((int)row["WrongFiscalCode"] == 1)
                rowStr.Append(wrongSymbol);
            else
                rowStr.Append(blank);
            rowStr.Append(errorsSeparator);

            //MissingFiscalCode
            if ((int)row["MissingFiscalCode"] == 1)
                rowStr.Append(missingSymbol);
            else
                rowStr.Append(blank);
            rowStr.Append(errorsSeparator);

            //DuplicatedFiscalCode
            if ((int)row["DuplicatedFiscalCode"] == 1)
                rowStr.Append(duplicatedSymbol);
            else
                rowStr.Append(blank);
            rowStr.Append(errorsSeparator);

            //NotConsistencyFiscalCode
            if ((int)row["NotConsistencyFiscalCode"] == 1)
                rowStr.Append(notConsistencyFiscalCodeSymbol);
            else
                rowStr.Append(blank);

            // Data rows use regular Courier; only the titles and labels are bold.
            AddText(page, rowStr.ToString(), rowNumber, false);
        }

        /// <summary>
        /// For a subject that is not a physical person, empty text still goes to this row, so the
        /// block keeps the height that WritePages reserved for it.
        /// </summary>
        private void WriteSubjectIdentifyingData(pdfPage page, DataRow row, int rowNumber, bool physicalPerson)
        {
            if (physicalPerson)
            {
                StringBuilder rowStr = new StringBuilder(123);

                // physicalPersonBlanks
                rowStr.Append(initialBlanks);

                // FamilyName and FirstName
                string familyName, firstName;
                if (row.IsNull("FamilyName"))
                    familyName = String.Empty;
                else
                    familyName = (string)row["FamilyName"];

                if (row.IsNull("FirstName"))
                    firstName = String.Empty;
                else
                    firstName = (string)row["FirstName"];

                // When both names are null this is a single space, which is then padded to 42.
                string name = familyName + " " + firstName;
                name = name.Length > 42 ? name.Substring(0, 42) : name.PadRight(42);
                rowStr.Append(name);
                rowStr.Append(separator);

                // BirthDate
                string birthDateStr;
                if (row.IsNull("BirthDate"))
                    birthDateStr = nullDate;
                else
                    birthDateStr = ((DateTime)row["BirthDate"]).ToString("d");
                rowStr.Append(birthDateStr.PadRight(26));

                // BirthSex
                if (row.IsNull("BirthSex"))
                    rowStr.Append(blank);
                else if ((int)row["BirthSex"] == 1)
                    rowStr.Append(male.PadRight(7));
                else
                    rowStr.Append(female.PadRight(7));
                rowStr.Append(separator);

                // BirthCity
                string birthCity;
                if (row.IsNull("BirthCity"))
                    birthCity = String.Empty;
                else
                    birthCity = (string)row["BirthCity"];

                // The last column is cut to 32 but not padded, since nothing follows it.
                birthCity = birthCity.Length > 32 ? birthCity.Substring(0, 32) : birthCity;
                rowStr.Append(birthCity);

                AddText(page, rowStr.ToString(), rowNumber, false);
            }
            else
            {
                AddText(page, String.Empty, rowNumber, false);
            }
        }

        /// <summary>
        /// Writes the address row under fiscalAddressLabel with widths 42, 33, 17 and 5, each
        /// followed by a separator. The unpadded ISO code comes last.
        /// </summary>
        private void WriteSubjectFiscalAddress(pdfPage page, DataRow row, int rowNumber)
        {
            StringBuilder rowStr = new StringBuilder(123);

            rowStr.Append(initialBlanks);

            // FiscalAdress
            string fiscalAdress;
            if (row.IsNull("FiscalAddress"))
                fiscalAdress = String.Empty;
            else
                fiscalAdress = (string)row["FiscalAddress"];

            // Forced to exactly 42 characters.
            fiscalAdress = fiscalAdress.Length > 42 ? fiscalAdress.Substring(0, 42) : fiscalAdress.PadRight(42);
            rowStr.Append(fiscalAdress);
            rowStr.Append(separator);

            // CityName
            string cityName;
            if (row.IsNull("FiscalAddressCity"))
                cityName = String.Empty;
            else
                cityName = (string)row["FiscalAddressCity"];

            // Forced to exactly 33 characters.
            cityName = cityName.Length > 33 ? cityName.Substring(0, 33) : cityName.PadRight(33);
            rowStr.Append(cityName);
            rowStr.Append(separator);

            // ZipCode
            string zipCode;
            if (row.IsNull("FiscalAddressZIPCode"))
                zipCode = String.Empty;
            else
                zipCode = (string)row["FiscalAddressZIPCode"];

            // ZIP code and province are padded but not cut.
            rowStr.Append(zipCode.PadRight(17));
            rowStr.Append(separator);

            // Province
            string province;
            if (row.IsNull("FiscalAddressProvince"))
                province = String.Empty;
            else
                province = (string)row["FiscalAddressProvince"];

            rowStr.Append(province.PadRight(5));
            rowStr.Append(separator);

            // ISOCode
            string isoCode;
            if (row.IsNull("ISOCode"))
                isoCode = String.Empty;
            else
                isoCode = (string)row["ISOCode"];

            rowStr.Append(isoCode);

            AddText(page, rowStr.ToString(), rowNumber, false);
        }

        /// <summary>
        /// Every text starts at x=1; only the font changes between bold and regular, always at size
        /// 8.
        /// </summary>
        private void AddText(pdfPage page, string text, int rowNumber, bool bold)
        {
            if (bold)
            {
                page.addText(text, 1, GetY(rowNumber), predefinedFont.csCourierBold, 8);
            }
            else
            {
                page.addText(text, 1, GetY(rowNumber), predefinedFont.csCourier, 8);
            }
        }

        private void AddSeparatorLine(pdfPage page, int rowNumber)
        {
            // The line sits 3 points above the separator row's baseline and spans the full width
            // from 1 to 592. The row itself carries no text.
            int y = GetY(rowNumber) + 3;

            page.drawLine(1, y, 592, y);
        }

        private pdfPage AddPage()
        {
            // Registered in PagesList straight away, so WritePagesHeader includes this page in the
            // count.
            pdfPage page = Document.addPage(842, 593);
            PagesList.Add(page);

            // This band between y=841 and y=819 surrounds y=828, where WritePagesHeader later
            // writes the header text.
            page.drawRectangle(1, 841, 592, 819, predefinedColor.csBlack, predefinedColor.csWhite);
            page.drawLine(1, 18, 592, 18);
            page.addText(pageFooter, 1, 1, predefinedFont.csCourier, 8);

            return page;
        }

        private void WritePagesHeader()
        {
            // The total counts customer and supplier pages together.
            int pagesNumber = PagesList.Count;
            string currentPageText;

            for (int i = 0; i < pagesNumber; i++)
            {
                // For page 2 of 5 this gives "Pag. 2/5", 8 characters, which PadLeft(14) turns
                // into 6 spaces plus the text.
                currentPageText = "Pag. " + (i + 1).ToString() + "/" + pagesNumber.ToString();
                currentPageText = currentPageText.PadLeft(14);

                PagesList[i].addText(PartialHeader + currentPageText, 1, 828, predefinedFont.csCourierBold, 8);
            }
        }

        private void WriteCustSupplLabel(pdfPage page, int rowNumber)
        {
            AddText(page, custSupplLabel, rowNumber, true);
        }

        private void WriteIdentifyingDataLabel(pdfPage page, int rowNumber)
        {
            AddText(page, identifyingDataLabel, rowNumber, true);
        }

        private void WriteFiscalAddressLabel(pdfPage page, int rowNumber)
        {
            AddText(page, fiscalAddressLabel, rowNumber, true);
        }

        private int GetY(int rowNumber)
        {
            // Row 1 lands at y=801, row 86 at y=36 and row 87 at y=27, above the footer line at
            // y=18.
            return 810 - rowNumber * 9; //810 -> from the top; 9 -> next row spaces 
        }

        #endregion
    }
}
