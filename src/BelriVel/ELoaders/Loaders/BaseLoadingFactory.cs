using System;
using System.Windows;
using BelriVel.ELoaders.DataSetFillers;
using BelriVel.ELoaders.Elements;
using BelriVel.ELoaders.Loaders.Interfaces;
using BelriVel.ELoaders.UI.MainWindows;
using BelriVel.ENetFramework.Logins;

namespace BelriVel.ELoaders.Loaders
{
    /// <summary>
    /// A loader's parts: each loader application registers its own factory (Singleton&lt;EloadersTypeRepository&gt;)
    /// and the framework creates through it the reader, the entities, the businesses and the converters.
    /// </summary>
    public abstract class BaseLoadingFactory
    {
        public virtual bool IsSchedulable
        {
            get { return false; }
        }

        public abstract Window CreateMainForm(LoginObjects lObjects);

        public abstract CommonConfigsWindow CreateConfigForm();

        public abstract IEntitiesReader CreateDocumentsReader(Object loaderArg);

        public virtual IEntitiesWriter CreateDocumentsWriter(params Object[] factoryArgs)
        {
            return new InterfaceStubs.DocsWriterStub();
        }

        public virtual EntityExtensionFactory CreateDocumentExtensionFactory()
        {
            return new EntityExtensionFactory();
        }

        public virtual EntityDescriptorFactory2 CreateEntityDEscriptorFactory()
        {
            return new EntityDescriptorFactory2();
        }

        public virtual EntityElementsFactory CreateElementFactory()
        {
            return new EntityElementsFactory();
        }

        public virtual ELoaderBizFactory CreateELoaderBizFactory()
        {
            return new ELoaderBizFactory();
        }

        /// <summary>The converter of an entity into the data set of its E/net business.</summary>
        public virtual EntityToDataSet CreateDocumentToDataSet(String documentName, LoginObjects loginObj, params object[] args)
        {
            switch (documentName)
            {
                case "ANAGRAFICA":
                    return new CPDataXmlToDataSet(loginObj);
                case "CLIFOR":
                    return new PartyXmlToDataSet(loginObj);
                case "AGENTE":
                    return new AgentEntityToDataSet(loginObj);
                case "ORDINE":
                    return new OrderXmlToDataSet(loginObj);
                default:
                    throw new ArgumentException("No converter for the entity " + documentName);
            }
        }

        public virtual IPlannedLoadingManager CreatePlannedLoadingManager()
        {
            return null;
        }

        public AlrilixILoader CreateLoader(LoginObjects lObjects, AlrilixILoadingParams prms, ILoadingsCallBack callBack)
        {
            return new AlrilixILoader(this, lObjects, prms, callBack);
        }
    }
}
