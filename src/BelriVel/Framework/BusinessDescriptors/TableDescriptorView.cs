/*
 * Builds a per-entity view over a table descriptor. Alias, DBName, the audit and state fields, the
 * flags and translations are read through to the wrapped descriptor. The field lists, external
 * tables, relations and parent table belong to this view. The view starts with only the key
 * fields; AddElement, AddField and AddExternalTable then pick further fields and external tables
 * from the wrapped descriptor by alias. The view thus holds a chosen subset of what the wrapped
 * descriptor defines, and its relation lists start empty.
 */
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.AlrilixSystem;
namespace BelriVel.Framework.BusinessDescriptors
{
    /// <summary>
    /// Summary description for ImmutableTableDescriptor.
    /// </summary>
    [System.Serializable]
    public class TableDescriptorView : ITableDescriptorView, IBaseTableDescriptor
    {
        /// <summary>
        /// The entity passed on to each ExternalTableDescriptorView that AddExternalTable creates.
        /// </summary>
        private readonly IEntityView baseEntity;
        /// <summary>
        /// Source of every pass-through property and of the fields and external tables that
        /// AddElement looks up by alias.
        /// </summary>
        private readonly ITableDescriptorView baseTableDescriptor;

        /// <summary>
        /// Key fields, fields added through AddField and fields brought in by external tables;
        /// AddField and AddExternalTable add an alias here only if it is absent.
        /// </summary>
        private FieldDescriptorList allFieldList;
        private RelationDescriptorList childRelations;
        /// <summary>
        /// Receives every field of each external table added to this view, in the order the tables
        /// were added.
        /// </summary>
        private FieldDescriptorList externalFieldList;
        private ExternalTableDescriptorList externalTableList;
        private RelationDescriptorList parentRelations;
        private ITableDescriptorView parentTable;
        /// <summary>
        /// Holds the key fields from Initialize plus every field added through AddField, not only
        /// key fields.
        /// </summary>
        private FieldDescriptorList primaryFieldList;

        public TableDescriptorView(IEntityView entity, ITableDescriptorView tableDescriptor)
        {
            baseEntity = entity;
            baseTableDescriptor = tableDescriptor;
            // Initialize reads baseTableDescriptor and creates every list, so both fields must be
            // assigned before it runs and no list member can be used earlier.
            Initialize();
        }

        #region ITableDescriptor Members

        public string Alias
        {
            get { return baseTableDescriptor.Alias; }
            set { throw new System.Exception("The method or operation is not implemented."); }
        }

        public string DBName
        {
            get { return baseTableDescriptor.DBName; }
            set { throw new System.Exception("The method or operation is not implemented."); }
        }

        public FieldDescriptorList KeyFieldList
        {
            // Read from the wrapped descriptor, unlike PrimaryFieldList, which is this view's own
            // list seeded from these keys.
            get { return baseTableDescriptor.KeyFieldList; }
        }

        public string Description
        {
            get { return baseTableDescriptor.Description; }
            set { throw new System.Exception("The method or operation is not implemented."); }
        }

        public TimeStampFieldDescriptor TimeStampField
        {
            get { return baseTableDescriptor.TimeStampField; }
            set { throw new System.Exception("The method or operation is not implemented."); }
        }

        public DateFieldDescriptor StartDate
        {
            get { return baseTableDescriptor.StartDate; }
            set { throw new System.Exception("The method or operation is not implemented."); }
        }

        public DateFieldDescriptor ExpireDate
        {
            get { return baseTableDescriptor.ExpireDate; }
            set { throw new System.Exception("The method or operation is not implemented."); }
        }

        public DateFieldDescriptor MadeDate
        {
            get { return baseTableDescriptor.MadeDate; }
            set { throw new System.Exception("The method or operation is not implemented."); }
        }

        public DateFieldDescriptor UpdateDate
        {
            get { return baseTableDescriptor.UpdateDate; }
            set { throw new System.Exception("The method or operation is not implemented."); }
        }

        public NumericFieldDescriptor MadeUser
        {
            get { return baseTableDescriptor.MadeUser; }
            set { throw new System.Exception("The method or operation is not implemented."); }
        }

        public NumericFieldDescriptor UpdateUser
        {
            get { return baseTableDescriptor.UpdateUser; }
            set { throw new System.Exception("The method or operation is not implemented."); }
        }

        public StringFieldDescriptor CompanyCode
        {
            get { return baseTableDescriptor.CompanyCode; }
            set { throw new System.Exception("The method or operation is not implemented."); }
        }

