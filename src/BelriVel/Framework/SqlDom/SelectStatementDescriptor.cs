using System;
using System.Collections.Generic;

using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Business.SqlDom;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.Divisa;

namespace BelriVel.Framework.SqlDom
{
    /// <summary>
    /// Select costruita a partire dai descrittori del business: select list, from list e clausole
    /// accettano descrittori di tabella e di campo.
    /// </summary>
    [Serializable]
    public class SelectStatementDescriptor : SelectTypedStatement
    {
        public SelectStatementDescriptor()
        {
        }

        public SelectStatementDescriptor(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa)
        {
            this.Inizialize(connection, infoSystem, infoDivisa);
        }

        public SelectListDescriptor SelectListDescriptor
        {
            get { return (SelectListDescriptor)this.SelectsList; }
        }

        public FromListDescriptor FromListDescriptor
        {
            get { return (FromListDescriptor)this.FromsList; }
        }

        public ClauseListDescriptor ClauseListDescriptor
        {
            get { return (ClauseListDescriptor)this.ClausesList; }
        }

        /// <summary>
        /// Passa sistema e divisa (per la localizzazione dei valori letti) ai descrittori della select list.
        /// </summary>
        public void Inizialize(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa)
        {
            this.SelectListDescriptor.ElementsDescriptorInstance.Inizialize(connection, infoSystem, infoDivisa);
        }

        protected override SelectList CreateSelectList()
        {
            return new SelectListDescriptor();
        }

        protected override FromList CreateFromList()
        {
            return new FromListDescriptor();
        }

        protected override ClauseList CreateClauseList()
        {
            return new ClauseListDescriptor();
        }
    }

    /// <summary>
    /// From list che accetta descrittori di tabella.
    /// </summary>
    [Serializable]
    public class FromListDescriptor : FromList
    {
        public void AddElementDescriptor(IBaseElementDescriptor table)
        {
            IExternalTableDescriptorView external = table as IExternalTableDescriptorView;
            if (external != null)
            {
                // tabella esterna: in join (outer) con la tabella di cui decodifica i campi, sui campi del legame
                this.AddElement(RelationsType.LeftOuterJoin, external.DBName, external.Alias, external.ForeignTableAlias,
                    System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(external.ExternalBinds.Values, field => field.DBName)),
                    System.Linq.Enumerable.ToArray(external.ExternalBinds.Keys));
                return;
            }
            this.AddElement(SqlDomUtilitiesBase.GetElementName(table));
        }

        /// <summary>
        /// Aggiunge la tabella in join con quella già aggiunta, secondo la relazione tra le due definita nell'entità.
        /// </summary>
        public void AddElementDescriptor(ITableDescriptorView table, ITableDescriptorView tableToJoin)
        {
            foreach (IRelationDescriptorView relation in table.ChildRelations.Values)
            {
                if (relation.ChildTable.Alias == tableToJoin.Alias)
                {
                    this.AddElementDescriptor(RelationsType.InnerJoin, tableToJoin, table, FieldsOf(relation.ChildFields), FieldsOf(relation.ParentFields));
                    return;
                }
            }
            foreach (IRelationDescriptorView relation in table.ParentRelations.Values)
            {
                if (relation.ParentTable.Alias == tableToJoin.Alias)
                {
                    this.AddElementDescriptor(RelationsType.InnerJoin, tableToJoin, table, FieldsOf(relation.ParentFields), FieldsOf(relation.ChildFields));
                    return;
                }
            }
            throw new ArgumentException(string.Format("No relation between {0} and {1}", table.Alias, tableToJoin.Alias), "tableToJoin");
        }

        public void AddElementDescriptor(RelationsType relationType, IBaseElementDescriptor table, IBaseElementDescriptor tableToJoin, IBaseField[] fields, IBaseField[] tableToJoinFields)
        {
            this.AddElement(relationType, SqlDomUtilitiesBase.GetElementName(table), SqlDomUtilitiesBase.GetElementName(tableToJoin),
                SqlDomUtilitiesBase.GetFieldsName(fields), SqlDomUtilitiesBase.GetFieldsName(tableToJoinFields));
        }

