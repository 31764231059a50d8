using Infragistics.Win.UltraWinGrid;

namespace BelriVel.Framework.GridControls
{
  using System;

  /// <summary>
  /// Stellt die eigenschaftsbasierten Informationen einer Spalte zur Speicherung bereit.
  /// </summary>
  public class AlrilixUltraGridColumnInfo
  {
    /// <summary>
    /// Separates the eight column fields. A key containing "|" or "," would break reading the
    /// string back.
    /// </summary>
    internal const string columnPropertySeparator = "|";

    /// <summary>
    /// Erstellt eine neue Instanz der <see cref="AlrilixUltraGridColumnInfo"/>-Klasse.
    /// </summary>
    /// <param name="key">Eindeutiger Schlüssel, welcher die Spalte identifiziert</param>
    /// <param name="width">Breite der Spalte</param>
    /// <param name="isFixed">Gibt an, ob die Spalte 'eingefroren' werden soll</param>
    /// <param name="hidden">Gibt an, ob die Spalte versteckt werden soll</param>
    /// <param name="visiblePosition">Sichtbare Position der Spalte</param>
    /// <param name="sortIndicator">Anzeigendes Icon für die Sortierrichtung</param>
    /// <param name="isGroupByColumn">Gibt an, ob nach dieser Spalte gruppiert werden soll</param>
    /// <param name="sortedIndex">Sortierte Index der Spalte</param>
    public AlrilixUltraGridColumnInfo(string key, int width, bool isFixed, bool hidden, int visiblePosition, SortIndicator sortIndicator, bool isGroupByColumn, int sortedIndex)
    {
      Key = key;
      Width = width;
      IsFixed = isFixed;
      Hidden = hidden;
      VisiblePosition = visiblePosition;
      SortIndicator = sortIndicator;
      IsGroupByColumn = isGroupByColumn;
      SortedIndex = sortedIndex;
    }

    /// <summary>
    /// Erstellt eine neue Instanz der <see cref="AlrilixUltraGridColumnInfo"/>-Klasse
    /// aufgrund des übergebenen Spaltenobjekts.
    /// </summary>
    /// <param name="column">Spalte, aus der die Informationen herausgelesen werden sollen</param>
    public AlrilixUltraGridColumnInfo(UltraGridColumn column)
      : this(column.Key, 
             column.Width, 
             column.Header.Fixed, 
             column.Hidden, 
             column.Header.VisiblePosition, 
             column.SortIndicator,
             column.IsGroupByColumn,
             column.Band.SortedColumns.IndexOf(column.Key)) {}

    /// <summary>
    /// Frägt aus der aktuellen Instanz die sortierte Information ab.
    /// </summary>
    public SortIndicator SortIndicator { get; private set; }

    /// <summary>
    /// Frägt aus der aktuellen Instanz den Schlüssel ab.
    /// </summary>
    public string Key { get; private set; }

    /// <summary>
    /// Frägt aus der aktuellen Instanz die Information ab, ob nach dieser Spalte gruppiert werden soll.
    /// </summary>
    public bool IsGroupByColumn { get; private set; }

    /// <summary>
    /// Frägt aus der aktuellen Instanz die Informationen über die eingestellte Spaltenbreite ab.
    /// </summary>
    public Int32 Width { get; private set; }

    /// <summary>
    /// Frägt aus der aktuellen Instanz die Informationen über den aktuell sortierten Index ab.
    /// </summary>
    public Int32 SortedIndex { get; set; }

    /// <summary>
    /// Frägt aus der aktuellen Instanz die Information ab, ob die Spalte fixiert werden soll.
    /// </summary>
    public bool IsFixed { get; private set; }

    /// <summary>
    /// Frägt aus der aktuellen Instanz die Information ab, ob die Spalte versteckt werden soll.
    /// </summary>
    public bool Hidden { get; private set; }

    /// <summary>
    /// Frägt aus der aktuellen Instanz die Position ab, an der die Spalte im Sichtbereich
    /// angezeigt werden soll.
    /// </summary>
    public Int32 VisiblePosition { get; private set; }

    /// <summary>
    /// Liefert den Stringwert der aktuellen <see cref="AlrilixUltraGridColumnInfo"/>-Instanz zurück.
    /// </summary>
    /// <returns>
    /// Der Stringwert der aktuellen <see cref="AlrilixUltraGridColumnInfo"/>-Instanz.
    /// </returns>
    public override string ToString()
    {
      // The field order is the storage format and must match the positions Parse reads, e.g.
      // "Key|200|False|False|0|None|False|-1".
      return string.Join(columnPropertySeparator,
                                     new string[]
                                     {
                                       Key,
                                       Convert.ToString(Width),
                                       Convert.ToString(IsFixed),
                                       Convert.ToString(Hidden),
                                       Convert.ToString(VisiblePosition),
                                       SortIndicator.ToString(),
                                       Convert.ToString(IsGroupByColumn),
                                       Convert.ToString(SortedIndex)
                                     });
    }

    /// <summary>
    /// Liefert die Informationen des übergebenen Strings zurück.
    /// </summary>
    /// <param name="toParse">Zu parsenden String</param>
    /// <returns>Informationen des übergebenen Strings</returns>
    public static AlrilixUltraGridColumnInfo Parse(string toParse)
    {
      // Empty entries are dropped, so an empty field would shift every following field to the
      // wrong position.
      string[] allProperties = toParse.Split(new[] { columnPropertySeparator }, StringSplitOptions.RemoveEmptyEntries);
      // The first six fields are required; fewer throw IndexOutOfRangeException, and a non-numeric
      // width or position throws FormatException.
      string key = allProperties[0];
      int width = Convert.ToInt32(allProperties[1]);
      bool isFixed = bool.Parse(allProperties[2]);
      bool hidden = bool.Parse(allProperties[3]);
      int visiblePosition = Convert.ToInt32(allProperties[4]);
      // Accepts the enum name written by SortIndicator.ToString(); an unknown name throws
      // ArgumentException.
      SortIndicator sortindicator = (SortIndicator) System.Enum.Parse(typeof (SortIndicator), allProperties[5]);
      // Group-by flag and sort index are optional, so a six-field string still parses; a missing
      // or unreadable flag becomes false.
      bool isGroupByColumn = false;
      try
      {
        if (allProperties.Length > 6 && !bool.TryParse(allProperties[6], out isGroupByColumn))
        {
          isGroupByColumn = false;
        }
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex);
      }
      // -1 marks the column as not sorted; the collection keeps such columns out of its sorted
      // list.
      int sortedIndex = -1;
      try
      {
        if (allProperties.Length > 7 && !int.TryParse(allProperties[7], out sortedIndex))
        {
          sortedIndex = -1;
        }
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex);
      }

      return new AlrilixUltraGridColumnInfo(key, width, isFixed, hidden, visiblePosition, sortindicator, isGroupByColumn, sortedIndex);
    }

    /// <summary>
    /// Überträgt die Informationen dieser Instanz auf die übergebene <see cref="UltraGridColumn"/>-Instanz.
    /// </summary>
    /// <param name="column">Spalte, auf welche die Informationen der aktuellen Instanz übertragen werden sollen</param>
    public void ApplySettings(UltraGridColumn column)
    {
      // Only width, fixing, visibility, position and sort indicator are written back; the group-by
      // flag and the sort index are not set here.
      column.Width = Width;
      column.Header.Fixed = IsFixed;
      column.Hidden = Hidden;
      // The collection applies its columns in ascending VisiblePosition order.
      column.Header.VisiblePosition = VisiblePosition;
      column.SortIndicator = SortIndicator;
    }
  }
}
