/*
 * Imports balance sheet item definitions from a data source into ItemBalanceSheetBS business
 * objects, leaving subclasses to supply the concrete record objects for the source format. Execute
 * creates the business object, switches off its automatic defaults and validation, and asks
 * FactorySource for a source that provides the "ItemBalanceSheet" and "ItemBalanceSheetXBRLLinked"
 * elements. The import runs only if that source exists. For each source record, the master item is
 * read by key and either created, or refreshed when Overwrite is set. Its linked XBRL rows are
 * then updated by XBRL code or appended, and the object is saved. Errors are logged per record,
 * and the read and written totals are logged at the end.
 */
using System;
using System.Collections.Generic;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.Framework.Exceptions;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;
using BelriVel.Framework.BusinessObjects;

namespace BelriVel.eFiscali.Xbrl.Import
{
   /// <summary>
   /// Classe base per importare i dati delle voci del bilancio Cee la classe
   /// è generica rispetto la sorgente che verrà specificata nelle classe concreta
   /// </summary>
   public abstract class DataImportItemBalanceSheet : IDataImport
   {
       #region Fields

       private Connection connection;
       private InfoSystem infoSystem;
       /// <summary>
       /// Assigned by Execute and then used by ImportItemBalanceSheet, so that method relies on
       /// Execute having created the source first.
       /// </summary>
       private IDocumentSource source;
       /// <summary>
       /// A single business object is created per Execute call and reused for every source record.
       /// Each Read or New on it sets the item that the next Save writes.
       /// </summary>
       private ItemBalanceSheetBS itemBalanceSheetBS;

       #endregion

       #region Abstract methods

       /// <summary>
       /// Metodo per validare i dati del record letto dalla sorgente
       /// </summary>
       /// <param name="dataImportParams">Parametri di import</param>
       /// <param name="itemBalanceSheetRec">Record della sorgente dati</param>
       /// <returns>True se i dati sono OK</returns>
       public abstract bool ValidateDocument(DataImportParams dataImportParams, IItemBalanceSheetRec itemBalanceSheetRec);

       /// <summary>
       /// Metodo astratto per instanziare un oggetto document rec per impostare i dati letti dalla sorgente
       /// </summary>
       /// <returns>IItemBalanceSheetRec</returns>
       public abstract IItemBalanceSheetRec CreateItemBalanceSheetRec();

       /// <summary>
       /// Metodo astratto per instanziare un oggetto document det rec per impostare i dati letti dalla sorgente
       /// </summary>
       /// <returns>IItemBalanceSheetXBRLLinkedRec</returns>
       public abstract IItemBalanceSheetXBRLLinkedRec CreateItemBalanceSheetXBRLLinkedRec();

       #endregion

       #region Properties

       protected Connection Connection
       {
           get { return connection; }
           set { connection = value; }
       }

       protected InfoSystem InfoSystem
       {
           get { return infoSystem; }
           set { infoSystem = value; }
       }
       #endregion

       #region Constructors

        /// <summary>
        /// Only stores the connection and system info. The business object and the source are
        /// created later, by Execute.
        /// </summary>
        protected DataImportItemBalanceSheet(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
       }
       #endregion

       #region IDataImport Members

       public void Execute(DataImportParams dataImportParams)
        {
            string message = String.Empty;

            // The business object is built with the same connection and system info held by this
            // class. The flags below must be set before any Read or New so that they apply to
            // every record of the run.
            itemBalanceSheetBS = (ItemBalanceSheetBS)BusinessObjectFactory.CreateInstance(typeof(ItemBalanceSheetBS).FullName,
               connection, infoSystem, null);

            //tutti i campi verranno riempiti dal programma di import, non devono essere settati i default
            itemBalanceSheetBS.AutoDecodField = false;

            //disabilita la validazione dei singoli campi
            itemBalanceSheetBS.AutoValidateField = false;

            //disabilita la validazione di riga
            itemBalanceSheetBS.AutoValidateRow = false;

            //disabilita il codice di modifica per onMappingFieldChanged
            itemBalanceSheetBS.EnableOnMappingFieldChanged = false;

            // ImportItemBalanceSheet looks up the elements by these exact strings. Renaming one
            // means changing both places.
            List<string> elements = new List<string>();
            elements.Add("ItemBalanceSheet");
            elements.Add("ItemBalanceSheetXBRLLinked");

            // Any exception thrown inside this block is written to the log as an error and not
            // rethrown. This covers creating, opening or reading the source, and anything the
            // per-record handler lets through.
            try
            {
                //crea la sorgente
                source = FactorySource.Instance.CreateDocumentSource(connection, infoSystem, dataImportParams, elements);

                //se la sorgente è attiva
                if (source != null)
                {
                    // A source that does not exist only produces an information entry, not an
                    // error. A null source skips the import without any log entry.
                    if (source.Exist())
                    {
                        ImportItemBalanceSheet(dataImportParams);
                    }
                    else
                    {
                        message = String.Format(
                    "Risulta selezionato l'import delle voci bilancio CEE ma non è presente la sorgente dati {0}", source.Name);
                        LogWriter.Instance.Add(infoSystem.UserName, LogType.Information, message);
                    }
                }
            }
            catch (System.Exception excp)
            {
                LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, excp.Message);
            }
        }

