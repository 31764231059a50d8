namespace BelriVel.Framework.BaseTypes {
    internal class ThousHour : BaseFractValue {
        public ThousHour() {
            format = AlrilixIntervalInputMask.ThousHour;
            unitIndicator = "Mh";
            conversionValue = 3600;
            maskOutput = "0.000";
        }
    }

}
