using System;

using BelriVel.Framework.Connections;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.DataProvider;

namespace BelriVel.Framework.SqlDom
{
    /// <summary>
    /// Contiene la lista dei campi di select di uno Statement
    /// </summary>
    [Serializable]
    public class SelectListDescriptor : SelectTypedList
    {
        /// <summary>
        /// Lista dei campi descriptor
        /// </summary>
        private readonly FieldDescriptorDictionary elementsDescriptorInstance;

        /// <summary>
        /// Inizializza uan nuova istanza
        /// </summary>
        internal SelectListDescriptor(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa)
        {
            // The dictionary is built with connection, system and currency context.
            this.elementsDescriptorInstance = new FieldDescriptorDictionary(connection, infoSystem, infoDivisa);
        }

        /// <summary>
        /// The dictionary is built without connection context. The constructor is internal, so only
        /// the framework creates instances this way.
        /// </summary>
        internal SelectListDescriptor()
        {
            this.elementsDescriptorInstance = new FieldDescriptorDictionary();
        }

        #region Add Field
        /// <summary>
        /// Aggiunge un campo da descriptor alla lista di select
        /// </summary>
        /// <param name="table">Descriptor dal campo</param>
        /// <param name="tableAlias">Alias da utilizzare per il campo</param>
        /// <param name="field">descriptor del campo</param>
        /// <param name="alias">Alias opzionale da attribuire al campo</param>
        /// <exception cref="ArgumentNullException">Il parametro field non può essere null</exception>
        /// <exception cref="ArgumentException">I nomi tabella e campo non sono validi</exception>
        public void AddFieldDescriptor(IBaseElementDescriptor table, String tableAlias, IBaseField field, String alias)
        {
            // The check runs first, so a field it rejects leaves both the select list and the
            // descriptor dictionary unchanged. The documented exceptions are ArgumentNullException
            // and ArgumentException.
            SQLDomUtilities.CheckField(table, field);

            //Imposto la selectlist
            base.AddField(tableAlias ?? SqlDomUtilitiesBase.GetElementName(table), field.DBName, alias ?? field.Alias, AlrilixTypeConverter.GetAlrilixDbTypeFromEnum(field.Type));

            //Aggiungo il descriptor al dizionario
            FieldSelectListDescriptorElement element = new FieldSelectListDescriptorElement(tableAlias, field, alias);
            // The dictionary element keeps tableAlias and alias exactly as passed, even when null,
            // while the select list above got the element name and field.Alias as fallbacks. With
            // a null alias the dictionary key falls back to the element's Field, so two fields
            // added without aliases must differ there to be told apart by GetDescriptor.
            AddFieldToDescriptorDictionary(element);
        }

        /// <summary>
        /// Aggiunge un campo da descriptor alla lista di select
        /// </summary>
        /// <param name="table">Descriptor dal campo</param>
        /// <param name="field">descriptor del campo</param>
        /// <param name="alias">Alias opzionale da attribuire al campo</param>
        /// <exception cref="ArgumentNullException">Il parametro field non può essere null</exception>
        /// <exception cref="ArgumentException">I nomi tabella e campo non sono validi</exception>
        public void AddFieldDescriptor(IBaseElementDescriptor table, IBaseField field, String alias)
        {
            // A null table alias makes the select list use the element name of the table.
            AddFieldDescriptor(table, null, field, alias);
        }

        /// <summary>
        /// Aggiunge un campo da descriptor alla lista di select
        /// </summary>
        /// <param name="table">Descriptor dal campo</param>
        /// <param name="field">descriptor del campo</param>
        /// <exception cref="ArgumentNullException">Il parametro field non può essere null</exception>
        /// <exception cref="ArgumentException">I nomi tabella e campo non sono validi</exception>
        public void AddFieldDescriptor(IBaseElementDescriptor table, IBaseField field)
        {
            // A null alias makes the select list use field.Alias as the column name.
            AddFieldDescriptor(table, field, null);
        }

