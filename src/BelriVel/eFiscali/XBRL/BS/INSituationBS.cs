/*
 * Maintains one XBRL filing situation: a master record plus rows created from a structure
 * definition. Row values can be pulled from account situation data, arranged into a tree for
 * editing, validated, cleaned before saving and copied between situations of different taxonomy
 * years. BuildFromStructure fills the rows, ToTreeNodes links them into INSituationNode objects
 * that read and write through to those rows, and INSituationTreeNodes walks that tree to push
 * values back and to check tuple totals and alternative charts. Account lookups go through
 * RetrieveAccountSituationRow, which keeps one business object and one dictionary cache per source
 * (current, previous, XBRL, previous XBRL) for the life of this object. Saving first assigns a
 * progressive number if one is missing, then clears externally linked values, drops empty tuple
 * detail rows and recalculates variation formulas.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Factory;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.DeserializationLevels;

using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.eFiscali.XBRL.DL;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Objects;

using BelriVel.eFiscali.XBRL.ED;
using System.Linq;

using BelriVel.eFiscali.Exceptions;

namespace BelriVel.eFiscali.XBRL.BS
{
    /// <summary>
    /// Business object for one situation document, identified by INSituationProgr. Its master row
    /// carries company, structure, taxonomy and account situation data, and its INSituationRowss
    /// collection holds one row per structure tag. Most methods assume a master row exists: the
    /// mapped scalar property getters throw when it does not, while their setters silently do
    /// nothing.
    /// </summary>
    [Serializable()]
    public class INSituationBS : BusinessObject<INSituationDL, INSituationDataSet, INSituationED>
    {
        /// <summary>
        /// Fully qualified name of this class as a constant string; it matches the namespace and
        /// class name declared here.
        /// </summary>
        public const string BusinessName = "BelriVel.eFiscali.XBRL.BS.INSituationBS";

        /// <summary>
        /// Error code raised by the mapped scalar property getters when INSituation_MasterRow is
        /// null; each getter passes the class name as the only message argument.
        /// </summary>
        private const SystemErrors MasterRowNotAvailableError = (SystemErrors)69008;

        #region fields

        /// <summary>
        /// Guards BuildFromStructure against rebuilding the rows. NewInternal clears it, and
        /// ReadInternal sets it to true when the loaded master row has a StructureCode and to false
        /// otherwise; BuildFromStructure only reads it.
        /// </summary>
        private bool structureBuilt;

        /// <summary>
        /// Rows already placed in the tree during the current ToTreeNodes call. It is recreated at
        /// the start of each call, so AddRowToTree never attaches the same row twice within one
        /// build.
        /// </summary>
        private HashSet<INSituationRows> insertedRows;

        /// <summary>
        /// Four lookup caches, one per account situation source, keyed by the text from
        /// BuildAccountSituationRowCacheKey (situation key, tag context and item code). Each is
        /// created on first use and can hold null values, so an item code that was searched for and
        /// not found is answered from the cache without a second search.
        /// </summary>
        private Dictionary<string, AccountSituationCEERows> currentAccountSituationCEERowsCache;
        private Dictionary<string, AccountSituationCEERows> previousAccountSituationCEERowsCache;
        private Dictionary<string, AccountSituationCEERows> xbrlAccountSituationCEERowsCache;
        private Dictionary<string, AccountSituationCEERows> previousXbrlAccountSituationCEERowsCache;

        /// <summary>
        /// Business objects reused across lookups, one per source, created on first use through
        /// BusinessObjectFactory. Each is re-read only when its current key differs from the key
        /// needed (the current one also when its rows are not loaded), and its TransactionInstance
        /// is reset to this object's transaction on every uncached lookup.
        /// </summary>
        private AccountSituationCEEBS currentAccountSituationCEEBS;
        private AccountSituationCEEBS previousAccountSituationCEEBS;
        private AccountSituationCEEBS xbrlAccountSituationCEEBS;
        private AccountSituationCEEBS previousXbrlAccountSituationCEEBS;
        /// <summary>
        /// Holds the balance sheet item last read by RetrieveTagValueFromAccountSituation; that
        /// method replaces it with a fresh instance on every call that finds a non-zero amount.
        /// </summary>
        private ItemBalanceSheetBS itemBalanceSheetBs;

        /// <summary>
        /// Backing field of the INSituations property, whose NewProgr supplies the progressive
        /// number in NewInternal, SaveInternal and BuildFromStructure.
        /// </summary>
        private INSituations _INSituations;

        #endregion

        #region Constructors

        /// <summary>
		/// Protected Constructor
		/// </summary> 
        protected internal INSituationBS()
            : base()
		{ 
		}

        /// <summary>
        /// Create new class instance
        /// </summary>
        /// <param name="connection">Connection instance</param>
        /// <param name="infoSystem">InfoSystem instance.</param>  
        public INSituationBS(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }

        /// <summary>
        /// Create new class instance
        /// </summary>
        /// <param name="connection">Connection instance</param>
        /// <param name="infoSystem">InfoSystem instance.</param>  
        public INSituationBS(BaseConnection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }

        /// <summary>
        /// Create new class instance
        /// </summary>
        /// <param name="connection">Connection instance</param>
        /// <param name="infoSystem">InfoSystem instance.</param>  
        /// <param name="keys">Keys list.</param>       
        public INSituationBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys)
            : base(connection, infoSystem, keys)
        {
        }

        /// <summary>
        /// Create new class instance
        /// </summary>
        /// <param name="connection">Connection instance</param>
        /// <param name="infoSystem">InfoSystem instance.</param>  
        /// <param name="infoDivisa">InfoDivisa instance.</param>  
        /// <param name="transaction">Transaction instance.</param> 
        public INSituationBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction)
            : base(connection, infoSystem, infoDivisa, transaction)
        {
        }

        /// <summary>
        /// Create new class instance
        /// </summary>
        /// <param name="connection">Connection instance</param>
        /// <param name="infoSystem">InfoSystem instance.</param>  
        /// <param name="infoDivisa">InfoDivisa instance.</param>  
        /// <param name="transaction">Transaction instance.</param> 
        /// <param name="masterCollection">Master row collection for this detail instance</param>
        public INSituationBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection)
            : base(connection, infoSystem, infoDivisa, transaction, masterCollection)
        {
        }

        /// <summary>
        /// Create new class instance
        /// </summary>
        /// <param name="connection">Connection instance</param>
        /// <param name="infoSystem">InfoSystem instance.</param>  
        /// <param name="infoDivisa">InfoDivisa instance.</param>  
        /// <param name="transaction">Transaction instance.</param> 
        /// <param name="keys">Current instance keys.</param>
        public INSituationBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys)
            : base(connection, infoSystem, infoDivisa, transaction, keys)
        {
        }

        #endregion

        #region public metods

        /// <summary>
        /// Replaces every row of this situation with one new row per structure row, taken in
        /// ascending OrderNumber, and first assigns a progressive number if the master has none. It
        /// does nothing when structureBuilt is true, which after ReadInternal means the loaded
        /// situation already has a structure code. A master row must exist, because
        /// INSituationProgr throws without one.
        /// </summary>
        public void BuildFromStructure(INStructureBS iNStructureBS)
        {
            if (this.structureBuilt)
            {
                //the structure has been alrady built. No further actions are required
                return;
            }

            // Field and row auto-validation is switched off while rows are deleted and
            // mass-created, so assigning each copied property does not validate a row that is
            // still being filled; both are switched back on only after the loop finishes normally.
            this.AutoValidateField = false;
            this.AutoValidateRow = false;

            // Null, zero or a negative value counts as unassigned and is replaced with the next
            // number from INSituations.NewProgr.
            if (this.INSituationProgr == null || this.INSituationProgr <= 0)
            {
                this.INSituationProgr = this.INSituations.NewProgr();
            }

            // All existing rows are removed before rebuilding, so calling this on a situation that
            // already has rows discards their values instead of merging them.
            this.INSituationRowss.DeleteAllItems();

            // crea le rows di report
            foreach (INStructureRows structureRow in iNStructureBS.INStructureRowss.OrderBy(p => p.OrderNumber))
            {
                // CreateINSituationRow only creates and fills the item; adding it here, inside the
                // ordered loop, keeps the collection in structure order.
                var situationRow = this.CreateINSituationRow(structureRow);
                this.INSituationRowss.Add(situationRow);
            }

            this.AutoValidateField = true;
            this.AutoValidateRow = true;

            return;
        }

        /// <summary>
        /// Creates a new item from the row collection and copies the structure row's tag identity,
        /// chart links, dictionary settings, order, parent tag and formula type. TagValue is copied
        /// too, so any value stored on the structure row becomes the starting value of the
        /// situation row. The item is not added to the collection here.
        /// </summary>
        private INSituationRows CreateINSituationRow(INStructureRows structureRow)
        {
            var situationRow = this.INSituationRowss.NewItem();

            situationRow.TaxonomyCode = structureRow.TaxonomyCode;
            situationRow.TagContext = structureRow.TagContext;
            situationRow.TagName = structureRow.TagName;
            situationRow.TagDescription = structureRow.TagDescription;
            situationRow.ChartId = structureRow.ChartId;
            situationRow.LinkedChartId = structureRow.LinkedChartId;

            situationRow.DictionaryCode = structureRow.DictionaryCode;
            situationRow.DictionaryType = structureRow.DictionaryType;

            situationRow.OrderNumber = structureRow.OrderNumber;

            situationRow.ParentTagName = structureRow.ParentTagName;

            situationRow.TagValue = structureRow.TagValue;
            situationRow.FormulaType = structureRow.FormulaType;

            return situationRow;
        }

        /// <summary>
        /// Builds a display tree under a root node labelled with the current key and valued with
        /// the situation description. Tuple total rows and tuple total title rows are left out. The
        /// remaining rows are visited in ascending OrderNumber, and each is placed by AddRowToTree,
        /// which returns the node used as the placement point for the next row. The nesting
        /// therefore depends on ParentTagName naming the TagName of an earlier row in that order.
        /// </summary>
        public INSituationTreeNodes ToTreeNodes()
        {
            BusinessKeyRootNode rootNode = new BusinessKeyRootNode(this.CurrentKey.ToString());
            rootNode.Value = INSituationDescription;

            INSituationNode parentNode = null;
            // Resetting insertedRows on each call lets a second ToTreeNodes on the same object
            // build a complete new tree.
            this.insertedRows = new HashSet<INSituationRows>();

            foreach (INSituationRows row in this.INSituationRowss.Where(p => !p.IsTupleTotal() && !p.IsTupleTotalTitle()).OrderBy(p => p.OrderNumber))
            {
                // Trace: rows A (no parent), B (parent A), C (parent B) and D (parent A) arrive in
                // that order. A goes under the root, B under A and C under B. For D the previous
                // node C does not match, so FindAnchestorNode climbs from B to A, and D is added
                // under A, which then becomes the placement point.
                parentNode = this.AddRowToTree(rootNode, parentNode, row);
            }

            INSituationTreeNodes nodes = new INSituationTreeNodes(INSituationDescription, rootNode);

            return nodes;
        }

        /// <summary>
        /// Places one row and returns the node to use for the next row. A row with no ParentTagName
        /// goes to the root. A row whose parent tag matches the previous node becomes its child;
        /// otherwise the ancestors of the previous node are searched, and if none matches, the row
        /// goes to the root. A row that has a parent tag while the previous node is null is not
        /// placed, and null is returned. A row already placed leaves the returned node unchanged.
        /// </summary>
        private INSituationNode AddRowToTree(BusinessKeyRootNode rootNode, INSituationNode parentNode, INSituationRows row)
        {

            if (!this.insertedRows.Contains(row))
            {

                if (row.ParentTagName == null)
                {
                    //no parent. must be added to root
                    parentNode = this.AddRowToNode(rootNode, row);
                }
                else if (parentNode != null)
                {
                    if (row.ParentTagName == parentNode.TagName)
                    {
                        parentNode = this.AddRowToNode(parentNode, row);
                    }
                    else
                    {
                        // Only the ancestors of the previous node are searched, not its siblings
                        // or other branches. A row whose parent tag belongs to a node on another
                        // branch therefore ends up under the root.
                        parentNode = FindAnchestorNode(parentNode, row);
                        if (parentNode != null)
                        {
                            parentNode = this.AddRowToNode(parentNode, row);
                        }
                        else
                        {
                            parentNode = this.AddRowToNode(rootNode, row);
                        }
                    }
                }
            }

            // The returned node becomes the placement point for the next row, so the tree follows
            // the order of the rows as a path down and back up.
            return parentNode;
        }

        /// <summary>
        /// Climbs from the parent of node toward the root and returns the first ancestor whose
        /// TagName equals the row's ParentTagName. node itself is not tested, because the caller
        /// has already compared it. Nodes directly under the root are tested, but the root is never
        /// returned: if node's parent is the root, or the climb reaches a child of the root without
        /// a match, the result is null.
        /// </summary>
        private static INSituationNode FindAnchestorNode(INSituationNode node, INSituationRows row)
        {
            if (node.ParentNode.IsRoot())
            {
                return null;
            }
            INSituationNode parenNode = (INSituationNode)node.ParentNode;
            while (parenNode != null && row.ParentTagName != parenNode.TagName)
            {
                if (!parenNode.ParentNode.IsRoot())
                {
                    parenNode = (INSituationNode)parenNode.ParentNode;
                }
                else
                {
                    parenNode = null;
                }
            }

            return parenNode;
        }

        /// <summary>
        /// Wraps the row in a new INSituationNode, attaches it under parent (either the root or a
        /// situation node) and records the row in insertedRows, so the row is not placed twice in
        /// the same build.
        /// </summary>
        private INSituationNode AddRowToNode(Node parent, INSituationRows row)
        {
            var node = new INSituationNode(row);

            parent.Add(node);
            this.insertedRows.Add(row);

            return node;
        }

        /// <summary>
        /// Returns the rounded unit amount of the account situation row that matches this tag. The
        /// result is zero when there is no account situation, no matching row, or a zero amount.
        /// For a non-zero amount the method reads the balance sheet item identified by the account
        /// row's group, model and item codes; if that item exists and has
        /// SignXBRLInstanceChangeFlag set, the amount is negated. Example: 1250 with the flag set
        /// gives -1250, and without the item or the flag it stays 1250.
        /// </summary>
        internal AlrilixDecimal RetrieveTagValueFromAccountSituation(INSituationRows row)
        {
            AlrilixDecimal tagValue = 0;

            //recupero la riga della situazione di bilancio
            var accountSituationCEERow = this.RetrieveAccountSituationRow(row);

            if (accountSituationCEERow != null)
            {
                // The rounded unit amount is taken as it is; the sign handling below is the only
                // change applied to it.
                tagValue = accountSituationCEERow.BalanceSheetCEERoundedUnitAccount;

                if (tagValue != (AlrilixDecimal)0)
                {
                    //devo verificare se la situazione di bilancio del piano dei conti ha impostato il flag sulla voce per cambiare il segno alla voce
                    itemBalanceSheetBs = (ItemBalanceSheetBS)BusinessObjectFactory.CreateInstance(typeof(ItemBalanceSheetBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);

                    var voceKey = new ItemBalanceSheetKey();
                    voceKey.CompanyGroupCode = accountSituationCEERow.CompanyGroupCode;
                    voceKey.BalanceSheetModelCode = accountSituationCEERow.BalanceSheetModelCode;
                    voceKey.BalanceSheetItemCode = accountSituationCEERow.BalanceSheetItemCode;

                    itemBalanceSheetBs.Read(voceKey);

                    // A null CurrentKey after Read is treated as the item not being found, which
                    // leaves the amount's sign unchanged.
                    if (itemBalanceSheetBs.CurrentKey != null &&
                        itemBalanceSheetBs.SignXBRLInstanceChangeFlag == true)
                    {
                        //devo cambiare il segno alla somma
                        var minusOne = (AlrilixDecimal)(-1);
                        // Scale, precision and rounding are captured before multiplying and
                        // assigned back afterwards, so the negated value keeps the settings of the
                        // original amount whatever the product carries.
                        var scale = tagValue.Scale;
                        var precision = tagValue.Precision;
                        var rounding = tagValue.Rounding;

                        tagValue *= minusOne;

                        tagValue.Precision = precision;
                        tagValue.Rounding = rounding;
                        tagValue.Scale = scale;

                    }
                }
            }

            return tagValue;
        }

        /// <summary>
        /// Finds the account situation row for a tag, or returns null when no AccountSituationCode
        /// is set. It reads the header of the situation keyed by company, group, model and account
        /// code at master level only, and the header's XBRL flag picks the source. With the flag
        /// false, the linked XBRL situation is used (its previous one for LastYear tags). With the
        /// flag true, LastYear tags use the previous situation and all other tags use this one.
        /// Only this last case stores its result in currentAccountSituationCEERowsCache; the other
        /// sources fill their own caches.
        /// </summary>
        internal AccountSituationCEERows RetrieveAccountSituationRow(INSituationRows row)
        {
            if (this.AccountSituationCode == null)
            {
                //then there is no account situation row to retrieve
                return null;
            }

            AccountSituationCEERows retValue = null;

            //recupero la riga della situazione di bilancio
            var accountSituationCEEKey = new AccountSituationCEEKey(this.CompanyCode, this.CompanyGroupCode, this.BalanceSheetModelCode, this.AccountSituationCode);

            // The cache is created on the first call, and later calls, including those for other
            // tags, share it for the life of this object.
            if (this.currentAccountSituationCEERowsCache == null)
            {
                this.currentAccountSituationCEERowsCache = new Dictionary<string, AccountSituationCEERows>();
            }

            // The key is the situation key text, a space, the tag context, a space and the item
            // code, so the same item code in two contexts is cached separately.
            string accountSituationRowCacheKey = BuildAccountSituationRowCacheKey(row, accountSituationCEEKey);

            if (this.currentAccountSituationCEERowsCache.ContainsKey(accountSituationRowCacheKey))
            {
                retValue = this.currentAccountSituationCEERowsCache[accountSituationRowCacheKey];
            }
            else
            {
                if (this.currentAccountSituationCEEBS == null)
                {
                    this.currentAccountSituationCEEBS = (AccountSituationCEEBS)BusinessObjectFactory.CreateInstance(typeof(AccountSituationCEEBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
                }
                // The transaction is reassigned on every uncached lookup, so the reused business
                // object reads within whatever transaction this object currently holds.
                currentAccountSituationCEEBS.TransactionInstance = this.TransactionInstance;

                // The header is read at MasterNoExternals level, so its rows are not loaded here;
                // they are loaded further down only when this situation itself supplies the value.
                if (this.currentAccountSituationCEEBS.CurrentKey != accountSituationCEEKey)
                {
                    this.currentAccountSituationCEEBS.Read(accountSituationCEEKey, BelriVel.Framework.DeserializationLevels.DeserializationLevel.MasterNoExternals);
                }

                // A null CurrentKey after the read means the account situation was not found. In
                // that case nothing is cached and null is returned, so the next call for the same
                // tag reads again.
                if (this.currentAccountSituationCEEBS.CurrentKey != null)
                {
                    // When the header's XBRL flag is not set, values come from the XBRL situation
                    // linked to it rather than from its own rows.
                    if (this.currentAccountSituationCEEBS.IsBalanceSheetXBRLFlagTrue() == false)
                    {
                        if (row.TagContext == INStructureTagContext.LastYear)
                        {
                            retValue = this.FindPreviousXbrlAccountSituationRow(row);
                        }
                        else
                        {
                            retValue = this.FindXbrlAccountSituationRow(row);
                        }
                    }
                    else if (row.TagContext == INStructureTagContext.LastYear)
                    {
                        retValue = this.FindPreviousAccountSituationRow(row);
                    }
                    else
                    {
                        // When the rows are not loaded yet (null), the whole situation is re-read
                        // with its rows before searching; later calls that reuse the loaded object
                        // skip this step.
                        if (this.currentAccountSituationCEEBS.AccountSituationCEERowss == null)
                        {
                            //devo caricare tutta la situazione di bilancio
                            this.currentAccountSituationCEEBS.Read(accountSituationCEEKey, BelriVel.Framework.DeserializationLevels.DeserializationLevel.FullNoExternals);
                        }

                        retValue = this.FindAccountSituationRow(row, this.currentAccountSituationCEEBS);

                        // The result is added even when it is null, so an item code missing from
                        // the account situation is not searched again. ContainsKey was checked
                        // above, so Add cannot meet a duplicate key here.
                        this.currentAccountSituationCEERowsCache.Add(accountSituationRowCacheKey, retValue);
                    }
                }
            }

            return retValue;
        }

        /// <summary>
        /// Looks up the tag in the previous account situation named by the current header's
        /// PreviousAccountSituationCode, so RetrieveAccountSituationRow must already have loaded
        /// that header. The key copies the current key and replaces only the account situation
        /// code, so company, group and model stay the same. It returns null when no previous code
        /// is set or when the previous situation does not exist; in the second case nothing is
        /// cached.
        /// </summary>
        private AccountSituationCEERows FindPreviousAccountSituationRow(INSituationRows row)
        {
            if (string.IsNullOrEmpty(this.currentAccountSituationCEEBS.PreviousAccountSituationCode))
            {
                return null;
            }

            AccountSituationCEERows retValue = null;

            var previousAccountSituationCEEKey = new AccountSituationCEEKey((AccountSituationCEEKey)this.currentAccountSituationCEEBS.CurrentKey);
            previousAccountSituationCEEKey.AccountSituationCode = this.currentAccountSituationCEEBS.PreviousAccountSituationCode;

            if (this.previousAccountSituationCEERowsCache == null)
            {
                this.previousAccountSituationCEERowsCache = new Dictionary<string, AccountSituationCEERows>();
            }

            string accountSituationRowCacheKey = BuildAccountSituationRowCacheKey(row, previousAccountSituationCEEKey);

            if (this.previousAccountSituationCEERowsCache.ContainsKey(accountSituationRowCacheKey))
            {
                retValue = this.previousAccountSituationCEERowsCache[accountSituationRowCacheKey];
            }
            else
            {
                if (this.previousAccountSituationCEEBS == null)
                {
                    this.previousAccountSituationCEEBS = (AccountSituationCEEBS)BusinessObjectFactory.CreateInstance(typeof(AccountSituationCEEBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
                }
                previousAccountSituationCEEBS.TransactionInstance = this.TransactionInstance;

                if (this.previousAccountSituationCEEBS.CurrentKey != previousAccountSituationCEEKey)
                {
                    // Unlike the current situation, the previous and XBRL sources are read at
                    // FullNoExternals straight away, because they are only used to search their
                    // rows.
                    this.previousAccountSituationCEEBS.Read(previousAccountSituationCEEKey, BelriVel.Framework.DeserializationLevels.DeserializationLevel.FullNoExternals);
                }

                if (this.previousAccountSituationCEEBS.CurrentKey != null)
                {
                    retValue = this.FindAccountSituationRow(row, this.previousAccountSituationCEEBS);
                    //aggiungo il riferimento della riga nella cache
                    this.previousAccountSituationCEERowsCache.Add(accountSituationRowCacheKey, retValue);
                }
            }

            return retValue;
        }

        /// <summary>
        /// Looks up the tag in the XBRL account situation linked from the current header. Both
        /// BalanceSheetCodeXBRLLinked and XBRLAccountSituationCode must be non-empty. The key
        /// copies the current key, then replaces the model code with the linked model and the
        /// account code with the XBRL code. It returns null when either code is empty or when that
        /// situation is not found.
        /// </summary>
        private AccountSituationCEERows FindXbrlAccountSituationRow(INSituationRows row)
        {
            if (string.IsNullOrEmpty(this.currentAccountSituationCEEBS.BalanceSheetCodeXBRLLinked) ||
                string.IsNullOrEmpty(this.currentAccountSituationCEEBS.XBRLAccountSituationCode))
            {
                return null;
            }

            AccountSituationCEERows retValue = null;

            var xbrlAccountSituationCEEKey = new AccountSituationCEEKey((AccountSituationCEEKey)this.currentAccountSituationCEEBS.CurrentKey);
            xbrlAccountSituationCEEKey.BalanceSheetModelCode = this.currentAccountSituationCEEBS.BalanceSheetCodeXBRLLinked;
            xbrlAccountSituationCEEKey.AccountSituationCode = this.currentAccountSituationCEEBS.XBRLAccountSituationCode;

            if (this.xbrlAccountSituationCEERowsCache == null)
            {
                this.xbrlAccountSituationCEERowsCache = new Dictionary<string, AccountSituationCEERows>();
            }

            string accountSituationRowCacheKey = BuildAccountSituationRowCacheKey(row, xbrlAccountSituationCEEKey);

            if (this.xbrlAccountSituationCEERowsCache.ContainsKey(accountSituationRowCacheKey))
            {
                retValue = this.xbrlAccountSituationCEERowsCache[accountSituationRowCacheKey];
            }
            else
            {
                if (this.xbrlAccountSituationCEEBS == null)
                {
                    this.xbrlAccountSituationCEEBS = (AccountSituationCEEBS)BusinessObjectFactory.CreateInstance(typeof(AccountSituationCEEBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
                }
                xbrlAccountSituationCEEBS.TransactionInstance = this.TransactionInstance;

                if (this.xbrlAccountSituationCEEBS.CurrentKey != xbrlAccountSituationCEEKey)
                {
                    this.xbrlAccountSituationCEEBS.Read(xbrlAccountSituationCEEKey, BelriVel.Framework.DeserializationLevels.DeserializationLevel.FullNoExternals);
                }

                if (this.xbrlAccountSituationCEEBS.CurrentKey != null)
                {
                    retValue = this.FindAccountSituationRow(row, this.xbrlAccountSituationCEEBS);
                    //aggiungo il riferimento della riga in cache
                    this.xbrlAccountSituationCEERowsCache.Add(accountSituationRowCacheKey, retValue);

                }
            }

            return retValue;
        }

        /// <summary>
        /// Works like FindXbrlAccountSituationRow, with the same guard, but the key pairs the
        /// linked model code with PreviousXBRLAccountSituationCode, and results go to their own
        /// cache.
        /// </summary>
        private AccountSituationCEERows FindPreviousXbrlAccountSituationRow(INSituationRows row)
        {
            if (string.IsNullOrEmpty(this.currentAccountSituationCEEBS.BalanceSheetCodeXBRLLinked) ||
                string.IsNullOrEmpty(this.currentAccountSituationCEEBS.XBRLAccountSituationCode))
            {
                return null;
            }

            AccountSituationCEERows retValue = null;

            var xbrlAccountSituationCEEKey = new AccountSituationCEEKey((AccountSituationCEEKey)this.currentAccountSituationCEEBS.CurrentKey);
            xbrlAccountSituationCEEKey.BalanceSheetModelCode = this.currentAccountSituationCEEBS.BalanceSheetCodeXBRLLinked;
            xbrlAccountSituationCEEKey.AccountSituationCode = this.currentAccountSituationCEEBS.PreviousXBRLAccountSituationCode;

            if (this.previousXbrlAccountSituationCEERowsCache == null)
            {
                this.previousXbrlAccountSituationCEERowsCache = new Dictionary<string, AccountSituationCEERows>();
            }

            string accountSituationRowCacheKey = BuildAccountSituationRowCacheKey(row, xbrlAccountSituationCEEKey);

            if (this.previousXbrlAccountSituationCEERowsCache.ContainsKey(accountSituationRowCacheKey))
            {
                retValue = this.previousXbrlAccountSituationCEERowsCache[accountSituationRowCacheKey];
            }
            else
            {
                if (this.previousXbrlAccountSituationCEEBS == null)
                {
                    this.previousXbrlAccountSituationCEEBS = (AccountSituationCEEBS)BusinessObjectFactory.CreateInstance(typeof(AccountSituationCEEBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
                }
                previousXbrlAccountSituationCEEBS.TransactionInstance = this.TransactionInstance;

                if (this.previousXbrlAccountSituationCEEBS.CurrentKey != xbrlAccountSituationCEEKey)
                {
                    this.previousXbrlAccountSituationCEEBS.Read(xbrlAccountSituationCEEKey, BelriVel.Framework.DeserializationLevels.DeserializationLevel.FullNoExternals);
                }

                if (this.previousXbrlAccountSituationCEEBS.CurrentKey != null)
                {
                    retValue = this.FindAccountSituationRow(row, this.previousXbrlAccountSituationCEEBS);

                    //aggiungo il riferimento della riga nella chache
                    this.previousXbrlAccountSituationCEERowsCache.Add(accountSituationRowCacheKey, retValue);
                }
            }

            return retValue;
        }


        /// <summary>
        /// Returns the first account row whose BalanceSheetItemCode equals the item code computed
        /// from the tag, or null if none does. The rows of accountSituationCEEBS must be loaded;
        /// every caller reads them at full level first or has already done so.
        /// </summary>
        private AccountSituationCEERows FindAccountSituationRow(INSituationRows row, AccountSituationCEEBS accountSituationCEEBS)
        {
            var taxonomyTagItemCode = row.CalculateTaxonomyTagItemCode();

            var accountSituationRows = accountSituationCEEBS.AccountSituationCEERowss.Where(p => p.BalanceSheetItemCode == taxonomyTagItemCode).FirstOrDefault();

            return accountSituationRows;
        }

        /// <summary>
        /// Returns the cached row for a key that is already built, or null when the key is absent;
        /// a caller cannot tell that case apart from a cached null.
        /// </summary>
        private AccountSituationCEERows AccountSituationRowExistsInChache(INSituationRows row, string key, Dictionary<string, AccountSituationCEERows> cache)
        {
            if (cache.ContainsKey(key))
            {
                return cache[key];
            }

            return null;
        }

        /// <summary>
        /// Builds the cache key for the row and situation key with BuildAccountSituationRowCacheKey
        /// and returns the cached entry, or null when it is absent; the lookup methods above
        /// perform the same steps inline.
        /// </summary>
        private AccountSituationCEERows GetAccountSituationRowFromChache(INSituationRows row, AccountSituationCEEKey accountSituationCEEKey, Dictionary<string, AccountSituationCEERows> cache)
        {
            var cacheKey = BuildAccountSituationRowCacheKey(row, accountSituationCEEKey);

            if (cache.ContainsKey(cacheKey))
            {
                return cache[cacheKey];
            }

            return null;
        }

        /// <summary>
        /// Joins the situation key text, the tag context and the row's computed taxonomy item code
        /// with single spaces. Including the context keeps current-year and last-year lookups of
        /// the same item apart, and including the situation key keeps entries for different
        /// situations apart.
        /// </summary>
        private static string BuildAccountSituationRowCacheKey(INSituationRows row, AccountSituationCEEKey accountSituationCEEKey)
        {
            string taxonomyCode = row.CalculateTaxonomyTagItemCode();
            var retVal = accountSituationCEEKey.ToString() + " " + row.TagContext.ToString() + " " + taxonomyCode;

            return retVal;
        }
        #endregion

        #region save,validate

        /// <summary>
        /// Runs the base validation, then two checks that apply only when an account situation code
        /// is set. First, no other situation may already use the same company group, company,
        /// account situation and balance model; the data layer also receives this situation's
        /// progressive. Second, a balance sheet model code must be present. The duplicate check
        /// runs first, so with an empty model the duplicate query is issued before the missing
        /// model is reported.
        /// </summary>
        protected override void CustomValidateDocument()
        {
            base.CustomValidateDocument();

            if (!string.IsNullOrEmpty(this.AccountSituationCode))
            {
                if (this.BusinessObjectDataLayerInstance.SituationWithSameAccountSituaionAlreadyExists(this.ConnectionInstance, this.TransactionInstance, this.InfoSystemInstance, this.INSituationProgr, this.CompanyGroupCode, this.CompanyCode, this.AccountSituationCode, this.BalanceSheetModelCode))
                {
                    throw new INSituationAlreadyExistsException(this.BalanceSheetModelCode, this.AccountSituationCode);
                }
            }

            if (!string.IsNullOrEmpty(this.AccountSituationCode) && string.IsNullOrEmpty(this.BalanceSheetModelCode))
            {
                //if an account situation code is specified [ottionally, can be null], a balance model must also be specified
                throw new AccountSituationWithoutBalanceModelException();
            }
        }

        /// <summary>
        /// Prepares a new document. It marks the structure as not built, fills the company code and
        /// name from the company master whose code is the InfoSystem CompanyName (left unset if
        /// that company is not found), sets the current company group and assigns the next
        /// progressive. base.NewInternal runs first; the properties set afterwards write to the
        /// master row and are ignored when none exists.
        /// </summary>
        public override void NewInternal(ref WarningMessageLogList warningToIgnore)
        {
            base.NewInternal(ref warningToIgnore);

            this.structureBuilt = false;

            CompanyMasterBS companyMasterBS = (CompanyMasterBS)BusinessObjectFactory.CreateInstance(typeof(CompanyMasterBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);

            CompanyMasterKey companyMasterKey = new CompanyMasterKey();

            companyMasterKey.CompanyCode = this.InfoSystemInstance.CompanyName;

            companyMasterBS.Read(companyMasterKey);

            if (companyMasterBS.CurrentKey != null)
            {
                this.CompanyCode = companyMasterBS.CompanyCode;
                this.CompanyMaster_CompanyName = companyMasterBS.CompanyName;
            }

            // The group code comes from a static helper, independent of the company master read
            // above, so it is set even when no company is found.
            this.CompanyGroupCode = CompanyMasterBS.GetCurrentCompanyGroupCode(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);

            // The progressive is assigned here as well as in SaveInternal; the save replaces it
            // only when it is missing or not positive.
            this.INSituationProgr = this.INSituations.NewProgr();
        }

        /// <summary>
        /// Before the base save, this assigns a progressive when it is missing or not positive,
        /// blanks the values of rows linked to an external chart, removes empty detail rows from
        /// tuples and fills variation formula rows. These steps change the rows in memory, so the
        /// base save stores the cleaned data rather than what was last edited.
        /// </summary>
        protected override void SaveInternal(ref WarningMessageLogList warningToIgnore, bool fromSaveAndNew)
        {
            if (this.INSituationProgr == null || this.INSituationProgr <= 0)
            {
                this.INSituationProgr = this.INSituations.NewProgr();
            }

            // The formula step runs on rows that the two steps before it have already cleaned.
            this.ClearExternalTagValue();
            this.ClearEmptyTupleRows();
            this.CalculateEmptyVariationFormaula();

            base.SaveInternal(ref warningToIgnore, fromSaveAndNew);
        }
        /// <summary>
        /// After the base read, structureBuilt follows whether the master row has a structure code,
        /// so BuildFromStructure will not overwrite the rows of a situation already based on a
        /// structure. When no master row was loaded, the flag keeps its previous value.
        /// </summary>
        protected override void ReadInternal(BaseBusinessKey key, bool readOnlyValidDate, ref WarningMessageLogList warningToIgnore)
        {
            base.ReadInternal(key, readOnlyValidDate, ref warningToIgnore);

            if (this.INSituation_MasterRow != null)
            {
                if (this.StructureCode != null)
                {
                    this.structureBuilt = true;
                }
                else
                {
                    this.structureBuilt = false;
                }
            }
        }

        #endregion

        #region Queries

        /// <summary>
        /// This and the following query methods hold no logic of their own: each forwards its
        /// arguments to the data layer method of the same name, together with this object's
        /// connection, transaction and info system.
        /// </summary>
        public AlrilixDataReader StandardTextBlockTagValue(string structureCode, string tagName, INStructureTagContext tagContext, string chartID)
        {
            return this.BusinessObjectDataLayerInstance.StandardTextBlockTagValue(this.ConnectionInstance, this.TransactionInstance, this.InfoSystemInstance, structureCode, tagName, tagContext, chartID);
        }

        public AlrilixDataReader PreviousTextBlockTagValue(int inSituationProgr, string tagName, INStructureTagContext tagContext, string chartID)
        {
            return this.BusinessObjectDataLayerInstance.PreviousTextBlockTagValue(this.ConnectionInstance, this.TransactionInstance, this.InfoSystemInstance, inSituationProgr, tagName, tagContext, chartID);
        }

        public AlrilixDataReader AlternativeProspects(string structureCode)
        {
            return this.BusinessObjectDataLayerInstance.AlternativeProspects(this.ConnectionInstance, this.TransactionInstance, this.InfoSystemInstance, structureCode);
        }

        /// <summary>
        /// xbrlTest defaults to true and is passed to the data layer unchanged; its effect is
        /// decided there.
        /// </summary>
        public AlrilixInt SearchSituationProgrByAccountSituationCode(string accountSituationCode,
                                                            string balanceModelCode,
                                                            string companyGroupCode,
                                                            string companyCode,
                                                            bool xbrlTest = true)
        {
            return this.BusinessObjectDataLayerInstance.SearchSituationProgrByAccountSituationCode(this.ConnectionInstance, this.TransactionInstance, this.InfoSystemInstance, accountSituationCode, balanceModelCode, companyGroupCode, companyCode, xbrlTest);
        }

        public AlrilixInt NumberOfSituationProgrByAccountSituationCode(string accountSituationCode,
                                                            string balanceModelCode,
                                                            string companyGroupCode,
                                                            string companyCode)
        {
            return this.BusinessObjectDataLayerInstance.NumberOfSituationProgrByAccountSituationCode(this.ConnectionInstance, this.TransactionInstance, this.InfoSystemInstance, accountSituationCode, balanceModelCode, companyGroupCode, companyCode);
        }

        /// <summary>
        /// RemoveAll passes the info system before the transaction, following that data layer
        /// method's parameter order rather than the order used by the other wrappers.
        /// </summary>
        public void RemoveAll(RemoveAllCompanyINSituationParams parameters)
        {
            this.BusinessObjectDataLayerInstance.RemoveAll(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, parameters);
        }

        /// <summary>
        /// Finds the in-memory row for a tag name and numeric tag context among rows marked InXbrl,
        /// using a DataTable.Select filter. Single quotes are doubled for the filter syntax, so a'b
        /// becomes a''b, and a null name is treated as empty. A single match is returned as it is.
        /// With several matches, the first one whose LinkedChartId is null wins, falling back to
        /// the first match of the wider filter. Returns null when nothing matches.
        /// </summary>
        public INSituationRowsRow GetInSituationRowByTagName(string tagName, int tagContext)
        {
            INSituationRowsRow retItem = null;

            var escapedTagName = (tagName ?? string.Empty).Replace("'", "''");

            // The filter compares TagContext as a number and InXbrl with true, so only rows
            // flagged for XBRL are candidates.
            var str = this.DocumentAlrilixDataSet.INSituationRows.TagNameColumn.ColumnName + " = '" + escapedTagName + "' AND " +
                        this.DocumentAlrilixDataSet.INSituationRows.TagContextColumn.ColumnName + " = " + tagContext + " AND " +
                        this.DocumentAlrilixDataSet.INSituationRows.InXbrlColumn.ColumnName + " = true ";

            var rows = this.DocumentAlrilixDataSet.INSituationRows.Select(str);

            if (rows.Length > 0)
            {
                if (rows.Length > 1)
                {
                    // The first match is kept as a fallback before the filter is narrowed, so the
                    // result is never null once any match exists.
                    retItem = (INSituationRowsRow)rows[0];

                    str = this.DocumentAlrilixDataSet.INSituationRows.TagNameColumn.ColumnName + " = '" + escapedTagName + "' AND " +
                            this.DocumentAlrilixDataSet.INSituationRows.TagContextColumn.ColumnName + " = " + tagContext + " AND " +
                            this.DocumentAlrilixDataSet.INSituationRows.InXbrlColumn.ColumnName + " = true AND " +
                            this.DocumentAlrilixDataSet.INSituationRows.LinkedChartIdColumn.ColumnName + " is null";

                    rows = this.DocumentAlrilixDataSet.INSituationRows.Select(str);

                    if (rows.Length > 0)
                    {
                        retItem = (INSituationRowsRow)rows[0];
                    }
                    else
                    {
                        //restituisco comunque il primo
                    }
                }
                else
                {
                    retItem = (INSituationRowsRow)rows[0];
                }
            }
            return retItem;
        }

        /// <summary>
        /// Finds the detail row numbered rowDetail under the first InXbrl row with the given tag
        /// name and context whose LinkedChartId is null. Rows linked to a chart are excluded here,
        /// whereas GetInSituationRowByTagName only prefers unlinked rows. Returns null when either
        /// the row or the detail is missing.
        /// </summary>
        public INSituationRowDetailsRow GetInSituationRowDetailsByTagName(string tagName, int tagContext, int rowDetail)
        {
            INSituationRowsRow INSituationRowsRow = null;
            INSituationRowDetailsRow retRow = null;

            var escapedTagName = (tagName ?? string.Empty).Replace("'", "''");

            var str = this.DocumentAlrilixDataSet.INSituationRows.TagNameColumn.ColumnName + " = '" + escapedTagName + "' AND " +
                        this.DocumentAlrilixDataSet.INSituationRows.TagContextColumn.ColumnName + " = " + tagContext + " AND " +
                        this.DocumentAlrilixDataSet.INSituationRows.InXbrlColumn.ColumnName + " = true AND " +
                        this.DocumentAlrilixDataSet.INSituationRows.LinkedChartIdColumn.ColumnName + " is null";
            var rows = this.DocumentAlrilixDataSet.INSituationRows.Select(str);


            if (rows.Length > 0)
            {
                INSituationRowsRow = (INSituationRowsRow)rows[0];

                // Details are matched on the parent's INRowProgr and on INRowDetailProgr, both
                // written into the filter as numbers, so no quoting is needed.
                var rows1 = this.DocumentAlrilixDataSet.INSituationRowDetails.Select(this.DocumentAlrilixDataSet.INSituationRowDetails.INRowProgrColumn.ColumnName + " = " + INSituationRowsRow.INRowProgr.ToString() + " AND " + this.DocumentAlrilixDataSet.INSituationRowDetails.INRowDetailProgrColumn.ColumnName + " = " + rowDetail);

                if (rows1.Length > 0)
                {
                    retRow = (INSituationRowDetailsRow)rows1[0];
                }
            }
            return retRow;
        }

        #endregion

        #region Other
        /// <summary>
        /// Blanks the tag value of each row that is linked to an external chart, has an item code
        /// and holds a non-empty value; rows without a value are left untouched. This runs at save
        /// time, so such values are not stored with the situation.
        /// </summary>
        private void ClearExternalTagValue()
        {
            var tuples = this.INSituationRowss.FindAll(item =>
                                                                item.IsLinkedChartExternal() &&
                                                                !item.IsItemCodeEmpty() &&
                                                                !string.IsNullOrEmpty(item.TagValue));

            tuples.ForEach(item => item.SetTagValue((string)null));
        }

        /// <summary>
        /// For each tuple, the columns are the rows whose ParentTagName is the tuple's tag name,
        /// and their details share positions 1 to n, where n is the detail count of the first
        /// column. A position is marked for removal when the scan over the columns finds only empty
        /// values there: null, an empty string for string tags, a null Alrilix value, or zero for
        /// number tags. The scan of a position stops at the first non-empty value.
        /// </summary>
        private void ClearEmptyTupleRows()
        {
            var tuples = this.INSituationRowss.FindAll(item =>
                                                                item.IsTuple());

            // Tuples are processed in ChartId order, and each tuple's columns are cleaned
            // independently of the others.
            foreach (var tuple in tuples.OrderBy(p => p.ChartId))
            {
                //search table content
                var tupleRows = this.INSituationRowss.FindAll(item =>
                                                                    item.ParentTagName == tuple.TagName);

                int numRow = 0;

                if (tupleRows != null)
                {
                    // The first column's detail count sets how many positions are examined;
                    // details beyond that count in other columns are not checked.
                    numRow = tupleRows.FirstOrDefault().INSituationRowDetailss.Count();
                }

                List<int> badRow = null;

                bool delColumn = false;

                for (int countRow = 1; countRow <= numRow; countRow++)
                {
                    foreach (var tupleColumn in tupleRows)
                    {
                        // The detail is matched on the column's situation and row progressives and
                        // on the 1-based position countRow, so a column that lacks that position
                        // is skipped.
                        var rcurr = tupleColumn.INSituationRowDetailss.FirstOrDefault(ii => ii.INSituationProgr == tupleColumn.INSituationProgr &&
                                                                                            ii.INRowProgr == tupleColumn.INRowProgr &&
                                                                                            ii.INRowDetailProgr == countRow);

                        if (rcurr != null)
                        {
                            // delColumn is reset for each column that has a detail at this
                            // position, so its value after the inner loop reflects the last column
                            // examined.
                            delColumn = false;

                            // The returned value is interpreted by the column's tag kind in the
                            // checks below: as a string for string tags and as a decimal for
                            // number tags.
                            var value = rcurr.GetTagValue();

                            if (value == null)
                            {
                                delColumn = true;
                            }
                            else if (tupleColumn.IsStringTag())
                            {
                                if (string.IsNullOrEmpty((string)value))
                                {
                                    delColumn = true;
                                }
                            }
                            else if ((value as IAlrilixNullable).IsNull)
                            {
                                delColumn = true;
                            }
                            else if (tupleColumn.IsNumberTag() &&
                                    (AlrilixDecimal)value == 0)
                            {
                                delColumn = true;
                            }

                            // One non-empty value in any column keeps the whole position.
                            if (!delColumn)
                            {
                                break;
                            }
                        }
                    }

                    if (delColumn)
                    {
                        if (badRow == null)
                        {
                            badRow = new List<int>();
                        }

                        badRow.Add(countRow);
                    }
                }

                if (badRow != null &&
                    badRow.Count > 0)
                {
                    //sort badrow desc for sure
                    var badRowDesc = badRow.OrderByDescending(elem => elem);

                    foreach (var badNumRow in badRowDesc)
                    {
                        foreach (var tupleColumn in tupleRows)
                        {
                            // The count check skips any column shorter than the position, so
                            // columns of uneven length do not cause an out-of-range removal.
                            if (tupleColumn.INSituationRowDetailss.Count > 0 &&
                                tupleColumn.INSituationRowDetailss.Count >= badNumRow)
                            {
                                //delete the row, consiering also that this is a reference (row will be removed from both the original and the ref sities)
                                tupleColumn.INSituationRowDetailss.RemoveAt(badNumRow - 1);
                            }
                        }
                    }

                    //reorder
                    foreach (var tupleColumn in tupleRows)
                    {
                        // After the removals, each column's details are renumbered from 1 in their
                        // current order, so the example above ends with positions 1, 2 and 3 and
                        // no gaps.
                        int i = 0;

                        foreach (var row in tupleColumn.INSituationRowDetailss)
                        {
                            i++;
                            row.INRowDetailProgr = i;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the value of every row that is in XBRL, uses the variation formula, belongs
        /// to the current year context and is not forced, overwriting whatever it held. Forced rows
        /// and last-year rows keep their values. The method is public and is also called from
        /// SaveInternal before the base save.
        /// </summary>
        public void CalculateEmptyVariationFormaula()
        {
            var emptyVariationFormulaRows = this.INSituationRowss.FindAll(item =>
                                                                            item.InXbrl == true &&
                                                                            item.FormulaType == FormulaType.Variation &&
                                                                            item.TagContext == INStructureTagContext.CurrentYear &&
                                                                            item.ForcedValue == false);

            foreach (INSituationRows formulaRow in emptyVariationFormulaRows)
            {
                var value = formulaRow.CalculateVariationFormulaValue();

                formulaRow.SetTagValue(value);
            }
        }

        /// <summary>
        /// Recomputes every in-XBRL cash flow statement formula row, whatever its tag context.
        /// ForcedValue is not consulted, so a forced cash flow row is recalculated too.
        /// </summary>
        public void CalculateCashFlowStatementFormula()
        {
            var cashFlowStatementRows = this.INSituationRowss.FindAll(item =>
                                                                            item.InXbrl == true &&
                                                                            item.FormulaType == FormulaType.CashFlowStatement);

            foreach (INSituationRows formulaRow in cashFlowStatementRows)
            {
                var value = formulaRow.CalculateCashFlowStatementFormula();

                formulaRow.SetTagValue(value);
            }
        }

        /// <summary>
        /// Returns the chart id that chartId maps to when values are copied from the source
        /// situation's taxonomy year to this one's. The mapping is done by TaxYearCopyParams, which
        /// is built with the year pair from DecodTaxYearsCopy and with structureType; the result is
        /// its ChartIdDest.
        /// </summary>
        public string FindChartMatches(INSituationBS inSituationBSOrig, string chartId, string structureType)
        {
            var instructureBS = Factory.CreateInstance<INStructureBS>(this.ConnectionInstance, null, this.ConnectionInstance, this.InfoSystemInstance);
            var iNStructureKey = new INStructureKey(this.StructureCode);

            var taxYearCopyParams = new TaxYearCopyParams(chartId,
                                                          this.DecodTaxYearsCopy(inSituationBSOrig.DecodTaxYear(), this.DecodTaxYear()),
                                                          0,
                                                          null,
                                                          true,
                                                          structureType);

            return taxYearCopyParams.ChartIdDest;
        }

        /// <summary>
        /// Copies values from another situation into this one for the structure named by this
        /// situation's StructureCode. Charts copied as rows go first, then charts copied as row
        /// details. sitCEEKey is passed on to the detail copy only.
        /// </summary>
        public void CopyValues(INSituationBS inSituationBSOrig, object sitCEEKey)
        {
            var inStructureBS = Factory.CreateInstance<INStructureBS>(this.ConnectionInstance, null, this.ConnectionInstance, this.InfoSystemInstance);
            var iNStructureKey = new INStructureKey(this.StructureCode);

            // The structure is read here because its StructureType selects which chart list the
            // copy methods use.
            inStructureBS.Read(iNStructureKey);

            this.CopyValueRows(inStructureBS, inSituationBSOrig);
            this.CopyValueRowsDetails(inStructureBS, inSituationBSOrig, sitCEEKey);
        }

        /// <summary>
        /// Copies one chart through the data layer and returns its result. It returns 0 without
        /// calling the data layer when either the source or the destination chart id in the
        /// parameters is empty. parRowsAffected is handed on unchanged; its use is decided by the
        /// data layer.
        /// </summary>
        private int CopyValueRow(INStructureBS inStructureBS, INSituationBS inSituationBSOrig, TaxYearCopyParams taxYearCopyParams, int parRowsAffected)
        {
            if (!string.IsNullOrEmpty(taxYearCopyParams.ChartIdOrig) &&
                !string.IsNullOrEmpty(taxYearCopyParams.ChartIdDest))
            {
                return this.BusinessObjectDataLayerInstance.CopyValueRow(this.ConnectionInstance, this.TransactionInstance, this.InfoSystemInstance, inStructureBS, inSituationBSOrig, this, taxYearCopyParams, parRowsAffected);
            }

            return 0;
        }

        /// <summary>
        /// Copies a fixed list of charts, with one list per structure type; any other structure
        /// type copies nothing. Each chart gets its own TaxYearCopyParams built from its id and the
        /// year pair of the two situations, and rowsAffected is reset before each chart so that one
        /// chart's count never carries into the next.
        /// </summary>
        private void CopyValueRows(INStructureBS inStructureBS, INSituationBS inSituationBSOrig)
        {
            TaxYearCopyParams taxYearCopyParams;

            // The year pair is the source situation's taxonomy year followed by this one's. An
            // unsupported pair decodes to TaxYearsCopy.C_NONE and is passed on as it is.
            var taxYears = this.DecodTaxYearsCopy(inSituationBSOrig.DecodTaxYear(), this.DecodTaxYear());

            int rowsAffected = 0;

            if (inStructureBS.StructureType == INStructureType.INSituation)
            {
                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0020", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0027", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0037", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0040", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0045", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0105", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);
                //split 2014-2015 e 2015-2016
                rowsAffected = 0;
                // Split charts are copied in numbered parts. The count returned for part 1 is
                // passed into part 2, and the part 2 result is added to it: if part 1 returns 3
                // and part 2 returns 2, rowsAffected ends at 5.
                taxYearCopyParams = new TaxYearCopyParams("T0235", taxYears, 1);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                taxYearCopyParams = new TaxYearCopyParams("T0235", taxYears, 2);
                rowsAffected += this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0274", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0373", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0383", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0422", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0426", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0430", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0438", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                // DestWithoutContext is set only for some charts; it travels inside the parameters
                // and is read by the data layer, not here.
                taxYearCopyParams = new TaxYearCopyParams("T0446", taxYears)
                {
                    DestWithoutContext = true
                };
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0447", taxYears)
                {
                    DestWithoutContext = true
                };
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                //split 2014-2015 e 2015-2016
                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0501", taxYears, 1);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                taxYearCopyParams = new TaxYearCopyParams("T0501", taxYears, 2);
                rowsAffected += this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);
            }
            else if (inStructureBS.StructureType == INStructureType.INSituationConsolidated)
            {
                // Consolidated structures use their own chart list, with the same reset-then-copy
                // pattern for each chart.
                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0122", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0129", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0139", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0143", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0147", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0151", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0151", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0156", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0166", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0167", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0168", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0169", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0170", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0171", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0172", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0173", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0174", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0180", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0181", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0182", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0191", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0202", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0239", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0243", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0207", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0212", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0213", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                //split 2014-2015 e 2015-2016
                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0288", taxYears, 1);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                taxYearCopyParams = new TaxYearCopyParams("T0288", taxYears, 2);
                rowsAffected += this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0289", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0296", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0307", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0326", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0312", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0331", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0385", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0389", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0412", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0413", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0414", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0455", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0456", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0454", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0458", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0462", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                //occhio! qui c'è un bis
                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0462", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0466", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                // As in the non-consolidated list, a few charts are copied with DestWithoutContext
                // set.
                taxYearCopyParams = new TaxYearCopyParams("T0470", taxYears)
                {
                    DestWithoutContext = true
                };
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0474", taxYears)
                {
                    DestWithoutContext = true
                };
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0557", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                //split 2014-2015 e 2015-2016
                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0561", taxYears, 1);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                taxYearCopyParams = new TaxYearCopyParams("T0561", taxYears, 2);
                rowsAffected += this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0478", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0479", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0483", taxYears);
                rowsAffected = this.CopyValueRow(inStructureBS, inSituationBSOrig, taxYearCopyParams, rowsAffected);
            }
        }

        /// <summary>
        /// Detail counterpart of CopyValueRow. It returns 0 without calling the data layer when
        /// either chart id is empty; otherwise it forwards the parameters, this object as the
        /// destination, sitCEEKey and the running count.
        /// </summary>
        private int CopyValueRowsDetail(INStructureBS inStructureBS, INSituationBS inSituationBSOrig, TaxYearCopyParams taxYearCopyParams, object sitCEEKey, int parRowsAffected)
        {
            if (!string.IsNullOrEmpty(taxYearCopyParams.ChartIdOrig) &&
                !string.IsNullOrEmpty(taxYearCopyParams.ChartIdDest))
            {
                return this.BusinessObjectDataLayerInstance.CopyValueRowsDetail(this.ConnectionInstance, this.TransactionInstance, this.InfoSystemInstance, inStructureBS, inSituationBSOrig, this, taxYearCopyParams, sitCEEKey, parRowsAffected);
            }

            return 0;
        }

        /// <summary>
        /// Forwards to the data layer with the destination progressive, the structure code and the
        /// taxonomy code; it is given identifiers, not this object's rows, unlike
        /// ClearEmptyTupleRows.
        /// </summary>
        public void RemoveEmptyTupleRows(int inSituationProgrDest, string structureCode, string taxonomyCode)
        {
            this.BusinessObjectDataLayerInstance.RemoveEmptyTupleRows(this.ConnectionInstance, this.TransactionInstance, this.InfoSystemInstance, inSituationProgrDest, structureCode, taxonomyCode);
        }

        /// <summary>
        /// Copies row details for a fixed chart list per structure type, using the same
        /// reset-then-copy pattern as CopyValueRows and passing sitCEEKey on every call; other
        /// structure types copy nothing.
        /// </summary>
        private void CopyValueRowsDetails(INStructureBS inStructureBS, INSituationBS inSituationBSOrig, object sitCEEKey)
        {
            TaxYearCopyParams taxYearCopyParams;

            var taxYears = this.DecodTaxYearsCopy(inSituationBSOrig.DecodTaxYear(), this.DecodTaxYear());

            int rowsAffected = 0;

            if (inStructureBS.StructureType == INStructureType.INSituation)
            {
                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0045", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0049", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0053", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0062", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0063", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0064", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0065", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0066", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0067", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0068", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0073", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0078", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0085", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0116", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0120", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0231", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0236", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0257", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                // For this chart, sitCEEKey also goes into the parameters themselves, with 0 as
                // the third argument, the position that split charts use for their part number.
                taxYearCopyParams = new TaxYearCopyParams("T0269", taxYears, 0, sitCEEKey);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0346", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0350", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0374", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0375", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0411", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                //split 2014-2015 e 2015-2016
                rowsAffected = 0;
                // Three-part split: each part's result is added to the running count, which is
                // also passed into the next part. With results 2, 1 and 4, the count ends at 7.
                taxYearCopyParams = new TaxYearCopyParams("T0434", taxYears, 1);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                taxYearCopyParams = new TaxYearCopyParams("T0434", taxYears, 2);
                rowsAffected += this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                taxYearCopyParams = new TaxYearCopyParams("T0434", taxYears, 3);
                rowsAffected += this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0442", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);
            }
            else if (inStructureBS.StructureType == INStructureType.INSituationConsolidated)
            {
                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0147", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0151", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0155", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0156", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0165", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0167", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0168", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0169", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0170", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0171", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0172", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0173", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0190", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0191", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0196", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0201", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0284", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0289", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0311", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0312", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                // As in the non-consolidated list, one chart also receives sitCEEKey inside its
                // parameters.
                taxYearCopyParams = new TaxYearCopyParams("T0326", taxYears, 0, sitCEEKey);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0385", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0389", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0413", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0414", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0455", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                //split 2014-2015 e 2015-2016
                rowsAffected = 0;
                // Three-part split in the consolidated list, accumulated in the same way.
                taxYearCopyParams = new TaxYearCopyParams("T0466", taxYears, 1);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                taxYearCopyParams = new TaxYearCopyParams("T0466", taxYears, 2);
                rowsAffected += this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                taxYearCopyParams = new TaxYearCopyParams("T0466", taxYears, 3);
                rowsAffected += this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0474", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);

                rowsAffected = 0;
                taxYearCopyParams = new TaxYearCopyParams("T0557", taxYears);
                rowsAffected = this.CopyValueRowsDetail(inStructureBS, inSituationBSOrig, taxYearCopyParams, sitCEEKey, rowsAffected);
            }
        }

        /// <summary>
        /// True only when the structure taxonomy code equals the single code listed here; IsTax2015
        /// accepts two codes and IsTax2016 accepts one. All three read INStructure_TaxonomyCode,
        /// which throws when there is no master row.
        /// </summary>
        public bool IsTax2014()
        {
            //T2014
            if (this.INStructure_TaxonomyCode == "itcc-ci-2014-11-17")
            {
                return true;
            }

            return false;
        }

        public bool IsTax2015()
        {
            //T2015
            if (this.INStructure_TaxonomyCode == "itcc-ci-2015-12-14" ||
                this.INStructure_TaxonomyCode == "itcc-ci-2015-11-10")
            {
                return true;
            }

            return false;
        }

        public bool IsTax2016()
        {
            //T2016
            if (this.INStructure_TaxonomyCode == "itcc-ci-2016-11-14")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Maps the structure taxonomy code to a year string by testing the three known sets in
        /// order. Any other code, including null, gives the last year listed, so every taxonomy not
        /// matched above is treated as that year.
        /// </summary>
        public string DecodTaxYear()
        {
            if (this.IsTax2014())
                return "2014";
            if (this.IsTax2015())
                return "2015";
            if (this.IsTax2016())
                return "2016";

            return "2017";
        }

        /// <summary>
        /// Turns a source year and a destination year into a TaxYearsCopy value. Only same-year
        /// copies and copies into the following year are recognised; a pair such as 2015 to 2017,
        /// or a destination earlier than the source, returns C_NONE.
        /// </summary>
        public TaxYearsCopy DecodTaxYearsCopy(string taxYearOrig, string taxYearDest)
        {
            if (taxYearOrig == "2014" && taxYearDest == "2014")
                return TaxYearsCopy.C_2014_2014;

            if (taxYearOrig == "2014" && taxYearDest == "2015")
                return TaxYearsCopy.C_2014_2015;

            if (taxYearOrig == "2015" && taxYearDest == "2015")
                return TaxYearsCopy.C_2015_2015;

            if (taxYearOrig == "2015" && taxYearDest == "2016")
                return TaxYearsCopy.C_2015_2016;

            if (taxYearOrig == "2016" && taxYearDest == "2016")
                return TaxYearsCopy.C_2016_2016;

            if (taxYearOrig == "2016" && taxYearDest == "2017")
                return TaxYearsCopy.C_2016_2017;
            // 2017 ---------------------
            if (taxYearOrig == "2017" && taxYearDest == "2017")
                return TaxYearsCopy.C_2017_2017;

            return TaxYearsCopy.C_NONE;
        }

        /// <summary>
        /// True when the situation has a current key and its decoded year is 2015 or later.
        /// DecodTaxYear always returns a numeric string, so TryParse succeeds, and with a current
        /// key the result is false only for the earliest taxonomy code.
        /// </summary>
        public bool IsTaxonomyWithFinancialReport()
        {
            int taxYear;

            if (this.CurrentKey != null && int.TryParse(this.DecodTaxYear(), out taxYear))
            {
                if (taxYear >= 2015)
                {
                    return true;
                }
            }

            return false;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Collection of master rows mapped to the INSituation element, used here for NewProgr. It
        /// has its own backing field, whereas the scalar properties below all go through the master
        /// row.
        /// </summary>
        [MappingElement("INSituation", true)]
        [Bindable(false)]
        [Browsable(false)]
        public INSituations INSituations
        {
            get { return _INSituations; }
            set { _INSituations = value; }
        }

        /// <summary>
        /// The base MasterRow cast to INSituation; it is null when no master row is loaded, which
        /// every property below checks first.
        /// </summary>
        protected virtual INSituation INSituation_MasterRow
        {
            get { return (INSituation)MasterRow; }
        }

        /// <summary>
        /// The mapped properties follow one rule. The getter returns the master row's field, or
        /// throws AlrilixException with MasterRowNotAvailableError when there is no master row. The
        /// setter does nothing in that case, so a value written before a master row exists is lost
        /// without an error.
        /// </summary>
        [MappingField("INSituation", "INSituationProgr")]
        public AlrilixInt INSituationProgr
        {
            get
            {
                if (INSituation_MasterRow != null)
                {
                    return INSituation_MasterRow.INSituationProgr;
                }
                throw new AlrilixException(MasterRowNotAvailableError, new string[] { "INSituationBS" });
            }
            set
            {
                if (INSituation_MasterRow != null)
                {
                    INSituation_MasterRow.INSituationProgr = value;
                }
            }
        }

        [MappingField("INSituation", "MadeDate")]
        public AlrilixDateTime MadeDate
        {
            get
            {
                if (INSituation_MasterRow != null)
                {
                    return INSituation_MasterRow.MadeDate;
                }
                throw new AlrilixException(MasterRowNotAvailableError, new string[] { "INSituationBS" });
            }
            set
            {
                if (INSituation_MasterRow != null)
                {
                    INSituation_MasterRow.MadeDate = value;
                }
            }
        }

        [MappingField("INSituation", "UpdateDate")]
        public AlrilixDateTime UpdateDate
        {
            get
            {
                if (INSituation_MasterRow != null)
                {
                    return INSituation_MasterRow.UpdateDate;
                }
                throw new AlrilixException(MasterRowNotAvailableError, new string[] { "INSituationBS" });
            }
            set
            {
                if (INSituation_MasterRow != null)
                {
                    INSituation_MasterRow.UpdateDate = value;
                }
            }
        }

        [MappingField("INSituation", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            get
            {
                if (INSituation_MasterRow != null)
                {
                    return INSituation_MasterRow.UpdateUser;
                }
                throw new AlrilixException(MasterRowNotAvailableError, new string[] { "INSituationBS" });
            }
            set
            {
                if (INSituation_MasterRow != null)
                {
                    INSituation_MasterRow.UpdateUser = value;
                }
            }
        }

        [MappingField("INSituation", "MadeUser")]
        public AlrilixInt MadeUser
        {
            get
            {
                if (INSituation_MasterRow != null)
                {
                    return INSituation_MasterRow.MadeUser;
                }
                throw new AlrilixException(MasterRowNotAvailableError, new string[] { "INSituationBS" });
            }
            set
            {
                if (INSituation_MasterRow != null)
                {
                    INSituation_MasterRow.MadeUser = value;
                }
            }
        }

        /// <summary>
        /// Filled by NewInternal from the company master; it is part of the account situation key
        /// and of the duplicate check.
        /// </summary>
        [MappingField("INSituation", "CompanyCode")]
        public string CompanyCode
        {
            get
            {
                if (INSituation_MasterRow != null)
                {
                    return INSituation_MasterRow.CompanyCode;
                }
                throw new AlrilixException(MasterRowNotAvailableError, new string[] { "INSituationBS" });
            }
            set
            {
                if (INSituation_MasterRow != null)
                {
                    INSituation_MasterRow.CompanyCode = value;
                }
            }
        }

        /// <summary>
        /// Used as the tree root's value and as the name of the INSituationTreeNodes built by
        /// ToTreeNodes.
        /// </summary>
        [MappingField("INSituation", "INSituationDescription")]
        public string INSituationDescription
        {
            get
            {
                if (INSituation_MasterRow != null)
                {
                    return INSituation_MasterRow.INSituationDescription;
                }
                throw new AlrilixException(MasterRowNotAvailableError, new string[] { "INSituationBS" });
            }
            set
            {
                if (INSituation_MasterRow != null)
                {
                    INSituation_MasterRow.INSituationDescription = value;
                }
            }
        }

        /// <summary>
        /// Set by NewInternal from CompanyMasterBS.GetCurrentCompanyGroupCode; it is used in the
        /// account situation key and in the duplicate check.
        /// </summary>
        [MappingField("INSituation", "CompanyGroupCode")]
        public string CompanyGroupCode
        {
            get
            {
                if (INSituation_MasterRow != null)
                {
                    return INSituation_MasterRow.CompanyGroupCode;
                }
                throw new AlrilixException(MasterRowNotAvailableError, new string[] { "INSituationBS" });
            }
            set
            {
                if (INSituation_MasterRow != null)
                {
                    INSituation_MasterRow.CompanyGroupCode = value;
                }
            }
        }

        /// <summary>
        /// A non-null value after reading marks the structure as built, and CopyValues reads the
        /// structure with this code.
        /// </summary>
        [MappingField("INSituation", "StructureCode")]
        public string StructureCode
        {
            get
            {
                if (INSituation_MasterRow != null)
                {
                    return INSituation_MasterRow.StructureCode;
                }
                throw new AlrilixException(MasterRowNotAvailableError, new string[] { "INSituationBS" });
            }
            set
            {
                if (INSituation_MasterRow != null)
                {
                    INSituation_MasterRow.StructureCode = value;
                }
            }
        }

        [MappingField("INSituation", "INSituationNotes")]
        public string INSituationNotes
        {
            get
            {
                if (INSituation_MasterRow != null)
                {
                    return INSituation_MasterRow.INSituationNotes;
                }
                throw new AlrilixException(MasterRowNotAvailableError, new string[] { "INSituationBS" });
            }
            set
            {
                if (INSituation_MasterRow != null)
                {
                    INSituation_MasterRow.INSituationNotes = value;
                }
            }
        }

        /// <summary>
        /// Optional. When it is null, RetrieveAccountSituationRow returns null and tag values from
        /// the account situation are zero. When it is set, CustomValidateDocument requires
        /// BalanceSheetModelCode and checks for duplicates.
        /// </summary>
        [MappingField("INSituation", "AccountSituationCode")]
        public string AccountSituationCode
        {
            get
            {
                if (INSituation_MasterRow != null)
                {
                    return INSituation_MasterRow.AccountSituationCode;
                }
                throw new AlrilixException(MasterRowNotAvailableError, new string[] { "INSituationBS" });
            }
            set
            {
                if (INSituation_MasterRow != null)
                {
                    INSituation_MasterRow.AccountSituationCode = value;
                }
            }
        }

        /// <summary>
        /// Model part of the account situation key; validation requires it whenever
        /// AccountSituationCode is set.
        /// </summary>
        [MappingField("INSituation", "BalanceSheetModelCode")]
        public string BalanceSheetModelCode
        {
            get
            {
                if (INSituation_MasterRow != null)
                {
                    return INSituation_MasterRow.BalanceSheetModelCode;
                }
                throw new AlrilixException(MasterRowNotAvailableError, new string[] { "INSituationBS" });
            }
            set
            {
                if (INSituation_MasterRow != null)
                {
                    INSituation_MasterRow.BalanceSheetModelCode = value;
                }
            }
        }

        [MappingField("INSituation", "INSituationProgrOrig")]
        public AlrilixInt INSituationProgrOrig
        {
            get
            {
                if (INSituation_MasterRow != null)
                {
                    return INSituation_MasterRow.INSituationProgrOrig;
                }
                throw new AlrilixException(MasterRowNotAvailableError, new string[] { "INSituationBS" });
            }
            set
            {
                if (INSituation_MasterRow != null)
                {
                    INSituation_MasterRow.INSituationProgrOrig = value;
                }
            }
        }

        /// <summary>
        /// Set by NewInternal from the company master's name when that company is found.
        /// </summary>
        [MappingField("INSituation", "CompanyMaster_CompanyName")]
        public string CompanyMaster_CompanyName
        {
            get
            {
                if (INSituation_MasterRow != null)
                {
                    return INSituation_MasterRow.CompanyMaster_CompanyName;
                }
                throw new AlrilixException(MasterRowNotAvailableError, new string[] { "INSituationBS" });
            }
            set
            {
                if (INSituation_MasterRow != null)
                {
                    INSituation_MasterRow.CompanyMaster_CompanyName = value;
                }
            }
        }

        [MappingField("INSituation", "BalanceSheetModel_BalanceSheetModelDescription")]
        public string BalanceSheetModel_BalanceSheetModelDescription
        {
            get
            {
                if (INSituation_MasterRow != null)
                {
                    return INSituation_MasterRow.BalanceSheetModel_BalanceSheetModelDescription;
                }
                throw new AlrilixException(MasterRowNotAvailableError, new string[] { "INSituationBS" });
            }
            set
            {
                if (INSituation_MasterRow != null)
                {
                    INSituation_MasterRow.BalanceSheetModel_BalanceSheetModelDescription = value;
                }
            }
        }

        [MappingField("INSituation", "CompanyGroup_CompanyGroupName")]
        public string CompanyGroup_CompanyGroupName
        {
            get
            {
                if (INSituation_MasterRow != null)
                {
                    return INSituation_MasterRow.CompanyGroup_CompanyGroupName;
                }
                throw new AlrilixException(MasterRowNotAvailableError, new string[] { "INSituationBS" });
            }
            set
            {
                if (INSituation_MasterRow != null)
                {
                    INSituation_MasterRow.CompanyGroup_CompanyGroupName = value;
                }
            }
        }

        [MappingField("INSituation", "INStructure_StructureDescription")]
        public string INStructure_StructureDescription
        {
            get
            {
                if (INSituation_MasterRow != null)
                {
                    return INSituation_MasterRow.INStructure_StructureDescription;
                }
                throw new AlrilixException(MasterRowNotAvailableError, new string[] { "INSituationBS" });
            }
            set
            {
                if (INSituation_MasterRow != null)
                {
                    INSituation_MasterRow.INStructure_StructureDescription = value;
                }
            }
        }

        /// <summary>
        /// Nullable, so an unknown structure type reads as null here; the copy methods take the
        /// type from the structure they read instead.
        /// </summary>
        [MappingField("INSituation", "INStructure_StructureType")]
        public INStructureType? INStructure_StructureType
        {
            get
            {
                if (INSituation_MasterRow != null)
                {
                    return INSituation_MasterRow.INStructure_StructureType;
                }
                throw new AlrilixException(MasterRowNotAvailableError, new string[] { "INSituationBS" });
            }
            set
            {
                if (INSituation_MasterRow != null)
                {
                    INSituation_MasterRow.INStructure_StructureType = value;
                }
            }
        }

        /// <summary>
        /// Drives IsTax2014, IsTax2015 and IsTax2016, and through them DecodTaxYear and the year
        /// pair used when copying.
        /// </summary>
        [MappingField("INSituation", "INStructure_TaxonomyCode")]
        public string INStructure_TaxonomyCode
        {
            get
            {
                if (INSituation_MasterRow != null)
                {
                    return INSituation_MasterRow.INStructure_TaxonomyCode;
                }
                throw new AlrilixException(MasterRowNotAvailableError, new string[] { "INSituationBS" });
            }
            set
            {
                if (INSituation_MasterRow != null)
                {
                    INSituation_MasterRow.INStructure_TaxonomyCode = value;
                }
            }
        }

        [MappingField("INSituation", "AccountSituationCEE_AccountSituationDescription")]
        public string AccountSituationCEE_AccountSituationDescription
        {
            get
            {
                if (INSituation_MasterRow != null)
                {
                    return INSituation_MasterRow.AccountSituationCEE_AccountSituationDescription;
                }
                throw new AlrilixException(MasterRowNotAvailableError, new string[] { "INSituationBS" });
            }
            set
            {
                if (INSituation_MasterRow != null)
                {
                    INSituation_MasterRow.AccountSituationCEE_AccountSituationDescription = value;
                }
            }
        }

        /// <summary>
        /// Unlike the other mapped properties, the getter returns null rather than throwing when
        /// there is no master row. Every method here that enumerates rows assumes the value is not
        /// null.
        /// </summary>
        [MappingElement("INSituationRows")]
        public INSituationRowss INSituationRowss
        {
            get
            {
                if (INSituation_MasterRow != null)
                {
                    return INSituation_MasterRow.INSituationRowss;
                }
                return null;
            }
            set
            {
                if (INSituation_MasterRow != null)
                {
                    INSituation_MasterRow.INSituationRowss = value;
                }
            }
        }

        #endregion

        #region Related classes
        /// <summary>
        /// Tree of INSituationNode objects under a root node, as built by ToTreeNodes. Its methods
        /// walk the tree depth-first, starting from the root's children: pushing node values back
        /// to their rows, collecting tuple total errors, and checking pairs of mutually exclusive
        /// charts.
        /// </summary>
        public class INSituationTreeNodes : TreeNodes
        {
            public INSituationTreeNodes(string name, Node rootNode)
                : base(name, rootNode)
            {

            }

            /// <summary>
            /// Visits every node below the root, each before its children, and calls UpdateSource
            /// on its row. The root itself is skipped because it is not an INSituationNode.
            /// </summary>
            public void UpdateSource()
            {
                if (RootNode != null)
                {
                    foreach (INSituationNode node in RootNode.Nodes)
                    {
                        UpdateSource(node);
                    }
                }
            }

            /// <summary>
            /// The cast holds for trees built by ToTreeNodes, where every node below the root is
            /// created by AddRowToNode as an INSituationNode.
            /// </summary>
            private static void UpdateSource(Node node)
            {
                ((INSituationNode)node).UpdateSource();

                foreach (INSituationNode child in node.Nodes)
                {
                    UpdateSource(child);
                }
            }

            /// <summary>
            /// Checks the totals of every tuple that is not empty or zero and throws one
            /// AggregateException holding all the inner exceptions found, so the caller sees every
            /// failing tuple at once. It does nothing when there is no root node.
            /// </summary>
            public  void ValidateTupleTotals()
            {
                if (this.RootNode != null)
                {
                    var exceptions = new List<Exception>();

                    foreach (INSituationNode node in this.RootNode.Nodes)
                    {
                        ValidateTupleTotals(node, exceptions);
                    }

                    if (exceptions.Count > 0)
                    {
                        throw new AggregateException(exceptions);
                    }
                }
            }


            /// <summary>
            /// Only AggregateException from VerifyTupleTotals is gathered; any other exception type
            /// stops the walk at once. Children are visited even when the node is a tuple, so
            /// tuples nested under other tuples are checked as well.
            /// </summary>
            void ValidateTupleTotals(INSituationNode node, List<Exception> exceptions)
            {
                if (node.IsTuple() && !node.IsEmptyOrZero())
                {
                    try
                    {
                        node.VerifyTupleTotals();
                    }
                    catch (AggregateException ex)
                    {
                        foreach (Exception exception in ex.InnerExceptions)
                        {
                            exceptions.Add(exception);
                        }
                    }
                }

                foreach (INSituationNode child in node.Nodes)
                {
                    this.ValidateTupleTotals(child, exceptions);
                }
            }

            /// <summary>
            /// Reads pairs of chart ids from the reader (columns ChartId and AlternativeChartId,
            /// with their descriptions). For each pair where neither chart is empty or zero, it
            /// records one exception whose Italian message names both charts and asks whether to
            /// continue. All messages are thrown together in one AggregateException after the
            /// reader is exhausted.
            /// </summary>
            public void ValidateAlternativeProspects(AlrilixDataReader esadataReader)
            {
                if (this.RootNode != null)
                {
                    bool chartIdIsEmpty = false;
                    bool alternativeChartIdIsEmpty = false;
                    string message = string.Empty;

                    var exceptions = new List<Exception>();

                    // message is reset for each reader row, so each exception carries only its own
                    // pair.
                    while (esadataReader.Read())
                    {
                        message = string.Empty;
                        INSituationNode node = null;
                        INSituationNode nodeAlternative = null;

                        this.FindNodeByChartId((string)esadataReader["ChartId"], out node);
                        this.FindNodeByChartId((string)esadataReader["AlternativeChartId"], out nodeAlternative);

                        if (node != null && nodeAlternative != null)
                        {
                            chartIdIsEmpty = node.IsEmptyOrZeroForCheckAlternativeProspect();
                            alternativeChartIdIsEmpty = nodeAlternative.IsEmptyOrZeroForCheckAlternativeProspect();
                        }

                        if (!chartIdIsEmpty && !alternativeChartIdIsEmpty)
                        {
                            message = "I prospetti " + (string)esadataReader["ChartIdDes"] + " [" + (string)esadataReader["ChartId"] + "] e " +
                                       (string)esadataReader["AlternativeChartIdDes"] + " [" + (string)esadataReader["AlternativeChartId"] + "] sono fra loro alternativi e non devono risultare entrambi valorizzati.";
                            message += "\n\nVuoi proseguire?";
                            var exception = new System.Exception(message);

                            exceptions.Add(exception);
                        }
                    }

                    if (exceptions.Count > 0)
                    {
                        throw new AggregateException(exceptions);
                    }
                }
            }

            /// <summary>
            /// Searches the tree for a node whose ChartId equals chartId. For each top-level node
            /// it checks that node's direct children, then searches deeper through the recursive
            /// overload, stopping at the first match. Top-level nodes serve only as starting points
            /// here; their own ChartId is not compared.
            /// </summary>
            private void FindNodeByChartId(string chartId, out INSituationNode retNode)
            {
                retNode = null;

                foreach (INSituationNode node in this.RootNode.Nodes)
                {
                    if (retNode != null)
                    {
                        break;
                    }

                    var nodes = node.Nodes;

                    retNode = (INSituationNode)nodes.Where(p => ((INSituationNode)p).ChartId == chartId).FirstOrDefault();

                    if (retNode != null)
                    {
                        break;
                    }

                    FindNodeByChartId(node, chartId, out retNode);
                }
            }

            /// <summary>
            /// Recursive step: for each child of node, it compares that child's children, then
            /// descends into the child. A match found deeper is carried back through retNode and
            /// stops the loop on the next pass.
            /// </summary>
            private void FindNodeByChartId(INSituationNode node, string chartId, out INSituationNode retNode)
            {
                retNode = null;

                foreach (INSituationNode itemNode in node.Nodes)
                {
                    if (retNode != null)
                    {
                        break;
                    }

                    var nodes = itemNode.Nodes;

                    retNode = (INSituationNode)nodes.Where(p => ((INSituationNode)p).ChartId == chartId).FirstOrDefault();

                    if (retNode != null)
                    {
                        break;
                    }

                    FindNodeByChartId(itemNode, chartId, out retNode);
                }

            }
        }

        /// <summary>
        /// Tree node wrapping one INSituationRows. Nearly every member reads from or writes to that
        /// row, so edits made through the node change the row directly. The node key is the row's
        /// current key, and its display value is the tag description followed by the chart id in
        /// brackets, for example Sales [C1].
        /// </summary>
        public class INSituationNode : BusinessKeyNode, IINSituationRowInfoItem
        {
            private INSituationRows row;

            public INSituationNode(INSituationRows row)
                : base(row.CurrentKey)
            {
                this.row = row;
                this.Value = row.TagDescription + " [" + row.ChartId + "]";//standard
            }

            #region IINSituationRowInfoItem Members

            /// <summary>
            /// Members from here on pass straight through to the wrapped row; TagValue and InXbrl
            /// are also writable, so setting them changes the row.
            /// </summary>
            public string TagName
            {
                get { return row.TagName; }
            }
            
            public string AbsoluteTagName
            {
                get { return row.AbsoluteTagName; }
            }

            public string TagValue
            {
                get { return row.TagValue; }
                set { row.TagValue = value; }
            }

            public bool InXbrl
            {
                get { return row.InXbrl.IsTrue; }
                set { row.InXbrl = value; }
            }

            public string TagDescription
            {
                get { return row.TagDescription; }
            }

            public BelriVel.eFiscali.SharedObjects.Enumerations.INStructureTagContext TagContext
            {
                get { return row.TagContext; }
            }

            public string ChartId
            {
                get { return row.ChartId; }
            }

            public object CalculateLinkedItemValue()
            {
                return row.CalculateLinkedItemValue();
            }

            public string CalculateChartDescription()
            {
                return row.CalculateChartDescription();
            }

            public string LinkedChartId
            {
                get { return row.LinkedChartId; }
            }

            public string CalculateLinkedChartDescription()
            {
                return row.CalculateLinkedChartDescription();
            }

            public AlrilixDecimal GetTagValueAsDecimal()
            {
                return row.GetTagValueAsDecimal();
            }

            public void SetTagValue(string tagValue)
            {
                row.SetTagValue(tagValue);
            }

            public void SetTagValueNoHtml(string tagValue)
            {
                row.SetTagValueNoHtml(tagValue);
            }

            public void SetTagValue(AlrilixDecimal value)
            {
                row.SetTagValue(value);
            }

            public AlrilixDateTime GetTagValueAsDateTime()
            {
                return row.GetTagValueAsDateTime();
            }

            public void SetTagValue(AlrilixDateTime value)
            {
                row.SetTagValue(value);
            }

            public AlrilixBool? GetTagValueAsBoolean()
            {
                return row.GetTagValueAsBoolean();
            }

            public void SetTagValue(AlrilixBool? value)
            {
                row.SetTagValue(value);
            }

            //IINSituationRowInfoItem
            public bool IsStringTag()
            {
                return row.IsStringTag();
            }

            //IINSituationRowInfoItem
            public bool IsTextBlockTag()
            {
                return row.IsTextBlockTag();
            }

            //IINSituationRowInfoItem
            public bool IsDateTag()
            {
                return row.IsDateTag();
            }

            //IINSituationRowInfoItem
            public bool IsMonetaryTag()
            {
                return row.IsMonetaryTag();
            }

            //IINSituationRowInfoItem
            public bool IsDecimalTag()
            {
                return row.IsDecimalTag();
            }

            //IINSituationRowInfoItem
            public bool IsSharesTag()
            {
                return row.IsSharesTag();
            }

            //IINSituationRowInfoItem
            public bool IsNumberTag()
            {
                return row.IsNumberTag();
            }

            //IINSituationRowInfoItem
            public bool IsBooleanTag()
            {
                return row.IsBooleanTag();
            }

            //IINSituationRowInfoItem
            public bool IsTuple()
            {
                return row.IsTuple();
            }

            //IINSituationRowInfoItem
            public bool IsChart()
            {
                return row.IsChart();
            }

            //IINSituationRowInfoItem
            public bool IsColumn()
            {
                return row.IsColumn();
            }

            //IINSituationRowInfoItem
            public bool IsTitle()
            {
                return row.IsTitle();
            }

            //IINSituationRowInfoItem
            public bool IsTupleTotalTitle()
            {
                return row.IsTupleTotalTitle();
            }

            //IINSituationRowInfoItem
            public bool IsFolder()
            {
                return row.IsFolder();
            }

            /// <summary>
            /// Returns false for a null node; otherwise the comparison is left to the two
            /// underlying rows.
            /// </summary>
            public bool HasTheSameChartId(INSituationNode node)
            {
                if (node == null)
                {
                    return false;
                }
                return row.HasTheSameChartId(node.row);
            }

            public bool BelongToChart()
            {
                return row.BelongToChart();
            }

            /// <summary>
            /// Climbs through parents that belong to a chart until it reaches one that is a chart,
            /// and returns that one. It returns null when there is no parent, or when the direct
            /// parent is neither a chart nor part of one.
            /// </summary>
            public INSituationNode ParentChart()
            {
                if (this.ParentNode != null)
                {
                    var retNode = (INSituationNode)this.ParentNode;
                    if (retNode.IsChart())
                    {
                        return retNode;
                    }

                    if (retNode.BelongToChart())
                    {
                        return retNode.ParentChart();
                    }
                }

                return null;
            }

            public bool BelongToTuple()
            {
                return row.BelongToTuple();
            }

            /// <summary>
            /// Same climb as ParentChart, but for tuples: it returns the nearest ancestor that is a
            /// tuple, passing only through ancestors that belong to a tuple.
            /// </summary>
            public INSituationNode ParentTuple()
            {
                if (this.ParentNode != null)
                {
                    var retNode = (INSituationNode)this.ParentNode;
                    if (retNode.IsTuple())
                    {
                        return retNode;
                    }

                    if (retNode.BelongToTuple())
                    {
                        return retNode.ParentTuple();
                    }
                }

                return null;
            }

            //IINSituationRowInfoItem
            public bool IsSimple()
            {
                return row.IsSimple();
            }

            /// <summary>
            /// Maps a node to Tuple and returns it.
            /// If node doesnt represnet a tuple and isnt unders a tuple index, then return null
            /// </summary>
            public INSituationRows.Tuple ToTuple()
            {
                // A tuple node maps its own row; a node inside a tuple asks its parent, and this
                // repeats up the tree until a tuple is reached.
                if (this.IsTuple())
                {
                    return this.row.ToTuple();
                }

                if (this.BelongToTuple())
                {
                    return ((INSituationNode)this.ParentNode).ToTuple();
                }
                
                return null;
            }

            /// <summary>
            /// Maps a node to Chart and returns it.
            /// If node doesnt represnet a chart and isnt unders a chart index, then return null
            /// </summary>
            public INSituationRows.Chart ToChart()
            {
                // A chart maps its own row. Inside a chart, a column's parent is the chart, while
                // a tag sits one level lower, so a tag asks its grandparent. A node outside any
                // chart falls back to its own row's ToChart result.
                if (this.IsChart())
                {
                    return this.row.ToChart();
                }

                if (this.BelongToChart())
                {
                    if (IsColumn())
                    {
                        return ((INSituationNode)this.ParentNode).ToChart();
                    }
                    else//is a tag
                    {
                        return ((INSituationNode)this.ParentNode.ParentNode).ToChart();
                    }
                }

                return this.row.ToChart();
            }

            //IINSituationRowInfoItem
            public void VerifyTupleTotals()
            {
                row.VerifyTupleTotals();
            }

            public void UpdateSource()
            {
                row.UpdateSource();
            }

            public INSituationNode FindChildByAbsoluteTagName(string absoluteTagName)
            {
                // Only direct children are searched; deeper descendants with the same absolute tag
                // name are not found.
                return (INSituationNode)this.Nodes.FirstOrDefault(p => ((INSituationNode)p).AbsoluteTagName == absoluteTagName);
            }

            public bool HasLinkedChart()
            {
                return this.row.HasLinkedChart();
            }

            public void ResetLinkingItem()
            {
                this.row.ResetLinkingItem();
            }

            public bool IsEmptyOrZero()
            {
                return this.row.IsEmptyOrZero();
            }

            public bool IsEmptyOrZeroForCheckAlternativeProspect()
            {
                return this.row.IsEmptyOrZeroForCheckAlternativeProspect();
            }


            //IINSituationRowInfoItem
            public bool IsLinked()
            {
                return this.row.IsLinked();
            }

            //IINSituationRowInfoItem
            public bool IsLinkedChartExternal()
            {
                return this.row.IsLinkedChartExternal();
            }

            //IINSituationRowInfoItem
            public bool IsItemCodeEmpty()
            {
                return this.row.IsItemCodeEmpty();
            }

            //IINSituationRowInfoItem
            public void SetTagValue(object value)
            {
                this.row.SetTagValue(value);
            }

            //IINSituationRowInfoItem
            public object GetTagValue()
            {
                return this.row.GetTagValue();
            }

            //IINSituationRowInfoItem
            public object GetTagValueNoHtml()
            {
                return this.row.GetTagValueNoHtml();
            }

            //IINSituationRowInfoItem
            public object CalculateTagValue()
            {
                return this.row.CalculateTagValue();
            }

            //IINSituationRowInfoItem
            public bool IsLinkedItemEmptyOrZero()
            {
                return this.row.IsLinkedItemEmptyOrZero();
            }

            //IINSituationRowInfoItem
            public bool IsVariationFormula()
            {
                return this.row.IsVariationFormula();
            }

            //IINSituationRowInfoItem
            public bool IsVariationFormulaItemForced()
            {
                return this.row.IsVariationFormulaItemForced();
            }

            //IINSituationRowInfoItem
            public bool IsTupleTotal()
            {
                return this.row.IsTupleTotal();
            }

            //IINSituationRowInfoItem
            public INSituationRows.TupleTotals GetTupleTotalsRow()
            {
                // A node that is not a tuple returns null without asking the row.
                if (this.IsTuple())
                {
                    return this.row.GetTupleTotalsRow();
                }
                return null;
            }
            #endregion
        }

        /// <summary>
        /// INSituation business object for Master
        /// </summary>
        public class Master : INSituations
        {
            /// <remarks>Serialization support</remarks>
            public Master()
            {
            }
        }

        #endregion
    }
}
