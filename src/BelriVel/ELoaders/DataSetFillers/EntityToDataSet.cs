using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Linq;
using BelriVel.ELoaders.Elements;
using BelriVel.ELoaders.ExtendedBiz;
using BelriVel.ELoaders.Loaders;
using BelriVel.ENetFramework.BusinessInterop;
using BelriVel.ENetFramework.Logins;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.ELoaders.DataSetFillers
{
    /// <summary>
    /// Converts an entity read from the source into the data set of its E/net business: the values of each
    /// table element go into the row of the table of the same name (the head into the first row, a line into
    /// the row of the same key or a new one). Only the tables of BuildManagedTablesList are written.
    /// </summary>
    public abstract class EntityToDataSet
    {
        private Hashtable _managedTables;

        protected EntityToDataSet(LoginObjects loginObj)
        {
            LoginObj = loginObj;
        }

        public LoginObjects LoginObj { get; private set; }
        public GenericTransaction CurrentTransaction { get; set; }

        protected Hashtable ManagedTables
        {
            get { return _managedTables ?? (_managedTables = BuildManagedTablesList()); }
        }

        /// <summary>Names of the tables this converter writes.</summary>
        protected abstract Hashtable BuildManagedTablesList();

        public void FillDataSet(Entity entity, EntityBizData entityData, BusinessInfo bizDescriptor, EntityDescriptor2 entityDescriptor)
        {
            FillDataSetFromDocument(entity, entityData, bizDescriptor, entityDescriptor);
        }

        protected virtual void FillDataSetFromDocument(Entity entity, EntityBizData entityData, BusinessInfo bizDescriptor, EntityDescriptor2 entityDescriptor)
        {
            FillElement(entity.HeadElement, entityData.EntityDataSet, bizDescriptor, true);
        }

        protected void FillElement(TableElement element, DataSet ds, BusinessInfo bizDescriptor, bool isHead)
        {
            DataTable table = ds.Tables[element.TableName];
            if (ManagedTables.ContainsKey(element.TableName) && table != null)
            {
                DataRow row = isHead ? (table.Rows.Count > 0 ? table.Rows[0] : null) : FindLine(table, element, bizDescriptor);
                bool isNew = row == null;
                if (isNew)
                    row = table.NewRow();
                foreach (string field in element.FieldNames)
                {
                    object value = element.GetFieldValue(field);
                    if (!table.Columns.Contains(field))
                        table.Columns.Add(field, value == null || value == DBNull.Value ? typeof(string) : value.GetType());
                    row[field] = ConvertTo(value, table.Columns[field].DataType);
                }
                if (isNew)
                    table.Rows.Add(row);
            }
            foreach (TableElement child in element.Children)
                FillElement(child, ds, bizDescriptor, false);
        }

        // The line already in the data set with the same key values the element has.
        private static DataRow FindLine(DataTable table, TableElement element, BusinessInfo bizDescriptor)
        {
            string[] keys;
            if (bizDescriptor == null || !bizDescriptor.TablesKeys.TryGetValue(table.TableName, out keys))
                return null;
            string[] own = keys.Where(k => element.FieldHasValue(k)).ToArray();
            if (own.Length == 0)
                return null;
            return table.Rows.Cast<DataRow>().FirstOrDefault(r => own.All(k => table.Columns.Contains(k) && r[k].ToString() == element.GetFieldStringValue(k)));
        }

        protected static object ConvertTo(object value, Type type)
        {
            if (value == null || value == DBNull.Value)
                return DBNull.Value;
            if (type.IsInstanceOfType(value))
                return value;
            if (type == typeof(string))
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            if (value is string && ((string)value).Trim().Length == 0)
                return DBNull.Value;
            if (type == typeof(Guid))
                return new Guid(value.ToString());
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>Personal data (CA_ANAGRAFICHE) with destinations and contacts.</summary>
    public class CPDataXmlToDataSet : EntityToDataSet
    {
        public CPDataXmlToDataSet(LoginObjects loginObj) : base(loginObj) { }

        protected override Hashtable BuildManagedTablesList()
        {
            return new Hashtable { { "CA_ANAGRAFICHE", "CA_ANAGRAFICHE" }, { "CA_SEDI_DIV", "CA_SEDI_DIV" }, { "CA_CONTATTI", "CA_CONTATTI" } };
        }
    }

    /// <summary>Customer or supplier (CO_CLIFOR).</summary>
    public class PartyXmlToDataSet : EntityToDataSet
    {
        public PartyXmlToDataSet(LoginObjects loginObj) : base(loginObj) { }

        protected override Hashtable BuildManagedTablesList()
        {
            return new Hashtable { { "CO_CLIFOR", "CO_CLIFOR" } };
        }
    }

    /// <summary>Agent (CA_AGENTI).</summary>
    public class AgentEntityToDataSet : EntityToDataSet
    {
        public AgentEntityToDataSet(LoginObjects loginObj) : base(loginObj) { }

        protected override Hashtable BuildManagedTablesList()
        {
            return new Hashtable { { "CA_AGENTI", "CA_AGENTI" } };
        }
    }

    /// <summary>Order head (OR_ORDINIT) and lines (OR_ORDINIR).</summary>
    public class OrderXmlToDataSet : EntityToDataSet
    {
        public OrderXmlToDataSet(LoginObjects loginObj) : base(loginObj) { }

        protected override Hashtable BuildManagedTablesList()
        {
            return new Hashtable { { "OR_ORDINIT", "OR_ORDINIT" }, { "OR_ORDINIR", "OR_ORDINIR" } };
        }
    }
}
