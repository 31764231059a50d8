using System.Data.OleDb;

using BelriVel.Framework;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Log;

using BelriVel.eFiscali;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.PKC;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.PdfReport;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	/// <summary>
	/// Summary description for TelematicSPFileGenerator.
	/// </summary>
	public partial class TelematicSPFileGenerator : TelematicFileManager, IProgressElaborationEvent
	{
		
		#region Constants
		#endregion

    #region Properties
    #endregion

    #region Private Fields
    // declared in the other piece of this class: Program/Business/OperazioniIVA/_cs/BelriVel.eFiscali.SupplyVATOperations.BS/TelematicSPFileGenerator.cs
    #endregion

    #region Private methods
		private void AddRecB()
		{
			base.AddBody(spFileRecB);
			
			fileRecCountB++;
		}
    private void UpdateDataFromRecD_FE(TelematicFileFields spFileRec, SPE_Fields spEFields)
    {
      bool blnCreditNote = false;
      string strDocumentCode = string.Empty;
      string strTotalDocCode = string.Empty;

      int actind = 4; //indice del numero progressivo allinterno di ogni documento
      int indrec = 0;
      foreach (TelematicFileField element in spFileRec)
      {
        indrec++;
        if (indrec > actind)
        { //Identifico document code del rec D


          if (element.ToString().Substring(suffixLength - 8, 2) == "FE")
          {
            strTotalDocCode = element.ToString().Substring(suffixLength - 6, 3);
            if ((string.IsNullOrEmpty(strDocumentCode) ||
              (!string.IsNullOrEmpty(strDocumentCode) && (AlrilixDecimal)strTotalDocCode > (AlrilixDecimal)strDocumentCode)))
            {
              strDocumentCode = element.ToString().Substring(suffixLength - 6, 3);
              blnCreditNote = false;
              if (element.ToString().Substring(suffixLength - 3, 3) == "003")
              {
                blnCreditNote = true;
              }
              if (blnCreditNote)
              {
                spEFields.TA004002.Value++;
              }
              else
              {
                spEFields.TA004001.Value++;
              }
            }
          }
        }
      }
    }//End UpdateDataFromRecD_FE 
    private void UpdateDataFromRecD_FR(TelematicFileFields spFileRec, SPE_Fields spEFields)
    {
      bool blnCreditNote = false;
      string strDocumentCode = string.Empty;
      string strTotalDocCode = string.Empty;

      int actind = 4; //indice del numero progressivo allinterno di ogni documento
      int indrec = 0;
      foreach (TelematicFileField element in spFileRec)
      {
        indrec++;
        if (indrec > actind)
        { //Identifico document code del rec D

          if (element.ToString().Substring(suffixLength - 8, 2) == "FR")
          {
            strTotalDocCode = element.ToString().Substring(suffixLength - 6, 3);
            if ((string.IsNullOrEmpty(strDocumentCode) ||
              (!string.IsNullOrEmpty(strDocumentCode) && (AlrilixDecimal)strTotalDocCode > (AlrilixDecimal)strDocumentCode)))
            {
              strDocumentCode = element.ToString().Substring(suffixLength - 6, 3);
              blnCreditNote = false;
              if (element.ToString().Substring(suffixLength - 3, 3) == "002")
              {
                blnCreditNote = true;
              }
              if (blnCreditNote)
              {
                spEFields.TA005002.Value++;
              }
              else
              {
                spEFields.TA005001.Value++;
              }
            }
          }
        }
      }
    }//End UpdateDataFromRecD_FR : documenti di importazione 
    private void UpdateDataFromRecD_DF(TelematicFileFields spFileRec, SPE_Fields spEFields)
    {
      string strDocumentCode = string.Empty;
      string strTotalDocCode = string.Empty;

      int actind = 4; //indice del numero progressivo allinterno di ogni documento
      int indrec = 0;
      foreach (TelematicFileField element in spFileRec)
      {
        indrec++;
        if (indrec > actind)
        { //Identifico document code del rec D

          if (element.ToString().Substring(suffixLength - 8, 2) == "DF")
          {
            strTotalDocCode = element.ToString().Substring(suffixLength - 6, 3);
            if ((string.IsNullOrEmpty(strDocumentCode) ||
              (!string.IsNullOrEmpty(strDocumentCode) && (AlrilixDecimal)strTotalDocCode > (AlrilixDecimal)strDocumentCode)))
            {
              strDocumentCode = element.ToString().Substring(suffixLength - 6, 3);
              spEFields.TA008001.Value++;
            }
          }
        }
      }
    }//End UpdateDataFromRecD_DF 
    private void UpdateDataFromRecD_NE(TelematicFileFields spFileRec, SPE_Fields spEFields)
    {
      string strDocumentCode = string.Empty;
      string strTotalDocCode = string.Empty;

      int actind = 4; //indice del numero progressivo allinterno di ogni documento
      int indrec = 0;
      foreach (TelematicFileField element in spFileRec)
      {
        indrec++;
        if (indrec > actind)
        { //Identifico document code del rec D

          if (element.ToString().Substring(suffixLength - 8, 2) == "NE")
          {
            strTotalDocCode = element.ToString().Substring(suffixLength - 6, 3);
            if ((string.IsNullOrEmpty(strDocumentCode) ||
              (!string.IsNullOrEmpty(strDocumentCode) && (AlrilixDecimal)strTotalDocCode > (AlrilixDecimal)strDocumentCode)))
            {
              strDocumentCode = element.ToString().Substring(suffixLength - 6, 3);
              spEFields.TA006001.Value++;
            }
          }
        }
      }
    }//End UpdateDataFromRecD_NE 
    private void UpdateDataFromRecD_NR(TelematicFileFields spFileRec, SPE_Fields spEFields)
    {
      string strDocumentCode = string.Empty;
      string strTotalDocCode = string.Empty;

      int actind = 4; //indice del numero progressivo allinterno di ogni documento
      int indrec = 0;
      foreach (TelematicFileField element in spFileRec)
      {
        indrec++;
        if (indrec > actind)
        { //Identifico document code del rec D

          if (element.ToString().Substring(suffixLength - 8, 2) == "NR")
          {
            strTotalDocCode = element.ToString().Substring(suffixLength - 6, 3);
            if ((string.IsNullOrEmpty(strDocumentCode) ||
              (!string.IsNullOrEmpty(strDocumentCode) && (AlrilixDecimal)strTotalDocCode > (AlrilixDecimal)strDocumentCode)))
            {
              strDocumentCode = element.ToString().Substring(suffixLength - 6, 3);
              spEFields.TA007001.Value++;
            }
          }
        }
      }
    } //End UpdateDataFromRecD_NR 
    private void UpdateDataFromRecD_FN(TelematicFileFields spFileRec, SPE_Fields spEFields)
    {
      string strDocumentCode = string.Empty;
      string strTotalDocCode = string.Empty;

      int actind = 4; //indice del numero progressivo allinterno di ogni documento
      int indrec = 0;
      foreach (TelematicFileField element in spFileRec)
      {
        indrec++;
        if (indrec > actind)
        { //Identifico document code del rec D

          if (element.ToString().Substring(suffixLength - 8, 2) == "FN")
          {
            strTotalDocCode = element.ToString().Substring(suffixLength - 6, 3);
            if ((string.IsNullOrEmpty(strDocumentCode) ||
              (!string.IsNullOrEmpty(strDocumentCode) && (AlrilixDecimal)strTotalDocCode > (AlrilixDecimal)strDocumentCode)))
            {
              strDocumentCode = element.ToString().Substring(suffixLength - 6, 3);
              spEFields.TA009001.Value++;
            }
          }
        }
      }
    }//End UpdateDataFromRecD_FN 
    private void UpdateDataFromRecD_SE(TelematicFileFields spFileRec, SPE_Fields spEFields)
    {
      string strDocumentCode = string.Empty;
      string strTotalDocCode = string.Empty;

      int actind = 4; //indice del numero progressivo allinterno di ogni documento
      int indrec = 0;
      foreach (TelematicFileField element in spFileRec)
      {
        indrec++;
        if (indrec > actind)
        { //Identifico document code del rec D

          if (element.ToString().Substring(suffixLength - 8, 2) == "SE")
          {
            strTotalDocCode = element.ToString().Substring(suffixLength - 6, 3);
            if ((string.IsNullOrEmpty(strDocumentCode) ||
              (!string.IsNullOrEmpty(strDocumentCode) && (AlrilixDecimal)strTotalDocCode > (AlrilixDecimal)strDocumentCode)))
            {
              strDocumentCode = element.ToString().Substring(suffixLength - 6, 3);
              spEFields.TA010001.Value++;
            }
          }
        }
      }
    }//End UpdateDataFromRecD_SE 
    private void UpdateDataFromRecD_TU(TelematicFileFields spFileRec, SPE_Fields spEFields)
    {
      string strDocumentCode = string.Empty;
      string strTotalDocCode = string.Empty;

      int actind = 4; //indice del numero progressivo allinterno di ogni documento
      int indrec = 0;
      foreach (TelematicFileField element in spFileRec)
      {
        indrec++;
        if (indrec > actind)
        { //Identifico document code del rec D

          if (element.ToString().Substring(suffixLength - 8, 2) == "TU")
          {
            strTotalDocCode = element.ToString().Substring(suffixLength - 6, 3);
            if ((string.IsNullOrEmpty(strDocumentCode) ||
              (!string.IsNullOrEmpty(strDocumentCode) && (AlrilixDecimal)strTotalDocCode > (AlrilixDecimal)strDocumentCode)))
            {
              strDocumentCode = element.ToString().Substring(suffixLength - 6, 3);
              spEFields.TA011001.Value++;
            }
          }
        }
      }
    }//End UpdateDataFromRecD_TU 
    //cessioni e acquisti B2B o B2C con documento
    private void UpdateDataFromRecC_FA(TelematicFileFields spFileRec, SPE_Fields spEFields)
    {
      string strDocumentCode = string.Empty;
      string strTotalDocCode = string.Empty;

      int actind = 4; //indice del numero progressivo allinterno di ogni documento
      int indrec = 0;
      foreach (TelematicFileField element in spFileRec)
      {
        indrec++;
        if (indrec > actind)
        { //Identifico document code del rec D

          if (element.ToString().Substring(suffixLength - 8, 2) == "FA")
          {
            strTotalDocCode = element.ToString().Substring(suffixLength - 6, 3);
            if ((string.IsNullOrEmpty(strDocumentCode) ||
              (!string.IsNullOrEmpty(strDocumentCode) && (AlrilixDecimal)strTotalDocCode > (AlrilixDecimal)strDocumentCode)))
            {
              strDocumentCode = element.ToString().Substring(suffixLength - 6, 3);
              spEFields.TA001001.Value++;
            }
          }
        }
      }
    }//End UpdateDataFromRecC_FA
    private void UpdateDataFromRecC_SA(TelematicFileFields spFileRec, SPE_Fields spEFields)
    {
      string strDocumentCode = string.Empty;
      string strTotalDocCode = string.Empty;

      int actind = 4; //indice del numero progressivo allinterno di ogni documento
      int indrec = 0;
      foreach (TelematicFileField element in spFileRec)
      {
        indrec++;
        if (indrec > actind)
        { //Identifico document code del rec D

          if (element.ToString().Substring(suffixLength - 8, 2) == "SA")
          {
            strTotalDocCode = element.ToString().Substring(suffixLength - 6, 3);
            if ((string.IsNullOrEmpty(strDocumentCode) ||
              (!string.IsNullOrEmpty(strDocumentCode) && (AlrilixDecimal)strTotalDocCode > (AlrilixDecimal)strDocumentCode)))
            {
              strDocumentCode = element.ToString().Substring(suffixLength - 6, 3);
              spEFields.TA002001.Value++;
            }
          }
        }
      }
    }//End UpdateDataFromRecC_SA
    private void UpdateDataFromRecC_BL(TelematicFileFields spFileRec, SPE_Fields spEFields)
    {
      bool blnCreditNote = false;
      bool blnExportation = false;

      int indField = 4; //indice di partenza dei record  di paese all inerno del rect
      int posDocCode = 8; // posizione del codice documento RIni da valore negativo suffixlenght
      int indrec = 0;

      foreach (TelematicFileField element in spFileRec)
      {
        indrec++;
        if (indrec >= indField)
        { //Identifico document code del rec D

          if (element.ToString().Substring(suffixLength - posDocCode, 2) == "BL")
          {
            if (!isBlackListCommunication)
            {
              blnCreditNote = false;
              blnExportation = false;
              if (element.ToString().Substring(suffixLength - posDocCode + 2, posDocCode - 2) == "002003")
              {
                blnCreditNote = true;
              }
              if (element.ToString().Substring(suffixLength - posDocCode + 2, posDocCode - 2) == "002004")
              {
                blnExportation = true;
              }
              if (blnCreditNote)
              {
                spEFields.TA003002.Value++;
              }
              if (blnExportation)
              {
                spEFields.TA003003.Value++;
              }
            } 
            else
            {   //in questo caso possiamo lavorare con i campi not empty dei campi di totalizzazione
              //perchè avrò un rec c per ogni tipo documento per paese
              if (indrec == indField + 1)
              {
                spEFields.TA003001.Value++;
              }
            }
          }
        }
      }
    }//End UpdateDataFromRecC_BL

		private void AddNewRecE()
		{
			var					spE_Fields				= new		SPE_Fields();

			spFileRecE = new SPFileRecE();
			spFileRecE.ObligatedSubjectFiscalCode.Value = spFileRecB.ObligatedSubjectFiscalCode.Value;
			spFileRecE.SoftwareFactoryID.Value = SoftwareFactoryID;
      ResetTotalE(spE_Fields);
      //Copio i record D e C nella sezione E
      TelematicFile telFile = base.GetTelematicFile();
      foreach (TelematicFileFields element in telFile)
      {
        if (element is SPFileRecD_FE)
        {
          UpdateDataFromRecD_FE(element, spE_Fields);
        }
        else if (element is SPFileRecD_FR) //documenti di importazione
        {
          UpdateDataFromRecD_FR(element, spE_Fields);
        }
        else if (element is SPFileRecD_NE) //operazioni al art.8 dpr 633/72
        {
          UpdateDataFromRecD_NE(element, spE_Fields);
        }
        else if (element is SPFileRecD_NR) //documenti al art.8bis con autofattura del cliente
        {
          UpdateDataFromRecD_NR(element, spE_Fields);
        }
        else if (element is SPFileRecD_DF) //autofatture UE
        {
          UpdateDataFromRecD_DF(element, spE_Fields);
        }
        else if (element is SPFileRecD_FN) //autofatture Extra UE in reverse charge
        {
          UpdateDataFromRecD_FN(element, spE_Fields);
        }
        else if (element is SPFileRecD_SE) //cessioni SW beni strumentali da art 21(6-bis)
        {
          UpdateDataFromRecD_SE(element, spE_Fields);
        }
        else if (element is SPFileRecD_TU) //cessioni di trip. e prod. turistici con fattura UE 
        {
          UpdateDataFromRecD_TU(element, spE_Fields);
        }
        else if (element is SPFileRecC_TU) //acquisti di trip. e prod. turistici con fattura UE 
        {
          UpdateDataFromRecD_TU(element, spE_Fields);
        }
        else if (element is SPFileRecC_FA) //acquisti e cessioni con fattura
        {
          UpdateDataFromRecC_FA(element, spE_Fields);
        }
        else if (element is SPFileRecC_SA) //acquisti e cessioni senza documento
        {
          UpdateDataFromRecC_SA(element, spE_Fields);
        }
        else if (element is SPFileRecC_BL) //cessioni verso paesi black list con prov.
        {
          UpdateDataFromRecC_BL(element, spE_Fields);
        }
        else if (element is SPFileRecE)
        {
          ResetTotalE(spE_Fields);
        }
      }
       foreach (TelematicFileField field in spE_Fields)
      {
        if (!field.IsEmpty)
        {
          spFileRecE.AddField(field);
        }
      }
       
      if (spFileRecE.Count > 0)
      {
        supplyRecCountE++;
        spFileRecE.ProgressiveModule.Value = 1;
        AddRecE();
      }
    }
    private void AddNewRecM()
    {
      
      spFileRecM = new SPFileRecM();
      spFileRecM.ObligatedSubjectFiscalCode.Value = spFileHead.FiscalCode;
      ResetTotal();

      TelematicFile telFile = base.GetTelematicFile();
      foreach (TelematicFileFields element in telFile)
      {
        if ((!(element is SPFileRecD_FE))
            && (!(element is SPFileRecD_FR))
            && (!(element is SPFileRecD_DF))
            && (!(element is SPFileRecD_NE))
            && (!(element is SPFileRecD_NR))
            && (!(element is SPFileRecD_FN))
            && (!(element is SPFileRecD_SE))
            && (!(element is SPFileRecD_TU))
            && (element is SPFileRecM))
        {//Operazioni per ogni Codice fiscale mittente e numero progressivo del modulo corrente
          ResetTotal();
        }
      }

			AddRecM();
    }

		private void AddRecM()
		{
			base.AddBodyHeadOrTail(spFileRecM);
			fileRecCountM++;
		}

		private void AddRecE()
		{
			base.AddBodyHeadOrTail(spFileRecE);
			fileRecCountE++;
		}

    #endregion
	} // end TelematicFileGenerator

}
