using System.Collections.Generic;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public partial class VATFileComunicationBS
    {
        /// <summary>
        /// Denominazione dell'azienda della comunicazione.
        /// </summary>
        public string CompanyName
        {
            get { return this.Company_CompanyName; }
        }

        /// <summary>
        /// Codice fiscale del contribuente della comunicazione.
        /// </summary>
        public string FiscalCode
        {
            get { return this.TaxPayerFiscalCode; }
        }

        AlrilixDateTime ITelematicSupply.MadeDate
        {
            get { return this.MadeDate; }
        }

        /// <summary>
        /// Restituisce le comunicazioni dell'anno dell'azienda corrente presenti sul database.
        /// </summary>
        public List<ITelematicSupply> GetTelematicSupplies(AlrilixInt vatYear)
        {
            return ReadTelematicSupplies(this.BusinessObjectDataLayerInstance.GetAllTelematicSuppliesKey(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, vatYear));
        }

        /// <summary>
        /// Restituisce le comunicazioni dell'anno e del trimestre dell'azienda corrente presenti sul database.
        /// </summary>
        public List<ITelematicSupply> GetTelematicSupplies(AlrilixInt vatYear, GenericQuarter quarter)
        {
            return ReadTelematicSupplies(this.BusinessObjectDataLayerInstance.GetTelematicSupplieKey(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, vatYear, this.InfoSystemInstance.CompanyName, quarter));
        }

        private List<ITelematicSupply> ReadTelematicSupplies(List<VATFileComunicationKey> keys)
        {
            List<ITelematicSupply> list = new List<ITelematicSupply>();
            foreach (VATFileComunicationKey key in keys)
            {
                VATFileComunicationBS vatFileComunicationBS = (VATFileComunicationBS)BusinessObjectFactory.CreateInstance(typeof(VATFileComunicationBS).FullName, ConnectionInstance, InfoSystemInstance);
                vatFileComunicationBS.Read(key, DeserializationLevel.MasterNoExternals);
                if (vatFileComunicationBS.CurrentKey != null)
                {
                    list.Add(vatFileComunicationBS);
                }
            }
            return list;
        }

        /// <summary>
        /// Restituisce l'ultimo trimestre trasmesso dell'anno/azienda dei parametri (vedi VATFileComunicationDL.GetLastTransmissionQuarter).
        /// </summary>
        public GenericQuarter GetLastTransmissionQuarter(RemoveAllVATFileCommunicationBSParams parameter)
        {
            return this.BusinessObjectDataLayerInstance.GetLastTransmissionQuarter(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, parameter);
        }

        /// <summary>
        /// Cancella le comunicazioni liquidazioni periodiche IVA dell'anno/azienda dei parametri (vedi VATFileComunicationDL.RemoveAll).
        /// </summary>
        public void RemoveAll(RemoveAllVATFileCommunicationBSParams removeParams)
        {
            this.BusinessObjectDataLayerInstance.RemoveAll(this.ConnectionInstance
                                                         , this.InfoSystemInstance
                                                         , this.TransactionInstance
                                                         , removeParams);
        }
    }
}
