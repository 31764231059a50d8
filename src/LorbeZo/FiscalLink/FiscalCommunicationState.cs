/*
 * Public status snapshot returned by GetFiscalCommunicationState. The REST translator copies each
 * field one-to-one from the service response, for example Anno into Year and Periodo into Period.
 */
namespace LorbeZo.FiscalLink
{
    public class FiscalCommunicationState
    {
        public string HubId { get; set; }
        public string SdiId { get; set; }
        public int Year { get; set; }
        public string CompanyFiscalCode { get; set; }
        public string FileName { get; set; }
        public int Period { get; set; }
        public string SenderId { get; set; }
        public string TransmitterId { get; set; }
        public string StatusName { get; set; }
        public string CommunicationFileType { get; set; }
    }
}
