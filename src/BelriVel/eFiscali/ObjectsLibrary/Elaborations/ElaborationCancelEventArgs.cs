/*
 * Event data whose flag a handler can set to ask that an elaboration stop. The flag starts false,
 * and the code raising the event must read it after the handlers have run.
 */
using System;

namespace BelriVel.eFiscali.ObjectsLibrary.Elaborations
{
    public class ElaborationCancelEventArgs : EventArgs
    {
        #region Constructors
        public ElaborationCancelEventArgs()
        {
        }
        #endregion

        #region Properties
        private bool cancelOperation;
        public bool CancelOperation
        {
            get { return cancelOperation; }
            set { cancelOperation = value; }
        }
        #endregion
    }
}
