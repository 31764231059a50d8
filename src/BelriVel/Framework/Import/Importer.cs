/*
 * Imports records from a list of importable sources into business objects and reports progress
 * through the ImporterMessage event. Import walks each importable type, ImportType creates one
 * business object for that type and reads its rows, and ImportItem writes each row, skipping or
 * overwriting existing keys. The transaction level decides which of the three methods begins,
 * commits and rolls back. An error at the chosen level is reported and swallowed, while an error
 * below it is reported and rethrown up to that level.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using BelriVel.Framework;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseBusinessStateFull;

namespace BelriVel.Framework.Import
{
  public abstract class Importer
  {
    #region event
    /// <summary>
    /// Start, Error and End notifications at three scopes: the whole run, one importable type and
    /// one item. End messages are raised from finally blocks, so they follow both success and
    /// failure.
    /// </summary>
    public enum Message
    {
      StartAllImport,
      ErrorAllImport,
      EndAllImport,
      StartTypeImport,
      ErrorTypeImport,
      EndTypeImport,
      StartItemImport,
      ErrorItemImport,
      EndItemImport
    }
    public event ImporterMessageEventHandler ImporterMessage;
    #endregion

    #region Protetti enumerati
    /// <summary>
    /// What ImportItem does when the business object already holds a record with the item's current
    /// key.
    /// </summary>
    protected enum Behaviors
    {
      Overwrite,
      Skip
    }
    /// <summary>
    /// Where the transaction is opened and closed: once for the whole run, once per importable
    /// type, or once per item.
    /// </summary>
    protected enum TransactionLevels
    {
      All,
      ImportableType,
      SingleItem
    }
    #endregion

    #region Metodi pubblici
    public abstract void Import(Connection connection, InfoSystem infoSystem);
    /// <summary>
    /// With All, one transaction is opened here and passed down, and any error rolls back the whole
    /// run. At other levels the transaction stays null here, and an error reaching this catch stops
    /// the remaining types.
    /// </summary>
    protected void Import(Connection connection, InfoSystem infoSystem, List<IImportableType> importableTypes, Behaviors behavior = Behaviors.Skip, TransactionLevels transactionLevel = TransactionLevels.SingleItem)
    {
      GenericTransaction transaction = null;
      if (transactionLevel == TransactionLevels.All)
        transaction = ((GenericConnection)connection).BeginGenericTransaction();
      try
      {
        ManageMessage(Message.StartAllImport, null);
        foreach (IImportableType item in importableTypes)
        {
          ImportType(connection, infoSystem, transaction, item, behavior, transactionLevel);

        }
        if (transactionLevel == TransactionLevels.All)
        {
          transaction.Commit();
          transaction = null;
        }
      }
      catch (Exception ex)
      {
        ManageMessage(Message.ErrorAllImport, ex.Message, null);
        if (transactionLevel == TransactionLevels.All)
        {
          transaction.Rollback();
          transaction = null;
        }
      }
      finally
      {
        ManageMessage(Message.EndAllImport, null);
      }
    }
    #endregion
    #region Metodi privati
    private void ImportType(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, IImportableType importableType, Behaviors behavior, TransactionLevels transactionLevel)
    {
      if (transactionLevel == TransactionLevels.ImportableType)
        transaction = ((GenericConnection)connection).BeginGenericTransaction();
      try
      {
        ManageMessage(Message.StartTypeImport, importableType);

        // One business object serves every row of this type. It receives the transaction current
        // at this point: the run's at All, this type's at ImportableType, and null at SingleItem.
        IBusinessObjectPlus bs = (IBusinessObjectPlus)BusinessObjectFactory.CreateInstance(importableType.BusinessName, connection, infoSystem, transaction);
        bs.New();
        while (importableType.Read())
        {
          ImportItem(bs, transaction, importableType, behavior, transactionLevel);
        }
        if (transactionLevel == TransactionLevels.ImportableType)
        {
          transaction.Commit();
          transaction = null;
        }
      }
      catch (Exception e)
      {
        ManageMessage(Message.ErrorTypeImport, e.Message, importableType);
        // At ImportableType level a failure ends only this type and the loop goes on to the next
        // one. At other levels it is rethrown so that Import handles it, which at All rolls back
        // the whole run.
        if (transactionLevel == TransactionLevels.ImportableType)
        {
          transaction.Rollback();
          transaction = null;
        }
        else
        {
          throw;
        }
      }
      finally
      {
        ManageMessage(Message.EndTypeImport, importableType);
      }
    }

    private void ImportItem(IBusinessObjectPlus bs, GenericTransaction transaction, IImportableType item, Behaviors behavior, TransactionLevels transactionLevel)
    {
      if (transactionLevel == TransactionLevels.SingleItem)
        transaction = ((GenericConnection)bs.ConnectionInstance).BeginGenericTransaction();
      try
      {
        ManageMessage(Message.StartItemImport,item);
        // Example with Skip at SingleItem level: an existing key commits the unused item
        // transaction and returns. The finally still raises EndItemImport, but Fill, SaveAndNew
        // and Imported are not called.
        if (bs.CheckExists(item.CurrentKey))
        {
          switch (behavior)
          {
            case Behaviors.Overwrite:
              // Overwrite loads the existing record, so the Fill below applies to it.
              bs.Read(item.CurrentKey);
              break;
            case Behaviors.Skip:
              if (transactionLevel == TransactionLevels.SingleItem)
              {
                transaction.Commit();
                transaction = null;
              }
              return;
          }
        }
        item.Fill(bs);
        bs.SaveAndNew();
        // Reached only when SaveAndNew returned without throwing.
        item.Imported();
        if (transactionLevel == TransactionLevels.SingleItem)
        {
          transaction.Commit();
          transaction = null;
        }
      }
      catch (Exception ex)
      {
        ManageMessage(Message.ErrorItemImport, ex.Message, item);
        // At SingleItem level the item's failure is rolled back and swallowed, so the next row is
        // read. At coarser levels it is rethrown to ImportType.
        if (transactionLevel == TransactionLevels.SingleItem && transaction != null)
        {
          transaction.Rollback();
          transaction = null;
        }
        else
        {
          throw;
        }
      }
      finally
      {
        ManageMessage(Message.EndItemImport, item);
      }
    }

    private void ManageMessage(Message messageType, object args)
    {
      ManageMessage(messageType, null, args);
    }
    /// <summary>
    /// Handlers receive the message type, the error text (null except on Error messages) and the
    /// importable type or item (null for run-level messages). Nothing is raised when no handler is
    /// attached.
    /// </summary>
    private void ManageMessage(Message messageType, string message, object args)
    {
      if (ImporterMessage != null)
      {
        ImporterMessage(this, new ImporterMessageEventArgs(messageType, message, args));
      }
    }
    #endregion
  }
}
