/*
 * Keeps a control's numeric format in step with a document's currency information. The first
 * document that supplies an InfoDivisa triggers an immediate call to the control's
 * SetDecimalSetting and a subscription to its DivisaChanged event, so every later change reapplies
 * the setting. The control then asks GetNumericFormat for the format built from that information.
 */
using System;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;


namespace BelriVel.Framework.BaseControls
{
    public class CommonDecimalSettingManager
    {
        #region Private fields
        private readonly IDecimalSettingDependent currentControl;
        /// <summary>
        /// Once true it stays true, so later documents with different currency info are neither
        /// applied nor subscribed; the subscription is never removed here.
        /// </summary>
        private Boolean handlerAdded;

        #endregion

        #region Constructors

        public CommonDecimalSettingManager(IDecimalSettingDependent control)
        {
            currentControl = control;
            handlerAdded = false;
        }
        #endregion


        public void AddDecimalSettingChangedHandler(IBSPropertiesEventsEntityQuery bs)
        {
            if (bs != null)
            {
                InfoDivisa info = bs.DocumentInfoDivisa;
                if (info != null && !handlerAdded)
                {
                    // The setting is applied before subscribing, so the control is correct even if
                    // the currency never changes.
                    currentControl.SetDecimalSetting(info);
                    info.DivisaChanged += DecimalSettingChangedHandler;
                    handlerAdded = true;
                }

            }
        }

        private void DecimalSettingChangedHandler(object sender, InfoDivisa.DivisaChangedEventArgs e)
        {
            InfoDivisa info = sender as InfoDivisa;
            currentControl.SetDecimalSetting(info);
        }

        internal AlrilixNumericFormat GetNumericFormat(DecimalFeatures feature, InfoDivisa infoDivisa)
        {
            AlrilixNumericFormat actualNumericFormat = null;
            // When the control is dependent, its precision is kept and scale and rounding come
            // from the currency info for its features, or from document price settings if it has
            // none. Otherwise its current format is returned and reapplied unchanged.
            if (currentControl.DecimalSettingDependent)
            {
                byte scale, rounding;
                int precision = currentControl.NumericFormat.Precision;
            
                if (feature != null)
                {
                    scale = infoDivisa.GetScale(feature);
                    rounding = infoDivisa.GetRouding(feature);
                }
                else
                {
                    scale = infoDivisa.GetScale(DecimalKind.Price, DecimalDepending.Document);
                    rounding = infoDivisa.GetRouding(DecimalKind.Price, DecimalDepending.Document);
                }
                // The rounding byte from the currency info is cast directly to the Roundings
                // enumeration.
                actualNumericFormat = new AlrilixNumericFormat(AlrilixNumericTypes.Decimal, precision, scale, (Roundings) rounding);
            }
            else
            {
                actualNumericFormat = currentControl.NumericFormat;
            }
            return actualNumericFormat;
        }
    }
}