        /// <summary>
        /// Aggiunge un campo da descriptor alla lista di select
        /// </summary>
        /// <param name="field">descriptor del campo</param>
        /// <param name="alias">Alias opzionale da attribuire al campo</param>
        /// <exception cref="ArgumentNullException">Il parametro field non può essere null</exception>
        /// <exception cref="ArgumentException">I nomi tabella e campo non sono validi</exception>
        public void AddFieldDescriptor(IGenericFieldDescriptor field, String alias)
        {
            // The cast picks the (String tableAlias, IGenericFieldDescriptor, String) overload. A
            // bare null would also fit the (IBaseElementDescriptor, IBaseField, String) one and
            // leave the call ambiguous. That overload resolves the table with ParentExternalTable
            // taking precedence over ParentTable.
            AddFieldDescriptor((String)null, field, alias);
        }

        /// <summary>
        /// Aggiunge un campo da descriptor alla lista di select
        /// </summary>
        /// <param name="field">descriptor del campo</param>
        /// <exception cref="ArgumentNullException">Il parametro field non può essere null</exception>
        /// <exception cref="ArgumentException">I nomi tabella e campo non sono validi</exception>
        public void AddFieldDescriptor(IGenericFieldDescriptor field)
        {
            // The cast pins the (IGenericFieldDescriptor, String alias) overload, so null is read
            // as the alias and not as a table or field.
            AddFieldDescriptor(field, (String)null);
        }

        /// <summary>
        /// Aggiunge un campo da descriptor alla lista di select
        /// </summary>
        /// <param name="tableAlias">Alias da utilizzare per il campo</param>
        /// <param name="field">descriptor del campo</param>
        /// <param name="alias">Alias opzionale da attribuire al campo</param>
        /// <exception cref="ArgumentNullException">Il parametro field non può essere null</exception>
        /// <exception cref="ArgumentException">I nomi tabella e campo non sono validi</exception>
        public void AddFieldDescriptor(String tableAlias, IGenericFieldDescriptor field, String alias)
        {
            //Imposto la selectlist
            if(field.ParentExternalTable != null)
                AddFieldDescriptor(field.ParentExternalTable, tableAlias, field, alias);
            else
                AddFieldDescriptor(field.ParentTable, tableAlias, field,  alias);
        }

        /// <summary>
        /// Aggiunge un campo da descriptor alla lista di select
        /// </summary>
        /// <param name="tableAlias">Alias da utilizzare per il campo</param>
        /// <param name="field">descriptor del campo</param>
        /// <exception cref="ArgumentNullException">Il parametro field non può essere null</exception>
        /// <exception cref="ArgumentException">I nomi tabella e campo non sono validi</exception>
        public void AddFieldDescriptor(String tableAlias, IGenericFieldDescriptor field)
        {
            // With no alias, the select list uses field.Alias, and the dictionary key falls back
            // to the field.
            AddFieldDescriptor(tableAlias, field, null );
        }

        /// <summary>
        /// Aggiunge tutti i campi di una tabella alla lista delle select
        /// </summary>
        /// <param name="table">Tabella da cui prendere i campi</param>
        /// <param name="tableAlias">Alias da utilizzare per la tabella nella select</param>
        public void AddAllFieldDescriptor(IBaseElementDescriptor table, String tableAlias)
        {
            //Aggiungo tutti i campi
            if (table is ITableDescriptorView)
            {
                // Only table views and external table views add anything. Any other kind of
                // element leaves the list unchanged.
                ITableDescriptorView tableDescriptor = (ITableDescriptorView)table;
                foreach (GenericFieldDescriptor field in tableDescriptor.PrimaryFieldList)
                {
                    // Unbound fields and fields with no DBName have no column to read, so
                    // selecting them would produce an invalid name.
                    if (!field.UnboundField && !String.IsNullOrEmpty(field.DBName))
                        AddFieldDescriptor(tableAlias, (IGenericFieldDescriptor)field);
                }
            }
            else if (table is IExternalTableDescriptorView)
            {
                // When IsBusiness is true, no external field is added and the caller has to pick
                // the columns one by one.
                IExternalTableDescriptorView externalTableDescriptor = (IExternalTableDescriptorView)table;

                //Se è tabella di progetto, allora non aggiungo tutti i campi esterni obbligatoriamente
                if (!externalTableDescriptor.IsBusiness)
                {
                    // Only ExternalFieldList is used for external tables, with the same filter as
                    // the table branch.
                    foreach (GenericFieldDescriptor field in externalTableDescriptor.ExternalFieldList)
                    {
                        // Each field is added under its own Alias, with the table alias passed
                        // through, null included.
                        if (!field.UnboundField && !String.IsNullOrEmpty(field.DBName))
                            AddFieldDescriptor(tableAlias, (IGenericFieldDescriptor)field);
                    }
                }
            }
        }

