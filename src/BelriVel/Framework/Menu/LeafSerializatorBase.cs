/*
 * Stores menu leaf elements in two tables. The main table holds one row per leaf: a
 * binary-serialized copy of the whole element, plus its type, standard flag, business name and
 * default description. The detail table holds one row per language description. Each public method
 * passes its arguments as an object array to an internal worker, through ExecuteInTransaction for
 * writes or ExecuteOffTransaction for reads, and the worker unpacks them by position. Saving uses
 * the element's Version to choose between a version-checked update and an insert, then reads the
 * new version back and rewrites every detail row. Loading joins the two tables and merges the
 * per-language rows into one element per leaf code.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BelriVel.Framework.Serialization;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.LocalizedElements;

namespace BelriVel.Framework.Menu
{
	/// <summary>
	/// Classe per la gestione dell'accesso alle informazioni della struttura Menù salvato a database
	/// </summary>
	[CLSCompliant(true)]
	public class LeafSerializatorBase : SerializatorBase
	{
    /// <summary>
    /// Nome della tabella dati configurazioni (documenti delle serializzazioni)
    /// </summary>
    private const string
      TABLE = "FW_MenuLeaf";

    /// <summary>
    /// Nome della tabella dati configurazioni (lingua e descrizioni configurazioni)
    /// </summary>
    private const string
      TABLE_DETAIL = "FW_MenuLeafDescription";

    /// <summary>
    /// Codice di applicazione
    /// </summary>
    private const string
      APPLICATION_CODE = "ApplicationCode";

    /// <summary>
    /// Codice della configurazione
    /// </summary>
    internal const string
      ELEMENT_CODE = "LeafCode";

    /// <summary>
    /// Dati della configurazione
    /// </summary>
    private const string
      ELEMENT_DATA = "Data";

    /// <summary>
    /// Tipo della configurazione
    /// </summary>
    private const string
      ELEMENT_TYPE = "Type";

    /// <summary>
    /// Identificazione di serializzazione standard
    /// </summary>
    private const string
      STANDARD = "Standard";

    /// <summary>
    /// Nome descrittivo per ricerche in base dati 
    /// </summary>
    private const string
      BUSINESSNAME = "BusinessName";

    /// <summary>
    /// Descrizione standard
    /// </summary>
    private const string
      DESCRIPTION = "Description";

    /// <summary>
    /// Versione di aggiornamento
    /// </summary>
    private const string
      VERSION = "Version";

    /// <summary>
    /// Lingua della descrizione
    /// </summary>
    private const string
      LANGUAGE = "Language";

    /// <summary>
    /// Inserisce e/o aggiorna la configurazione gestita.
    /// </summary>
    public void SerializeLeaf(Connection connection, InfoSystem infoSystem, MenuLeafElement value)
    {
      // The element travels as args[0], so the main-row write, the version read-back and the
      // rewrite of the detail rows all run in one transaction.
      ExecuteInTransaction(connection, infoSystem, new ExecuteInTransactionMethod(InternalSerializeLeaf), value);
    }

    /// <summary>
    /// Inserisce e/o aggiorna la configurazione gestita.
    /// </summary>
    protected internal virtual object InternalSerializeLeaf(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params object[] args)
    {
      // With no arguments nothing is written and null is returned.
      if (args.Length > 0)
      {
        MenuLeafElement value =
          args[0] as MenuLeafElement;

        UpdateStatement
          updateStatement;

        InsertStatement
          insertStatement;

        // The whole element is serialized with BinaryFormatter into the byte array stored in the
        // Data column, and ReadLeaf reverses this.
        BinaryFormatter serializer = new BinaryFormatter();

        MemoryStream
          stream = new MemoryStream();

        stream = new MemoryStream();
        serializer.Serialize(stream, value);
        // The stream is rewound to the start so that the read below copies all stream.Length bytes
        // into data.
        stream.Seek(0, SeekOrigin.Begin);

        byte[] data = new byte[stream.Length];
        stream.Read(data, 0, (int)stream.Length);

        // A non-null Version means the row already exists (the element was loaded or saved
        // earlier), so it is updated; a null Version means a new row is inserted.
        if (value.Version != null)
        {
          updateStatement =
            new UpdateStatement(TABLE);

          updateStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, ELEMENT_CODE, CompareOperators.Equal, value.Identity);
          // Matching on both the code and the stored Version makes the update optimistic. If
          // another save changed the row after this element was read, the versions differ, no row
          // is affected and the exception below is thrown.
          updateStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, VERSION, CompareOperators.Equal, value.Version);
          updateStatement.UpdatesList.SetValueToField(ELEMENT_DATA, data);
          updateStatement.UpdatesList.SetValueToField(ELEMENT_TYPE, value.MenuLeafDataType);
          // Standard is stored as the inverse of IsEditable, and ReadLeaf inverts it back when
          // loading.
          updateStatement.UpdatesList.SetValueToField(STANDARD, !value.IsEditable);
          // When the element has no Leaf, BusinessName is written as an empty string, so the
          // column gets a value on every save.
          if (value.Leaf != null)
            updateStatement.UpdatesList.SetValueToField(BUSINESSNAME, value.Leaf.BusinessName);
          else
            updateStatement.UpdatesList.SetValueToField(BUSINESSNAME, string.Empty);
          // Only Descriptions.Value goes into the main row; the per-language texts are written to
          // the detail table further down.
          updateStatement.UpdatesList.SetValueToField(DESCRIPTION, value.Descriptions.Value);

          if (ExecuteStatement(connection.InternalSystemConnection, trx, updateStatement) == 0)
            throw new Exception("The menu leaf has been modified by another user.");
        }
        else
        {
          insertStatement =
            new InsertStatement(TABLE);

          // ApplicationCode is set only on insert, so an update keeps the code the row already
          // had.
          insertStatement.InsertsList.SetValueToField(APPLICATION_CODE, infoSystem.ApplicationCode);
          insertStatement.InsertsList.SetValueToField(ELEMENT_CODE, value.Identity);
          insertStatement.InsertsList.SetValueToField(ELEMENT_DATA, data);
          insertStatement.InsertsList.SetValueToField(ELEMENT_TYPE, value.MenuLeafDataType);
          insertStatement.InsertsList.SetValueToField(STANDARD, !value.IsEditable);
          if (value.Leaf != null)
            insertStatement.InsertsList.SetValueToField(BUSINESSNAME, value.Leaf.BusinessName);
          else
            insertStatement.InsertsList.SetValueToField(BUSINESSNAME, string.Empty);
          insertStatement.InsertsList.SetValueToField(DESCRIPTION, value.Descriptions.Value);

          ExecuteStatement(connection.InternalSystemConnection, trx, insertStatement);
        }

        // The version is read back after the write, so the in-memory element holds the value that
        // its next update must match in the WHERE clause.
        value.Version =
          GetVersion(connection.InternalSystemConnection, trx, TABLE, VERSION, ELEMENT_CODE, value.Identity);

        // Detail rows are replaced as a whole: every row for this code is deleted, then one row is
        // inserted per language in Descriptions, so a language dropped from the element also
        // disappears from the table.
        DeleteStatement
          deleteStatement = new DeleteStatement(TABLE_DETAIL);

        deleteStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, ELEMENT_CODE, CompareOperators.Equal, value.Identity);

        ExecuteStatement(connection.InternalSystemConnection, trx, deleteStatement);

        // Enumerating Descriptions yields the language ids as ints, and Get(language) supplies the
        // text for each one.
        foreach (int language in value.Descriptions)
        {
          insertStatement =
            new InsertStatement(TABLE_DETAIL);

          insertStatement.InsertsList.SetValueToField(ELEMENT_CODE, value.Identity);
          insertStatement.InsertsList.SetValueToField(APPLICATION_CODE, infoSystem.ApplicationCode);
          insertStatement.InsertsList.SetValueToField(LANGUAGE, language);
          insertStatement.InsertsList.SetValueToField(DESCRIPTION, value.Descriptions.Get(language));

          ExecuteStatement(connection.InternalSystemConnection, trx, insertStatement);
        }
      }

      return null;
    }

    /// <summary>
    /// Deserializza la configurazione gestita.
    /// </summary>
    public MenuLeafElement DeserializeLeaf(Connection connection, InfoSystem infoSystem, Guid value)
    {
      // The Guid code becomes args[0] for InternalDeserializeLeaf, and the boxed result is cast
      // back to MenuLeafElement.
      return
        (MenuLeafElement)ExecuteOffTransaction(connection, infoSystem, new ExecuteInTransactionMethod(InternalDeserializeLeaf), value);
    }

    /// <summary>
    /// SelectStatement per la lettura
    /// </summary>
    protected virtual SelectStatement SelectLeaf()
    {
      // Base query shared by the loaders. The inner join on LeafCode yields one row per language
      // description, so a leaf that has no detail rows is not returned at all.
      SelectStatement
        selectStatement =
          new SelectStatement();

      selectStatement.SelectsList.AddField(TABLE, ELEMENT_CODE);
      selectStatement.SelectsList.AddField(TABLE, ELEMENT_DATA);
      selectStatement.SelectsList.AddField(TABLE, VERSION);
      selectStatement.SelectsList.AddField(TABLE, STANDARD);
      selectStatement.SelectsList.AddField(TABLE_DETAIL, LANGUAGE);
      selectStatement.SelectsList.AddField(TABLE_DETAIL, DESCRIPTION);

      selectStatement.FromsList.AddElement(TABLE);

      selectStatement.FromsList.AddElement(
        RelationsType.InnerJoin, TABLE_DETAIL, TABLE, new string[] { ELEMENT_CODE },
        new string[] { ELEMENT_CODE });

      return
        selectStatement;
    }

    /// <summary>
    /// Deserializza la configurazione gestita.
    /// </summary>
    protected virtual List<MenuLeafElement> ReadLeaf(Connection connection, InfoSystem infoSystem, GenericTransaction trx, SelectStatement select)
    {
      List<MenuLeafElement>
        result = new List<MenuLeafElement>();

      MenuLeafElement
        menuLeaf;

      Guid
        currentCode;

      Dictionary<Guid,MenuLeafElement>
        matchers = new Dictionary<Guid,MenuLeafElement>();

      BinaryFormatter 
        deserializer = new BinaryFormatter();

      // Setting the binder routes type resolution during deserialization through
      // SerializationVersionBinder.
      deserializer.Binder = 
        new SerializationVersionBinder();

      // Rows are grouped by code. For example, leaf A with languages 1 and 2 gives two rows: the
      // first deserializes Data and registers A in matchers, the second reuses the same object,
      // and each row adds its description. The result lists one element per code, in the order the
      // codes are first seen.
      foreach (AlrilixDataReader reader in ExecuteIteratorDataReader(connection.InternalSystemConnection, trx, select))
      {
        currentCode = (Guid)(AlrilixGuid)reader[ELEMENT_CODE];
        if (!matchers.ContainsKey(currentCode))
        {
          menuLeaf =
            (MenuLeafElement)deserializer.Deserialize(new MemoryStream((byte[])reader[ELEMENT_DATA]));
          // IsEditable, Version and Leaf.Identity are taken from the row's columns rather than
          // from the serialized payload, so the stored values override whatever was serialized.
          menuLeaf.IsEditable = !(bool)(AlrilixBool)reader[STANDARD];
          menuLeaf.Version = (byte[])reader[VERSION];
          menuLeaf.Leaf.Identity = currentCode;

          matchers.Add(currentCode, menuLeaf);
          result.Add(menuLeaf);
        }
        menuLeaf = matchers[currentCode];
        // menuLeaf is fetched from matchers because a later row for the same code must update the
        // object created by that code's first row.
        menuLeaf.Descriptions.Set((int)(AlrilixInt)reader[LANGUAGE], (string)reader[DESCRIPTION]);
      }
      return
        result;
    }

    internal object InternalDeserializeLeaf(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params object[] args)
    {
      MenuLeafElement
        result = null;

      // The lookup runs only when args[0] is a Guid; any other argument returns null.
      if (args.Length > 0 && args[0] is Guid)
      {
        Guid
          code = (Guid)args[0];

        SelectStatement
          selectStatement = SelectLeaf();

        // The filter is qualified with TABLE because LeafCode exists in both joined tables.
        selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, TABLE, ELEMENT_CODE, CompareOperators.Equal, code);

        List<MenuLeafElement>
          list = ReadLeaf(connection, infoSystem, trx, selectStatement);

        // Only the first element is kept; a code with no rows leaves result null.
        if (list.Count > 0)
        {
          result = list[0];
        }

        // A Query leaf is finished with the live connection, and any exception from that step
        // marks the leaf Invalid instead of failing the load.
        try
        {
          //Viene dato il via alla ricostruzione delle query, dei flussi dati ecc.
          if (result != null && result.Leaf is Query)
            (result.Leaf as Query).FinalizeDeserialization(connection, infoSystem);
        }
        catch
        {
          //Considera la query come invalida
          result.Leaf.Invalid = true;
        }
      }
      return result;
    }

    /// <summary>
    /// Cancella la configurazione gestito.
    /// </summary>
    public void RemoveLeaf(Connection connection, InfoSystem infoSystem, MenuLeafElement value)
    {
      // Removal runs in a transaction, with the element passed as args[0].
      ExecuteInTransaction(connection, infoSystem, new ExecuteInTransactionMethod(InternalRemoveLeaf), value);
    }

    /// <summary>
    /// Cancella la configurazione gestito.
    /// </summary>
    protected internal virtual object InternalRemoveLeaf(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params object[] args)
    {
      if (args.Length > 0)
      {
        MenuLeafElement value =
          args[0] as MenuLeafElement;

        // Detail rows are deleted before the main row, both inside the same transaction. No
        // version check is made here, so removal does not test for concurrent changes.
        DeleteStatement
          deleteStatement = new DeleteStatement(TABLE_DETAIL);

        deleteStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, ELEMENT_CODE, CompareOperators.Equal, value.Identity);

        ExecuteStatement(connection.InternalSystemConnection, trx, deleteStatement);

        deleteStatement = new DeleteStatement(TABLE);

        deleteStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, ELEMENT_CODE, CompareOperators.Equal, value.Identity);

        ExecuteStatement(connection.InternalSystemConnection, trx, deleteStatement);
      }
      return null;
    }

    /// <summary>
    /// Restituisce la lista delle configurazioni pubbliche per l'applicazione e la funzione.
    /// </summary>
    protected virtual object InternalGetLeafList(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params object[] args)
    {
      AlrilixDataTable
        table = null;

      if (args.Length > 0)
      {
        // Concatenating with string.Empty turns the argument into a string, and a null argument
        // becomes an empty string.
        string code = string.Empty + args[0];

        SelectStatement
          selectStatement =
            new SelectStatement();

        selectStatement.SelectsList.AddField(TABLE, DESCRIPTION);
        selectStatement.SelectsList.AddField(TABLE, BUSINESSNAME);
        selectStatement.SelectsList.AddField(TABLE, ELEMENT_CODE);

        selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, APPLICATION_CODE, CompareOperators.Equal, code);
        // A second argument adds a BusinessName filter. The four-parameter GetLeafList always
        // passes it, so a null businessname still filters on BusinessName equal to an empty
        // string.
        if (args.Length > 1)
        {
          selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, BUSINESSNAME, CompareOperators.Equal, string.Empty + args[1]);
        }
        selectStatement.FromsList.AddElement(TABLE);

        // The table holds Description, BusinessName and LeafCode from the main table only; with no
        // arguments the method returns null.
        table =
          AlrilixDataUtilities.BuildDataTable(selectStatement, connection.InternalSystemConnection, infoSystem, trx);
      }

      return
        table;
    }

    /// <summary>
    /// Restituisce la lista delle configurazioni pubbliche per l'applicazione e la funzione.
    /// </summary>
    public AlrilixDataTable GetLeafList(Connection connection, InfoSystem infoSystem, string applicationCode, string businessname)
    {
      return
        (AlrilixDataTable)ExecuteOffTransaction(connection, infoSystem, new ExecuteInTransactionMethod(InternalGetLeafList), applicationCode, businessname);
    }

    /// <summary>
    /// Restituisce la lista delle configurazioni pubbliche per l'applicazione e la funzione.
    /// </summary>
    public AlrilixDataTable GetLeafList(Connection connection, InfoSystem infoSystem, string applicationCode)
    {
      return
        (AlrilixDataTable)ExecuteOffTransaction(connection, infoSystem, new ExecuteInTransactionMethod(InternalGetLeafList), applicationCode);
    }

    /// <summary>
    /// Restituisce la lista delle configurazioni pubbliche per l'applicazione e la funzione.
    /// </summary>
    public AlrilixDataTable GetLeafList(Connection connection, InfoSystem infoSystem)
    {
      // Falls back to the current application's code and applies no business-name filter.
      return GetLeafList(connection, infoSystem, infoSystem.ApplicationCode);
    }

    /// <summary>
    /// Restituisce la lista delle configurazioni pubbliche per l'applicazione e la funzione.
    /// </summary>
    protected virtual object InternalGetLeafListByBusiness(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params object[] args)
    {
      Dictionary<Guid,string>
        dictionary = new Dictionary<Guid,string>();

      // All three arguments are needed; with fewer, an empty dictionary is returned.
      if (args.Length > 2)
      {
        string applicationCode = string.Empty + args[0];
        string businessName = string.Empty + args[1];
        // The language reaches this method as a boxed int from GetLeafDictionary and is unboxed
        // here.
        int language = (int)args[2];

        SelectStatement
          selectStatement =
            new SelectStatement();

        selectStatement.SelectsList.AddField(TABLE, ELEMENT_CODE);
        selectStatement.SelectsList.AddField(TABLE_DETAIL, DESCRIPTION);

        selectStatement.FromsList.AddElement(TABLE);

        selectStatement.FromsList.AddElement(
          RelationsType.InnerJoin, TABLE_DETAIL, TABLE, new string[] { ELEMENT_CODE },
          new string[] { ELEMENT_CODE });

        selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, TABLE, APPLICATION_CODE, CompareOperators.Equal, applicationCode);
        selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, TABLE, BUSINESSNAME, CompareOperators.Equal, businessName);
        // Keeps only detail rows in the requested language or the default language. This pair is
        // joined with AND to the application and business-name filters.
        selectStatement.ClausesList.AddCompositionClause(BinaryLogicalOperators.And,
          new CompareToValueClause(TABLE_DETAIL, LANGUAGE, CompareOperators.Equal, language),
          BinaryLogicalOperators.Or,
          new CompareToValueClause(TABLE_DETAIL, LANGUAGE, CompareOperators.Equal, LocalizedString.GetDefaultLanguage()));

        selectStatement.OrderByList.AddElement(TABLE, ELEMENT_CODE, OrderTypes.Ascending);
        // The sort puts the requested language first within each code. If the requested language
        // is 1 and the default is 2, ascending order gives 1 then 2; if it is 3 and the default is
        // 2, descending order gives 3 then 2.
        selectStatement.OrderByList.AddElement(TABLE_DETAIL, LANGUAGE, (language < LocalizedString.GetDefaultLanguage()) ? OrderTypes.Ascending : OrderTypes.Descending);

        Guid
          previousCode = Guid.Empty;

        Guid
          currentCode = Guid.Empty;

        foreach (AlrilixDataReader reader in ExecuteIteratorDataReader(connection.InternalSystemConnection, trx, selectStatement))
        {
          currentCode = (Guid)(AlrilixGuid)reader[ELEMENT_CODE];
          // Only the first row of each code is kept, so the requested language wins and the
          // default language is used only when the requested one is missing.
          if (previousCode != currentCode)
          {
            previousCode = currentCode;
            dictionary.Add(previousCode, (string)reader[DESCRIPTION]);
          }
        }
      }

      return
        dictionary;
    }

    /// <summary>
    /// Restituisce la lista delle configurazioni pubbliche per l'applicazione e la funzione.
    /// </summary>
    public Dictionary<Guid,string> GetLeafDictionary(Connection connection, InfoSystem infoSystem, string applicationCode, string businessname, int language)
    {
      return
        (Dictionary<Guid,string>)ExecuteOffTransaction(connection, infoSystem, new ExecuteInTransactionMethod(InternalGetLeafListByBusiness), applicationCode, businessname, language);
    }

    /// <summary>
    /// Verifica se la descrizione indicata è già presente
    /// </summary>
    public bool DescriptionIsPresent(Connection connection, InfoSystem infoSystem, LocalizedString description)
    {
      return (bool)ExecuteOffTransaction(connection, infoSystem, new ExecuteInTransactionMethod(InternalDescriptionIsPresent), description);
    }

    /// <summary>
    /// Verifica se la descrizione indicata è già presente
    /// </summary>
    public bool DescriptionIsPresent(Connection connection, InfoSystem infoSystem, LocalizedString description, Guid ignoredCode)
    {
      // ignoredCode becomes args[1], which excludes that leaf's own rows from the check.
      return (bool)ExecuteOffTransaction(connection, infoSystem, new ExecuteInTransactionMethod(InternalDescriptionIsPresent), description, ignoredCode);
    }

    /// <summary>
    /// Verifica se la descrizione indicata è già presente
    /// </summary>
    protected virtual object InternalDescriptionIsPresent(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params object[] args)
    {
      if (args.Length > 0)
      {
        LocalizedString description =
          (LocalizedString)args[0];

        // Each language text is checked with its own query; any detail row with the same language
        // and the same text counts as a match.
        foreach (int language in description)
        {
          SelectStatement
            selectStatement =
              new SelectStatement();

          selectStatement.SelectsList.AddField(TABLE_DETAIL, DESCRIPTION);
          selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, LANGUAGE, CompareOperators.Equal, language);
          selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, DESCRIPTION, CompareOperators.Equal, description.Get(language));

          if (args.Length > 1)
          {
            Guid
              ignoredCode = (Guid)args[1];

            // Rows with ignoredCode are excluded, so the texts already stored for that code do not
            // count as duplicates.
            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, ELEMENT_CODE, CompareOperators.NotEqual, ignoredCode);
          }

          selectStatement.FromsList.AddElement(TABLE_DETAIL);

          // A non-null scalar means a matching row was found, and the method returns true at once
          // without checking the remaining languages.
          if (ExecuteScalar(connection.InternalSystemConnection, trx, selectStatement) != null)
            return true;
        }
      }
      // Reached when there are no arguments, when the description has no languages, or when no
      // language text matched.
      return false;
    }
	}
}
