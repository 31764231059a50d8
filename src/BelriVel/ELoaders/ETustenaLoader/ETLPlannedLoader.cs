/*
 * Runs one scheduled loading pass across several companies. ExecuteLoadingIteration logs in to the
 * company named in the stored login parameters and reads every company that has a transcoding row
 * of type 1. For each one it switches the shared company manager's connection and runs a batch
 * load through the factory registered at startup. A failure on one company is logged and the loop
 * moves on, but a failed first login stops the whole iteration with an exception. Initialize and
 * Terminate only write log entries.
 */
using System;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.ENetFramework.ApplicationWrapper;
using BelriVel.ELoaders.Loaders;
using BelriVel.ELoaders.Loaders.Interfaces;
using BelriVel.ELoaders.ELoadSystem.Configs;
using BelriVel.ELoaders.SysLog;
using System.Data;
using BelriVel.ELoaders.UI;

namespace BelriVel.ELoaders.ETustenaLoader
{
    public class ETLPlannedLoader : IPlannedLoadingManager
    {
        public void Initialize(Object arg)
        {
            Singleton<SysLogWriter>.Instance.Write(new FullDetailedSysLogElement("ETLPlannedLoader", "ExecuteLoadingCicle.Initialize", String.Empty));
        }

        public void ExecuteLoadingIteration(ILoadingsCallBack callBack)
        {
            Singleton<SysLogWriter>.Instance.Write(new DetailedSysLogElement("ETLPlannedLoader", "Connecting to main company.", String.Empty));

            LoginStoredParams prms = LoginStoredParams.DeSerializeFromFile();
            ENetFramework.Logins.LoginObjects loginObjects = AlrilixILogin.DirectLogin(prms);
            // Without a main-company connection there is nothing to list, so the iteration stops
            // here and the caller gets CannotConnectToCompanyException.
            if (!loginObjects.IsConnected)
            {
                Exception exc = new CannotConnectToCompanyException(prms.Company);
                Singleton<SysLogWriter>.Instance.Write(new ExcDebugLogElement("ETLPlannedLoader", "Connecting to company " + prms.Company, exc));
                throw exc;
            }

            // The cast expects the manager built for the default login type to be a
            // MultiCompanyLoginManagement; anything else throws InvalidCastException and ends the
            // iteration.
            var compMngr = (MultiCompanyLoginManagement)CompanyManagementFactory.CreateBaseLoginCompanyManagement(default(LoginToEType), loginObjects);
            Singleton<SysLogWriter>.Instance.Write(new DetailedSysLogElement("ETLPlannedLoader", "Connected", "Main company " + loginObjects.InfoSystem.CompanyName + "."));
            // The inner join returns one row for each matching transcoding entry, so a company
            // with two type-1 entries is synchronized twice.
            DataTable dt=EDataReader.ReadDataTable("SELECT * FROM TS_AZIENDE "+
                     " INNER JOIN GT01_TRASCODIFICHE ON (TS_AZIENDE.cod_azienda = GT01_TRASCODIFICHE.GT01_DITTA " +
                     " AND 1 = GT01_TRASCODIFICHE.GT01_TIPO)", loginObjects.Connection);
            foreach (DataRow dr in dt.Rows)
            {
                Singleton<SysLogWriter>.Instance.Write(new DetailedSysLogElement("ETLPlannedLoader", "Syncronizing", "Company " + dr["cod_azienda"].ToString() + "."));
                try
                {
                    compMngr.SetConnectionToCompany(dr["cod_azienda"].ToString());
                    this.SyncCompany(compMngr.CachedLobjects);
                    Singleton<SysLogWriter>.Instance.Write(new DetailedSysLogElement("ETLPlannedLoader", "Syncronized",String.Empty));
                }
                catch (Exception exc)
                {
                    Singleton<SysLogWriter>.Instance.Write(new ExcDebugLogElement("ETLPlannedLoader", "Syncronizing", exc));
                }
            }
                    // Runs after the loop even when some companies failed, closing the company
                    // manager's connection.
                    compMngr.FinalizeConnection();
                    Singleton<SysLogWriter>.Instance.Write(new DetailedSysLogElement("ETLPlannedLoader", "Iteration end.", String.Empty));
        }

        public void Terminate()
        {
            Singleton<SysLogWriter>.Instance.Write(new DetailedSysLogElement("ETLPlannedLoader", "Terminate.",String.Empty));
        }

        private void SyncCompany(ENetFramework.Logins.LoginObjects currentConn)
        {
            ETLLoaderArgs ldrArgs = new ETLLoaderArgs(currentConn);
            // Test mode comes from the saved loading settings, not from a checkbox; otherwise the
            // parameters match those built by ETLMainWindow.
            ETLLoadingInputPars ipars = new ETLLoadingInputPars(ETLSettings.Configs.Loading.LoadingBehaviour.IsTestOnScheduling, LoginToEType.Invoices, ldrArgs);
            AlrilixILoadingParams prms = new AlrilixILoadingParams(ipars, new SimpleLoadingOutputParams("ETustena"), null);
            prms.IsBatch = true;
            AlrilixILoader ldr = Singleton<EloadersTypeRepository>.Instance.GetRegTypeInstance<ETLFactory>().CreateLoader(currentConn, prms, null);
            ILoadingLog iLogM = ldr.Load();
            // The loader's connection is closed before the summary is logged. If Load throws, this
            // step is skipped and the exception reaches the per-company catch.
            ldr.FinalizeConnection();
            Singleton<SysLogWriter>.Instance.Write(new IterationSummarySysLogElement(iLogM));
    
        }
    }
}
