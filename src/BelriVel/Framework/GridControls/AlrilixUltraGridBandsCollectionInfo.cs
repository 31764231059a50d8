using Infragistics.Win.UltraWinGrid;

namespace BelriVel.Framework.GridControls
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Text;
  using UserInterfaces.BaseForm;

  /// <summary>
  /// Klasse, welche alle Informationen eines Bandes enthält.
  /// </summary>
  /// <remarks>Beispiel:
  /// <code>Key--Key:True:ListView:Spalte1,Spalte2;Key--Key:True:ListView:Spalte1,Spalte2;</code>
  /// </remarks>
  internal class AlrilixUltraGridBandsCollectionInfo : IBaseInfoControl<AlrilixUltraGridBandsCollectionInfo>, IEquatable<AlrilixUltraGridBandsCollectionInfo>
  {
    /// <summary>
    /// Separates band entries, each written as "key--info". Band keys must contain neither ";" nor
    /// "--", or the string will not read back into the same bands.
    /// </summary>
    internal const string BandSeparator = ";";
    private readonly Dictionary<string, AlrilixUltraGridBandInfo> internalDictionary;

    /// <summary>
    /// Instanziiert ein neues <see cref="AlrilixUltraGridBandsCollectionInfo"/> für den Aufbau einer
    /// Auflistung von <see cref="AlrilixUltraGridBandInfo"/>-Objekten, welche die gegebenenfalls
    /// nach der Initialisierung abgelegten Bänder aufnimmt.
    /// </summary>
    public AlrilixUltraGridBandsCollectionInfo()
    {
      internalDictionary = new Dictionary<string, AlrilixUltraGridBandInfo>();
    }

    /// <summary>
    /// Instanziiert ein neues <see cref="AlrilixUltraGridBandsCollectionInfo" />
    /// und überträgt die Informationen aus der übergebenden Bandscollection
    /// in den internen Auflistungsspeicher.
    /// </summary>
    /// <param name="bands">Aufzulistende Bänder</param>
    public AlrilixUltraGridBandsCollectionInfo(BandsCollection bands) : this()
    {
      foreach (UltraGridBand band in bands)
      {
        // Bands with an empty key are skipped, and for a repeated key only the first band is kept.
        AddBand(band);
      }
    }

    /// <summary>
    /// Gibt die in der Auflistung enthaltenen Bandinformationen zum angegebenen Band zurück.
    /// </summary>
    /// <param name="band">
    /// Band, zu dem die Informationen aus dem internen Auflistungsspeicher zurückgegeben
    /// werden sollen.
    /// </param>
    /// <returns>Informationen zum angegebenen Band</returns>
    public AlrilixUltraGridBandInfo this[UltraGridBand band]
    {
      get
      {
        // Returns null for bands without stored information instead of throwing.
        if (!internalDictionary.ContainsKey(band.Key))
        {
          return null;
        }

        return internalDictionary[band.Key];
      }
    }

    /// <summary>
    /// Zerlegt den übergebenen String in die einzelnen Bandinformationen und legt diese
    /// in der internen <see cref="Dictionary{TKey,TValue}"/>-Instanz ab.
    /// </summary>
    /// <param name="allBands">Übergebenes ASCII-Container</param>
    public void FromString(string allBands)
    {
      // Previous content is always discarded, even when the string yields no entries; a null
      // string throws at Split.
      internalDictionary.Clear();
      string[] bandsArray = allBands.Split(BandSeparator.ToCharArray(),
                                           StringSplitOptions.RemoveEmptyEntries);
      if (bandsArray.Length > 0)
      {
        foreach (string band in bandsArray)
        {
          // Entries without "--" are skipped, and only the first two parts are used, so anything
          // after a second "--" is lost. Example: "Key--Key:True:ListView:Spalte1,Spalte2" gives
          // key "Key" and info "Key:True:ListView:Spalte1,Spalte2".
          string[] separatedValues = band.Split(new string[] {"--"}, StringSplitOptions.RemoveEmptyEntries);
          if (separatedValues.Length > 1)
          {
            // Unlike AddBand, a repeated key throws ArgumentException here.
            Add(separatedValues[0], AlrilixUltraGridBandInfo.Parse(separatedValues[1]));
          }
        }
      }
    }

    /// <summary>
    /// Überträgt das übergebene Band in die interne <see cref="Dictionary{TKey,TValue}"/>-Instanz.
    /// </summary>
    /// <param name="band">Band, welches in den Auflistungsspreicher abgelegt werden soll</param>
    public void AddBand(UltraGridBand band)
    {
      if (!string.IsNullOrEmpty(band.Key) && !internalDictionary.ContainsKey(band.Key))
      {
        internalDictionary.Add(band.Key, new AlrilixUltraGridBandInfo(band));
      }
    }

    /// <summary>
    /// Ruft aus den Bandinformationen das aufzubewahrenden ASCII-Container ab.
    /// </summary>
    /// <returns>ASCII-Container</returns>
    public override string ToString()
    {
      StringBuilder bands = new StringBuilder();
      foreach (KeyValuePair<string, AlrilixUltraGridBandInfo> keyValuePair in internalDictionary)
      {
        // Every entry, the last included, ends with the separator; FromString drops the resulting
        // empty entry.
        bands.AppendFormat("{0}--{1}{2}", keyValuePair.Key, keyValuePair.Value, BandSeparator);
      }
      return bands.ToString();
    }

    /// <summary>
    /// Fügt an den internen Informationsspeicher eine neue Band-Information hinzu.
    /// </summary>
    /// <param name="key">Eindeutiger Schlüssel des hinzufügenden Band-Objekts</param>
    /// <param name="bandInfo">Hinzufügendes Band-Objekt, das den internen Informationsspeicher erweitern soll</param>
    public void Add(string key, AlrilixUltraGridBandInfo bandInfo)
    {
      internalDictionary.Add(key, bandInfo);
    }

    /// <summary>
    /// Ruft den Enumerator ab, der die Auflistung durchlaufen kann.
    /// </summary>
    /// <returns>
    /// Informationsobjekt, welches genutzt werden kann, die Auflistung der internen Informationen
    /// zu durchlaufen.
    /// </returns>
    public IEnumerator GetEnumerator()
    {
      // Yields KeyValuePair<string, AlrilixUltraGridBandInfo> items, the type ApplySettings casts
      // each item to.
      return internalDictionary.GetEnumerator();
    }

    /// <summary>
    /// Wendet die Einstellungen auf die übergebene Bandscollection an.
    /// </summary>
    /// <param name="bands">Die zu aktualisierende Bandscollection.</param>
    public void ApplySettings(BandsCollection bands)
    {
      // Bands without stored information keep their current settings, and stored keys missing from
      // the grid are ignored.
      foreach (KeyValuePair<string, AlrilixUltraGridBandInfo> item in this)
      {
        if (bands.Exists(item.Key))
        {
          AlrilixUltraGridBandInfo bandInfo = item.Value;
          bandInfo.ApplySettings(bands[item.Key]);
        }
      }
    }

    /// <summary>
    /// Gibt an, ob die aktuellen Instanzinformationen identisch mit den Informationen der 
    /// <see cref="AlrilixUltraGridBandsCollectionInfo"/>-Instanz sind, welche als Parameter übergeben wurde.
    /// </summary>
    /// <param name="other">Vergleichsobjekt des selben Datentyps</param>
    /// <returns>
    /// Wahr, falls <see cref="ToString()">Zeichenkettenrepräsentationen</see> der 
    /// übergebenen Instanzen übereinstimmen, andernfalls falsch.
    /// </returns>
    public bool Equals(AlrilixUltraGridBandsCollectionInfo other)
    {
      // Goes through the overloaded ==; for a non-null argument this nests one Equals(null) call
      // that ends at the object-cast null check, so it does not recurse endlessly.
      if (other == default(AlrilixUltraGridBandsCollectionInfo))
      {
        return false;
      }

      if (object.ReferenceEquals(this, other))
      {
        return true;
      }

      // Equality compares the serialized strings, so it depends on entry order as well as on
      // content.
      return string.Equals(ToString(), other.ToString());
    }

    /// <summary>
    /// Gibt an, ob die aktuelle Ultrabandinfo-Kollektionsinstanz identisch mit der der
    /// Objektinstanz ist, welche als Parameter übergeben wurde.
    /// </summary>
    /// <param name="obj"><see cref="object"/>, welches mit der aktuellen Instanz verglichen werden soll.</param>
    /// <returns>Gibt wahr zurück, wenn das übergebene Objekt identisch ist, andernfalls falsch</returns>
    public override bool Equals(object obj)
    {
      return Equals(obj as AlrilixUltraGridBandsCollectionInfo);
    }

    /// <summary>
    /// Liefert den Hashcode der aktuellen Instanz zurück.
    /// </summary>
    /// <returns>Hashcode der Zeichenkettenrepräsentation</returns>
    public override int GetHashCode()
    {
      // Derived from the same string as Equals, so equal instances hash alike; the hash changes
      // whenever bands are added or the collection is reloaded.
      return ToString().GetHashCode();
    }

    /// <summary>
    /// Gibt an, ob die Instanz der Klasse <see cref="AlrilixUltraGridBandsCollectionInfo"/> des ersten Parameters
    /// identisch mit der Instanz der Klasse <see cref="AlrilixUltraGridBandsCollectionInfo"/> des zweiten
    /// Parameters ist.
    /// </summary>
    /// <param name="o1">Instanz des ersten Parameters</param>
    /// <param name="o2">Instanz des zweiten Parameters</param>
    /// <returns>Gibt wahr zurück, wenn beide Instanzen identisch sind, andernfalls falsch</returns>
    public static bool operator ==(AlrilixUltraGridBandsCollectionInfo o1, AlrilixUltraGridBandsCollectionInfo o2)
    {
      // Casting to object keeps the null check from calling this operator again.
      if ((object) o1 != null)
        return o1.Equals(o2);
      else return (object) o2 == null;
    }

    /// <summary>
    /// Gibt an, ob die Instanz der Klasse <see cref="AlrilixUltraGridBandsCollectionInfo"/> des ersten Parameters
    /// sich von der Instanz der Klasse <see cref="AlrilixUltraGridBandsCollectionInfo"/> des zweiten
    /// Parameters unterscheidet.
    /// </summary>
    /// <param name="o1">Instanz des ersten Parameters</param>
    /// <param name="o2">Instanz des zweiten Parameters</param>
    /// <returns>Gibt wahr zurück, wenn beide Instanzen sich voneinander unterscheiden, andernfalls falsch</returns>
    public static bool operator !=(AlrilixUltraGridBandsCollectionInfo o1, AlrilixUltraGridBandsCollectionInfo o2)
    {
      // Mirrors operator ==: two nulls are equal, and exactly one null is unequal.
      if ((object) o1 != null)
        return !o1.Equals(o2);
      else return (object) o2 != null;
    }
  }
}