       #endregion

       #region Private methods

       /// <summary>
       /// Opens the source, reads it record by record and closes it. Close is called only after the
       /// loop ends normally.
       /// </summary>
       private void ImportItemBalanceSheet(DataImportParams dataImportParams)
        {
           string message = string.Empty;
           bool elabora;
           int countRecordRead = 0;
           int countRecordWrite = 0;

            source.Open();

            DocumentElements documentElements;
            // Both record objects are created once and pointed at each new source record through
            // their Record property, so their getters always read the current record.
            IItemBalanceSheetRec itemBalanceSheetRec = CreateItemBalanceSheetRec();
            IItemBalanceSheetXBRLLinkedRec itemBalanceSheetXBRLLinkedRec = CreateItemBalanceSheetXBRLLinkedRec();
            DocumentElement documentElement = null;

            //lettura degli elementi della sorgente
            while (source.MoveNext())
            {
                countRecordRead++;

                documentElements = source.Current;

                documentElement = documentElements["ItemBalanceSheet"];
                // Only the first record of the ItemBalanceSheet element is used as the master for
                // this iteration.
                itemBalanceSheetRec.Record = documentElement[0];

                try
                {
                    // A false result means the item already exists and Overwrite is off. In that
                    // case nothing is saved or counted as written, but the record is still logged
                    // as processed.
                    elabora = ImportRecItemBalanceSheet(itemBalanceSheetRec, dataImportParams);

                    if (elabora)
                    {
                        //elementi ItemBalanceSheetXBRLLinked
                        documentElement = documentElements["ItemBalanceSheetXBRLLinked"];
                        // Linked rows are optional. When the element is null, only the master
                        // fields are saved.
                        if (documentElement != null)
                            ImportItemBalanceSheetXBRLLinked(itemBalanceSheetXBRLLinkedRec, documentElement, dataImportParams);

                        WarningMessageLogList warningMessageLogList = new WarningMessageLogList();

                        //salva a scrivi
                        itemBalanceSheetBS.Save(ref warningMessageLogList);

                        // Counts saves only. For example, 10 records read where 3 already exist
                        // with Overwrite off, and none fail, log 10 read and 7 written.
                        countRecordWrite++;
                    }
                    LogWriter.Instance.Add(infoSystem.UserName, LogType.DeepLevelInformation, "Elaborato record n. " +
                        itemBalanceSheetRec.Record.Number.ToString());
                }
                catch (Exception e)
                {
                    // The error entry identifies the failing record by its number, the company
                    // code from the parameters and the model and item codes from the source. The
                    // loop then goes on with the next record.
                    message = String.Format("Record : {0} {1} Azienda {2} Modello {3} Codice {4} ",
                        itemBalanceSheetRec.Record.Number, e.Message,
                        dataImportParams.CompanyCode, itemBalanceSheetRec.BalanceSheetModelCode, itemBalanceSheetRec.BalanceSheetItemCode);

                    LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, message);
                }
            }

            source.Close();
            // Totals cover the whole source. Records that failed count as read but not as written.
            message = String.Format("Totale record letti {0}. Totale record scritti {1}",
                countRecordRead, countRecordWrite);

