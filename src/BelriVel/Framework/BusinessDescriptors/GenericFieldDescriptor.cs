/*
 * Holds the metadata of one table field (database name, alias, data type, nullability, key and
 * unbound flags, default value, labels and their translation IDs) and is the base for the typed
 * field descriptors. A field is linked either directly to a table through the write-only
 * TableDescriptor or to an external table through ParentExternalTable, and ParentTable,
 * AliasTableForStatement and ParentTableInExternalBS choose between these two links. The
 * Get…Description methods ask ParentTable for a translation and fall back to the stored text.
 * Cloning is a template: Clone asks the virtual InternalCloneCreateObject for an instance of the
 * runtime type, then the virtual InternalClone copies state into it.
 */
using System;
using System.Collections.Generic;

using BelriVel.Framework.Descriptors;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Messages;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.Framework.BusinessDescriptors {
    /// <summary>
    /// Campo Generico
    /// </summary>
    [Serializable]
    public class GenericFieldDescriptor : ICloneable, IGenericFieldDescriptor, IBaseField, IProvidesPosition {

        //------- Atributi privati -------
        private string alias;
        private string dBName;
        private AlrilixDbTypes type;
        /// <summary>
        /// Null until assigned: the constructor leaves it unset, and InternalClone gives every
        /// clone a null list.
        /// </summary>
        private List<DecodDescriptor> decods;
        private string labelDescription;
        private string statusBarDescription;
        private string toolTipDescription;
        /// <summary>
        /// For an external field this is not what ParentTable returns, which is then the external
        /// table's PrimaryLocalTable; in that case this reference is readable only through
        /// ParentTableInExternalBS.
        /// </summary>
        private ITableDescriptorView tableDescriptor;
        private bool nullable;
        private bool unbound;
        private bool keyField;
        private object defaultValue;
        /// <summary>
        /// A non-null value marks the field as external and redirects ParentTable and
        /// AliasTableForStatement to this external table.
        /// </summary>
        private IExternalTableDescriptorView parentExternalTable;
        private string externalAlias;
        private bool isDocumentCurrencyField;
        private UpdatingModes updatingMode;

        /// <summary>
        /// Resource IDs passed to ParentTable.GetTranslation; when the lookup yields null or empty,
        /// the plain label, status-bar or tooltip text is returned instead.
        /// </summary>
        private string labelDescriptionID;
        private string statusbarDescriptionID;
        private string tooltipDescriptionID;
        private int position;
        /// <summary>
        /// Created fresh in the constructor, so Module is non-null until someone assigns null;
        /// clones share this same instance.
        /// </summary>
        private ModuleExpression module;

        /// <summary>
        /// nullable, unbound and keyField start false and decods stays null; subclass constructors
        /// such as BoolFieldDescriptor's run after this body and may overwrite Type.
        /// </summary>
        public GenericFieldDescriptor() {
            this.updatingMode = UpdatingModes.Default;
            this.defaultValue = null;
            this.parentExternalTable = null;
            this.externalAlias = null;
            this.isDocumentCurrencyField = false;

            this.module = new ModuleExpression();
        }

        /// <summary>
        /// Copied by InternalClone; nothing here checks it for range or uniqueness.
        /// </summary>
        public int Position {
            get { return this.position; }
            set { this.position = value; }
        }

        /// <summary>
        /// Dati per l'internazionalizzazione
        /// </summary>
        public ModuleExpression Module {
            get { return module; }
            set { module = value; }
        }

        /// <summary>
        /// Id per l'internazionalizzazione
        /// </summary>
        public string LabelDescriptionID {
            get { return labelDescriptionID; }
            set { labelDescriptionID = value; }
        }

        /// <summary>
        /// Id per l'internazionalizzazione
        /// </summary>
        public string StatusbarDescriptionID {
            get { return statusbarDescriptionID; }
            set { statusbarDescriptionID = value; }
        }

        /// <summary>
        /// Id per l'internazionalizzazione
        /// </summary>
        public string TooltipDescriptionID {
            get { return tooltipDescriptionID; }
            set { tooltipDescriptionID = value; }
        }

        /// <summary>
        /// True exactly when ParentExternalTable is non-null, the same test that drives
        /// ParentTable, AliasTableForStatement and ParentTableInExternalBS.
        /// </summary>
        public bool IsExternalFields {
            get { return this.parentExternalTable != null; }
        }

        /// <summary>
        /// Modalità di Update del campo
        /// </summary>
        public UpdatingModes UpdatingMode {
            get { return this.updatingMode; }
            set { this.updatingMode = value; }
        }

        /// <summary>
        /// Nome del campo a Database
        /// </summary>
        public string DBName {
            get {return dBName;}
            set {dBName = value;}
        }

        /// <summary>
        /// Alias univoco nella tabella
        /// </summary>
        public string Alias {
            // TableDescriptor.AddField and AddExternalField use this value as the key in the
            // table's field lists, so it must be set before the field is added.
            get { return alias;}
            set { alias = value;}
        }

        /// <summary>
        /// Tipo di dato del campo
        /// </summary>
        public AlrilixDbTypes Type {
            // NumericFieldDescriptor.Validate branches on this value to choose how values and
            // limits are converted.
            get {return type;}
            set {type = value;}
        }

        /// <summary>
        /// Label per il campo
        /// </summary>
        public string LabelDescription {
            get {return labelDescription;}
            set {labelDescription = value;}
        }

        /// <summary>
        /// Discrizione da IDE per la statusbar
        /// </summary>
        public string StatusBarDescription {
            get {return statusBarDescription;}
            set {statusBarDescription = value;}
        }

        /// <summary>
        /// Descrizione per il tooltip
        /// </summary>
        public string ToolTipDescription {
            get {return toolTipDescription;}
            set {toolTipDescription = value;}
        }
        #region ITableFieldDescriptor Members

        /// <summary>
        /// Table descriptor di primo livello
        /// </summary>
        public ITableDescriptorView ParentTable {
            // Example: a field without an external table returns its own table; once
            // ParentExternalTable is set, it returns that table's PrimaryLocalTable even if a
            // direct table was also assigned. With neither link set it returns null.
            get {
                if (this.parentExternalTable == null) {
                    return this.tableDescriptor;
                }
                return this.parentExternalTable.PrimaryLocalTable;
            }
        }

        /// <summary>
        /// Alias della tabella
        /// </summary>
        public string AliasTableForStatement {
            // With neither link set this throws NullReferenceException on tableDescriptor.Alias;
            // external fields return the external table's LocalAlias instead of their own table's
            // alias.
            get {
                if (this.parentExternalTable == null)
                {
                    return this.tableDescriptor.Alias;
                }
                return this.parentExternalTable.LocalAlias;
            }
        }
        #endregion

        /// <summary>
        /// Campo Table Descriptor al quale il campo appartiene
        /// </summary>
        public ITableDescriptorView TableDescriptor {
            // Write-only; the TableDescriptor factory methods set it right after construction, and
            // it is read back only through ParentTable or ParentTableInExternalBS.
            set { this.tableDescriptor = value; }
        }

        /// <summary>
        /// Campo NULL-abile
        /// </summary>
        public bool Nullable {
            get {return nullable;}
            set {nullable = value;}
        }

        /// <summary>
        /// TableDescriptor.AddField reads this flag once, at add time, to decide whether the field
        /// also enters KeyFieldList, so it must be set beforehand.
        /// </summary>
        public bool KeyField {
            get {
                return keyField;
            }
            set {
                this.keyField = value;
            }
        }

        public bool UnboundField {
            get { return unbound; }
            set { unbound = value;}
        }

        /// <summary>
        /// Untyped; InternalClone copies the reference, so a clone shares any mutable default
        /// object with its source.
        /// </summary>
        public object DefaultValue {
            get { return defaultValue; }
            set { defaultValue = value;}
        }

        public IExternalTableDescriptorView ParentExternalTable {
            get { return this.parentExternalTable; }
            set { this.parentExternalTable = value;}
        }

        /// <summary>
        /// Returns null for a field without an external table, even when a direct table was
        /// assigned.
        /// </summary>
        public ITableDescriptorView ParentTableInExternalBS {
            get { 
                if (this.parentExternalTable == null) {
                    return null;
                }
                return this.tableDescriptor;
            }
        }

        public string ExternalFieldAlias {
            get { return this.externalAlias; }
            set { this.externalAlias = value;}
        }

        /// <summary>
        /// Not carried over by InternalClone; a clone's list is null.
        /// </summary>
        public List<DecodDescriptor> Decods {
            get { return this.decods; }
            set { this.decods = value;}
        }

        public bool IsDocumentCurrencyField {
            get { return this.isDocumentCurrencyField; }
            set { this.isDocumentCurrencyField = value;}
        }

        public string GetLabelDescription(Culture culture) {
            // ParentTable must be non-null or this throws NullReferenceException. The shown
            // TableDescriptor.GetTranslation returns string.Empty when it has no entity
            // definition, and that leads to the fallback below.
            string ret = this.ParentTable.GetTranslation(this.LabelDescriptionID, culture);
            if (!string.IsNullOrEmpty(ret))
            {
                return ret;
            }
            return this.LabelDescription;
        }

        public string GetStatusBarDescription(Culture culture) {
            // Same lookup-and-fallback as GetLabelDescription, keyed by StatusbarDescriptionID.
            string ret = this.ParentTable.GetTranslation(this.StatusbarDescriptionID, culture);
            if (!string.IsNullOrEmpty(ret)) {
                return ret;
            }
            return this.StatusBarDescription;
        }

        public string GetToolTipDescription(Culture culture) {
            string ret = this.ParentTable.GetTranslation(this.TooltipDescriptionID, culture);
            if (!string.IsNullOrEmpty(ret))
            {
                return ret;
            }
            return this.ToolTipDescription;
        }

        #region Clone
        /// <summary>
        /// Forwards to Clone, so the object returned has the runtime type of this descriptor.
        /// </summary>
        object ICloneable.Clone() {
            return this.Clone();
        }
        #endregion

        #region Validate

        /// <summary>
        /// The base accepts every value; NumericFieldDescriptor overrides it and records problems
        /// on the arguments object instead of throwing.
        /// </summary>
        public virtual void Validate(ValidateFieldBaseArgs arg) {
        }
        #endregion

        #region Clone
        /// <summary>
        /// Copies every field except decods; the table, external table, module and default value
        /// are shared references rather than duplicates. Overrides call this first and then copy
        /// their own fields.
        /// </summary>
        protected virtual void InternalClone(GenericFieldDescriptor clone) {
            clone.dBName = this.dBName;
            clone.type = this.type;
            clone.labelDescription = this.labelDescription;
            clone.statusBarDescription = this.statusBarDescription;
            clone.toolTipDescription = this.toolTipDescription;
            clone.tableDescriptor = this.tableDescriptor;
            clone.nullable = this.nullable;
            clone.unbound = this.unbound;
            clone.keyField = this.keyField;
            clone.alias = this.alias;
            clone.defaultValue = this.defaultValue;
            clone.parentExternalTable = this.parentExternalTable;
            clone.externalAlias = this.externalAlias;
            // The clone starts without decode descriptors, whatever this instance holds.
            clone.decods = null;
            clone.isDocumentCurrencyField = this.isDocumentCurrencyField;
            clone.updatingMode = this.updatingMode;
            clone.labelDescriptionID = this.labelDescriptionID;
            clone.statusbarDescriptionID = this.statusbarDescriptionID;
            clone.tooltipDescriptionID = this.tooltipDescriptionID;
            clone.position = this.position;
            clone.module = this.module;
        }

        /// <summary>
        /// Non-virtual, yet the result still has the runtime type: the virtual
        /// InternalCloneCreateObject creates, for example, a NumericFieldDescriptor, and the
        /// virtual InternalClone then fills in both base and subclass state.
        /// </summary>
        public GenericFieldDescriptor Clone() {
            GenericFieldDescriptor clone = this.InternalCloneCreateObject();
            this.InternalClone(clone);
            return clone;
        }

        /// <summary>
        /// Bool and Numeric descriptors override this to return their own type;
        /// MinimalFieldDescriptor does not, so cloning one yields a plain GenericFieldDescriptor.
        /// </summary>
        protected virtual GenericFieldDescriptor InternalCloneCreateObject() {
            return new GenericFieldDescriptor();
        }

        #endregion
    }
}
