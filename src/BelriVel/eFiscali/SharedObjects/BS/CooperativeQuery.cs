/*
 * Builds one SELECT over a primary business's master table, its child tables and the tables of the
 * businesses joined to it, and names every column "element_field". It runs the statement on its
 * own connection and then reads the rows back into those business objects, one primary record per
 * NextResult call. The calls must come in this order: AddPrimaryBusiness, then AddBusinessToJoin,
 * then optionally AddClauseWhere and AddOrderByElem, then Open or OpenKeyCursor, then NextResult
 * until it returns false, and finally Close. In normal mode, consecutive rows that carry the same
 * primary key fill the detail rows. In keyset mode only key columns are selected, and each
 * business reloads itself through Read(key).
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Business.SqlDom;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.DataProvider;
using System.Data;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Descriptors;
using System.Data.Common;
using System.Text.RegularExpressions;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.BaseBusinessStateFull;

namespace BelriVel.eFiscali.SharedObjects.BS
{
    /// <summary>
    ///     Utilizzato per prendere un insieme di business collegati tra loro.
    ///     L'insieme dei business deve essere costituto da:
    ///     - un primaryKey: ovvero un business da cui far partire la query, collegato eventualmente ad altri.
    ///     Ad esempio se uso i tre business A - B - C .. dove A primaryKey e C collegato indirettamente a B.
    ///     posso avere rowid identici per i business B o C, ovvero se per un record di A ci sono due record
    ///     in B o due record in C ok.
    /// </summary>
    public class CooperativeQuery
    {
        /// <summary>
        /// Joins element name and field alias into a column alias, so element "ORD" and field "ID"
        /// give "ORD_ID". FillRow splits names on this character and uses the first part as the
        /// element and the second part as the field.
        /// </summary>
        private const string CharSepFieldName = "_";
        /// <summary>
        /// Default index into DefinitionEntity.Tables when the caller gives no level for the left
        /// business.
        /// </summary>
        private const short MasterLevel = 0;

        /// <summary>
        /// A Connection built from the one given to the constructor; Open opens it and Close closes
        /// it.
        /// </summary>
        private Connection cnnIt;
        private InfoSystem infoSystem;
        /// <summary>
        /// Set by Open and left open after the command is disposed; every fill and key method reads
        /// its current row.
        /// </summary>
        protected AlrilixDataReader alrilixDataReaderIt;

        protected IBusinessObject primaryBusiness;
        protected List<BusinessJoin> businessesToJoin;
        /// <summary>
        /// Becomes true once Read returns false; from then on NextResult loads nothing and returns
        /// false.
        /// </summary>
        protected bool eof;
        protected string sqlQuery;
        protected SelectStatement select;
        protected SelectStatement selectRowsCounter;
        protected ClauseList clauseList;
        protected List<OrderByElement> orderBy;
        /// <summary>
        /// When true, only key fields are selected and child relations are not joined.
        /// OpenKeyCursor and GetStatement set it, and Open never resets it.
        /// </summary>
        protected bool keysetCursor;

        /// <summary>
        /// Text is added to the select list as written, under the given alias; adding the same
        /// alias twice makes Dictionary.Add throw.
        /// </summary>
        public void AddUncheckedSelectElement(string alias, string text) { uncheckedSelectElement.Add(alias, text); }
        protected Dictionary<string, string> uncheckedSelectElement = new Dictionary<string, string>();


        /// <summary>
        /// The count starts at zero and is only computed by Open(true).
        /// </summary>
        public CooperativeQuery(Connection connection, InfoSystem infoSystem)
        {
            this.Count = 0;
            this.cnnIt = new Connection(connection);
            this.infoSystem = infoSystem;
            businessesToJoin = new List<BusinessJoin>();
            eof = false;
            orderBy = new List<OrderByElement>();
        }

        public bool KeysetCursor
        {
            get { return keysetCursor; }
        }

        public bool OpenKeyCursor() {
            keysetCursor = true;
            return Open();
        }
        public Int32 Count { get; private set; }

        public bool Open() {
            return Open(false);
        }
        /// <summary>
        /// Rebuilds both statements on every call. If asked, it runs the count query first so Count
        /// is set before any rows are read. It returns true when the result has at least one row.
        /// Any failure closes the reader and the connection and then rethrows.
        /// </summary>
        public bool Open(bool calculateCount)
        {
            Count = 0;
            BuildQuery(calculateCount);
            try
            {
                cnnIt.Open();
                if (calculateCount) {
                    using (AlrilixCommand alrilixCommand = new AlrilixCommand()) {
                        alrilixCommand.SetStatement(selectRowsCounter, cnnIt); 
                        Count = (Int32)alrilixCommand.ExecuteScalar();
                    }
                }
                
                using (AlrilixCommand alrilixCommand = new AlrilixCommand())
                {
                    alrilixCommand.SetStatement(select, cnnIt);
                    // Captured before parameters are inlined, so SQLQuery keeps the placeholder
                    // form of the text.
                    sqlQuery = alrilixCommand.CommandText;
                    if (ReplaceParameters) {
                        InternalReplaceParameters(alrilixCommand);
                    }
                    alrilixDataReaderIt = alrilixCommand.ExecuteReader();
                    // The first row is read here so that NextResult always starts on a loaded row.
                    eof = !alrilixDataReaderIt.Read();
                }
            }
            catch (Exception)
            {
                this.Close();
                throw;
            }
            return !eof;
        }

        public bool ReplaceParameters { get; set; }

        private void InternalReplaceParameters(AlrilixCommand cmd) {
            string commandText = cmd.CommandText;
            foreach (var parameter in cmd.Parameters) {
                AlrilixParameter alrilixParameter = parameter as AlrilixParameter;
                if (alrilixParameter != null && alrilixParameter.Value != null) {
                    string newParameterValue;
                    switch (alrilixParameter.DbType) {
                        case DbType.Int32:
                            if (alrilixParameter.Value.GetType().IsEnum) {
                                newParameterValue = string.Empty + (int)alrilixParameter.Value;
                            } else {
                                newParameterValue = string.Empty + alrilixParameter.Value;
                            } 
                            break;
                        case DbType.Boolean:
                            newParameterValue = string.Empty + ((bool)alrilixParameter.Value ? 1 : 0);
                            break;
                        case DbType.String:
                            newParameterValue = alrilixParameter.Value.ToString().Replace("'", "''");
                            newParameterValue = "'" + newParameterValue + "'";
                            break;
                        default :
                            continue;
                    }
                    if (commandText.Contains(alrilixParameter.ParameterName + " ")) {
                        commandText = commandText.Replace(alrilixParameter.ParameterName + " ", newParameterValue + " ");
                    } else {
                        // The replacement is given as a lambda, so any $ in the value is inserted
                        // as it is and not read as a regex substitution.
                        commandText = Regex.Replace(commandText, Regex.Escape(alrilixParameter.ParameterName) + @"(?!\w)", m => newParameterValue);
                    }
                }
            }
            cmd.CommandText = commandText;
        }

        /// <summary>
        /// Must be called before any AddBusinessToJoin overload, because those overloads use this
        /// business as the left side of the join.
        /// </summary>
        public void AddPrimaryBusiness(IBusinessObject business)
        {
            primaryBusiness = business;
        }

        public void AddBusinessToJoin(IBusinessObject business)
        {
            // Uses the joined business's master table alias as the element name and looks it up on
            // level 0 of the primary business.
            this.AddBusinessToJoin(business, primaryBusiness, MasterLevel, business.DefinitionEntity.MasterTable.Alias);
        }

        public void AddBusinessToJoin(IBusinessObject business, short primaryBusinessLevel)
        {
            this.AddBusinessToJoin(business, primaryBusiness, primaryBusinessLevel, business.DefinitionEntity.MasterTable.Alias);
        }

        /// <summary>
        /// Checks at add time that the left table at the given level has an external relation under
        /// the alias, and throws when the lookup yields null.
        /// </summary>
        private void AddBusinessToJoin(IBusinessObject business, IBusinessObject leftBusiness, short leftBusinessLevel, string aliasForeignElement)
        {
            IExternalTableDescriptorView etd = leftBusiness.DefinitionEntity.Tables[leftBusinessLevel].ExternalTableList[aliasForeignElement];
            if (etd != null)
            {
                BusinessJoin bsJoin = new BusinessJoin(leftBusiness, business, leftBusinessLevel, aliasForeignElement);
                businessesToJoin.Add(bsJoin);
            }
            else
            {
                throw new Exception("Not exist an external relation with the master table of the business to join");
            }
        }

        public void AddBusinessToJoin(IBusinessObject business, string aliasForeignElement)
        {
            this.AddBusinessToJoin(business, primaryBusiness, MasterLevel, aliasForeignElement);
        }

        /// <summary>
        /// Replaces the right business of every join whose right business has the same runtime type
        /// as the argument. Returns whether any join was replaced.
        /// </summary>
        public bool ChangeJoinedBusiness(IBusinessObject business)
        {
            bool founded = false;
            foreach (BusinessJoin businessJoin in businessesToJoin)
            {
                if (businessJoin.RightBusiness.GetType() == business.GetType())
                {
                    businessJoin.RightBusiness = business;
                    founded = true;
                }
            }
            return founded;
        }

        public string SQLQuery
        {
            get { return sqlQuery; }
        }

        /// <summary>
        /// The select gets its field list, FROM, joins, unchecked elements, WHERE and ORDER BY. The
        /// count statement gets only COUNT, the same FROM, joins and WHERE, so both statements see
        /// the same set of rows.
        /// </summary>
        private void BuildQuery(bool calculateCount)
        {
            select = new SelectStatementDescriptor();
            if (calculateCount) {
                selectRowsCounter = new SelectStatementDescriptor();
            }
            this.AddBusinnesSelect(primaryBusiness, primaryBusiness.DefinitionEntity.MasterTable.Alias);
            if (calculateCount) {
                selectRowsCounter.SelectsList.AddCount();
            }

            this.AddPrimaryBusinnesFrom(select);
            if (calculateCount) {
                this.AddPrimaryBusinnesFrom(selectRowsCounter);
            }
            foreach (BusinessJoin bsJoin in businessesToJoin)
            {
                // A joined business's fields are selected only when its relation was found. The
                // count statement is joined whatever the result.
                if (this.JoinBusiness(select, bsJoin))
                {
                    this.AddBusinnesSelect(bsJoin.RightBusiness, bsJoin.ElementName);
                }
                if (calculateCount) {
                    this.JoinBusiness(selectRowsCounter, bsJoin);
                }
            }
            this.AddUncheckedSelect();
            this.AddSelectionConditions(select);
            if (calculateCount) {
                this.AddSelectionConditions(selectRowsCounter);
            }
            this.AddOrderBy();
        }

        /// <summary>
        /// The keysetCursor value passed here stays set for any later Open.
        /// </summary>
        public SelectStatement GetStatement(bool keysetCursor)
        {
            this.keysetCursor = keysetCursor;
            this.BuildQuery(false);
            return select;
        }
        private void AddUncheckedSelect()
        {
            foreach (string alias in uncheckedSelectElement.Keys)
            {
                select.SelectsList.AddUnChecked(uncheckedSelectElement[alias], alias);
            }
        }

        private void AddOrderBy()
        {
            foreach (OrderByElement orderByElem in this.orderBy)
            {
                select.OrderByList.AddElement(orderByElem.Table, orderByElem.Field, orderByElem.OrderType);
            }
        }

        private void AddSelectionConditions(SelectStatement select)
        {
            if (this.clauseList != null)
            {
                select.ClausesList.AddGenericClause(BinaryLogicalOperators.And, this.clauseList);
            }
        }

        /// <summary>
        /// Adds the join from the left table alias to the element name on the relation's key pairs.
        /// In normal mode it also joins the right business's own child relations. It returns false
        /// and adds nothing when the relation is missing.
        /// </summary>
        private bool JoinBusiness(SelectStatement select, BusinessJoin bsJoin)
        {
            IBusinessObject leftBusiness = bsJoin.LeftBusiness;
            IBusinessObject rightBusiness = bsJoin.RightBusiness;

            IExternalTableDescriptorView etd = leftBusiness.DefinitionEntity.Tables[bsJoin.LeftBusinessLevel].ExternalTableList[bsJoin.ElementName];
            if (etd != null)
            {
                    select.FromsList.AddElement(etd.RelationType, etd.Alias,
                        bsJoin.ElementName,
                        leftBusiness.DefinitionEntity.Tables[bsJoin.LeftBusinessLevel].Alias,
                        etd.PrimaryKeys, etd.ForeignKeys);
                
                if (!keysetCursor) {
                    this.AddBusinnesRelationJoin(select, rightBusiness);
                }
                return true;
            }
            return false;

        }

        /// <summary>
        /// Master fields are prefixed with the element name, but child tables are prefixed with
        /// their own alias. AddRow reads the child columns back under that same alias.
        /// </summary>
        private void AddBusinnesSelect(IBusinessObject business, string elementName)
        {
            AddFieldsToSelectStatement(business.DefinitionEntity.MasterTable, elementName);
            if (!keysetCursor) {
                foreach (IRelationDescriptorView relation in business.DefinitionEntity.MasterTable.ChildRelations)
                {
                    AddFieldsToSelectStatement(relation.ChildTable, relation.ChildTable.Alias);
                }
            }
        }

        /// <summary>
        /// Aggiunge i campi di primaryKey dalla tabella &quot;tableDescriptor&quot; al
        /// &quot;SelectStatement&quot; di base associato a questo business.
        /// </summary>
        /// <param name="tableDescriptor">Descrittore della tabella usata come argomento dal metodo</param>
        /// <param name="elementName">Nome associato alla tabella in fase di mapping</param>
        private void AddFieldsToSelectStatement(ITableDescriptorView tableDescriptor, string elementName)
        {
            // Normal mode selects PrimaryFieldList; keyset mode selects only KeyFieldList, which
            // is enough for GetKeys and IsChangedPrimaryObject.
            FieldDescriptorList fields = null;
            if (!keysetCursor)
            {
                fields = tableDescriptor.PrimaryFieldList;
            }
            else
            {
                fields = tableDescriptor.KeyFieldList;
            }
            // This cast holds because BuildQuery always creates select as a
            // SelectStatementDescriptor.
            SelectStatementDescriptor sdd = (SelectStatementDescriptor)select;

            foreach (GenericFieldDescriptor field in fields)
            {
                // Timestamp and unbound fields are never selected.
                if (!(field is TimeStampFieldDescriptor) && !field.UnboundField)
                {
                    sdd.SelectListDescriptor.AddFieldDescriptor(elementName, field, elementName + CharSepFieldName + field.Alias);
                }
            }
        }

        private void AddPrimaryBusinnesFrom(SelectStatement select)
        {
            select.FromsList.AddElement(primaryBusiness.DefinitionEntity.MasterTable.Alias);
            if (!keysetCursor) {
                this.AddBusinnesRelationJoin(select, primaryBusiness);
            }
        }

        /// <summary>
        /// For each relation, adds a join from the child table to the parent table, pairing the
        /// field DB names by position.
        /// </summary>
        private void AddBusinnesRelationJoin(SelectStatement select, IBusinessObject business)
        {
            for (int i = 0; i < business.DefinitionEntity.Relations.Count; i++)
            {
                IRelationDescriptorView relationDescriptor = (IRelationDescriptorView)business.DefinitionEntity.Relations[i];

                string[] childFields = new string[relationDescriptor.ChildFields.Count];
                int j;
                for (j = 0; j < relationDescriptor.ChildFields.Count; j++)
                {
                    childFields[j] = relationDescriptor.ChildFields[j].DBName;
                }

                string[] parentFields = new string[relationDescriptor.ParentFields.Count];
                for (int k = 0; k < relationDescriptor.ParentFields.Count; k++)
                {
                    parentFields[k] = relationDescriptor.ParentFields[k].DBName;
                }

                select.FromsList.AddElement(relationDescriptor.Type, 
                        relationDescriptor.ChildTable.Alias,
                        relationDescriptor.ParentTable.Alias,
                        childFields, parentFields);
            
            }
        }

        /// <summary>
        /// Disposes the reader and closes the connection. The fields keep their references, so the
        /// same connection is reopened by the next Open.
        /// </summary>
        public void Close()
        {
            if (alrilixDataReaderIt != null)
            {
                alrilixDataReaderIt.Dispose();
            }
            if (cnnIt != null)
            {
                cnnIt.Close();
            }
        }

        /// <summary>
        /// Expects the reader to be on the first row of a primary record. New resets each business
        /// and IsLoading is set to true. Master rows are filled from this first row only; detail
        /// rows are added from every row that shares the primary key.
        /// </summary>
        protected virtual void Deserialize()
        {
            ((ICRUDStateFull)primaryBusiness).New();
            ((IBusinessStateFullProperties)primaryBusiness).StateManager.IsLoading = true;
            this.AddRowToMasters(primaryBusiness, primaryBusiness.DefinitionEntity.MasterTable.Alias);
            this.AddRowToDetails(primaryBusiness);

            foreach (BusinessJoin bj in businessesToJoin)
            {
                ((ICRUDStateFull)bj.RightBusiness).New();
                ((IBusinessStateFullProperties)bj.RightBusiness).StateManager.IsLoading = true;
                this.AddRowToMasters(bj.RightBusiness, bj.ElementName);
                this.AddRowToDetails(bj.RightBusiness);
            }
            // eof is updated on every Read. The loop ends either at the end of the data or,
            // through the return below, when the primary key changes, which leaves the reader on
            // the first row of the next record.
            while (!(eof = !(alrilixDataReaderIt).Read()))
            {
                if (this.IsChangedPrimaryObject())
                {
                    return;
                }

                this.AddRowToDetails(primaryBusiness);

                foreach (BusinessJoin bj in businessesToJoin)
                {
                    this.AddRowToDetails(bj.RightBusiness);
                }
            }
        }

        /// <summary>
        /// Loads the next primary record and returns true, or returns false once eof is set. On any
        /// exception it closes before rethrowing.
        /// </summary>
        public bool NextResult()
        {
            bool res = false;
            try
            {
                if (!eof)
                {
                    res = true;
                    if (!keysetCursor) {
                        this.Deserialize();
                    } else {
                        DeserializeWithKeyset();
                    }
                }
            }
            catch (Exception)
            {
                Close();
                throw;
            }

            return res;
        }

        /// <summary>
        /// Deserializza e carico le chiavi
        /// </summary>
        protected virtual void InternalDeserializeWithKeyset()
        {
            BaseBusinessKey key = GetKeys(primaryBusiness, primaryBusiness.DefinitionEntity.MasterTable.Alias);
            ((ICRUDStateFull)primaryBusiness).Read(key);
            foreach (BusinessJoin bj in businessesToJoin)
            {
                key = GetKeys(bj.RightBusiness, bj.ElementName);
                ((ICRUDStateFull)bj.RightBusiness).Read(key);
            }
        }

        /// <summary>
        /// After loading, reads forward until the primary key differs from the one just loaded, or
        /// until the data ends. This leaves the reader on the next record's row, as Deserialize
        /// does.
        /// </summary>
        private void DeserializeWithKeyset()
        {
            InternalDeserializeWithKeyset();

            while (!IsChangedPrimaryObject()) {
                this.eof = !alrilixDataReaderIt.Read();
                if (this.eof) {
                    return;
                }
            }
        }

        /// <summary>
        /// Reads each master key field from the column named element, separator, alias; element
        /// "CLI" and key "ID" read "CLI_ID".
        /// </summary>
        private BaseBusinessKey GetKeys(IBusinessObject business, string elementAlias)
        {
            ITableDescriptorView TableDesPrimBusiness =
                business.DefinitionEntity.MasterTable;

            BaseBusinessKey key = new BaseBusinessKey();
            for (int i = 0; i < TableDesPrimBusiness.KeyFieldList.Count; i++)
            {
                GenericFieldDescriptor field = (GenericFieldDescriptor)TableDesPrimBusiness.KeyFieldList[i];
                key[field.Alias] = alrilixDataReaderIt[elementAlias + CharSepFieldName + field.Alias];
            }
            return key;
        }

        /// <summary>
        /// When the outer join found no record, the business stays as New left it. Otherwise row 0
        /// of the master rows is filled.
        /// </summary>
        private void AddRowToMasters(IBusinessObject business, string elementName)
        {
            ITableDescriptorView tableDes = business.DefinitionEntity.MasterTable;
            // no joined record: the business stays as New made it
            if (this.ReadKeys(tableDes, elementName) == null)
            {
                return;
            }
            this.FillMasterRow(elementName, business.GetChilds(tableDes.Alias));
        }

        /// <summary>
        /// The key values of the table's record in the current row, its columns prefixed with elementName;
        /// null where the outer join found no record (all of them null).
        /// </summary>
        private object[] ReadKeys(ITableDescriptorView tableDes, string elementName)
        {
            int index = 0;
            object[] keys = new object[tableDes.KeyFieldList.Count];
            foreach (GenericFieldDescriptor field in tableDes.KeyFieldList)
            {
                keys[index++] = alrilixDataReaderIt[elementName + CharSepFieldName + field.Alias];
            }

            // A value counts as missing when it is null, DBNull, or a nullable framework value
            // whose IsNull is true. Only when every key value is missing is the result null; a
            // partly null key is returned as it is.
            if (Array.TrueForAll(keys, key => key == null || key is DBNull || (key is BelriVel.Framework.BaseTypes.IAlrilixNullable && ((BelriVel.Framework.BaseTypes.IAlrilixNullable)key).IsNull)))
            {
                return null;
            }
            return keys;
        }

        /// <summary>
        /// Adds a child row from the current row unless it is already present. Because several
        /// child tables are joined, the same child row repeats on many rows, and the lookup skips
        /// those repeats.
        /// </summary>
        private void AddRow(ITableDescriptorView tableDes, IBaseElementRows rows)
        {
            object[] keys = this.ReadKeys(tableDes, tableDes.Alias);

            // a row without details: no detail row to add
            if (keys == null)
            {
                return;
            }

            // Rows.Find matches the values, in KeyFieldList order, against the primary key columns
            // of the DataTable.
            if (rows.AssociatedDataTable.Rows.Find(keys) == null)
            {
                Object newItem = rows.NewItem();
                this.FillRow(tableDes.Alias, (IPropertiesCache)newItem);
                rows.Add(newItem);
            }
        }

        private void FillMasterRow(string elementName, IBaseElementRows rows)
        {
            object row = rows.Get(0);
            this.FillRow(elementName, (IPropertiesCache)row);
            
        }

        /// <summary>
        /// Copies every column whose prefix equals elementName into the item by field name. For
        /// example, column "ORD_TOTAL" with element "ORD" calls SetValue("TOTAL", value). The copy
        /// runs between BeginEdit and EndEdit.
        /// </summary>
        private void FillRow(string elementName, IPropertiesCache item)
        {
            ((System.ComponentModel.IEditableObject)item).BeginEdit();
            char[] charSep = CharSepFieldName.ToCharArray();
            for (int i = 0; i < alrilixDataReaderIt.FieldCount; i++)
            {
                string[] parsedString = alrilixDataReaderIt.GetName(i).Split(charSep);
                if (parsedString[0] == elementName)
                {
                    try
                    {
                        // An exception from SetValue is caught and the loop moves on to the next
                        // column.
                        item.SetValue(parsedString[1], alrilixDataReaderIt[i]);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            ((System.ComponentModel.IEditableObject)item).EndEdit();
        }

        /// <summary>
        /// For each child relation of the master table, adds the current row's record to that child
        /// collection.
        /// </summary>
        private void AddRowToDetails(IBusinessObject business)
        {
            foreach (IRelationDescriptorView relation in business.DefinitionEntity.MasterTable.ChildRelations)
            {
                AddRow(relation.ChildTable, business.GetChilds(relation.ChildTable.Alias));
            }
        }

        private bool ExistRow(ITableDescriptorView tableDes, DataTable dTable)
        {
            bool exist;
            string key = string.Empty;
            string value = string.Empty;
            object[] keyArray = new object[tableDes.KeyFieldList.Count];
            int index = 0;
            foreach (GenericFieldDescriptor field in tableDes.KeyFieldList)
            {
                keyArray[index++] = alrilixDataReaderIt[tableDes.Alias + CharSepFieldName + field.Alias];
            }

            DataRow foundRow = dTable.Rows.Find(keyArray);
            exist = foundRow != null;

            if (exist)
            {
                string strKeys = string.Empty;
                for (int i = 0; i < keyArray.Length; i++)
                {
                    strKeys += "[" + keyArray[i] + "]";
                }
                Console.Write("A row with the key " + strKeys + " already exist !!!");
            }

            return exist;
        }

        /// <summary>
        /// Compares the loaded primary key with the current row's key as strings, so 42 as an int
        /// and 42 as a long are equal. Both null and DBNull become the empty string. One differing
        /// field is enough to report a change.
        /// </summary>
        protected bool IsChangedPrimaryObject()
        {
            bool changed = false;

            ITableDescriptorView TableDesPrimBusiness =
                primaryBusiness.DefinitionEntity.MasterTable;

            foreach (GenericFieldDescriptor fieldDescriptor in TableDesPrimBusiness.KeyFieldList)
            {
                if (!(String.Empty + primaryBusiness.GetValue(fieldDescriptor.Alias)).Equals
                    (String.Empty + alrilixDataReaderIt[TableDesPrimBusiness.Alias + CharSepFieldName + fieldDescriptor.Alias]))
                {
                    changed = true;
                    break;
                }
            }

            return changed;
        }

        /// <summary>
        /// Replaces any earlier clause list. BuildQuery ANDs it into both the select and the count
        /// statement.
        /// </summary>
        public void AddClauseWhere(ClauseList clauseList)
        {
            this.clauseList = clauseList;
        }

        public void AddOrderByElem(OrderByElement orderByElem)
        {
            orderBy.Add(orderByElem);
        }

        /// <summary>
        /// Records one join: the left business, the table level on the left side, the relation
        /// alias and the business whose rows are read.
        /// </summary>
        protected class BusinessJoin
        {
            private IBusinessObject leftBusiness;
            private IBusinessObject rightBusiness;
            private short leftBusinessLevel;
            private string aliasForeignElement;

            public BusinessJoin(IBusinessObject leftBusiness, IBusinessObject rightBusiness,
                short leftBusinessLevel, string aliasForeignElement)
            {
                this.leftBusiness = leftBusiness;
                this.rightBusiness = rightBusiness;
                this.leftBusinessLevel = leftBusinessLevel;
                this.aliasForeignElement = aliasForeignElement;
            }

            public IBusinessObject LeftBusiness
            {
                get { return leftBusiness; }
            }

            public IBusinessObject RightBusiness
            {
                get { return rightBusiness; }
                // Settable so that ChangeJoinedBusiness can swap in another business of the same
                // type.
                set { rightBusiness = value; }
            }

            public short LeftBusinessLevel
            {
                get { return leftBusinessLevel; }
            }

            public string ElementName
            {
                // Falls back to the right business's master table alias when no alias was given.
                get
                {
                    if (!string.IsNullOrEmpty(aliasForeignElement))
                    {
                        return aliasForeignElement;
                    }
                    else
                    {
                        return rightBusiness.DefinitionEntity.MasterTable.Alias;
                    }
                }
            }
        }
    }

}
