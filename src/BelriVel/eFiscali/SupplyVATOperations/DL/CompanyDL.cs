using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.Business;
using BelriVel.Framework.Business.SqlDom;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Specializer;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.Messages;

using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Objects;


namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
  ///<summary>
  ///Classe di tipo Data Layer per la gestione dell'entità "Company" (Azienda).
  ///</summary>
  public class CompanyDL : BusinessObjectDataLayer<CompanyDataSet, CompanyED>
  {
    ///<summary>
    ///Costruttore con l'entità di definizione.
    ///</summary>
    ///<param name="entity">Entità di definizione.</param>
    public CompanyDL(CompanyED entity) : base(entity)
    {
    }

    ///<summary>
    ///Costruttore di default.
    ///</summary>
    public CompanyDL()
    {
    }

    #region REDEFINED METHODS
    ///<summary>
    ///Metodo di inizializzazione del Data Layer, utilizzato per personalizzare eventuali impostazioni o valori di default.
    /// Questo metodo viene richiamato dal metodo LoadInNewRow o LoadInInsertMode della classe BusinessObject. 
    ///</summary>
    ///<param name="connection">Connessione ai dati.</param>
    ///<param name="infoSystem">Informazioni per nome utente ed ruolo di lavoro.</param>
    ///<param name="transaction">Transazione enterprise.</param>
    ///<param name="entityDefinition">Entità per la quale operare.</param>
    ///<param name="specializer">Specializzatore da usare per le traduzioni DataSet/Object.</param>
    ///<param name="statementOptions">Opzioni per la produzione delle istruzioni SQL.</param>
    ///<param name="documentDataSet">DataSet del documento che e' stato popolato con la lettura su DB.</param>
    protected override void CustomizeConfiguredDataSet(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, IEntityView entityDefinition, BaseSpecializer specializer, StatementOptions statementOptions, CompanyDataSet documentDataSet)
    {
      // Viene richiamata l'implementazione base del metodo
      base.CustomizeConfiguredDataSet(connection, infoSystem, transaction, entityDefinition, specializer, statementOptions, documentDataSet);

      // Imposta i valori di default dei campi

      documentDataSet.Company.VATYearColumn.DefaultValue                = GlobalParam.Instance.CurrentYear;

      documentDataSet.Company.PhysicalPersonColumn.DefaultValue         = false;
      documentDataSet.Company.LargeDistributionColumn.DefaultValue      = false;
      documentDataSet.Company.SourceApplTypeColumn.DefaultValue         = SourceApplType.SourceAppl1;
      documentDataSet.Company.SourceIdColumn.DefaultValue               = SourceId.SourceId1;
      documentDataSet.Company.BirthSexColumn.DefaultValue               = BirthSex.BirthSexMale;
      documentDataSet.Company.VATSettlementTypeColumn.DefaultValue      = VATSettlementType.SquareOperations;
    }
    #endregion REDEFINED METHODS

    ///<summary>
    ///Remove all datas for company and vat year specified
    ///</summary>
    ///<param name="removeParams">esercizio di riferimento e azienda</param>
    ///<param name="infoSystem"> info sul sistema, in particolare info sull'utente loggato</param>
    ///<param name="connection">corrente SupplyVATOp Db </param>
    ///<param name="transaction"> transazione corrente SupplyVATOp Db </param>
    ///<param name="systemConnection">connessione corrente FwSystem Db </param>
    ///<param name="systemTransaction"> transazione corrente </param>
    public void RemoveAll(RemoveAllCompanyParams removeParams, InfoSystem infoSystem, Connection connection, GenericTransaction transaction, SystemConnection systemConnection, GenericTransaction systemTransaction)
    {
      AlrilixCommand command = new AlrilixCommand();
      //
      try
      {
        #region Delete Company

        DeleteStatement deleteStatement = new DeleteStatement("Company");

        deleteStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "VATYear", CompareOperators.Equal, removeParams.VATYear);

        deleteStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "CompanyCode", CompareOperators.Equal, removeParams.CompanyCode);

        command.SetStatement(deleteStatement, connection);

        command.Transaction = transaction;

        // Esegue l'istruzione.
        command.ExecuteNonQuery();

        #endregion Delete Company

        #region Remove User and Company from FwCompanies DB

        CompanyKey compKey = new CompanyKey();
        compKey.VATYear     = removeParams.VATYear;
        compKey.CompanyCode = removeParams.CompanyCode;

        // if i want remove all are not present data of this company with different vatyear
        if (!ExistCompanyToDifferentYear(connection, compKey, transaction))
        {
          FwCompaniesFacade systemCompFacade = new FwCompaniesFacade(systemConnection, infoSystem);

          FwCompanyKey key = new FwCompanyKey();
          key.Code = removeParams.CompanyCode;

          FwUsersFacade systemUsersFacade = new FwUsersFacade(systemConnection, infoSystem);

          systemUsersFacade.RemoveAllUsersCompany(key.Code, systemTransaction);
          systemUsersFacade.RemoveAllSubModuleCompany(key.Code, systemTransaction);
          systemCompFacade.DeleteCompany(key, systemTransaction);
        }
        #endregion Remove User and Company from FwCompanies DB
      }
      catch (Exception exc)
      {
        if (command != null)
          command.Dispose();

        throw;
      }
    }

    ///<summary>
    ///Check if the company specified has on DB a company record with differenti vat year
    ///</summary>
    ///<param name = "connection"> corrente DB connection</param>
    ///<param name="companyKey"> key record to search</param>
    ///<param name="transaction"> corrente transaction</param>
    public bool ExistCompanyToDifferentYear(Connection connection, CompanyKey companyKey, GenericTransaction transaction)
    {
      bool exist = false;

      AlrilixDataReader dataReader = null;
      AlrilixCommand    command    = null;
      try
      {
        command = new AlrilixCommand();

        SelectStatement selectVATGroup = new SelectStatement();
          
        selectVATGroup.SelectsList.AddCount();

        selectVATGroup.FromsList.AddElement("Company");

        selectVATGroup.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "CompanyCode", CompareOperators.Equal, companyKey.CompanyCode);

        selectVATGroup.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "VATYear", CompareOperators.NotEqual, companyKey.VATYear);

        command.SetStatement(selectVATGroup, connection);

        command.Transaction = transaction;

        dataReader = command.ExecuteReader();

        AlrilixInt res = 0;
        if (dataReader.Read())
        {
          res = (AlrilixInt)dataReader[0];
          exist = res > 0 ? true : false;
        }
        dataReader.Close();
      }
      catch (Exception exc)
      {
        // chiude il datareader
        if (dataReader != null)
        {
          dataReader.Close();
          dataReader.Dispose();
        }

        if (command != null)
          command.Dispose();

        throw;
      }
      return exist;
    }

    ///<summary>
    ///Check if the company specified has on DB a company record with differenti vat year
    ///</summary>
    ///<param name = "connection"> corrente DB connection</param>
    ///<param name="companyKey"> key record to search</param>
    public bool ExistCompanyToDifferentYear(Connection connection, CompanyKey companyKey)
    {
      return ExistCompanyToDifferentYear(connection, companyKey, null);
    }

    ///<summary>
    ///Load a List od String containing all company inserted in DB for a vat year
    ///</summary>
    ///<param name = "connection"> corrente DB connection</param>
    ///<param name="vatYear">vat year to search</param>
    ///<param name="companies">info delle aziende</param>
    ///<returns>return a List containing all founded records</returns>
    public List<string> GetAllExistingCompaniesCodes(Connection connection, AlrilixInt vatYear, IList<GlobalParam.CompanyInfo> companies)
    {
      List<string> compCodes = new List<string>();

      AlrilixDataReader dataReader = null;
      AlrilixCommand    command    = null;
      try
      {
        command = new AlrilixCommand();

        SelectStatement selectCompCod = new SelectStatement();

        selectCompCod.SelectsList.AddField("Company", "CompanyCode");

        selectCompCod.FromsList.AddElement("Company");

        selectCompCod.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "VATYear", CompareOperators.Equal, vatYear);

        command.SetStatement(selectCompCod, connection);

        dataReader = command.ExecuteReader();

        GlobalParam.CompanyInfo ci;
        string      compCode = string.Empty;
        while (dataReader.Read())
        {
          compCode = (string)dataReader[0];
          ci       = GlobalParam.Instance.FindCompanyInfoByCode(compCode);
          if (ci.CompareTo(GlobalParam.CompanyInfo.Empty) != 0)
            compCodes.Add(compCode);
        }
        dataReader.Close();
      }
      catch (Exception exc)
      {
        // chiude il datareader
        if (dataReader != null)
        {
          dataReader.Close();
          dataReader.Dispose();
        }

        if (command != null)
          command.Dispose();

        throw;
      }
      return compCodes;
    }

    ///<summary>
    ///Recupera la data di generazione maggiore tra quella per i modelli comunicazione dati fattura e 
    ///modello Corrispettivi telematica dalla tabella Company
    ///</summary>
    ///<param name="connection">Connessione ai dati.</param>
    ///<param name="infoSystem">Informazioni per nome utente ed ruolo di lavoro.</param>
    ///<param name="transaction">Transazione enterprise.</param>
    ///<param name="key">Chiave del documento Company.</param>
    public AlrilixDate GetLastGenerationDate(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, CompanyKey key)
    {
      AlrilixDate response = GetFieldValue(connection, infoSystem, transaction, key, "BLLastGenerationDate");
      AlrilixDate corr     = GetFieldValue(connection, infoSystem, transaction, key, "C3LastGenerationDate");

      // Restituisce la data più recente

      if (corr.IsNull)
        return response;
      else if (response.IsNull || corr > response)
        return corr;
      else
        return response;
    }

    ///<summary>
    ///Recupera la periodicità per il modello comunicazione dati fattura dalla tabella Company
    ///</summary>
    ///<param name="connection">Connessione ai dati.</param>
    ///<param name="infoSystem">Informazioni per nome utente ed ruolo di lavoro.</param>
    ///<param name="transaction">Transazione enterprise.</param>
    ///<param name="key">Chiave del documento Company.</param>
    public AlrilixInt GetBLPeriodicity(Connection connection, InfoSystem infoSystem, GenericTransaction transaction , CompanyKey key)
    {
      AlrilixInt response = GetBLPeriodicity(connection, infoSystem, transaction, key, "BLPeriodicity");
      return response;
    }

    ///<summary>
    ///Recupera la data dell' ultimo caricamento per il modello comunicazione dati fattura dalla tabella Company
    ///</summary>
    ///<param name="connection">Connessione ai dati.</param>
    ///<param name="infoSystem">Informazioni per nome utente ed ruolo di lavoro.</param>
    ///<param name="transaction">Transazione enterprise.</param>
    ///<param name="key">Chiave del documento Company.</param>
    public AlrilixDate GetLastImportDate(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, CompanyKey key)
    {
      return GetFieldValue(connection, infoSystem, transaction, key, "BLLastImportDate");
    }

    ///<summary>
    ///Recupera la data dell' ultimo caricamento del modello F24 dalla tabella Company
    ///</summary>
    ///<param name="connection">Connessione ai dati.</param>
    ///<param name="infoSystem">Informazioni per nome utente ed ruolo di lavoro.</param>
    ///<param name="transaction">Transazione enterprise.</param>
    ///<param name="key">Chiave del documento Company.</param>
    public AlrilixDate GetLastVATImportDate(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, CompanyKey key)
    {
      return GetFieldValue(connection, infoSystem, transaction, key, "VATLastImportDate");
    }

    ///<summary>
    ///Recupera la data dell' ultimo caricamento del documento IVA dalla tabella Company
    ///</summary>
    ///<param name="connection">Connessione ai dati.</param>
    ///<param name="infoSystem">Informazioni per nome utente ed ruolo di lavoro.</param>
    ///<param name="transaction">Transazione enterprise.</param>
    ///<param name="key">Chiave del documento Company.</param>
    public AlrilixDate GetLastVATDataImportDate(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, CompanyKey key)
    {
      return GetFieldValue(connection, infoSystem, transaction, key, "VATDataLastImportDate");
    }

    #region UTILITY METHODS

    ///<summary>
    ///Recupera il valore contenuto nel campo specificato
    ///</summary>
    ///<param name="connection">Connessione ai dati.</param>
    ///<param name="infoSystem">Informazioni per nome utente ed ruolo di lavoro.</param>
    ///<param name="transaction">Transazione enterprise.</param>
    ///<param name="key">Chiave del documento Company.</param>
    ///<param name="fieldAlias">Campo da leggere in formato stringa.</param>
    protected AlrilixDate GetFieldValue(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, CompanyKey key, string fieldAlias)
    {
      // Legge l'entità di definizione dal database.
      CompanyED entityDefinition = (CompanyED)GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.InferEnums | EntityDefinitionStatus.InferFields);

      AlrilixDataReader reader = null;
      AlrilixCommand    statementCommand = null;
      try
      {
        statementCommand = new AlrilixCommand();

        SelectStatementDescriptor statementDesc = new SelectStatementDescriptor();

        statementDesc.SelectListDescriptor.AddFieldDescriptor(entityDefinition.Company.PrimaryFieldList[fieldAlias]);

        statementDesc.FromListDescriptor.AddElementDescriptor(entityDefinition.Company);


        statementDesc.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.None,
                                                                       entityDefinition.Company_VATYear,
                                                                       CompareOperators.Equal,
                                                                       key.VATYear);

        statementDesc.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.And,
                                                                       entityDefinition.Company_CompanyCode,
                                                                       CompareOperators.Equal,
                                                                       key.CompanyCode);
        statementCommand.SetStatement(statementDesc, connection, infoSystem, transaction);

        object ret = statementCommand.ExecuteScalar();
        return new AlrilixDate(ret);

      }
      finally
      {
        // Chiude il datareader
        if (reader != null)
        {
          reader.Close();
          reader.Dispose();
        }

        // Libera le risorse.
        if (statementCommand != null)
          statementCommand.Dispose();
      }
    }

    ///<summary>
    ///Recupera il campo BLPeriodicity
    ///</summary>
    ///<param name="connection">Connessione ai dati.</param>
    ///<param name="infoSystem">Informazioni per nome utente ed ruolo di lavoro.</param>
    ///<param name="transaction">Transazione enterprise.</param>
    ///<param name="key">Chiave del documento Company.</param>
    ///<param name="fieldAlias">Campo da leggere in formato stringa.</param>
    protected AlrilixInt GetBLPeriodicity(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, CompanyKey key, string fieldAlias)
    {
      // Legge l'entità di definizione dal database.
      CompanyED entityDefinition = (CompanyED)GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.InferEnums | EntityDefinitionStatus.InferFields);

      AlrilixDataReader reader = null;
      AlrilixCommand    statementCommand = null;
      try
      {
        statementCommand = new AlrilixCommand();
        
        SelectStatementDescriptor statementDesc = new SelectStatementDescriptor();

        statementDesc.SelectListDescriptor.AddFieldDescriptor(entityDefinition.Company.PrimaryFieldList[fieldAlias]);

        statementDesc.FromListDescriptor.AddElementDescriptor(entityDefinition.Company);


        statementDesc.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.None,
                                                                       entityDefinition.Company_VATYear,
                                                                       CompareOperators.Equal,
                                                                       key.VATYear);

        statementDesc.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.And,
                                                                       entityDefinition.Company_CompanyCode,
                                                                       CompareOperators.Equal,
                                                                       key.CompanyCode);
        statementCommand.SetStatement(statementDesc, connection, infoSystem, transaction);

        object ret = statementCommand.ExecuteScalar();
        return new AlrilixInt(ret);

      }
      finally
      {
        // Chiude il datareader
        if (reader != null)
        {
          reader.Close();
          reader.Dispose();
        }

        // Libera le risorse.
        if (statementCommand != null)
          statementCommand.Dispose();
      }
    }

    ///<summary>
    ///Recupera il codice azienda associato al codice fiscale passato
    ///</summary>
    ///<param name="connection">Connessione ai dati.</param>
    ///<param name="sFiscalCode">Codice fiscale</param>
    ///<param name="vatYear">Anno Imposta</param>
    ///<param name="transaction">Transazione enterprise.</param>
    public string GetCompanyCodeByFiscalCode(Connection connection, string sFiscalCode, AlrilixInt vatYear, GenericTransaction transaction)
    {
      string sRes = string.Empty;
      SelectStatement selStat = new SelectStatement();
      selStat.SelectsList.AddField("Company", "CompanyCode");
      selStat.FromsList.AddElement("Company");
      selStat.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "VATYear", CompareOperators.Equal, vatYear);
      selStat.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "FiscalCode", CompareOperators.Equal, sFiscalCode);
      AlrilixCommand cmd = new AlrilixCommand();
      cmd.SetStatement(selStat, connection);
      cmd.Transaction = transaction;
      AlrilixDataReader result = cmd.ExecuteReader();
      try
      {
        if (result.Read())
        {
          sRes = Convert.ToString(result["CompanyCode"]);
        }
      }
      finally
      {
        result.Close();
      }
      return sRes;
    }

    ///<summary>
    ///Recupera il codice azienda associato alla partita iva passata
    ///</summary>
    ///<param name="connection">Connessione ai dati.</param>
    ///<param name="sVATRegno">Partita IVA</param>
    ///<param name="vatYear">Anno Imposta</param>
    ///<param name="transaction">Transazione enterprise.</param>
    public string GetCompanyCodeByVATRegno(Connection connection, string sVATRegno, AlrilixInt vatYear, GenericTransaction transaction)
    {
      string sRes = string.Empty;
      SelectStatement selStat = new SelectStatement();
      selStat.SelectsList.AddField("Company", "CompanyCode");
      selStat.FromsList.AddElement("Company");
      selStat.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "VATYear", CompareOperators.Equal, vatYear);
      selStat.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "VATRegNo", CompareOperators.Equal, sVATRegno);
      AlrilixCommand cmd = new AlrilixCommand();
      cmd.SetStatement(selStat, connection);
      cmd.Transaction = transaction;
      AlrilixDataReader result = cmd.ExecuteReader();
      try
      {
        if (result.Read())
        {
          sRes = Convert.ToString(result["CompanyCode"]);
        }
      }
      finally
      {
        result.Close();
      }
      return sRes;
    }

    ///<summary>
    ///Aggiorna la data del last import per il BL 
    ///</summary>
    ///<param name="connection">Connessione ai dati.</param>
    ///<param name="infoSystem">Informazioni per nome utente ed ruolo di lavoro.</param>
    ///<param name="transaction">Transazione enterprise.</param>
    ///<param name="key">Key Company .</param>
    public void UpdateLastImportDate(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, CompanyKey key)
    {
      // Legge l'entità di definizione dal database.
      CompanyED entityDefinition = (CompanyED)GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.InferEnums | EntityDefinitionStatus.InferFields);

      // Aggiorna il campo BLLastImportDate
      UpdateStatement updateStat = new UpdateStatement(entityDefinition.Company.DBName);

      updateStat.UpdatesList.SetFieldFromSelectListToField(entityDefinition.Company_BLLastImportDate.DBName,
                                                               entityDefinition.Company.DBName,
                                                               entityDefinition.Company_BLLastGenerationDate.DBName);

      updateStat.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                              entityDefinition.Company_VATYear.DBName,
                                              CompareOperators.Equal,
                                              key.VATYear);
      updateStat.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                               entityDefinition.Company_CompanyCode.DBName,
                                               CompareOperators.Equal,
                                               key.CompanyCode);
      
      AlrilixCommand command = new AlrilixCommand();

      command.SetStatement(updateStat, connection, infoSystem, transaction);

      try
      {
        command.ExecuteNonQuery();
      }
      catch (Exception exc)
      {
        throw;
      }
      finally
      {
        // Libera le risorse.
        if (command != null)
          command.Dispose();
      }
    }

    ///<summary>
    ///Aggiorna la data del VATLastImportDate per F24
    ///</summary>
    ///<param name="connection">Connessione ai dati.</param>
    ///<param name="infoSystem">Informazioni per nome utente ed ruolo di lavoro.</param>
    ///<param name="transaction">Transazione enterprise.</param>
    ///<param name="key">Key Company .</param>
    ///<param name="lastDate">Ultima data da impostare.</param>
    public void UpdateVATLastImportDate(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, CompanyKey key, AlrilixDate lastDate)
    {
      // Legge l'entità di definizione dal database.
      CompanyED entityDefinition = (CompanyED)GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.InferEnums | EntityDefinitionStatus.InferFields);

      // Aggiorna il campo VATLastImportDate
      UpdateStatement updateStat = new UpdateStatement(entityDefinition.Company.DBName);

      updateStat.UpdatesList.SetValueToField(entityDefinition.Company_VATLastImportDate.DBName, lastDate);

      updateStat.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                              entityDefinition.Company_VATYear.DBName,
                                              CompareOperators.Equal,
                                              key.VATYear);
      updateStat.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                               entityDefinition.Company_CompanyCode.DBName,
                                               CompareOperators.Equal,
                                               key.CompanyCode);

      AlrilixCommand command = new AlrilixCommand();

      command.SetStatement(updateStat, connection, infoSystem, transaction);

      try
      {
        command.ExecuteNonQuery();
      }
      catch (Exception exc)
      {
        throw;
      }
      finally
      {
        // Libera le risorse.
        if (command != null)
          command.Dispose();
      }
    }

    ///<summary>
    ///Aggiorna la data del VATLastImportDate per VATDAta
    ///</summary>
    ///<param name="connection">Connessione ai dati.</param>
    ///<param name="infoSystem">Informazioni per nome utente ed ruolo di lavoro.</param>
    ///<param name="transaction">Transazione enterprise.</param>
    ///<param name="key">Key Company .</param>
    ///<param name="lastDate">Ultima data da impostare.</param>
    public void UpdateVATDataLastImportDate(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, CompanyKey key, AlrilixDate lastDate)
    {
      // Legge l'entità di definizione dal database.
      CompanyED entityDefinition = (CompanyED)GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.InferEnums | EntityDefinitionStatus.InferFields);

      // Aggiorna il campo VATDataLastImportDate
      UpdateStatement updateStat = new UpdateStatement(entityDefinition.Company.DBName);

      updateStat.UpdatesList.SetValueToField(entityDefinition.Company_VATDataLastImportDate.DBName, lastDate);

      updateStat.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                              entityDefinition.Company_VATYear.DBName,
                                              CompareOperators.Equal,
                                              key.VATYear);
      updateStat.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                               entityDefinition.Company_CompanyCode.DBName,
                                               CompareOperators.Equal,
                                               key.CompanyCode);

      AlrilixCommand command = new AlrilixCommand();

      command.SetStatement(updateStat, connection, infoSystem, transaction);

      try
      {
        command.ExecuteNonQuery();
      }
      catch (Exception exc)
      {
        throw;
      }
      finally
      {
        // Libera le risorse.
        if (command != null)
          command.Dispose();
      }
    }

    ///<summary>
    ///Aggiorna la data del Last Print
    ///</summary>
    ///<param name="connection">Connessione ai dati.</param>
    ///<param name="infoSystem">Informazioni per nome utente ed ruolo di lavoro.</param>
    ///<param name="transaction">Transazione enterprise.</param>
    ///<param name="key">Key Company .</param>
    ///<param name="date">Data da aggiornare.</param>
    ///<param name="modelType">Tipo modello (BL - SP).</param>
    public void UpdateLastPrintDate(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, CompanyKey key, DateTime date, string modelType = "BL")
    {
      // Legge l'entità di definizione dal database.
      CompanyED entityDefinition = (CompanyED)GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.InferEnums | EntityDefinitionStatus.InferFields);

      // Aggiorna il campo BLLastPrintDate
      UpdateStatement updateStat = new UpdateStatement(entityDefinition.Company.DBName);

      if(modelType == "BL")
        updateStat.UpdatesList.SetValueToField(entityDefinition.Company_BLLastPrintDate.DBName, date);

      if(modelType == "SP")
        updateStat.UpdatesList.SetValueToField(entityDefinition.Company_C3LastPrintDate.DBName, date);

      updateStat.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                              entityDefinition.Company_VATYear.DBName,
                                              CompareOperators.Equal,
                                              key.VATYear);
      updateStat.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                               entityDefinition.Company_CompanyCode.DBName,
                                               CompareOperators.Equal,
                                               key.CompanyCode);

      FieldIsNullClause field        = null;
      CompareToValueClause filedNull = null;

      if(modelType == "BL")
      {
        field = new FieldIsNullClause(entityDefinition.Company.DBName, entityDefinition.Company_BLLastPrintDate.DBName, true);
        filedNull = new CompareToValueClause(entityDefinition.Company.DBName, entityDefinition.Company_BLLastPrintDate.DBName, CompareOperators.LessThan, date);
      }

      if(modelType == "SP")
      {
        field = new FieldIsNullClause(entityDefinition.Company.DBName, entityDefinition.Company_C3LastPrintDate.DBName, true);
        filedNull = new CompareToValueClause(entityDefinition.Company.DBName, entityDefinition.Company_C3LastPrintDate.DBName, CompareOperators.LessThan, date);
      }

      updateStat.ClausesList.AddCompositionClause(BinaryLogicalOperators.And,
                                                  field,
                                                  BinaryLogicalOperators.Or,
                                                  filedNull);
      AlrilixCommand command = new AlrilixCommand();

      command.SetStatement(updateStat, connection, infoSystem, transaction);

      try
      {
        command.ExecuteNonQuery();
      }
      catch (Exception exc)
      {
        throw;
      }
      finally
      {
        // Libera le risorse.
        if (command != null)
          command.Dispose();
      }
    }
    #endregion UTILITY METHODS
  }
}
