using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using BelriVel.ELoaders.DataSetFillers;
using BelriVel.ELoaders.Elements;
using BelriVel.ELoaders.ExtendedBiz;
using BelriVel.ELoaders.Loaders.Interfaces;
using BelriVel.ELoaders.RScripts;
using BelriVel.ENetFramework.ApplicationWrapper;
using BelriVel.ENetFramework.BusinessInterop;
using BelriVel.ENetFramework.ExceptionE;
using BelriVel.ENetFramework.Logins;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.ELoaders.Loaders
{
    /// <summary>
    /// One loading: reads the source's entities and loads each into E/net through its business
    /// (read or new, converted into the business's data set, saved unless it is a test), then the loader's
    /// extension finishes it. An entity that fails does not stop the others.
    /// </summary>
    public class AlrilixILoader
    {
        private readonly BaseLoadingFactory _factory;
        private readonly LoginObjects _lObjects;
        private readonly AlrilixILoadingParams _prms;
        private readonly ILoadingsCallBack _callBack;

        public AlrilixILoader(BaseLoadingFactory factory, LoginObjects lObjects, AlrilixILoadingParams prms, ILoadingsCallBack callBack)
        {
            _factory = factory;
            _lObjects = lObjects;
            _prms = prms;
            _callBack = callBack;
        }

        public ILoadingLog Load()
        {
            LoadingLog log = new LoadingLog(_lObjects.InfoSystem.CompanyName);
            // The E/net stand-in has no transactions of the framework's provider: entities are saved one by one.
            GenericTransaction transaction = null;
            IEntitiesReader reader = _factory.CreateDocumentsReader(_prms.InputParams.ReaderArgs);
            IEntitiesWriter writer = _factory.CreateDocumentsWriter(_prms.WriterArgs);
            EntityExtensionFactory extFactory = _factory.CreateDocumentExtensionFactory();
            EntityDescriptorFactory2 descFactory = _factory.CreateEntityDEscriptorFactory();
            ELoaderBizFactory bizFactory = _factory.CreateELoaderBizFactory();

            reader.Open(_prms.InputParams.ReaderArgs);
            writer.Open(_prms.OutputParams);
            try
            {
                RunScripts(reader, new BaseExecutionContext(BaseExecutionContext.BeforeLoading), transaction);
                foreach (Entity entity in reader)
                {
                    EntityLoadResult res = new EntityLoadResult(entity);
                    EntityExtension ext = extFactory.GetEntityExtension(entity.Name);
                    try
                    {
                        ext.CompleteEntityValues(_lObjects, transaction, reader, entity);
                        res.State = LoadEntity(entity, descFactory.GetDescriptor(entity.Name), bizFactory, transaction);
                        res.Description = entity.Description;
                        res.IsTest = _prms.InputParams.IsTest;
                        res.IsLoadedWithSuccess = true;
                    }
                    catch (Exception exc)
                    {
                        res.Error = exc;
                    }
                    try
                    {
                        ext.FinalizeEntity(_lObjects, transaction, reader, entity, res);
                    }
                    catch (Exception exc)
                    {
                        res.IsLoadedWithSuccess = false;
                        res.Error = exc;
                    }
                    writer.Write(entity, res);
                    log.Results.Add(res);
                    if (_callBack != null)
                        _callBack.EntityLoaded(res);
                }
                RunScripts(reader, new BaseExecutionContext(BaseExecutionContext.AfterLoading), transaction);
            }
            finally
            {
                writer.Close();
                reader.Close();
            }
            return log;
        }

        private EntityState LoadEntity(Entity entity, EntityDescriptor2 descriptor, ELoaderBizFactory bizFactory, GenericTransaction transaction)
        {
            IEntityLoader biz = bizFactory.CreateEntityBiz(entity.Name, _lObjects.Connection, transaction);
            BusinessInfo info = biz.GetBizDescriptor(_lObjects, transaction);
            object[] key = info.TablesKeys[info.Tables[0]].Select(k => entity.RootTable.GetFieldValue(k)).ToArray();
            COMWarningMessageLogList warnings = new COMWarningMessageLogList();

            EntityBizData data = biz.CheckIfExists(_lObjects, transaction, key)
                ? biz.Read(_lObjects, transaction, key, ref warnings)
                : biz.DeserializeEntityData(biz.SerializedNew(_lObjects, transaction));
            EntityState state = data.State;

            EntityToDataSet filler = _factory.CreateDocumentToDataSet(entity.Name, _lObjects, _prms.WriterArgs);
            filler.CurrentTransaction = transaction;
            filler.FillDataSet(entity, data, info, descriptor);

            if (!_prms.InputParams.IsTest)
            {
                biz.Save(_lObjects, transaction, data, ref warnings);
                // the entity as saved (the codes and numbers E/net gave its main row), for the log's description
                DataRow saved = data.EntityDataSet.Tables[info.Tables[0]].Rows[0];
                foreach (DataColumn column in saved.Table.Columns)
                    entity.RootTable.SetFieldValue(column.ColumnName, saved[column]);
            }
            return state;
        }

        private void RunScripts(IEntitiesReader reader, BaseExecutionContext ctx, GenericTransaction transaction)
        {
            if (_prms.InputParams.IsTest || !reader.HasScripts(ctx))
                return;
            foreach (string command in reader.GetScripts(ctx))
                EDataReader.ExecuteNonQuery(command, null, _lObjects.Connection, transaction);
        }

        /// <summary>Ends the loading's connection to the company.</summary>
        public void FinalizeConnection()
        {
            _lObjects.Connection.Close();
        }
    }

    public class LoadingLog : ILoadingLog
    {
        public LoadingLog(string company)
        {
            Company = company;
            Results = new List<EntityLoadResult>();
        }

        public string Company { get; private set; }
        public IList<EntityLoadResult> Results { get; private set; }

        public string GetSummary()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("Azienda {0}: {1} entità, {2} caricate, {3} in errore.", Company, Results.Count,
                            Results.Count(r => r.IsLoadedWithSuccess), Results.Count(r => !r.IsLoadedWithSuccess));
            foreach (EntityLoadResult r in Results)
                sb.Append(Environment.NewLine).Append("  ").Append(r);
            return sb.ToString();
        }
    }
}
