/*
 * Builds database.schema.table names for the DYND_ tables under a database name that can be
 * changed. The constants hold the bare table names, and GetTableName joins the current database
 * name, the dbo schema and a given name.
 */
using System;

namespace System.Data.EADynamicTables
{
    public class TableNameFactory
    { 
        /// <summary>
        /// Set by the constructor and replaceable through DataBaseName; read on each GetTableName
        /// call, so a change affects every later name.
        /// </summary>
        private string dbName;
        public TableNameFactory(string dataBaseName)
        {
            dbName = dataBaseName;
        }
        public string DataBaseName
        {
            get { return dbName; }
            set { dbName = value; }
        }
        public const string DYND_COLS = @"DYND_COLS";
        public const string DYND_COLTYPES = @"DYND_COLTYPES";
        public const string DYND_DBExternalProdsVersion = @"DYND_DBExternalProdsVersion";
        public const string DYND_FKEYCOLS = @"DYND_FKEYCOLS";
        public const string DYND_FKEYS = @"DYND_FKEYS";
        public const string DYND_IDRESERVATION = @"DYND_IDRESERVATION";
        public const string DYND_INDEXCOLS = @"DYND_INDEXCOLS";
        public const string DYND_INDEXES = @"DYND_INDEXES";
        public const string DYND_ROWS = @"DYND_ROWS";
        public const string DYND_ROWVALUES = @"DYND_ROWVALUES";
        public const string DYND_TABLES = @"DYND_TABLES";
        public const string DYND_TABLESCHEMAS = @"DYND_TABLESCHEMAS";
        public const string DYND_VERSIONING = @"DYND_VERSIONING";

        /// <summary>
        /// Example: database Sales and DYND_ROWS give Sales.dbo.DYND_ROWS.
        /// </summary>
        public string GetTableName(string dyndTableName)
        {
            return String.Format("{0}.dbo.{1}",dbName, dyndTableName);
        }  
    }
}
