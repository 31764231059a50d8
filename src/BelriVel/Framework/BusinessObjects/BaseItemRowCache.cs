using System.Collections.Generic;
using System.Reflection;

using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;

namespace BelriVel.Framework.BusinessObjects
{
    /// <summary>
    /// Collection cache for the informations about single entitity property
    /// </summary>
    internal class BaseItemRowCache : Dictionary<string, PropertyCache>
    {
        /// <summary>
        /// Return a list of all alias
        /// </summary>
        public List<string> AliasList
        {
            // This returns the live list, not a copy, so later calls to Add show up in a list a
            // caller already holds.
            get { return aliasAllList; }
        }

        /// <summary>
        /// Return a list of child-alias
        /// </summary>
        public List<string> AliasAllChildList
        {
            get { return aliasAllChildList; }
        }

        /// <summary>
        /// Return a list of element alias
        /// </summary>
        public List<string> AliasElementList
        {
            get { return aliasElementList; }
        }

        /// <summary>
        /// Return the list of business alias
        /// </summary>
        public List<string> AliasBusinessList
        {
            get { return aliasBusinessList; }
        }

        /// <summary>
        /// Return the list of fiel alias
        /// </summary>
        public List<string> AliasFieldList
        {
            get { return aliasFieldList; }
        }

        /// <summary>
        /// The list of element list
        /// </summary>
        private readonly List<string> aliasAllChildList = new List<string>();
        /// <summary>
        /// List of all alias
        /// </summary>
        private readonly List<string> aliasAllList = new List<string>();

        /// <summary>
        /// List of all business alias
        /// </summary>
        private readonly List<string> aliasBusinessList = new List<string>();

        /// <summary>
        /// List of element alias
        /// </summary>
        private readonly List<string> aliasElementList = new List<string>();

        /// <summary>
        /// List of field alias
        /// </summary>
        private readonly List<string> aliasFieldList = new List<string>();

        /// <summary>
        /// Defauklt constructor for a base item row cache
        /// </summary>
        public BaseItemRowCache()
            : base()
        {
        }

        /// <summary>
        /// Method that add an alias in the collection and so in the specific collection
        /// </summary>
        /// <param name="alias">The alias</param>
        /// <param name="value">The propertycache</param>
        /// <param name="type">A value indicating the group of the property cached</param>
        public void Add(string alias, PropertyCache value, PropertyType type)
        {
            // The dictionary insert runs first, so a duplicate or null alias throws before any
            // alias list changes, and the lists stay in step with the keys.
            base.Add(alias, value);
            // Every alias lands here whatever its type, Other included, so this list always holds
            // as many entries as the dictionary, in insertion order.
            aliasAllList.Add(alias);
            // Business and Element aliases also go into the child list, and Field aliases only
            // into the field list. Other is recorded only in the full alias list.
            switch (type)
            {
                case PropertyType.Business:
                    aliasBusinessList.Add(alias);
                    aliasAllChildList.Add(alias);
                    break;
                case PropertyType.Element:
                    aliasElementList.Add(alias);
                    aliasAllChildList.Add(alias);
                    break;
                case PropertyType.Field:
                    aliasFieldList.Add(alias);
                    break;
            }
        }

        /// <summary>
        /// Enumarable indicating the variuos type of property present
        /// </summary>
        public enum PropertyType
        {
            /// <summary>
            /// A item row
            /// </summary>
            Element, 
            /// <summary>
            /// A business property
            /// </summary>
            Business, 
            /// <summary>
            /// A field
            /// </summary>
            Field, 
            /// <summary>
            /// Another type
            /// </summary>
            Other 
        }
    }

    /// <summary>
    /// Rappresents a reflection based property cache.
    /// </summary>
    public class PropertyCache
    {
        /// <summary>
        /// The get method of the property
        /// </summary>
        private readonly MethodInfo get;
        /// <summary>
        /// The reffelected property
        /// </summary>
        private readonly PropertyInfo propertyInfo;
        /// <summary>
        /// The set method of the property
        /// </summary>
        private readonly MethodInfo set;
        /// <summary>
        /// Constructs a new property cache via the <see cref="PropertyInfo">property info</see>
        /// </summary>
        /// <param name="info">Property information</param>
        public PropertyCache(PropertyInfo info)
        {
            propertyInfo = info;
            // Passing true also finds non-public accessors. The result is null when the property
            // has no getter.
            get = info.GetGetMethod(true);
            // This is null for a property without any setter, so Set needs a writable property.
            set = info.GetSetMethod(true);
        }

        /// <summary>
        /// Property information
        /// </summary>
        public PropertyInfo Info
        {
            get
            {
                return propertyInfo;
            }
        }

        /// <summary>
        /// Method to invoke the setter method
        /// </summary>
        /// <param name="target">Target object</param>
        /// <param name="value">value</param>
        public void Set(object target, object value)
        {
            // The single argument array matches a plain setter. An exception thrown inside the
            // setter reaches the caller wrapped in a TargetInvocationException.
            set.Invoke(target, new[] { value });
        }

        /// <summary>
        /// Method to invoke the get method
        /// </summary>
        /// <param name="target">The target object</param>
        /// <returns>the property value</returns>
        public object Get(object target)
        {
            // An empty argument array fits a non-indexed property getter. An indexer would need
            // its index values here.
            return get.Invoke(target, new object[] { });
        }
    }
}
