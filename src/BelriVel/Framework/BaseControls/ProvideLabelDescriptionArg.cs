using System;

namespace BelriVel.Framework.BaseControls
{
    /// <summary>
    /// Carries the field descriptor's label text to LabelDescriptionSetting handlers when a
    /// descriptor is applied.
    /// </summary>
    public class ProvideLabelDescriptionArg : EventArgs
    {
        private string labelDescription;

        public string LabelDescription
        {
            get { return labelDescription; }
            set { labelDescription = value; }
        }
    }
}