        private static IBaseField[] FieldsOf(FieldDescriptorList fieldList)
        {
            List<IBaseField> fields = new List<IBaseField>();
            foreach (GenericFieldDescriptor field in fieldList.Values)
            {
                fields.Add(field);
            }
            return fields.ToArray();
        }
    }

    /// <summary>
    /// Elemento della select list con il descrittore del campo selezionato.
    /// </summary>
    [Serializable]
    public class FieldSelectListDescriptorElement
    {
        private readonly string tableAlias;
        private readonly IBaseField descriptor;
        private readonly string alias;

        public FieldSelectListDescriptorElement(string tableAlias, IBaseField descriptor, string alias)
        {
            this.tableAlias = tableAlias;
            this.descriptor = descriptor;
            this.alias = alias;
        }

        public string TableAlias
        {
            get { return this.tableAlias; }
        }

        public IBaseField Descriptor
        {
            get { return this.descriptor; }
        }

        /// <summary>
        /// Alias della colonna nella select, se impostato.
        /// </summary>
        public string Alias
        {
            get { return this.alias; }
        }

        /// <summary>
        /// Nome (alias) del campo descritto.
        /// </summary>
        public string Field
        {
            get { return this.descriptor.Alias; }
        }
    }

    /// <summary>
    /// Descrittori dei campi di una select per nome di colonna: convertono i valori letti nel tipo Alrilix del campo.
    /// </summary>
    [Serializable]
    public class FieldDescriptorDictionary : Dictionary<string, FieldSelectListDescriptorElement>, IProvidesFieldType
    {
        private readonly List<string> columns = new List<string>();
        [NonSerialized]
        private Connection connection;
        [NonSerialized]
        private InfoSystem infoSystem;
        [NonSerialized]
        private InfoDivisa infoDivisa;

        public FieldDescriptorDictionary()
        {
        }

        public FieldDescriptorDictionary(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa)
        {
            this.Inizialize(connection, infoSystem, infoDivisa);
        }

        protected FieldDescriptorDictionary(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            foreach (System.Runtime.Serialization.SerializationEntry entry in info)
            {
                if (entry.Name == "Columns")
                {
                    this.columns.AddRange((string[])info.GetValue("Columns", typeof(string[])));
                }
            }
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Columns", this.columns.ToArray());
        }

        public Connection Connection
        {
            get { return this.connection; }
        }

        public InfoSystem InfoSystem
        {
            get { return this.infoSystem; }
        }

        public InfoDivisa InfoDivisa
        {
            get { return this.infoDivisa; }
        }

        public void Inizialize(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
            this.infoDivisa = infoDivisa;
        }

        /// <summary>
        /// Aggiunge il descrittore della colonna; l'ordine di aggiunta è quello delle colonne.
        /// </summary>
        public new void Add(string column, FieldSelectListDescriptorElement element)
        {
            base.Add(column, element);
            this.columns.Add(column);
        }

        public object CustomTypeConverter(object value, string alias)
        {
            FieldSelectListDescriptorElement element;
            if (value == null || value == DBNull.Value || !this.TryGetValue(alias, out element))
            {
                return value;
            }
            return AlrilixTypeConverter.SystemValueToAlrilixValue(value, element.Descriptor.Type);
        }

        public object CustomTypeConverter(object value, int index)
        {
            return index < this.columns.Count ? this.CustomTypeConverter(value, this.columns[index]) : value;
        }
    }

    /// <summary>
    /// Controlli sui descrittori usati negli statement.
    /// </summary>
    public static class SQLDomUtilities
    {
        /// <summary>
        /// Il campo deve appartenere alla tabella (se il campo ne conosce una).
        /// </summary>
        public static void CheckField(IBaseElementDescriptor table, IBaseField field)
        {
            IGenericFieldDescriptor genericField = field as IGenericFieldDescriptor;
            if (table == null || genericField == null)
            {
                return;
            }
            IBaseElementDescriptor owner = (IBaseElementDescriptor)genericField.ParentExternalTable ?? genericField.ParentTable;
            if (owner != null && !string.Equals(owner.DBName, table.DBName, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException(string.Format("Field {0} does not belong to {1}", field.Alias, table.Alias), "field");
            }
        }
    }
}
