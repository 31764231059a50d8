/*
 * Executor result-set data type that adds nothing to QueryDataTableResultSet except an explicit
 * public parameterless constructor.
 */
using BelriVel.Framework.Business;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;

namespace BelriVel.Framework.Menu
{
    public class ExecutorDataInfo : QueryDataTableResultSet
    { 
        public ExecutorDataInfo() { }
                
    }
}