        public FieldDescriptorList PrimaryFieldList
        {
            get { return primaryFieldList; }
        }

        public StringFieldDescriptor FreeState
        {
            get { return baseTableDescriptor.FreeState; }
            set { throw new System.Exception("The method or operation is not implemented."); }
        }

        public StringFieldDescriptor NativeState
        {
            get { return baseTableDescriptor.NativeState; }
            set { throw new System.Exception("The method or operation is not implemented."); }
        }

        public EnumeratedFieldDescriptor OnOffState
        {
            get { return baseTableDescriptor.OnOffState; }
            set { throw new System.Exception("The method or operation is not implemented."); }
        }

        public RelationDescriptorList ChildRelations
        {
            // This view's own relation list, created empty by Initialize and not copied from the
            // wrapped descriptor.
            get { return childRelations; }
        }

        public RelationDescriptorList ParentRelations
        {
            get { return parentRelations; }
        }

        public string LocalAlias
        {
            get { return baseTableDescriptor.LocalAlias; }
            set { throw new System.Exception("The method or operation is not implemented."); }
        }

        public ITableDescriptorView ParentTable
        {
            get { return parentTable; }
            // Set on this view only; the wrapped descriptor's parent table is not touched.
            set { parentTable = value; }
        }

        /// <summary>
        /// Crea un campo e lo aggiunge come "Element", in modo da gestire chiavi importate.
        /// </summary>
        /// <param name="alias"></param>
        public void AddElement(string alias)
        {
            // An alias naming an external table of the wrapped descriptor takes precedence over a
            // field with the same alias. Otherwise the field is taken from the wrapped
            // descriptor's AllFieldsList and added through AddField.
            if (baseTableDescriptor.ExternalTableList.Contains(alias))
                AddExternalTable(baseTableDescriptor.ExternalTableList[alias]);
            else
                AddField(baseTableDescriptor.AllFieldsList[alias]);
        }

        /// <summary>
        /// Chiave della risorsa di traduzione per la descrizione della tabella.
        /// </summary>
        /// <value></value>
        public string DescriptionID
        {
            get { return baseTableDescriptor.DescriptionID; }
            set { throw new System.Exception("The method or operation is not implemented."); }
        }

        public string SubstituteStatement
        {
            set { throw new System.Exception("The method or operation is not implemented."); }
            get { return baseTableDescriptor.SubstituteStatement; }
        }

        /// <summary>
        /// This property determines if the table is an unbound table.
        /// </summary>
        /// <value></value>
        public bool UnboundTable
        {
            set { throw new System.Exception("The method or operation is not implemented."); }
            get { return baseTableDescriptor.UnboundTable; }
        }

        /// <summary>
        /// This property determines if the table is a virtual table.
        /// </summary>
        /// <value></value>
        public bool IsVirtualTable
        {
            set { throw new System.Exception("The method or operation is not implemented."); }
            get { return baseTableDescriptor.IsVirtualTable; }
        }

        /// <summary>
        /// This property determine if the table is internazionalized.
        /// </summary>
        /// <value></value>
        public bool IsInternationalization
        {
            get { return baseTableDescriptor.IsInternationalization; }
            set { throw new System.Exception("The method or operation is not implemented."); }
        }

        public string InternationalizatedTableAlias
        {
            get { return baseTableDescriptor.InternationalizatedTableAlias; }
            set { throw new System.Exception("The method or operation is not implemented."); }
        }

        public ModuleExpression Module
        {
            get { return baseTableDescriptor.Module; }
            set { throw new System.Exception("The method or operation is not implemented."); }
        }

        public EntityDefinition EntityDefinitionInstance
        {
            get { return baseTableDescriptor.EntityDefinitionInstance; }
        }

        public GenericFieldDescriptor CreateGenericField()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        public NumericFieldDescriptor CreateNumericField()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        public CurrencyFieldDescriptor CreateCurrencyField()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        public QuantityFieldDescriptor CreateQuantityField()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        public EnumeratedFieldDescriptor CreateEnumeratedField()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        public StringFieldDescriptor CreateStringField()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        public BoolFieldDescriptor CreateBoolField()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        public DateFieldDescriptor CreateDateField()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        public DatetimeFieldDescriptor CreateDatetimeField()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        public GUIDFieldDescriptor CreateGUIDField()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }


