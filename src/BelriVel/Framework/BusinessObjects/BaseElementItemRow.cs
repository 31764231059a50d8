using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;

using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Enums;

namespace BelriVel.Framework.BusinessObjects
{
    /// <summary>
    /// Oggetto di business di una riga di un elemento (tabella) dell'entità: le proprietà mappate
    /// (MappingField) leggono e scrivono la riga dati associata (<typeparamref name="TRow"/>), se c'è,
    /// altrimenti il proprio campo.
    /// </summary>
    [Serializable]
    public abstract class BaseElementItemRow<TRow> : IBaseElementItemRow, IProvidesValidate, IEditableObject, ISerializable, IInternalCustomValidate
        where TRow : AlrilixDataRow
    {
        [NonSerialized]
        private TRow row;
        [NonSerialized]
        private IBaseElementRows parent;
        [NonSerialized]
        private PropertiesCache propertiesCache;
        [NonSerialized]
        private DelegateFieldsCache delegateFieldsCache;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        #region Constructors

        protected BaseElementItemRow()
        {
        }

        protected BaseElementItemRow(TRow row)
            : this(row, null)
        {
        }

        protected BaseElementItemRow(TRow row, IBaseElementRows parentObject)
        {
            this.row = row;
            this.parent = parentObject;
        }

        protected BaseElementItemRow(SerializationInfo info, StreamingContext context)
        {
        }

        #endregion

        #region Properties

        [SoapIgnore]
        [XmlIgnore]
        [Browsable(false)]
        public IBaseElementRows Parent
        {
            get { return this.parent; }
            protected internal set { this.parent = value; }
        }

        [SoapIgnore]
        [XmlIgnore]
        [Browsable(false)]
        public TRow Row
        {
            get { return this.row; }
            protected internal set { this.row = value; }
        }

        [SoapIgnore]
        [Browsable(false)]
        public AlrilixDataRow AssociatedRow
        {
            get { return this.row; }
        }

        /// <summary>
        /// La riga non è (più) legata a una tabella dati.
        /// </summary>
        [SoapIgnore]
        [Browsable(false)]
        public bool Detached
        {
            get { return this.row == null || this.row.RowState == DataRowState.Detached; }
        }

        /// <summary>
        /// Chiave della riga: i campi della chiave primaria della tabella con i valori correnti.
        /// </summary>
        [SoapIgnore]
        [Browsable(false)]
        public BaseBusinessKey CurrentKey
        {
            get
            {
                BaseBusinessKey key = this.CreateBusinessKey();
                if (this.row != null && this.row.Table != null)
                {
                    foreach (DataColumn column in this.row.Table.PrimaryKey)
                    {
                        key[column.ColumnName] = this.row[column.ColumnName];
                    }
                }
                return key;
            }
        }

        [SoapIgnore]
        public object this[string alias]
        {
            get { return this.GetValue(alias); }
            set { this.SetValue(alias, value); }
        }

        private PropertiesCache PropertiesCacheInstance
        {
            get
            {
                if (this.propertiesCache == null)
                {
                    this.propertiesCache = new PropertiesCache(this);
                    this.propertiesCache.ManagePropertiesCache();
                }
                return this.propertiesCache;
            }
        }

        private DelegateFieldsCache DelegateFieldsCacheInstance
        {
            get
            {
                if (this.delegateFieldsCache == null)
                {
                    this.delegateFieldsCache = new DelegateFieldsCache(this);
                }
                return this.delegateFieldsCache;
            }
        }

        #endregion

        #region Property values

        /// <summary>
        /// Crea la chiave vuota del business (i generati la specializzano).
        /// </summary>
        protected virtual BaseBusinessKey CreateBusinessKey()
        {
            return new BaseBusinessKey(this.row != null && this.row.Table != null ? this.row.Table.TableName : string.Empty);
        }

        private bool HasColumn(string fieldAlias)
        {
            return this.row != null && this.row.RowState != DataRowState.Detached && this.row.Table.Columns.Contains(fieldAlias);
        }

        /// <summary>
        /// Valore della proprietà: dalla riga dati se la colonna c'è, altrimenti dal campo; passa per il metodo GetFieldValue se definito.
        /// </summary>
        protected T GetPropertyValue<T>(string fieldAlias, T fieldValue)
        {
            object value = fieldValue;
            if (this.HasColumn(fieldAlias))
            {
                value = ToPropertyType(this.row[fieldAlias], typeof(T));
            }
            if (this.ContainsDelegateField(DelegateFieldAttributes.GetPropertyValue, fieldAlias))
            {
                value = this.CustomGetFieldValue(fieldAlias, value);
            }
            return value == null ? default(T) : (T)value;
        }

        /// <summary>
        /// Valore della proprietà (stesso comportamento, campo passato per riferimento).
        /// </summary>
        protected T GetPropertyValue<T>(string fieldAlias, ref T fieldValue)
        {
            return this.GetPropertyValue(fieldAlias, fieldValue);
        }

        /// <summary>
        /// Imposta la proprietà: il campo e, se la colonna c'è, la riga dati; notifica il cambio.
        /// </summary>
        protected void SetPropertyValue<T>(string fieldAlias, ref T field, T value)
        {
            if (object.Equals(field, value) && !this.HasColumn(fieldAlias))
            {
                return;
            }
            field = value;
            if (this.HasColumn(fieldAlias))
            {
                object rowValue = value;
                if (value != null && EnumManager.IsEnum(typeof(T)))
                {
                    rowValue = EnumManager.GetAlrilixIntFromValue(value, typeof(T));
                }
                if (object.Equals(this.row[fieldAlias], rowValue))
                {
                    return;
                }
                if (rowValue == null)
                {
                    this.row.SetNull(fieldAlias);
                }
                else
                {
                    this.row[fieldAlias] = rowValue;
                }
                // the business's rules on the changed field (the element row of framework 2.1 tells it the same way)
                BaseBusinessStateFull.IBusinessStateFullEvents business = this.parent == null ? null : this.parent.AssociatedBusiness as BaseBusinessStateFull.IBusinessStateFullEvents;
                if (business != null)
                {
                    business.DoMappingFieldChanged(this, fieldAlias, value);
                }
            }
            this.OnPropertyChanged(fieldAlias);
        }

        /// <summary>
        /// Imposta la proprietà (stesso comportamento, argomenti nell'ordine valore, alias, campo).
        /// </summary>
        protected void SetPropertyValue<T>(T value, string fieldAlias, ref T field)
        {
            this.SetPropertyValue(fieldAlias, ref field, value);
        }

        private static object ToPropertyType(object value, Type propertyType)
        {
            if (value == null || value == DBNull.Value)
            {
                return null;
            }
            if (propertyType.IsInstanceOfType(value))
            {
                return value;
            }
            if (EnumManager.IsEnum(propertyType))
            {
                return EnumManager.GetEnumValueFromValue(value, propertyType);
            }
            Type type = Nullable.GetUnderlyingType(propertyType) ?? propertyType;
            // an Alrilix base type (AlrilixInt, ...) is made from the column's plain value by its constructor
            System.Reflection.ConstructorInfo constructor = type.GetConstructor(new[] { value.GetType() });
            if (constructor != null)
            {
                return constructor.Invoke(new[] { value });
            }
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
            {
                return Convert.ChangeType(value, type);
            }
            return value;
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region IProvidesValidate

        /// <summary>
        /// Valida la riga con le regole dell'oggetto (<see cref="CustomValidate"/>).
        /// </summary>
        public void Validate()
        {
            this.CustomValidate();
        }

        /// <summary>
        /// Validazione della riga da parte del business (BusinessObject.ValidateRow): le regole dell'oggetto.
        /// </summary>
        void IInternalCustomValidate.InternalCustomValidate()
        {
            this.CustomValidate();
        }

        /// <summary>
        /// Regole di validazione della riga: le specializzano gli oggetti riga.
        /// </summary>
        protected virtual void CustomValidate()
        {
        }

        #endregion

        #region IEditableObject

        public void BeginEdit()
        {
            if (this.row != null)
            {
                this.row.BeginEdit();
            }
        }

        public void EndEdit()
        {
            if (this.row != null)
            {
                this.row.EndEdit();
            }
        }

        public void CancelEdit()
        {
            if (this.row != null)
            {
                this.row.CancelEdit();
            }
        }

        #endregion

        #region ISerializable

        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
        }

        #endregion

        #region IPropertiesCache

        public PropertyCache GetPropertyInfo(string alias)
        {
            return this.PropertiesCacheInstance.GetPropertyInfo(alias);
        }

        public bool ContainsProperty(string alias)
        {
            return this.PropertiesCacheInstance.ContainsProperty(alias);
        }

        public List<string> AliasList
        {
            get { return this.PropertiesCacheInstance.AliasList; }
        }

        public List<string> AliasAllChildList
        {
            get { return this.PropertiesCacheInstance.AliasAllChildList; }
        }

        public List<string> AliasElementList
        {
            get { return this.PropertiesCacheInstance.AliasElementList; }
        }

        public List<string> AliasBusinessList
        {
            get { return this.PropertiesCacheInstance.AliasBusinessList; }
        }

        public List<string> AliasFieldList
        {
            get { return this.PropertiesCacheInstance.AliasFieldList; }
        }

        public IBaseElementRows GetChilds(string alias)
        {
            return this.PropertiesCacheInstance.GetChilds(alias);
        }

        public object GetValue(string alias)
        {
            return this.PropertiesCacheInstance.GetValue(alias);
        }

        public void SetValue(string alias, object value)
        {
            // a decoded external field comes as its column's integer: an enumerated property takes the member
            if (value is int || value is short || value is long)
            {
                PropertyCache property = this.PropertiesCacheInstance.GetPropertyInfo(alias);
                System.Type type = property == null ? null : (System.Nullable.GetUnderlyingType(property.Info.PropertyType) ?? property.Info.PropertyType);
                if (type != null && type.IsEnum)
                {
                    value = System.Enum.ToObject(type, value);
                }
            }
            // and its empty column as DBNull: the property takes null
            this.PropertiesCacheInstance.SetValue(alias, value == System.DBNull.Value ? null : value);
        }

        #endregion

        #region IDelegateFieldCache

        public void CustomValidatedField(string alias, object value)
        {
            this.DelegateFieldsCacheInstance.CustomValidatedField(alias, value);
        }

        public void CustomValidatingField(string alias, object value)
        {
            this.DelegateFieldsCacheInstance.CustomValidatingField(alias, value);
        }

        public FieldStates GetFieldState(string fieldAlias)
        {
            return this.DelegateFieldsCacheInstance.GetFieldState(fieldAlias);
        }

        public object CustomGetFieldValue(string fieldAlias, object value)
        {
            return this.DelegateFieldsCacheInstance.CustomGetFieldValue(fieldAlias, value);
        }

        public bool ContainsDelegateField(DelegateFieldAttributes mappingAttributes, string fieldAlias)
        {
            return this.DelegateFieldsCacheInstance.ContainsDelegateField(mappingAttributes, fieldAlias);
        }

        #endregion
    }
}
