using Infragistics.Win.UltraWinGrid;

namespace BelriVel.Framework.GridControls
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Linq;
  using System.Text;

  /// <summary>
  /// Klasse, welche alle Informationen einer Spalte enthält.
  /// </summary>
  /// <remarks>Beispiel:
  /// <code>Key|200|False|False|0|None|False|-1,Key|200|False|False|1|None|False|-1</code>
  /// </remarks>
  public class AlrilixUltraGridColumnsCollectionInfo
  {
    /// <summary>
    /// Holds every column by key.
    /// </summary>
    private Dictionary<string, AlrilixUltraGridColumnInfo> internalDictionary;
    /// <summary>
    /// Holds only sorted columns, keyed by SortedIndex; two columns with the same index cannot both
    /// be added.
    /// </summary>
    private SortedList<int, AlrilixUltraGridColumnInfo> internalSortedList;

    /// <summary>
    /// Instanziiert ein neues <see cref="AlrilixUltraGridColumnsCollectionInfo"/> für den Aufbau einer
    /// Auflistung von <see cref="AlrilixUltraGridColumnInfo"/>-Objekten, welche die gegebenenfalls
    /// nach der Initialisierung abgelegten Spalten aufnimmt.
    /// </summary>
    public AlrilixUltraGridColumnsCollectionInfo()
    {
      Initialize();
    }

    /// <summary>
    /// Instanziiert ein neues <see cref="AlrilixUltraGridColumnsCollectionInfo" />
    /// und überträgt die Informationen aus dem Spaltenscontainer in den internen
    /// Auflistungsspeicher.
    /// </summary>
    /// <param name="columnsCollection">Auszulesenden Spaltencontainer</param>
    public AlrilixUltraGridColumnsCollectionInfo(ColumnsCollection columnsCollection)
      : this()
    {
      // A key that occurs twice throws ArgumentException in Add.
      foreach (var column in columnsCollection)
      {
        AlrilixUltraGridColumnInfo columnInfo = new AlrilixUltraGridColumnInfo(column);
        Add(columnInfo);
      }
    }

    /// <summary>
    /// Gibt die in der Auflistung enthaltenen Spaltenformatierung zur angegebenen Spalte zurück.
    /// </summary>
    /// <param name="column">
    /// Spalte, zu der die Informationen aus dem internen Auflistungsspeicher zurückgegeben
    /// werden sollen.
    /// </param>
    /// <returns>
    /// Informationen zur angegebenen Spalte
    /// </returns>
    public AlrilixUltraGridColumnInfo this[UltraGridColumn column]
    {
      get
      {
        AlrilixUltraGridColumnInfo response;
        // Null when the column's key is unknown.
        internalDictionary.TryGetValue(column.Key, out response);
        return response;
      }
    }

    /// <summary>
    /// Initialisiert die internen Auflistungsspeicher.
    /// </summary>
    private void Initialize()
    {
      internalDictionary = new Dictionary<string, AlrilixUltraGridColumnInfo>();
      internalSortedList = new SortedList<int, AlrilixUltraGridColumnInfo>();
    }

    /// <summary>
    /// Legt die übergebenen Informationen im Auflistungsspeicher ab.
    /// </summary>
    /// <param name="columnInfo">Informationen</param>
    private void Add(AlrilixUltraGridColumnInfo columnInfo)
    {
      // Both stores throw on duplicates; a failing sorted-list add leaves the column in the
      // dictionary only.
      internalDictionary.Add(columnInfo.Key, columnInfo);
      // -1 means not sorted.
      if (columnInfo.SortedIndex != -1)
      {
        internalSortedList.Add(columnInfo.SortedIndex, columnInfo);
      }
    }

    /// <summary>
    /// Gibt einen <see cref="T:System.String" />-Wert zurück, der das Objekt in aufbewahrungsfähiger
    /// Form darstellt.
    /// </summary>
    /// <returns>
    /// Eine Zeichenfolge, die das aktuelle Objekt darstellt.
    /// </returns>
    public override string ToString()
    {
      StringBuilder columns = new StringBuilder();
      // Counting up to Count keeps the comma off the last entry: three columns give "a,b,c". Past
      // 32767 columns the short counter wraps around.
      short counter = 0;
      foreach (AlrilixUltraGridColumnInfo columnInfo in internalDictionary.Values)
      {
        counter++;
        columns.AppendFormat("{0}{1}", columnInfo, counter != internalDictionary.Count ? "," : string.Empty);
      }
      return columns.ToString();
    }

    /// <summary>
    /// Zerlegt den übergebenen String und befüllt anschließend den Auflistungsspeicher.
    /// </summary>
    /// <param name="columnList">Aufzulistende Spalteninformationen</param>
    public void FromString(string columnList)
    {
      // Replaces both stores, so earlier content is discarded before parsing.
      Initialize();
      // Column entries are comma-separated; a null string throws at Split.
      string[] columnsArray = columnList.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
      foreach (string column in columnsArray)
      {
        Add(AlrilixUltraGridColumnInfo.Parse(column));
      }
    }

    /// <summary>
    /// Stellt einen Enumerator der Auflistung bereit.
    /// </summary>
    /// <returns>
    /// <see cref="IEnumerator"/> der Auflistung Spaltenformatierung.
    /// </returns>
    public IEnumerator GetEnumerator()
    {
      // Enumerates only the sorted columns, in ascending SortedIndex order, not every stored
      // column.
      return internalSortedList.Values.GetEnumerator();
    }

    /// <summary>
    /// Ruft einen Wert ab, der angibt, ob eine Spalte in der Auflistung vorhanden ist.
    /// </summary>
    /// <param name="key">
    /// Der Schlüsselwert der Spalte, nach der in der Auflistung gesucht werden soll.
    /// </param>
    /// <returns>
    /// True wenn eine Spalte in der Auflistung vorhanden ist, andernfalls false.
    /// </returns>
    public bool Contains(string key)
    {
      return internalDictionary.ContainsKey(key);
    }

    /// <summary>
    /// Wendet die Einstellungen auf den übergebenen Spaltencontainer an.
    /// </summary>
    /// <param name="columns">Der anzuwendende Spaltencontainer</param>
    public void ApplySettings(ColumnsCollection columns)
    {
      // Applied in ascending VisiblePosition so positions are assigned from left to right; columns
      // missing from the grid are skipped.
      foreach (AlrilixUltraGridColumnInfo item in internalDictionary.Values.OrderBy(c => c.VisiblePosition))
      {
        if (columns.Exists(item.Key))
        {
          item.ApplySettings(columns[item.Key]);
        }
      }
    }

    /// <summary>
    /// Die <see cref="AlrilixUltraGridColumnsCollectionInfo" /> wird mit den Informationen des übergebenen Strings initialisiert und zurückgegeben.
    /// </summary>
    /// <param name="toParse">Zu zerlegender String</param>
    /// <returns>
    /// Die <see cref="AlrilixUltraGridColumnsCollectionInfo" /> wird mit den Informationen des übergebenen Strings initialisiert und zurückgegeben.
    /// </returns>
    public static AlrilixUltraGridColumnsCollectionInfo Parse(string toParse)
    {
      AlrilixUltraGridColumnsCollectionInfo columns = new AlrilixUltraGridColumnsCollectionInfo();
      columns.FromString(toParse);
      return columns;
    }
  }
}