            LogWriter.Instance.Add(infoSystem.UserName, LogType.Information, message);

        }

        /// <summary>
        /// Importa l'elemento record della testata voci del bilancio CEE
        /// </summary>
        /// <param name="itemBalanceSheetRec">Record testata</param>
        /// <param name="dataImportParams">Parametri di import</param>
        /// <returns>Se il record è da elaborare o no</returns>
        private bool ImportRecItemBalanceSheet(IItemBalanceSheetRec itemBalanceSheetRec,
            DataImportParams dataImportParams)
        {
            bool elabora = false;

            ItemBalanceSheetKey itemBalanceSheetKey = new ItemBalanceSheetKey();
            // For the source application type that IsEsattoAndCo recognises, the group code comes
            // from the import parameters instead of from the record.
            if (FactorySource.Instance.IsEsattoAndCo(dataImportParams.SourceApplType))
            {
                itemBalanceSheetKey.CompanyGroupCode = dataImportParams.CompanyGroup;
            }
            else
            {
                itemBalanceSheetKey.CompanyGroupCode = itemBalanceSheetRec.CompanyGroupCode;
            }
            itemBalanceSheetKey.BalanceSheetModelCode = itemBalanceSheetRec.BalanceSheetModelCode;
            itemBalanceSheetKey.BalanceSheetItemCode = itemBalanceSheetRec.BalanceSheetItemCode;

            // Read looks up the item by its three-part key. A null CurrentKey afterwards is taken
            // to mean the item was not found.
            itemBalanceSheetBS.Read(itemBalanceSheetKey);

            bool existRec = (itemBalanceSheetBS.CurrentKey != null);

            if (!existRec)
            {
                // New starts an empty item, and the key is copied from the lookup key. The saved
                // item therefore carries the group code that was searched, which may be the
                // parameter value rather than the record's own.
                itemBalanceSheetBS.New();

                itemBalanceSheetBS.CompanyGroupCode = itemBalanceSheetKey.CompanyGroupCode;
                itemBalanceSheetBS.BalanceSheetModelCode = itemBalanceSheetKey.BalanceSheetModelCode;
                itemBalanceSheetBS.BalanceSheetItemCode = itemBalanceSheetKey.BalanceSheetItemCode;

                SetFieldsMaster(itemBalanceSheetRec);

                elabora = true;
            }
            else
            {
                // An existing item keeps the key it was read with. Its other master fields are
                // replaced only when Overwrite is set.
                if (dataImportParams.Overwrite)
                {
                    SetFieldsMaster(itemBalanceSheetRec);
                    elabora = true;
                }
            }

            return elabora;
        }

        /// <summary>
        /// Importa i dati voci bilancio XBRL
        /// </summary>
        /// <param name="itemBalanceSheetXBRLLinkedRec"></param>
        /// <param name="documentElement"></param>
        /// <param name="dataImportParams"></param>
        private void ImportItemBalanceSheetXBRLLinked(IItemBalanceSheetXBRLLinkedRec itemBalanceSheetXBRLLinkedRec,
            DocumentElement documentElement, DataImportParams dataImportParams)
        {
            // elementi dettaglio delle voci XBRL collegate
            for (int index = 0; index < documentElement.Count; index++)
            {
                // Each record of the element is processed in order. Rows that already exist are
                // never removed, so rows missing from the source stay on the item. If two source
                // records share an XBRL code, the second one updates the row the first one just
                // appended.
                itemBalanceSheetXBRLLinkedRec.Record = documentElement[index];

                if (!ImportRecExistItemBalanceSheetXBRLLinked(itemBalanceSheetXBRLLinkedRec, dataImportParams))
                {
                    ImportRecItemBalanceSheetXBRLLinked(itemBalanceSheetXBRLLinkedRec, dataImportParams);
                }
            }
        }

        /// <summary>
        /// Elabora per aggiornamento o inserimento del record voci del bilancio XBRL
        /// </summary>
        /// <param name="itemBalanceSheetXBRLLinkedRec"></param>
        /// <param name="dataImportParams"></param>
        /// <returns></returns>
        private bool ImportRecExistItemBalanceSheetXBRLLinked(IItemBalanceSheetXBRLLinkedRec itemBalanceSheetXBRLLinkedRec, DataImportParams dataImportParams)
        {
            // Matching uses BalanceSheetCodeXBRLLinked alone. The first matching row is updated
            // and the search stops there.
            foreach (ItemBalanceSheetXBRLLinked itemBalanceSheetXBRLLinked in itemBalanceSheetBS.ItemBalanceSheetXBRLLinkeds)
            {
                // elemento già presente con lo stesso codice bilancio XBRL collegato
                if (itemBalanceSheetXBRLLinked.BalanceSheetCodeXBRLLinked == itemBalanceSheetXBRLLinkedRec.BalanceSheetCodeXBRLLinked)
                {
                    SetFieldsDetail(itemBalanceSheetXBRLLinkedRec, itemBalanceSheetXBRLLinked);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Aggiunge un item alla tabella ItemBalanceSheetXBRLLinked
        /// </summary>
        /// <param name="itemBalanceSheetXBRLLinkedRec"></param>
        private void ImportRecItemBalanceSheetXBRLLinked(IItemBalanceSheetXBRLLinkedRec itemBalanceSheetXBRLLinkedRec, DataImportParams dataImportParams)
        {
            // The group and model codes come from the master business object. The item code comes
            // from the linked record itself.
            ItemBalanceSheetXBRLLinked itemBalanceSheetXBRLLinked = itemBalanceSheetBS.ItemBalanceSheetXBRLLinkeds.NewItem();

            itemBalanceSheetXBRLLinked.CompanyGroupCode = itemBalanceSheetBS.CompanyGroupCode;
            itemBalanceSheetXBRLLinked.BalanceSheetModelCode = itemBalanceSheetBS.BalanceSheetModelCode;
            itemBalanceSheetXBRLLinked.BalanceSheetItemCode = itemBalanceSheetXBRLLinkedRec.BalanceSheetItemCode;
            itemBalanceSheetXBRLLinked.BalanceSheetCodeXBRLLinked = itemBalanceSheetXBRLLinkedRec.BalanceSheetCodeXBRLLinked;

            SetFieldsDetail(itemBalanceSheetXBRLLinkedRec, itemBalanceSheetXBRLLinked);

            // Adding the row to the collection is what makes Save write it, and it also lets later
            // source records with the same code find it in
            // ImportRecExistItemBalanceSheetXBRLLinked.
            itemBalanceSheetBS.ItemBalanceSheetXBRLLinkeds.Add(itemBalanceSheetXBRLLinked);
        }

        /// <summary>
        /// Impostazione campi della testata voci del bilancio Cee
        /// </summary>
        /// <param name="itemBalanceSheetRec">Record ItemBalanceSheet</param>
        private void SetFieldsMaster(IItemBalanceSheetRec itemBalanceSheetRec)
        {
            // Copies only descriptive, layout and print fields. The caller sets the key fields,
            // and only for new items.
            itemBalanceSheetBS.ParentItemCode = itemBalanceSheetRec.ParentItemCode;
            itemBalanceSheetBS.BalanceSheetItemDescription = itemBalanceSheetRec.BalanceSheetItemDescription;
            itemBalanceSheetBS.PrintingInitItem = itemBalanceSheetRec.PrintingInitItem;
            itemBalanceSheetBS.SectionType = itemBalanceSheetRec.SectionType;
            itemBalanceSheetBS.ElementaryItemFlag = itemBalanceSheetRec.ElementaryItemFlag;
            itemBalanceSheetBS.DescriptiveItemFlag = itemBalanceSheetRec.DescriptiveItemFlag;
            itemBalanceSheetBS.PrintingDescriptionFlag = itemBalanceSheetRec.PrintingDescriptionFlag;
            itemBalanceSheetBS.PrintingValueIndicator = itemBalanceSheetRec.PrintingValueIndicator;
            itemBalanceSheetBS.FormulaFlag = itemBalanceSheetRec.FormulaFlag;
            itemBalanceSheetBS.FormulaField = itemBalanceSheetRec.FormulaField;
            itemBalanceSheetBS.PrintingTotalIndicator = itemBalanceSheetRec.PrintingTotalIndicator;
            // A null font name is replaced by "Arial", while an empty string is kept as it is.
            if (itemBalanceSheetRec.CharacterType != null)
            {
                itemBalanceSheetBS.CharacterType = itemBalanceSheetRec.CharacterType;
            }
            else
            {
                itemBalanceSheetBS.CharacterType = "Arial";
            }
            itemBalanceSheetBS.BoldLettersFlag = itemBalanceSheetRec.BoldLettersFlag;
            itemBalanceSheetBS.ItalicsFlag = itemBalanceSheetRec.ItalicsFlag;
            itemBalanceSheetBS.UnderlinedFlag = itemBalanceSheetRec.UnderlinedFlag;
            itemBalanceSheetBS.AlignmentIndicator = itemBalanceSheetRec.AlignmentIndicator;
            // When the record's character dimension is 0, the value "8" is stored instead.
            if (itemBalanceSheetRec.CharacterDimension != 0)
            {
                itemBalanceSheetBS.CharacterDimension = itemBalanceSheetRec.CharacterDimension;
            }
            else
            {
                itemBalanceSheetBS.CharacterDimension = "8";
            }
            itemBalanceSheetBS.LevelNumber = itemBalanceSheetRec.LevelNumber;
            itemBalanceSheetBS.SignXBRLInstanceChangeFlag = itemBalanceSheetRec.SignXBRLInstanceChangeFlag;
        }

        /// <summary>
        /// Impostazione campi della voce del bilancio Cee XBRL Linked
        /// </summary>
        /// <param name="itemBalanceSheetXBRLLinkedRec">Record ItemBalanceSheetXBRLLinked</param>
        /// <param name="itemBalanceSheetXBRLLinked">Riga ItemBalanceSheetXBRLLinked</param>
        private void SetFieldsDetail(IItemBalanceSheetXBRLLinkedRec itemBalanceSheetXBRLLinkedRec, ItemBalanceSheetXBRLLinked itemBalanceSheetXBRLLinked)
        {
            // Only this field is copied. BalanceSheetCodeXBRLLinked is the matching key and is set
            // just once, when the row is created.
            itemBalanceSheetXBRLLinked.BalanceSheetItemCodeXBRLLinked = itemBalanceSheetXBRLLinkedRec.BalanceSheetItemCodeXBRLLinked;
        }
        #endregion
    }
}
