/*
 * A data set that carries, next to its tables, an EntityDefinition and an InfoDivisa
 * decimal-settings object exposed through the Entity and DecimalSettings properties. Each public
 * constructor only forwards to AlrilixDataSet, so both values stay unset until assigned through
 * the properties. For runtime serialization, GetObjectData writes both values under fixed keys
 * after the base data, and the protected serialization constructor reads them back under the same
 * keys, so the two methods must change together.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Data;
using System.Security.Permissions;
using System.Runtime.Serialization;

using BelriVel.Framework.Divisa;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseBusiness;

namespace BelriVel.Framework.Business.ALRILIXDataProvider
{
    [ToolboxItem(false), Serializable]
    [XmlSchemaProvider("GetAlrilixDataSetSchema")]
    [XmlRoot("EntityDataSet"), DesignerCategory("code")]
    public class EntityDataSet : AlrilixDataSet
    {
        #region Private fields

        /// <summary>
        /// No constructor sets this except the serialization one, so it is null until assigned
        /// through Entity.
        /// </summary>
        private EntityDefinition entityDefinition;
        private InfoDivisa infoDivisa;

        #endregion

        public EntityDataSet(string dataSetName, bool initRelations, bool createTableWithInitClass)
            : base(dataSetName, initRelations, createTableWithInitClass)
        {
        }

        /// <summary>
        /// Creates a new instance of the EntityDataSet class
        /// </summary>
        /// <param name="dataSetName">The value for the DataSetName property of the new data set.</param>
        /// <param name="initRelations">The names of the foreign key constraints to initialize automatically.</param>
        public EntityDataSet(string dataSetName, bool initRelations)
            : base(dataSetName, initRelations)
        {
        }

        /// <summary>
        /// Creates a new instance of the EntityDataSet class
        /// </summary>
        /// <param name="dataSetName">The value for the DataSetName property of the new data set</param>
        public EntityDataSet(string dataSetName)
            : base(dataSetName)
        {
        }


        public EntityDataSet()
            : base()
        {
        }

        public EntityDataSet(bool initRelations, bool createTableWithInitClass)
            : base(initRelations, createTableWithInitClass)
        {
        }

        public EntityDataSet(bool initRelations)
            : base(initRelations)
        {
        }

        public EntityDataSet(DataSet ds)
            : base(ds)
        {
        }

        /// <summary>
        /// Called by the formatter when deserializing; the keys read here must match those written
        /// in GetObjectData, or GetValue throws SerializationException for the missing name.
        /// </summary>
        protected EntityDataSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Read as object and then cast, so a stored null stays null and a value of another
            // type fails with InvalidCastException.
            entityDefinition = (EntityDefinition)info.GetValue("entityDefinition", typeof(object));
            infoDivisa = (InfoDivisa)info.GetValue("infoDivisa", typeof(InfoDivisa));
        }

        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base data is written first; the entity and decimal settings follow as two extra
            // named entries.
            base.GetObjectData(info, context);
            info.AddValue("entityDefinition", entityDefinition);
            info.AddValue("infoDivisa", infoDivisa);
        }

        public EntityDefinition Entity
        {
            get
            {
                return entityDefinition;
            }
            set
            {
                entityDefinition = value;
            }
        }

        public InfoDivisa DecimalSettings
        {
            get
            {
                return infoDivisa;
            }
            set
            {
                infoDivisa = value;
            }
        }
    }
}
