/*
 * Holds the outcome of one file send as filled by AgyoConnector. IsDuplicateFile is true only when
 * Description exactly matches a fixed service message.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    using System;

    public class SendTelematicFileResult
    {
        #region Properties

        public Boolean IsOK { get; set; }
        public String Description { get; set; }
        public String HubId { get; set; }
        public String HubLink { get; set; }
        public DateTime TransmissionDate { get; set; }
        public String IdFile { get; set; }

        public Boolean IsDuplicateFile
        {
            get
            {
                return Description == "Duplicate file";
            }
        }

        #endregion
    }
}
