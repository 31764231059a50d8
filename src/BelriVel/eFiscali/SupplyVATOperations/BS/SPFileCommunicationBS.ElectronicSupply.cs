using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public partial class SPFileCommunicationBS
    {
        /// <summary>
        /// La comunicazione viene spedita da un intermediario che è iscritto all'albo: ne riporta i dati
        /// dalla fornitura telematica dell'anno (come C3FileCommunicationBS.DecodeIntermediary).
        /// </summary>
        public void DecodeIntermediary()
        {
            ElectronicSupplyKey electronicSupplyKey = null;
            if (!this.VATYear.IsNull)
            {
                electronicSupplyKey = this.ElectronicSupplyBS.FindElectronicSupplyKey(
                    new ElectronicSupplyFindKey(this.VATYear, this.CompanyCode, ElectronicSupplyType.Comunicazione_3000_euro,
                    new AlrilixDate((short)(int)this.VATYear, 1, 1)));
            }
            if (electronicSupplyKey != null)
            {
                this.ElectronicSupplyBS.Read(electronicSupplyKey);
                this.CommitmentType = this.ElectronicSupplyBS.CommitmentType;
                this.CommitmentDate = this.ElectronicSupplyBS.CommitmentDate;
                if (!string.IsNullOrEmpty(this.ElectronicSupplyBS.IntermediaryCode))
                {
                    var intermediaryKey = new IntermediaryKey();
                    intermediaryKey.VATYear = this.ElectronicSupplyBS.VATYear;
                    intermediaryKey.IntermediaryCode = this.ElectronicSupplyBS.IntermediaryCode;
                    this.IntermediaryBS.Read(intermediaryKey);
                    this.IntermediaryFiscalCode = this.IntermediaryBS.FiscalCode;
                    this.CAFNumber = this.IntermediaryBS.CAFNumber;
                }
                else
                {
                    this.IntermediaryFiscalCode = null;
                    this.CAFNumber = AlrilixInt.Null;
                }
            }
            else
            {
                this.IntermediaryFiscalCode = null;
                this.CAFNumber = AlrilixInt.Null;
                this.CommitmentType = null;
                this.CommitmentDate = AlrilixDate.Null;
            }
        }

        private ElectronicSupplyBS electronicSupplyBS = null;
        /// <summary>
        /// Business di gestione di ElectronicSupply.
        /// </summary>
        protected ElectronicSupplyBS ElectronicSupplyBS
        {
            get
            {
                if (this.electronicSupplyBS == null)
                {
                    electronicSupplyBS = Framework.Factory.Factory.CreateInstance<ElectronicSupplyBS>(this.ConnectionInstance, this.TransactionInstance, new object[] { this.ConnectionInstance, this.InfoSystemInstance });
                }
                return electronicSupplyBS;
            }
        }

        private IntermediaryBS intermediaryBS = null;
        /// <summary>
        /// Business di gestione di Intermediary.
        /// </summary>
        protected IntermediaryBS IntermediaryBS
        {
            get
            {
                if (this.intermediaryBS == null)
                {
                    intermediaryBS = Framework.Factory.Factory.CreateInstance<IntermediaryBS>(this.ConnectionInstance, this.TransactionInstance, new object[] { this.ConnectionInstance, this.InfoSystemInstance });
                }
                return intermediaryBS;
            }
        }

        private BelriVel.eFiscali.Configurations.ApplicationConfigurations applicationConfigurations = null;
        /// <summary>
        /// Parametri dell'applicazione (come in C3FileCommunicationBS).
        /// </summary>
        protected BelriVel.eFiscali.Configurations.ApplicationConfigurations ApplicationConfigurations
        {
            get
            {
                if (this.applicationConfigurations == null)
                {
                    this.applicationConfigurations = new BelriVel.eFiscali.Configurations.ApplicationConfigurations(this.ConnectionInstance, this.InfoSystemInstance);
                }
                return this.applicationConfigurations;
            }
        }
    }
}
