/*
 * Plain input for one upload: who transmits, sends and signs, which company it concerns, and the
 * raw file bytes that the REST sender base64-encodes.
 */
namespace LorbeZo.FiscalLink
{
    public class FiscalCommunication
    {
        public string TransmitterId { get; set; }
        public string SenderId { get; set; }
        public string CompanyFiscalCode { get; set; }
        public string FileName { get; set; }
        public byte[] FileContent { get; set; }
        public string SignatoryFiscalCode { get; set; }
        public string SignatoryPin { get; set; }
    }
}