        /// <summary>
        /// Aggiunge tutti i campi di una tabella alla lista delle select
        /// </summary>
        /// <param name="table">Tabella da cui prendere i campi</param>
        public void AddAllFieldDescriptor(IBaseElementDescriptor table)
        {
            // With a null table alias, each column is qualified by the element name of the table.
            AddAllFieldDescriptor(table, null);
        }

        /// <summary>
        /// Aggiunge un elemento al dizionario dei descriptor
        /// </summary>
        internal void AddFieldToDescriptorDictionary(IGenericFieldDescriptor field)
        { 
            //Aggiungo il map per l'estrazione dei valori
            String parentAlias = field.ParentExternalTable != null ? field.ParentExternalTable.LocalAlias : field.ParentTable.LocalAlias;
            // The table alias is the LocalAlias of the external table when there is one, otherwise
            // of the parent table. The column alias is always field.Alias.
            FieldSelectListTypedElement element = new FieldSelectListTypedElement(parentAlias, field.DBName, field.Alias, AlrilixTypeConverter.GetAlrilixDbTypeFromEnum(field.Type));
            // This only records the type mapping used to read values back. No column is added to
            // the select list, so the caller must already have put the matching column in the
            // statement.
            base.AddFieldToTypeDictionary(element);

            //Aggiungo il descriptor al dizionario
            FieldSelectListDescriptorElement descriptor = new FieldSelectListDescriptorElement(parentAlias, field, field.Alias);
            // Registered under field.Alias, the same name the typed element uses, so reading a
            // value and looking up its descriptor use one key.
            AddFieldToDescriptorDictionary(descriptor);
        }

        /// <summary>
        /// Aggiunge un elemento al dizionario dei descriptor
        /// </summary>
        /// <param name="listElement">Elemento da aggiungere nel dizionario</param>
        protected void AddFieldToDescriptorDictionary(FieldSelectListDescriptorElement listElement)
        {
            //Aggiunge l'elemento al dizionario: se l'alias è stato impostato allora lo prende quello altrimenti verra utilizzato il nome del campo come chiave
            this.elementsDescriptorInstance.Add((listElement.Alias ?? listElement.Field), listElement);
        }

        /// <summary>
        /// Aggiunge un [campo|alias] field con il relativo value come valore costante (ad esempio NumeroAudit IncrementNumber where numero = 2)
        /// </summary>
        /// <param name="field">descriptor del campo</param>
        /// <param name="alias">alias con cui aggiungere il value</param>
        /// <param name="value">valore da aggiungere</param>
        public void AddFieldDescriptorValue(IGenericFieldDescriptor field, String alias, Object value)
        {
            // The value is selected as a constant under alias. The field descriptor is only a
            // mapping for that alias, with no table alias. If alias is null, the dictionary key
            // falls back to the element's Field.
            base.AddValue(value, alias);

            //Aggiunge l'alias con il descriptor del campo nel dizionario
            if(field.ParentExternalTable != null)
                AddFieldToDescriptorDictionary(new FieldSelectListDescriptorElement(null, field, alias));
            else
                AddFieldToDescriptorDictionary(new FieldSelectListDescriptorElement(null, field, alias));
            
        }
        #endregion