        public TimeFieldDescriptor CreateTimeField()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        public TimeStampFieldDescriptor CreateTimeStampField()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        public IExternalTableDescriptorView CreateExternalTable()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        public FieldDescriptorList ExternalFieldList
        {
            get { return externalFieldList; }
        }

        /// <summary>
        /// Holds only what this view has gathered so far, not every field of the wrapped
        /// descriptor; the full set is reached through BaseTabledescriptor.
        /// </summary>
        public FieldDescriptorList AllFieldsList
        {
            get { return allFieldList; }
        }

        public ExternalTableDescriptorList ExternalTableList
        {
            get { return externalTableList; }
        }

        public void AddExternalTable(IExternalTableDescriptorView externalTable)
        {
            // The external table is wrapped for this entity and registered under its LocalAlias,
            // so ExternalTableList is keyed by local alias and not by the foreign table alias.
            ExternalTableDescriptorView externTableView = new ExternalTableDescriptorView(baseEntity, externalTable);
            externalTableList.Add(externTableView.LocalAlias, externTableView);

            // Each bind key gets a matching element in this view. When the wrapped table has no
            // field with that alias, the key is prefixed with the foreign table alias: for
            // example, ForeignTableAlias "CUST" and key "ID" give AddElement("CUST_ID"). Because
            // AddElement can itself call AddExternalTable, a composed alias that names another
            // external table brings that table in too.
            foreach (string alias in externTableView.ExternalBinds.Keys)
            {
                if (!baseTableDescriptor.AllFieldsList.Contains(alias))
                {
                    AddElement(externTableView.ForeignTableAlias + "_" + alias);
                }
                else
                {
                    AddElement(alias);
                }
            }

            // Every external field goes into ExternalFieldList, but enters AllFieldsList only when
            // no field with that alias is there yet, so an alias added earlier keeps its first
            // descriptor in AllFieldsList.
            foreach (GenericFieldDescriptor field in externTableView.ExternalFieldList)
            {
                externalFieldList.Add(field.Alias, field);
                if (!allFieldList.Contains(field.Alias))
                    allFieldList.Add(field.Alias, field);
            }
        }

        /// <summary>
        /// Return the description of the table
        /// </summary>
        /// <param name="culture"></param>
        /// <returns></returns>
        public string GetDescription(Culture culture)
        {
            // Delegates to the wrapped descriptor; the view adds no descriptions or translations
            // of its own.
            return baseTableDescriptor.GetDescription(culture);
        }

        public string GetTranslation(string resourceId, Culture culture)
        {
            return baseTableDescriptor.GetTranslation(resourceId, culture);
        }

        /// <summary>
        /// Aggiunge un campo alla lista allFields.
        /// </summary>
        public void AddField(GenericFieldDescriptor field)
        {
            // Both checks make AddField repeatable: adding an alias a second time keeps the
            // descriptor added first in each list.
            if (!primaryFieldList.Contains(field.Alias))
                primaryFieldList.Add(field.Alias, field);
            if (!allFieldList.Contains(field.Alias))
                allFieldList.Add(field.Alias, field);
        }

        #endregion

        #region methods

        private void Initialize()
        {
            // All six lists are created here. Only primaryFieldList and allFieldList are seeded
            // below; the other four start empty.
            parentRelations = new RelationDescriptorList();
            externalTableList = new ExternalTableDescriptorList();
            externalFieldList = new FieldDescriptorList();
            allFieldList = new FieldDescriptorList();
            childRelations = new RelationDescriptorList();

            primaryFieldList = new FieldDescriptorList();
            // Key fields are added without the Contains checks that AddField uses, since both
            // lists are freshly created at this point. Each key goes into both lists, so the view
            // begins with its keys in PrimaryFieldList and AllFieldsList.
            foreach (GenericFieldDescriptor field in baseTableDescriptor.KeyFieldList)
            {
                primaryFieldList.Add(field.Alias, field);
                allFieldList.Add(field.Alias, field);
            }
        }

        #endregion

        /// <summary>
        /// Position is shared with the wrapped descriptor: setting it here changes it for every
        /// TableDescriptorView over the same descriptor.
        /// </summary>
        public int Position
        {
            get
            {
                return baseTableDescriptor.Position;
            }
            set
            {
                baseTableDescriptor.Position = value;
            }
        }

        /// <summary>
        /// Exposes the wrapped descriptor for callers that need its full definition rather than the
        /// subset of fields this view has selected.
        /// </summary>
        public ITableDescriptorView BaseTabledescriptor
        {
            get
            {
                return baseTableDescriptor;
            }
        }
    }
}
