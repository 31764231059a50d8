using System;

using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.Framework.Enums
{
  /// <summary>
  /// Rappresenta l'elemento base per l'implementazione di un traduttore di enum
  /// </summary>
  public abstract class EnumTranslator
  {
    /// <summary>
    /// Restituisce la stringa per il corrispondente a value.
    /// Un traduttore permette di associare ad ogni valore di un enum (value) una stringa in linguaggio
    /// naturale (tipicamente la descrizione del valore dell'enum).
    /// Il metodo GetEnumItemDescription permette di introdurre di fatto una localizzazione dei valori dell'enum.
    /// </summary>
    /// <param name="enumType">Il tipo dell'enum</param>
    /// <param name="value">Il valore dell'enum</param>
    /// <returns>La stringa associata al valore value</returns>
    public abstract string GetEnumItemDescription(Type enumType, int value, Culture culture);

    /// <summary>
    /// Fornisce la descrizione associata ad un valore nullo di un enum di tipo enumType
    /// </summary>
    /// <param name="enumType">Tipo dell'enum</param>
    /// <returns>La descrizione del valore nullo di un enum di tipo enumType</returns>
    public virtual string GetEnumItemNullDescription(Type enumType)
    {
      // This is the default for translators that have no text for a null value; override it to
      // supply one.
      return String.Empty;
    }
  }
}
