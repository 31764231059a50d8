/*
 * Builds a new SPFileRecB in the shared spFileRecB field from one of two header objects, then
 * passes it on through AddRecB. The isBlackListCommunication flag chooses the source: the first
 * branch tests its negation and reads spFileHead, and the second tests it directly and reads
 * blFileHead. Both branches turn the sending type into three 0/1 flags, zero-pad the protocol
 * number, copy identity data for either a person or a company, zero the row counters and copy
 * intermediary data only for transmission. The spFileHead path picks analytical or aggregate data
 * from exportTelematicFileParams.FormatType; the blFileHead path always uses aggregate data and
 * also writes a month or quarter code.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    using System;

    using BelriVel.Framework.BaseTypes;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
    using BelriVel.eFiscali.SupplyVATOperations.Objects;
    using BelriVel.eFiscali.Elaboration;
    using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
    using BelriVel.eFiscali.ObjectsLibrary;

    public partial class TelematicSPFileGenerator : TelematicFileManager, IProgressElaborationEvent
    {
        #region PRIVATE METHODS

        /// <summary>
        /// Called with spFileHead or blFileHead already populated, depending on the flag; AddRecB
        /// runs only after every field below has been assigned.
        /// </summary>
        private void AddNewRecB()
        {
            // A fresh record on each call keeps values from an earlier record from carrying over;
            // any field no branch assigns keeps whatever default SPFileRecB gives it.
            this.spFileRecB = new SPFileRecB();
                        
            // Serves only as the out target for the TryParse checks on ProtocolDocNumber.
            int aux;

            if (!isBlackListCommunication)
            {
                this.spFileRecB.ObligatedSubjectFiscalCode.Value = this.spFileHead.FiscalCode;
                spFileRecB.SoftwareFactoryID.Value = SoftwareFactoryID;

                // Each sending type sets exactly one of the three flags: Ordinario gives 1,0,0,
                // Invio_sostitutivo gives 0,1,0 and Annullamento gives 0,0,1, read as
                // CorrectiveComunication, IntegrativeComunication, CancellationComunication; any
                // other type leaves all three at "0".
                if (spFileHead.SendingType == SendingType.Ordinario)
                    spFileRecB.CorrectiveComunication.Value = "1";
                else spFileRecB.CorrectiveComunication.Value = "0";
                if (spFileHead.SendingType == SendingType.Invio_sostitutivo)
                    spFileRecB.IntegrativeComunication.Value = "1";
                else spFileRecB.IntegrativeComunication.Value = "0";
                if (spFileHead.SendingType == SendingType.Annullamento)
                    spFileRecB.CancellationComunication.Value = "1";
                else
                    spFileRecB.CancellationComunication.Value = "0";
                // Both branches pad ProtocolNumber the same way; only replacement and cancellation
                // sends also fill ProtocolDocNumber.
                if (spFileHead.SendingType == SendingType.Annullamento || spFileHead.SendingType == SendingType.Invio_sostitutivo)
                {
                    // A null protocol number becomes empty and is then left-padded with zeros to
                    // the field's MaxLength, so with MaxLength 5 "123" becomes "00123" and null
                    // becomes "00000"; PadLeft leaves longer values untouched.
                    spFileRecB.ProtocolNumber.Value = (spFileHead.ProtocolNumber == null ? string.Empty : spFileHead.ProtocolNumber).PadLeft(spFileRecB.ProtocolNumber.MaxLength, '0');
                    // TryParse guards the Int32.Parse below, so a null or non-numeric
                    // ProtocolDocNumber leaves the field unset instead of throwing.
                    if (Int32.TryParse(spFileHead.ProtocolDocNumber, out aux))
                    {
                        this.spFileRecB.ProtocolDocNumber.Value = Int32.Parse(spFileHead.ProtocolDocNumber);
                    }
                }
                else
                {
                    spFileRecB.ProtocolNumber.Value = (spFileHead.ProtocolNumber == null ? string.Empty : spFileHead.ProtocolNumber).PadLeft(spFileRecB.ProtocolNumber.MaxLength, '0');
                }

                this.spFileRecB.VatRegNumber.Value = spFileHead.VATRegNo;
                this.spFileRecB.AtecoCode.Value = spFileHead.AtecoCode;
                this.spFileRecB.EMail.Value = spFileHead.EMail;
                // Phone and fax numbers go through the static formatter on
                // TelematicBLFileGenerator, the same helper the blFileHead branch uses.
                this.spFileRecB.PhoneNumber.Value = TelematicBLFileGenerator.FormatPhoneFaxNumber(spFileHead.PhoneNumber);
                this.spFileRecB.FaxNumber.Value = TelematicBLFileGenerator.FormatPhoneFaxNumber(spFileHead.FaxNumber);

                // A null or empty CompanyName means the taxpayer is a person, so surname, name,
                // sex and birth data are filled; otherwise only the company name is written, into
                // FamilyName rather than Surname.
                if (string.IsNullOrEmpty(spFileHead.CompanyName))
                {
                    this.spFileRecB.Surname.Value = spFileHead.FamilyName;
                    this.spFileRecB.Name.Value = spFileHead.FirstName;

                    // A BirthSex other than Male or Female leaves the BirthSex field unset.
                    if (spFileHead.BirthSex == BirthSex.Male)
                        spFileRecB.BirthSex.Value = "M";

                    else if (spFileHead.BirthSex == BirthSex.Female)
                        spFileRecB.BirthSex.Value = "F";

                    this.spFileRecB.BirthDate.Value = spFileHead.BirthDate;
                    this.spFileRecB.BirthCityOrForeignCountry.Value = spFileHead.BirthCity;
                    this.spFileRecB.BirthProvice.Value = spFileHead.BirthProvince;
                }
                else
                {
                    this.spFileRecB.FamilyName.Value = spFileHead.CompanyName;
                }

                // The subscriber follows the same person-or-company rule, decided by
                // SubscriberCompanyName being null or empty.
                if (string.IsNullOrEmpty(this.spFileHead.SubscriberCompanyName))
                {
                    this.spFileRecB.SubscriberFamilyName.Value = spFileHead.SubscriberFamilyName;
                    this.spFileRecB.SubscriberFirstName.Value = spFileHead.SubscriberFirstName;

                    if (spFileHead.SubscriberBirthSex == BirthSex.Male)
                        spFileRecB.SubscriberBirthSex.Value = "M";

                    else if (spFileHead.SubscriberBirthSex == BirthSex.Female)
                        spFileRecB.SubscriberBirthSex.Value = "F";



                    this.spFileRecB.SubscriberBirthDate.Value = spFileHead.SubscriberBirthDate;
                    this.spFileRecB.SubscriberBirthCity.Value = spFileHead.SubscriberBirthCity;
                    this.spFileRecB.SubscriberBirthProvince.Value = spFileHead.SubscriberBirthProvince;
                }
                else
                {
                    this.spFileRecB.SubscriberCompanyName.Value = spFileHead.SubscriberCompanyName;
                }

                // The subscriber fiscal code, position code and processing dates are copied
                // whether the subscriber is a person or a company.
                this.spFileRecB.SubscriberFiscalCode.Value = this.spFileHead.SubscriberFiscalCode;

                this.spFileRecB.PositionCode.Value = spFileHead.PositionCode;

                this.spFileRecB.ProcStartDate.Value = spFileHead.ProcStartDate;
                this.spFileRecB.ProcEndDate.Value = spFileHead.ProcEndDate;

                this.spFileRecB.Year.Value = spFileHead.VATYear;

                // Reads back the cancellation flag set above, so a cancellation writes "0" to both
                // data-kind flags whatever the format type.
                if (((TelematicFileField)spFileRecB.CancellationComunication).Value == "1")
                {
                    this.spFileRecB.AggregatesData.Value = "0";
                    this.spFileRecB.AnalyticalData.Value = "0";
                }
                else
                {

                    // The two format checks are independent; a FormatType that is neither
                    // Dati_analitici nor Dati_aggregati leaves both flags unset.
                    if (this.exportTelematicFileParams.FormatType ==  FormatType.Dati_analitici)
                    {
                        this.spFileRecB.AnalyticalData.Value = "1";
                        this.spFileRecB.AggregatesData.Value = "0";
                    }

                    if (this.exportTelematicFileParams.FormatType == FormatType.Dati_aggregati)
                    {
                        this.spFileRecB.AggregatesData.Value = "1";
                        this.spFileRecB.AnalyticalData.Value = "0";
                    }
                }

                // Mantis 5978 : valorizzo il campo con 0
                this.spFileRecB.FARows.Value = "0";
                // Every per-type row counter is "0"; TARows below is the only counter that can be
                // "1".
                this.spFileRecB.SARows.Value = "0";
                this.spFileRecB.BLRows.Value = "0";
                this.spFileRecB.FERows.Value = "0";
                this.spFileRecB.FRRows.Value = "0";
                this.spFileRecB.DFRows.Value = "0";
                this.spFileRecB.NERows.Value = "0";
                this.spFileRecB.NRRows.Value = "0";
                this.spFileRecB.FNRows.Value = "0";
                this.spFileRecB.SERows.Value = "0";
                this.spFileRecB.TURows.Value = "0";

                // TARows is "1" for every non-cancellation send and "0" for a cancellation,
                // matching the cancellation flag set earlier.
                if (((TelematicFileField)spFileRecB.CancellationComunication).Value == "1")
                    this.spFileRecB.TARows.Value = "0";
                else this.spFileRecB.TARows.Value = "1";

                // Intermediary data is written only when SendingServiceType is To_transmission and
                // an intermediary fiscal code is present; otherwise these fields keep their
                // defaults.
                if ((SendingServiceType == SendingServiceType.To_transmission) && (!string.IsNullOrEmpty(spFileHead.IntermediaryFiscalCode)))
                {
                    this.spFileRecB.IntermediaryFiscalCode.Value = spFileHead.IntermediaryFiscalCode;
                    this.spFileRecB.CAFNumber.Value = spFileHead.CAFNumber;

                    // CommitmentType maps to "1" or "2"; any other enum value leaves the field
                    // unset, while CommitmentDate is copied regardless.
                    if (spFileHead.CommitmentType == CommitmentType.Comunicazione_predisposta_dal_contribuente)
                        this.spFileRecB.CommitmentType.Value = "1";
                    else if (spFileHead.CommitmentType == CommitmentType.Comunicazione_predisposta_da_chi_effettua_invio)
                        this.spFileRecB.CommitmentType.Value = "2";

                    this.spFileRecB.CommitmentDate.Value = spFileHead.CommitmentDate;
                   
                }
            }

            // Same layout as the branch above but sourced from blFileHead; the flag mapping and
            // protocol padding work identically.
            if (isBlackListCommunication)
            {
                this.spFileRecB.ObligatedSubjectFiscalCode.Value = this.blFileHead.FiscalCode;
                spFileRecB.SoftwareFactoryID.Value = SoftwareFactoryID;

                if (blFileHead.SendingType == SendingType.Ordinario)
                    spFileRecB.CorrectiveComunication.Value = "1";
                else spFileRecB.CorrectiveComunication.Value = "0";
                if (blFileHead.SendingType == SendingType.Invio_sostitutivo)
                    spFileRecB.IntegrativeComunication.Value = "1";
                else spFileRecB.IntegrativeComunication.Value = "0";
                if (blFileHead.SendingType == SendingType.Annullamento)
                    spFileRecB.CancellationComunication.Value = "1";
                else
                    spFileRecB.CancellationComunication.Value = "0";
                if (blFileHead.SendingType == SendingType.Annullamento || blFileHead.SendingType == SendingType.Invio_sostitutivo)
                {
                    spFileRecB.ProtocolNumber.Value = (blFileHead.ProtocolNumber == null ? string.Empty : blFileHead.ProtocolNumber).PadLeft(spFileRecB.ProtocolNumber.MaxLength, '0');
                    if (Int32.TryParse(blFileHead.ProtocolDocNumber, out aux))
                    {
                        this.spFileRecB.ProtocolDocNumber.Value = Int32.Parse(blFileHead.ProtocolDocNumber);
                    }
                }
                else
                {
                    spFileRecB.ProtocolNumber.Value = (blFileHead.ProtocolNumber == null ? string.Empty : blFileHead.ProtocolNumber).PadLeft(spFileRecB.ProtocolNumber.MaxLength, '0');
                }

                this.spFileRecB.AnalyticalData.Value = "0"; //"Inserimento dati aggregati obbligatorio"
                
                // Aggregate data is "1" unless the send is a cancellation, tested directly on
                // blFileHead.SendingType instead of reading back the flag.
                if (blFileHead.SendingType ==  SendingType.Annullamento)
                    this.spFileRecB.AggregatesData.Value = "0";
                else
                    this.spFileRecB.AggregatesData.Value = "1";

                // All per-type counters are zeroed here as in the other branch.
                this.spFileRecB.FARows.Value = "0"; //"FA records NOT present"
                this.spFileRecB.SARows.Value =  "0"; //"SA records NOT present"
                this.spFileRecB.BLRows.Value = "0"; //"BL records NOT present"
                this.spFileRecB.FERows.Value = "0"; //"FE records NOT present"
                this.spFileRecB.FRRows.Value = "0"; //"FR records NOT present"
                this.spFileRecB.DFRows.Value = "0"; //"DF records NOT present"
                this.spFileRecB.NERows.Value = "0"; //"NE records NOT present"
                this.spFileRecB.NRRows.Value = "0"; //"NR records NOT present"
                this.spFileRecB.FNRows.Value = "0"; //"FN records NOT present"
                this.spFileRecB.SERows.Value = "0"; //"SE records NOT present"
                this.spFileRecB.TURows.Value = "0"; //"TU records NOT present"

                // TARows follows the same cancellation rule as the aggregate flag above.
                if (blFileHead.SendingType ==  SendingType.Annullamento)
                    this.spFileRecB.TARows.Value = "0";
                else
                    this.spFileRecB.TARows.Value = "1";

                this.spFileRecB.VatRegNumber.Value = blFileHead.VATRegNo;
                this.spFileRecB.AtecoCode.Value = blFileHead.AtecoCode;
                this.spFileRecB.EMail.Value = blFileHead.EMail;
                this.spFileRecB.PhoneNumber.Value = TelematicBLFileGenerator.FormatPhoneFaxNumber(blFileHead.PhoneNumber);
                this.spFileRecB.FaxNumber.Value = TelematicBLFileGenerator.FormatPhoneFaxNumber(blFileHead.FaxNumber);

                // Person-or-company split identical to the spFileHead branch, keyed on
                // blFileHead.CompanyName.
                if (string.IsNullOrEmpty(this.blFileHead.CompanyName))
                {
                    this.spFileRecB.Surname.Value = blFileHead.FamilyName;
                    this.spFileRecB.Name.Value = blFileHead.FirstName;

                    if (blFileHead.BirthSex == BirthSex.Male)
                        spFileRecB.BirthSex.Value = "M";

                    else if (blFileHead.BirthSex == BirthSex.Female)
                        spFileRecB.BirthSex.Value = "F";

                    this.spFileRecB.BirthDate.Value = blFileHead.BirthDate;
                    this.spFileRecB.BirthCityOrForeignCountry.Value = blFileHead.BirthCity;
                    this.spFileRecB.BirthProvice.Value = blFileHead.BirthProvince;
                }
                else
                {
                    this.spFileRecB.FamilyName.Value = blFileHead.CompanyName;
                }


                // The month code is set only when ReferenceMonth is not None and the quarter code
                // only when ReferenceQuarter is not None.
                this.spFileRecB.Year.Value = blFileHead.VATYear;
                if (blFileHead.ReferenceMonth != GenericMonth.None)
                {
                    // Enum values ordered before Ottobre get a leading "0" on their integer value,
                    // so a value of 3 becomes "03"; from Ottobre on the plain integer string is
                    // used.
                    this.spFileRecB.Month.Value = blFileHead.ReferenceMonth < GenericMonth.Ottobre ? "0" + (int)blFileHead.ReferenceMonth : ((int)blFileHead.ReferenceMonth).ToString();
                }

                // This runs after the month block, so when both month and quarter are set the
                // quarter code T1 to T4 overwrites the month in the same Month field.
                if (blFileHead.ReferenceQuarter != GenericQuarter.None)
                {
                    // A quarter value outside the four listed cases matches no case and leaves
                    // Month as it was.
                    switch (blFileHead.ReferenceQuarter)
                    {
                        case GenericQuarter.Primo:
                            this.spFileRecB.Month.Value = "T1";
                            break;

                        case GenericQuarter.Secondo:
                            this.spFileRecB.Month.Value = "T2";
                            break;

                        case GenericQuarter.Terzo:
                            this.spFileRecB.Month.Value = "T3";
                            break;

                        case GenericQuarter.Quarto:
                            this.spFileRecB.Month.Value = "T4";
                            break;
                    }
                }

                // Subscriber data uses the same rule as in the spFileHead branch, keyed on
                // blFileHead.SubscriberCompanyName.
                if (string.IsNullOrEmpty(this.blFileHead.SubscriberCompanyName))
                {
                    this.spFileRecB.SubscriberFamilyName.Value = blFileHead.SubscriberFamilyName;
                    this.spFileRecB.SubscriberFirstName.Value = blFileHead.SubscriberFirstName;

                    if (blFileHead.SubscriberBirthSex == BirthSex.Male)
                        spFileRecB.SubscriberBirthSex.Value = "M";

                    else if (blFileHead.SubscriberBirthSex == BirthSex.Female)
                        spFileRecB.SubscriberBirthSex.Value = "F";

                    this.spFileRecB.SubscriberBirthDate.Value = blFileHead.SubscriberBirthDate;
                    this.spFileRecB.SubscriberBirthCity.Value = blFileHead.SubscriberBirthCity;
                    this.spFileRecB.SubscriberBirthCity.Value = blFileHead.SubscriberBirthCity;
                    this.spFileRecB.SubscriberBirthProvince.Value = blFileHead.SubscriberBirthProvince;

                }
                else
                {
                    this.spFileRecB.SubscriberCompanyName.Value = blFileHead.SubscriberCompanyName;
                }

                // Subscriber fiscal code, position code and processing dates are copied for both
                // person and company subscribers.
                this.spFileRecB.SubscriberFiscalCode.Value = this.blFileHead.SubscriberFiscalCode;

                this.spFileRecB.PositionCode.Value = blFileHead.PositionCode;

                this.spFileRecB.ProcStartDate.Value = blFileHead.ProcStartDate;
                this.spFileRecB.ProcEndDate.Value = blFileHead.ProcEndDate;

                // Same intermediary condition as the spFileHead branch: only for To_transmission
                // and only when IntermediaryFiscalCode is non-empty.
                if ((SendingServiceType == SendingServiceType.To_transmission) && (!string.IsNullOrEmpty(blFileHead.IntermediaryFiscalCode)))
                {
                    this.spFileRecB.IntermediaryFiscalCode.Value = blFileHead.IntermediaryFiscalCode;
                    this.spFileRecB.CAFNumber.Value = blFileHead.CAFNumber;


                    // CommitmentType gets "1" or "2" for the two known values and stays unset
                    // otherwise; CommitmentDate is copied regardless.
                    if (blFileHead.CommitmentType == CommitmentType.Comunicazione_predisposta_dal_contribuente)
                        this.spFileRecB.CommitmentType.Value = "1";
                    else if (blFileHead.CommitmentType == CommitmentType.Comunicazione_predisposta_da_chi_effettua_invio)
                        this.spFileRecB.CommitmentType.Value = "2";

                    this.spFileRecB.CommitmentDate.Value = blFileHead.CommitmentDate;
                    
                }
            }

            // Runs after either branch, handing the completed spFileRecB to AddRecB.
            this.AddRecB();
        }
        #endregion

    }
}
