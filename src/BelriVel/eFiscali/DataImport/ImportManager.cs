/*
 * Imports every company listed in an ImportParams through one ICompanyImport obtained from
 * FactoryCompanyImport, and writes failures to the per-user log instead of throwing. The progress
 * and cancel events raised by that importer are passed on unchanged to this manager's own
 * subscribers. The connection and InfoSystem given to the constructor go to the factory, and the
 * user name from InfoSystem keys every log call.
 */
using System;

using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.eFiscali.DataImport
{
   public class ImportManager
   {
      #region Fields

      Connection connection;
      InfoSystem infoSystem;
      #endregion Fields

      #region Protected properties 
      protected Connection Connection
      {
         get
         {
            return connection;
         }
         set
         {
            connection = value;
         }
      }

      protected InfoSystem InfoSystem
      {
         get
         {
            return infoSystem;
         }
         set
         {
            infoSystem = value;
         }
      }
      #endregion Protected properties

      #region Public events

      /// <summary>
      /// These nested delegates share their names with the namespace-level ones used by
      /// ICompanyImport's events. Inside this class the simple names resolve to the nested ones, so
      /// the subscriptions below spell out the full namespace.
      /// </summary>
      public delegate void CompanyImportCancelEventHandler(CompanyImportCancelEventArgs args);
      public delegate void CompanyImportProgressEventHandler(CompanyImportProgressEventArgs args);

      public event CompanyImportProgressEventHandler CompanyImportProgress;
      public event CompanyImportCancelEventHandler CompanyImportCancel;
      #endregion Public events

    #region Costruttori
      public ImportManager(Connection connection, InfoSystem infoSystem)
      {
         this.connection = connection;
         this.infoSystem = infoSystem;
      }
      #endregion Costruttori


      /// <summary>
      /// Opens the user's log, runs the import and closes the log. An exception that escapes the
      /// import is logged as an error and not rethrown, so the caller learns of a failure only
      /// through the log.
      /// </summary>
      public void ExecuteCompaniesImport(ImportParams importParams)
      {
         LogWriter.Instance.Open(infoSystem.UserName);
         try
         {
            Internal_ExecuteCompaniesImport(importParams);
         }
         catch (Exception ex)
         {
            LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, ex.Message);
         }
         LogWriter.Instance.Close(infoSystem.UserName);
      }

      private void Internal_ExecuteCompaniesImport(ImportParams importParams)
      {
         CompaniesImportParams companiesImportParams = importParams.CompaniesImportParams;

         ICompanyImport companyImport = FactoryCompanyImport.Instance.
                                          CreateCompanyImport(this.connection, this.infoSystem, importParams);
         if (companyImport != null)
         {
            companyImport.CompanyImportProgress += new BelriVel.eFiscali.DataImport.
                                                            CompanyImportProgressEventHandler(companyImport_CompanyImportProgress);
            companyImport.CompanyImportCancel += new BelriVel.eFiscali.DataImport.
                                                            CompanyImportCancelEventHandler(companyImport_CompanyImportCancel);
            
            // Companies are imported one at a time; a failure is logged and the loop goes on, so
            // one bad company does not stop the rest.
            foreach (CompanyImportParams companyImportParams in companiesImportParams)
            {
               try
               {
                  companyImport.Import(companyImportParams);
               }
               catch (Exception ex)
               {
                  //se è fallimento all'interno del procedimento parziale segnalo il fallimento
                  LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, ex.Message);
               }
            }
         }
            
         else
         {
            LogWriter.Instance.Add(infoSystem.UserName, LogType.Error,
                                    "Non è stato possibile istanziare l'oggetto di importazione azienda");
         }

      }

      private void companyImport_CompanyImportCancel(CompanyImportCancelEventArgs args)
      {
         // The null check skips raising the event when nobody has subscribed.
         if (CompanyImportCancel != null)
         {
            CompanyImportCancel(args);
         }
      }

      private void companyImport_CompanyImportProgress(CompanyImportProgressEventArgs args)
      {
         if (CompanyImportProgress != null)
         {
            CompanyImportProgress(args);
         }
      }
   }
}
