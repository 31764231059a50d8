/*
 * Builds a PDF report that lists the companies found in a VAT-list telematic file. The caller
 * fills a parameters object with the input and output paths and calls BuildPdfReport. That method
 * creates a fresh report, adds the title row, then the file-information header rows, then one
 * detail row per company returned by the business object. It saves the file only if no cancel
 * handler asked to stop. The cancel event is raised before each company row, so a handler can
 * abort part-way through a long list.
 */
using System;
using System.Collections.Generic;
using BelriVel.PdfReport;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using System.IO;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
  /// <summary>
  /// Signature of the cancel event; the handler asks to stop by setting CancelOperation to true on
  /// the args it receives.
  /// </summary>
  public delegate void CheckCompaniesInVATFileCancelEventHandler(CheckCompaniesInVATFileCancelEventArgs args);

  #region public class CheckCompaniesInVATFileCancelEventArgs : EventArgs
  /// <summary>
  /// Classe con le informazioni trasmesse dall'evento di cancellazione della stampa
  /// </summary>
  public class CheckCompaniesInVATFileCancelEventArgs : EventArgs
  {
    /// <summary>
    /// Starts false. During one report run a single instance is passed to every call, so once a
    /// handler sets it true it stays true.
    /// </summary>
    private bool cancelOperation;

    /// <summary>
    /// Costruttore
    /// </summary>
    public CheckCompaniesInVATFileCancelEventArgs()
    {
    }

    /// <summary>
    /// True per cancellare la stampa
    /// </summary>
    public bool CancelOperation
    {
      get { return cancelOperation; }
      set { cancelOperation = value; }
    }

  }
  #endregion

  #region public class CheckCompaniesInVATFileParams
  /// <summary>
  /// Classe per la gestione dei parametri del report di controllo aziende
  /// contenute in un file telematico elenchi IVA
  /// </summary>
  public class CheckCompaniesInVATFileParams
  {
    private int vatYear;
    /// <summary>
    /// Written only when the run is not cancelled.
    /// </summary>
    private string outputFile;
    /// <summary>
    /// Read twice: once through FileInfo for the header's name, path and timestamps, and once by
    /// the business object to extract the companies.
    /// </summary>
    private string inputFile;

    /// <summary>
    /// Anno di riferimento per le elaborazioni
    /// </summary>
    public int VATYear
    {
      get { return vatYear; }
      set { vatYear = value; }
    }
    /// <summary>
    /// File telematico elenchi IVA da elaborare
    /// </summary>
    public string InputFile
    {
      get { return inputFile; }
      set { inputFile = value; }
    }
    /// <summary>
    /// Nome del file su cui viene prodotto il report
    /// </summary>
    public string OutputFile
    {
      get { return outputFile; }
      set { outputFile = value; }
    }

  }
  #endregion

  #region public class CheckCompaniesInVATFile
  /// <summary>
  /// Classe per la produzione del report di controllo delle aziende
  /// contenute in un file telematico elenchi IVA
  /// </summary>
  public class CheckCompaniesInVATFile
  {
    /// <summary>
    /// Placed as the first page-header row by BuildTitle.
    /// </summary>
    private const string ReportTitle = "Stampa controllo aziende contenute in file telematico elenchi IVA";
    private const Int16 ReportFontSize = 8;

    //********************* GESTIONE EVENTI ESTERNI **********************

    /// <summary>
    /// Evento per la verifica utente su annullamento del report
    /// </summary>
    public event CheckCompaniesInVATFileCancelEventHandler CheckCompaniesInVATFileCancel;


    //************************* DICHIARAZIONI PRIVATE **********************

    private BelriVel.Framework.Connections.Connection connection;
    private BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem;
    /// <summary>
    /// Replaced on every BuildPdfReport call, so rows from an earlier run never carry over into a
    /// new report.
    /// </summary>
    private BelriVel.PdfReport.AlrilixPdfReport alrilixPdfReport;
    private CheckCompaniesInVATFileParams checkCompaniesInVATFileParams;
    /// <summary>
    /// Reset at the start of each run, set by BuildPages when a handler cancels, and checked before
    /// saving.
    /// </summary>
    private bool cancelPrinting;

    //Business Object del file telematico elenchi IVA
    private TelematicVATFileBS telematicVATFileBS;



    /// <summary>
    /// Costruttore
    /// </summary>
    /// <param name="connection">Oggetto connection</param>
    /// <param name="infoSystem">Oggetto infoSystem</param>
    public CheckCompaniesInVATFile(Connection connection, InfoSystem infoSystem)
    {
      // Both are kept only to create the business object below through the framework factory.
      this.connection = connection;
      this.infoSystem = infoSystem;

      //Business Object del file telematico elenchi IVA

      this.telematicVATFileBS = (TelematicVATFileBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(TelematicVATFileBS).FullName, this.connection, this.infoSystem, null);
    }

    /// <summary>
    /// Produce il report
    /// </summary>
    /// <param name="checkCompaniesInVATFileParams">Parametri di input</param>
    public void BuildPdfReport(CheckCompaniesInVATFileParams checkCompaniesInVATFileParams)
    {
      // Reset so that a cancellation in a previous call does not suppress saving in this one.
      this.cancelPrinting = false;

      this.checkCompaniesInVATFileParams = checkCompaniesInVATFileParams;

      this.alrilixPdfReport = new AlrilixPdfReport();
      // Order matters: the title must be added before BuildPages so that it is the first
      // page-header row.
      this.BuildTitle();
      this.BuildPages();
      // On cancellation nothing is written, and any existing output file is left untouched.
      if (!this.cancelPrinting)
        this.alrilixPdfReport.Save(checkCompaniesInVATFileParams.OutputFile);
    }

    /// <summary>
    /// Costruisce le pagine del report
    /// </summary>
    private void BuildPages()
    {
      AlrilixPdfRow pdfRow = null;
      AlrilixPdfField pdfField = null;

      this.alrilixPdfReport.PageHeader.AddInterline();

      // FileInfo supplies the file name, full path and timestamps shown in the header.
      System.IO.FileInfo fileInfo = new System.IO.FileInfo(this.checkCompaniesInVATFileParams.InputFile);

      pdfRow = this.alrilixPdfReport.PageHeader.NewRow();
      pdfField = pdfRow.NewField();
      pdfField.Left = 1;
      pdfField.Value = "Elenco delle aziende contenute nel file " + fileInfo.Name;
      pdfRow.AddField(pdfField);
      this.alrilixPdfReport.PageHeader.AddRow(pdfRow);
      this.alrilixPdfReport.PageHeader.AddInterline();

      this.alrilixPdfReport.PageHeader.AddSeparatorLine();

      pdfRow = this.alrilixPdfReport.PageHeader.NewRow();
      pdfField = pdfRow.NewField();
      pdfField.Left = 1;
      pdfField.Value = "Percorso file " + fileInfo.FullName;
      pdfRow.AddField(pdfField);
      this.alrilixPdfReport.PageHeader.AddRow(pdfRow);

      this.alrilixPdfReport.PageHeader.AddInterline();

      pdfRow = this.alrilixPdfReport.PageHeader.NewRow();
      pdfField = pdfRow.NewField();
      pdfField.Left = 1;
      // Combines the current culture's short date format with its long time format, for example a
      // date followed by hours, minutes and seconds.
      pdfField.Value = "Data creazione file " + fileInfo.CreationTime.ToShortDateString() + " " + fileInfo.CreationTime.ToLongTimeString();
      pdfRow.AddField(pdfField);
      this.alrilixPdfReport.PageHeader.AddRow(pdfRow);

      this.alrilixPdfReport.PageHeader.AddInterline();
      pdfRow = this.alrilixPdfReport.PageHeader.NewRow();
      pdfField = pdfRow.NewField();
      pdfField.Left = 1;
      pdfField.Value = "Data ultima modifica file " + fileInfo.LastWriteTime.ToShortDateString() + " " + fileInfo.LastWriteTime.ToLongTimeString();
      pdfRow.AddField(pdfField);
      this.alrilixPdfReport.PageHeader.AddRow(pdfRow);

      this.alrilixPdfReport.PageHeader.AddSeparatorLine();
      this.alrilixPdfReport.PageHeader.AddInterline();

      // Column widths 11, 16, 75 and 4 (with 3-character gaps) must match the detail row fields
      // below, or the headings and values fall out of line. The widths 11 and 16 fit the lengths
      // of an Italian VAT number and fiscal code.
      pdfRow = this.alrilixPdfReport.PageHeader.NewRow();
      pdfField = pdfRow.NewField();
      pdfField.Left = 1;
      pdfField.Width = 11;
      pdfField.SeparatorSpace = 3;
      pdfField.Value = "P.IVA";
      pdfRow.AddField(pdfField);
      pdfField = pdfRow.NewField();
      pdfField.Width = 16;
      pdfField.SeparatorSpace = 3;
      pdfField.Value = "Codice fiscale";
      pdfRow.AddField(pdfField);
      pdfField = pdfRow.NewField();
      pdfField.Width = 75;
      pdfField.SeparatorSpace = 3;
      pdfField.Value = "Denominazione";
      pdfRow.AddField(pdfField);
      pdfField = pdfRow.NewField();
      pdfField.Width = 4;
      pdfField.Value = "Anno";
      pdfRow.AddField(pdfField);
      this.alrilixPdfReport.PageHeader.AddRow(pdfRow);

      this.alrilixPdfReport.PageHeader.AddInterline();

      // The whole company list is loaded at once, after the header is complete and before any
      // cancel check.
      List<CompanyOfTelematicFile> companiesOfTelematicFile = this.telematicVATFileBS.GetCompaniesOfTelematicFile(this.checkCompaniesInVATFileParams.InputFile);


      // Created once and reused for every company, so a handler sees its own earlier setting on
      // later calls.
      CheckCompaniesInVATFileCancelEventArgs checkCompaniesInVATFileCancelEventArgs = new CheckCompaniesInVATFileCancelEventArgs();

      try
      {
        foreach (CompanyOfTelematicFile companyOfTelematicFile in companiesOfTelematicFile)
        {
          // With no subscriber, every company is printed and the report is always saved.
          if (this.CheckCompaniesInVATFileCancel != null)
          {
            this.CheckCompaniesInVATFileCancel(checkCompaniesInVATFileCancelEventArgs);
            if (checkCompaniesInVATFileCancelEventArgs.CancelOperation)
            {
              // Rows already added stay in the in-memory report, but because the flag is set the
              // report is not saved.
              this.cancelPrinting = true;
              break;
            }
          }
          // Same four columns and widths as the heading row, filled from the company record.
          pdfRow = this.alrilixPdfReport.Detail.NewRow();

          pdfField = pdfRow.NewField();
          pdfField.Left = 1;
          pdfField.Width = 11;
          pdfField.SeparatorSpace = 3;
          pdfField.Value = companyOfTelematicFile.VatRegNumber;
          pdfRow.AddField(pdfField);
          pdfField = pdfRow.NewField();
          pdfField.Width = 16;
          pdfField.SeparatorSpace = 3;
          pdfField.Value = companyOfTelematicFile.FiscalCode;
          pdfRow.AddField(pdfField);
          pdfField = pdfRow.NewField();
          pdfField.Width = 75;
          pdfField.SeparatorSpace = 3;
          pdfField.Value = companyOfTelematicFile.Description;
          pdfRow.AddField(pdfField);
          pdfField = pdfRow.NewField();
          pdfField.Width = 4;
          // The year comes from each company record in the file, not from the VATYear parameter.
          pdfField.Value = companyOfTelematicFile.VatYear;
          pdfRow.AddField(pdfField);
          this.alrilixPdfReport.Detail.AddRow(pdfRow);

        }
      }
      catch
      {
        throw;
      }
    }
    
    /// <summary>
    /// Costruisce il titolo del report nell'intestazione del documento
    /// </summary>
    private void BuildTitle()
    {
      AlrilixPdfField pdfField;
      // Single field at the left edge holding the fixed report title.
      AlrilixPdfRow pdfRow = this.alrilixPdfReport.PageHeader.NewRow();
      pdfField = pdfRow.NewField();
      pdfField.Left = 1;
      pdfField.Value = ReportTitle;
      pdfRow.AddField(pdfField);
      this.alrilixPdfReport.PageHeader.AddRow(pdfRow);
    }



  }
  #endregion
}
