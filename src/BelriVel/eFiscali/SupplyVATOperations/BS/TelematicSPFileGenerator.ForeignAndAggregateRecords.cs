/*
 * Turns in-memory lists of aggregate rows (FN, SE, TU, FA, SA, BL, BL1, BL2) into telematic body
 * records and marks each record type as present on the header record B. Each list-driven AddAllRec
 * method resumes from a per-type cursor field (numLastRecElab..), packs rows with at least one
 * nonzero amount into a fields collection until that type's per-record limit is reached or the
 * list runs out, then passes the collection to the matching AddNewRec method. A call builds at
 * most one record, so the caller must call again until the type's end flag is set. The cursor and
 * the numRecElab.. counters persist between calls, while the shared numRec and numRecTot fields
 * are reset at the start of every call. AddAllRecC_BL instead walks its whole collection in one
 * call and emits a record each time the limit is reached.
 */
#region Using directives
using System.Collections.Generic;
using BelriVel.Framework.Log;
using BelriVel.Framework.BaseTypes;
using System;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
  #region Telematic SP File Generator

	public partial class TelematicSPFileGenerator : TelematicFileManager, IProgressElaborationEvent 
  {
    #region Private Methods


    /// <summary>
    /// Builds at most one FN record per call, resuming at numLastRecElabFN. Example with numRecD_FN
    /// = 3 and five sales rows that all have amounts: the first call packs rows 0 to 2 and emits
    /// when numRec reaches 3, leaving the cursor at 3; the second call packs rows 3 and 4, emits
    /// when the cursor reaches 5, and sets endFN.
    /// </summary>
    private void AddAllRecD_FN(List<SPFileRowsFN> tmp)
    {
      // An empty list ends the FN section at once, so the caller does not loop forever waiting for
      // endFN.
      if (tmp.Count == 0)
      {
        this.endFN = true;
        return;
      }

      bool doIt = true;
      // numRec and numRecTot are shared by every AddAllRec method, so they are reset here.
      // numRecTot therefore only counts rows packed during this call.
      numRec = 0;
      numRecTot = 0;
      SPD_FNFields d_FNFields = new SPD_FNFields();

      while (doIt && numLastRecElabFN < tmp.Count)
      {
        // Progress is reported once for every row examined, including rows that are skipped.
        DoProgressChanged(1, 1);
        SPFileRowsFN spFileRowsFN = (SPFileRowsFN)tmp[this.numLastRecElabFN];
        // The cursor moves before any filtering, so skipped rows are never revisited on the next
        // call.
        this.numLastRecElabFN++;
        // Rows that are not sales supplies, or whose taxable and VAT amounts are both zero,
        // contribute nothing.
        if (spFileRowsFN.CustSupplType != CustSupplType.SalesSupplies ||
            (spFileRowsFN.TaxableAmount == 0M &&
             spFileRowsFN.VATAmount == 0M))
        {
          // A skipped last row with nothing pending ends the section with no record. The loop then
          // exits because the cursor equals the count. A skipped last row with rows already packed
          // falls through instead, so the check below still emits them.
          if (this.numLastRecElabFN == tmp.Count && numRec == 0)
          {
            this.endFN = true;
            continue;
          }
          else if (this.numLastRecElabFN != tmp.Count)
          {
            continue;
          }
        }
        // Only sales-supply rows with a nonzero taxable or VAT amount are packed; numRec is the
        // 1-based slot passed to CreateSPD_FNFields.
        if (spFileRowsFN.CustSupplType == CustSupplType.SalesSupplies)
        {
          if (spFileRowsFN.TaxableAmount != 0M ||
              spFileRowsFN.VATAmount != 0M)
          {
            numRecElabFN++;
            numRecTot++;
            numRec++;
            d_FNFields = CreateSPD_FNFields(spFileRowsFN, d_FNFields, numRec);
          }

        }
        //break upon row counter limit reached
        if (numRec >= this.numRecD_FN ||
            this.numRecTot == tmp.Count ||
            this.numRecElabFN == tmp.Count ||
            this.numLastRecElabFN == tmp.Count)
        {
          // Emits the pending fields. Any of the cursor, numRecElabFN or numRecTot reaching the
          // list count means no rows remain, so endFN is set and later calls stop.
          this.AddNewRecD_FN(spFileRowsFN, d_FNFields);
          d_FNFields = new SPD_FNFields();
          numRec = 0;
          if (numRecElabFN == tmp.Count ||
              numLastRecElabFN == tmp.Count)
          {
            this.endFN = true;
          }
          // Ends the loop after one record, so each call adds at most one FN record to the body.
          doIt = false;
        }
      }
    }

    /// <summary>
    /// Creates the FN record only when the collection holds some amount. Record B must already
    /// exist, because its fiscal code is copied into every detail record.
    /// </summary>
    private void AddNewRecD_FN(SPFileRowsFN spFileRowsFN, SPD_FNFields spFNFields)
    {
      if (!spFNFields.AllAmountFieldAreEmpty)
      {
        spFileRecD_FN = new SPFileRecD_FN();

        spFileRecD_FN.ObligatedSubjectFiscalCode.Value = this.spFileRecB.ObligatedSubjectFiscalCode.Value;
        spFileRecD_FN.SoftwareFactoryID.Value = SoftwareFactoryID;

        // Only non-empty fields are copied, so unused slots of the collection take no room in the
        // record.
        foreach (TelematicFileField spD_FNField in spFNFields)
        {
          if (!spD_FNField.IsEmpty)
          {
            spFileRecD_FN.AddField(spD_FNField);
          }
        }

        // The progressive number comes from supplyRecCountD_FN, which grows only when a record is
        // actually added. Record numbers therefore stay consecutive even when a collection yields
        // no fields.
        if (spFileRecD_FN.Count > 0)
        {
          this.supplyRecCountD_FN++;
          spFileRecD_FN.ProgressiveModule.Value = this.supplyRecCountD_FN;

          this.AddBody(spFileRecD_FN);
          this.fileRecCountD_FN++;

          // Setting FNRows to "1" on record B marks that at least one FN record was written.
          spFileRecB.FNRows.Value = "1";

        }
      }
    }

    /// <summary>
    /// Same resumable pattern as the FN method, using the SE cursor, the numRecD_SE limit and
    /// endSE. Unlike FN, there is no supply-type filter: a row is packed when its taxable or VAT
    /// amount is nonzero.
    /// </summary>
    private void AddAllRecD_SE(List<SPFileRowsSE> tmp)
    {
      if (tmp.Count == 0)
      {
        this.endSE = true;
        return;
      }

      bool doIt = true;
      numRec = 0;
      numRecTot = 0;
      SPD_SEFields d_SEFields = new SPD_SEFields();

      while (doIt && numLastRecElabSE < tmp.Count)
      {
        DoProgressChanged(1, 1);
        SPFileRowsSE spFileRowsSE = (SPFileRowsSE)tmp[this.numLastRecElabSE];
        this.numLastRecElabSE++;
        // Rows with both amounts at zero are skipped. A zero last row either closes an empty call
        // or falls through so the pending fields are still emitted.
        if (
            (spFileRowsSE.TaxableAmount == 0M &&
             spFileRowsSE.VATAmount == 0M))
        {
          if (this.numLastRecElabSE == tmp.Count && numRec == 0)
          {
            this.endSE = true;
            continue;
          }
          else if (this.numLastRecElabSE != tmp.Count)
          {
            continue;
          }
        }
        if (spFileRowsSE.TaxableAmount != 0M ||
              spFileRowsSE.VATAmount != 0M)
        {
          numRecElabSE++;
          numRecTot++;
          numRec++;
          d_SEFields = CreateSPD_SEFields(spFileRowsSE, d_SEFields, numRec);
        }

        //break upon row counter limit reached
        if (numRec >= this.numRecD_SE ||
            this.numRecTot == tmp.Count ||
            this.numRecElabSE == tmp.Count ||
            this.numLastRecElabSE == tmp.Count)
        {
          this.AddNewRecD_SE(spFileRowsSE, d_SEFields);
          d_SEFields = new SPD_SEFields();
          numRec = 0;
          if (numRecElabSE == tmp.Count ||
              numLastRecElabSE == tmp.Count)
          {
            this.endSE = true;
          }
          doIt = false;
        }
      }
    }

    /// <summary>
    /// Builds one SE record from the non-empty fields, numbers it from supplyRecCountD_SE, appends
    /// it to the body, and flags SERows on record B.
    /// </summary>
    private void AddNewRecD_SE(SPFileRowsSE spFileRowsSE, SPD_SEFields spSEFields)
    {
      if (!spSEFields.AllAmountFieldAreEmpty)
      {
        spFileRecD_SE = new SPFileRecD_SE();

        spFileRecD_SE.ObligatedSubjectFiscalCode.Value = this.spFileRecB.ObligatedSubjectFiscalCode.Value;
        spFileRecD_SE.SoftwareFactoryID.Value = SoftwareFactoryID;

        foreach (TelematicFileField spSEField in spSEFields)
        {
          if (!spSEField.IsEmpty)
          {
            spFileRecD_SE.AddField(spSEField);
          }
        }

        if (spFileRecD_SE.Count > 0)
        {
          this.supplyRecCountD_SE++;
          spFileRecD_SE.ProgressiveModule.Value = this.supplyRecCountD_SE;

          this.AddBody(spFileRecD_SE);
          this.fileRecCountD_SE++;

          this.spFileRecB.SERows.Value = "1";

        }
      }
    }

    /// <summary>
    /// TU version of the resumable packer, limited by numRecD_TU and finishing through endTU.
    /// </summary>
    private void AddAllRecD_TU(List<SPFileRowsTU> tmp)
    {
      if (tmp.Count == 0)
      {
        this.endTU = true;
        return;
      }

      bool doIt = true;
      numRec = 0;
      numRecTot = 0;
      SPD_TUFields d_TUFields = new SPD_TUFields();

      while (doIt && numLastRecElabTU < tmp.Count)
      {
        DoProgressChanged(1, 1);
        SPFileRowsTU spFileRowsTU = (SPFileRowsTU)tmp[this.numLastRecElabTU];
        this.numLastRecElabTU++;
        // Both amounts zero means the row is skipped. The end-of-list handling is the same as in
        // the SE method.
        if ((spFileRowsTU.TaxableAmount == 0M &&
             spFileRowsTU.VATAmount == 0M))
        {
          if (this.numLastRecElabTU == tmp.Count && numRec == 0)
          {
            this.endTU = true;
            continue;
          }
          else if (this.numLastRecElabTU != tmp.Count)
          {
            continue;
          }
        }
        if (spFileRowsTU.TaxableAmount != 0M ||
            spFileRowsTU.VATAmount != 0M)
        {
          numRecElabTU++;
          numRecTot++;
          numRec++;
          d_TUFields = CreateSPD_TUFields(spFileRowsTU, d_TUFields, numRec);
        }

        //break upon row counter limit reached
        if (numRec >= this.numRecD_TU ||
            this.numRecTot == tmp.Count ||
            this.numRecElabTU == tmp.Count ||
            this.numLastRecElabTU == tmp.Count)
        {
          this.AddNewRecD_TU(spFileRowsTU, d_TUFields);
          d_TUFields = new SPD_TUFields();
          numRec = 0;
          if (numRecElabTU == tmp.Count ||
              numLastRecElabTU == tmp.Count)
          {
            this.endTU = true;
          }
          doIt = false;
        }
      }
    }

    /// <summary>
    /// Builds one TU record when any amount is present and flags TURows on record B. The TU
    /// counters change only when the record has at least one field.
    /// </summary>
    private void AddNewRecD_TU(SPFileRowsTU spFileRowsTU, SPD_TUFields spTUFields)
    {
      if (!spTUFields.AllAmountFieldAreEmpty)
      {
        spFileRecD_TU = new SPFileRecD_TU();

        spFileRecD_TU.ObligatedSubjectFiscalCode.Value = this.spFileRecB.ObligatedSubjectFiscalCode.Value;
        spFileRecD_TU.SoftwareFactoryID.Value = SoftwareFactoryID;

        foreach (TelematicFileField spTUField in spTUFields)
        {
          if (!spTUField.IsEmpty)
          {
            spFileRecD_TU.AddField(spTUField);
          }
        }

        if (spFileRecD_TU.Count > 0)
        {
          this.supplyRecCountD_TU++;
          spFileRecD_TU.ProgressiveModule.Value = this.supplyRecCountD_TU;

          this.AddBody(spFileRecD_TU);
          this.fileRecCountD_TU++;

          this.spFileRecB.TURows.Value = "1";

        }
      }
    }

    /// <summary>
    /// FA version of the resumable packer. Each row carries ten amounts, five for the CR side and
    /// five for the DB side, and it is packed when any one of them is nonzero.
    /// </summary>
    private void AddAllRecC_FA(List<SPFileRowsFA> tmp)
    {
      if (tmp.Count == 0)
      {
        this.endFA = true;
        return;
      }

      bool doIt = true;
      numRec = 0;
      numRecTot = 0;
      SPC_FAFields c_FAFields = new SPC_FAFields();

      while (doIt && numLastRecElabFA < tmp.Count)
      {
        DoProgressChanged(1, 1);
        SPFileRowsFA spFileRowsFA = (SPFileRowsFA)tmp[this.numLastRecElabFA];
        this.numLastRecElabFA++;
        // A row is skipped only when all ten amounts are zero. For example, a row with only
        // VariationNoteVATAmountDB set is still packed.
        if ((spFileRowsFA.TaxableAmountCR == 0M &&
              spFileRowsFA.VATAmountCR == 0M &&
              spFileRowsFA.UnexposedVATAmountCR == 0M &&
              spFileRowsFA.VariationNoteTaxableAmountCR == 0M &&
              spFileRowsFA.VariationNoteVATAmountCR == 0M &&
              spFileRowsFA.TaxableAmountDB == 0M &&
              spFileRowsFA.VATAmountDB == 0M &&
              spFileRowsFA.UnexposedVATAmountDB == 0M &&
              spFileRowsFA.VariationNoteTaxableAmountDB == 0M &&
              spFileRowsFA.VariationNoteVATAmountDB == 0M))
        {
          if (this.numLastRecElabFA == tmp.Count && numRec == 0)
          {
            this.endFA = true;
            continue;
          }
          else if (this.numLastRecElabFA != tmp.Count)
          {
            continue;
          }
        }
        if (spFileRowsFA.TaxableAmountCR != 0M ||
            spFileRowsFA.VATAmountCR != 0M ||
            spFileRowsFA.UnexposedVATAmountCR != 0M ||
            spFileRowsFA.VariationNoteTaxableAmountCR != 0M ||
            spFileRowsFA.VariationNoteVATAmountCR != 0M ||
            spFileRowsFA.TaxableAmountDB != 0M ||
            spFileRowsFA.VATAmountDB != 0M ||
            spFileRowsFA.UnexposedVATAmountDB != 0M ||
            spFileRowsFA.VariationNoteTaxableAmountDB != 0M ||
            spFileRowsFA.VariationNoteVATAmountDB != 0M
            )
        {
          numRecElabFA++;
          numRecTot++;
          numRec++;
          c_FAFields = CreateSPC_FAFields(spFileRowsFA, c_FAFields, numRec);
        }

        //break upon row counter limit reached
        if (numRec >= numRecC_FA ||
            numRecTot == tmp.Count ||
            numRecElabFA == tmp.Count ||
            numLastRecElabFA == tmp.Count)
        {
          AddNewRecC_FA(spFileRowsFA, c_FAFields);
          c_FAFields = new SPC_FAFields();
          numRec = 0;
          if (numRecElabFA == tmp.Count ||
              numLastRecElabFA == tmp.Count)
          {
            this.endFA = true;
          }
          doIt = false;
        }
      }
    }

    /// <summary>
    /// Builds one FA record and flags FARows on record B. Empty amount collections produce nothing
    /// and leave the FA counters unchanged.
    /// </summary>
    private void AddNewRecC_FA(SPFileRowsFA spFileRowsFA, SPC_FAFields spFAFields)
    {
      if (!spFAFields.AllAmountFieldAreEmpty)
      {
        spFileRecC_FA = new SPFileRecC_FA();

        spFileRecC_FA.ObligatedSubjectFiscalCode.Value = this.spFileRecB.ObligatedSubjectFiscalCode.Value;
        spFileRecC_FA.SoftwareFactoryID.Value = SoftwareFactoryID;

        foreach (TelematicFileField spFAField in spFAFields)
        {
          if (!spFAField.IsEmpty)
          {
            spFileRecC_FA.AddField(spFAField);
          }
        }

        if (spFileRecC_FA.Count > 0)
        {
          this.supplyRecCountC_FA++;
          spFileRecC_FA.ProgressiveModule.Value = this.supplyRecCountC_FA;

          this.AddBody(spFileRecC_FA);
          this.fileRecCountC_FA++;

          this.spFileRecB.FARows.Value = "1";

        }
      }
    }

    /// <summary>
    /// SA version of the resumable packer. Only TotalAmount decides whether a row is packed or
    /// skipped.
    /// </summary>
    private void AddAllRecC_SA(List<SPFileRowsSA> tmp)
    {
      if (tmp.Count == 0)
      {
        this.endSA = true;
        return;
      }

      bool doIt = true;
      numRec = 0;
      numRecTot = 0;
      SPC_SAFields c_SAFields = new SPC_SAFields();

      while (doIt && numLastRecElabSA < tmp.Count)
      {
        DoProgressChanged(1, 1);
        SPFileRowsSA spFileRowsSA = (SPFileRowsSA)tmp[this.numLastRecElabSA];
        this.numLastRecElabSA++;
        // A zero TotalAmount row is skipped. If it is the last row and nothing is pending, the
        // call ends with endSA set and no record.
        if ((spFileRowsSA.TotalAmount == 0M ))
        {
          if (this.numLastRecElabSA == tmp.Count && numRec == 0)
          {
            this.endSA = true;
            continue;
          }
          else if (this.numLastRecElabSA != tmp.Count)
          {
            continue;
          }
        }
        if (spFileRowsSA.TotalAmount != 0M 
            )
        {
          numRecElabSA++;
          numRecTot++;
          numRec++;
          c_SAFields = CreateSPC_SAFields(spFileRowsSA, c_SAFields, numRec);
        }

        //break upon row counter limit reached
        if (numRec >= numRecC_SA ||
            numRecTot == tmp.Count ||
            numRecElabSA == tmp.Count ||
            numLastRecElabSA == tmp.Count)
        {
          AddNewRecC_SA(spFileRowsSA, c_SAFields);
          c_SAFields = new SPC_SAFields();
          numRec = 0;
          if (numRecElabSA == tmp.Count ||
              numLastRecElabSA == tmp.Count)
          {
            this.endSA = true;
          }
          doIt = false;
        }
      }
    }

    /// <summary>
    /// Builds one SA record from the non-empty fields and flags SARows on record B.
    /// </summary>
    private void AddNewRecC_SA(SPFileRowsSA spFileRowsSA, SPC_SAFields spSAFields)
    {
      if (!spSAFields.AllAmountFieldAreEmpty)
      {
        spFileRecC_SA = new SPFileRecC_SA();

        spFileRecC_SA.ObligatedSubjectFiscalCode.Value = this.spFileRecB.ObligatedSubjectFiscalCode.Value;
        spFileRecC_SA.SoftwareFactoryID.Value = SoftwareFactoryID;

        foreach (TelematicFileField spSAField in spSAFields)
        {
          if (!spSAField.IsEmpty)
          {
            spFileRecC_SA.AddField(spSAField);
          }
        }

        if (spFileRecC_SA.Count > 0)
        {
          this.supplyRecCountC_SA++;
          spFileRecC_SA.ProgressiveModule.Value = this.supplyRecCountC_SA;

          this.AddBody(spFileRecC_SA);
          this.fileRecCountC_SA++;

          this.spFileRecB.SARows.Value = "1";

        }
      }
    }

    /// <summary>
    /// Unlike the other packers, this method has no cursor, no end flag and no progress events. It
    /// consumes the whole collection in one call and emits a record every time numRecC_BL rows have
    /// been packed. An empty collection emits nothing.
    /// </summary>
    private void AddAllRecC_BL(SPFileRowsBLs blFileRowsBLs)
    {
      numRec = 0;
      numRecTot = 0;
      SPC_BLFields c_BLFields = new SPC_BLFields();

        foreach (SPFileRowsBL spFileRowsBL in blFileRowsBLs)
        {
          // numRecTot counts every row, zero rows included, so the comparison with Count below
          // detects the last row.
          numRecTot++;
          // A row is packed when any of its eleven CR or DB amounts is nonzero. Otherwise it only
          // advances numRecTot.
          if (spFileRowsBL.TaxableAmountCR != 0M ||
              spFileRowsBL.VATAmountCR != 0M ||
              spFileRowsBL.GoodsAmountCR != 0M ||
              spFileRowsBL.ServicesAmountCR != 0M ||
              spFileRowsBL.VariationNoteTaxableAmountCR != 0M ||
              spFileRowsBL.VariationNoteVATAmountCR != 0M ||
              spFileRowsBL.TaxableOperationDB != 0M ||
              spFileRowsBL.VATAmountDB != 0M ||
              spFileRowsBL.NoTaxableAmountDB != 0M ||
              spFileRowsBL.VariationNoteTaxableAmountDB != 0M ||
              spFileRowsBL.VariationNoteVATAmountDB != 0M)
          {
            numRec++;
            c_BLFields = CreateSPC_BLFields(spFileRowsBL, c_BLFields, numRec);
          }

          //break upon row counter limit reached
          if (numRec >= numRecC_BL || numRecTot == blFileRowsBLs.Count)
          {
            AddNewRecC_BL(spFileRowsBL, c_BLFields);
            c_BLFields = new SPC_BLFields();
            numRec = 0;
          }
        }
    }

    /// <summary>
    /// BL1 version of the resumable packer. It shares the SPC_BLFields collection type and the
    /// numRecC_BL limit with the BL methods, but keeps its own cursor and end flag.
    /// </summary>
    private void AddAllRecC_BL1(List<SPFileRowsBL1> tmpBL1s)
    {
      if (tmpBL1s.Count == 0)
      {
        this.endBL1 = true;
        return;
      }

      bool doIt = true;
      numRec = 0;
      numRecTot = 0;
      SPC_BLFields c_BLFields = new SPC_BLFields();

      while (doIt && numLastRecElabBL1 < tmpBL1s.Count)
      {
        DoProgressChanged(1, 1);
        SPFileRowsBL1 spFileRowsBL1 = (SPFileRowsBL1)tmpBL1s[this.numLastRecElabBL1];
        this.numLastRecElabBL1++;
        // A row is skipped only when the taxable and VAT amounts on both the CR and DB sides are
        // all zero.
        if ((spFileRowsBL1.TaxableAmountCR == 0M &&
             spFileRowsBL1.VATAmountCR == 0M &&
             spFileRowsBL1.TaxableAmountDB == 0M &&
             spFileRowsBL1.VATAmountDB == 0M))
        {
          if (this.numLastRecElabBL1 == tmpBL1s.Count && numRec == 0)
          {
            this.endBL1 = true;
            continue;
          }
          else if (this.numLastRecElabBL1 != tmpBL1s.Count)
          {
            continue;
          }
        }
        if (spFileRowsBL1.TaxableAmountCR != 0M ||
            spFileRowsBL1.VATAmountCR != 0M ||
            spFileRowsBL1.TaxableAmountDB != 0M ||
            spFileRowsBL1.VATAmountDB != 0M)
        {
          numRecElabBL1++;
          numRecTot++;
          numRec++;
          c_BLFields = CreateSPC_BL1Fields(spFileRowsBL1, c_BLFields, numRec);
        }

        //break upon row counter limit reached
        if (numRec >= this.numRecC_BL ||
            this.numRecTot == tmpBL1s.Count ||
            this.numRecElabBL1 == tmpBL1s.Count ||
            this.numLastRecElabBL1 == tmpBL1s.Count)
        {
          // The packed BL1 fields are written through AddNewRecC_BL1, so they are numbered with
          // the same supplyRecCountC_BL sequence as BL records.
          AddNewRecC_BL1(spFileRowsBL1, c_BLFields);
          c_BLFields = new SPC_BLFields();
          numRec = 0;
          if (numRecElabBL1 == tmpBL1s.Count ||
              numLastRecElabBL1 == tmpBL1s.Count)
          {
            this.endBL1 = true;
          }
          doIt = false;
        }
      }
    }

    /// <summary>
    /// BL2 version of the resumable packer. It uses only the taxable and VAT amounts, fills the
    /// shared BL fields type through CreateSPC_BL2Fields, and hands the result to AddNewRecC_BL2.
    /// </summary>
    private void AddAllRecC_BL2(List<SPFileRowsBL2> tmpBL2s)
    {
      if (tmpBL2s.Count == 0)
      {
        this.endBL2 = true;
        return;
      }

      bool doIt = true;
      numRec = 0;
      numRecTot = 0;
      SPC_BLFields c_BLFields = new SPC_BLFields();

      while (doIt && numLastRecElabBL2 < tmpBL2s.Count)
      {
        DoProgressChanged(1, 1);
        SPFileRowsBL2 spFileRowsBL2 = (SPFileRowsBL2)tmpBL2s[this.numLastRecElabBL2];
        this.numLastRecElabBL2++;
        // Both amounts zero means the row is skipped. A zero last row with rows pending still
        // reaches the flush below.
        if ((spFileRowsBL2.TaxableAmount == 0M &&
             spFileRowsBL2.VATAmount == 0M))
        {
          if (this.numLastRecElabBL2 == tmpBL2s.Count && numRec == 0)
          {
            this.endBL2 = true;
            continue;
          }
          else if (this.numLastRecElabBL2 != tmpBL2s.Count)
          {
            continue;
          }
        }
        if (spFileRowsBL2.TaxableAmount != 0M ||
            spFileRowsBL2.VATAmount != 0M)
        {
          numRecElabBL2++;
          numRecTot++;
          numRec++;
          c_BLFields = CreateSPC_BL2Fields(spFileRowsBL2, c_BLFields, numRec);
        }

        //break upon row counter limit reached
        if (numRec >= this.numRecC_BL ||
            this.numRecTot == tmpBL2s.Count ||
            this.numRecElabBL2 == tmpBL2s.Count ||
            this.numLastRecElabBL2 == tmpBL2s.Count)
        {
          AddNewRecC_BL2(spFileRowsBL2, c_BLFields);
          c_BLFields = new SPC_BLFields();
          numRec = 0;
          if (numRecElabBL2 == tmpBL2s.Count ||
              numLastRecElabBL2 == tmpBL2s.Count)
          {
            this.endBL2 = true;
          }
          doIt = false;
        }
      }
    }

    /// <summary>
    /// Builds a BL record from BL1 fields. It shares spFileRecC_BL, supplyRecCountC_BL,
    /// fileRecCountC_BL and the BLRows flag with AddNewRecC_BL, so BL and BL1 records form one
    /// numbering sequence.
    /// </summary>
    private void AddNewRecC_BL1(SPFileRowsBL1 spFileRowsBL, SPC_BLFields spBLFields)
    {
      if (!spBLFields.AllAmountFieldAreEmpty)
      {
        spFileRecC_BL = new SPFileRecC_BL();

        spFileRecC_BL.ObligatedSubjectFiscalCode.Value = this.spFileRecB.ObligatedSubjectFiscalCode.Value;
        spFileRecC_BL.SoftwareFactoryID.Value = SoftwareFactoryID;

        foreach (TelematicFileField spBLField in spBLFields)
        {
          if (!spBLField.IsEmpty)
          {
            spFileRecC_BL.AddField(spBLField);
          }
        }

        // Counters and the BLRows flag change only when at least one non-empty field was copied.
        if (spFileRecC_BL.Count > 0)
        {
          this.supplyRecCountC_BL++;
          spFileRecC_BL.ProgressiveModule.Value = this.supplyRecCountC_BL;

          this.AddBody(spFileRecC_BL);
          this.fileRecCountC_BL++;

          this.spFileRecB.BLRows.Value = "1";

        }
      }
    }

    /// <summary>
    /// Builds one BL record from the fields packed by AddAllRecC_BL, numbers it in the shared BL
    /// sequence, appends it to the body, and flags BLRows on record B.
    /// </summary>
    private void AddNewRecC_BL(SPFileRowsBL spFileRowsBL, SPC_BLFields spBLFields)
    {
      if (!spBLFields.AllAmountFieldAreEmpty)
      {
        spFileRecC_BL = new SPFileRecC_BL();

        spFileRecC_BL.ObligatedSubjectFiscalCode.Value = this.spFileRecB.ObligatedSubjectFiscalCode.Value;
        spFileRecC_BL.SoftwareFactoryID.Value = SoftwareFactoryID;

        foreach (TelematicFileField spBLField in spBLFields)
        {
          if (!spBLField.IsEmpty)
          {
            spFileRecC_BL.AddField(spBLField);
          }
        }

        // An all-empty field set leaves the BL counters and the BLRows flag unchanged.
        if (spFileRecC_BL.Count > 0)
        {
          this.supplyRecCountC_BL++;
          spFileRecC_BL.ProgressiveModule.Value = this.supplyRecCountC_BL;

          this.AddBody(spFileRecC_BL);
          this.fileRecCountC_BL++;

          this.spFileRecB.BLRows.Value = "1";

        }
      }
    }

    #endregion
  }

  #endregion
}
