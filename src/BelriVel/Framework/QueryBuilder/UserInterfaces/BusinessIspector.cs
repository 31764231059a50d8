/*
 * Turns cached entity definitions into BusinessElement nodes for the query builder: a root table,
 * its fields, its external tables and its detail tables. GetRootElement gives the starting
 * element; GetElements expands a table or external element into children, attaching each new child
 * to the passed root through AddChild and also returning them in a list. CheckBusinessElement
 * rebuilds a parent's candidate children and sets Invalid on an element that no longer matches one
 * of them. SetElement builds and filters the relation elements, and PositionDictionary orders each
 * group by descriptor position. Every lookup uses the connection and InfoSystem given at
 * construction.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Business;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.QueryBuilder.UserInterfaces
{
    public class BusinessIspector
    {
        /// <summary>
        /// Passed to every EntityDefinitionCache.GetEntity call, together with infoSystem.
        /// </summary>
        Connection connection;
        InfoSystem infoSystem;

        public BusinessIspector(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
        }

        /// <summary>
        /// Builds a fresh, parentless element from the entity's master table, with the database
        /// name and owner the entity reports for use.
        /// </summary>
        public BusinessElement GetRootElement(string businessName)
        {
            EntityDefinition de = EntityDefinitionCache.GetEntity(businessName, connection, infoSystem);
            ITableDescriptorView root = de.MasterTable;

            BusinessElement elem = new BusinessElement()
            {
                Type = BusinessElementType.ELEMENT_TYPE_TABLE,
                Name = root.DBName,
                Alias = root.Alias,
                Description = root.Description,
                Business = businessName,
                DataBaseName = de.DataBaseNameToUse,
                DataBaseOwner = de.DataBaseOwnerToUse,
                SubstituteStatement = root.SubstituteStatement
            };

            return elem;
        }
        /// <summary>
        /// Returns the key fields of the master table, taken from the table that has the root alias
        /// in the entity's Tables.
        /// </summary>
        public virtual List<BusinessElement> GetRootKeyElement(string businessName)
        {
            BusinessElement root = GetRootElement(businessName);
            List<BusinessElement> list = new List<BusinessElement>();
            // GetRootElement always sets the table type, so this branch is taken whenever the
            // method returns normally.
            if (root.Type == BusinessElementType.ELEMENT_TYPE_TABLE)
            {
                ITableDescriptorView parent = GetEntity(businessName).Tables[root.Alias];
                GetKeyField(root, parent, businessName, ref list);
            }

            return list;
        }
        EntityDefinition GetEntity(string businessName)
        {
            return EntityDefinitionCache.GetEntity(businessName, connection, infoSystem);
        }

        /// <summary>
        /// Children come out grouped as fields, then external tables, then detail tables, and each
        /// group is sorted by its own position values; a field element has no children and yields
        /// an empty list.
        /// </summary>
        public virtual List<BusinessElement> GetElements(BusinessElement root)
        {
            List<BusinessElement> list = new List<BusinessElement>();
            string businessName = root.Business;

            switch (root.Type)
            {
                case BusinessElementType.ELEMENT_TYPE_TABLE:
                case BusinessElementType.ELEMENT_TYPE_EXTERNAL:
                    {
                        // External elements are looked up by alias in the entity named by their
                        // own Business, which GetExternal sets to the external business.
                        ITableDescriptorView parent = GetEntity(businessName).Tables[root.Alias];
                        GetField(root, parent, businessName, ref list);
                        GetExternal(root, parent, businessName, ref list);
                        GetDetail(root, parent, businessName, ref list);
                        break;
                    }
                case BusinessElementType.ELEMENT_TYPE_FIELD:
                    {
                        break;
                    }
            }

            return list;
        }

        /// <summary>
        /// Returns true, and stores the same value in element.Invalid, when the element cannot be
        /// found among what the current definitions would produce.
        /// </summary>
        public virtual bool CheckBusinessElement(BusinessElement element)
        {
            bool result = false;

            // Without a parent, the element is compared with a freshly built root of its business;
            // any difference marks it invalid.
            if (element.Parent == null)
            {
                //ho selezionato la radice, la controllo
                BusinessElement root = GetRootElement(element.Business);
                if (root==null || !root.Equals(element))
                    result = true;
            }
            else
            {
                //ho selezionato un testa, la aggiorno

                ITableDescriptorView parent = GetEntity(element.Parent.Business).Tables[element.Parent.Alias];
                List<BusinessElement> list = new List<BusinessElement>();
                if (element.Type == BusinessElementType.ELEMENT_TYPE_FIELD)
                {
                    // The generators call AddChild on the root they get, so they get a clone and
                    // the new candidates attach to it, leaving the real parent's children as they
                    // are.
                    GetField((BusinessElement)element.Parent.Clone(), parent, element.Parent.Business, ref list);
                }
                else if (element.Type == BusinessElementType.ELEMENT_TYPE_TABLE)
                {
                    GetDetail((BusinessElement)element.Parent.Clone(), parent, element.Parent.Business, ref list);
                }
                else if (element.Type == BusinessElementType.ELEMENT_TYPE_EXTERNAL)
                {
                    GetExternal((BusinessElement)element.Parent.Clone(), parent, element.Parent.Business, ref list);
                }
                
                // Starts as invalid and clears only if a candidate compares equal through
                // BusinessElement.Equals; an element of any other type stays invalid.
                result = true;

                foreach (BusinessElement elem in list)
                {
                    if (elem.Equals(element))
                    {
                        result = false;
                    }
                }
            }
            element.Invalid = result;

            return result;
        }


        /// <summary>
        /// Like GetField, but keeps only KeyField fields, skips timestamp and unbound ones, and
        /// adds them in PrimaryFieldList order with no position sort.
        /// </summary>
        void GetKeyField(BusinessElement root, ITableDescriptorView table, string businessName, ref List<BusinessElement> list)
        {
            foreach (GenericFieldDescriptor field in table.PrimaryFieldList)
            {
                if (!(field is TimeStampFieldDescriptor) && !field.UnboundField && field.KeyField)
                {
                    BusinessElement elem = new BusinessElement();
                    elem.Type = BusinessElementType.ELEMENT_TYPE_FIELD;
                    elem.Name = field.DBName;
                    elem.Alias = field.Alias;
                    elem.Description = field.LabelDescription;
                    elem.Business = businessName;
                    elem.FieldType = field.Type;
                    root.AddChild(elem);
                    list.Add(elem);

                    // A field with no database name but a default value is still usable, so it is
                    // marked valid and carries the default.
                    if (String.IsNullOrEmpty(elem.Name) && !ValueChecker.IsNull(field.DefaultValue))
                    {
                        elem.Invalid = false;
                        elem.Default = field.DefaultValue;
                    }

                    if (String.IsNullOrEmpty(elem.Description))
                    {
                        elem.Description = field.Alias;
                    }
                }
            }
        }
        /// <summary>
        /// Skips timestamp and unbound fields and any field whose alias is in root.ChildKey, so the
        /// key columns already bound by the relation leading to this root are not listed again.
        /// </summary>
        void GetField(BusinessElement root, ITableDescriptorView table, string businessName, ref List<BusinessElement> list)
        {
            PositionDictionary dict = new PositionDictionary();

            foreach (GenericFieldDescriptor field in table.PrimaryFieldList)
            {   
                bool isKey = false;

                if (!(field is TimeStampFieldDescriptor) && !field.UnboundField)
                {
                    foreach (string key in root.ChildKey)
                    {
                        if (field.Alias.Equals(key))
                        {
                            isKey = true;
                        }
                    }

                    if (!isKey)
                    {
                        BusinessElement elem = new BusinessElement();
                        elem.Type = BusinessElementType.ELEMENT_TYPE_FIELD;
                        elem.Name = field.DBName;
                        elem.Alias = field.Alias;
                        elem.Description = field.LabelDescription;
                        elem.Business = businessName;
                        elem.FieldType = field.Type;

                        // Same rule as in GetKeyField, but checked only for a null name, not an
                        // empty one.
                        if (elem.Name == null && !ValueChecker.IsNull(field.DefaultValue))
                        {
                            elem.Invalid = false;
                            elem.Default = field.DefaultValue;
                        }

                        root.AddChild(elem);
                        // Ordered by the descriptor's Position; fields sharing a position keep
                        // their PrimaryFieldList order.
                        dict.Add(field.Position, elem);

                        if (elem.Description == null)
                        {
                            elem.Description = field.Alias;
                        }
                    }
                }
            }

            dict.CopyToList(ref list);
        }
        /// <summary>
        /// Each external table is resolved in its own business's entity, and its binds map each
        /// ExternalBinds key to the alias of the bound field.
        /// </summary>
        void GetExternal(BusinessElement root, ITableDescriptorView table, string businessName, ref List<BusinessElement> list)
        {
            PositionDictionary dict = new PositionDictionary();

            foreach (IExternalTableDescriptorView parentTable in table.ExternalTableList)
            {   
                //cambia l'esterno

                businessName = parentTable.ExternalBusinessName;

                // businessName now holds the external business, so the entity lookup and the
                // element's Business both refer to it.
                EntityDefinition de = GetEntity(businessName);

                ITableDescriptorView childTable = de.Tables[parentTable.Alias];

                Dictionary<string,string> binds = new Dictionary<string,string>();
                foreach (string key in parentTable.ExternalBinds.Keys)
                {
                    binds.Add(key, parentTable.ExternalBinds[key].Alias);
                }

                // SetElement returns null for an unbound, non-virtual table or a key it cannot
                // resolve; such externals are left out of the list.
                BusinessElement elem = SetElement(BusinessElementType.ELEMENT_TYPE_EXTERNAL, businessName, root, table, childTable, childTable.Description, parentTable.RelationType, binds,parentTable.GetForeignField());

                if (elem != null)
                {
                    elem.LocalAlias = parentTable.LocalAlias;
                    elem.DataBaseName = de.DataBaseNameToUse;
                    elem.DataBaseOwner = de.DataBaseOwnerToUse;
                    elem.SubstituteStatement = childTable.SubstituteStatement;
                    // An element with no table name can still be queried when a substitute
                    // statement stands in for it.
                    if (elem.Name==null && elem.SubstituteStatement != null)
                    {
                        elem.Invalid = false;
                    }
                    dict.Add(parentTable.Position, elem);
                }
            }

            dict.CopyToList(ref list);
        }
        /// <summary>
        /// Scans every relation in the entity and keeps those whose ParentTable equals the given
        /// table, so each kept relation yields one detail element.
        /// </summary>
        void GetDetail(BusinessElement root, ITableDescriptorView table, string businessName, ref List<BusinessElement> list)
        {
            PositionDictionary dict = new PositionDictionary();

            EntityDefinition de = GetEntity(businessName);

            foreach(IRelationDescriptorView relation in de.Relations)
            {
                bool addBusinessElement = false;

                if (relation.ParentTable.Equals(table))
                {
                    // Unbound child tables that are not virtual are not listed.
                    if (relation.ChildTable.UnboundTable && !relation.ChildTable.IsVirtualTable)
                        addBusinessElement = true;

                    Dictionary<string, string> binds = new Dictionary<string, string>();
                    FieldDescriptorList foreingkeys = new FieldDescriptorList();

                    // ParentFields and ChildFields are read by the same index, so both lists are
                    // expected to have at least as many items; binds maps parent alias to child
                    // alias.
                    for (int i = 0; i < relation.ParentFields.Count; i++)
                    {
                        binds.Add(relation.ParentFields[i].Alias, relation.ChildFields[i].Alias);

                        if (relation.ParentFields[i].UnboundField || relation.ChildFields[i].UnboundField)
                        {
                            addBusinessElement = true;
                        }

                        // Keyed by child alias, so SetElement's fields[remote] returns the parent
                        // field for each bind.
                        foreingkeys.Add(relation.ChildFields[i].Alias, relation.ParentFields[i]);
                    }

                    BusinessElement elem = SetElement(BusinessElementType.ELEMENT_TYPE_TABLE, businessName, root, relation.ParentTable, relation.ChildTable, relation.ChildTable.Description, relation.Type, binds, foreingkeys);

                    // Only relations whose tables and key fields are all bound reach the ordered
                    // list.
                    if (!addBusinessElement && elem != null)
                    {
                        elem.DataBaseName = de.DataBaseNameToUse;
                        elem.DataBaseOwner = de.DataBaseOwnerToUse;
                        elem.SubstituteStatement = relation.ChildTable.SubstituteStatement;
                        if (elem.Name == null && elem.SubstituteStatement!=null)
                        {
                            elem.Invalid = false;
                        }
                        dict.Add(relation.ChildTable.Position, elem);
                    }
                }
            }

            dict.CopyToList(ref list);
        }

        /// <summary>
        /// Builds an external or detail element for exTable and attaches it to parent, or returns
        /// null and attaches nothing.
        /// </summary>
        BusinessElement SetElement(BusinessElementType type, string businessName, BusinessElement parent, ITableDescriptorView table, ITableDescriptorView exTable, string description, RelationsType relationType, Dictionary<string, string> binds,FieldDescriptorList fields)
        {
            // Bound tables pass, and unbound ones pass only if virtual.
            if (!exTable.UnboundTable || exTable.IsVirtualTable)
            {
                BusinessElement elem = new BusinessElement();
                elem.Type = type;
                elem.Business = businessName;
                elem.RelationType = relationType;
                elem.Name = exTable.DBName;
                elem.Alias = exTable.Alias;
                elem.Description = description;
                // For relation elements, fills the parallel key arrays, one slot per bind, and
                // appends the parent key labels to the description.
                if (!type.Equals(BusinessElementType.ELEMENT_TYPE_FIELD))
                {
                    elem.Description += " (";
                    elem.ParentKey = new String[binds.Count];
                    elem.ChildKey = new String[binds.Count];
                    elem.ParentDefault = new Object[binds.Count];
                    elem.ChildDefault = new Object[binds.Count];
                    elem.ParentKeyAlias = new String[binds.Count];
                    elem.ChildKeyAlias = new String[binds.Count];

                    int i = 0;
                    foreach (string local in binds.Keys)
                    {
                        string remote = binds[local];

                        GenericFieldDescriptor field;
                        // fields is keyed by the remote alias, so this resolves the key field on
                        // the local side; a missing key throws from the indexer.
                        field = fields[remote];
                        elem.ParentKey[i] = field.DBName;
                        elem.ParentDefault[i] = field.DefaultValue;
                        elem.ParentKeyAlias[i] = field.Alias;
                        // The element is rejected before AddChild runs when the key field is
                        // unbound or external, or has neither a database name nor a default.
                        if (field.UnboundField || 
                            field.IsExternalFields || 
                            ( ValueChecker.IsNullOrEmpty(elem.ParentKey[i])
                            && ValueChecker.IsNullOrEmpty(elem.ParentDefault[i]) 
                            ))
                        {
                            return null;
                        }

                        elem.Description += field.LabelDescription + ", ";

                        // The same remote alias is resolved in exTable's full field list to give
                        // the child-side key.
                        field = exTable.AllFieldsList[remote];
                        elem.ChildKey[i] = field.DBName;
                        elem.ChildDefault[i] = field.DefaultValue;
                        elem.ChildKeyAlias[i] = field.Alias;
                        if (field.UnboundField || 
                             (     ValueChecker.IsNullOrEmpty(elem.ChildKey[i])
                                && ValueChecker.IsNullOrEmpty(elem.ChildDefault[i]) 
                            ))
                        {
                            return null;
                        }

                        i++;
                    }
                    // Swaps the trailing ", " for ")": with description "Orders" and one key
                    // labelled "Customer", the text goes "Orders (Customer, " to "Orders
                    // (Customer)".
                    elem.Description = elem.Description.Substring(0, elem.Description.Length - 2) + ")";
                }

                // Reached only when every key resolved, so the parent gains only complete
                // elements.
                parent.AddChild(elem);

                return elem;
            }
            return null;
        }

        public static BusinessIspector CreateInstance(Connection connection, InfoSystem infoSystem)
        {
            // Built through the framework factory instead of new, with connection and infoSystem
            // passed last to match this class's constructor.
            return Factory.Factory.CreateInstance<BusinessIspector>(connection, null, connection, infoSystem);
        }
    }

    /// <summary>
    /// Groups elements by an integer position and gives them back in ascending position order.
    /// </summary>
    class PositionDictionary
    {
        /// <summary>
        /// Records each distinct position once, in first-seen order, so CopyToList can sort only
        /// the keys.
        /// </summary>
        List<int> positions = new List<int>();
        Dictionary<int, List<BusinessElement>> data = new Dictionary<int, List<BusinessElement>>();

        /// <summary>
        /// Repeated positions share one bucket, and later elements are appended after earlier ones.
        /// </summary>
        public void Add(int position, BusinessElement value)
        {
            if (!data.ContainsKey(position))
            {
                positions.Add(position);
                data.Add(position, new List<BusinessElement>());
            }

            data[position].Add(value);
        }

        /// <summary>
        /// Appends to the list, never clears it. Example: Add(3,a), Add(1,b), Add(3,c) appends b,
        /// a, c.
        /// </summary>
        public void CopyToList(ref List<BusinessElement> list)
        {
            positions.Sort();

            foreach (int position in positions)
            {
                foreach (BusinessElement elem in data[position])
                {
                    list.Add(elem);
                }
            }
        }
    }
}
