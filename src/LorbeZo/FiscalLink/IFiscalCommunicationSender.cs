/*
 * Sender contract: upload a communication, then query its state by the hub id that
 * UploadedFiscalCommunicationResult exposes.
 */
using LorbeZo.Security;

namespace LorbeZo.FiscalLink
{
    public interface IFiscalCommunicationSender
    {
        UploadedFiscalCommunicationResult UploadFiscalCommunication(FiscalCommunication fiscalCommunication);
        FiscalCommunicationState GetFiscalCommunicationState(string hubId);
    }

    public enum TargetEnvironmnetType
    {
        Test=1,
        Production=2
    }
}
