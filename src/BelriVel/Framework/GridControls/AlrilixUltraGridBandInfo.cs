using Infragistics.Win.UltraWinGrid;

namespace BelriVel.Framework.GridControls
{
  using System;

  /// <summary>
  /// Klasse, welche Informationen über ein Band enthält.
  /// </summary>
  public class AlrilixUltraGridBandInfo
  {
    internal const string ColumnSeparator = ":";
    private readonly CardStyle cardStyle;
    private readonly bool cardView;
    private readonly AlrilixUltraGridColumnsCollectionInfo columnsCollection;
    private readonly string key;

    /// <summary>
    /// Definiert eine Instanz der <see cref="AlrilixUltraGridBandInfo"/>-Klasse
    /// anhand des übergebenen Parameters.
    /// </summary>
    /// <param name="key">Schlüssel des Bandes</param>
    /// <param name="cardView">Gibt an, ob die Sicht auf die Spalten in einer Kartenansicht erfolgen soll.</param>
    /// <param name="cardStyle">Kartenstil, in dem die Spalten angezeigt werden sollen.</param>
    /// <param name="columns">Spalten des Bandes</param>
    public AlrilixUltraGridBandInfo(string key, bool cardView, CardStyle cardStyle, AlrilixUltraGridColumnsCollectionInfo columns)
    {
      this.cardView = cardView;
      this.cardStyle = cardStyle;
      this.key = key;
      columnsCollection = columns;
    }

    /// <summary>
    /// Definiert eine Instanz der <see cref="AlrilixUltraGridBandInfo"/>-Klasse 
    /// anhand des Bandes, das man auslesen will.
    /// </summary>
    /// <param name="band">Band</param>
    public AlrilixUltraGridBandInfo(UltraGridBand band)
      : this(band.Key, band.CardView, band.CardSettings.Style, new AlrilixUltraGridColumnsCollectionInfo(band.Columns))
    {
    }

    /// <summary>
    /// Ruft die gespeicherten <see cref="AlrilixUltraGridColumnsCollectionInfo">Spalten</see> ab.
    /// </summary>
    public AlrilixUltraGridColumnsCollectionInfo Columns
    {
      get { return columnsCollection; }
    }

    /// <summary>
    /// Ruft ab, ob die im Band definierten Spalten in einer Kartenansicht angezeigt werden sollen.
    /// </summary>
    public bool CardView
    {
      get { return cardView; }
    }

    /// <summary>
    /// Ruft den Schlüssel ab, mit dem das Band innerhalb des Bandscollection abgelegt ist.
    /// </summary>
    public string Key
    {
      get { return key; }
    }

    /// <summary>
    /// Ruft den Kartenstil ab, in dem die im Band definierten Spalten angezeigt werden sollen.
    /// </summary>
    public CardStyle CardStyle
    {
      get { return cardStyle; }
    }

    /// <summary>
    /// Ruft aus der aktuellen Instanz den zu speichernden String ab.
    /// </summary>
    /// <returns>Zu speichernder String</returns>
    public override string ToString()
    {
      return string.Join(ColumnSeparator, new string[] { Key, cardView.ToString(), cardStyle.ToString(), columnsCollection.ToString() });
    }

    /// <summary>
    /// Erzeugt eine Instanz der <see cref="AlrilixUltraGridBandInfo"/>-Klasse anhand des übergebenen Strings.
    /// </summary>
    /// <param name="toParse">Zu parsender String</param>
    /// <returns>Instanz der <see cref="AlrilixUltraGridBandInfo"/> Klasse mit gesetzten Werten</returns>
    public static AlrilixUltraGridBandInfo Parse(string toParse)
    {
      string[] parts = toParse.Split(new string[] { ColumnSeparator }, StringSplitOptions.RemoveEmptyEntries);
      return new AlrilixUltraGridBandInfo(parts[0], 
        Boolean.Parse(parts[1]), 
        (CardStyle) System.Enum.Parse(typeof (CardStyle), parts[2]),
        parts.Length > 3 ? AlrilixUltraGridColumnsCollectionInfo.Parse(parts[3]) : new AlrilixUltraGridColumnsCollectionInfo());
    }

    /// <summary>
    /// Übertragt die Formatierungsinformationen auf das Band.
    /// </summary>
    /// <param name="band">Band, welches formatiert werden soll</param>
    public void ApplySettings(UltraGridBand band)
    {
      band.CardView = CardView;
      if (band.CardView)
      {
        band.CardSettings.Style = CardStyle;
      }

      // Spalten wiederherstellen
      columnsCollection.ApplySettings(band.Columns);

      band.SortedColumns.Clear();
      foreach (AlrilixUltraGridColumnInfo columnInfo in columnsCollection)
      {
        if (columnInfo.SortIndicator == SortIndicator.Ascending || columnInfo.SortIndicator == SortIndicator.Descending || columnInfo.IsGroupByColumn)
        {
          band.SortedColumns.Add(columnInfo.Key, columnInfo.SortIndicator == SortIndicator.Descending, columnInfo.IsGroupByColumn);
        }
      }
    }
  }
}
