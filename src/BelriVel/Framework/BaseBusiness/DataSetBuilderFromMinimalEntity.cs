/*
 * Builds an EntityDataSet from the EntityDefinition given to the constructor. It makes one
 * EntityDataTable per table descriptor, master first, then adds one relation per relation
 * descriptor. CreateAlrilixDataSet drives the work: it calls BuildTable for each table, then the
 * static GetColumCollection to find relation columns by table alias and field key. Every table
 * must be in the data set before any relation is built, because the column lookup reads the tables
 * back from it.
 */
namespace BelriVel.Framework.BaseBusiness
{
    using System;
    using BelriVel.Framework.Business.ALRILIXDataProvider;
    using BelriVel.Framework.BusinessDescriptors;

    /// <summary>
    /// Classe super obsoleta eliminelo il prima possibile
    /// </summary>
    [Obsolete("Attenzione questo modo di utilizzo e' obsoleto passare almeno alla versione 3.0 del framework")]
    public class DataSetBuilderFromMinimalEntity
    {
        /// <summary>
        /// Set once by the constructor and read on every CreateAlrilixDataSet call, so each call
        /// builds a fresh data set from the definition's current state.
        /// </summary>
        private EntityDefinition prvEntityDefinition;

        /// <summary>
        /// Inizializza il builder 
        /// </summary>
        /// <param name="EntityViewDescriptor">entita definizione</param>
        public DataSetBuilderFromMinimalEntity(EntityDefinition EntityViewDescriptor)
        {
            this.prvEntityDefinition = EntityViewDescriptor;
        }

        /// <summary>
        /// Ottiene una istanza di EntityDataset
        /// </summary>
        /// <returns>EntityDataset</returns>
        public EntityDataSet CreateAlrilixDataSet()
        {
            int lastIndex;
            EntityDataSet AlrilixDataSet = new EntityDataSet(this.prvEntityDefinition.MasterTable.DBName);

            string masterTableAlias = this.prvEntityDefinition.MasterTable.Alias;
            FieldDescriptorList fieldDescriptors = this.prvEntityDefinition.Tables[masterTableAlias].AllFieldsList;
            
            // The master table is added before the loop, so it always comes first in the data
            // set's table order, wherever it sits in the definition's table list.
            EntityDataTable generatedTable = this.BuildTable(masterTableAlias, fieldDescriptors);
            AlrilixDataSet.Tables.Add(generatedTable);

            lastIndex = this.prvEntityDefinition.Tables.Count;
            for (int i = 0; i <= lastIndex - 1; i++)
            {
                string genericTableAlias = this.prvEntityDefinition.Tables[i].Alias;

                // Skips the master, which was already added above. Example: definition tables R1,
                // M, R2 with master M give data set tables in the order M, R1, R2.
                if (genericTableAlias != masterTableAlias)
                {
                    fieldDescriptors = this.prvEntityDefinition.Tables[i].AllFieldsList;
                    generatedTable = this.BuildTable(genericTableAlias, fieldDescriptors);
                    AlrilixDataSet.Tables.Add(generatedTable);
                }
            }

            // Relations are built only after every table exists, because GetColumCollection looks
            // up tables by alias in the data set being built.
            lastIndex = this.prvEntityDefinition.Relations.Count;
            for (int j = 0; j <= lastIndex - 1; j++)
            {
                IRelationDescriptorView relationDescriptor = this.prvEntityDefinition.Relations[j];
                string parentTableAlias = relationDescriptor.ParentTable.Alias;
                string childTableAlias = relationDescriptor.ChildTable.Alias;
                string relationName = relationDescriptor.Name;
                System.Data.DataColumn[] parentColumCollection = GetColumCollection(parentTableAlias, relationDescriptor.ParentFields, AlrilixDataSet);
                // Each array follows its own field-list order, so the column at a given position
                // in the parent array is paired with the column at the same position in the child
                // array.
                System.Data.DataColumn[] childColumCollection = GetColumCollection(childTableAlias, relationDescriptor.ChildFields, AlrilixDataSet);
                AlrilixDataSet.Relations.Add(relationName, parentColumCollection, childColumCollection);
            }

            return AlrilixDataSet;
        }

        /// <summary>
        /// Obtain column collection from a datatable in a dataset
        /// </summary>
        /// <param name="TableName">The datatable name</param>
        /// <param name="RelationFields">Field descriptor</param>
        /// <param name="innerDataSet">The edSet</param>
        /// <returns>An array of type DataColumn</returns>
        public static System.Data.DataColumn[] GetColumCollection(string TableName, FieldDescriptorList RelationFields, EntityDataSet innerDataSet)
        {
            int counter;
            int lastIndex;
            System.Data.DataColumn[] returnedColums;
            
            counter = RelationFields.Count;
            returnedColums = new System.Data.DataColumn[counter];
            lastIndex = RelationFields.Count;
            
            // An empty field list gives an empty array. Each column is found by the list key at
            // position i, not by a descriptor alias, in the table named TableName.
            for (int i = 0; i <= lastIndex - 1; i++)
            {
                string fieldAlias = RelationFields.GetKey(i);
                returnedColums[i] = innerDataSet.Tables[TableName].Columns[fieldAlias];
            }

            return returnedColums;
        }

        private EntityDataTable BuildTable(string TableName, FieldDescriptorList FieldDescriptorList)
        {
            int columnNumber = FieldDescriptorList.Count;
            
            EntityDataTable returnDatable = new EntityDataTable(TableName);
            for (int i = 0; i <= columnNumber - 1; i++)
            {
                // Columns[i] below is read by position, so it refers to the column just added only
                // while this table's columns come solely from this loop, in list order.
                returnDatable.AddColumn(FieldDescriptorList[i].Alias, FieldDescriptorList[i].Type);

                returnDatable.Columns[i].AllowDBNull = FieldDescriptorList[i].Nullable;

                // A null default leaves the column's own default untouched; any other value is
                // copied onto the column.
                if (FieldDescriptorList[i].DefaultValue != null)
                {
                    returnDatable.Columns[i].DefaultValue = FieldDescriptorList[i].DefaultValue;
                }
            }

            return returnDatable;
        }
    }
}
