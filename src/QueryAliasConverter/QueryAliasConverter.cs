/*
 * Rewrites the aliases and business names stored in menu-leaf queries according to a mapping
 * loaded from XML. The public ConvertAll builds the mapping and the leaf serializer, and it must
 * run before the private ConvertAll, which reads both fields. Each leaf of the mapping's
 * application is deserialized, passed to Convert, and serialized back. Convert renames the
 * elements of a query in place and keeps the original names of visited elements, so that children
 * are looked up under their parents' old names.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.Menu;

namespace QueryAliasConverter
{
    public class QueryAliasConverter
    {
        private Connection connection;
        private InfoSystem infoSystem;
        private QueryAliasConverterData data;
        private LeafSerializator serializzator;

        public QueryAliasConverter(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
        }

        private XmlDocument LoadXml(string fileName)
        {
            XmlReader reader = XmlReader.Create(fileName);
            XmlDocument doc = new XmlDocument();
            doc.Load(reader);
            reader.Close();

            return doc;
        }

        #region Convert

        public void ConvertAll(string fileName)
        {
            data = new QueryAliasConverterData(LoadXml(fileName));
            serializzator = new LeafSerializator(connection, infoSystem);

            ConvertAll();
        }

        private void ConvertAll()
        {
            MenuLeafElement leaf;
            Guid code;
            foreach (AlrilixDataRow row in serializzator.GetLeafList(data.ApplicationCode))
            {
                // Each leaf is reloaded by its LeafCode and saved after conversion, and leaves
                // that are not queries are saved back unchanged.
                code = (AlrilixGuid)row["LeafCode"];
                leaf = serializzator.DeserializeLeaf(code);
                Convert(ref leaf);
                serializzator.SerializeLeaf(leaf);
            }
        }

        protected virtual void Convert(ref MenuLeafElement leaf)
        {
            if (leaf.Leaf is Query)
            {
                Query query = (Query)leaf.Leaf;

                // Maps each table element to its alias before renaming, so that Link elements can
                // find their parent's old alias.
                Dictionary<BusinessElement, string> dicOperation;
                dicOperation = new Dictionary<BusinessElement, string>();

                // Maps each visited element to its business name before that name is replaced at
                // the end of the loop body, so that Field elements are looked up under their
                // parent's old business name.
                Dictionary<BusinessElement, string> dicBusiness;
                dicBusiness = new Dictionary<BusinessElement, string>();

                string localBusiness;
                string parentBusiness;
                
                // Parents must be visited before their children for the old names to be found.
                // Otherwise the lookups fall back to the parent's current, possibly renamed,
                // values.
                foreach (BusinessElement element in query.Root)
                {
                    switch (element.Type)
                    {
                        case BusinessElementType.Link: //Collegamento
                            if (dicOperation.ContainsKey(element.Parent))
                                localBusiness = dicOperation[element.Parent];
                            else
                                localBusiness = element.Parent.Alias;
                            // element.Business still holds the original name here because it is
                            // replaced only after the switch. For example, business Orders, parent
                            // old alias O1 and link alias Total are looked up as Orders, then O1,
                            // then Total.
                            element.Alias = data.GetAlias(element.Business, localBusiness, element.Alias);
                            break;
                        case BusinessElementType.Elements: //Tabella
                            dicOperation.Add(element, element.Alias);
                            element.Alias = data.GetAlias(element.Business, element.Alias);
                            break;
                        case BusinessElementType.Field: //Campo
                            if (!dicBusiness.TryGetValue(element.Parent, out parentBusiness))
                                parentBusiness = element.Parent.Business;
                            // The lookup key is LocalAlias when it is set and Alias otherwise. The
                            // result always goes to LocalAlias, and Alias is left as it is.
                            if (string.IsNullOrEmpty(element.LocalAlias))
                                element.LocalAlias = data.GetAlias(parentBusiness, element.Alias);
                            else
                                element.LocalAlias = data.GetAlias(parentBusiness, element.LocalAlias);
                            break;
                    }
                    dicBusiness[element] = element.Business;
                    element.Business = data.GetAlias(element.Business);
                }

                query.BusinessName = data.GetAlias(query.BusinessName);
            }
        }

        #endregion
    }
}
