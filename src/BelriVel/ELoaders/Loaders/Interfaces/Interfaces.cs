using System;
using System.Collections;
using System.Collections.Generic;
using BelriVel.ELoaders.Elements;
using BelriVel.ELoaders.RScripts;

namespace BelriVel.ELoaders.Loaders.Interfaces
{
    /// <summary>Extension of the source configuration a reader may give when opened.</summary>
    public interface ISourceConfigExtension
    {
    }

    /// <summary>Reads the entities of a source; enumerating it gives them one by one.</summary>
    public interface IEntitiesReader : IEnumerable
    {
        ISourceConfigExtension Open(object readerArg);
        void Close();
        int Count { get; }
        DataSourceSettings SourceInfo { get; }
        RScriptCommandsList GetScripts(BaseExecutionContext ctx);
        bool HasScripts(BaseExecutionContext ctx);
    }

    /// <summary>Writes the loaded entities to an output.</summary>
    public interface IEntitiesWriter
    {
        void Open(BaseCommonLoadingOutputParams outputParams);
        void Write(Entity entity, EntityLoadResult result);
        void Close();
    }

    /// <summary>A loading run by the service at each iteration.</summary>
    public interface IPlannedLoadingManager
    {
        void Initialize(Object arg);
        void ExecuteLoadingIteration(ILoadingsCallBack callBack);
        void Terminate();
    }

    /// <summary>Told of each entity loaded (a window shows the progress).</summary>
    public interface ILoadingsCallBack
    {
        void EntityLoaded(EntityLoadResult result);
    }

    /// <summary>The results of a loading.</summary>
    public interface ILoadingLog
    {
        IList<EntityLoadResult> Results { get; }
        string GetSummary();
    }
}

namespace BelriVel.ELoaders.Loaders.InterfaceStubs
{
    using BelriVel.ELoaders.Loaders.Interfaces;

    /// <summary>Writer for loaders with no output: writes nothing.</summary>
    public class DocsWriterStub : IEntitiesWriter
    {
        public void Open(BaseCommonLoadingOutputParams outputParams) { }
        public void Write(Entity entity, EntityLoadResult result) { }
        public void Close() { }
    }
}
