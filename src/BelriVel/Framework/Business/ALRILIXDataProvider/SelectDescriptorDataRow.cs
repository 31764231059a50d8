using System.Data;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Business.DataProvider;
using BelriVel.Framework.Business.SqlDom;

namespace BelriVel.Framework.Business.ALRILIXDataProvider
{
    /// <summary>
    /// Rappresenta una singola riga dati all'interno di una tabella in memoria SelectDescriptorDataTable.
    /// Deriva dalla classe base AlrilixDataRow, aggiungendo un insieme di indicizzatori che permettono
    /// di accedere ai campi tramite alias di tabella e descrittore di campo.
    /// </summary>
    public sealed class SelectDescriptorDataRow : AlrilixDataRow
    {
        SelectDescriptorDataTable dataTable;

        internal SelectDescriptorDataRow(DataRowBuilder rb)
            :base(rb)
        {
            // Throws InvalidCastException unless the builder comes from a
            // SelectDescriptorDataTable; that table's NewRowFromBuilder is what creates these
            // rows.
            this.dataTable = (SelectDescriptorDataTable)Table;
        }

        #region Row Field Management

        #region Field Accessors

        /// <summary>
        /// Gets or sets the data stored in the column specified by table alias and field.
        /// </summary>
        /// <param name="tableAlias">Alias of the table the column belongs to.</param>
        /// <param name="field">Field descriptor of the column.</param>
        /// <returns>The data stored in the specified column.</returns>
        public object this[string tableAlias, GenericFieldDescriptor field]
        {
            get
            {
                // Columns are named by the key CreateUniqueAlias builds from alias and field, so a
                // pair with no such column throws like the plain string indexer.
                return this[SelectDescriptorDataUtilities.CreateUniqueAlias(tableAlias, field)];
            }
            set
            {
                this[SelectDescriptorDataUtilities.CreateUniqueAlias(tableAlias, field)] = value;                
            }
        }                        

        public object this[IBaseTableDescriptor table, GenericFieldDescriptor field]
        {
            get
            {
                // The table's LocalAlias must be the alias its columns were named with, or the
                // lookup misses.
                return this[table.LocalAlias, field];
            }
            set
            {
                this[table.LocalAlias, field] = value;
            }
        }
        #endregion
                      
        /// <summary>
        /// Read-only; asking for a version the row lacks, such as Original on an added row, throws
        /// VersionNotFoundException.
        /// </summary>
        public object this[string tableAlias, GenericFieldDescriptor field, DataRowVersion version]
        {
            get
            {
                return this[SelectDescriptorDataUtilities.CreateUniqueAlias(tableAlias, field), version];
            }
        }
        #endregion
    }
}
