/*
 * Business object for VAT attachment items. It loads item lists by year and supply type, checks
 * that each VAT code is linked to at most one item, and creates VAT code links in bulk. Each list
 * loader opens a Connection built from ConnectionInstance and streams ItemCode/VATYear pairs from
 * the data layer. For each pair it Reads a new instance and keeps it only when CurrentKey is set.
 * CreateLinkVATCodes can first erase links through RemoveAll for each company group, then maps
 * each VAT code of the year to an item code with the static mapping helpers and saves a new link
 * on that item, reporting through ProgressChanged and checking CreateLinkVATCodesCancel. Property
 * getters read the master row and throw when none is loaded; setters do nothing in that case.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BelriVel.Framework;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;
using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.Exceptions;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Represents the business object <b>VATAttachmentItem</b>.
    /// </summary>
    /// <remarks>
    /// <h4>DESCRIPTION</h4>
    /// Voce di Comunicazione IVA
    /// </remarks>
    [Serializable()]
    public class VATAttachmentItemBS : BusinessObject<VATAttachmentItemDL, VATAttachmentItemDataSet, VATAttachmentItemED>, IProgressElaborationEvent
    {
        /// <summary>
        /// Fully qualified name of this class, the same string that
        /// typeof(VATAttachmentItemBS).FullName gives in the factory calls below.
        /// </summary>
        public const string BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.VATAttachmentItemBS";

        /// <summary>
        /// Backing store for the VATAttachmentItems property; nothing else in this class reads or
        /// writes it.
        /// </summary>
        private VATAttachmentItems _VATAttachmentItems;

        #region Events
        /// <summary>
        /// Raised once per VAT code inside CreateLinkVATCodes, before that code is processed. A
        /// handler stops the loop by setting CancelOperation on the event args. Links saved before
        /// that point stay saved.
        /// </summary>
        public event CreateLinkVATCodesCancelEventHandler CreateLinkVATCodesCancel;
        #endregion

        #region Event and Event Sourceing Members
        /// <summary>
        /// Raised only through DoProgressChanged, which passes a maximum and a current value;
        /// CreateLinkVATCodes is the caller in this class.
        /// </summary>
        public event ProgressElaborationEventHandler ProgressChanged;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VATAttachmentItemBS"/> class.
        /// </summary>
        protected internal VATAttachmentItemBS()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VATAttachmentItemBS"/> class.
        /// </summary>
        public VATAttachmentItemBS(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VATAttachmentItemBS"/> class.
        /// </summary>
        /// <param name="connection">The instance of <see cref="Connection"/>.</param>
        /// <param name="infoSystem">The information about the application that call this constructor.</param>
        public VATAttachmentItemBS(BaseConnection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VATAttachmentItemBS"/> class.
        /// </summary>
        /// <param name="connection">The instance of <see cref="Connection"/>.</param>
        /// <param name="infoSystem">The information about the application that call this constructor.</param>
        /// <param name="keys">The Keys.</param>
        public VATAttachmentItemBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys)
            : base(connection, infoSystem, keys)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VATAttachmentItemBS"/> class.
        /// </summary>
        /// <param name="connection">The instance of <see cref="Connection"/>.</param>
        /// <param name="infoSystem">The information about the application that call this constructor.</param>
        /// <param name="infoDivisa">The information about division of the deed to treat.</param>
        /// <param name="transaction">The instance of <see cref="GenericTransaction"/></param>
        public VATAttachmentItemBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction)
            : base(connection, infoSystem, infoDivisa, transaction)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VATAttachmentItemBS"/> class.
        /// </summary>
        /// <param name="connection">The instance of <see cref="Connection"/>.</param>
        /// <param name="infoSystem">The information about the application that call this constructor.</param>
        /// <param name="infoDivisa">The information about division of the deed to treat.</param>
        /// <param name="transaction">The instance of <see cref="GenericTransaction"/></param>
        /// <param name="masterCollection">The master collection.</param>
        public VATAttachmentItemBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection)
            : base(connection, infoSystem, infoDivisa, transaction, masterCollection)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VATAttachmentItemBS"/> class.
        /// </summary>
        /// <param name="connection">The instance of <see cref="Connection"/>.</param>
        /// <param name="infoSystem">The information about the application that call this constructor.</param>
        /// <param name="infoDivisa">The information about division of the deed to treat.</param>
        /// <param name="transaction">The instance of <see cref="GenericTransaction"/></param>
        /// <param name="keys">The Keys.</param>
        public VATAttachmentItemBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys)
            : base(connection, infoSystem, infoDivisa, transaction, keys)
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns every item of the given year as a fully read business object. The data layer
        /// reader supplies only ItemCode and VATYear per row. A new instance with no transaction is
        /// created for each row and Read by that key. Rows whose Read leaves CurrentKey null are
        /// dropped, so the list can be shorter than the reader. An empty reader gives an empty
        /// list, never null.
        /// </summary>
        public List<VATAttachmentItemBS> GetAllVATAttachmentItem(AlrilixInt vatYear)
        {
            List<VATAttachmentItemBS> list = new List<VATAttachmentItemBS>();

            // The reader runs on this Connection built from ConnectionInstance. It is opened here
            // and closed on both the success and the failure path, while each item's Read goes
            // through the ConnectionInstance passed to the factory.
            Connection connection = new Connection(ConnectionInstance);

            // Declared outside the try so the catch block can tell whether the data layer call got
            // as far as returning a reader.
            AlrilixDataReader reader = null;
            try
            {
                connection.Open();
                reader = BusinessObjectDataLayerInstance.GetAllVATAttachmentItem(connection, InfoSystemInstance, vatYear);
                while (reader.Read())
                {
                    // A separate instance per row is needed because every instance is kept in the
                    // returned list; reusing one would leave all entries pointing at the last item
                    // read.
                    VATAttachmentItemBS vatAttachmentItemBS = (VATAttachmentItemBS)BusinessObjectFactory.CreateInstance(typeof(VATAttachmentItemBS).FullName, ConnectionInstance, InfoSystemInstance, null);
                    VATAttachmentItemKey vatAttachmentItemKey = new VATAttachmentItemKey();

                    // The casts require the reader to expose ItemCode as a string and VATYear as
                    // an AlrilixInt; a different column type throws InvalidCastException, which
                    // reaches the catch block.
                    vatAttachmentItemKey.ItemCode = (String)reader["ItemCode"];
                    vatAttachmentItemKey.VATYear = (AlrilixInt)reader["VATYear"];

                    // Read loads the item and its child link rows for this key; a null CurrentKey
                    // afterwards is taken as nothing loaded.
                    vatAttachmentItemBS.Read(vatAttachmentItemKey);

                    if (vatAttachmentItemBS.CurrentKey != null)
                    {
                        list.Add(vatAttachmentItemBS);
                    }
                }
                // Closed only after every row has been consumed; on failure the catch block does
                // the closing instead.
                reader.Close();
                connection.Close();
            }
            catch (Exception)
            {
                // Cleanup on failure: close the reader if it is still open, dispose it, close the
                // connection, then rethrow with throw; so the original exception and stack trace
                // reach the caller.
                if (reader != null)
                {
                    if (!reader.IsClosed)
                        reader.Close();
                    reader.Dispose();
                }

                if (connection != null)
                {
                    connection.Close();
                }
                throw;
            }
            return list;
        }

        /// <summary>
        /// Same loading pattern as GetAllVATAttachmentItem, but the query receives both
        /// previousYear and currentYear, and the data layer decides which rows qualify. Each
        /// returned item keeps the VATYear from its own row, so the list may hold items of either
        /// year depending on that query.
        /// </summary>
        public List<VATAttachmentItemBS> GetNewVATAttachmentItem(AlrilixInt previousYear, AlrilixInt currentYear)
        {
            List<VATAttachmentItemBS> list = new List<VATAttachmentItemBS>();

            Connection connection = new Connection(ConnectionInstance);

            AlrilixDataReader reader = null;
            try
            {
                connection.Open();
                // The data layer call takes the year pair; everything after it matches the
                // single-year loader, including dropping rows whose Read finds nothing.
                reader = BusinessObjectDataLayerInstance.GetNewVATAttachmentItem(connection, InfoSystemInstance, previousYear, currentYear);

                while (reader.Read())
                {
                    // Items are created without a transaction, so their Reads do not join
                    // TransactionInstance.
                    VATAttachmentItemBS vatAttachmentItemBS = (VATAttachmentItemBS)BusinessObjectFactory.CreateInstance(typeof(VATAttachmentItemBS).FullName, ConnectionInstance, InfoSystemInstance, null);
                    VATAttachmentItemKey vatAttachmentItemKey = new VATAttachmentItemKey();

                    vatAttachmentItemKey.ItemCode = (String)reader["ItemCode"];
                    vatAttachmentItemKey.VATYear = (AlrilixInt)reader["VATYear"];

                    vatAttachmentItemBS.Read(vatAttachmentItemKey);

                    if (vatAttachmentItemBS.CurrentKey != null)
                    {
                        list.Add(vatAttachmentItemBS);
                    }
                }
                // As in the other loaders, the reader and connection are closed here only when the
                // loop ends normally.
                reader.Close();
                connection.Close();
            }
            catch (Exception)
            {
                // Same failure cleanup: reader closed if open and disposed, connection closed,
                // exception rethrown unchanged.
                if (reader != null)
                {
                    if (!reader.IsClosed)
                        reader.Close();
                    reader.Dispose();
                }

                if (connection != null)
                {
                    connection.Close();
                }
                throw;
            }
            return list;
        }

        /// <summary>
        /// Loads the items of one year restricted to one electronic supply type. Unlike the other
        /// loaders, each item is created with TransactionInstance, so its Read runs inside the
        /// caller's current transaction when one exists. Rows whose Read leaves CurrentKey null are
        /// skipped.
        /// </summary>
        public List<VATAttachmentItemBS> GetAllVATAttachmentItem(AlrilixInt vatYear, ElectronicSupplyType electronicSupplyType)
        {
            List<VATAttachmentItemBS> list = new List<VATAttachmentItemBS>();

            Connection connection = new Connection(ConnectionInstance);

            AlrilixDataReader reader = null;
            try
            {
                connection.Open();
                // This overload of the data layer query takes the supply type as an extra filter;
                // GetAllVATAttachmentItemNoTransaction calls the same method.
                reader = BusinessObjectDataLayerInstance.GetAllVATAttachmentItem(connection, InfoSystemInstance, vatYear, electronicSupplyType);
                while (reader.Read())
                {
                    // Passing TransactionInstance here is the only difference from
                    // GetAllVATAttachmentItemNoTransaction.
                    VATAttachmentItemBS vatAttachmentItemBS = (VATAttachmentItemBS)BusinessObjectFactory.CreateInstance(typeof(VATAttachmentItemBS).FullName, ConnectionInstance, InfoSystemInstance, TransactionInstance);
                    VATAttachmentItemKey vatAttachmentItemKey = new VATAttachmentItemKey();

                    vatAttachmentItemKey.ItemCode = (String)reader["ItemCode"];
                    vatAttachmentItemKey.VATYear = (AlrilixInt)reader["VATYear"];

                    vatAttachmentItemBS.Read(vatAttachmentItemKey);

                    if (vatAttachmentItemBS.CurrentKey != null)
                    {
                        list.Add(vatAttachmentItemBS);
                    }
                }
                // Reader and connection are closed on the normal path only; the catch block covers
                // failures.
                reader.Close();
                connection.Close();
            }
            catch (Exception)
            {
                // Failure cleanup mirrors the other loaders and rethrows the original exception.
                if (reader != null)
                {
                    if (!reader.IsClosed)
                        reader.Close();
                    reader.Dispose();
                }

                if (connection != null)
                {
                    connection.Close();
                }
                throw;
            }
            return list;
        }

        /// <summary>
        /// Same query and filtering as the supply-type overload of GetAllVATAttachmentItem, but
        /// every item is created with a null transaction. Callers choose this one when item Reads
        /// should not join TransactionInstance.
        /// </summary>
        public List<VATAttachmentItemBS> GetAllVATAttachmentItemNoTransaction(AlrilixInt vatYear, ElectronicSupplyType electronicSupplyType)
        {
            List<VATAttachmentItemBS> list = new List<VATAttachmentItemBS>();

            Connection connection = new Connection(ConnectionInstance);

            AlrilixDataReader reader = null;
            try
            {
                connection.Open();
                // Same data layer query as the transactional overload, with the same year and
                // supply type filters.
                reader = BusinessObjectDataLayerInstance.GetAllVATAttachmentItem(connection, InfoSystemInstance, vatYear, electronicSupplyType);
                while (reader.Read())
                {
                    // The null transaction argument is what separates this method from its
                    // transactional twin.
                    VATAttachmentItemBS vatAttachmentItemBS = (VATAttachmentItemBS)BusinessObjectFactory.CreateInstance(typeof(VATAttachmentItemBS).FullName, ConnectionInstance, InfoSystemInstance, null);
                    VATAttachmentItemKey vatAttachmentItemKey = new VATAttachmentItemKey();

                    vatAttachmentItemKey.ItemCode = (String)reader["ItemCode"];
                    vatAttachmentItemKey.VATYear = (AlrilixInt)reader["VATYear"];

                    vatAttachmentItemBS.Read(vatAttachmentItemKey);

                    if (vatAttachmentItemBS.CurrentKey != null)
                    {
                        list.Add(vatAttachmentItemBS);
                    }
                }
                // Normal-path close of the reader and its connection.
                reader.Close();
                connection.Close();
            }
            catch (Exception)
            {
                // Failure cleanup as in the other loaders: reader closed if needed and disposed,
                // connection closed, exception rethrown.
                if (reader != null)
                {
                    if (!reader.IsClosed)
                        reader.Close();
                    reader.Dispose();
                }

                if (connection != null)
                {
                    connection.Close();
                }
                throw;
            }
            return list;
        }

        /// <summary>
        /// Asks the data layer for the item code a VAT code is already linked to for the given
        /// supply type. Callers here treat a null or empty result as no existing link. The lookup
        /// uses ConnectionInstance and passes no transaction.
        /// </summary>
        public String GetLinkedVATCodeItem(VATCodeVATAttachmentLinkKey vatCodeVATAttachmentLinkKey, ElectronicSupplyType electronicSupplyType)
        {
            return BusinessObjectDataLayerInstance.GetLinkedVATCodeItem(ConnectionInstance,
                                                                        vatCodeVATAttachmentLinkKey,
                                                                        electronicSupplyType);
        }

        /// <summary>
        /// Runs before the document is saved. For each link row that is not deleted, it builds the
        /// row's key and looks up the stored link for this item's ElectronicSupplyType. If the
        /// stored item code is non-empty and differs from the row's ItemCode, it throws
        /// VatCodeAlreadyLinkedException. Example: code A stored under OP-1 while this row links A
        /// to OP-2 throws; the same row under OP-1 passes, so re-saving an unchanged link is
        /// allowed. Base validation runs only when no conflict was found.
        /// </summary>
        protected override void CustomValidateDocument(ref WarningMessageLogList warningToIngore)
        {
            // Reads the link rows straight from the document's data set, so rows added but not yet
            // saved are checked too.
            VATCodeVATAttachmentLinkDataTable vatCodeVATAttachmentLinkTable = DocumentAlrilixDataSet.VATCodeVATAttachmentLink;
            for (int index = 0; index < vatCodeVATAttachmentLinkTable.Rows.Count; index++)
            {
                VATCodeVATAttachmentLinkRow vatCodeVATAttachmentLinkRow = vatCodeVATAttachmentLinkTable[index];
                // Deleted rows are skipped because ADO.NET throws when the current values of a
                // deleted DataRow are read, and a removed link cannot conflict with anything.
                if (vatCodeVATAttachmentLinkRow.RowState != DataRowState.Deleted)
                {
                    VATCodeVATAttachmentLinkKey vatCodeVATAttachmentLinkKey = new VATCodeVATAttachmentLinkKey();
                    vatCodeVATAttachmentLinkKey.CompanyGroupCode = vatCodeVATAttachmentLinkRow.CompanyGroupCode;
                    vatCodeVATAttachmentLinkKey.SourceApplType = vatCodeVATAttachmentLinkRow.SourceApplType;
                    vatCodeVATAttachmentLinkKey.VATYear = vatCodeVATAttachmentLinkRow.VATYear;
                    vatCodeVATAttachmentLinkKey.VATCode = vatCodeVATAttachmentLinkRow.VATCode;
                    // Reading ElectronicSupplyType goes through the master row getter, so this
                    // validation throws DataRowObjectIsNull if no item is loaded.
                    String linkedVATCodesItemCode = GetLinkedVATCodeItem(vatCodeVATAttachmentLinkKey, ElectronicSupplyType);
                    if (!String.IsNullOrEmpty(linkedVATCodesItemCode) && linkedVATCodesItemCode != vatCodeVATAttachmentLinkRow.ItemCode)
                    {
                        throw new VatCodeAlreadyLinkedException(vatCodeVATAttachmentLinkRow.VATCode, linkedVATCodesItemCode);
                    }
                }
            }

            // Reached only when every non-deleted link row passed the check above.
            base.CustomValidateDocument(ref warningToIngore);
        }

        /// <summary>
        /// Creates missing VAT code links for one year and supply type and returns how many were
        /// saved. Each VAT code of the year that is classified for the chosen supply type and not
        /// yet linked is mapped to an item code. If an item with that code exists for the year, a
        /// link is added to it and the item is saved. Errors inside the loop are not rethrown: a
        /// failure log and the exception go into repResMgr, and the count reached so far is
        /// returned.
        /// </summary>
        public int CreateLinkVATCodes(CreateLinkVATCodesParams createLinkVatCodesParams, ReportResultManager repResMgr)
        {
            int totVatCodesLinkedAttachments = 0;
            // Holds first the existing link found for the current VAT code, then the item code
            // derived for it; both uses are overwritten on every pass.
            String linkedItemCode = String.Empty;

            AlrilixInt currentYear = createLinkVatCodesParams.VatYear;
            ElectronicSupplyType currentElectronicSupplyType = createLinkVatCodesParams.ElectronicSupplyType;

            // The erase step runs before the try block, so an exception there propagates to the
            // caller instead of being logged in repResMgr, and no links are created.
            if (createLinkVatCodesParams.EraseExistingLinks.IsTrue)
            {
                EraseExistingVatCodesLinks(currentYear, currentElectronicSupplyType);
            }

            // Created with a null transaction; it is used only to fetch the year's VAT codes.
            VATCodeBS vatCodeBS = (VATCodeBS)BusinessObjectFactory.CreateInstance(typeof(VATCodeBS).FullName, ConnectionInstance, InfoSystemInstance, null);

            // One key object is reused for every VAT code; both of its fields are overwritten
            // before each Read.
            VATAttachmentItemKey vatAttachmentItemKey = new VATAttachmentItemKey();

            try
            {
                // A single args object serves every event raised in the loop, so once a handler
                // sets CancelOperation the loop stops at that check.
                CreateLinkVATCodesCancelEventArgs eventArgs = new CreateLinkVATCodesCancelEventArgs();

                // One item instance is reused for all VAT codes: each Read replaces the loaded
                // item before a link is added and saved. AutoDecodField is turned off on this
                // instance only.
                VATAttachmentItemBS vatAttachmentItemBS = (VATAttachmentItemBS)BusinessObjectFactory.CreateInstance(typeof(VATAttachmentItemBS).FullName, ConnectionInstance, InfoSystemInstance, null);
                vatAttachmentItemBS.AutoDecodField = false;

                ReadOnlyCollection<VATCodeBS> vatCodes = vatCodeBS.GetAllVATCodes(currentYear);

                // Progress sequence for three codes is (3,0), then (3,0), (3,1), (3,2) inside the
                // loop because progressCnt is posted before it increments, and finally (3,3) after
                // the loop.
                DoProgressChanged(vatCodes.Count, 0);
                Int32 progressCnt = 0;
                foreach (VATCodeBS vatCode in vatCodes)
                {
                    DoProgressChanged(vatCodes.Count, progressCnt++);

                    // Cancellation is checked before a code is handled. After break, the final
                    // (count,count) progress and the succeeded log still run, so a cancelled run
                    // is reported the same way as a completed one.
                    if (CreateLinkVATCodesCancel != null)
                    {
                        CreateLinkVATCodesCancel(eventArgs);

                        if (eventArgs.CancelOperation)
                        {
                            break;
                        }
                    }

                    // Codes with no classification for the selected supply type are skipped, since
                    // the mapping helpers would give them an empty item code. For a supply type
                    // outside these three, no code is skipped here and GetItemCodeFromVATCode
                    // returns an empty string.
                    if (createLinkVatCodesParams.ElectronicSupplyType == ElectronicSupplyType.Elenchi_clienti_fornitori
                        && vatCode.VATAttachmentType == VATAttachmentType.Non_definito)
                    {
                        continue;
                    }
                    if (createLinkVatCodesParams.ElectronicSupplyType == ElectronicSupplyType.Comunicazione_Black_list
                        && vatCode.BLType == BLType.Non_definito)
                    {
                        continue;
                    }
                    if (createLinkVatCodesParams.ElectronicSupplyType == ElectronicSupplyType.Comunicazione_3000_euro
                        && vatCode.C3Type == C3Type.Non_definito)
                    {
                        continue;
                    }

                    // The key combines company group, source application type, year and VAT code,
                    // the same fields CustomValidateDocument uses for its lookup.
                    VATCodeVATAttachmentLinkKey vatCodeVATAttachmentLinkKey = new VATCodeVATAttachmentLinkKey();
                    vatCodeVATAttachmentLinkKey.CompanyGroupCode = vatCode.CompanyGroupCode;
                    vatCodeVATAttachmentLinkKey.SourceApplType = vatCode.SourceApplType;
                    vatCodeVATAttachmentLinkKey.VATYear = vatCode.VATYear;
                    vatCodeVATAttachmentLinkKey.VATCode = vatCode.VATCodeCode;
                    linkedItemCode = GetLinkedVATCodeItem(vatCodeVATAttachmentLinkKey, createLinkVatCodesParams.ElectronicSupplyType);

                    // A VAT code already linked to any item for this supply type is left
                    // untouched, so this method never moves an existing link. Only the optional
                    // erase step can clear links first.
                    if (!String.IsNullOrEmpty(linkedItemCode))
                    {
                        continue;
                    }

                    // Example: with Elenchi_clienti_fornitori and a code whose VATAttachmentType
                    // is Esente, the item code is "OP-3".
                    linkedItemCode = GetItemCodeFromVATCode(vatCode, createLinkVatCodesParams.ElectronicSupplyType);

                    vatAttachmentItemKey.ItemCode = linkedItemCode;
                    vatAttachmentItemKey.VATYear = vatCode.VATYear;
                    // Reads the item with that code for the VAT code's own year. If no such item
                    // exists, CurrentKey stays null and the code is skipped without being counted.
                    vatAttachmentItemBS.Read(vatAttachmentItemKey);

                    if (vatAttachmentItemBS.CurrentKey != null)
                    {
                        // The new link is filled between BeginEdit and EndEdit and added to this
                        // item's link collection. Both update flags are set to true.
                        VATCodeVATAttachmentLink vatCodeVATAttachmentLink = vatAttachmentItemBS.VATCodeVATAttachmentLinks.NewItem();
                        vatCodeVATAttachmentLink.BeginEdit();
                        vatCodeVATAttachmentLink.CompanyGroupCode = vatCode.CompanyGroupCode;
                        vatCodeVATAttachmentLink.VATYear = vatCode.VATYear;
                        vatCodeVATAttachmentLink.SourceApplType = vatCode.SourceApplType;
                        vatCodeVATAttachmentLink.VATCode = vatCode.VATCodeCode;
                        vatCodeVATAttachmentLink.ItemCode = linkedItemCode;
                        vatCodeVATAttachmentLink.UpdateVATTaxable = true;
                        vatCodeVATAttachmentLink.UpdateVATAmount = true;

                        vatAttachmentItemBS.VATCodeVATAttachmentLinks.Add(vatCodeVATAttachmentLink);
                        vatCodeVATAttachmentLink.EndEdit();

                        // Save runs once per linked code, so links saved before an exception are
                        // not undone by this method. Save also runs this class's
                        // CustomValidateDocument on the item.
                        vatAttachmentItemBS.Save();
                        totVatCodesLinkedAttachments++;
                    }
                }
                // Sent after the loop on every non-exception exit, including cancellation.
                DoProgressChanged(vatCodes.Count, vatCodes.Count);

                // Added only when the loop ends without an exception; an exception skips it in
                // favour of the failed log.
                CreateVatCodesLinksElabSucceededLog createVatCodeslinkElabSucceededLog = new CreateVatCodesLinksElabSucceededLog();
                repResMgr.Add(createVatCodeslinkElabSucceededLog);
            }

            catch (Exception ex)
            {
                // The exception is recorded in repResMgr after the failed log and then swallowed;
                // the caller learns of it only through repResMgr and a lower return count.
                CreateVatCodesLinksElabFailedLog createVatCodeslinkElabFailedLog = new CreateVatCodesLinksElabFailedLog();
                repResMgr.Add(createVatCodeslinkElabFailedLog);
                repResMgr.Add(ex);
            }

            return totVatCodesLinkedAttachments;
        }

        #region Support Methods For CreateLink
        /// <summary>
        /// Removes existing links for one year and supply type, once for each company group code
        /// returned by CompanyGroupBS. One parameter object is reused, and only CompanyGroupCode
        /// changes between RemoveAll calls. No call is made when there are no company groups.
        /// </summary>
        private void EraseExistingVatCodesLinks(AlrilixInt vatYear, ElectronicSupplyType? electronicSupplyType)
        {
            CompanyGroupBS companyGroupBS = (CompanyGroupBS)BusinessObjectFactory.CreateInstance(typeof(CompanyGroupBS).FullName, ConnectionInstance, InfoSystemInstance, null);

            // The company group list comes from a CompanyGroupBS created without a transaction.
            ReadOnlyCollection<String> companyGroups = companyGroupBS.GetAllCompanyGroupCode();
            
            RemoveAllVATAttachmentItemParams removeAllParams = new RemoveAllVATAttachmentItemParams();
            removeAllParams.VATYear = vatYear;
            removeAllParams.ElectronicSupplyType = electronicSupplyType;

            foreach (String companyGroup in companyGroups)
            {    
                removeAllParams.CompanyGroupCode = companyGroup;

                // Each RemoveAll call runs through the data layer with this object's
                // TransactionInstance.
                RemoveAll(removeAllParams);
            }
        }

        /// <summary>
        /// Maps an attachment type to its OP item code, OP-1 to OP-5. Non_definito and any value
        /// not listed return an empty string. GetVATItemTypeFromItemCode performs the reverse
        /// mapping.
        /// </summary>
        public static String GetItemCodeFromVATItemType(VATAttachmentType vatAttachmentItemType)
        {
            String itemCode = String.Empty;

            // The case order matches the numbering of the returned codes: Imponibile gives "OP-1",
            // Imponibile_comprensiva_imposta gives "OP-5".
            switch (vatAttachmentItemType)
            {
                case VATAttachmentType.Imponibile:
                    itemCode = "OP-1";
                    break;
                case VATAttachmentType.Non_imponibile:
                    itemCode = "OP-2";
                    break;
                case VATAttachmentType.Esente:
                    itemCode = "OP-3";
                    break;
                case VATAttachmentType.Imponibile_IVA_non_esposta_fattura:
                    itemCode = "OP-4";
                    break;
                case VATAttachmentType.Imponibile_comprensiva_imposta:
                    itemCode = "OP-5";
                    break;
                // Left as an explicit case so that an undefined type keeps the empty string set
                // above.
                case VATAttachmentType.Non_definito:
                    break;
            }
            return itemCode;
        }

        /// <summary>
        /// Maps a BL type to BL-1 to BL-4. Non_definito and unlisted values give an empty string.
        /// GetBLItemTypeFromItemCode is the reverse.
        /// </summary>
        public static String GetItemCodeFromBLItemType(BLType bLItemType)
        {
            String itemCode = String.Empty;

            // Example: BLType.Non_soggetta_ad_IVA returns "BL-4".
            switch (bLItemType)
            {
                case BLType.Imponibile:
                    itemCode = "BL-1";
                    break;
                case BLType.Non_imponibile:
                    itemCode = "BL-2";
                    break;
                case BLType.Esente:
                    itemCode = "BL-3";
                    break;
                case BLType.Non_soggetta_ad_IVA:
                    itemCode = "BL-4";
                    break;
                // Undefined BL type falls through with the empty string, which CreateLinkVATCodes
                // never reaches because it skips such codes first.
                case BLType.Non_definito:
                    break;
            }
            return itemCode;
        }

        /// <summary>
        /// Maps a C3 type to C3-1 to C3-5. Non_definito and unlisted values give an empty string.
        /// </summary>
        public static String GetItemCodeFromC3ItemType(C3Type c3ItemType)
        {
            String itemCode = String.Empty;

            // Example: C3Type.Acquisti_intra_trattati_MagazInf returns "C3-5".
            switch (c3ItemType)
            {
                case C3Type.Cessioni_spostamento_merci:
                    itemCode = "C3-1";
                    break;
                case C3Type.Cess_servizi_rend_soggetti_NonBuyer:
                    itemCode = "C3-2";
                    break;
                case C3Type.Cess_servizi_rend_soggetti_Buyer:
                    itemCode = "C3-3";
                    break;
                case C3Type.Acquisti_prestazioni_servizi:
                    itemCode = "C3-4";
                    break;
                case C3Type.Acquisti_intra_trattati_MagazInf:
                    itemCode = "C3-5";
                    break;
                // Undefined C3 type keeps the empty string, matching how the other two mapping
                // helpers handle Non_definito.
                case C3Type.Non_definito:
                    break;
            }
            return itemCode;
        }

        /// <summary>
        /// Reverse of GetItemCodeFromVATItemType. Any code other than OP-1 to OP-5, including BL or
        /// C3 codes, an empty string or null, returns Non_definito. A C# switch on a null string
        /// matches no case, so it does not throw.
        /// </summary>
        public static VATAttachmentType GetVATItemTypeFromItemCode(String itemCode)
        {
            VATAttachmentType vatAttachmentType = VATAttachmentType.Non_definito;

            // Matching is exact and case-sensitive: "op-1" or "OP-1 " yields Non_definito.
            switch (itemCode)
            {
                case "OP-1":
                    vatAttachmentType = VATAttachmentType.Imponibile;
                    break;
                case "OP-2":
                    vatAttachmentType = VATAttachmentType.Non_imponibile;
                    break;
                case "OP-3":
                    vatAttachmentType = VATAttachmentType.Esente;
                    break;
                case "OP-4":
                    vatAttachmentType = VATAttachmentType.Imponibile_IVA_non_esposta_fattura;
                    break;
                case "OP-5":
                    vatAttachmentType = VATAttachmentType.Imponibile_comprensiva_imposta;
                    break;
            }
            return vatAttachmentType;
        }

        /// <summary>
        /// Reverse of GetItemCodeFromBLItemType. Codes other than BL-1 to BL-4, including null,
        /// return BLType.Non_definito.
        /// </summary>
        public static BLType GetBLItemTypeFromItemCode(String itemCode)
        {
            BLType vatAttachmentType = BLType.Non_definito;

            // Same exact, case-sensitive string match as the OP mapping.
            switch (itemCode)
            {
                case "BL-1":
                    vatAttachmentType = BLType.Imponibile;
                    break;
                case "BL-2":
                    vatAttachmentType = BLType.Non_imponibile;
                    break;
                case "BL-3":
                    vatAttachmentType = BLType.Esente;
                    break;
                case "BL-4":
                    vatAttachmentType = BLType.Non_soggetta_ad_IVA;
                    break;
            }
            return vatAttachmentType;
        }

        /// <summary>
        /// Derives the attachment type from the loaded item's ItemCode. It throws through the
        /// ItemCode getter when no item is loaded, and it returns Non_definito for BL or C3 items
        /// because only OP codes are recognised.
        /// </summary>
        public VATAttachmentType GetVATItemType()
        {
            return GetVATItemTypeFromItemCode(ItemCode);
        }

        /// <summary>
        /// Picks the mapping that fits the supply type and reads the matching classification from
        /// the VAT code. Any other supply type returns an empty string.
        /// </summary>
        public String GetItemCodeFromVATCode(VATCodeBS vatCodeBS, ElectronicSupplyType electronicSupplyType)
        {
            String itemCode = String.Empty;

            // Example: Comunicazione_Black_list with a VAT code whose BLType is Esente gives
            // "BL-3".
            switch (electronicSupplyType)
            {
                case ElectronicSupplyType.Elenchi_clienti_fornitori:
                    itemCode = GetItemCodeFromVATItemType(vatCodeBS.VATAttachmentType);
                    break;
                case ElectronicSupplyType.Comunicazione_Black_list:
                    itemCode = GetItemCodeFromBLItemType(vatCodeBS.BLType);
                    break;
                case ElectronicSupplyType.Comunicazione_3000_euro:
                    itemCode = GetItemCodeFromC3ItemType(vatCodeBS.C3Type);
                    break;
            }
            return itemCode;
        }

        /// <summary>
        /// Passes the parameters straight to the data layer together with the current connection,
        /// InfoSystem and TransactionInstance, so the removal joins this object's transaction when
        /// one exists.
        /// </summary>
        public void RemoveAll(RemoveAllVATAttachmentItemParams removeParams)
        {
            BusinessObjectDataLayerInstance.RemoveAll(ConnectionInstance,
                                                      InfoSystemInstance,
                                                      TransactionInstance,
                                                      removeParams);
        }

        /// <summary>
        /// Returns true when any item of the year and supply type has at least one VAT code link
        /// whose company group equals the current company's. The company group code comes from
        /// CompanyDataCache. If the caller gives no transaction, one is begun only for that lookup
        /// and committed at once. An empty company group code makes the result false.
        /// </summary>
        public static Boolean ThereAreVATCodeAttachmentLinks(Connection connection,
                                                             InfoSystem infoSystem,
                                                             GenericTransaction transaction,
                                                             AlrilixInt vatYear,
                                                             ElectronicSupplyType electronicSupplyType
                                                            )
        {
            Int32 linkCount = 0;
            // Tracks whether this method still owns an uncommitted transaction; it is reset right
            // after Commit, so the catch block rolls back only a transaction that was begun here
            // and not yet committed.
            Boolean transactionCreated = false;
            String companyGroupCode = String.Empty;
            
            try
            {
                if (transaction == null)
                {
                    transactionCreated = true;
                    transaction = connection.BeginGenericTransaction();
                    companyGroupCode = CompanyDataCache.Instance(connection,
                                                                 infoSystem,
                                                                 transaction).CompanyGroupCode;
                    // The temporary transaction is committed as soon as the company group code is
                    // known; the item scan below runs outside it.
                    transaction.Commit();
                    transactionCreated = false;
                }
                else
                {
                    // With a caller transaction, the lookup joins it and this method neither
                    // commits nor rolls it back.
                    companyGroupCode = CompanyDataCache.Instance(connection,
                                                                 infoSystem,
                                                                 transaction).CompanyGroupCode;
                }

                // The scanning instance is created with a null transaction, and its loader passes
                // its own TransactionInstance to each item, so item Reads here run without any
                // transaction.
                VATAttachmentItemBS vatAttachmentItemBS = (VATAttachmentItemBS)BusinessObjectFactory.CreateInstance(typeof(VATAttachmentItemBS).FullName, connection, infoSystem, null);
                
                List<VATAttachmentItemBS> vatAttachmentItems = vatAttachmentItemBS.GetAllVATAttachmentItem(vatYear, electronicSupplyType);
                
                foreach (VATAttachmentItemBS vatAttchmentItem in vatAttachmentItems)
                {
                    // Each item's VATCodeVATAttachmentLinks comes from its master row; every item
                    // in the list passed the CurrentKey check after Read.
                    foreach (VATCodeVATAttachmentLink vatCodeAttachmentLink in vatAttchmentItem.VATCodeVATAttachmentLinks)
                    {
                        // Every matching link is counted, although only whether the count is above
                        // zero reaches the caller.
                        if (!String.IsNullOrEmpty(companyGroupCode) && vatCodeAttachmentLink.CompanyGroupCode == companyGroupCode)
                        {
                            linkCount++;
                        }
                    }
                }
            }
            catch
            {
                // The caller's transaction is never rolled back here; the exception is rethrown in
                // every case.
                if (transactionCreated)
                {
                    transaction.Rollback();
                }
                throw;
            }

            return linkCount > 0;
        }
        #endregion SupportMethodsForCreateLink

        #region IProgressElaborationEvent members
        /// <summary>
        /// Raises ProgressChanged with the given maximum and value when at least one handler is
        /// attached, and does nothing otherwise.
        /// </summary>
        protected void DoProgressChanged(int maximum, int value)
        {
            if (ProgressChanged != null)
            {
                ProgressChanged(new ProgressElaborationArgs(maximum, value));
            }
        }
        #endregion

        #endregion

        #region Bindable Collections

        /// <summary>
        /// Gets or sets the collection VATAttachmentItems.
        /// </summary>
        /// <value>
        /// The collection <see cref="VATAttachmentItems"/>.
        /// </value>
        [MappingElement("VATAttachmentItem", true)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Bindable(false)]
        public VATAttachmentItems VATAttachmentItems
        {
            // Plain field access; no master row check applies to this property.
            get { return _VATAttachmentItems; }
            set { _VATAttachmentItems = value; }
        }

        /// <summary>
        /// Gets the currente instance <see cref="VATAttachmentItem"/>.
        /// </summary>
        /// <value>
        /// The current instance <see cref="VATAttachmentItem"/>.
        /// </value>
        protected virtual VATAttachmentItem VATAttachmentItem_MasterRow
        {
            // Casts the base class MasterRow to this item's row type. Every element property below
            // checks it for null before use.
            get { return (VATAttachmentItem)this.MasterRow; }
        }

        #endregion

        #region Collections

        /// <summary>
        /// Defines no members of its own; it inherits everything from VATAttachmentItems.
        /// </summary>
        public class Master : VATAttachmentItems
        { }

        #endregion

        #region Properties

        #region <<VATAttachmentItem>>
        /// <summary>
        /// Gets or sets the 'PresentationOrder' element value.
        /// </summary>
        /// <value><para>Type: <see cref="AlrilixInt"/></para><para>Required: Yes</para><para>Length: 2</para> <para>Min: 0</para></value>
        [MappingField("VATAttachmentItem", "PresentationOrder")]
        public AlrilixInt PresentationOrder
        {
            // Like every scalar getter here, it throws AlrilixException with DataRowObjectIsNull
            // when no item row is loaded, rather than returning a default.
            get
            {
                if (VATAttachmentItem_MasterRow != null)
                    return VATAttachmentItem_MasterRow.PresentationOrder;
                else
                    throw new AlrilixException(SystemErrors.DataRowObjectIsNull, new String[] { "VATAttachmentItemBS" });
            }
            // Like every setter here, it ignores the value when no row is loaded, so an assignment
            // before Read or New is lost without any error.
            set
            {
                if (VATAttachmentItem_MasterRow != null)
                    VATAttachmentItem_MasterRow.PresentationOrder = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'VATYear' element value.
        /// </summary>
        /// <value><para>Type: <see cref="AlrilixInt"/></para><para>Required: Yes</para><para>Length: 4</para></value>
        [MappingField("VATAttachmentItem", "VATYear")]
        public AlrilixInt VATYear
        {
            // VATYear is half of the key that the loaders and CreateLinkVATCodes use to Read an
            // item.
            get
            {
                if (VATAttachmentItem_MasterRow != null)
                    return VATAttachmentItem_MasterRow.VATYear;
                else
                    throw new AlrilixException(SystemErrors.DataRowObjectIsNull, new String[] { "VATAttachmentItemBS" });
            }
            // Changing VATYear on a loaded item changes the value Save will store; it does not
            // reload the item.
            set
            {
                if (VATAttachmentItem_MasterRow != null)
                    VATAttachmentItem_MasterRow.VATYear = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'ItemType' element value.
        /// </summary>
        /// <value>The 'ItemType' element value.<para>Type: <see cref="ItemType"/></para><para>Required: Yes</para></value>
        [MappingField("VATAttachmentItem", "ItemType")]
        public ItemType ItemType
        {
            // Throws DataRowObjectIsNull when no row is loaded, as the other scalar getters do.
            get
            {
                if (VATAttachmentItem_MasterRow != null)
                    return VATAttachmentItem_MasterRow.ItemType;
                else
                    throw new AlrilixException(SystemErrors.DataRowObjectIsNull, new String[] { "VATAttachmentItemBS" });
            }
            // Ignored when no row is loaded.
            set
            {
                if (VATAttachmentItem_MasterRow != null)
                    VATAttachmentItem_MasterRow.ItemType = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'MadeDate' element value.
        /// </summary>
        /// <value><para>Type: <see cref="AlrilixDateTime"/></para><para>Required: Yes</para></value>
        [MappingField("VATAttachmentItem", "MadeDate")]
        public AlrilixDateTime MadeDate
        {
            // Same null-row rule as the other getters: it throws instead of returning an empty
            // date.
            get
            {
                if (VATAttachmentItem_MasterRow != null)
                    return VATAttachmentItem_MasterRow.MadeDate;
                else
                    throw new AlrilixException(SystemErrors.DataRowObjectIsNull, new String[] { "VATAttachmentItemBS" });
            }
            // Ignored when no row is loaded.
            set
            {
                if (VATAttachmentItem_MasterRow != null)
                    VATAttachmentItem_MasterRow.MadeDate = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'MadeUser' element value.
        /// </summary>
        /// <value><para>Type: <see cref="AlrilixInt"/></para><para>Required: Yes</para><para>Length: 4</para></value>
        [MappingField("VATAttachmentItem", "MadeUser")]
        public AlrilixInt MadeUser
        {
            // Throws DataRowObjectIsNull when no row is loaded.
            get
            {
                if (VATAttachmentItem_MasterRow != null)
                    return VATAttachmentItem_MasterRow.MadeUser;
                else
                    throw new AlrilixException(SystemErrors.DataRowObjectIsNull, new String[] { "VATAttachmentItemBS" });
            }
            // Ignored when no row is loaded.
            set
            {
                if (VATAttachmentItem_MasterRow != null)
                    VATAttachmentItem_MasterRow.MadeUser = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'UpdateDate' element value.
        /// </summary>
        /// <value><para>Type: <see cref="AlrilixDateTime"/></para><para>Required: Yes</para></value>
        [MappingField("VATAttachmentItem", "UpdateDate")]
        public AlrilixDateTime UpdateDate
        {
            // Throws DataRowObjectIsNull when no row is loaded.
            get
            {
                if (VATAttachmentItem_MasterRow != null)
                    return VATAttachmentItem_MasterRow.UpdateDate;
                else
                    throw new AlrilixException(SystemErrors.DataRowObjectIsNull, new String[] { "VATAttachmentItemBS" });
            }
            // Ignored when no row is loaded.
            set
            {
                if (VATAttachmentItem_MasterRow != null)
                    VATAttachmentItem_MasterRow.UpdateDate = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'UpdateUser' element value.
        /// </summary>
        /// <value><para>Type: <see cref="AlrilixInt"/></para><para>Required: Yes</para><para>Length: 4</para></value>
        [MappingField("VATAttachmentItem", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            // Throws DataRowObjectIsNull when no row is loaded.
            get
            {
                if (VATAttachmentItem_MasterRow != null)
                    return VATAttachmentItem_MasterRow.UpdateUser;
                else
                    throw new AlrilixException(SystemErrors.DataRowObjectIsNull, new String[] { "VATAttachmentItemBS" });
            }
            // Ignored when no row is loaded.
            set
            {
                if (VATAttachmentItem_MasterRow != null)
                    VATAttachmentItem_MasterRow.UpdateUser = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'ElectronicSupplyType' element value.
        /// </summary>
        /// <value>The 'ElectronicSupplyType' element value.<para>Type: <see cref="ElectronicSupplyType"/></para><para>Required: Yes</para></value>
        [MappingField("VATAttachmentItem", "ElectronicSupplyType")]
        public ElectronicSupplyType ElectronicSupplyType
        {
            // CustomValidateDocument reads this value to choose which existing links to check, so
            // validation fails with DataRowObjectIsNull when no row is loaded.
            get
            {
                if (VATAttachmentItem_MasterRow != null)
                    return VATAttachmentItem_MasterRow.ElectronicSupplyType;
                else
                    throw new AlrilixException(SystemErrors.DataRowObjectIsNull, new String[] { "VATAttachmentItemBS" });
            }
            // Ignored when no row is loaded, like the other setters.
            set
            {
                if (VATAttachmentItem_MasterRow != null)
                    VATAttachmentItem_MasterRow.ElectronicSupplyType = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'ItemName' element value.
        /// </summary>
        /// <value><para>Type: <see cref="string"/></para><para>Required: Yes</para><para>Length: 50</para></value>
        [MappingField("VATAttachmentItem", "ItemName")]
        public string ItemName
        {
            // Throws DataRowObjectIsNull when no row is loaded.
            get
            {
                if (VATAttachmentItem_MasterRow != null)
                    return VATAttachmentItem_MasterRow.ItemName;
                else
                    throw new AlrilixException(SystemErrors.DataRowObjectIsNull, new String[] { "VATAttachmentItemBS" });
            }
            // Ignored when no row is loaded.
            set
            {
                if (VATAttachmentItem_MasterRow != null)
                    VATAttachmentItem_MasterRow.ItemName = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'ItemCode' element value.
        /// </summary>
        /// <value><para>Type: <see cref="string"/></para><para>Required: Yes</para><para>Length: 50</para></value>
        [MappingField("VATAttachmentItem", "ItemCode")]
        public string ItemCode
        {
            // GetVATItemType reads this value; an item loaded through CreateLinkVATCodes has the
            // code produced by the mapping helpers, for example "OP-2".
            get
            {
                if (VATAttachmentItem_MasterRow != null)
                    return VATAttachmentItem_MasterRow.ItemCode;
                else
                    throw new AlrilixException(SystemErrors.DataRowObjectIsNull, new String[] { "VATAttachmentItemBS" });
            }
            // Ignored when no row is loaded; changing it does not update ItemCode on existing link
            // rows.
            set
            {
                if (VATAttachmentItem_MasterRow != null)
                    VATAttachmentItem_MasterRow.ItemCode = value;
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="AccountingRsnVATAttachmentLinks"/> collection.
        /// </summary>
        /// <value>The <see cref="AccountingRsnVATAttachmentLinks"/> collection.<para>Type: <see cref="AccountingRsnVATAttachmentLinks"/></para><para>Required: No</para></value>
        [MappingElement("AccountingRsnVATAttachmentLink")]
        public AccountingRsnVATAttachmentLinks AccountingRsnVATAttachmentLinks
        {
            // Unlike the scalar getters, the collection getters return null when no row is loaded,
            // so callers must check for null before enumerating.
            get
            {
                if(VATAttachmentItem_MasterRow != null)
                    return VATAttachmentItem_MasterRow.AccountingRsnVATAttachmentLinks;
                else 
                    return null;
            }
            // Ignored when no row is loaded.
            set
            {
                if (VATAttachmentItem_MasterRow != null)
                    VATAttachmentItem_MasterRow.AccountingRsnVATAttachmentLinks = value;
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="VATCodeVATAttachmentLink"/> collection.
        /// </summary>
        /// <value>The <see cref="VATCodeVATAttachmentLinks"/> collection.<para>Type: <see cref="VATCodeVATAttachmentLinks"/></para><para>Required: No</para></value>
        [MappingElement("VATCodeVATAttachmentLink")]
        public VATCodeVATAttachmentLinks VATCodeVATAttachmentLinks
        {
            // CreateLinkVATCodes and ThereAreVATCodeAttachmentLinks use this only after a Read
            // that set CurrentKey, which is the case where a row is loaded.
            get
            {
                if(VATAttachmentItem_MasterRow != null)
                    return VATAttachmentItem_MasterRow.VATCodeVATAttachmentLinks;
                else 
                    return null;
            }
            // Replacing the collection is ignored when no row is loaded.
            set
            {
                if (VATAttachmentItem_MasterRow != null)
                    VATAttachmentItem_MasterRow.VATCodeVATAttachmentLinks = value;
            }
        }

        #endregion

        #endregion
    }
}
