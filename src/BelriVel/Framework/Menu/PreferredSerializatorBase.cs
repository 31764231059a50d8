/*
 * Saves, loads and deletes menu preferred groups and their leaves as rows built with SqlDom
 * insert, update, delete and select statements. Each public method packs its inputs into an object
 * array and hands it, with an Internal callback, to ExecuteInTransaction for writes or
 * ExecuteOffTransaction for reads. The callbacks unpack that array by position, and most of them
 * first check its length, returning null or an empty result when it does not fit. A group is
 * stored as one BinaryFormatter blob in the main table plus one description row per language,
 * while each leaf is a row linking its own code to its parent group's code. The Ric variants run
 * the group operation and then the same operation for every leaf, passing the same trx down.
 * Version values read back after each write are kept on the objects and matched in later updates.
 */
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Serialization;
using BelriVel.Framework.SqlDom;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace BelriVel.Framework.Menu
{ 
    /// <summary>
    /// Persistence logic on top of SerializatorBase's execution helpers; it keeps no instance
    /// fields, so every call works only from its arguments and the constants below.
    /// </summary>
    public class PreferredSerializatorBase: SerializatorBase
    { 
        /// <summary>
        /// Main group table: one row per group holding the serialized blob, the application code,
        /// the Standard flag, a single description and a Version column.
        /// </summary>
        private const string TABLE = "FW_MenuPreferred"; 
        /// <summary>
        /// Per-language description rows keyed by PreferredCode and Language;
        /// InternalSerializePreferred deletes and rewrites all of them on every save.
        /// </summary>
        private const string TABLE_DETAIL = "FW_MenuPreferredDescription";
        /// <summary>
        /// Leaf link rows pairing a LeafCode with its parent group's PreferredCode, plus the leaf's
        /// own Standard flag and Version.
        /// </summary>
        private const string TABLE_LEAF_DETAIL = "FW_MenuPreferredLeaf";

        private const string APPLICATION_CODE = "ApplicationCode";
        private const string PREFERRED_CODE = "PreferredCode";
        private const string PREFERRED_DATA = "PreferredData";
        /// <summary>
        /// Stored as the negation of IsEditable, so true marks a row that is not editable; every
        /// reader negates it back.
        /// </summary>
        private const string STANDARD = "Standard";
        private const string LEAF_CODE = "LeafCode";
        private const string LANGUAGE = "Language";
        private const string DESCRIPTION = "Description";
        /// <summary>
        /// Read back by GetVersion after each write and compared in update WHERE clauses, so an
        /// object must carry the value it was last loaded or saved with.
        /// </summary>
        private const string VERSION = "Version";
        /// <summary>
        /// Alias for the group table's Version in SelectPreferred, used so the column read in
        /// ReadPreferred is the group's own version and not a column from the joined description
        /// table.
        /// </summary>
        private const string VERSION_PREFERRED = "PreferredVersion";
        private const string VERSION_DESCRIPTION = "DescriptionVersion";
        private const string VERSION_LEAF = "LeafVersion";

        #region Pubbliche Preferiti Utente/Azienda/Applicazione

        /// <summary>
        /// The three association tables have the same two-column shape, PreferredCode plus one
        /// owner column, so one pair of Internal methods serves all of them by receiving table and
        /// column names as arguments.
        /// </summary>
        private const string TABLE_PREFERRED_FOR_USER = "FW_UserPreferred";
        private const string USER_CODE = "UserCode";

        private const string TABLE_PREFERRED_FOR_COMPANY = "FW_CompanyPreferred";
        private const string COMPANY_CODE = "CompanyCode";

        private const string TABLE_PREFERRED_FOR_APPLICATION = "FW_ApplicationPreferred";

        /// <summary>
        /// The user code is typed object, unlike the string codes for companies and applications,
        /// and is written to the owner column as given. The array order of identity, table, column
        /// and value must match how InternalAssociatePreferred unpacks it.
        /// </summary>
        public void AssociatePreferredToUser(BelriVel.Framework.Connections.Connection connection,
            InfoSystem infoSystem, Guid preferredIdentity, object code)
        {
            this.ExecuteInTransaction(connection, infoSystem, this.InternalAssociatePreferred,
                new object[] { preferredIdentity, TABLE_PREFERRED_FOR_USER, USER_CODE, code});
        }

        /// <summary>
        /// Same flow as the user variant, targeting the company table and its CompanyCode column.
        /// </summary>
        public void AssociatePreferredToCompany(BelriVel.Framework.Connections.Connection connection,
            InfoSystem infoSystem, Guid preferredIdentity, string code)
        {
            this.ExecuteInTransaction(connection, infoSystem, this.InternalAssociatePreferred,
                new object[] { preferredIdentity, TABLE_PREFERRED_FOR_COMPANY, COMPANY_CODE, code });
        }

        /// <summary>
        /// Same flow again, using the application table and the ApplicationCode column shared with
        /// the main table.
        /// </summary>
        public void AssociatePreferredToApplication(BelriVel.Framework.Connections.Connection connection,
            InfoSystem infoSystem, Guid preferredIdentity, string code)
        {
            this.ExecuteInTransaction(connection, infoSystem, this.InternalAssociatePreferred,
                new object[] { preferredIdentity, TABLE_PREFERRED_FOR_APPLICATION, APPLICATION_CODE, code });
        }

        /// <summary>
        /// Replaces rather than adds: every row in the given table for this identity is deleted,
        /// then one row pairing it with the value is inserted. After the call the preferred has
        /// exactly one owner in that table, so associating it with user B drops an earlier link to
        /// user A; the other two tables are left as they were.
        /// </summary>
        protected virtual object InternalAssociatePreferred(BelriVel.Framework.Connections.Connection connection,
            InfoSystem infoSystem, GenericTransaction trx, params object[] args)
        { 
            if (args.Length == 4)
            {
                Guid RicIdentity = (Guid)args[0];
                // Concatenating with an empty string turns a null argument into an empty string
                // instead of throwing.
                string table = "" + args[1];
                string remapCode = "" + args[2];
                object value = args[3];

                // The delete runs before the insert in the same trx, which keeps the table from
                // holding two rows for one identity.
                DeleteStatement deleteDetail = new DeleteStatement(table);
                deleteDetail.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, PREFERRED_CODE, CompareOperators.Equal, RicIdentity);
                this.ExecuteStatement(connection.InternalSystemConnection, trx, deleteDetail);


                InsertStatement insertDetail = new InsertStatement(table);
                insertDetail.InsertsList.SetValueToField(PREFERRED_CODE, RicIdentity);
                    insertDetail.InsertsList.SetValueToField(remapCode, value);
                this.ExecuteStatement(connection.InternalSystemConnection, trx, insertDetail);
            }
            return null;
        }

        /// <summary>
        /// Returns the identities of every group linked to the owner code; no matching rows gives
        /// an empty list, never null.
        /// </summary>
        public List<Guid> GetAssociatedPreferredToUser(BelriVel.Framework.Connections.Connection connection,
            InfoSystem infoSystem, object code)
        {
            return (List<Guid>)this.ExecuteOffTransaction(connection, infoSystem, this.InternalGetAssociatedPreferred,
                new object[] { TABLE_PREFERRED_FOR_USER, USER_CODE, code });
        }

        public List<Guid> GetAssociatedPreferredToCompany(BelriVel.Framework.Connections.Connection connection,
            InfoSystem infoSystem, string code)
        {
            return (List<Guid>)this.ExecuteOffTransaction(connection, infoSystem, this.InternalGetAssociatedPreferred,
                new object[] { TABLE_PREFERRED_FOR_COMPANY, COMPANY_CODE, code });
        }

        public List<Guid> GetAssociatedPreferredToApplication(BelriVel.Framework.Connections.Connection connection,
            InfoSystem infoSystem, string code)
        {
            return (List<Guid>)this.ExecuteOffTransaction(connection, infoSystem, this.InternalGetAssociatedPreferred,
                new object[] { TABLE_PREFERRED_FOR_APPLICATION, APPLICATION_CODE, code });
        }

        /// <summary>
        /// Selects PreferredCode from the given table where the owner column equals the value; an
        /// argument array not holding exactly three items yields an empty list.
        /// </summary>
        protected virtual object InternalGetAssociatedPreferred(BelriVel.Framework.Connections.Connection connection,
            InfoSystem infoSystem, GenericTransaction trx, params object[] args)
        {
            List<Guid> result = new List<Guid>();
            if (args.Length == 3)
            {
                string table = "" + args[0];
                string remapCode = "" + args[1];
                object value = args[2];

                SelectStatement select = new SelectStatement();
                select.SelectsList.AddField(table, PREFERRED_CODE);
                select.FromsList.AddElement(table);

                select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, remapCode, 
                    CompareOperators.Equal, value);

                foreach(AlrilixDataReader dataReader in this.ExecuteIteratorDataReader(connection.InternalSystemConnection, trx, select))
                {
                    // Each cell is first cast to the framework's AlrilixGuid wrapper and then
                    // converted to a plain Guid.
                    result.Add((Guid)(AlrilixGuid)dataReader[PREFERRED_CODE]);
                }
            }
            return result;
        }

        /// <summary>
        /// Clears the identity from the application, company and user tables in that order, each
        /// through its own ExecuteInTransaction call rather than one shared callback.
        /// </summary>
        public void DissociatePreferred(BelriVel.Framework.Connections.Connection connection,
            InfoSystem infoSystem, Guid preferredIdentity)
        {
            this.ExecuteInTransaction(connection, infoSystem, this.InternalDissociatePreferred,
                new object[] { preferredIdentity, TABLE_PREFERRED_FOR_APPLICATION });

            this.ExecuteInTransaction(connection, infoSystem, this.InternalDissociatePreferred,
                new object[] { preferredIdentity, TABLE_PREFERRED_FOR_COMPANY });

            this.ExecuteInTransaction(connection, infoSystem, this.InternalDissociatePreferred,
                new object[] { preferredIdentity, TABLE_PREFERRED_FOR_USER });

        }

        /// <summary>
        /// Deletes every row for the identity in the table named by args[1]; an identity with no
        /// rows there simply deletes nothing.
        /// </summary>
        protected virtual object InternalDissociatePreferred(BelriVel.Framework.Connections.Connection connection,
            InfoSystem infoSystem, GenericTransaction trx, params object[] args)
        {
            if (args.Length == 2)
            {
                Guid RicIdentity = (Guid)args[0];
                string table = "" + args[1];

                DeleteStatement deleteDetail = new DeleteStatement(table);
                deleteDetail.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, PREFERRED_CODE, CompareOperators.Equal, RicIdentity);
                this.ExecuteStatement(connection.InternalSystemConnection, trx, deleteDetail);
            }
            return null;
        }

        #endregion
        #region Serializzatori Elementi Preferiti Foglia

        /// <summary>
        /// Wraps the leaf in a one-item argument array for InternalSerializePreferredLeaf.
        /// </summary>
        public void SerializePreferredLeaf(BelriVel.Framework.Connections.Connection connection,
            InfoSystem infoSystem, PreferredLeaf value)
        { 
            this.ExecuteInTransaction(connection, infoSystem, this.InternalSerializePreferredLeaf, 
                new object[] { value }); 
        }

        /// <summary>
        /// A leaf whose Version is null has not been stored yet and is inserted; otherwise its row
        /// is updated. Either way the new Version is read back by LeafCode and stored on the leaf.
        /// Parent must be set because its Identity is used as the key, and an argument that is not
        /// a PreferredLeaf becomes null through as, so the Version read throws.
        /// </summary>
        protected virtual object InternalSerializePreferredLeaf(
            BelriVel.Framework.Connections.Connection connection, InfoSystem infoSystem, GenericTransaction trx, params object[] args)
        {
            if (args.Length > 0)
            {
                PreferredLeaf preferredLeaf = args[0] as PreferredLeaf; 

                if (preferredLeaf.Version != null)
                {
                    UpdateStatement update = new UpdateStatement(TABLE_LEAF_DETAIL);
                    update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, PREFERRED_CODE, CompareOperators.Equal,
                        preferredLeaf.Parent.Identity);
                    // The update matches only a row that still carries the version this leaf
                    // holds; after another write changed it, the WHERE clause selects nothing.
                    update.ClausesList.AddCompareToValue(BinaryLogicalOperators.AndNext, VERSION, CompareOperators.Equal,
                        preferredLeaf.Version);

                    // The update rewrites the leaf code and the Standard flag; the parent key is
                    // only matched, never changed.
                    update.UpdatesList.SetValueToField(LEAF_CODE, preferredLeaf.Identity);
                    update.UpdatesList.SetValueToField(STANDARD, !preferredLeaf.IsEditable);
                     
                    this.ExecuteStatement(connection.InternalSystemConnection, trx, update);

                    // Refreshing Version here is what lets the next update of the same object
                    // match its row.
                    preferredLeaf.Version = this.GetVersion(connection.InternalSystemConnection, trx,
                        TABLE_LEAF_DETAIL, VERSION, LEAF_CODE, preferredLeaf.Identity);
                }
                else
                {
                    // Version is not written by the insert; the value stored on the leaf comes
                    // only from the GetVersion call after it.
                    InsertStatement insert = new InsertStatement(TABLE_LEAF_DETAIL);
                    insert.InsertsList.SetValueToField(PREFERRED_CODE, preferredLeaf.Parent.Identity);
                    insert.InsertsList.SetValueToField(LEAF_CODE, preferredLeaf.Identity);
                    insert.InsertsList.SetValueToField(STANDARD, !preferredLeaf.IsEditable);
                     
                    this.ExecuteStatement(connection.InternalSystemConnection, trx, insert); 
                    preferredLeaf.Version = this.GetVersion(connection.InternalSystemConnection, trx,
                        TABLE_LEAF_DETAIL, VERSION, LEAF_CODE, preferredLeaf.Identity);
                }
            }
            return null;
        }

        /// <summary>
        /// Saves the group row and its descriptions only; leaf rows are untouched, while
        /// SerializePreferredRic saves the leaves as well.
        /// </summary>
        public void SerializePreferred(BelriVel.Framework.Connections.Connection connection,
            InfoSystem infoSystem, PreferredGroup value)
        { 
            this.ExecuteInTransaction(connection, infoSystem, this.InternalSerializePreferred, 
                new object[] { value }); 
        }

        public void SerializePreferredRic(BelriVel.Framework.Connections.Connection connection,
            InfoSystem infoSystem, PreferredGroup value)
        { 
            this.ExecuteInTransaction(connection, infoSystem, this.InternalSerializePreferredRic,
                new object[] { value });
        }

        /// <summary>
        /// Steps: serialize the whole group to bytes, insert or update the main row depending on
        /// Version, associate new groups with the current user, rewrite all description rows, and
        /// finally reload Version. Every statement uses the caller's trx.
        /// </summary>
        protected virtual object InternalSerializePreferred(
            BelriVel.Framework.Connections.Connection connection, InfoSystem infoSystem, GenericTransaction trx, params object[] args)
        {
            if (args.Length > 0)
            {
                PreferredGroup prefRic = args[0] as PreferredGroup;
                // The group graph, including anything it holds, becomes the byte array stored in
                // PreferredData.
                BinaryFormatter serialize = new BinaryFormatter(); 
                MemoryStream stream = new MemoryStream();
                serialize.Serialize(stream, prefRic);
                // Serialize leaves the position at the end; for a 300-byte blob it sits at 300, so
                // without this Seek the Read would copy nothing into the 300-byte array.
                stream.Seek(0, SeekOrigin.Begin);
                byte[] data = new byte[stream.Length];
                stream.Read(data, 0, (int)stream.Length);

                UpdateStatement update;
                InsertStatement insert;


                   // Null Version means the group was never saved, so the insert path runs; a
                   // loaded or saved group has a Version and takes the update path.
                   if (prefRic.Version != null)
                    {
                        update = new UpdateStatement(TABLE);
                        update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, PREFERRED_CODE, CompareOperators.Equal,
                            prefRic.Identity);
                        update.ClausesList.AddCompareToValue(BinaryLogicalOperators.AndNext, VERSION, CompareOperators.Equal,
                            prefRic.Version);

                        // The update also writes the caller's ApplicationCode, so saving a group
                        // stamps it with the application of the current infoSystem.
                        update.UpdatesList.SetValueToField(APPLICATION_CODE, infoSystem.ApplicationCode);
                        update.UpdatesList.SetValueToField(PREFERRED_DATA, data);
                        update.UpdatesList.SetValueToField(STANDARD, !prefRic.IsEditable);
                        // Only Description.Value goes in the main row; the per-language texts are
                        // written to the detail table below.
                        update.UpdatesList.SetValueToField(DESCRIPTION, prefRic.Description.Value);

                        this.ExecuteStatement(connection.InternalSystemConnection, trx, update);
                    }
                    else
                    {
                        insert = new InsertStatement(TABLE);
                        insert.InsertsList.SetValueToField(PREFERRED_CODE, prefRic.Identity);
                        insert.InsertsList.SetValueToField(APPLICATION_CODE, infoSystem.ApplicationCode);
                        insert.InsertsList.SetValueToField(PREFERRED_DATA, data);
                        insert.InsertsList.SetValueToField(STANDARD, !prefRic.IsEditable);
                        insert.InsertsList.SetValueToField(DESCRIPTION, prefRic.Description.Value);

                        this.ExecuteStatement(connection.InternalSystemConnection, trx, insert);

                        // Called directly with the same trx, so a new group and its link to
                        // infoSystem.UserName are written together; the delete inside clears any
                        // user link for that identity first.
                        this.InternalAssociatePreferred(connection, infoSystem, trx,
                            new object[] 
                            { 
                                prefRic.Identity, 
                                TABLE_PREFERRED_FOR_USER, 
                                USER_CODE, 
                                infoSystem.UserName
                            });
                    }

                    // Deleting all description rows before rewriting them means a language removed
                    // from Description disappears from the table too.
                    DeleteStatement deleteDetail = new DeleteStatement(TABLE_DETAIL);
                    deleteDetail.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, PREFERRED_CODE, CompareOperators.Equal, prefRic.Identity);
                    this.ExecuteStatement(connection.InternalSystemConnection, trx, deleteDetail);


                    // Enumerating Description yields the int language keys, and Get returns each
                    // language's text for its row.
                    foreach (int language in prefRic.Description)
                    {
                        insert = new InsertStatement(TABLE_DETAIL);
                        insert.InsertsList.SetValueToField(PREFERRED_CODE, prefRic.Identity);
                        insert.InsertsList.SetValueToField(LANGUAGE, language);
                        insert.InsertsList.SetValueToField(DESCRIPTION, prefRic.Description.Get(language));
                        this.ExecuteStatement(connection.InternalSystemConnection, trx, insert);
                    }

                    // Version is read last, after every statement of this save has run.
                    prefRic.Version = this.GetVersion(connection.InternalSystemConnection, trx,
                        TABLE, VERSION, PREFERRED_CODE, prefRic.Identity); 
            }
            return null;
        }

        /// <summary>
        /// The group is saved first so its main row exists before the leaves that reference its
        /// identity. Enumerating the group yields its leaves, and each must have Parent set because
        /// the leaf save reads Parent.Identity.
        /// </summary>
        private object InternalSerializePreferredRic(
            BelriVel.Framework.Connections.Connection connection, InfoSystem infoSystem, GenericTransaction trx, params object[] args)
        {
            this.InternalSerializePreferred(connection, infoSystem, trx, args);
            if (args.Length > 0)
            {
                PreferredGroup prefRic = args[0] as PreferredGroup;
                foreach (PreferredLeaf preferredLeaf in prefRic)
                {
                    this.InternalSerializePreferredLeaf(connection, infoSystem, trx, new object[] { preferredLeaf });
                }
            } 
            return null;
        }

        #endregion

        #region Deserializzatori Elementi Preferiti Foglia

        /// <summary>
        /// A LeafManager is built from the connection and infoSystem and travels as args[0] so rows
        /// can be loaded into leaves.
        /// </summary>
        public PreferredLeaf DeserializePreferredLeaf(BelriVel.Framework.Connections.Connection connection,
            InfoSystem infoSystem, Guid value)
        { 
            LeafManager leafManager = new LeafManager(connection, infoSystem);

            return (PreferredLeaf)this.ExecuteOffTransaction(connection, infoSystem,
                this.InternalDeserializePreferredLeaf, new object[] { leafManager, value });
        }

        /// <summary>
        /// Unfiltered base query over the leaf table; callers add the WHERE clause.
        /// ReadPreferredLeaf reads these three columns by name, so an override has to keep them.
        /// </summary>
        protected virtual SelectStatement SelectPreferredLeaf()
        {
            SelectStatement select = new SelectStatement();
            select.SelectsList.AddField(TABLE_LEAF_DETAIL, LEAF_CODE);
            select.SelectsList.AddField(TABLE_LEAF_DETAIL, STANDARD);
            select.SelectsList.AddField(TABLE_LEAF_DETAIL, VERSION);
            select.FromsList.AddElement(TABLE_LEAF_DETAIL);
            return select;
        }

        /// <summary>
        /// Builds one leaf per row with IsEditable as the negated Standard flag and Version as raw
        /// bytes, then calls LoadLeaf. Its return value is not checked here;
        /// InternalDeserializePreferredRic calls LoadLeaf again and checks it there.
        /// </summary>
        protected virtual List<PreferredLeaf> ReadPreferredLeaf(
            BelriVel.Framework.Connections.Connection connection, InfoSystem infoSystem,
            GenericTransaction trx, SelectStatement select, LeafManager leafManager)
        {
            List<PreferredLeaf> result = new List<PreferredLeaf>();
            PreferredLeaf item;

            foreach (AlrilixDataReader r in this.ExecuteIteratorDataReader(connection.InternalSystemConnection, trx, select))
            {
                item = new PreferredLeaf((Guid)(AlrilixGuid)r[LEAF_CODE]);

                item.IsEditable = !((AlrilixBool)r[STANDARD]);
                item.Version = (byte[])r[VERSION];
                item.LoadLeaf(leafManager);

                result.Add(item);
            }

            return result;
        }

        /// <summary>
        /// Both arguments are type-checked and a mismatch returns null. The filter is on LeafCode
        /// alone, so when several groups hold the same leaf code several rows match and only the
        /// first one read is returned.
        /// </summary>
        private object InternalDeserializePreferredLeaf(BelriVel.Framework.Connections.Connection connection,
            InfoSystem infoSystem, GenericTransaction trx, params object[] args)
        {
            PreferredLeaf result = null;

            if (args.Length > 1 && args[0] is LeafManager && args[1] is Guid)
            {
                LeafManager leafManager = (LeafManager)args[0];
                Guid value = (Guid)args[1];

                SelectStatement select = this.SelectPreferredLeaf();

                select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, TABLE_LEAF_DETAIL, LEAF_CODE,
                    CompareOperators.Equal, value);

                List<PreferredLeaf> temp = this.ReadPreferredLeaf(connection, infoSystem, trx, 
                    select, leafManager);

                if (temp.Count > 0)
                    result = temp[0];

            }

            return result;
        }

        /// <summary>
        /// Returns every leaf row whose PreferredCode is the parent identity, each already passed
        /// once through LoadLeaf.
        /// </summary>
        private List<PreferredLeaf> InternalDeserializePreferredLeafForGroup(
            BelriVel.Framework.Connections.Connection connection, InfoSystem infoSystem, 
            GenericTransaction trx, LeafManager leafManager, Guid parentCode)
        {
            LeafSerializatorBase serialize = new LeafSerializatorBase(); 
            SelectStatement select = this.SelectPreferredLeaf();

            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, TABLE_LEAF_DETAIL, PREFERRED_CODE, 
                CompareOperators.Equal, parentCode);
                
            // The LeafSerializatorBase created above takes no part in this query; only the select
            // and the leafManager reach ReadPreferredLeaf.
            return this.ReadPreferredLeaf(connection, infoSystem, trx, select, leafManager);
        }

        /// <summary>
        /// Null fills args[0] so the Guid sits at index 1, the same layout the Ric variant uses
        /// with a LeafManager in front.
        /// </summary>
        public PreferredGroup DeserializePreferred(BelriVel.Framework.Connections.Connection connection,
            InfoSystem infoSystem, Guid value)
        { 
            return (PreferredGroup)this.ExecuteOffTransaction(connection, infoSystem,
                this.InternalDeserializePreferred, new object[] { null, value });
        }

        /// <summary>
        /// Unlike DeserializePreferred this builds a LeafManager, which is what lets
        /// InternalDeserializePreferredRic attach the leaves.
        /// </summary>
        public PreferredGroup DeserializePreferredRic(BelriVel.Framework.Connections.Connection connection,
            InfoSystem infoSystem, Guid value)
        {
            LeafManager leafManager = new LeafManager(connection, infoSystem);

            return (PreferredGroup)this.ExecuteOffTransaction(connection, infoSystem,
                this.InternalDeserializePreferredRic, new object[] { leafManager, value });
        }

        /// <summary>
        /// The left outer join keeps groups that have no description rows; a group with n languages
        /// comes back as n rows sharing the same main-table columns.
        /// </summary>
        protected virtual SelectStatement SelectPreferred()
        {
            SelectStatement select = new SelectStatement();
            select.SelectsList.AddField(TABLE, PREFERRED_CODE);
            select.SelectsList.AddField(TABLE, STANDARD);
            select.SelectsList.AddField(TABLE, PREFERRED_DATA);
            select.SelectsList.AddField(TABLE_DETAIL, LANGUAGE);
            select.SelectsList.AddField(TABLE_DETAIL, DESCRIPTION);

            select.SelectsList.AddField(TABLE, VERSION, VERSION_PREFERRED);

            select.FromsList.AddElement(TABLE); 
            select.FromsList.AddElement(RelationsType.LeftOuterJoin, TABLE_DETAIL, TABLE,
                 new string[] { PREFERRED_CODE }, new string[] { PREFERRED_CODE });

            return select;
        }


        /// <summary>
        /// Collapses joined rows into one group per identity. The blob is deserialized only on the
        /// first row for an identity, then every row sets one language. Example: group G with
        /// languages 1 and 2 gives two rows; the first creates G, both call Set, and the result
        /// holds G once with two descriptions, in order of first appearance.
        /// </summary>
        protected virtual List<PreferredGroup> ReadPreferred(
            BelriVel.Framework.Connections.Connection connection, InfoSystem infoSystem,
            GenericTransaction trx, SelectStatement select)
        {
            List<PreferredGroup> result = new List<PreferredGroup>();
            PreferredGroup item;
            Guid itemIdentity;
            Dictionary<Guid, PreferredGroup> availableItem = new Dictionary<Guid,PreferredGroup>();

            BinaryFormatter serializer = new BinaryFormatter();
            // Types named in the blob are resolved through SerializationVersionBinder rather than
            // the formatter's default binding.
            serializer.Binder = new SerializationVersionBinder();

            foreach (AlrilixDataReader r in this.ExecuteIteratorDataReader(connection.InternalSystemConnection, trx, select))
            {
                itemIdentity = (Guid)(AlrilixGuid)r[PREFERRED_CODE];

                if (!availableItem.ContainsKey(itemIdentity))
                {  
                    item = (PreferredGroup)serializer.Deserialize(new MemoryStream((byte[])
                        r[PREFERRED_DATA]));

                    // Standard and Version come from the row, overriding whatever values were
                    // captured in the blob.
                    item.IsEditable = !((AlrilixBool)r[STANDARD]);
                    item.Version = (byte[])r[VERSION_PREFERRED];

                    availableItem.Add(itemIdentity, item);
                    result.Add(item);
                }

                item = availableItem[itemIdentity];
                // Runs for the first row as well, so the detail table's text replaces any
                // description text stored in the blob.
                item.Description.Set((int)(AlrilixInt)r[LANGUAGE], (string)r[DESCRIPTION]);
            }

            return result;
        }

        /// <summary>
        /// Filters on the group table's PreferredCode and ignores args[0]; returns the first group
        /// read, or null when none matches or args[1] is not a Guid.
        /// </summary>
        private object InternalDeserializePreferred(BelriVel.Framework.Connections.Connection connection,
            InfoSystem infoSystem, GenericTransaction trx, params object[] args)
        { 
            PreferredGroup result = null;
            if (args.Length > 1 && args[1] is Guid)
            { 
                Guid value = (Guid)args[1];

                SelectStatement select = this.SelectPreferred();
                select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, TABLE, PREFERRED_CODE,
                    CompareOperators.Equal, value);

                List<PreferredGroup> temp =
 this.ReadPreferred(connection, infoSystem,
                    trx, select);

                if (temp.Count > 0)
                    result = temp[0];
            }
            
            return result;
        }

        /// <summary>
        /// Loads the group first and attaches leaves only when it was found and args[0] is a
        /// LeafManager. Each leaf is added only when LoadLeaf returns true, and gets Parent set so
        /// a later save or removal can read Parent.Identity.
        /// </summary>
        private object InternalDeserializePreferredRic(BelriVel.Framework.Connections.Connection connection,
            InfoSystem infoSystem, GenericTransaction trx, params object[] args)
        {
            object result = this.InternalDeserializePreferred(connection, infoSystem, trx, args);

            if (result != null && args.Length > 0 && args[0] is LeafManager)
            {
                LeafManager leafManager = (LeafManager)args[0];
                PreferredGroup item = (PreferredGroup)result;

                    foreach (PreferredLeaf leaf in 
                        this.InternalDeserializePreferredLeafForGroup(connection, infoSystem, trx, leafManager, item.Identity))
                    {
                        if (leaf.LoadLeaf(leafManager))
                        {
                            item.Add(leaf);
                            leaf.Parent = item;

                        }
                    }
            }  
            return result;
        }

        #endregion

        #region Eliminatori Elementi Preferiti Foglia

        /// <summary>
        /// Deletes only the link row matching both the parent's identity and the leaf's own
        /// identity, so the leaf must have Parent set.
        /// </summary>
        public void RemovePreferredLeaf(BelriVel.Framework.Connections.Connection connection,
            InfoSystem infoSystem, PreferredLeaf value)
        { 
            this.ExecuteInTransaction(connection, infoSystem, this.InternalRemovePreferredLeaf, new object[] { value });
        }

        protected virtual object InternalRemovePreferredLeaf(
            BelriVel.Framework.Connections.Connection connection, InfoSystem infoSystem, GenericTransaction trx, params object[] args)
        {
            if (args.Length > 0)
            {
                PreferredLeaf preferredLeaf = args[0] as PreferredLeaf;

                DeleteStatement delete = new DeleteStatement(TABLE_LEAF_DETAIL);
                delete.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, PREFERRED_CODE, CompareOperators.Equal,
                    preferredLeaf.Parent.Identity);
                delete.ClausesList.AddCompareToValue(BinaryLogicalOperators.AndNext, LEAF_CODE, CompareOperators.Equal,
                    preferredLeaf.Identity);

                this.ExecuteStatement(connection.InternalSystemConnection, trx, delete);
            }
            return null;
        }

        /// <summary>
        /// Removes the group's description and main rows only; RemovePreferredRic also removes its
        /// leaf rows.
        /// </summary>
        public void RemovePreferred(BelriVel.Framework.Connections.Connection connection,
            InfoSystem infoSystem, PreferredGroup value)
        { 
            this.ExecuteInTransaction(connection, infoSystem, this.InternalRemovePreferred, new object[] { value });
        }
        public void RemovePreferredRic(BelriVel.Framework.Connections.Connection connection,
            InfoSystem infoSystem, PreferredGroup value)
        { 
            this.ExecuteInTransaction(connection, infoSystem, this.InternalRemovePreferredRic, new object[] { value });
        }

        /// <summary>
        /// Description rows are deleted before the main row. Leaf rows are removed only by the Ric
        /// variant, and association rows only by DissociatePreferred.
        /// </summary>
        protected virtual object InternalRemovePreferred(
            BelriVel.Framework.Connections.Connection connection, InfoSystem infoSystem, GenericTransaction trx, params object[] args)
          {
            if (args.Length > 0)
            {
                PreferredGroup prefRic = args[0] as PreferredGroup;


                    DeleteStatement delete = new DeleteStatement(TABLE_DETAIL);
                    delete.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, PREFERRED_CODE, CompareOperators.Equal,
                        prefRic.Identity);
                    this.ExecuteStatement(connection.InternalSystemConnection, trx, delete);

                    delete = new DeleteStatement(TABLE);
                    delete.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, PREFERRED_CODE, CompareOperators.Equal,
                        prefRic.Identity);
                    this.ExecuteStatement(connection.InternalSystemConnection, trx, delete);
                
            }
            return null;
        }

        /// <summary>
        /// Group rows go first, then each leaf's link row in the same trx. Each leaf needs Parent
        /// set, as DeserializePreferredRic does for the leaves it attaches.
        /// </summary>
        private object InternalRemovePreferredRic(
            BelriVel.Framework.Connections.Connection connection, InfoSystem infoSystem, GenericTransaction trx, params object[] args)
        {
           this.InternalRemovePreferred(connection, infoSystem, trx, args);

            if (args.Length > 0)
            {
                PreferredGroup prefRic = args[0] as PreferredGroup;


                foreach (PreferredLeaf preferredLeaf in prefRic)
                {
                    this.InternalRemovePreferredLeaf(connection, infoSystem, trx, new object[] { preferredLeaf });

                }
            }
            return null;
        }

        #endregion

    }
}
