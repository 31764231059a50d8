/*
 * Contract for controls whose numeric format depends on an InfoDivisa decimal setting.
 */
namespace BelriVel.Framework.BaseControls
{
    using BelriVel.Framework.BaseBusinessStateFull;
    using BelriVel.Framework.Divisa;

    public interface IDecimalSettingDependent
    {
        /// <summary>
        /// Its signature matches IUserInterface.DocumentChangedEvent, so it can subscribe directly.
        /// </summary>
        void ChangedDocumentEventhandler(object sender, DocumentChangeEventArgsBase e);

        void SetDecimalSetting(InfoDivisa setting);

        bool DecimalSettingDependent { get; }

        AlrilixNumericFormat NumericFormat { get; }
    }
}
