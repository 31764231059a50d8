using System;

namespace BelriVel.Framework.Enums
{
  /// <summary>
  /// Questa classe permette di definire glit traduttori dei valori associati ad un enum.
  /// </summary>
  [AttributeUsage(AttributeTargets.Enum, AllowMultiple = false)]
  public class EnumTranslatorAttribute : Attribute
  {
    /// <summary>
    /// Costrisce l'attributo che definisce la classe che traduce i valori di un enum.
    /// </summary>
    /// <param name="translatorType">Il tipo della classe traduttore.</param>
    public EnumTranslatorAttribute(Type translatorType)
    {
      // Can be null when built from a name that Type.GetType cannot resolve. A name without
      // assembly qualification is looked up only in the calling assembly and the core library, so
      // readers of TranslatorType should allow for null.
      this.translatorType = translatorType;
    }

    /// <summary>
    /// Costrisce l'attributo che definisce la classe che traduce i valori di un enum.
    /// </summary>
    /// <param name="translatorFullTypeName">Il nome completo del tipo della classe traduttore.</param>
    public EnumTranslatorAttribute(string translatorFullTypeName)
      : this(Type.GetType(translatorFullTypeName))
    {

    }

    /// <summary>
    /// Il tipo della classe che traduce i valori dell'enum in stringhe
    /// </summary>
    public Type TranslatorType
    {
      get
      {
        // AllowMultiple is false, so an enum carries at most one translator type.
        return translatorType;
      }
    }

    #region Private

    /// <summary>
    /// Il tipo della classe che traduce i valori dell'enum in stringhe
    /// </summary>
    private Type translatorType;

    #endregion
  }
}
