/*
 * Saves and restores grid column layout for each band. Every keyed band records its columns'
 * settings in a nested collection that indexes them both by column key and by visible position.
 * ToString flattens everything to text of the form bandKey-col,col;bandKey-col; with the columns
 * in visible-position order, and Parse rebuilds the same structure from that text. ApplySettings
 * then pushes the saved settings back onto a live grid band, matching bands and columns by key, so
 * anything with no saved entry is left as it is. Because Parse splits on ';', '-' and ',', band
 * keys and column text must not contain those characters.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Infragistics.Win.UltraWinGrid;
using System.Collections;
using Infragistics.Win;

namespace BelriVel.Framework.GridControls
{
    /// <summary>
    /// This class contains all the settnings of the bands from a grid or a cell
    /// </summary>
    /// <remarks>The settings are the visible position, column width and the hidden columns</remarks>
    internal class AlrilixUltraGridBandsCollection
    {
        #region Members
        /// <summary>
        /// An instance to the columns settings (type: AlrilixUltraGridColumnsCollection)
        /// </summary>
        private readonly Dictionary<string, AlrilixUltraGridColumnsCollection> internalDictionary;
        #endregion Members

        #region Constructor
        
        /// <summary>
        /// Empty instance for Parse, which fills it through Add.
        /// </summary>
        private AlrilixUltraGridBandsCollection()
        {
            internalDictionary = new Dictionary<string, AlrilixUltraGridColumnsCollection>();
        }

        /// <summary>
        /// Constructor recibe las bandas de una cuadricula por parametro
        /// </summary>
        /// <param name="bands"></param>
        public AlrilixUltraGridBandsCollection(BandsCollection bands):this()
        {
            // Every band goes through AddBand, so bands with no key and repeated bands are
            // dropped.
            foreach (UltraGridBand band in bands)
            {
                AddBand(band);
            }
        }
        #endregion Constructor
        
        /// <summary>
        /// Intefaz para poder acceder a la configuracion de una columna
        /// </summary>
        public AlrilixUltraGridColumnInfo this[UltraGridColumn column]
        {
            get
            {
                // Returns null when the column's band was never recorded; the inner indexer
                // likewise returns null for an unknown column key.
                return internalDictionary.ContainsKey(column.Band.Key)? 
                        internalDictionary[column.Band.Key][column] : null;
            }
        }

        public void AddBand(UltraGridBand band)
        {
            // Bands with a null or empty key are not recorded, and a later band with an already
            // recorded key is ignored so the first capture is kept.
            if (!string.IsNullOrEmpty(band.Key))
            {
                if(!internalDictionary.ContainsKey(band.Key))
                {
                    internalDictionary.Add(band.Key, new AlrilixUltraGridColumnsCollection(band.Columns));
                }
            }
        }
        public override string ToString()
        {
            StringBuilder content = new StringBuilder();
            foreach (KeyValuePair<string, AlrilixUltraGridColumnsCollection> item in internalDictionary)
            {
                // Each band becomes key-columns; with a trailing ';', so two bands give text such
                // as Band0-A,B;Band1-C; which Parse reads back.
                content.AppendFormat("{0}-{1};", item.Key, item.Value);
            }
            return content.ToString();

        }

        public static AlrilixUltraGridBandsCollection Parse(string allBands)
        {
            AlrilixUltraGridBandsCollection result = new AlrilixUltraGridBandsCollection();
            // RemoveEmptyEntries drops the empty piece that follows the trailing ';'.
            foreach (string bandContent in allBands.Split(new char[] { ';' }
                , StringSplitOptions.RemoveEmptyEntries))
            {
                string[] bandAndColumnsInfo = bandContent.Split(new char[] { '-' }
                    , StringSplitOptions.RemoveEmptyEntries);
                // A piece with no '-' or with no column text splits into fewer than two parts and
                // is skipped; when a piece has more than one '-', only the first two parts are
                // used.
                if (bandAndColumnsInfo.Length > 1)
                {
                    string bandKey = bandAndColumnsInfo[0];
                    AlrilixUltraGridColumnsCollection columns = AlrilixUltraGridColumnsCollection.Parse(bandAndColumnsInfo[1]);
                    // This goes through Add, so a band key that repeats in the text throws
                    // ArgumentException.
                    result.Add(bandKey, columns);
                }
            }

            return result;
        }

        /// <summary>
        /// Unlike AddBand, this throws ArgumentException from the dictionary when the key is
        /// already present.
        /// </summary>
        public void Add(string key, AlrilixUltraGridColumnsCollection collection)
        {
            internalDictionary.Add(key, collection);
        }

        /// <summary>
        /// Yields KeyValuePair entries of band key and column collection.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return internalDictionary.GetEnumerator();
        }

        /// <summary>
        /// Este metodo aplica la configuracion de este objeto a los columnas
        /// </summary>
        /// <param name="band"></param>
        public void ApplySettings(UltraGridBand band)
        {
            AlrilixUltraGridColumnsCollection columns;
            // A band with no saved entry keeps its current column settings.
            if(internalDictionary.TryGetValue(band.Key, out columns))
            {
                columns.ApplySettings(band.Columns);
            }
        }

        /// <summary>
        /// Settings for one band's columns, looked up by column key when they are applied and kept
        /// in visible-position order when they are written out.
        /// </summary>
        internal class AlrilixUltraGridColumnsCollection
        {
            #region Members
            /// <summary>
            /// An instance to all the columns settings
            /// </summary>
            private readonly Dictionary<string, AlrilixUltraGridColumnInfo> internalDictionary;

            /// <summary>
            /// Keyed by visible position, so Values run in display order, and no two columns may
            /// share a position.
            /// </summary>
            private readonly SortedList<int, AlrilixUltraGridColumnInfo> internalSortedList;

            #endregion Members

            #region Constructor

            private AlrilixUltraGridColumnsCollection()
            {
                internalDictionary = new Dictionary<string, AlrilixUltraGridColumnInfo>();
                internalSortedList = new SortedList<int, AlrilixUltraGridColumnInfo>();
            }

            /// <summary>
            /// Fills the object with the settings of column in infragrid
            /// </summary>
            /// <param name="columnsCollection">Infragrid columns</param>
            public AlrilixUltraGridColumnsCollection(ColumnsCollection columnsCollection): this()
            {
                foreach (UltraGridColumn column in columnsCollection)
                {
                    AlrilixUltraGridColumnInfo columnInfo = new AlrilixUltraGridColumnInfo(column);
                    Add(columnInfo);
                }
            }

            #endregion Constructor

            #region Properties
            /// <summary>
            /// Intefaz para poder acceder a la configuracion de una columna
            /// </summary>
            public AlrilixUltraGridColumnInfo this[UltraGridColumn column]
            {
                get
                {
                    AlrilixUltraGridColumnInfo columInfo;
                    internalDictionary.TryGetValue(column.Key, out columInfo);
                    return columInfo;
                }
            }
            #endregion Properties

            public void Add(AlrilixUltraGridColumnInfo columnInfo)
            {
                // Both indexes must accept the entry, so a repeated column key or a repeated
                // visible position makes the matching Add throw ArgumentException.
                internalDictionary.Add(columnInfo.Key, columnInfo);
                internalSortedList.Add(columnInfo.VisiblePosition, columnInfo);
            }

            public override string ToString()
            {
                StringBuilder content = new StringBuilder();
                short count = 0;
                foreach (AlrilixUltraGridColumnInfo item in internalSortedList.Values)
                {
                    count++;
                    // A comma follows every item except the last, so three columns give a,b,c with
                    // no trailing separator.
                    content.Append(string.Format("{0}{1}", item,
                        count != internalSortedList.Count ? "," : string.Empty));
                    
                }
                return content.ToString();
            }

            public static AlrilixUltraGridColumnsCollection Parse(string columnList)
            {
                AlrilixUltraGridColumnsCollection result = new AlrilixUltraGridColumnsCollection();
                // Each piece must parse as column info; the empty pieces left by doubled commas
                // are dropped.
                foreach (string columnContent in columnList.Split(new char[] { ',' }
                    , StringSplitOptions.RemoveEmptyEntries))
                {
                    result.Add(AlrilixUltraGridColumnInfo.Parse(columnContent));
                }

                return result;
            }

            public IEnumerator GetEnumerator()
            {
                // Enumerates in visible-position order, the same order that ToString writes.
                return internalSortedList.Values.GetEnumerator();
            }

            public bool Contains(string key)
            {
                return internalDictionary.ContainsKey(key);
            }

            public void ApplySettings(ColumnsCollection columns)
            {
                foreach (UltraGridColumn column in columns)
                {
                    ApplySettings(column);
                }
            }

            public void ApplySettings(UltraGridColumn column)
            {
                AlrilixUltraGridColumnInfo columnInfo;
                // A column with no saved info keeps its current settings.
                if (internalDictionary.TryGetValue(column.Key, out columnInfo))
                {
                    columnInfo.ApplySettings(column);
                }
            }
        }
    }
    
}
