/*
 * A table type that adds nothing to AlrilixDataTable except typed access to its owning
 * EntityDataSet; each constructor passes its arguments unchanged to the base.
 */
using System;
using System.Data;
using System.Xml.Serialization;

using BelriVel.Framework.DataProvider;

namespace BelriVel.Framework.Business.ALRILIXDataProvider
{
    [System.Xml.Serialization.XmlSchemaProvider("GetAlrilixDataTableSchema")]
    [Serializable()]
    public class EntityDataTable : AlrilixDataTable
    {
        public EntityDataTable(string tableName, bool doInitClass)
            : base(tableName, doInitClass)
        {
        }

        public EntityDataTable(bool doInitClass)
            :    base(doInitClass)
        {
        }
        public EntityDataTable()
            :    base()
        {
        }

        public EntityDataTable(string tableName)
            :    base(tableName)
        {
        }

        protected internal EntityDataTable(DataTable table)
            : base(table)
        {
        }

        protected EntityDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Uses an as-cast, so this is null both when the table belongs to no data set and when its
        /// data set is not an EntityDataSet.
        /// </summary>
        public EntityDataSet CurrentEntityDataSet
        {
            get
            {
                return this.DataSet as EntityDataSet;
            }
        }
    }
}
