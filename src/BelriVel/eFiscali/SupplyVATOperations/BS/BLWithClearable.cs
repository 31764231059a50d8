/*
 * Provides a Sequence subclass fixed to the name "BLFileDataHead", so callers supply only a
 * connection; it adds no behavior of its own beyond its base class.
 */
using System.Security;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Connections;
using BelriVel.PdfReport;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.PKC;
using BelriVel.eFiscali.Messages;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class BLTelematicFileSequence : BelriVel.eFiscali.ObjectsLibrary.Sequence
    {
        /// <summary>
        /// Every instance passes the same hard-coded name to the base, with the caller's connection
        /// handed through as given.
        /// </summary>
        public BLTelematicFileSequence(Connection connection) : base("BLFileDataHead", connection)
        {
        }
    }
}
