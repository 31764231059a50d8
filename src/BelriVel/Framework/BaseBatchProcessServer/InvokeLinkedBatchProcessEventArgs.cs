using System;

namespace BelriVel.Framework.BaseBatchProcessServer
{
    /// <summary>
    /// Enumerator for a specific batch process exclusive mode
    /// </summary>
    public enum ExclusiveModes
    {
        /// <summary>
        /// It's not an exclusive batch process
        /// </summary> 
        NotExclusive,

        /// <summary>
        /// It's exclusive on single company
        /// </summary> 
        OnSingleCompany,

        /// <summary>
        /// It's exclusive on a group of companies
        /// </summary> 
        OnCompanyGroup,

        /// <summary>
        /// It's an exclusive batch process
        /// </summary> 
        FullExclusive
    }

    /// <summary>
    /// Represents the signature of the method that will handle the event raised when
    /// a request to invoke a linked batch process is received
    /// </summary>
    public delegate void InvokeLinkedBatchProcessHandler(Object sender, InvokeLinkedBatchProcessEventArgs e);
}
