using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;

using BelriVel.eFiscali.ObjectsLibrary;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Classe che gestisce una sequenza per la generazione del file telematico 
    /// </summary>
    public class TelematicFileSequence : Sequence
    {
        /// <summary>
        /// Every instance uses the fixed sequence name "VATFileDataHead", whatever connection is
        /// passed in.
        /// </summary>
        public TelematicFileSequence(Connection connection) : base("VATFileDataHead", connection)
        {
        }
    }
}
