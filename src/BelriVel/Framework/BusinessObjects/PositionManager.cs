using System.Collections;
using System.Collections.Generic;

namespace BelriVel.Framework.BusinessObjects
{
    /// <summary>
    /// Proprietà mappata di un oggetto: alias, se è un campo chiave, accesso alla proprietà e gruppo.
    /// </summary>
    internal class AliasInfo
    {
        private readonly string alias;
        private readonly bool isKeyField;
        private readonly PropertyCache value;
        private readonly BaseItemRowCache.PropertyType aliasType;

        public AliasInfo(string alias, bool isKeyField, PropertyCache value, BaseItemRowCache.PropertyType aliasType)
        {
            this.alias = alias;
            this.isKeyField = isKeyField;
            this.value = value;
            this.aliasType = aliasType;
        }

        public string Alias
        {
            get { return this.alias; }
        }

        public bool IsKeyField
        {
            get { return this.isKeyField; }
        }

        public PropertyCache Value
        {
            get { return this.value; }
        }

        public BaseItemRowCache.PropertyType AliasType
        {
            get { return this.aliasType; }
        }
    }

    /// <summary>
    /// Raccolta delle proprietà ordinate per posizione (a parità di posizione, nell'ordine di aggiunta).
    /// </summary>
    internal class PositionManager : IEnumerable<AliasInfo>
    {
        private readonly SortedDictionary<int, List<AliasInfo>> positions = new SortedDictionary<int, List<AliasInfo>>();

        public void Add(int position, AliasInfo aliasInfo)
        {
            List<AliasInfo> items;
            if (!this.positions.TryGetValue(position, out items))
            {
                items = new List<AliasInfo>();
                this.positions.Add(position, items);
            }
            items.Add(aliasInfo);
        }

        public IEnumerator<AliasInfo> GetEnumerator()
        {
            foreach (List<AliasInfo> items in this.positions.Values)
            {
                foreach (AliasInfo aliasInfo in items)
                {
                    yield return aliasInfo;
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}
