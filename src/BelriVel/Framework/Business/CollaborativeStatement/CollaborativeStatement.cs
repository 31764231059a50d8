/*
 * Turns a tree of CollaborativeStatementElement objects, plus clauses, grouping, ordering and
 * parameters, into a SelectStatement, and can run that statement to get an AlrilixDataTable.
 * ToSelectStatement creates the statement and copies the lock type. Build then adds the root
 * master table as the first FROM element, and Build_CollaborativeStatementElement walks the tree
 * recursively. For each element it adds a join and the selected fields for every table, then a
 * join for every child element. Clauses, group-by and order-by elements and parameters are copied
 * afterwards in list order, and Execute builds a fresh statement on every call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.Business.CollaborativeStatement
{
    [Serializable()]
    public class CollaborativeStatement
    {
        /// <summary>
        /// Root of the element tree; Execute also takes its connection and info system from here.
        /// </summary>
        private readonly CollaborativeStatementElement business;
        private readonly CollaborativeStatementClauseList clausesList;
        private readonly GroupByList groupByList;
        private readonly OrderByList orderByList;
        /// <summary>
        /// Keyed by parameter name; both SetParameterValue overloads replace an existing entry
        /// instead of failing on a duplicate key.
        /// </summary>
        private readonly Dictionary<String, ParamInfo> parameters;

        /// <summary>
        /// Default lock type, copied into every statement ToSelectStatement builds.
        /// </summary>
        private SelectLockType lockType = SelectLockType.SQLRowLevelReadUncommitted;

        /// <summary>
        /// The root master table goes into the FROM list first, with no join data, so every later
        /// join can reference an alias already present; the recursion then starts with the master
        /// alias as the one table that needs no join.
        /// </summary>
        private static void Build(CollaborativeStatementElement root, SelectStatement ret)
        {
            ret.FromsList.AddElement(root.Entity.DataBaseNameToUse, root.Entity.DataBaseOwnerToUse, root.View.MasterTable.Alias, root.GetElementAlias(root.View.MasterTable.Alias));

            Build_CollaborativeStatementElement(root, ret, root.View.MasterTable.Alias);
        }

        /// <summary>
        /// For one element, each table from GetElements other than rootElementAlias is joined to
        /// its related table, and every table's fields are added to the select list; then each
        /// child element is joined and recursed into.
        /// </summary>
        private static void Build_CollaborativeStatementElement(CollaborativeStatementElement root, SelectStatement ret,
            string rootElementAlias)
        {
            foreach (String tableAlias in root.GetElements())
            {
                ITableDescriptorView table = root.View.Tables[tableAlias];
                string sqlElementAlias = root.GetElementAlias(tableAlias);
                // The skipped table is the one already in the FROM list: the master table for the
                // root, or the external table just joined for a child.
                if (!table.Alias.Equals(rootElementAlias))
                {
                    // Se aggiungo un elemento, allora aggiungo anche le condizioni di join
                    // che è pari a root!=elemento

                    // Prendo la relazione che deve collegare l'elemento genitore e il figlio
                    IRelationDescriptorView relativeRelation;
                    // A table with a parent table uses its first parent relation, otherwise its
                    // first child relation; only index 0 is ever used.
                    if (table.ParentTable != null)
                    {
                        relativeRelation = table.ParentRelations[0];
                    }
                    else
                    {
                        relativeRelation = table.ChildRelations[0];
                    }

                    // The two arrays are paired by index, so a relation on two fields gives two
                    // entries in each, with the i-th parent field joined to the i-th child field;
                    // this relies on ChildFields having at least as many entries as ParentFields.
                    String[] parentFields = new String[relativeRelation.ParentFields.Count];
                    String[] childFields = new String[parentFields.Length];

                    for (Int32 i = 0; i < parentFields.Length; i++)
                    {
                        parentFields[i] = relativeRelation.ParentFields[i].DBName;
                        childFields[i] = relativeRelation.ChildFields[i].DBName;
                    }

                    // Creo la tabella con il join improprio che lega le tabelle appena caricate con quella di partenza
                    ret.FromsList.AddElement(root.Entity.DataBaseNameToUse, root.Entity.DataBaseOwnerToUse,
                                             relativeRelation.Type, table.DBName, sqlElementAlias,
                                             root.GetElementAlias(relativeRelation.ParentTable.Alias), parentFields,
                                             childFields);
                }
                // Fields are added after this table's join, in the order GetFields returns them,
                // each under the alias from GetFieldAlias.
                foreach (GenericFieldDescriptor field in root.GetFields(tableAlias))
                {
                    ret.SelectsList.AddField(sqlElementAlias, field.DBName,
                                             root.GetFieldAlias(tableAlias, field.Alias));
                }
            }
            foreach (CollaborativeStatementElement child in root.Childs)
            {
                String sqlElementAlias;

                // The child's own alias becomes the SQL alias of its external table in the join
                // below.
                sqlElementAlias = child.GetElementAlias();
                // Creo tutti gli elementi join che lo legano agli elementi padre
                {
                    // Creo un primo array dove andranno i campi che legano l'elemento figlio
                    // Lo creo di dimensioni paria  quelle del numero di bind
                    String[] parent_fields = new String[child.ParentExternalBusiness.ExternalBinds.Count];
                    // Creo un secondo array dove andranno i campi che legano l'elemento padre
                    // Lo creo di dimensioni paria  quelle del numero di bind
                    String[] child_fields = new String[parent_fields.Length];
                    // fieldPosition fills the same slot in both arrays for each bind key, in the
                    // dictionary's enumeration order: the parent side is the local table's primary
                    // field with that name, the child side is the bound external field.
                    Int32 fieldPosition = 0;
                    foreach (String sourceTableName in child.ParentExternalBusiness.ExternalBinds.Keys)
                    {
                        // Prendo il nome del campo della tabella collegata dal relativo descrittore
                        parent_fields[fieldPosition] =
                            child.ParentExternalBusiness.PrimaryLocalTable.PrimaryFieldList[sourceTableName].DBName;
                        // Lo stesso per il campo della tabella esterna
                        child_fields[fieldPosition] = child.ParentExternalBusiness.ExternalBinds[sourceTableName].DBName;
                        fieldPosition++;
                    }
                    // The join uses the child's database name and owner, looks up the external
                    // table by ParentExternalBusiness.Alias in the child's entity, and ties it to
                    // the parent's local table through that table's element alias.
                    ret.FromsList.AddElement(child.Entity.DataBaseNameToUse, child.Entity.DataBaseOwnerToUse,
                                             child.ParentExternalBusiness.RelationType,
                                             child.Entity.Tables[child.ParentExternalBusiness.Alias].DBName,
                                             sqlElementAlias,
                                             root.GetElementAlias(child.ParentExternalBusiness.PrimaryLocalTable.Alias),
                                             parent_fields, child_fields);
                }
                // Passing the child's external alias as the root alias keeps the table just joined
                // from being joined a second time, while its fields are still selected.
                Build_CollaborativeStatementElement(child, ret, child.ParentExternalBusiness.Alias);
            }
        }

        /// <summary>
        /// Same as calling ToSelectStatement; a null value throws NullReferenceException.
        /// </summary>
        public static explicit operator SelectStatement(CollaborativeStatement value)
        {
            return value.ToSelectStatement();
        }

        /// <summary>
        /// Builds the root element from the connection, info system, business name and level;
        /// clauses, grouping, ordering and parameters all start empty.
        /// </summary>
        public CollaborativeStatement(Connection connection, InfoSystem infoSystem, String businessName, DeserializationLevel dLevel)
        {
            this.business = new CollaborativeStatementElement(connection, infoSystem, businessName, dLevel);
            this.clausesList = new CollaborativeStatementClauseList();
            this.groupByList = new GroupByList();
            this.orderByList = new OrderByList();
            this.parameters = new Dictionary<String, ParamInfo>();
        }

        public SelectLockType LockType
        {
            get
            {
                return lockType;
            }
            set
            {
                lockType = value;
            }
        }

        public CollaborativeStatementElement Business
        {
            get { return business; }
        }

        public CollaborativeStatementClauseList ClausesList
        {
            get { return clausesList; }
        }

        public GroupByList GroupByList
        {
            get { return groupByList; }
        }

        public OrderByList OrderByList
        {
            get { return orderByList; }
        }

        public Dictionary<String, ParamInfo> Parameters
        {
            get
            {
                return parameters;
            }
        }

        /// <summary>
        /// A literal value is stored with no source column and with DataRowVersion.Original.
        /// </summary>
        public void SetParameterValue(String parameterName, Object value)
        {
            ParamInfo param = new ParamInfo(value, null, DataRowVersion.Original);

            if (Parameters.ContainsKey(parameterName))
                this.Parameters[parameterName] = param;
            else
                this.Parameters.Add(parameterName, param);
        }

        /// <summary>
        /// The column-bound form stores no value, only the source column and the row version to
        /// read it from.
        /// </summary>
        public void SetParameterValue(String parameterName, String sourceColumn, DataRowVersion sourceVersion)
        {
            ParamInfo param = new ParamInfo(null, sourceColumn, sourceVersion);

            if (Parameters.ContainsKey(parameterName))
                this.Parameters[parameterName] = param;
            else
                this.Parameters.Add(parameterName, param);
        }

        /// <summary>
        /// A new SelectStatement is built on each call and the lists are copied entry by entry, so
        /// entries added here afterwards do not show up in a statement already returned.
        /// </summary>
        public SelectStatement ToSelectStatement()
        {
            SelectStatement ret = new SelectStatement();

            ret.LockType = this.lockType;

            // Fills the FROM and SELECT lists from the element tree.
            Build(business, ret);

            // Each clause is re-added with the logical operator stored alongside it.
            foreach (CollaborativeStatementClause collaborativeStatementClause in clausesList)
            {
                ret.ClausesList.AddGenericClause(collaborativeStatementClause.BinaryOperator, collaborativeStatementClause.InnerClause);
            }

            foreach (GroupByElement element in groupByList.Elements)
            {
                ret.GroupByList.Elements.Add(element);
            }

            foreach (OrderByElement element in orderByList.Elements)
            {
                ret.OrderByList.Elements.Add(element);
            }

            foreach (String key in Parameters.Keys)
                ret.Parameters.Add(key, this.Parameters[key]);

            return ret;
        }

        public AlrilixDataTable Execute()
        {
            AlrilixDataTable table = null;

            try
            {
                // The root element's connection and info system serve the query; any exception
                // reaches the caller unchanged.
                table = AlrilixDataUtilities.BuildDataTable(this.ToSelectStatement(), this.business.ConnectionInstance, this.business.InfosystemInstance);
            }
            catch
            {
                throw;
            }

            return table;
        }
    }
}
