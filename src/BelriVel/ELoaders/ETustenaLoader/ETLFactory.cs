/*
 * Supplies the parts the shared loading framework needs for this loader: the main and
 * configuration windows, entity reader and writer, descriptor, element and business factories,
 * per-document dataset converters and the scheduled-loading manager. Unknown document names go to
 * the base class, and every other Create method builds a new instance on each call. App registers
 * this type at startup, so ETLPlannedLoader can get it through the type repository.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using BelriVel.ELoaders.Loaders;
using BelriVel.ENetFramework.Logins;
using BelriVel.ELoaders.ELoadSystem.Configs;
using BelriVel.ELoaders.DataSetFillers;
using BelriVel.ELoaders.UI;
using BelriVel.ELoaders.UI.MainWindows;
using BelriVel.ELoaders.ETustenaLoader.Entities;
using BelriVel.ELoaders.Elements;
using BelriVel.ELoaders.ETustenaLoader.Biz;
using BelriVel.ELoaders.ETustenaLoader.EntityToDataSet;

namespace BelriVel.ELoaders.ETustenaLoader
{
    public class ETLFactory : BaseLoadingFactory
    {
        public ETLFactory()
            : base()
        {
        }

        /// <summary>
        /// Marks the loader as able to run on a schedule; CreatePlannedLoadingManager supplies the
        /// manager for that mode.
        /// </summary>
        public override bool IsSchedulable
        {
            get { return true; }
        }

        public override Window CreateMainForm(BelriVel.ENetFramework.Logins.LoginObjects lObjects)
        {
            return new ETLMainWindow(lObjects);
        }

        public override CommonConfigsWindow CreateConfigForm()
        {
            // The configuration window shows a single control, the service settings.
            List<IConfigControl> prms =new List<IConfigControl>();
            prms.Add(new ServiceSettingsCtrl());
            return new CommonConfigsWindow(prms);
        }

        public override EntityExtensionFactory CreateDocumentExtensionFactory()
        {
            return new Entities.ETLEntityExtensionFactory();
        }

        /// <summary>
        /// The loader argument is ignored, so every reader is created the same way.
        /// </summary>
        public override Loaders.Interfaces.IEntitiesReader CreateDocumentsReader(Object loaderArg)
        {
            return new ETLEntitiesReader();
        }

        public override Loaders.Interfaces.IEntitiesWriter CreateDocumentsWriter(params Object[] factoryArgs)
        {
            return new Loaders.InterfaceStubs.DocsWriterStub();
        }

        public override EntityDescriptorFactory2 CreateEntityDEscriptorFactory()
        {
            return new Entities.ExtEntityDescriptorFactory();
        }
   
        public override EntityElementsFactory CreateElementFactory()
        {
            return new Entities.ExtElementsFactory();
        }

        public override ELoaderBizFactory CreateELoaderBizFactory()
        {
            return new Biz.ETLBizFactory();
        }

        public override DataSetFillers.EntityToDataSet CreateDocumentToDataSet(String documentName, LoginObjects loginObj, object[] args)
        {
      
            // Matching is exact and case-sensitive: for example "ORDINE_TU" gives an
            // ETLOrderToDataSet bound to the given login. Any other name goes to the base
            // implementation along with args, which the listed converters never receive.
            switch (documentName)
            {
                case "ANAGRAFICA_CLIENTE_TU":
                    return new ETLCustomerToDataSet(loginObj);
                case "ANAGRAFICA_FORNITORE_TU":
                    return new ETLSupplierToDataSet(loginObj);
                case "CONTATTO_TU":
                    return new ETLContactToDataSet(loginObj);
                case "ORDINE_TU":
                    return new ETLOrderToDataSet(loginObj);
                case "ANAGRAFICA_AGENTE_TU":
                    return new ETLAgentToDataSet(loginObj);
                default:
                    return base.CreateDocumentToDataSet(documentName, loginObj, args);
            }


        }

        public override Loaders.Interfaces.IPlannedLoadingManager CreatePlannedLoadingManager()
        {
            return new ETLPlannedLoader();
        }

   
    }
}
