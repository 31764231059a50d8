/*
 * Input parameters for the Tustena loader: the test flag, login type and ETLLoaderArgs go to the
 * generic base, with an empty string as the third argument.
 */
using BelriVel.ELoaders.Loaders;
using BelriVel.ELoaders.ELoadSystem.Configs;

namespace BelriVel.ELoaders.ETustenaLoader
{
    public class ETLLoadingInputPars : LoadingInputParams<ETLLoaderArgs>
    {
        public ETLLoadingInputPars(bool isTest, LoginToEType logType, ETLLoaderArgs loaderArgs) : base(isTest, logType, "", loaderArgs) { }
    }
}
