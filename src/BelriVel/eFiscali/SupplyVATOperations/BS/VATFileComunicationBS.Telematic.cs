using System;
using System.Collections.Generic;
using System.Linq;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Periodicita' delle liquidazioni della comunicazione: righe per mese o per trimestre.
    /// </summary>
    public enum VATComunicationPeriodicityType
    {
        Monthly,
        Quarterly
    }

    public partial class VATFileComunicationBS
    {
        /// <summary>
        /// Avanzamento dell'elaborazione.
        /// </summary>
        public event ProgressElaborationEventHandler ProgressChanged
        {
            add { _progressElaborationEvent += value; }
            remove { _progressElaborationEvent -= value; }
        }

        /// <summary>
        /// Crea per ogni azienda dei parametri la comunicazione del trimestre (intestazione e impegno alla presentazione).
        /// </summary>
        public List<int> CreateTelematicFile(CreateTelematicFileParams createTelematicFileParams, ReportResultManager repResMgr)
        {
            List<int> created = new List<int>();
            CompanyBS companyBS = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);
            CompanyKey companyKey = new CompanyKey();
            int companyIndex = 0;
            foreach (string companyCode in createTelematicFileParams.Companies)
            {
                if (_progressElaborationEvent != null)
                {
                    _progressElaborationEvent(new ProgressElaborationArgs(createTelematicFileParams.Companies.Count, ++companyIndex));
                }
                try
                {
                    companyKey.CompanyCode = companyCode;
                    companyKey.VATYear = createTelematicFileParams.VatYear;
                    companyBS.Read(companyKey);
                    if (companyBS.CurrentKey == null)
                    {
                        continue;
                    }
                    this.New();
                    this.CompanyCode = companyCode;
                    this.VATYear = createTelematicFileParams.VatYear;
                    this.Quarter = createTelematicFileParams.Quarter;
                    this.DecodField("CompanyCode", this.MasterRow);
                    this.TaxPayerFiscalCode = companyBS.FiscalCode;
                    this.TaxPayerVATRegNo = companyBS.VATRegNo;
                    FillCommitmentSubmission();
                    FillSettlementRows();
                    this.Save();
                    created.Add((int)this.SupplyProgr);
                    repResMgr.Add(new CreateVATFileElabSucceededLog(companyCode, this.SupplyProgr.ToString()));
                }
                catch (Exception ex)
                {
                    repResMgr.Add(new CreateVATFileElabFailedLog(companyCode));
                    repResMgr.Add(ex);
                }
            }
            return created;
        }

        void ITelematicSupply.ExportTelematicFile(ExportTelematicFileParams exportTelematicFileParams, ReportResultManager repResMgr)
        {
            throw new NotSupportedException("La comunicazione liquidazioni periodiche IVA non si esporta in un file a record: si genera il file XML della comunicazione.");
        }

        void ITelematicSupply.ImportTelematicFile(ImportTelematicFileParams importTelematicFileParams, ReportResultManager repResMgr)
        {
            throw new NotSupportedException("La comunicazione liquidazioni periodiche IVA non si importa da un file telematico.");
        }

        void ITelematicSupply.ChangeIntermediary(ChangeIntermediaryParams changeIntermediaryParams, ReportResultManager repResMgr)
        {
            throw new NotSupportedException("L'intermediario della comunicazione liquidazioni periodiche IVA e' quello della fornitura elettronica.");
        }

        /// <summary>
        /// Aggiorna la data di stampa della comunicazione (vedi VATFileComunicationDL.UpdateLastPrintDate).
        /// </summary>
        public void UpdateLastPrintDate(VATFileComunicationKey key, DateTime date)
        {
            this.BusinessObjectDataLayerInstance.UpdateLastPrintDate(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, key, date);
        }

        /// <summary>
        /// Periodicita' delle righe della comunicazione: mensile se le righe indicano il mese, trimestrale altrimenti.
        /// </summary>
        private VATComunicationPeriodicityType DeterminePeriodicityType()
        {
            return VATFileComunicationRowss != null && VATFileComunicationRowss.Any(row => row.Month != 0)
                ? VATComunicationPeriodicityType.Monthly
                : VATComunicationPeriodicityType.Quarterly;
        }

        /// <summary>
        /// Impegno alla presentazione, sua data e codice fiscale dell'intermediario dalla fornitura elettronica
        /// della comunicazione liquidazioni IVA dell'azienda e dell'anno.
        /// </summary>
        private void FillCommitmentSubmission()
        {
            ElectronicSupplyBS electronicSupplyBS = (ElectronicSupplyBS)BusinessObjectFactory.CreateInstance(typeof(ElectronicSupplyBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
            ElectronicSupplyKey electronicSupplyKey = new ElectronicSupplyKey();
            electronicSupplyKey.CompanyCode = CompanyCode;
            electronicSupplyKey.VATYear = VATYear;
            electronicSupplyKey.ElectronicSupplyType = ElectronicSupplyType.Comunicazione_Liquidazione_IVA;
            electronicSupplyKey.InitialPeriodDate = ElectronicSupplyBS.GetDefaultInitialPeriodDate((int)electronicSupplyKey.VATYear);
            electronicSupplyBS.Read(electronicSupplyKey);
            if (electronicSupplyBS.CurrentKey == null)
            {
                return;
            }
            this.CommitmentSubmission = electronicSupplyBS.CommitmentType;
            this.CommitmentDate = electronicSupplyBS.CommitmentDate;
            if (string.IsNullOrEmpty(electronicSupplyBS.IntermediaryCode))
            {
                return;
            }
            IntermediaryBS intermediaryBS = (IntermediaryBS)BusinessObjectFactory.CreateInstance(typeof(IntermediaryBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
            intermediaryBS.Read(new IntermediaryKey() { VATYear = electronicSupplyBS.VATYear, IntermediaryCode = electronicSupplyBS.IntermediaryCode });
            if (intermediaryBS.CurrentKey != null)
            {
                int maxLength = ((VATFileComunicationED)DefinitionEntity).VATFileComunication_RepresentativeFiscalCode.Length;
                if (intermediaryBS.FiscalCode != null && intermediaryBS.FiscalCode.Length > maxLength)
                {
                    throw new Exception("Attenzione! il codice  fiscale intermediario supera il limite massimo di " + maxLength + " caratteri. Verificare e correggere il valore presente nell'anagrafica intermediario");
                }
                RepresentativeFiscalCode = intermediaryBS.FiscalCode;
            }
        }

        /// <summary>
        /// Righe VP (moduli) della comunicazione: una per liquidazione IVA del trimestre dell'azienda (la trimestrale
        /// o le mensili dei suoi mesi); IVA dovuta o a credito (VP6) e da versare o a credito (VP14) come li controlla ValidateVPRow.
        /// </summary>
        private void FillSettlementRows()
        {
            VATSettlementBS settlements = (VATSettlementBS)BusinessObjectFactory.CreateInstance(typeof(VATSettlementBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
            vatSettlementBSs = new List<VATSettlementBS>();
            foreach (VATSettlementKey key in settlements.GetVatSettlementsPeriodKeys(this.VATYear, this.CompanyCode, this.Quarter))
            {
                VATSettlementBS settlement = (VATSettlementBS)BusinessObjectFactory.CreateInstance(typeof(VATSettlementBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
                settlement.Read(key);
                vatSettlementBSs.Add(settlement);
                decimal vatDifference = (decimal)settlement.ChargeableVATAmount - (decimal)settlement.DeductedVATAmount;
                decimal previousCredit = Math.Max(-(decimal)settlement.PreviousDebitCreditAmount, 0m);
                decimal debitCredit = vatDifference + (decimal)settlement.PreviousPeriodDebitAmount + (decimal)settlement.QuarterlyDueInterestAmount
                    - (decimal)settlement.TaxCreditsAmount - previousCredit - (decimal)settlement.PrevYearCRDeductedPeriod
                    - (decimal)settlement.PaymentCarUEAmount - (decimal)settlement.DueDownPaymentAmount;
                VATFileComunicationRows row = this.VATFileComunicationRowss.NewItem();
                row.BeginEdit();
                row.SupplyProgr = this.SupplyProgr;
                row.SupplyRowProgr = row.RowNumber = row.FormNumber = vatSettlementBSs.Count;
                row.Month = (VATMonth)(int)settlement.ReferenceMonth;
                row.Quarter = (VATQuarter)(int)settlement.ReferenceQuarter;
                row.Subcontracting = settlement.Subcontracting;
                row.ExtraordinaryOperation = false;
                row.TotalActiveOperationsAmount = settlement.TotalActiveOperationsAmount;
                row.TotalPassiveOperationsAmount = settlement.TotalPassiveOperationsAmount;
                row.ChargeableVATAmount = settlement.ChargeableVATAmount;
                row.DeductedVATAmount = settlement.DeductedVATAmount;
                row.DueVATAmount = Math.Max(vatDifference, 0m);
                row.CreditVATAmount = Math.Max(-vatDifference, 0m);
                row.PreviousPeriodDebitAmount = settlement.PreviousPeriodDebitAmount;
                row.PreviousPeriodCreditAmount = previousCredit;
                row.PreviousYearCreditAmount = settlement.PrevYearCRDeductedPeriod;
                row.PaymentCarUEAmount = settlement.PaymentCarUEAmount;
                row.TaxCreditsAmount = settlement.TaxCreditsAmount;
                row.QuarterlyDueInterestAmount = settlement.QuarterlyDueInterestAmount;
                row.DueDownPaymentAmount = settlement.DueDownPaymentAmount;
                row.PayableVATAmount = Math.Max(debitCredit, 0m);
                row.FinalCreditVATAmount = Math.Max(-debitCredit, 0m);
                row.EndEdit();
                this.VATFileComunicationRowss.Add(row);
            }
        }

        /// <summary>
        /// Progressivo dei file della comunicazione (sequenza VATFileComunicationProgrNum, in esadecimale di 5 cifre).
        /// </summary>
        private class ProgressiveNumbers
        {
            private readonly Sequence sequence;

            public ProgressiveNumbers(Connection connection)
            {
                sequence = new Sequence("VATFileComunicationProgrNum", connection);
            }

            public string CalculateNextValue()
            {
                return ((int)sequence.NexValue()).ToString("X5");
            }
        }
    }
}
