/*
 * Sorts VAT attachment rows by recording date, and rows with the same date by recording number.
 */
using System;
using System.Collections.Generic;


namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class VatRowsRecordingComparer : IComparer<VATAttachmentRowBS>
    {
        #region IComparer<VATAttachmentRowBS> Members

        public int Compare(VATAttachmentRowBS x, VATAttachmentRowBS y)
        {
            // Only the sign of each CompareTo is used, so the result is always -1, 0 or 1. For
            // example, equal dates with recording numbers 7 and 3 return 1.
            int resultDate = x.RecordingDate.CompareTo(y.RecordingDate);
            int resultCumulative = x.RecordingNumber.CompareTo(y.RecordingNumber);

            if (resultDate > 0)
                return 1;
            if (resultDate < 0)
                return -1;
            if (resultCumulative > 0)
                return 1;
            if (resultCumulative < 0)
                return -1;

            return 0;
        }

        #endregion
    }
}