        #region Add Aggregate Function
        /// <summary>
        /// Aggiunge un campo con la funzione aggregata COUNT
        /// </summary>
        /// <param name="table">descriptor della tabella</param>
        /// <param name="field">Campo del quale si vuole conoscere il numero di occorenze</param>
        /// <param name="alias">Alias del campo</param>
        public void AddCountDescriptor(IBaseElementDescriptor table, IBaseField field, String alias)
        {
            // COUNT columns are added to the select list only. No descriptor entry is made, so
            // GetDescriptor has nothing for this alias. The same holds for MAX, AVG and ISNULL
            // below, while MIN and SUM are registered.
            SQLDomUtilities.CheckField(table, field);

            //Imposto la selectlist
            base.AddCount(SqlDomUtilitiesBase.GetElementName(table), field.DBName, alias);
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata COUNT
        /// </summary>
        /// <param name="table">descriptor della tabella</param>
        /// <param name="field">Campo del quale si vuole conoscere il numero di occorenze</param>
        public void AddCountDescriptor(IBaseElementDescriptor table, IBaseField field)
        { 
            // With a null alias, the COUNT column name is left to the base list.
            AddCountDescriptor(table, field, null);
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata COUNT
        /// </summary>
        /// <param name="field">Campo del quale si vuole conoscere il numero di occorenze</param>
        public void AddCountDescriptor(IGenericFieldDescriptor field)
        {
            // Only ParentTable is passed here. ParentExternalTable is not consulted, and the same
            // is true for the other single-argument aggregate overloads.
            AddCountDescriptor(field.ParentTable, field, null);
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata MAX
        /// </summary>
        /// <param name="table">descriptor della tabella</param>
        /// <param name="field">Campo da utilizzare</param>
        /// <param name="alias">Alias del campo</param>
        public void AddMaxDescriptor(IBaseElementDescriptor table, IBaseField field, String alias)
        {
            SQLDomUtilities.CheckField(table, field);

            //Imposto la selectlist
            base.AddMax(SqlDomUtilitiesBase.GetElementName(table), field.DBName, alias);
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata MAX
        /// </summary>
        /// <param name="table">descriptor della tabella</param>
        /// <param name="field">Campo da cui prendere il valore massimo</param>
        public void AddMaxDescriptor(IBaseElementDescriptor table, IBaseField field)
        {
            // With a null alias, the MAX column name is left to the base list.
            AddMaxDescriptor(table, field, null);
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata MAX
        /// </summary>
        /// <param name="field">Campo da cui prendere il valore massimo</param>
        public void AddMaxDescriptor(IGenericFieldDescriptor field)
        {
            AddMaxDescriptor(field.ParentTable, field, null);
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata MIN
        /// </summary>
        /// <param name="table">descriptor della tabella</param>
        /// <param name="field">Campo da utilizzare</param>
        /// <param name="alias">Alias del campo</param>
        public void AddMinDescriptor(IBaseElementDescriptor table, IBaseField field, String alias)
        {
            SQLDomUtilities.CheckField(table, field);

            //Imposto la selectlist
            base.AddMin(SqlDomUtilitiesBase.GetElementName(table), field.DBName, alias);

            //Aggiungo il descriptor al dizionario
            FieldSelectListDescriptorElement descriptor = new FieldSelectListDescriptorElement(SqlDomUtilitiesBase.GetElementName(table), field, alias);
            // MIN is registered with the element name as table alias. With a null alias the
            // dictionary key falls back to the field, as for plain fields.
            AddFieldToDescriptorDictionary(descriptor);
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata MIN
        /// </summary>
        /// <param name="table">descriptor della tabella</param>
        /// <param name="field">Campo da cui prendere il valore minimo</param>
        public void AddMinDescriptor(IBaseElementDescriptor table, IBaseField field)
        {
            // With a null alias, MIN is still registered, keyed by the field.
            AddMinDescriptor(table, field, null);
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata MIN
        /// </summary>
        /// <param name="field">Campo da cui prendere il valore minimo</param>
        public void AddMinDescriptor(IGenericFieldDescriptor field)
        {
            AddMinDescriptor(field.ParentTable, field, null);
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata AVG
        /// </summary>
        /// <param name="table">descriptor della tabella</param>
        /// <param name="field">Campo da utilizzare</param>
        /// <param name="alias">Alias del campo</param>
        public void AddAvgDescriptor(IBaseElementDescriptor table, IBaseField field, String alias)
        {
            SQLDomUtilities.CheckField(table, field);

            //Imposto la selectlist
            base.AddAvg(SqlDomUtilitiesBase.GetElementName(table), field.DBName, alias);
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata AVG
        /// </summary>
        /// <param name="table">descriptor della tabella</param>
        /// <param name="field">Campo da cui prendere il valore medio</param>
        public void AddAvgDescriptor(IBaseElementDescriptor table, IBaseField field)
        {
            // With a null alias, the AVG column name is left to the base list.
            AddAvgDescriptor(table, field, null);
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata AVG
        /// </summary>
        /// <param name="field">Campo da cui prendere il valore medio</param>
        public void AddAvgDescriptor(IGenericFieldDescriptor field)
        {
            AddAvgDescriptor(field.ParentTable, field, null);
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata SUM
        /// </summary>
        /// <param name="table">descriptor della tabella</param>
        /// <param name="field">Campo da utilizzare</param>
        /// <param name="alias">Alias del campo</param>
        public void AddSumDescriptor(IBaseElementDescriptor table, IBaseField field, String alias)
        {
            SQLDomUtilities.CheckField(table, field);

            //Imposto la selectlist
            base.AddSum(SqlDomUtilitiesBase.GetElementName(table), field.DBName, alias);

            //Aggiungo il descriptor al dizionario
            FieldSelectListDescriptorElement descriptor = new FieldSelectListDescriptorElement(SqlDomUtilitiesBase.GetElementName(table), field, alias);
            // SUM is registered like MIN, keyed by alias or, when that is null, by the field.
            AddFieldToDescriptorDictionary(descriptor);
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata SUM
        /// </summary>
        /// <param name="table">descriptor della tabella</param>
        /// <param name="field">Campo da utilizzare</param>
        public void AddSumDescriptor(IBaseElementDescriptor table, IBaseField field)
        {
            // With a null alias, SUM is still registered, keyed by the field.
            AddSumDescriptor(table, field, null);
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata SUM
        /// </summary>
        /// <param name="field">Campo da utilizzare</param>
        public void AddSumDescriptor(IGenericFieldDescriptor field)
        {
            AddSumDescriptor(field.ParentTable, field, null);
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata ISNULL
        /// </summary>
        /// <param name="table">descriptor della tabella</param>
        /// <param name="field">Campo da utilizzare</param>
        /// <param name="defaultValue">Valore di ritorno da impostare se il campo è NULL</param>
        /// <param name="alias">Alias del campo</param>
        public void AddIsNullDescriptor(IBaseElementDescriptor table, IBaseField field, Object defaultValue, String alias)
        {
            SQLDomUtilities.CheckField(table, field);

            //Imposto la lista dei descriptor delle selectlist
            base.AddIsNull(SqlDomUtilitiesBase.GetElementName(table), field.DBName, defaultValue, alias);
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata ISNULL
        /// </summary>
        /// <param name="table">descriptor della tabella</param>
        /// <param name="field">Campo da utilizzare</param>
        /// <param name="defaultValue">Valore di ritorno da impostare se il campo è NULL</param>
        public void AddIsNullDescriptor(IBaseElementDescriptor table, IBaseField field, Object defaultValue)
        {
            // With a null alias, the default value is still applied for NULL rows.
            AddIsNullDescriptor(table, field, defaultValue, null);
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata ISNULL
        /// </summary>
        /// <param name="field">Campo da utilizzare</param>
        /// <param name="defaultValue">Valore di ritorno da impostare se il campo è NULL</param>
        public void AddIsNullDescriptor(IGenericFieldDescriptor field, Object defaultValue)
        {
            AddIsNullDescriptor(field.ParentTable, field, defaultValue, null);
        }
        #endregion
        
        #region Proprietà
        /// <summary>
        /// Restituisce un riferimento alla lista degli elementi descriptor nel dizionario
        /// </summary>
        internal FieldDescriptorDictionary ElementsDescriptorInstance
        {
            // Internal, so only framework code reaches the dictionary directly. Outside callers go
            // through GetDescriptor.
            get
            {
                return this.elementsDescriptorInstance;
            }
        }

        /// <summary>
        /// Restituisce il descriptor di un campo tramite il suo alias
        /// </summary>
        public FieldSelectListDescriptorElement GetDescriptor(string alias)
        {
            // The alias must be the key used when the entry was added: the given alias, or the
            // element's Field when none was given. Columns added without a descriptor entry cannot
            // be found here.
            return this.elementsDescriptorInstance[alias];
        }
        #endregion
    }
}
