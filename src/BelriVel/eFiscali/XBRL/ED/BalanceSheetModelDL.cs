/*
 * Declares the balance sheet model's deserialization level, a Serializable subclass of
 * DeserializationLevel with only an empty constructor.
 */
namespace BelriVel.eFiscali.XBRL.ED {
    using BelriVel.Framework.DeserializationLevels;
    using System;
    
    
    /// <summary>
    /// Default 'standard' level for deserialization
    /// </summary>
    [Serializable()]
    public class BalanceSheetModelDeserializationLevel : DeserializationLevel {
        
        public BalanceSheetModelDeserializationLevel() {
        }
    }
}
