/*
 * Holds the alias mapping read from a versioned XML file and answers rename lookups for business
 * names, element aliases and field aliases. The mapping is a three-level tree: BusinessName
 * entries keyed by alias in Data, each with ElementAlias children, each of which has FieldAlias
 * children. The GetAlias overloads walk one, two or three levels. They return the input name
 * unchanged when any level is missing, so unmapped names pass through.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace QueryAliasConverter
{
    public class QueryAliasConverterData
    {
        private string applicationCode;
        private Dictionary<string, QueryAliasConverterDataElement> data;

        public string ApplicationCode
        {
            get { return applicationCode; }
        }

        public Dictionary<string, QueryAliasConverterDataElement> Data
        {
            get { return data; }
        }

        /// <summary>
        /// Compared with the file's AliasConverterVersion attribute, and any other value makes the
        /// XML constructor throw.
        /// </summary>
        private string VERSION = "1";

        /// <summary>
        /// Builds an empty mapping, under which every GetAlias call returns its input.
        /// </summary>
        public QueryAliasConverterData(string applicationCode)
        {
            this.applicationCode = applicationCode;
            data = new Dictionary<string, QueryAliasConverterDataElement>();
        }

        public QueryAliasConverterData(XmlDocument doc)
        {
            // Only the first AliasConverter element is read. Without one, rootNode is null and the
            // attribute access throws.
            XmlNode rootNode = doc.GetElementsByTagName("AliasConverter")[0];

            string v = rootNode.Attributes["AliasConverterVersion"].Value;
            if (!VERSION.Equals(v))
                throw new Exception("The version (" + v + ") is invalid, required version is " + VERSION);

            applicationCode = rootNode.Attributes["ApplicationCode"].Value;
            data = new Dictionary<string, QueryAliasConverterDataElement>();

            string alias, newAlias;
            XmlElement elem;
            QueryAliasConverterDataElement  elemAlias, tempElem;
            // BusinessName elements are found at any depth in the document, not only under the
            // root.
            foreach (XmlNode businessNode in doc.GetElementsByTagName("BusinessName"))
            {
                elem = (XmlElement)businessNode;
                
                // GetAttribute gives an empty string for a missing attribute, and an empty
                // NewAlias later falls back to Alias.
                alias = elem.GetAttribute("Alias");
                newAlias = elem.GetAttribute("NewAlias");
                elemAlias = new QueryAliasConverterDataElement(alias, newAlias);
                // A duplicate business alias makes Add throw, and AddChild throws in the same way
                // for a duplicate element or field alias under one parent.
                data.Add(alias, elemAlias);

                foreach (XmlNode elementAliasNode in businessNode.ChildNodes)
                {
                    // Every child node is cast to XmlElement, so these elements must contain only
                    // element children, with no text or comment nodes.
                    elem = (XmlElement)elementAliasNode;
                    if (elem.Name.Equals("ElementAlias"))
                    {
                        alias = elem.GetAttribute("Alias");
                        newAlias = elem.GetAttribute("NewAlias");
                        tempElem = new QueryAliasConverterDataElement(alias, newAlias);
                        elemAlias.AddChild(tempElem);

                        foreach (XmlNode fieldAliasNode in elementAliasNode.ChildNodes)
                        {
                            elem = (XmlElement)fieldAliasNode;
                            if (elem.Name.Equals("FieldAlias"))
                            {
                                alias = elem.GetAttribute("Alias");
                                newAlias = elem.GetAttribute("NewAlias");
                                tempElem.AddChild(
                                    new QueryAliasConverterDataElement(alias, newAlias));
                            }
                        }
                    }
                }
            }
        }

        #region GetAlias

        /// <summary>
        /// For example, with a BusinessName Orders whose NewAlias is Sales, GetAlias("Orders")
        /// returns Sales and GetAlias("Customers") returns Customers.
        /// </summary>
        public string GetAlias(string businessName)
        {
            if (Data.ContainsKey(businessName))
                return Data[businessName].NewAlias;
            else
                return businessName;
        }

        public string GetAlias(string businessName, string elementAlias)
        {
            if (Data.ContainsKey(businessName))
            {
                QueryAliasConverterDataElement l1 = Data[businessName];
                if (l1.Childs.ContainsKey(elementAlias))
                    return l1.Childs[elementAlias].NewAlias;
            }
            return elementAlias;
        }

        /// <summary>
        /// Returns the field entry's NewAlias only when business, element and field all match. For
        /// example, Orders, O1, Total gives Total's NewAlias, while an unknown O2 returns Total.
        /// </summary>
        public string GetAlias(string businessName, string elementAlias, string fieldAlias)
        {
            if (Data.ContainsKey(businessName))
            {
                QueryAliasConverterDataElement l1 = Data[businessName];
                if (l1.Childs.ContainsKey(elementAlias))
                {
                    QueryAliasConverterDataElement l2 = l1.Childs[elementAlias];
                    if (l2.Childs.ContainsKey(fieldAlias))
                        return l2.Childs[fieldAlias].NewAlias;
                }
            }
            return fieldAlias;
        }

        #endregion
    }

    public class QueryAliasConverterDataElement
    {
        private string alias;
        private string newAlias;
        private Dictionary<string, QueryAliasConverterDataElement> childs;

        public string Alias
        {
            get { return alias; }
        }

        public string NewAlias
        {
            get
            {
                // An empty or missing NewAlias means the name is kept.
                if (string.IsNullOrEmpty(newAlias))
                    return Alias;
                else
                    return newAlias;
            }
        }

        public Dictionary<string, QueryAliasConverterDataElement> Childs
        {
            get 
            { 
                // Created on first access, so callers can read Childs on a leaf entry without a
                // null check.
                if(childs == null)
                    childs = new Dictionary<string,QueryAliasConverterDataElement>();
                return childs; 
            }
        }

        public void AddChild(QueryAliasConverterDataElement child)
        {
            Childs.Add(child.alias, child);
        }

        public QueryAliasConverterDataElement(string alias) : this(alias, string.Empty)
        {
        }

        public QueryAliasConverterDataElement(string alias, string newAlias)
        {
            this.alias = alias;
            this.newAlias = newAlias;
        }
    }
}
