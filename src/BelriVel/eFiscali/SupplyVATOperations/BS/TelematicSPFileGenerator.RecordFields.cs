/*
 * Builds the field sets for the record types of a telematic supplies file and appends the C
 * records and the closing Z record to the file being generated. Each static Create* method copies
 * one source row into the field collection it is given, at row numRec, and returns that same
 * collection, so it keeps no state of its own. AddNewRecC_BL2 turns a filled SPC_BLFields into a
 * body record and updates the shared counters and the current B record. AddRecZ reads the per-type
 * counters the body methods have built up, so it only gives correct totals once every body record
 * has been added.
 */
using System;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business;
using BelriVel.eFiscali.PKC;
using BelriVel.eFiscali.Authentication;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public partial class TelematicSPFileGenerator : TelematicFileManager, BelriVel.eFiscali.Elaboration.IProgressElaborationEvent
    {
        #region Private method
        /// <summary>
        /// Emits one C record from an already filled SPC_BLFields, and only when at least one
        /// amount is set; a set that carries only identity data is dropped and changes nothing.
        /// spFileRecB must already exist, because its fiscal code is copied into the new record and
        /// its BLRows value is set here. The spFileRowsBL parameter is not read.
        /// </summary>
        private void AddNewRecC_BL2(SPFileRowsBL2 spFileRowsBL, SPC_BLFields spBLFields)
        {
            if(!spBLFields.AllAmountFieldAreEmpty)
            {
                // A fresh record is created on each call, so fields from an earlier BL record
                // cannot carry over into this one.
                spFileRecC_BL = new SPFileRecC_BL();
                this.spFileRecC_BL.ObligatedSubjectFiscalCode.Value = this.spFileRecB.ObligatedSubjectFiscalCode.Value;
                this.spFileRecC_BL.SoftwareFactoryID.Value = SoftwareFactoryID;
                // Only non-empty fields are added, so the record holds just the values that were
                // actually set.
                foreach (TelematicFileField fldC_BL in spBLFields)
                {
                    if (!fldC_BL.IsEmpty)
                        this.spFileRecC_BL.AddField(fldC_BL);
                }
                // Counters and the B record are touched only after the emptiness check, so a
                // record that ends up with no fields leaves both counters and BLRows unchanged.
                if (spFileRecC_BL.Count > 0)
                {
                    // supplyRecCountC_BL numbers the BL records one by one: the third record
                    // written gets ProgressiveModule 3.
                    supplyRecCountC_BL++;
                    //Si utilizza il numero operazione come Progressivo modulo
                    this.spFileRecC_BL.ProgressiveModule.Value = supplyRecCountC_BL;
                    base.AddBody(this.spFileRecC_BL);
                    // This separate counter feeds the C total that AddRecZ writes into the Z
                    // record.
                    fileRecCountC_BL++;

                    // Marks the current B record as having at least one BL row; setting it again
                    // for later records leaves the same value.
                    this.spFileRecB.BLRows.Value = "1";
                }
            }
        }

        /// <summary>
        /// Must run after every body record is added, since it only sums counters. Example: 2 FA, 1
        /// SA, 3 BL and 0 TU records give NumberRecC = 6.
        /// </summary>
        private void AddRecZ()
        {
            // NumberRecC and NumberRecD each add up every per-type counter for their record
            // letter; a new counter has to be added to the matching sum, or the totals in Z will
            // not match the body.
            spFileRecZ = new SPFileRecZ();
            spFileRecZ.NumberRecB.Value = fileRecCountB;
            spFileRecZ.NumberRecC.Value = fileRecCountC_FA + fileRecCountC_SA + fileRecCountC_BL + fileRecCountC_TU;
            spFileRecZ.NumberRecD.Value = fileRecCountD_DF + fileRecCountD_FE + fileRecCountD_FN + fileRecCountD_FR + fileRecCountD_NE + fileRecCountD_NR + fileRecCountD_SE + fileRecCountD_TU;
            spFileRecZ.NumberRecE.Value = fileRecCountE;
            base.AddTail(spFileRecZ);
        }

        /// <summary>
        /// Each value goes to row numRec under a key whose {0} placeholder is passed together with
        /// numRec. A non-summary row carries at most one counterpart identifier: the VAT number
        /// when present, otherwise the fiscal code. A summary row gets the flag instead and no
        /// identifier.
        /// </summary>
        private static SPD_FEFields CreateSPD_FEFields(SPFileRowsFE spFileRowsFE, SPD_FEFields spFEFields, int numRec)
        {
            if (spFileRowsFE.SummaryDoc.IsFalse && !String.IsNullOrEmpty(spFileRowsFE.VATRegNo))
                spFEFields[numRec, "vatRegNo_FE{0}001"] = spFileRowsFE.VATRegNo;
            // Requiring VATRegNo to be empty here keeps the fiscal code from being written next to
            // a VAT number. Example: VAT number "X" plus fiscal code "Y" gives only vatRegNo.
            if (spFileRowsFE.SummaryDoc.IsFalse && !String.IsNullOrEmpty(spFileRowsFE.FiscalCode) && String.IsNullOrEmpty(spFileRowsFE.VATRegNo))
                spFEFields[numRec, "fiscalCode_FE{0}002"] = spFileRowsFE.FiscalCode;
            if (spFileRowsFE.SummaryDoc.IsTrue)
                spFEFields[numRec, "summaryDoc_FE{0}003"] = "1";
            if (spFileRowsFE.UnexposedVAT.IsTrue)
                spFEFields[numRec, "unexposedVAT_FE{0}004"] = "1";
            // Maps the rent type to letters A to E. Any other value, including one outside these
            // five, writes no rentType field at all.
            if(spFileRowsFE.RentType == RentType.Autovettura)
                spFEFields[numRec, "rentType_FE{0}005"] = "A";
            else if(spFileRowsFE.RentType == RentType.Caravan)
                spFEFields[numRec, "rentType_FE{0}005"] = "B";
            else if(spFileRowsFE.RentType == RentType.Altri_veicoli)
                spFEFields[numRec, "rentType_FE{0}005"] = "C";
            else if(spFileRowsFE.RentType == RentType.Unità_da_diporto)
                spFEFields[numRec, "rentType_FE{0}005"] = "D";
            else if (spFileRowsFE.RentType == RentType.Aeromobili)
                spFEFields[numRec, "rentType_FE{0}005"] = "E";
            // Dates, document number and both amounts are written unconditionally, even when
            // empty; only the flags are written conditionally, and they are set to "1" only when
            // true.
            spFEFields[numRec, "documentDate_FE{0}007"] = spFileRowsFE.DocumentDate;
            spFEFields[numRec, "recordingDate_FE{0}008"] = spFileRowsFE.RecordingDate;
            spFEFields[numRec, "documentNumber_FE{0}009"] = spFileRowsFE.DocumentNumber;
            spFEFields[numRec, "amountFE{0}010"] = spFileRowsFE.TaxableAmount;
            spFEFields[numRec, "amountFE{0}011"] = spFileRowsFE.VATAmount;
            // The self-invoice flag carries suffix 006 although it is assigned after 011.
            if (spFileRowsFE.SelfInvoice.IsTrue)
                spFEFields[numRec, "selfInvoice_FE{0}006"] = "1";
            if (spFileRowsFE.AmountConfirmation.IsTrue)
                spFEFields[numRec, "amountConfirmation_FE{0}012"] = "1";
            return spFEFields;
        }

        /// <summary>
        /// Same pattern as the FE builder, except that a non-summary row can carry only a VAT
        /// number; no fiscal code branch exists here.
        /// </summary>
        private static SPD_FRFields CreateSPD_FRFields(SPFileRowsFR spFileRowsFR, SPD_FRFields spFRFields, int numRec)
        {
            if (spFileRowsFR.SummaryDoc.IsFalse && !String.IsNullOrEmpty(spFileRowsFR.VATRegNo))
                spFRFields[numRec, "vatRegNo_FR{0}001"] = spFileRowsFR.VATRegNo;
            if (spFileRowsFR.SummaryDoc.IsTrue)
                spFRFields[numRec, "summaryDoc_FR{0}002"] = "1";
            if (spFileRowsFR.UnexposedVAT.IsTrue)
                spFRFields[numRec, "unexposedVAT_FR{0}005"] = "1";
            // Amounts and dates are always written; the self-invoice, reverse-charge and
            // amount-confirmation flags are added only when true.
            spFRFields[numRec, "documentDate_FR{0}003"] = spFileRowsFR.DocumentDate;
            spFRFields[numRec, "recordingDate_FR{0}004"] = spFileRowsFR.RecordingDate;
            spFRFields[numRec, "amountFR{0}008"] = spFileRowsFR.TaxableAmount;
            spFRFields[numRec, "amountFR{0}009"] = spFileRowsFR.VATAmount;
            if (spFileRowsFR.SelfInvoice.IsTrue)
                spFRFields[numRec, "selfInvoice_FR{0}007"] = "1";
            if (spFileRowsFR.ReverseCharge.IsTrue)
                spFRFields[numRec, "reverseCharge_FR{0}006"] = "1";
            if (spFileRowsFR.AmountConfirmation.IsTrue)
                spFRFields[numRec, "amountConfirmation_FR{0}010"] = "1";
            return spFRFields;
        }

        /// <summary>
        /// Writes fiscal code, operation date and total amount without any condition, then the
        /// optional rent-type letter and confirmation flag.
        /// </summary>
        private static SPD_DFFields CreateSPD_DFFields(SPFileRowsDF spFileRowsDF, SPD_DFFields spDFFields, int numRec)
        {
            spDFFields[numRec, "fiscalCode_DF{0}001"] = spFileRowsDF.FiscalCode;
            spDFFields[numRec, "operationDate_DF{0}002"] = spFileRowsDF.OperationDate;
            spDFFields[numRec, "amountDF{0}003"] = spFileRowsDF.TotalAmount;
            // Same A to E letter mapping as the other builders; an unmatched rent type leaves the
            // field unset.
            if (spFileRowsDF.RentType == RentType.Autovettura)
                spDFFields[numRec, "rentType_DF{0}004"] = "A";
            else if (spFileRowsDF.RentType == RentType.Caravan)
                spDFFields[numRec, "rentType_DF{0}004"] = "B";
            else if (spFileRowsDF.RentType == RentType.Altri_veicoli)
                spDFFields[numRec, "rentType_DF{0}004"] = "C";
            else if (spFileRowsDF.RentType == RentType.Unità_da_diporto)
                spDFFields[numRec, "rentType_DF{0}004"] = "D";
            else if (spFileRowsDF.RentType == RentType.Aeromobili)
                spDFFields[numRec, "rentType_DF{0}004"] = "E";
            if (spFileRowsDF.AmountConfirmation.IsTrue)
                spDFFields[numRec, "amountConfirmation_DF{0}005"] = "1";
            return spDFFields;
        }

        /// <summary>
        /// Has no summary-document case: the VAT number wins whenever it is non-empty, and the
        /// fiscal code is written only when the VAT number is empty.
        /// </summary>
        private static SPD_NEFields CreateSPD_NEFields(SPFileRowsNE spFileRowsNE, SPD_NEFields spNEFields, int numRec)
        {
            if (!String.IsNullOrEmpty(spFileRowsNE.VATRegNo))
                spNEFields[numRec, "vatRegNo_NE{0}001"] = spFileRowsNE.VATRegNo;
            if (!String.IsNullOrEmpty(spFileRowsNE.FiscalCode) && String.IsNullOrEmpty(spFileRowsNE.VATRegNo))
                spNEFields[numRec, "fiscalCode_NE{0}002"] = spFileRowsNE.FiscalCode;
            // Date, number and amount fields follow unconditionally, so a row without any
            // identifier still produces them.
            spNEFields[numRec, "documentDate_NE{0}003"] = spFileRowsNE.DocumentDate;
            spNEFields[numRec, "recordingDate_NE{0}004"] = spFileRowsNE.RecordingDate;
            spNEFields[numRec, "documentNumber_NE{0}005"] = spFileRowsNE.DocumentNumber;
            spNEFields[numRec, "amountNE{0}006"] = spFileRowsNE.TaxableAmount;
            spNEFields[numRec, "amountNE{0}007"] = spFileRowsNE.VATAmount;
            if (spFileRowsNE.AmountConfirmation.IsTrue)
                spNEFields[numRec, "amountConfirmation_NE{0}008"] = "1";
            return spNEFields;
        }

        /// <summary>
        /// Writes the VAT number unconditionally, empty or not, and has no document-number field,
        /// unlike the FE and NE builders.
        /// </summary>
        private static SPD_NRFields CreateSPD_NRFields(SPFileRowsNR spFileRowsNR, SPD_NRFields spNRFields, int numRec)
        {
            spNRFields[numRec, "vatRegNo_NR{0}001"] = spFileRowsNR.VATRegNo;
            spNRFields[numRec, "documentDate_NR{0}002"] = spFileRowsNR.DocumentDate;
            spNRFields[numRec, "recordingDate_NR{0}003"] = spFileRowsNR.RecordingDate;
            spNRFields[numRec, "amountNR{0}004"] = spFileRowsNR.TaxableAmount;
            spNRFields[numRec, "amountNR{0}005"] = spFileRowsNR.VATAmount;
            if (spFileRowsNR.AmountConfirmation.IsTrue)
                spNRFields[numRec, "amountConfirmation_NR{0}006"] = "1";
            return spNRFields;
        }

        /// <summary>
        /// Identifies the counterpart either as a person (family name block) or as a company
        /// (company block), never both. A non-empty family name always wins; the company block is
        /// written only when the family name is empty.
        /// </summary>
        private static SPD_FNFields CreateSPD_FNFields(SPFileRowsFN spFileRowsFN, SPD_FNFields spFNFields, int numRec)
        {
            if (!String.IsNullOrEmpty(spFileRowsFN.FamilyName))
            {
                // The whole person block is keyed on FamilyName alone, so first name, birth data
                // and state code are written even when some of them are empty.
                spFNFields[numRec, "familyName_FN{0}001"] = spFileRowsFN.FamilyName;
                spFNFields[numRec, "firstName_FN{0}002"] = spFileRowsFN.FirstName;
                spFNFields[numRec, "birthDate_FN{0}003"] = spFileRowsFN.BirthDate;
                spFNFields[numRec, "birthCity_FN{0}004"] = spFileRowsFN.BirthCity;
                spFNFields[numRec, "birthProvince_FN{0}005"] = spFileRowsFN.BirthProvince;
                spFNFields[numRec, "foreignStateCode_FN{0}006"] = spFileRowsFN.ForeignStateCode;
            }
            // Example: family name "A" and company name "B" yields only the person block; family
            // name empty and company name "B" yields only the company block.
            if (!String.IsNullOrEmpty(spFileRowsFN.CompanyName) && String.IsNullOrEmpty(spFileRowsFN.FamilyName))
            {
                spFNFields[numRec, "companyName_FN{0}007"] = spFileRowsFN.CompanyName;
                spFNFields[numRec, "legalCity_FN{0}008"] = spFileRowsFN.LegalCity;
                spFNFields[numRec, "legalStateCode_FN{0}009"] = spFileRowsFN.LegalStateCode;
                spFNFields[numRec, "legalAddress_FN{0}010"] = spFileRowsFN.LegalAddress;
            }
            // Document data and amounts are written whatever the identity branch; suffix 014 (rent
            // type) is assigned after 015 and 016.
            spFNFields[numRec, "documentDate_FN{0}011"] = spFileRowsFN.DocumentDate;
            spFNFields[numRec, "recordingDate_FN{0}012"] = spFileRowsFN.RecordingDate;
            spFNFields[numRec, "documentNumber_FN{0}013"] = spFileRowsFN.DocumentNumber;
            spFNFields[numRec, "amountFN{0}015"] = spFileRowsFN.TaxableAmount;
            spFNFields[numRec, "amountFN{0}016"] = spFileRowsFN.VATAmount;
            if (spFileRowsFN.RentType == RentType.Autovettura)
                spFNFields[numRec, "rentType_FN{0}014"] = "A";
            else if (spFileRowsFN.RentType == RentType.Caravan)
                spFNFields[numRec, "rentType_FN{0}014"] = "B";
            else if (spFileRowsFN.RentType == RentType.Altri_veicoli)
                spFNFields[numRec, "rentType_FN{0}014"] = "C";
            else if (spFileRowsFN.RentType == RentType.Unità_da_diporto)
                spFNFields[numRec, "rentType_FN{0}014"] = "D";
            else if (spFileRowsFN.RentType == RentType.Aeromobili)
                spFNFields[numRec, "rentType_FN{0}014"] = "E";
            if (spFileRowsFN.AmountConfirmation.IsTrue)
                spFNFields[numRec, "amountConfirmation_FN{0}017"] = "1";
            return spFNFields;
        }

        /// <summary>
        /// Same person-or-company rule as the FN builder, with the family name taking precedence,
        /// plus a VAT code field that is always written.
        /// </summary>
        private static SPD_SEFields CreateSPD_SEFields(SPFileRowsSE spFileRowsSE, SPD_SEFields spSEFields, int numRec)
        {
            if (!String.IsNullOrEmpty(spFileRowsSE.FamilyName))
            {
                // Assigning the same key twice in a row leaves the stored value the same as one
                // assignment would.
                spSEFields[numRec, "familyName_SE{0}001"] = spFileRowsSE.FamilyName;
                spSEFields[numRec, "familyName_SE{0}001"] = spFileRowsSE.FamilyName;
                spSEFields[numRec, "firstName_SE{0}002"] = spFileRowsSE.FirstName;
                spSEFields[numRec, "birthDate_SE{0}003"] = spFileRowsSE.BirthDate;
                spSEFields[numRec, "birthCity_SE{0}004"] = spFileRowsSE.BirthCity;
                spSEFields[numRec, "birthProvince_SE{0}005"] = spFileRowsSE.BirthProvince;
                spSEFields[numRec, "foreignStateCode_SE{0}006"] = spFileRowsSE.ForeignStateCode;
            }
            if (!String.IsNullOrEmpty(spFileRowsSE.CompanyName) && String.IsNullOrEmpty(spFileRowsSE.FamilyName))
            {
                spSEFields[numRec, "companyName_SE{0}007"] = spFileRowsSE.CompanyName;
                spSEFields[numRec, "companyName_SE{0}007"] = spFileRowsSE.CompanyName;
                spSEFields[numRec, "legalCity_SE{0}008"] = spFileRowsSE.LegalCity;
                spSEFields[numRec, "legalStateCode_SE{0}009"] = spFileRowsSE.LegalStateCode;
                spSEFields[numRec, "legalAddress_SE{0}010"] = spFileRowsSE.LegalAddress;
            }
            // Everything from the VAT code on is written whether or not an identity block was
            // filled.
            spSEFields[numRec, "vatCode_SE{0}011"] = spFileRowsSE.VATCode;
            spSEFields[numRec, "documentDate_SE{0}012"] = spFileRowsSE.DocumentDate;
            spSEFields[numRec, "recordingDate_SE{0}013"] = spFileRowsSE.RecordingDate;
            spSEFields[numRec, "documentNumber_SE{0}014"] = spFileRowsSE.DocumentNumber;
            spSEFields[numRec, "amountSE{0}015"] = spFileRowsSE.TaxableAmount;
            spSEFields[numRec, "amountSE{0}016"] = spFileRowsSE.VATAmount;
            if (spFileRowsSE.AmountConfirmation.IsTrue)
                spSEFields[numRec, "amountConfirmation_SE{0}017"] = "1";
            return spSEFields;
        }

        /// <summary>
        /// Every field is written unconditionally, so empty source values reach the collection as
        /// they are; only the confirmation flag depends on the row.
        /// </summary>
        private static SPD_TUFields CreateSPD_TUFields(SPFileRowsTU spFileRowsTU, SPD_TUFields spTUFields, int numRec)
        {
            spTUFields[numRec, "familyName_TU{0}001"] = spFileRowsTU.FamilyName;
            spTUFields[numRec, "firstName_TU{0}002"] = spFileRowsTU.FirstName;
            spTUFields[numRec, "birthDate_TU{0}003"] = spFileRowsTU.BirthDate;
            spTUFields[numRec, "birthCity_TU{0}004"] = spFileRowsTU.BirthCity;
            spTUFields[numRec, "birthProvince_TU{0}005"] = spFileRowsTU.BirthProvince;
            spTUFields[numRec, "residenceCity_TU{0}006"] = spFileRowsTU.ResidenceCity;
            spTUFields[numRec, "residentStateCode_TU{0}007"] = spFileRowsTU.ResidentStateCode;
            spTUFields[numRec, "residenceAddress_TU{0}008"] = spFileRowsTU.ResidenceAddress;
            spTUFields[numRec, "documentDate_TU{0}009"] = spFileRowsTU.DocumentDate;
            spTUFields[numRec, "recordingDate_TU{0}010"] = spFileRowsTU.RecordingDate;
            spTUFields[numRec, "documentNumber_TU{0}011"] = spFileRowsTU.DocumentNumber;
            spTUFields[numRec, "amountTU{0}012"] = spFileRowsTU.TaxableAmount;
            spTUFields[numRec, "amountTU{0}013"] = spFileRowsTU.VATAmount;
            if (spFileRowsTU.AmountConfirmation.IsTrue)
                spTUFields[numRec, "amountConfirmation_TU{0}014"] = "1";
            return spTUFields;
        }

        /// <summary>
        /// Same identifier rule as the FE builder: a non-summary row gets either the VAT number or,
        /// when that is empty, the fiscal code, while a summary row gets only the flag.
        /// </summary>
        private static SPC_FAFields CreateSPC_FAFields(SPFileRowsFA spFileRowsFA, SPC_FAFields spFAFields, int numRec)
        {
            if (spFileRowsFA.SummaryDoc.IsFalse && !String.IsNullOrEmpty(spFileRowsFA.VATRegNo))
                spFAFields[numRec, "vatRegNo_FA{0}001"] = spFileRowsFA.VATRegNo;
            if (spFileRowsFA.SummaryDoc.IsFalse && !String.IsNullOrEmpty(spFileRowsFA.FiscalCode) && String.IsNullOrEmpty(spFileRowsFA.VATRegNo))
                spFAFields[numRec, "fiscalCode_FA{0}002"] = spFileRowsFA.FiscalCode;
            if (spFileRowsFA.SummaryDoc.IsTrue)
                spFAFields[numRec, "summaryDoc_FA{0}003"] = "1";
            // The credit and debit operation counts are cast to AlrilixDecimal before being
            // stored.
            spFAFields[numRec, "totalOpNumberCR_FA{0}004"] = (AlrilixDecimal)spFileRowsFA.TotalOpNumberCR;
            spFAFields[numRec, "totalOpNumberDB_FA{0}005"] = (AlrilixDecimal)spFileRowsFA.TotalOpNumberDB;
            if (spFileRowsFA.RentType == RentType.Autovettura)
                spFAFields[numRec, "rentType_FA{0}006"] = "A";
            else if (spFileRowsFA.RentType == RentType.Caravan)
                spFAFields[numRec, "rentType_FA{0}006"] = "B";
            else if (spFileRowsFA.RentType == RentType.Altri_veicoli)
                spFAFields[numRec, "rentType_FA{0}006"] = "C";
            else if (spFileRowsFA.RentType == RentType.Unità_da_diporto)
                spFAFields[numRec, "rentType_FA{0}006"] = "D";
            else if (spFileRowsFA.RentType == RentType.Aeromobili)
                spFAFields[numRec, "rentType_FA{0}006"] = "E";
            // Fields 007 to 011 hold the CR amounts and 012 to 016 the matching DB amounts in the
            // same order: taxable, VAT, unexposed VAT, variation-note taxable, variation-note VAT.
            spFAFields[numRec, "amountFA{0}007"] = spFileRowsFA.TaxableAmountCR;
            spFAFields[numRec, "amountFA{0}008"] = spFileRowsFA.VATAmountCR;
            spFAFields[numRec, "amountFA{0}009"] = spFileRowsFA.UnexposedVATAmountCR;
            spFAFields[numRec, "amountFA{0}010"] = spFileRowsFA.VariationNoteTaxableAmountCR;
            spFAFields[numRec, "amountFA{0}011"] = spFileRowsFA.VariationNoteVATAmountCR;
            spFAFields[numRec, "amountFA{0}012"] = spFileRowsFA.TaxableAmountDB;
            spFAFields[numRec, "amountFA{0}013"] = spFileRowsFA.VATAmountDB;
            spFAFields[numRec, "amountFA{0}014"] = spFileRowsFA.UnexposedVATAmountDB;
            spFAFields[numRec, "amountFA{0}015"] = spFileRowsFA.VariationNoteTaxableAmountDB;
            spFAFields[numRec, "amountFA{0}016"] = spFileRowsFA.VariationNoteVATAmountDB;
            return spFAFields;
        }

        /// <summary>
        /// Writes fiscal code, operation count and total amount unconditionally; the rent-type
        /// letter is the only optional field.
        /// </summary>
        private static SPC_SAFields CreateSPC_SAFields(SPFileRowsSA spFileRowsSA, SPC_SAFields spSAFields, int numRec)
        {
            spSAFields[numRec, "fiscalCode_SA{0}001"] = spFileRowsSA.FiscalCode;
            spSAFields[numRec, "totalOpNumber_SA{0}002"] = (AlrilixDecimal)spFileRowsSA.TotalOpNumber;
            spSAFields[numRec, "amountSA{0}003"] = spFileRowsSA.TotalAmount;
            if (spFileRowsSA.RentType == RentType.Autovettura)
                spSAFields[numRec, "rentType_SA{0}004"] = "A";
            else if (spFileRowsSA.RentType == RentType.Caravan)
                spSAFields[numRec, "rentType_SA{0}004"] = "B";
            else if (spFileRowsSA.RentType == RentType.Altri_veicoli)
                spSAFields[numRec, "rentType_SA{0}004"] = "C";
            else if (spFileRowsSA.RentType == RentType.Unità_da_diporto)
                spSAFields[numRec, "rentType_SA{0}004"] = "D";
            else if (spFileRowsSA.RentType == RentType.Aeromobili)
                spSAFields[numRec, "rentType_SA{0}004"] = "E";
            return spSAFields;
        }

        /// <summary>
        /// The identity fields go to row numRec, but every other field goes to a fixed row from 2
        /// to 8, so only the identity row depends on the caller. Unlike the FN and SE builders, the
        /// company block does not check FamilyName, so both blocks are written when both names are
        /// set.
        /// </summary>
        private static SPC_BLFields CreateSPC_BLFields(SPFileRowsBL spFileRowsBL, SPC_BLFields spBLFields, int numRec)
        {
            if (!String.IsNullOrEmpty(spFileRowsBL.FamilyName))
            {
                spBLFields[numRec, "familyName_BL001001"] = spFileRowsBL.FamilyName;
                spBLFields[numRec, "firstName_BL001002"] = spFileRowsBL.FirstName;
                spBLFields[numRec, "birthDate_BL001003"] = spFileRowsBL.BirthDate;
                spBLFields[numRec, "birthCity_BL001004"] = spFileRowsBL.BirthCity;
                spBLFields[numRec, "birthProvince_BL001005"] = spFileRowsBL.BirthProvince;
                spBLFields[numRec, "foreignStateCode_BL001006"] = spFileRowsBL.ForeignStateCode;
            }
            if (!String.IsNullOrEmpty(spFileRowsBL.CompanyName))
            {
                spBLFields[numRec, "companyName_BL001007"] = spFileRowsBL.CompanyName;
                spBLFields[numRec, "legalCity_BL001008"] = spFileRowsBL.LegalCity;
                spBLFields[numRec, "legalStateCode_BL001009"] = spFileRowsBL.LegalStateCode;
                spBLFields[numRec, "legalAddress_BL001010"] = spFileRowsBL.LegalAddress;
            }
            // Row 2 always gets the privileged-operation flag "1", so this builder marks every BL
            // set it fills that way.
            spBLFields[2, "vatCode_BL002001"] = spFileRowsBL.VATCode;
            spBLFields[2, "privilegedTaxOperationFlag_BL002002"] = "1";
            // Rows 3 to 5 hold CR amounts and rows 6 to 8 DB amounts; row 7 has only one field.
            spBLFields[3, "amountBL003001"] = spFileRowsBL.TaxableAmountCR;
            spBLFields[3, "amountBL003002"] = spFileRowsBL.VATAmountCR;
            spBLFields[4, "amountBL004001"] = spFileRowsBL.GoodsAmountCR;
            spBLFields[4, "amountBL004002"] = spFileRowsBL.ServicesAmountCR;
            spBLFields[5, "amountBL005001"] = spFileRowsBL.VariationNoteTaxableAmountCR;
            spBLFields[5, "amountBL005002"] = spFileRowsBL.VariationNoteVATAmountCR;
            // The row 6 taxable value comes from TaxableOperationDB, while CreateSPC_BL1Fields
            // fills the same key from TaxableAmountDB.
            spBLFields[6, "amountBL006001"] = spFileRowsBL.TaxableOperationDB;
            spBLFields[6, "amountBL006002"] = spFileRowsBL.VATAmountDB;
            spBLFields[7, "amountBL007001"] = spFileRowsBL.NoTaxableAmountDB;
            spBLFields[8, "amountBL008001"] = spFileRowsBL.VariationNoteTaxableAmountDB;
            spBLFields[8, "amountBL008002"] = spFileRowsBL.VariationNoteVATAmountDB;
            return spBLFields;
        }

        /// <summary>
        /// Fills the same SPC_BLFields layout as CreateSPC_BLFields, so AddNewRecC_BL2 can take
        /// either result. It writes person and company fields without any condition and sets the
        /// non-resident flag on row 2 instead of the privileged one.
        /// </summary>
        private static SPC_BLFields CreateSPC_BL1Fields(SPFileRowsBL1 spFileRowsBL, SPC_BLFields spBLFields, int numRec)
        {
            spBLFields[numRec, "familyName_BL001001"] = spFileRowsBL.FamilyName;
            spBLFields[numRec, "firstName_BL001002"] = spFileRowsBL.FirstName;
            spBLFields[numRec, "birthDate_BL001003"] = spFileRowsBL.BirthDate;
            spBLFields[numRec, "birthCity_BL001004"] = spFileRowsBL.BirthCity;
            spBLFields[numRec, "birthProvince_BL001005"] = spFileRowsBL.BirthProvince;
            spBLFields[numRec, "foreignStateCode_BL001006"] = spFileRowsBL.ForeignStateCode;
            spBLFields[numRec, "companyName_BL001007"] = spFileRowsBL.CompanyName;
            spBLFields[numRec, "legalCity_BL001008"] = spFileRowsBL.LegalCity;
            spBLFields[numRec, "legalStateCode_BL001009"] = spFileRowsBL.LegalStateCode;
            spBLFields[numRec, "legalAddress_BL001010"] = spFileRowsBL.LegalAddress;
            // Only rows 2, 3 and 6 are filled here; rows 4, 5, 7 and 8 keep whatever the passed
            // collection already held.
            spBLFields[2, "vatCode_BL002001"] = spFileRowsBL.VATCode;
            spBLFields[2, "noResidentOperationFlag_BL002003"] = "1";
            spBLFields[3, "amountBL003001"] = spFileRowsBL.TaxableAmountCR;
            spBLFields[3, "amountBL003002"] = spFileRowsBL.VATAmountCR;
            // Row 6 takes TaxableAmountDB and VATAmountDB here. When AddNewRecC_BL2 checks the
            // set, these and the row 3 amounts are what can make it non-empty.
            spBLFields[6, "amountBL006001"] = spFileRowsBL.TaxableAmountDB;
            spBLFields[6, "amountBL006002"] = spFileRowsBL.VATAmountDB;
            return spBLFields;
        }
        #endregion
    }
}
