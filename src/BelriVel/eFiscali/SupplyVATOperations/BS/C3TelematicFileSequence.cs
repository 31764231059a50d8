/*
 * Declares a Sequence named "C3FileDataHead" on a given connection. All its behaviour comes from
 * the Sequence base class.
 */
#region Imports

using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.Framework.Connections;

#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class C3TelematicFileSequence : Sequence
    {
        #region Constructors

        public C3TelematicFileSequence(Connection connection): base("C3FileDataHead", connection) { }

        #endregion
    }
}
