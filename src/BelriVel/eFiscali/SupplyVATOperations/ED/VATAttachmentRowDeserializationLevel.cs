/*
 * Declares a serializable deserialization level for VAT attachment rows, exposing a shared preset
 * named Small.
 */
using System;
using BelriVel.Framework.DeserializationLevels;

namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
  [Serializable]
  public class VATAttachmentRowDeserializationLevel : DeserializationLevel
  {
    public VATAttachmentRowDeserializationLevel() : base()
    {
    }

    /// <summary>
    /// Holds a DeserializationLevelSmall, not a VATAttachmentRowDeserializationLevel.
    /// </summary>
    public static DeserializationLevel Small = new DeserializationLevelSmall();
  }


  [Serializable]
  public class DeserializationLevelSmall : DeserializationLevel
  {
    public override string Name 
    {
      get 
      {
        return "Small";
      }
    }    
  }
}
