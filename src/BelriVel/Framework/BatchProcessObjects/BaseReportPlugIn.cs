using System;

using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Specializer;

namespace BelriVel.Framework.BatchProcessObjects
{
    /// <summary>
    /// Base dei plug-in di report che rendono l'output di un processo batch
    /// (creati da <see cref="ReportPlugInFactory"/> per nome di classe).
    /// </summary>
    public abstract class BaseReportPlugIn : MarshalByRefObject
    {
        public abstract void Render(SystemConnection connection, InfoSystem infoSystem, BatchProcessSpecifications specifications, BaseSpecializer specializer, ref WarningMessageLogList warningToIngore, GenericTransaction transaction);
    }
}
