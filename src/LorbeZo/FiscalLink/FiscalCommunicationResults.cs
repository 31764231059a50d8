/*
 * Outcome of one upload as reported by the hub. Every setter is internal, so only the translator
 * in this assembly fills it and callers only read it.
 */
namespace LorbeZo.FiscalLink
{
    public class UploadedFiscalCommunicationResult
    {
        public string Message { get; internal set; }
        public bool IsError { get; internal set; }
        public string SdiId { get; internal set; }
        public string HubId { get; internal set; }
        public string UploadedCommunicationUrl { get; internal set; }
    }
}
