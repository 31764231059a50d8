using System;
using BelriVel.Framework.DataProvider;

namespace BelriVel.Framework.BaseBusinessStateFull
{
    /// <summary>
    /// Custom DocumentChangeEventArgs
    /// </summary>
    public class DocumentChangeEventArgsBase : EventArgs
    {
        /// <summary></summary>
        private readonly AlrilixDataSet oldEDS;

        /// <summary></summary>
        private readonly AlrilixDataSet newEDS;

        /// <summary>
        /// Default constructor
        /// </summary>
        public DocumentChangeEventArgsBase(AlrilixDataSet oldAlrilixDataSet, AlrilixDataSet newAlrilixDataSet)
        {
            // Both data sets are kept as given, with no null check, so Old or New is null whenever
            // the caller passes null for it.
            oldEDS = oldAlrilixDataSet;
            newEDS = newAlrilixDataSet;
        }

        /// <summary>
        /// Old AlrilixDataset property
        /// </summary>
        public AlrilixDataSet Old
        { get { return oldEDS; } }

        /// <summary>
        /// New AlrilixDataset property
        /// </summary>
        public AlrilixDataSet New
        { get { return newEDS; } }
    }
}
