/*
 * Carries the rows chosen on the form to the background job. A ManageMassiveVATRowsArgument owns a
 * list of items. Each item identifies one VAT attachment row by its four-part key and holds the
 * party, dates, document numbers and amounts printed in the control report. IsValid marks the
 * items a real run would update.
 */
using System.Collections.Generic;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    /// <summary>
    /// Parametri di passaggio per l'operazione asincrona di inclusione massiva delle righe iva
    /// </summary>
    public partial class ManageMassiveVATRowsForm
    {
        /// <summary>
        /// Classe che contiene i parametri di passaggio verso l'esecuzione asincrona dell'operazione
        /// </summary>
        public class ManageMassiveVATRowsArgument 
        {
            public ManageMassiveVATRowsArgument()
            {
                // Created empty up front, so callers add items without a null check. The setter is
                // private, so the list itself is never replaced.
                this.Items = new List<ManageMassiveVATRowsArgumentItem>();
            }

            public List<ManageMassiveVATRowsArgumentItem> Items { get; private set; }
        }

        /// <summary>
        /// Elemento della lista dei parametri passati in operazione asincrona
        /// </summary>
        public class ManageMassiveVATRowsArgumentItem
        {
            /// <summary>
            /// The four key parts are fixed here. The remaining properties are set by the caller
            /// after construction.
            /// </summary>
            public ManageMassiveVATRowsArgumentItem(AlrilixInt vatYear, string companyCode, AlrilixInt docCumulative, AlrilixInt docCumulativeRow)
            {
                this.Key = new VATAttachmentRowKey();
                this.Key.VATYear = vatYear;
                this.Key.CompanyCode = companyCode;
                this.Key.DocCumulative = docCumulative;
                this.Key.DocCumulativeRow = docCumulativeRow;            
            }

            public VATAttachmentRowKey Key { get; private set; }
            public CustSupplType CustSupplType { get; set; }
            public string CustSupplCode { get; set; }
            public AlrilixDate RecordingDate { get; set; }
            public AlrilixDate DocumentDate { get; set; }
            public string ReasonCode { get; set; }
            public AlrilixDecimal VATTaxable { get; set; }
            public AlrilixDecimal VATAmount { get; set; }
            /// <summary>
            /// Mirrors the form's Valid column for the row.
            /// </summary>
            public bool IsValid { get; set; }
            public string DocumentNumber { get; set; }
            public string CompanyName { get; set; }
            public string ProtocolNumber { get; set; }
        }
    }
}
