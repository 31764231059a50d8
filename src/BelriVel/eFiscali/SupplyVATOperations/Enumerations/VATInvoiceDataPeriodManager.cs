/*
 * Builds the VATInvoiceDataPeriod list for the working culture and trims it by the global current
 * year rather than by anything in infoSystem.
 */
using BelriVel.Framework.Enums;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.Environment;


namespace BelriVel.eFiscali.SupplyVATOperations.Enumerations
{
    public static class VATInvoiceDataPeriodManager
    {
        public static EnumManager GetValuesFilteredByYear(InfoSystem infoSystem)
        {
            var manager = new EnumManager(typeof(VATInvoiceDataPeriod), infoSystem.WorkingCulture);

            // For 2017 both blocks run. The higher range goes first, so the positions passed to
            // the second call still point at the same items. Years after 2018 keep the full list.
            if (GlobalParam.Instance.CurrentYear <= 2018 )
            {
                manager.RemoveRange(6, 12);
            }

            if (GlobalParam.Instance.CurrentYear == 2017)
            {
                manager.RemoveRange(2, 4);
            }


            return manager;
        }
    }
}
