/*
 * Generates one PDF draft for each requested telematic supply of the customer and supplier lists,
 * and stamps the generation date on each supply that is printed. BuildPdfReport reads each supply
 * and writes a first-page title, the taxpayer and intermediary header block and a signature
 * footer. It then adds an optional customers section and an optional suppliers section, each with
 * its own page header. Each subject row is followed by its current-year totals and variation
 * notes, taken from VAT item definitions loaded once per call. Every written subject also feeds a
 * running summary that is printed at the end of its section. A subscriber to the cancel event can
 * stop the run between subjects.
 */
#define TRACE
using System;
using System.Collections.Generic;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.PdfReport;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using System.Collections.ObjectModel;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
  /// <summary>
  /// Holds the business objects and the PDF being built as fields, so it serves one BuildPdfReport
  /// call at a time. The private builders all write into alrilixPdfReport and read
  /// telematicVATFileBS as the current iteration of the supply loop left it.
  /// </summary>
  public class TelematicVATFileReport
  {
    #region - Private Constants -

    /// <summary>
    /// Start of the title line built by BuildTitle, followed by the supply number and, when
    /// present, the company code.
    /// </summary>
    private const string ReportTitle = "Stampa brogliaccio forniture";

    #endregion - Private Constants -

    /// <summary>
    /// Raised once per customer or supplier before its row is written, and only when a handler is
    /// attached. A handler that sets CancelOperation ends the current section, causes the suppliers
    /// section to be skipped when the cancel came during customers, and prevents the PDF from being
    /// saved.
    /// </summary>
    public event TelematicVatFileReportCancelEventHandler TelematicVatFileReportCancel;

    /// <summary>
    /// Last parameters passed to BuildPdfReport; read for the VAT year, the list of supplies and
    /// the two section switches.
    /// </summary>
    private TelematicVATFileReportParams telematicVATFileReportParams;
    /// <summary>
    /// Connection and system info are passed to every business object this class creates, including
    /// the CustomerSupplierBS created at the start of each subject section.
    /// </summary>
    private Connection connection;
    private InfoSystem infoSystem;
    /// <summary>
    /// Document for the current supply; a new instance is created for each supply, so each output
    /// file starts empty.
    /// </summary>
    private AlrilixPdfReport alrilixPdfReport;
    private VATAttachmentItemBS vatItemBS;
    /// <summary>
    /// Shared by every builder: BuildTitle, BuildHeadSection and BuildIntermediary read its header
    /// fields, and the two section builders walk its customers and suppliers through its iterators.
    /// </summary>
    private TelematicVATFileBS telematicVATFileBS;
    /// <summary>
    /// VAT item definitions for the requested year, kept in the order their rows are printed; all
    /// four per-subject amount builders walk this same list.
    /// </summary>
    private List<VATAttachmentItemBS> vatItems;
    /// <summary>
    /// Set by the cancel checks in the section loops; reset only at the start of BuildPdfReport.
    /// </summary>
    private bool cancelPrinting;
    /// <summary>
    /// Collects each written customer and supplier; its CustomersVatItemsSummery and
    /// SuppliersVatItemsSummery lists feed the section summaries. It is reset for each supply.
    /// </summary>
    private VatItemsSubjectsSummaries vatItemsSubjectsSummery;

    /// <summary>
    /// Creates the two business objects once through the factory; they are reused by every later
    /// BuildPdfReport call on this instance.
    /// </summary>
    public TelematicVATFileReport( Connection connection , InfoSystem infoSystem )
    {
      this.connection = connection;
      this.infoSystem = infoSystem;

      telematicVATFileBS = (TelematicVATFileBS)BusinessObjectFactory.CreateInstance( typeof( TelematicVATFileBS ).FullName , connection , infoSystem , null );
      // Field decoding and automatic document validation are switched off on the supply object,
      // which this class reads and then saves after setting the generation date.
      telematicVATFileBS.AutoDecodField = false;
      telematicVATFileBS.AutoValidateDocument = AlrilixBool.False;

      // Used only in BuildPdfReport to load vatItems.
      vatItemBS = (VATAttachmentItemBS)BusinessObjectFactory.CreateInstance( typeof( VATAttachmentItemBS ).FullName , connection , infoSystem , null );
      vatItemsSubjectsSummery = new VatItemsSubjectsSummaries();
    }

    /// <summary>
    /// Entry point. For each TelematicSupplyParams it reads the supply by number, builds one PDF
    /// and saves it to that entry's OutputFile, and updates the supply's ReportGenerationDate. The
    /// order of the builder calls below is the order in which content enters the document.
    /// </summary>
    public void BuildPdfReport( TelematicVATFileReportParams telematicVATFileReportParams )
    {
      // Cleared only here, not for each supply: a cancel during one supply also suppresses the
      // suppliers section and the save for every later supply in the same call.
      cancelPrinting = false;
      this.telematicVATFileReportParams = telematicVATFileReportParams;
      vatItemsSubjectsSummery.Reset();

      // Loaded once for all supplies of this call, so every supply is printed with the item
      // definitions of the same VatYear.
      vatItems = vatItemBS.GetAllVATAttachmentItem( this.telematicVATFileReportParams.VatYear , ElectronicSupplyType.Elenchi_clienti_fornitori );

      // A key object is rebuilt for each supply, with only SupplyProgr set from the requested
      // supply number.
      VATFileDataHeadKey vatFileDataHeadKey;
      foreach ( TelematicSupplyParams telematicSupplyParams in this.telematicVATFileReportParams.TelematicSuppliesParams )
      {
        // Reset again for each supply, so the summary totals and counts cover only the subjects of
        // the file being built.
        vatItemsSubjectsSummery.Reset();

        //Create the BS Key
        vatFileDataHeadKey = new VATFileDataHeadKey();
        vatFileDataHeadKey.SupplyProgr = telematicSupplyParams.SupplyNumber;

        //Read the supply
        telematicVATFileBS.Read( vatFileDataHeadKey , DeserializationLevel.MasterNoExternals );

        // When Read leaves CurrentKey null, the entry is skipped: no PDF is built, no file is
        // written and no date is stamped.
        if ( telematicVATFileBS.CurrentKey != null )
        {
          //Create new PDF document
          alrilixPdfReport = new AlrilixPdfReport();

          //Add the title section
          BuildTitle( telematicVATFileBS , alrilixPdfReport.PageHeader );

          //Add the Detail headers section
          BuildHeadSection( telematicVATFileBS );

          //Build footer section
          BuidPageFooter();

          //Add the customer section
          if ( telematicVATFileReportParams.PrintCustomersSection == AlrilixBool.True )
          {
            // The index returned by BuildSubjectHeader identifies the new header in PageHeaders.
            // It is made current, and AddNewPageAfter is called, before any customer row is
            // appended.
            int customerPageHeaderIndex = BuildSubjectHeader( telematicVATFileBS , CustSupplType.Cliente );
            alrilixPdfReport.Detail.SetCurrentPageHeader( customerPageHeaderIndex );
            alrilixPdfReport.Detail.AddNewPageAfter();

            BuildCustomersSection();
          }
          //Add the suppliers section
          if ( telematicVATFileReportParams.PrintSuppliersSection == AlrilixBool.True && !cancelPrinting )
          {
            // Same page-header sequence as for customers, using the FORNITORI header. It does not
            // run when the customers loop was cancelled.
            int supplierPageHeaderIndex = BuildSubjectHeader( telematicVATFileBS , CustSupplType.Fornitore );
            alrilixPdfReport.Detail.SetCurrentPageHeader( supplierPageHeaderIndex );
            alrilixPdfReport.Detail.AddNewPageAfter();

            BuildSuppliersSection();
          }

          // A cancelled run writes no file and leaves the supply's generation date unchanged.
          if ( !cancelPrinting )
          {
            //Save the PDF document 
            alrilixPdfReport.Save( telematicSupplyParams.OutputFile );

            // The date is set only after the PDF has been saved, and it is persisted only if the
            // state manager allows saving; otherwise the change stays in memory.
            telematicVATFileBS.ReportGenerationDate = AlrilixDateTime.Now;

            if ( telematicVATFileBS.StateManager.CanSave )
              telematicVATFileBS.Save();
          }
        }
      }
    }

    /// <summary>
    /// Builds the signature block: a label and an underscore line, both indented by 90 and
    /// separated by three blank lines, restricted to the first page by OnlyOnFirstPage.
    /// </summary>
    private void BuidPageFooter()
    {
      AlrilixPdfRow pdfRow = null;
      AlrilixPdfField pdfField = null;

      pdfRow = alrilixPdfReport.PageFooter.NewRow();
      pdfRow.AddIndentation( 90 );

      pdfField = pdfRow.NewField();
      pdfField.Value = "FIRMA DICHIARANTE";
      pdfRow.AddField( pdfField );

      alrilixPdfReport.PageFooter.AddRow( pdfRow );

      alrilixPdfReport.PageFooter.AddInterline();
      alrilixPdfReport.PageFooter.AddInterline();
      alrilixPdfReport.PageFooter.AddInterline();

      pdfRow = alrilixPdfReport.PageFooter.NewRow();
      pdfRow.AddIndentation( 90 );

      pdfField = pdfRow.NewField();
      pdfField.Value = "_________________";
      pdfRow.AddField( pdfField );

      alrilixPdfReport.PageFooter.AddRow( pdfRow );

      alrilixPdfReport.PageFooter.OnlyOnFirstPage = true;
    }

    //Build the suppliers section
    private void BuildSuppliersSection()
    {
      // Writes one block per supplier of the current supply: a bold identity row, then the
      // current-year and variation-note amounts, then adds the supplier to the running summary. It
      // ends with the suppliers summary, which is printed even when the count is zero.
      AlrilixPdfField pdfField = null;
      AlrilixPdfRow pdfRow = null;
      VATFileDataSupplier vatFileDataSupplier = null;
      // Counts only the suppliers actually written; a supplier for which the cancel was requested
      // is not counted, so the summary count matches the rows printed.
      int suppliersCounter = 0;

      //Add interline
      alrilixPdfReport.Detail.AddInterline();
      alrilixPdfReport.Detail.AddInterline();

      // The iterator is closed after the loop and also in the catch. It is therefore closed
      // whether the loop finishes, breaks on cancel or throws, and the exception is then rethrown
      // unchanged.
      try
      {
        //Create the CustomerSupplierBS
        CustomerSupplierBS customerSupplierBS = (CustomerSupplierBS)BusinessObjectFactory.CreateInstance( typeof( CustomerSupplierBS ).FullName , connection , infoSystem , null );

        //Create the CustomerSupplierKey
        CustomerSupplierKey customerSupplierKey = new CustomerSupplierKey();

        //Open the suppliers iterator
        telematicVATFileBS.OpenSuppliersIterator();

        //Loop with the telematic suppliers
        while ( telematicVATFileBS.MoveOnNextSupplier() )
        {
          //Read the Current supplier 
          vatFileDataSupplier = telematicVATFileBS.CurrentSupplier;

          //Raise the event
          if ( TelematicVatFileReportCancel != null )
          {
            // A new args object is created for each supplier, so a cancel request never carries
            // over from a previous subject.
            TelematicVatFileReportCancelEventArgs TelematicVatFileReportCancelEventArgs = new TelematicVatFileReportCancelEventArgs();
            TelematicVatFileReportCancel( TelematicVatFileReportCancelEventArgs );
            if ( TelematicVatFileReportCancelEventArgs.CancelOperation )
            {
              // After the break, the code below still closes the iterator and prints the summary
              // for the suppliers written so far.
              cancelPrinting = true;
              break;
            }
          }

          //Add a new line
          pdfRow = alrilixPdfReport.Detail.NewRow();
          // Bold applies to the whole identity row. Widths 13, 16 and 16 match the Progressivo,
          // Partita IVA and Codice fiscale captions built by BuildSubjectHeader.
          pdfRow.Font.FontType = FontType.Bold;

          //Add the Suppliers Progr
          pdfField = pdfRow.NewField();
          pdfField.Left = 1;
          pdfField.Value = vatFileDataSupplier.SupplierProgr;
          pdfField.Width = 13;
          pdfField.Alignment = AlignmentType.Center;
          pdfField.SeparatorSpace = 3;
          pdfRow.AddField( pdfField );

          //Add the PIVA
          pdfField = pdfRow.NewField();
          pdfField.Value = vatFileDataSupplier.VATRegNo;
          pdfField.Width = 16;
          pdfField.SeparatorSpace = 3;
          pdfRow.AddField( pdfField );

          //Add the CF
          pdfField = pdfRow.NewField();
          pdfField.Value = vatFileDataSupplier.FiscalCode;
          pdfField.Width = 16;
          pdfField.SeparatorSpace = 3;
          pdfRow.AddField( pdfField );

          //Add the subject name
          pdfField = pdfRow.NewField();
          // The name column stays empty unless the supply was generated or created by a user and
          // the record carries a complete customer/supplier key; in that case the name is read
          // from the customer/supplier master.
          pdfField.Width = 40;

          if ( telematicVATFileBS.CreationType == VATFileCreationType.Generato || telematicVATFileBS.CreationType == VATFileCreationType.Utente )
          {
            // All five key parts must be present. The type, source and year are compared with null
            // here, and the type and source are cast to the key's enum types only after these
            // checks pass.
            if ( ( !string.IsNullOrEmpty( vatFileDataSupplier.CompanyCode ) ) &&
                 ( !string.IsNullOrEmpty( vatFileDataSupplier.CustSupplCode ) ) &&
                 ( vatFileDataSupplier.CustSupplType != null ) &&
                 ( vatFileDataSupplier.SourceApplType != null ) &&
                 ( vatFileDataSupplier.VATYear != null ) )
            {
              customerSupplierKey.CompanyCode = vatFileDataSupplier.CompanyCode;
              customerSupplierKey.CustSupplCode = vatFileDataSupplier.CustSupplCode;
              customerSupplierKey.CustSupplType = (CustSupplType)vatFileDataSupplier.CustSupplType;
              customerSupplierKey.SourceApplType = (SourceApplType)vatFileDataSupplier.SourceApplType;
              // The same key object is reused for every supplier; all five fields are reassigned
              // before each Read, so no value from the previous subject remains.
              customerSupplierKey.VATYear = vatFileDataSupplier.VATYear;

              customerSupplierBS.Read( customerSupplierKey );
              // If the master record is not found, the name field stays empty. A non-empty company
              // name wins; otherwise the family name and first name are joined directly, with no
              // space between them.
              if ( customerSupplierBS.CurrentKey != null )
              {
                if ( !string.IsNullOrEmpty( customerSupplierBS.CompanyName ) )
                  pdfField.Value = customerSupplierBS.CompanyName;
                else
                  pdfField.Value = customerSupplierBS.FamilyName + customerSupplierBS.FirstName;
              }
            }
          }

          pdfRow.AddField( pdfField );

          alrilixPdfReport.Detail.AddRow( pdfRow );

          //Add an empty line
          alrilixPdfReport.Detail.AddInterline();

          //Build the current year operations
          BuildSupplierVATItemsCurrentYear( vatFileDataSupplier );
          //Build the previous year operations
          BuildSupplierVATItemsPrevYear( vatFileDataSupplier );

          // Blank line separating this supplier's amounts from the next supplier's row. Unlike the
          // customers section, no blank line is placed between the two amount blocks.
          alrilixPdfReport.Detail.AddInterline();

          //Add the supplier to the summary
          vatItemsSubjectsSummery.AddVatFileSupplierSubject( vatFileDataSupplier );
          suppliersCounter++;
        }

        telematicVATFileBS.CloseSuppliersIterator();

        //Add the suppliers summery section
        BuildSuppliersSummery( suppliersCounter , vatItemsSubjectsSummery.SuppliersVatItemsSummery );
      }
      catch ( Exception )
      {
        telematicVATFileBS.CloseSuppliersIterator();
        throw;
      }
    }

    /// <summary>
    /// Writes the taxpayer block of the supply: fiscal code and VAT number, then either the company
    /// name with registered-office city and province, or the personal data of a physical person.
    /// The obligated subject, the reference year and the intermediary data follow. PhysicalPerson
    /// alone decides which variant is printed.
    /// </summary>
    private void BuildHeadSection( TelematicVATFileBS telematicVATFileBS )
    {
      AlrilixPdfRow pdfRow = null;
      AlrilixPdfField pdfField = null;

      // The head block is framed by separator lines; it follows the title on the first page and
      // comes before any subject section.
      alrilixPdfReport.Detail.AddInterline();
      alrilixPdfReport.Detail.AddSeparatorLine();
      alrilixPdfReport.Detail.AddInterline();

      pdfRow = alrilixPdfReport.Detail.NewRow();

      pdfField = pdfRow.NewField();
      pdfField.Left = 1;
      pdfField.Value = "DATI DI TESTA - CONTRIBUENTE";
      pdfField.Font.FontType = FontType.Bold;
      pdfRow.AddField( pdfField );

      alrilixPdfReport.Detail.AddRow( pdfRow );
      alrilixPdfReport.Detail.AddSeparatorLine();

      // Fiscal code row: label and value for every taxpayer, plus the company name for
      // non-physical persons only.
      pdfRow = alrilixPdfReport.Detail.NewRow();

      pdfField = pdfRow.NewField();
      pdfField.Left = 1;
      pdfField.Width = 16;
      pdfField.SeparatorSpace = 2;
      pdfField.Value = "Codice fiscale:";
      pdfRow.AddField( pdfField );

      pdfField = pdfRow.NewField();
      pdfField.Width = 16;
      pdfField.SeparatorSpace = 3;
      pdfField.Value = telematicVATFileBS.FiscalCode;
      pdfRow.AddField( pdfField );

      if ( telematicVATFileBS.PhysicalPerson == AlrilixBool.False )
      {
        pdfField = pdfRow.NewField();
        pdfField.Width = 16;
        pdfField.SeparatorSpace = 2;
        pdfField.Value = "Denominazione:";
        pdfRow.AddField( pdfField );

        pdfField = pdfRow.NewField();
        pdfField.Width = 70;
        pdfField.SeparatorSpace = 3;
        pdfField.Value = telematicVATFileBS.CompanyName;
        pdfRow.AddField( pdfField );
      }

      alrilixPdfReport.Detail.AddRow( pdfRow );

      alrilixPdfReport.Detail.AddInterline();

      // VAT number row, printed for both kinds of taxpayer, with an 11-wide value column.
      pdfRow = alrilixPdfReport.Detail.NewRow();

      pdfField = pdfRow.NewField();
      pdfField.Left = 1;
      pdfField.Width = 16;
      pdfField.SeparatorSpace = 2;
      pdfField.Value = "Partita IVA:";
      pdfRow.AddField( pdfField );

      pdfField = pdfRow.NewField();
      pdfField.Width = 11;
      pdfField.SeparatorSpace = 3;
      pdfField.Value = telematicVATFileBS.VATRegNo;
      pdfRow.AddField( pdfField );

      alrilixPdfReport.Detail.AddRow( pdfRow );

      alrilixPdfReport.Detail.AddInterline();

      // Both branches leave their last row in pdfRow, and that row is appended once after the
      // if/else.
      if ( telematicVATFileBS.PhysicalPerson == AlrilixBool.False )
      {
        pdfRow = alrilixPdfReport.Detail.NewRow();

        pdfField = pdfRow.NewField();
        pdfField.SeparatorSpace = 2;
        pdfField.Value = "Comune sede legale:";
        pdfRow.AddField( pdfField );

        pdfField = pdfRow.NewField();
        pdfField.Width = 40;
        pdfField.SeparatorSpace = 3;
        pdfField.Value = telematicVATFileBS.City;
        pdfRow.AddField( pdfField );

        pdfField = pdfRow.NewField();
        pdfField.SeparatorSpace = 2;
        pdfField.Value = "Prov. sede legale:";
        pdfRow.AddField( pdfField );

        pdfField = pdfRow.NewField();
        pdfField.Width = 10;
        pdfField.SeparatorSpace = 3;
        pdfField.Value = telematicVATFileBS.Province;
        pdfRow.AddField( pdfField );
      }
      else
      {
        pdfRow = alrilixPdfReport.Detail.NewRow();

        pdfField = pdfRow.NewField();
        pdfField.SeparatorSpace = 2;
        pdfField.Value = "Cognome:";
        pdfRow.AddField( pdfField );

        pdfField = pdfRow.NewField();
        pdfField.Width = 26;
        pdfField.SeparatorSpace = 3;
        pdfField.Value = telematicVATFileBS.FamilyName;
        pdfRow.AddField( pdfField );

        pdfField = pdfRow.NewField();
        pdfField.SeparatorSpace = 2;
        pdfField.Value = "Nome:";
        pdfRow.AddField( pdfField );

        pdfField = pdfRow.NewField();
        pdfField.Width = 25;
        pdfField.SeparatorSpace = 3;
        pdfField.Value = telematicVATFileBS.FirstName;
        pdfRow.AddField( pdfField );

        pdfField = pdfRow.NewField();
        pdfField.SeparatorSpace = 2;
        pdfField.Value = "Sesso:";
        pdfRow.AddField( pdfField );

        pdfField = pdfRow.NewField();
        pdfField.Width = 1;
        pdfField.SeparatorSpace = 3;
        // Sex values other than the two handled leave the field blank, but it still takes its
        // one-character column.
        switch ( telematicVATFileBS.BirthSex )
        {
          case BirthSex.Maschio:
            pdfField.Value = "M";
            break;
          case BirthSex.Femmina:
            pdfField.Value = "F";
            break;
        }
        pdfRow.AddField( pdfField );

        // The physical-person variant spans two rows: the name and sex row is appended here, and
        // the birth row is appended after the branch.
        alrilixPdfReport.Detail.AddRow( pdfRow );

        alrilixPdfReport.Detail.AddInterline();

        pdfRow = alrilixPdfReport.Detail.NewRow();

        pdfField = pdfRow.NewField();
        pdfField.SeparatorSpace = 2;
        pdfField.Value = "Comune di nascita:";
        pdfRow.AddField( pdfField );

        pdfField = pdfRow.NewField();
        pdfField.Width = 40;
        pdfField.SeparatorSpace = 3;
        pdfField.Value = telematicVATFileBS.BirthCity;
        pdfRow.AddField( pdfField );

        pdfField = pdfRow.NewField();
        pdfField.SeparatorSpace = 2;
        pdfField.Value = "Provincia di nascita:";
        pdfRow.AddField( pdfField );

        pdfField = pdfRow.NewField();
        pdfField.Width = 2;
        pdfField.SeparatorSpace = 3;
        pdfField.Value = telematicVATFileBS.BirthProvince;
        pdfRow.AddField( pdfField );

        pdfField = pdfRow.NewField();
        pdfField.SeparatorSpace = 2;
        pdfField.Value = "Data di nascita:";
        pdfRow.AddField( pdfField );

        pdfField = pdfRow.NewField();
        pdfField.Width = 10;
        pdfField.SeparatorSpace = 3;
        // A missing birth date leaves an empty 10-wide cell, so the row layout does not change.
        if ( telematicVATFileBS.BirthDate != null )
          pdfField.Value = telematicVATFileBS.BirthDate;
        pdfRow.AddField( pdfField );
      }

      alrilixPdfReport.Detail.AddRow( pdfRow );

      // Separator before the obligated-subject and reference-year row, which is printed for every
      // supply.
      alrilixPdfReport.Detail.AddSeparatorLine();

      pdfRow = alrilixPdfReport.Detail.NewRow();

      pdfField = pdfRow.NewField();
      pdfField.Left = 1;
      pdfField.Width = 36;
      pdfField.SeparatorSpace = 2;
      pdfField.Value = "Codice fiscale soggetto obbligato:";
      pdfRow.AddField( pdfField );

      pdfField = pdfRow.NewField();
      pdfField.Width = 16;
      pdfField.SeparatorSpace = 3;
      pdfField.Value = telematicVATFileBS.ObligatedSubjectFiscalCode;
      pdfRow.AddField( pdfField );

      pdfField = pdfRow.NewField();
      pdfField.Width = 20;
      pdfField.SeparatorSpace = 2;
      pdfField.Value = "Anno di riferimento:";
      pdfRow.AddField( pdfField );

      pdfField = pdfRow.NewField();
      pdfField.Width = 4;
      pdfField.SeparatorSpace = 3;
      pdfField.Value = telematicVATFileBS.SupplyYear;
      pdfRow.AddField( pdfField );
      alrilixPdfReport.Detail.AddRow( pdfRow );

      alrilixPdfReport.Detail.AddSeparatorLine();

      // The intermediary rows follow directly after the closing separator, still inside the detail
      // section.
      BuildIntermediary( telematicVATFileBS );
    }

    /// <summary>
    /// Appends the intermediary fiscal code, the CAF registration number, and the commitment type
    /// and date to the detail section.
    /// </summary>
    private void BuildIntermediary( TelematicVATFileBS telematicVATFileBS )
    {
      AlrilixPdfRow pdfRow = null;
      AlrilixPdfField pdfField = null;

      pdfRow = alrilixPdfReport.Detail.NewRow();

      pdfField = pdfRow.NewField();
      pdfField.Left = 1;
      pdfField.Width = 36;
      pdfField.SeparatorSpace = 2;
      pdfField.Value = "Codice fiscale intermediario:";
      pdfRow.AddField( pdfField );

      pdfField = pdfRow.NewField();
      pdfField.Width = 16;
      pdfField.SeparatorSpace = 3;
      pdfField.Value = telematicVATFileBS.IntermediaryFiscalCode;
      pdfRow.AddField( pdfField );

      alrilixPdfReport.Detail.AddRow( pdfRow );

      alrilixPdfReport.Detail.AddInterline();

      pdfRow = alrilixPdfReport.Detail.NewRow();

      pdfField = pdfRow.NewField();
      pdfField.Left = 1;
      pdfField.SeparatorSpace = 2;
      pdfField.Value = "Numero iscrizione all'albo C.A.F.:";
      pdfRow.AddField( pdfField );

      pdfField = pdfRow.NewField();
      pdfField.Width = 5;
      pdfField.SeparatorSpace = 3;
      pdfField.Value = telematicVATFileBS.CAFNumber;
      pdfRow.AddField( pdfField );

      alrilixPdfReport.Detail.AddRow( pdfRow );

      alrilixPdfReport.Detail.AddInterline();

      pdfRow = alrilixPdfReport.Detail.NewRow();

      pdfField = pdfRow.NewField();
      pdfField.Width = 23;
      pdfField.SeparatorSpace = 2;
      pdfField.Value = "Impegno a trasmettere:";
      pdfRow.AddField( pdfField );

      pdfField = pdfRow.NewField();
      pdfField.Width = 55;
      pdfField.SeparatorSpace = 7;
      // Commitment types other than the two handled leave the 55-wide description blank, while the
      // date column is still printed.
      switch ( telematicVATFileBS.CommitmentType )
      {
        case ( CommitmentType.Comunicazione_predisposta_dal_contribuente ):
          pdfField.Value = "Comunicazione predisposta dal contribuente";
          break;
        case ( CommitmentType.Comunicazione_predisposta_da_chi_effettua_invio ):
          pdfField.Value = "Comunicazione predisposta da chi effettua l'invio";
          break;
      }
      pdfRow.AddField( pdfField );

      pdfField = pdfRow.NewField();
      pdfField.Width = 13;
      pdfField.SeparatorSpace = 2;
      pdfField.Value = "Data impegno:";
      pdfRow.AddField( pdfField );

      pdfField = pdfRow.NewField();
      pdfField.Width = 10;
      pdfField.SeparatorSpace = 3;
      pdfField.Value = telematicVATFileBS.CommitmentDate;
      pdfRow.AddField( pdfField );

      alrilixPdfReport.Detail.AddRow( pdfRow );
    }

    /// <summary>
    /// Creates a page header for one subject section: the report title, a DATI DI DETTAGLIO line
    /// naming the section, and the two-line column caption that the subject and amount rows are
    /// aligned with. Returns the header's index in PageHeaders, which the caller makes current.
    /// </summary>
    private int BuildSubjectHeader( TelematicVATFileBS telematicVATFileBS , CustSupplType custSupplType )
    {
      AlrilixPdfRow pdfRow = null;
      AlrilixPdfField pdfField = null;
      string sCustSuppl = string.Empty;

      // A header separate from the first-page PageHeader; it gets its own title line through
      // BuildTitle.
      AlrilixPdfPageHeader pdfPageHeader = alrilixPdfReport.NewPageHeader();

      //Add the title section
      BuildTitle( telematicVATFileBS , pdfPageHeader );

      //Add the page header to the repor collection
      int pageHeaderIndex = alrilixPdfReport.PageHeaders.AddPageHeader( pdfPageHeader );

      //Add the leaflet row
      alrilixPdfReport.PageHeaders[ pageHeaderIndex ].AddInterline();

      pdfRow = alrilixPdfReport.PageHeaders[ pageHeaderIndex ].NewRow();

      pdfField = pdfRow.NewField();
      pdfField.Left = 1;
      // Any other type leaves sCustSuppl empty, so the line shows only the prefix.
      if ( custSupplType == CustSupplType.Cliente )
        sCustSuppl = "CLIENTI";
      else if ( custSupplType == CustSupplType.Fornitore )
        sCustSuppl = "FORNITORI";
      pdfField.Value = "DATI DI DETTAGLIO - " + sCustSuppl;
      pdfRow.AddField( pdfField );

      alrilixPdfReport.PageHeaders[ pageHeaderIndex ].AddRow( pdfRow );

      alrilixPdfReport.PageHeaders[ pageHeaderIndex ].AddInterline();
      alrilixPdfReport.PageHeaders[ pageHeaderIndex ].AddSeparatorLine();
      alrilixPdfReport.PageHeaders[ pageHeaderIndex ].AddInterline();

      //Add the header section to the current pdf header
      pdfRow = alrilixPdfReport.PageHeaders[ pageHeaderIndex ].NewRow();

      // Widths 13, 16 and 16 mirror the identity row of each customer and supplier; the name
      // column is 40 wide there but 30 here.
      pdfField = pdfRow.NewField();
      pdfField.Left = 1;
      pdfField.Width = 13;
      pdfField.SeparatorSpace = 3;
      pdfField.Value = "Progressivo";
      pdfField.Alignment = AlignmentType.Center;
      pdfRow.AddField( pdfField );

      pdfField = pdfRow.NewField();
      pdfField.Width = 16;
      pdfField.SeparatorSpace = 3;
      pdfField.Value = "Partita IVA";
      pdfRow.AddField( pdfField );

      pdfField = pdfRow.NewField();
      pdfField.Width = 16;
      pdfField.SeparatorSpace = 3;
      pdfField.Value = "Codice fiscale";
      pdfRow.AddField( pdfField );

      pdfField = pdfRow.NewField();
      pdfField.Width = 30;
      pdfField.SeparatorSpace = 3;
      pdfField.Value = "Denominazione";
      pdfRow.AddField( pdfField );

      alrilixPdfReport.PageHeaders[ pageHeaderIndex ].AddRow( pdfRow );

      pdfRow = alrilixPdfReport.PageHeaders[ pageHeaderIndex ].NewRow();
      // Indentation 16 and widths 60, 18 and 18 match the amount rows written by the four VAT item
      // builders, so Importo and Imposta line up with the two amount columns.
      pdfRow.AddIndentation( 16 );

      pdfField = pdfRow.NewField();
      pdfField.Width = 60;
      pdfField.SeparatorSpace = 3;
      pdfField.Value = "Voce elenco";
      pdfRow.AddField( pdfField );

      pdfField = pdfRow.NewField();
      pdfField.Width = 18;
      pdfField.SeparatorSpace = 3;
      pdfField.Value = "Importo";
      pdfField.Alignment = AlignmentType.Center;
      pdfRow.AddField( pdfField );

      pdfField = pdfRow.NewField();
      pdfField.Width = 18;
      pdfField.SeparatorSpace = 3;
      pdfField.Value = "Imposta";
      pdfField.Alignment = AlignmentType.Center;
      pdfRow.AddField( pdfField );

      alrilixPdfReport.PageHeaders[ pageHeaderIndex ].AddRow( pdfRow );

      alrilixPdfReport.PageHeaders[ pageHeaderIndex ].AddSeparatorLine();

      return pageHeaderIndex;
    }

    /// <summary>
    /// Writes the single title line into the given header; it is used for the first-page header and
    /// for each section header. Example: supply number 12 with company code 001 gives the title
    /// followed by " - Fornitura telematica n. : 12 - Azienda : 001"; with an empty company code
    /// the Azienda part is left out.
    /// </summary>
    private void BuildTitle( TelematicVATFileBS telematicVATFileBS , AlrilixPdfPageHeader alrilixPdfPageHeader )
    {
      AlrilixPdfField pdfField;
      AlrilixPdfRow pdfRow = alrilixPdfPageHeader.NewRow();
      pdfField = pdfRow.NewField();
      pdfField.Left = 1;
      pdfField.Value = ReportTitle;
      pdfField.Value += " - Fornitura telematica n. : " + telematicVATFileBS.SupplyProgr.ToString(); ;
      if ( !string.IsNullOrEmpty( telematicVATFileBS.CompanyCode ) )
        pdfField.Value += " - Azienda : " + telematicVATFileBS.CompanyCode;
      pdfRow.AddField( pdfField );
      alrilixPdfPageHeader.AddRow( pdfRow );
    }

    //Build the customers section
    private void BuildCustomersSection()
    {
      // Follows the same steps as BuildSuppliersSection for the customers of the current supply,
      // with two differences. It puts a blank line between the current-year and variation-note
      // blocks. It prints its summary only when at least one customer was written.
      AlrilixPdfField pdfField = null;
      AlrilixPdfRow pdfRow = null;
      VATFileDataCustomer telematicCustomer = null;
      int customersCounter = 0;

      //Add interline
      alrilixPdfReport.Detail.AddInterline();
      alrilixPdfReport.Detail.AddInterline();

      try
      {
        //Create the CustomerSupplierBS
        CustomerSupplierBS customerSupplierBS = (CustomerSupplierBS)BusinessObjectFactory.CreateInstance( typeof( CustomerSupplierBS ).FullName , connection , infoSystem , null );

        //Create the CustomerSupplierKey
        CustomerSupplierKey customerSupplierKey = new CustomerSupplierKey();

        //Open the customers iterator
        telematicVATFileBS.OpenCustomersIterator();

        //Loop with the telematic customers
        while ( telematicVATFileBS.MoveOnNextCustomer() )
        {
          //Read the Current customer 
          telematicCustomer = telematicVATFileBS.CurrentCustomer;

          //Raise the event
          if ( TelematicVatFileReportCancel != null )
          {
            TelematicVatFileReportCancelEventArgs TelematicVatFileReportCancelEventArgs = new TelematicVatFileReportCancelEventArgs();
            TelematicVatFileReportCancel( TelematicVatFileReportCancelEventArgs );
            if ( TelematicVatFileReportCancelEventArgs.CancelOperation )
            {
              cancelPrinting = true;
              break;
            }
          }

          //Add a new line
          pdfRow = alrilixPdfReport.Detail.NewRow();
          pdfRow.Font.FontType = FontType.Bold;

          //Add the Customer Progr
          pdfField = pdfRow.NewField();
          pdfField.Left = 1;
          pdfField.Value = telematicCustomer.CustomerProgr;
          pdfField.Width = 13;
          pdfField.Alignment = AlignmentType.Center;
          pdfField.SeparatorSpace = 3;
          pdfRow.AddField( pdfField );

          //Add the PIVA
          pdfField = pdfRow.NewField();
          pdfField.Value = telematicCustomer.VATRegNo;
          pdfField.Width = 16;
          pdfField.SeparatorSpace = 3;
          pdfRow.AddField( pdfField );

          //Add the CF
          pdfField = pdfRow.NewField();
          pdfField.Value = telematicCustomer.FiscalCode;
          pdfField.Width = 16;
          pdfField.SeparatorSpace = 3;
          pdfRow.AddField( pdfField );

          //Add the subject name
          pdfField = pdfRow.NewField();
          pdfField.Width = 40;

          // Same name lookup rules as for suppliers: only for generated or user-created supplies
          // with a complete key; otherwise the column stays blank.
          if ( telematicVATFileBS.CreationType == VATFileCreationType.Generato || telematicVATFileBS.CreationType == VATFileCreationType.Utente )
          {
            if ( ( !string.IsNullOrEmpty( telematicCustomer.CompanyCode ) ) &&
                ( !string.IsNullOrEmpty( telematicCustomer.CustSupplCode ) ) &&
                ( telematicCustomer.CustSupplType != null ) &&
                ( telematicCustomer.SourceApplType != null ) &&
                ( telematicCustomer.VATYear != null ) )
            {
              customerSupplierKey.CompanyCode = telematicCustomer.CompanyCode;
              customerSupplierKey.CustSupplCode = telematicCustomer.CustSupplCode;
              customerSupplierKey.CustSupplType = (CustSupplType)telematicCustomer.CustSupplType;
              customerSupplierKey.SourceApplType = (SourceApplType)telematicCustomer.SourceApplType;
              customerSupplierKey.VATYear = telematicCustomer.VATYear;

              customerSupplierBS.Read( customerSupplierKey );
              if ( customerSupplierBS.CurrentKey != null )
              {
                if ( !string.IsNullOrEmpty( customerSupplierBS.CompanyName ) )
                  pdfField.Value = customerSupplierBS.CompanyName;
                else
                  pdfField.Value = customerSupplierBS.FamilyName + customerSupplierBS.FirstName;
              }
            }
          }
          pdfRow.AddField( pdfField );

          alrilixPdfReport.Detail.AddRow( pdfRow );

          //Add an empty line
          alrilixPdfReport.Detail.AddInterline();

          //Build the current year operations
          BuildCustomerVATItemsCurrentYear( telematicCustomer );

          alrilixPdfReport.Detail.AddInterline();

          //Build the previous year operations
          BuildCustomerVATItemsPrevYear( telematicCustomer );

          alrilixPdfReport.Detail.AddInterline();

          //Add the customer to the summary
          vatItemsSubjectsSummery.AddVatFileCustomerSubject( telematicCustomer );
          customersCounter++;
        }

        telematicVATFileBS.CloseCustomersIterator();

        //Add the customers summery section
        if ( customersCounter > 0 )
          BuildCustomersSummery( customersCounter , vatItemsSubjectsSummery.CustomersVatItemsSummery );
      }
      catch ( Exception )
      {
        telematicVATFileBS.CloseCustomersIterator();
        throw;
      }
    }

    //Build the previous year operations for a specified customer
    private void BuildCustomerVATItemsPrevYear( VATFileDataCustomer customer )
    {
      // Prints the Note di variazione block of one customer: one row per VAT item that has a
      // non-zero amount, taken from the CL008 to CL011 fields. The title row is written first and
      // removed again if no item row follows it.
      AlrilixPdfField pdfField = null;
      AlrilixPdfRow pdfRow = null;
      // Reassigned from a customer field before every use; the initial zero is never printed.
      AlrilixDecimal importoRow = 0M; ;

      //Add row
      pdfRow = alrilixPdfReport.Detail.NewRow();
      pdfRow.AddIndentation( 12 );
      pdfField = pdfRow.NewField();
      pdfField.Font.FontType = FontType.Bold;
      pdfField.Value = "Note di variazione";
      pdfRow.AddField( pdfField );
      alrilixPdfReport.Detail.AddRow( pdfRow );

      //Remove the tile row if there are not vat items.
      int rowNumber = alrilixPdfReport.Detail.ObjectsCount;

      // rowNumber is the Detail object count right after the title. Example: if it is 40 and every
      // item amount is zero, no row is added, the count stays 40, 40 <= 40 holds and RemoveLastRow
      // drops the title.
      bool bAddRow;

      //Loop with the vat items / columns
      foreach ( VATAttachmentItemBS vatItem in vatItems )
      {
        //Only for the up rows
        if ( vatItem.ItemCode == "OP-5" )
          continue;

        // Reset for each item and set when any amount on the row is non-zero. The customer
        // builders skip the item with code OP-5, while the supplier builders consider every item.
        bAddRow = false;

        //Add empty row
        pdfRow = alrilixPdfReport.Detail.NewRow();
        pdfRow.AddIndentation( 16 );

        //Add the label
        pdfField = pdfRow.NewField();
        pdfField.Value = vatItem.ItemName;
        pdfField.Width = 60;
        pdfField.SeparatorSpace = 3;
        pdfRow.AddField( pdfField );

        //Add the value
        VATAttachmentType vatItemType = vatItem.GetVATItemType();
        // A type with no case here gets a row with only its label, which is never added. The
        // Imponibile case fills two columns, taxable amount and VAT; the other cases fill only the
        // Importo column.
        switch ( vatItemType )
        {
          case VATAttachmentType.Imponibile:
            //Imponibile
            importoRow = customer.CL008001;
            // Rules are set on the local amount before both the zero test and placing the value in
            // the field, so both use the same AlrilixDecimal.
            importoRow.SetRules( Precisions.P21 , 0 , Roundings.Nearest );
            // One non-zero amount is enough to keep the row. For Imponibile, a zero taxable amount
            // with non-zero VAT still prints both columns, including the zero.
            if ( importoRow != 0M )
              bAddRow = true;
            pdfField = pdfRow.NewField();
            pdfField.Value = importoRow;
            pdfField.Width = 18;
            pdfField.Alignment = AlignmentType.Center;
            pdfField.SeparatorSpace = 3;
            pdfRow.AddField( pdfField );

            //IVA
            importoRow = customer.CL008002;
            importoRow.SetRules( Precisions.P21 , 0 , Roundings.Nearest );
            if ( importoRow != 0M )
              bAddRow = true;
            pdfField = pdfRow.NewField();
            pdfField.Value = importoRow;
            pdfField.Width = 18;
            pdfField.Alignment = AlignmentType.Center;
            // The last column of the row has no SeparatorSpace.
            pdfRow.AddField( pdfField );
            break;
          case VATAttachmentType.Non_imponibile:
            //Imponibile
            importoRow = customer.CL009001;
            importoRow.SetRules( Precisions.P21 , 0 , Roundings.Nearest );
            if ( importoRow != 0M )
              bAddRow = true;
            pdfField = pdfRow.NewField();
            pdfField.Value = importoRow;
            pdfField.Width = 18;
            pdfField.Alignment = AlignmentType.Center;
            pdfField.SeparatorSpace = 3;
            pdfRow.AddField( pdfField );
            break;
          case VATAttachmentType.Esente:
            //Imponibile
            importoRow = customer.CL010001;
            importoRow.SetRules( Precisions.P21 , 0 , Roundings.Nearest );
            if ( importoRow != 0M )
              bAddRow = true;
            pdfField = pdfRow.NewField();
            pdfField.Value = importoRow;
            pdfField.Width = 18;
            pdfField.Alignment = AlignmentType.Center;
            pdfField.SeparatorSpace = 3;
            pdfRow.AddField( pdfField );
            break;
          case VATAttachmentType.Imponibile_IVA_non_esposta_fattura:
            importoRow = customer.CL011001;
            importoRow.SetRules( Precisions.P21 , 0 , Roundings.Nearest );
            if ( importoRow != 0M )
              bAddRow = true;
            pdfField = pdfRow.NewField();
            pdfField.Value = importoRow;
            pdfField.Width = 18;
            pdfField.Alignment = AlignmentType.Center;
            pdfField.SeparatorSpace = 3;
            pdfRow.AddField( pdfField );
            break;
        }

        //If at reast 1 value is found then Add the row
        if ( bAddRow )
          alrilixPdfReport.Detail.AddRow( pdfRow );
      }

      //If there are no value then remove the title row
      if ( alrilixPdfReport.Detail.ObjectsCount <= rowNumber )
        alrilixPdfReport.Detail.RemoveLastRow();
    }

    //Build the current year operations for a specified customer
    private void BuildCustomerVATItemsCurrentYear( VATFileDataCustomer customer )
    {
      // Same structure as the customer variation-note builder, but titled Importo complessivo
      // operazioni and reading the CL004 to CL007 fields.
      AlrilixPdfField pdfField = null;
      AlrilixPdfRow pdfRow = null;
      AlrilixDecimal importoRow = 0M; ;

      //Add row
      pdfRow = alrilixPdfReport.Detail.NewRow();
      pdfRow.AddIndentation( 12 );
      pdfField = pdfRow.NewField();
      pdfField.Font.FontType = FontType.Bold;
      pdfField.Value = "Importo complessivo operazioni";
      pdfRow.AddField( pdfField );
      alrilixPdfReport.Detail.AddRow( pdfRow );

      //Remove the tile row if there are not vat items.
      int rowNumber = alrilixPdfReport.Detail.ObjectsCount;

      bool bAddRow;

      //Loop with the vat items / columns
      foreach ( VATAttachmentItemBS vatItem in vatItems )
      {
        //Only for the up rows
        if ( vatItem.ItemCode == "OP-5" )
          continue;

        bAddRow = false;

        //Add empty row
        pdfRow = alrilixPdfReport.Detail.NewRow();
        pdfRow.AddIndentation( 16 );

        //Add the label
        pdfField = pdfRow.NewField();
        pdfField.Value = vatItem.ItemName;
        pdfField.Width = 60;
        pdfField.SeparatorSpace = 3;
        pdfRow.AddField( pdfField );

        //Add the value
        VATAttachmentType vatItemType = vatItem.GetVATItemType();
        // Field mapping by type: Imponibile to CL004001 and CL004002, Non_imponibile to CL005001,
        // Esente to CL006001, Imponibile_IVA_non_esposta_fattura to CL007001.
        switch ( vatItemType )
        {
          case VATAttachmentType.Imponibile:
            //Imponibile
            importoRow = customer.CL004001;
            importoRow.SetRules( Precisions.P21 , 0 , Roundings.Nearest );
            if ( importoRow != 0M )
              bAddRow = true;
            pdfField = pdfRow.NewField();
            pdfField.Value = importoRow;
            pdfField.Width = 18;
            pdfField.Alignment = AlignmentType.Center;
            pdfField.SeparatorSpace = 3;
            pdfRow.AddField( pdfField );

            //IVA
            importoRow = customer.CL004002;
            importoRow.SetRules( Precisions.P21 , 0 , Roundings.Nearest );
            if ( importoRow != 0M )
              bAddRow = true;
            pdfField = pdfRow.NewField();
            pdfField.Value = importoRow;
            pdfField.Width = 18;
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField( pdfField );
            break;
          case VATAttachmentType.Non_imponibile:
            //Imponibile
            importoRow = customer.CL005001;
            importoRow.SetRules( Precisions.P21 , 0 , Roundings.Nearest );
            if ( importoRow != 0M )
              bAddRow = true;
            pdfField = pdfRow.NewField();
            pdfField.Value = importoRow;
            pdfField.Width = 18;
            pdfField.Alignment = AlignmentType.Center;
            pdfField.SeparatorSpace = 3;
            pdfRow.AddField( pdfField );
            break;
          case VATAttachmentType.Esente:
            //Imponibile
            importoRow = customer.CL006001;
            importoRow.SetRules( Precisions.P21 , 0 , Roundings.Nearest );
            if ( importoRow != 0M )
              bAddRow = true;
            pdfField = pdfRow.NewField();
            pdfField.Value = importoRow;
            pdfField.Width = 18;
            pdfField.Alignment = AlignmentType.Center;
            pdfField.SeparatorSpace = 3;
            pdfRow.AddField( pdfField );
            break;
          case VATAttachmentType.Imponibile_IVA_non_esposta_fattura:
            importoRow = customer.CL007001;
            importoRow.SetRules( Precisions.P21 , 0 , Roundings.Nearest );
            if ( importoRow != 0M )
              bAddRow = true;
            pdfField = pdfRow.NewField();
            pdfField.Value = importoRow;
            pdfField.Width = 18;
            pdfField.Alignment = AlignmentType.Center;
            pdfField.SeparatorSpace = 3;
            pdfRow.AddField( pdfField );
            break;
        }

        //If at reast 1 value is found then Add the row
        if ( bAddRow )
          alrilixPdfReport.Detail.AddRow( pdfRow );
      }

      //If there are no value then remove the title row
      if ( alrilixPdfReport.Detail.ObjectsCount <= rowNumber )
        alrilixPdfReport.Detail.RemoveLastRow();
    }

    //Build the current year operations for a specified supplier
    private void BuildSupplierVATItemsCurrentYear( VATFileDataSupplier supplier )
    {
      // Supplier current-year block. It differs from the customer version in two ways: no OP-5
      // filter, and an extra Imponibile_comprensiva_imposta case. It reads the FR004 to FR008
      // fields.
      AlrilixPdfField pdfField = null;
      AlrilixPdfRow pdfRow = null;
      AlrilixDecimal importoRow = 0M; ;

      //Add row
      pdfRow = alrilixPdfReport.Detail.NewRow();
      pdfRow.AddIndentation( 12 );
      pdfField = pdfRow.NewField();
      pdfField.Font.FontType = FontType.Bold;
      pdfField.Value = "Importo complessivo operazioni";
      pdfRow.AddField( pdfField );
      alrilixPdfReport.Detail.AddRow( pdfRow );

      //Remove the tile row if there are not vat items.
      int rowNumber = alrilixPdfReport.Detail.ObjectsCount;

      bool bAddRow;

      //Loop with the vat items / columns
      foreach ( VATAttachmentItemBS vatItem in vatItems )
      {
        // No OP-5 check here, unlike the customer builders, so every loaded item can produce a
        // row.
        bAddRow = false;

        //Add empty row
        pdfRow = alrilixPdfReport.Detail.NewRow();
        pdfRow.AddIndentation( 16 );

        //Add the label
        pdfField = pdfRow.NewField();
        pdfField.Value = vatItem.ItemName;
        pdfField.Width = 60;
        pdfField.SeparatorSpace = 3;
        pdfRow.AddField( pdfField );

        //Add the value
        VATAttachmentType vatItemType = vatItem.GetVATItemType();
        // Field mapping by type: Imponibile to FR004001 and FR004002,
        // Imponibile_comprensiva_imposta to FR005001, Non_imponibile to FR006001, Esente to
        // FR007001, Imponibile_IVA_non_esposta_fattura to FR008001.
        switch ( vatItemType )
        {
          case VATAttachmentType.Imponibile:
            //Imponibile
            importoRow = supplier.FR004001;
            importoRow.SetRules( Precisions.P21 , 0 , Roundings.Nearest );
            if ( importoRow != 0M )
              bAddRow = true;
            pdfField = pdfRow.NewField();
            pdfField.Value = importoRow;
            pdfField.Width = 18;
            pdfField.Alignment = AlignmentType.Center;
            pdfField.SeparatorSpace = 3;
            pdfRow.AddField( pdfField );

            //IVA
            importoRow = supplier.FR004002;
            importoRow.SetRules( Precisions.P21 , 0 , Roundings.Nearest );
            if ( importoRow != 0M )
              bAddRow = true;
            pdfField = pdfRow.NewField();
            pdfField.Value = importoRow;
            pdfField.Width = 18;
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField( pdfField );
            break;
          // This type is handled only in the supplier builders; in the customer builders it has no
          // case, so its row is dropped.
          case VATAttachmentType.Imponibile_comprensiva_imposta:
            importoRow = supplier.FR005001;
            importoRow.SetRules( Precisions.P21 , 0 , Roundings.Nearest );
            if ( importoRow != 0M )
              bAddRow = true;
            pdfField = pdfRow.NewField();
            pdfField.Value = importoRow;
            pdfField.Width = 18;
            pdfField.Alignment = AlignmentType.Center;
            pdfField.SeparatorSpace = 3;
            pdfRow.AddField( pdfField );
            break;
          case VATAttachmentType.Non_imponibile:
            importoRow = supplier.FR006001;
            importoRow.SetRules( Precisions.P21 , 0 , Roundings.Nearest );
            if ( importoRow != 0M )
              bAddRow = true;
            pdfField = pdfRow.NewField();
            pdfField.Value = importoRow;
            pdfField.Width = 18;
            pdfField.Alignment = AlignmentType.Center;
            pdfField.SeparatorSpace = 3;
            pdfRow.AddField( pdfField );
            break;
          case VATAttachmentType.Esente:
            //Imponibile
            importoRow = supplier.FR007001;
            importoRow.SetRules( Precisions.P21 , 0 , Roundings.Nearest );
            if ( importoRow != 0M )
              bAddRow = true;
            pdfField = pdfRow.NewField();
            pdfField.Value = importoRow;
            pdfField.Width = 18;
            pdfField.Alignment = AlignmentType.Center;
            pdfField.SeparatorSpace = 3;
            pdfRow.AddField( pdfField );
            break;
          case VATAttachmentType.Imponibile_IVA_non_esposta_fattura:
            importoRow = supplier.FR008001;
            importoRow.SetRules( Precisions.P21 , 0 , Roundings.Nearest );
            if ( importoRow != 0M )
              bAddRow = true;
            pdfField = pdfRow.NewField();
            pdfField.Value = importoRow;
            pdfField.Width = 18;
            pdfField.Alignment = AlignmentType.Center;
            pdfField.SeparatorSpace = 3;
            pdfRow.AddField( pdfField );
            break;
        }

        //If at reast 1 value is found then Add the row
        if ( bAddRow )
          alrilixPdfReport.Detail.AddRow( pdfRow );
      }

      //If there are no value then remove the title row
      if ( alrilixPdfReport.Detail.ObjectsCount <= rowNumber )
        alrilixPdfReport.Detail.RemoveLastRow();
    }

    //Build the previous year operations for a specified supplier
    private void BuildSupplierVATItemsPrevYear( VATFileDataSupplier supplier )
    {
      // Supplier Note di variazione block; it maps the same five types to the FR009 to FR013
      // fields and uses the same title removal check on rowNumber.
      AlrilixPdfField pdfField = null;
      AlrilixPdfRow pdfRow = null;
      AlrilixDecimal importoRow = 0M; ;

      //Add row
      pdfRow = alrilixPdfReport.Detail.NewRow();
      pdfRow.AddIndentation( 12 );
      pdfField = pdfRow.NewField();
      pdfField.Font.FontType = FontType.Bold;
      pdfField.Value = "Note di variazione";
      pdfRow.AddField( pdfField );
      alrilixPdfReport.Detail.AddRow( pdfRow );

      //Remove the tile row if there are not vat items.
      int rowNumber = alrilixPdfReport.Detail.ObjectsCount;

      bool bAddRow;

      //Loop with the vat items / columns
      foreach ( VATAttachmentItemBS vatItem in vatItems )
      {
        bAddRow = false;

        //Add empty row
        pdfRow = alrilixPdfReport.Detail.NewRow();
        pdfRow.AddIndentation( 16 );

        //Add the label
        pdfField = pdfRow.NewField();
        pdfField.Value = vatItem.ItemName;
        pdfField.Width = 60;
        pdfField.SeparatorSpace = 3;
        pdfRow.AddField( pdfField );

        //Add the value
        VATAttachmentType vatItemType = vatItem.GetVATItemType();
        switch ( vatItemType )
        {
          case VATAttachmentType.Imponibile:
            //Imponibile
            importoRow = supplier.FR009001;
            importoRow.SetRules( Precisions.P21 , 0 , Roundings.Nearest );
            if ( importoRow != 0M )
              bAddRow = true;
            pdfField = pdfRow.NewField();
            pdfField.Value = importoRow;
            pdfField.Width = 18;
            pdfField.Alignment = AlignmentType.Center;
            pdfField.SeparatorSpace = 3;
            pdfRow.AddField( pdfField );

            //IVA
            importoRow = supplier.FR009002;
            importoRow.SetRules( Precisions.P21 , 0 , Roundings.Nearest );
            if ( importoRow != 0M )
              bAddRow = true;
            pdfField = pdfRow.NewField();
            pdfField.Value = importoRow;
            pdfField.Width = 18;
            pdfField.Alignment = AlignmentType.Center;
            pdfRow.AddField( pdfField );
            break;
          case VATAttachmentType.Imponibile_comprensiva_imposta:
            importoRow = supplier.FR010001;
            importoRow.SetRules( Precisions.P21 , 0 , Roundings.Nearest );
            if ( importoRow != 0M )
              bAddRow = true;
            pdfField = pdfRow.NewField();
            pdfField.Value = importoRow;
            pdfField.Width = 18;
            pdfField.Alignment = AlignmentType.Center;
            pdfField.SeparatorSpace = 3;
            pdfRow.AddField( pdfField );
            break;
          case VATAttachmentType.Non_imponibile:
            importoRow = supplier.FR011001;
            importoRow.SetRules( Precisions.P21 , 0 , Roundings.Nearest );
            if ( importoRow != 0M )
              bAddRow = true;
            pdfField = pdfRow.NewField();
            pdfField.Value = importoRow;
            pdfField.Width = 18;
            pdfField.Alignment = AlignmentType.Center;
            pdfField.SeparatorSpace = 3;
            pdfRow.AddField( pdfField );
            break;
          case VATAttachmentType.Esente:
            //Imponibile
            importoRow = supplier.FR012001;
            importoRow.SetRules( Precisions.P21 , 0 , Roundings.Nearest );
            if ( importoRow != 0M )
              bAddRow = true;
            pdfField = pdfRow.NewField();
            pdfField.Value = importoRow;
            pdfField.Width = 18;
            pdfField.Alignment = AlignmentType.Center;
            pdfField.SeparatorSpace = 3;
            pdfRow.AddField( pdfField );
            break;
          case VATAttachmentType.Imponibile_IVA_non_esposta_fattura:
            importoRow = supplier.FR013001;
            importoRow.SetRules( Precisions.P21 , 0 , Roundings.Nearest );
            if ( importoRow != 0M )
              bAddRow = true;
            pdfField = pdfRow.NewField();
            pdfField.Value = importoRow;
            pdfField.Width = 18;
            pdfField.Alignment = AlignmentType.Center;
            pdfField.SeparatorSpace = 3;
            pdfRow.AddField( pdfField );
            break;
        }

        //If at reast 1 value is found then Add the row
        if ( bAddRow )
          alrilixPdfReport.Detail.AddRow( pdfRow );
      }

      //If there are no value then remove the title row
      if ( alrilixPdfReport.Detail.ObjectsCount <= rowNumber )
        alrilixPdfReport.Detail.RemoveLastRow();
    }

    //Build the customers summery
    private void BuildCustomersSummery( int numberOfCustomers , ReadOnlyCollection<VATItemsSummaryItem> balancesSummaryItemsList )
    {
      // Writes the customers summary heading, the customer count with an Importo column caption,
      // and then the balance of each summary item.
      AlrilixPdfRow pdfRow = null;
      AlrilixPdfField pdfField = null;

      alrilixPdfReport.Detail.AddInterline();

      // AddNewRow with text creates the heading in one call; the supplier summary builds the
      // equivalent row field by field, with Left set to 1.
      alrilixPdfReport.Detail.AddNewRow( "DATI DI RIEPILOGO - CLIENTI" );

      alrilixPdfReport.Detail.AddSeparatorLine();

      pdfRow = alrilixPdfReport.Detail.NewRow();

      pdfField = pdfRow.NewField();
      pdfField.Value = "Numero complessivo di clienti:  ";
      pdfField.Width = 40;
      pdfRow.AddField( pdfField );

      pdfField = pdfRow.NewField();
      pdfField.Width = 10;
      // SeparatorSpace 62 pushes the Importo caption far to the right of the count.
      pdfField.SeparatorSpace = 62;
      pdfField.Value = numberOfCustomers;
      pdfRow.AddField( pdfField );

      pdfField = pdfRow.NewField();
      pdfField.Width = 13;
      pdfField.Value = "Importo";
      pdfField.Alignment = AlignmentType.Center;
      pdfRow.AddField( pdfField );

      alrilixPdfReport.Detail.AddRow( pdfRow );

      alrilixPdfReport.Detail.AddInterline();

      buildBalancesSummary( balancesSummaryItemsList );
    }

    /// <summary>
    /// Same layout as the customers summary but without the Importo caption. It is called even when
    /// no supplier was written, and then prints a count of zero.
    /// </summary>
    private void BuildSuppliersSummery( int numberOfSuppliers , ReadOnlyCollection<VATItemsSummaryItem> balancesSummaryItemsList )
    {
      AlrilixPdfRow pdfRow = null;
      AlrilixPdfField pdfField = null;

      alrilixPdfReport.Detail.AddInterline();

      pdfRow = alrilixPdfReport.Detail.NewRow();
      pdfField = pdfRow.NewField();
      pdfField.Left = 1;
      pdfField.Value = "DATI DI RIEPILOGO - FORNITORI";
      pdfRow.AddField( pdfField );

      alrilixPdfReport.Detail.AddRow( pdfRow );

      alrilixPdfReport.Detail.AddSeparatorLine();

      pdfRow = alrilixPdfReport.Detail.NewRow();

      pdfField = pdfRow.NewField();
      pdfField.Left = 1;
      pdfField.Value = "Numero complessivo di fornitori:  ";
      pdfField.Width = 40;
      pdfRow.AddField( pdfField );

      pdfField = pdfRow.NewField();
      pdfField.Width = 10;
      pdfField.SeparatorSpace = 62;
      pdfField.Value = numberOfSuppliers;
      pdfRow.AddField( pdfField );

      alrilixPdfReport.Detail.AddRow( pdfRow );

      alrilixPdfReport.Detail.AddInterline();

      buildBalancesSummary( balancesSummaryItemsList );
    }

    /// <summary>
    /// Build the balances summary items
    /// </summary>
    /// <param name="balancesSummaryItemsList"></param>
    private void buildBalancesSummary( ReadOnlyCollection<VATItemsSummaryItem> balancesSummaryItemsList )
    {
      // Prints one row per summary item: the code, the description, and the balance formatted with
      // thousands separators in a 16-wide numeric field. A description containing a newline is
      // split over two rows.
      AlrilixPdfRow pdfRow = null;
      AlrilixPdfRow pdfRow2 = null;
      AlrilixPdfField pdfField = null;

      //Add balances summary items 
      foreach ( VATItemsSummaryItem balancesSummaryItem in balancesSummaryItemsList )
      {
        // A blank line precedes CL008001 and FR009001, the first amounts of the variation-note
        // blocks, separating them from the current-year totals above.
        if ( ( balancesSummaryItem.ItemCode == "CL008001" ) || ( balancesSummaryItem.ItemCode == "FR009001" ) )
          alrilixPdfReport.Detail.AddInterline();

        //Add a row to the PDF document
        pdfRow = alrilixPdfReport.Detail.NewRow();

        // The row is appended to Detail before its fields are added; the fields are then added to
        // this same row object.
        alrilixPdfReport.Detail.AddRow( pdfRow );

        //Add the code field 
        pdfField = pdfRow.NewField();
        pdfField.Width = 10;
        pdfField.Value = balancesSummaryItem.ItemCode;
        pdfRow.AddField( pdfField );

        //Add the description
        pdfField = pdfRow.NewField();
        pdfField.Width = 90;
        pdfField.SeparatorSpace = 2;

        int SeparatorCharPosition = 0;
        // Splits at the first newline only when it is not the first character. Example:
        // "Totale\nimponibile" gives IndexOf 6, so "Totale" goes on this row and "imponibile" on a
        // second row indented by 10, under the description column; a newline at index 0 gives 0
        // and is not split.
        if ( ( SeparatorCharPosition = balancesSummaryItem.ItemName.IndexOf( "\n" ) ) > 0 )
        {
          pdfField.Value = balancesSummaryItem.ItemName.Substring( 0 , SeparatorCharPosition );
          pdfRow.AddField( pdfField );

          pdfRow2 = alrilixPdfReport.Detail.NewRow();
          alrilixPdfReport.Detail.AddRow( pdfRow2 );
          pdfRow2.AddIndentation( 10 );

          pdfField = pdfRow2.NewField();
          pdfField.Width = 90;
          pdfField.SeparatorSpace = 2;
          pdfField.Value = balancesSummaryItem.ItemName.Substring( SeparatorCharPosition + 1 );
          pdfRow2.AddField( pdfField );
        }
        else
        {
          pdfField.Value = balancesSummaryItem.ItemName;
          pdfRow.AddField( pdfField );
        }

        //Add the balances value
        AlrilixDecimal balanceValue = balancesSummaryItem.ItemBalance;
        // Rules are set on the local balanceValue before it is formatted, as for the per-subject
        // amounts.
        balanceValue.SetRules( Precisions.P21 , 0 , Roundings.Nearest );
        // The balance is added to the first row even when the description was split, so it sits
        // beside the first part of the description.
        pdfRow.AddNewNumericField( NumericField.FormatWithThousendsSeparator( balanceValue ) , 16 );
      }
    }
  }
}
