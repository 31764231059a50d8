/*
 * Collects the columns of a built select statement, keyed by column name, and hands out the
 * aliases the statement uses. GetIdentifier gives each table element a numbered alias on first
 * request and builds field column names from their table's alias, so a table must be registered
 * before its fields are named. GetKey uses the same alias map to turn an entity's key fields into
 * result column names, walking up the element tree through parent-child key pairs. The list of
 * business names is built lazily from the stored fields and caches one entity host per business.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Factory;
using BelriVel.Framework.Descriptors;

namespace BelriVel.Framework.QueryBuilder
{
    [Serializable]
    public class QueryResultInfoFields : BaseItemDictionary<string, QueryResultInfoField>
    {
        private const string UNDERSCORE = "_";

        /// <summary>
        /// Maps a business name to its entity host. It is null until first built, and each host
        /// stays null until GetEntityHost creates it.
        /// </summary>
        private Dictionary<string, IEntityHost> businesses;
        /// <summary>
        /// Maps a table element to its alias and is filled by GetIdentifier; after deserialization
        /// it starts empty.
        /// </summary>
        private readonly Dictionary<BusinessElement, string> tableAliasCollection;

        public List<String> BusinessNameList
        {
            get
            {
                // Returns a fresh copy of the names, so callers can change the list without
                // touching the cached map.
                BuildBusinessList();
                return new List<string>(businesses.Keys);
            }
        }

        public QueryResultInfoFields()
        {
            tableAliasCollection = new Dictionary<BusinessElement, string>();
        }

        protected QueryResultInfoFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            tableAliasCollection = new Dictionary<BusinessElement, string>();
        }

        /// <summary>
        /// Data la generica BusinessElement ne ritorna l'alias assegnato.
        /// </summary>
        /// <param name="element">Elemento di cui cercare l'alias.</param>
        /// <returns>Ritorna l'alias.</returns>
        public string GetIdentifier(BusinessElement element)
        {
            // A field's column name is its table's alias plus its own alias: with table alias
            // Lines_1 and field Qty the result is Lines_1_Qty. The table must already have an
            // alias, or the dictionary indexer throws KeyNotFoundException.
            if (element.Type == BusinessElementType.FIELD)
            {
                return tableAliasCollection[element.Parent] + UNDERSCORE + element.Alias;
            }
            else
            {
                lock (tableAliasCollection)
                {
                    if (!tableAliasCollection.ContainsKey(element))
                    {
                        // Other elements get their alias plus the number of aliases assigned so
                        // far, so the first table becomes, for example, Orders_0 and the next
                        // Lines_1; the suffix keeps aliases distinct even when two tables share a
                        // name.
                        tableAliasCollection.Add(element, element.Alias + UNDERSCORE + tableAliasCollection.Count);
                    }
                }
                return tableAliasCollection[element];
            }
        }

        /// <summary>
        /// Looks through node's fields for each alias still in relationKey and moves each match
        /// into key, with its result column identifier and type. Any aliases left over are renamed
        /// through node's child-to-parent key pairs and searched for again in the parent, so keys
        /// inherited through a join are found on the table that defines them. Returns false as soon
        /// as a remaining alias has no matching child key.
        /// </summary>
        private bool GetKey(BusinessElement node, Dictionary<string, Couple<string, AlrilixDbTypes>> relationKey, Dictionary<string, Couple<string, AlrilixDbTypes>> key)
        {
            foreach (BusinessElement child in node.Childs)
            {
                if (child.Type == BusinessElementType.FIELD && relationKey.ContainsKey(child.Alias))
                {
                    key.Add(child.Alias, new Couple<string, AlrilixDbTypes>(GetIdentifier(child), relationKey[child.Alias].Second));
                    relationKey.Remove(child.Alias);
                }
            }

            if (relationKey.Count == 0)
            {
                return true;
            }
            else
            {
                bool found;
                int index;
                Dictionary<string, Couple<string, AlrilixDbTypes>> newKey = new Dictionary<string, Couple<string, AlrilixDbTypes>>();

                foreach (string key1 in relationKey.Keys)
                {
                    found = false;
                    for (index = 0; index < node.ChildKey.Length; index++)
                    {
                        if (node.ChildKeyAlias[index].Equals(key1))
                        {
                            // The value, which holds the original column and type, is carried over
                            // unchanged under the parent's alias.
                            newKey.Add(node.ParentKeyAlias[index], relationKey[key1]);
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        return false;
                    }
                }

                if (relationKey.Count > 0)
                {
                    // newKey holds only the translated aliases, while key keeps the matches
                    // already made.
                    return GetKey(node.Parent, newKey, key);
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Returns a map from key field alias to its result column identifier and type, or null if
        /// field has no element or some key field cannot be found in the result. A field under a
        /// root table starts from the master table's key fields, mapped alias to alias; a field
        /// under an external element starts from that element's child key aliases, typed Int32 and
        /// mapped to its parent key aliases.
        /// </summary>
        public Dictionary<string, Couple<string, AlrilixDbTypes>> GetKey(QueryResultInfoField field, string detail, Connection connection, InfoSystem infosystem)
        {
            if (field == null || field.Element == null)
            {
                return null;
            }

            Dictionary<string, Couple<string, AlrilixDbTypes>> relationKey = new Dictionary<string, Couple<string, AlrilixDbTypes>>();
            Dictionary<string, Couple<string, AlrilixDbTypes>> key = new Dictionary<string, Couple<string, AlrilixDbTypes>>();
            BusinessElement tempBusinessElement = field.Element.Parent, top;

            // Climbs to the nearest external element or to the root; the key is resolved relative
            // to that element.
            while (tempBusinessElement.Type != BusinessElementType.EXTERNAL && !tempBusinessElement.IsRoot)
            {
                tempBusinessElement = tempBusinessElement.Parent;
            }

            IEntityView entity = EntityDefinitionCache.GetEntity(tempBusinessElement.Business, connection, infosystem);
            top = tempBusinessElement;

            if (tempBusinessElement.IsRoot)
            {
                foreach (GenericFieldDescriptor gfd in entity.MasterTable.KeyFieldList)
                {
                    relationKey.Add(gfd.Alias, new Couple<string, AlrilixDbTypes>(gfd.Alias, gfd.Type));
                }
            }
            else
            {
                for (int index = 0; index < tempBusinessElement.ChildKey.Length; index++)
                {
                    relationKey.Add(tempBusinessElement.ChildKeyAlias[index], new Couple<string, AlrilixDbTypes>(tempBusinessElement.ParentKeyAlias[index], AlrilixDbTypes.Int32));
                }
            }

            if (!string.IsNullOrEmpty(detail))
            {
                // When a detail table is named, its own key fields are added and the search starts
                // at that table's element instead.
                top = GetDetailKey(entity, entity.Tables[detail], tempBusinessElement, relationKey);
            }

            if (GetKey(top, relationKey, key))
            {
                return key;
            }

            return null;
        }

        /// <summary>
        /// Recurses from detail up toward the master table through the relation whose child table
        /// is detail, then returns detail's element under its parent's element. Key fields of
        /// detail that the relation's child fields do not cover are added to relationKey on the
        /// way, since the covered ones come from the parent. Falls back to root when detail is the
        /// master table, when no relation matches, or when no matching TABLE child exists.
        /// </summary>
        private BusinessElement GetDetailKey(IEntityView entity, ITableDescriptorView detail, BusinessElement root, Dictionary<string, Couple<string, AlrilixDbTypes>> relationKey)
        {
            if (!ReferenceEquals(entity.MasterTable, detail))
            {
                foreach (IRelationDescriptorView relation in entity.Relations)
                {
                    if (ReferenceEquals(relation.ChildTable, detail))
                    {
                        BusinessElement parent = GetDetailKey(entity, relation.ParentTable, root, relationKey);

                        foreach (GenericFieldDescriptor gfd in detail.KeyFieldList)
                        {
                            if (!relation.ChildFields.Contains(gfd.Alias))
                            {
                                relationKey.Add(gfd.Alias, new Couple<string, AlrilixDbTypes>(gfd.Alias, gfd.Type));
                            }
                        }

                        foreach (BusinessElement be in parent.Childs)
                        {
                            if (be.Type == BusinessElementType.TABLE && be.Alias.Equals(detail.Alias))
                            {
                                return be;
                            }
                        }

                        break;
                    }
                }
            }

            return root;
        }

        /// <summary>
        /// Creates the host through the factory the first time a business is requested and reuses
        /// it afterwards. A name that is not among the stored fields' business names throws
        /// KeyNotFoundException.
        /// </summary>
        public IEntityHost GetEntityHost(String businessName, Connection connection, InfoSystem infosystem)
        {
            BuildBusinessList();
            if (businesses.ContainsKey(businessName))
            {
                if (businesses[businessName] == null)
                {
                    businesses[businessName] = (IEntityHost)Factory.Factory.CreateInstance(businessName, connection, null, connection, infosystem);
                }
                return businesses[businessName];
            }
            else
            {
                throw new KeyNotFoundException("Classe: QueryResultSet\r\nMetodo: HasKeys\r\nNome Business non valido");
            }
        }

        /// <summary>Costruisce, se non è già presente, la lista dei nomi dei business.</summary>
        private void BuildBusinessList()
        {
            // The map is filled once, from the fields present at the first call; later calls reuse
            // it as it is, so fields added afterwards add no names.
            if (businesses == null)
            {
                businesses = new Dictionary<string, IEntityHost>();

                foreach (string k in Keys())
                {
                    // Several fields of one business produce a single entry.
                    if (!businesses.ContainsKey(this[k].BusinessName))
                    {
                        businesses.Add(this[k].BusinessName, null);
                    }
                }
            }
        }

        /// <summary>
        /// Trova il nome del campo usando i dati del campo indicati.
        /// </summary>
        /// <param name="businessName">Nome del business di appartenenza del campo.</param>
        /// <param name="tableAlias">Alias della tabella di appartenenza del campo.</param>
        /// <param name="fieldAlias">Alias del campo da cercare.</param>
        /// <param name="placeholder">Campo numerico usato per indicare la ripetizione dell'alias nel dataset.</param>
        /// <returns>Ritorna il nome del campo.</returns> 
        public string FindFieldName(string businessName, string tableAlias, string fieldAlias, ref int placeholder)
        {
            int count = 0;

            // placeholder chooses which match to return. With three matching fields and
            // placeholder 1, the first match only raises count to 1, the second returns its key
            // and sets placeholder to 2, so the next call returns the third. When no match is left
            // the method returns null and placeholder is unchanged.
            foreach (QueryResultInfoField qrif in Elements)
            {
                if (string.Equals(qrif.BusinessName, businessName) && string.Equals(qrif.TableAlias, tableAlias) && string.Equals(qrif.FieldAlias, fieldAlias))
                {
                    if (count >= placeholder)
                    {
                        placeholder++;
                        return qrif.Key;
                    }
                    else
                    {
                        count++;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Trova il nome del campo usando i dati dell'apposito descrittore indicati.
        /// </summary>
        /// <param name="fieldDescriptor">Descrittore del campo di cui cercare il relativo nome.</param>
        /// <param name="placeholder">Campo numerico usato per indicare la ripetizione dell'alias nel dataset.</param>
        /// <returns>Ritorna il nome del campo.</returns> 
        public string FindFieldName(GenericFieldDescriptor fieldDescriptor, ref int placeholder)
        {
            return FindFieldName(fieldDescriptor.ParentTable.EntityDefinitionInstance.BusinessName, fieldDescriptor.ParentTable.Alias, fieldDescriptor.Alias, ref placeholder);
        }

        /// <summary>
        /// Trova il nome del campo usando i dati dell'apposito descrittore indicati.
        /// </summary>
        /// <param name="fieldDescriptor">Descrittore del campo di cui cercare il relativo nome.</param>
        /// <returns>Ritorna il nome del campo.</returns> 
        public string FindFieldName(GenericFieldDescriptor fieldDescriptor)
        {
            // External fields are matched on the external business, table and field alias rather
            // than on their own table's; either way only the first match is returned.
            if (fieldDescriptor.IsExternalFields)
            {
                return FindFieldName(fieldDescriptor.ParentExternalTable.ExternalBusinessName, fieldDescriptor.ParentExternalTable.Alias, fieldDescriptor.ExternalFieldAlias);
            }
            else
            {
                return FindFieldName(fieldDescriptor.ParentTable.EntityDefinitionInstance.BusinessName, fieldDescriptor.ParentTable.Alias, fieldDescriptor.Alias);
            }
        }

        /// <summary>
        /// Trova il nome del campo usando gli appositi parametri indicati.
        /// </summary>
        /// <param name="businessName">Nome del business.</param>
        /// <param name="tableAlias">Alias tabella del campo di cui cercare il relativo nome.</param>
        /// <param name="fieldAlias">Alias del campo di cui cercare il relativo nome.</param>
        /// <returns>Ritorna il nome del campo.</returns> 
        public string FindFieldName(string businessName, string tableAlias, string fieldAlias)
        {
            // Starts at zero so the first matching field is returned.
            int count = 0;
            return FindFieldName(businessName, tableAlias, fieldAlias, ref count);
        }
    }
}
