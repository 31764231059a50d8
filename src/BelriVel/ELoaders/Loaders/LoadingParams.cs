using System;

namespace BelriVel.ELoaders.Loaders
{
    /// <summary>What a loading is given: test only or not, the E/net login kind, the source and the reader's argument.</summary>
    public abstract class BaseLoadingInputParams
    {
        protected BaseLoadingInputParams(bool isTest, LoginToEType logType, string sourceName)
        {
            IsTest = isTest;
            LogType = logType;
            SourceName = sourceName;
        }

        /// <summary>True when the entities are only checked, not saved.</summary>
        public bool IsTest { get; private set; }
        public LoginToEType LogType { get; private set; }
        public string SourceName { get; private set; }
        public abstract object ReaderArgs { get; }
    }

    public class LoadingInputParams<T> : BaseLoadingInputParams
    {
        public LoadingInputParams(bool isTest, LoginToEType logType, string sourceName, T loaderArgs)
            : base(isTest, logType, sourceName)
        {
            LoaderArgs = loaderArgs;
        }

        public T LoaderArgs { get; private set; }

        public override object ReaderArgs
        {
            get { return LoaderArgs; }
        }
    }

    /// <summary>Where a loading's results go.</summary>
    public class BaseCommonLoadingOutputParams
    {
        public BaseCommonLoadingOutputParams(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public class SimpleLoadingOutputParams : BaseCommonLoadingOutputParams
    {
        public SimpleLoadingOutputParams(string name) : base(name) { }
    }

    public class AlrilixILoadingParams
    {
        public AlrilixILoadingParams(BaseLoadingInputParams inputParams, BaseCommonLoadingOutputParams outputParams, object[] writerArgs)
        {
            InputParams = inputParams;
            OutputParams = outputParams;
            WriterArgs = writerArgs ?? new object[0];
        }

        public BaseLoadingInputParams InputParams { get; private set; }
        public BaseCommonLoadingOutputParams OutputParams { get; private set; }
        public object[] WriterArgs { get; private set; }

        /// <summary>True when run by the service (no window).</summary>
        public bool IsBatch { get; set; }
    }
}
