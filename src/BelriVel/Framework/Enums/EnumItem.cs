namespace BelriVel.Framework.Enums
{
  /// <summary>
  /// Classe che implementa il concetto di un item (voce) di un enum che é composto da una descrizione ed un valore associato
  /// </summary>
  public class EnumItem{

    /// <summary>
    /// Descrizione del valore di un enum. Questa é tipicamente la descrizione tradotta di un valore di un enum
    /// </summary>
    public string Description
    {
      get { return itemDescription; }
      set { itemDescription = value; }
    }

    /// <summary>
    /// Valore dell'enum
    /// </summary>
    public object Value
    {
      get { return itemValue; }
      set { itemValue = value; }
    }


    /// <summary>
    /// Fornisce la descrizione dell'item
    /// </summary>
    /// <returns>La descrizione dell'item</returns>
    public override string ToString()
    {
      // Returns Description, so lists bound to items show the translated text. The result is null
      // if Description was never set.
      return Description;
    }

    private string itemDescription;
    private object itemValue;
  }

}
