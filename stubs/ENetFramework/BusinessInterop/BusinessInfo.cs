// Stand-in for BelriVel.ENetFramework (the E/net ERP host): the description of an ERP business: its tables
// (the first is the main one) and the key columns of each.
using System.Collections.Generic;

namespace BelriVel.ENetFramework.BusinessInterop
{
    public class BusinessInfo
    {
        public BusinessInfo(List<string> tables, Dictionary<string, string[]> tablesKeys)
        {
            Tables = tables;
            TablesKeys = tablesKeys;
        }

        public List<string> Tables { get; private set; }
        public Dictionary<string, string[]> TablesKeys { get; private set; }

        public string MainTable { get { return Tables[0]; } }
    }
}
