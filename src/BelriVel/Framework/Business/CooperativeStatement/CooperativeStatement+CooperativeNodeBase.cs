using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BelriVel.Framework.Business.CooperativeStatement;

namespace BelriVel.Framework.Business.CooperativeStatement
{
    /// <summary>
    /// Rappresenta un nodo dell'albero di navigazione descritto dalle classi CooperativeStatement(CS).
    /// </summary>
    [Serializable]
    public abstract class CooperativeNodeBase : System.Collections.IEnumerable
    {
        #region ENUMERATORI

        /// <summary>
        /// Enumeratore composito degli elementi del CooperativeTree.
        /// Utilizzato principalmente per il soddisfacimento delle operazioni di binding delle proprietà.
        /// Al momento solo legacy, in quanto si consiglia l'utilizzo del MultipleElment per operazioni di data-binding.
        /// </summary>
        /// <returns>Restituisce un CooperativeNodeBase.</returns>
        public System.Collections.IEnumerator GetEnumerator()
        {
            yield return this;

            System.Collections.IEnumerator detailsEnum = this.Details.GetEnumerator();
            while (detailsEnum.MoveNext())
                foreach (CooperativeNodeBase node in (CooperativeNodeBase)detailsEnum.Current)
                    yield return node;

            System.Collections.IEnumerator extEnum = this.Externals.GetEnumerator();
            while (extEnum.MoveNext())
                foreach (CooperativeNodeBase ext in (CooperativeNodeBase)extEnum.Current)
                    yield return ext;
        }

        /// <summary>
        /// Aggiunge alla SelectList le proprietà dell'elemento non ancora presenti che soddisfano il predicato in input.
        /// </summary>
        /// <param name="fieldChecker">Predicato che indica se la proprietà deve essere aggiunta.</param>
        public void AddFieldsToSelectList(Predicate<Framework.BusinessDescriptors.GenericFieldDescriptor> fieldChecker)
        {
            foreach (Framework.BusinessDescriptors.GenericFieldDescriptor fieldDescriptor in ElementView.PrimaryFieldList)
            {
                if (!this.Contains(fieldDescriptor) && fieldChecker(fieldDescriptor))
                    Statement.CooperativeSelectList.AddField(this, fieldDescriptor);
            }
        }

        /// <summary>
        /// Restituisce un enumeratore degli alias registrati nel nodo.
        /// </summary>
        /// <returns>Un enumeratore di stringhe rappresentanti gli alias.</returns>
        public System.Collections.IEnumerator GetEnumeratorAlias()
        {
            for (int i = 0; i < AliasList.Count; i++)
            {
                yield return AliasList[i];
            }
        }
        #endregion

        #region PROPRIETA'
        /// <summary>
        /// Restituisce la collection degli alias registrati nel nodo.
        /// </summary>
        /// <returns>Un oggetto FieldCollection eventualmente composto da 0..n alias.</returns>
        private FieldCollection AliasList
        {
            get
            {
                return this.aliasList;
            }
        }

        /// <summary>
        /// Restituisce il genitore corrente (se presente).
        /// </summary>
        public CooperativeNodeBase Parent
        {
            get
            {
                return this.parent;
            }
            internal set
            {
                this.parent = value;
            }
        }

        /// <summary>
        /// Indica se il nodo è la radice dell'albero (privo di genitore).
        /// </summary>
        public bool IsRoot
        {
            get
            {
                return this.parent == null;
            }
        }

        /// <summary>
        /// Restituiscel'entityView locale dell'elemento
        /// </summary>
        internal Framework.BaseBusiness.IEntityView EntityView
        {
            get
            {
                if (this.deserializationLevel == null)
                    return this.Business.DefinitionEntity;
                else
                    return this.entityView;
            }
        }

        /// <summary>
        /// Restituisce il nodo element corrente
        /// </summary>
        /// <returns></returns>
        public Framework.BusinessDescriptors.ITableDescriptorView ElementView
        {
            get
            {
                return elementView;
            }
        }

        /// <summary>
        /// Restituisce il nodo element corrente
        /// </summary>
        /// <returns></returns>
        public Framework.BusinessDescriptors.ITableDescriptorView ElementBase
        {
            get
            {
                return elementBase;
            }
        }

        /// <summary>
        /// Restituisce l'oggetto di business associato all'entityView corrente
        /// </summary>
        /// <returns>Un oggetto di tipo IBaseBusinessObject</returns>
        public Framework.BusinessObjects.IBusinessObject Business
        {
            get
            {
                return this.business;
            }
            internal set
            {
                this.business = value;
            }
        }

        /// <summary>
        /// Restituisce la collection di elementi di dettaglio del nodo.
        /// </summary>
        /// <returns>Restituisce un oggetto di tipo CooperativeElementDetailList.</returns>
        public CooperativeElementDetailList Details
        {
            get { return this.details; }
        }

        /// <summary>
        /// Restituisce la lista di elementi extends del nodo.
        /// </summary>
        /// <returns>Restituisce un oggetto di tipo CooperativeElementExternalList.</returns>
        public CooperativeElementExternalList Externals
        {
            get { return externals; }
        }

        /// <summary>
        /// Restituisce lo statement di appartenenza dell'elemento corrente.
        /// </summary>
        public CooperativeStatement Statement
        {
            get
            {
                return statement;
            }
            internal set
            {
                statement = value;
            }
        }

        /// <summary>
        /// Restituisce il nome simbolico dell'elemento corrente.
        /// </summary>
        /// <returns></returns>
        public string CooperativeElementAlias
        {
            get
            {
                return this.elementAlias;
            }
            internal set
            {
                this.elementAlias = value;
            }
        }

        /// <summary>
        /// Indica che il nodo è 'bloccato'
        /// </summary>
        public bool IsBlocked
        {
            get { return isBlocked; }
            internal set
            {
                //E' avvenuto un cambiamento di IsBlock (true o false)
                if (!isBlocked.Equals(value))
                {
                    //Resetto il flag di blocco
                    isBlocked = value;

                    //Eseguo il blocco
                    if (isBlocked)
                    {
                        AddElementToFromList();
                        AddElementToDynamicView();
                    }
                }
            }
        }

        /// <summary>
        /// Restituisce il valore della proprietà corrente
        /// </summary>
        public Framework.DeserializationLevels.DeserializationLevel DeserializationLevel
        {
            get { return deserializationLevel; }
            protected set
            {
                if (!Framework.Utilities.ValueChecker.Equals(deserializationLevel, value))
                {
                    //Controllo che il Deserializationlevels sia presente nel bo
                    if (this.business.DefinitionEntity.EntityViews.Contains(value))
                    {
                        deserializationLevel = value;
                        this.entityView = this.business.DefinitionEntity.EntityViews[deserializationLevel];

                        //Azzero la collection degli elementi di dettaglio ed extends
                        Externals.Clear();
                        Details.Clear();

                        //Richiamo la procedura di popolazione di un nodo di Cooperativestatement
                        PopulateNode();
                    }
                    else
                        throw new CooperativeStatementException(Framework.Messages.SystemErrors.InvalidCooperativeElementMember, value.Name, this.business.DefinitionEntity.BusinessName);
                }
            }
        }

        /// <summary>
        /// Indicizzatore di oggetti del CooperativeTree per la proprietà corrente.
        /// </summary>
        /// <param name="field">Restituisce l'eventuale stringa di alias conseguente all'alias in input.</param>
        /// <returns>Se l'operazione ha successo restituisce generalmente una stringa composta da CooperativeElementAlias + '_' + field.Alias.</returns>
        public string this[Framework.BusinessDescriptors.GenericFieldDescriptor field]
        {
            get
            {
                if (this.IsMemberOfElement(field))
                    return this[field.Alias];
                else
                    throw new CooperativeStatementException(Framework.Messages.SystemErrors.InvalidCooperativeElementMember, field.Alias, ElementView != null ? ElementView.Alias : null);
            }
        }

        public string this[string alias]
        {
            get
            {
                if (this.AliasList.Contains(alias))
                    return CreateUniqueAlias(alias);
                else
                    throw new CooperativeStatementException(Framework.Messages.SystemErrors.InvalidCooperativeElementMember, alias, ElementView != null ? ElementView.Alias : null);
            }
        }

        public string this[int index]
        {
            get
            {
                return AliasList[index];
            }
        }
        #endregion

        #region CLASSI

        /// <summary>
        /// Classe utilizzata come collection
        /// per la gestione delle proprietà incluse nel nodo.
        /// </summary>
        internal class FieldCollection : System.Collections.Specialized.StringCollection
        {
            //Riscritturadella add per la registrazione dell'alias con controllo su presenza dell'alias corrente
            internal void Add(string alias)
            {
                if (!Framework.Utilities.ValueChecker.IsNullOrEmpty(alias) && !this.Contains(alias))
                    base.Add(alias);
            }
        }
        #endregion

        #region INTERNAL

        /// <summary>
        /// Restituisce l'EntityView associata a questo nodo
        /// </summary>
        internal virtual Framework.BusinessDescriptors.EntityView CooperativeView
        {
            get { return this.cooperativeView; }
        }

        /// <summary>
        /// Aggiunge l'elemento alla view dinamica in base al supporto del DeserializationLevel
        /// </summary>
        /// <param name="dLevelSupported">Indica se il DeserializationLevel è supportato</param>
        protected abstract void InternalAddElementToDynamicView(bool dLevelSupported);

        /// <summary>
        /// Crea la view dell'elemento
        /// </summary>
        /// <param name="view">View di provenienza</param>
        /// <param name="descriptorView">Elemento da replicare nella view</param>
        protected virtual void CreateElementView(Framework.BaseBusiness.IEntityView view, Framework.BusinessDescriptors.ITableDescriptorView descriptorView)
        {
            //Se non ha il DSerializationLevel replico
            if (!IsDeserializationLevelSupported)
            {
                this.elementView = new Framework.BusinessDescriptors.TableDescriptorView(view, descriptorView);

                view.Tables.Add(this.elementView);
            }
            else
            {
                //Se il dlevel è supportato prendo la tabella dalla view del bo
                this.elementView = view.Tables[descriptorView.Alias];
            }
        }



        internal virtual void InternalBlock()
        {
            IsBlocked = true;
        }

        protected virtual bool InternalAddFieldToSelectList(Framework.BusinessDescriptors.GenericFieldDescriptor field)
        {
            return field.KeyField;
        }

        protected CooperativeElementDetailList CreateDetailsList()
        {
            return new CooperativeElementDetailList(this);
        }

        protected CooperativeElementExternalList CreateExternalsList()
        {
            return new CooperativeElementExternalList(this);
        }


        /// <summary>
        /// Aggiunge l'elemento alla lista join della select di navigazione
        /// </summary>
        internal virtual void AddElementToFromList()
        {
            //Se il descriptor è null non aggiungo nulla
            if (elementBase != null)
                Statement.FromsList.AddElement(elementBase.Alias, elementAlias);
        }



        /// <summary>
        /// Controlla se la proprietà del DeserializationLevels sia supportata
        /// </summary>
        internal bool IsDeserializationLevelSupported
        {
            get { return Statement.IsDeserializationLevelSupported; }
        }

        internal void Block()
        {
            //Se non è stato bloccato e il IsblockMode è abilitato (l'elemento non è stato bloccato esplicitamente)
            if (Statement.IsInternalOperation && !IsBlocked)
            {
                //Se il padre non è stato bloccato lo faccio
                if (Parent != null)
                    Parent.Block();

                InternalBlock();
            }
        }

        /// <summary>
        /// Aggiunge l'alias alla SelectList del CooperativeStatement.
        /// </summary>
        /// <param name="alias">L'alias da aggiungere alla SelectList.</param>
        internal void AddAliasToSelectList(string alias)
        {
            AliasList.Add(alias);
        }

        protected static string[] GetFields(Framework.BusinessDescriptors.FieldDescriptorList descriptorList)
        {
            string[] fields = new string[descriptorList.Count];

            for (int i = 0; i < descriptorList.Count; i++)
                fields[i] = descriptorList[i].DBName;

            return fields;
        }

        #endregion

        #region PRIVATE

        private bool IsAliasReserved(string alias)
        {
            return ElementView.PrimaryFieldList.Contains(alias);
        }

        private bool IsAliasUsed(string alias)
        {
            return AliasList.Contains(alias);
        }

        private bool IsMemberOfElement(Framework.BusinessDescriptors.GenericFieldDescriptor field)
        {
            return field.ParentTable.Alias.Equals(ElementBase.Alias);
        }

        /// <summary>
        /// Crea il giusto alias per aggiungere la proprietà alla selectlist
        /// </summary>
        /// <param name="field">La proprietà da utilizzare come base per la creazione dell'alias.</param>
        /// <returns></returns>
        internal string GenerateAliasForSelectListAndAdd(Framework.BusinessDescriptors.GenericFieldDescriptor field, string alias)
        {
            string retVal = GenerateAliasForSelectList(field, alias);

            AddAliasToSelectList(alias);
            AddFieldDescriptorToCustomView(field);

            return retVal;
        }

        private void AddFieldDescriptorToCustomView(Framework.BusinessDescriptors.GenericFieldDescriptor field)
        {
            //Aggiungo il field alla view
            if (!IsDeserializationLevelSupported)
                ElementView.AddField(field);
        }

        internal string GenerateAliasForSelectListAndAdd(string alias)
        {
            string retVal = GenerateAliasForSelectList(alias);

            AddAliasToSelectList(alias);

            return retVal;
        }

        internal string GenerateAliasForSelectList(Framework.BusinessDescriptors.GenericFieldDescriptor field, string alias)
        {
            //Verifico che il field sia presente, altrimenti lancio l'eccezione
            if (IsMemberOfElement(field))
            {
                //Il field è presente per asterisco oppure non ho problemi di collisione degli alias
                if (field.Alias.Equals(alias) || (!IsAliasReserved(alias) && !IsAliasUsed(alias)))
                    return CreateUniqueAlias(alias);
                //Altrimenti non sarei in grado di aggiungere la colonna per un problema di indistinguibilità
                else
                    throw new CooperativeStatementException(Framework.Messages.SystemErrors.InvalidCooperativeElementAlias, field.Alias, ElementView != null ? ElementView.Alias : null);
            }
            else
                throw new CooperativeStatementException(Framework.Messages.SystemErrors.InvalidCooperativeElementMember, field.Alias, ElementView != null ? ElementView.Alias : null);
        }

        internal string GenerateAliasForSelectList(string alias)
        {
            if (Framework.Utilities.ValueChecker.IsNullOrEmpty(alias))
                return null;
            else
                if (!IsAliasReserved(alias) && !IsAliasUsed(alias))
                    return CreateUniqueAlias(alias);
                else
                    throw new Exception("Impossibile creare l'alias");

        }

        private string CreateUniqueAlias(string field)
        {
            return string.Format("{0}_{1}", this.CooperativeElementAlias, field);
        }

        private string CreateAliasForClause(string dbName)
        {
            return string.Format("{0}.{1}", this.CooperativeElementAlias, dbName);
        }

        /// <summary>
        /// Ricava l'alias da utilizzare nella clausola where quando la configurazione è basata sull'impiego del CS
        /// </summary>
        /// <param name="field">La proprietà che partecipa alla condizione</param>
        /// <returns>Una stringa contenente l'alias per la proprietà del BO corrente + field name</returns>
        internal string GenerateFieldAlias(Framework.BusinessDescriptors.GenericFieldDescriptor field)
        {
            //Verifico che il field sia presente, altrimenti lancio l'eccezione
            if (IsMemberOfElement(field))
            {
                //Dato che cambio il BO da modificare, attivo il flag IsInternalOperation il quale imposta runtimeexception durante la manipolazione
                //e blocco l'elemento corrente
                Statement.IsInternalOperation = true;
                Block();
                Statement.IsInternalOperation = false;

                return CreateAliasForClause(field.DBName);
            }
            else
                throw new CooperativeStatementException(Framework.Messages.SystemErrors.InvalidCooperativeElementMember, field.DBName, ElementView != null ? ElementView.Alias : null);
        }

        internal string GenerateAliasForSelectList(Framework.BusinessDescriptors.GenericFieldDescriptor field)
        {
            return GenerateAliasForSelectList(field, field.Alias);
        }

        #endregion

        #region COSTRUTTORE

        internal CooperativeNodeBase(CooperativeStatement statement, Framework.BusinessObjects.IBusinessObject business, CooperativeNodeBase parent,
            Framework.BusinessDescriptors.ITableDescriptorView  tableDescriptor, Framework.DeserializationLevels.DeserializationLevel deserializationLevel, string name)
        {
            Initialize(statement, business, parent, tableDescriptor, deserializationLevel, name);
        }

        internal CooperativeNodeBase(CooperativeStatement statement, Framework.BusinessObjects.IBusinessObject business, CooperativeNodeBase parent, 
            Framework.BusinessDescriptors.ITableDescriptorView tableDescriptorView, Framework.DeserializationLevels.DeserializationLevel deserializationLevel):
            this(statement, business, parent, tableDescriptorView, deserializationLevel, string.Empty)
        {
        }

        internal CooperativeNodeBase()
        {
        }

        protected void Initialize(CooperativeStatement cooperativeStatement, Framework.BusinessObjects.IBusinessObject businessObject, 
            CooperativeNodeBase parentNode, Framework.BusinessDescriptors.ITableDescriptorView tableDescriptor, Framework.DeserializationLevels.DeserializationLevel level, string name)
        {
            this.aliasList = new FieldCollection();
            this.externals = CreateExternalsList();
            this.details = CreateDetailsList();
            this.statement = cooperativeStatement;
            this.parent = parentNode;
            this.business = businessObject;
            this.elementAlias = name;
            this.elementBase = tableDescriptor;

            this.DeserializationLevel = level;

            if (!IsDeserializationLevelSupported)
                this.IsBlocked = true;
        }
        #endregion

        internal bool HasChild(string parentAlias, string childAlias)
        {
            bool retVal = parentAlias.Equals(childAlias);

            if (!retVal)
            {
                if (this.ElementBase.Alias.Equals(parentAlias))
                {
                    retVal = this.Externals.Contains(childAlias);
                }

                if (Parent != null && !retVal)
                    retVal = Parent.HasChild(parentAlias, childAlias);
            }

            return retVal;
        }

        public bool Contains(Framework.BusinessDescriptors.GenericFieldDescriptor fieldDescriptor)
        {
            return Contains(fieldDescriptor.Alias);
        }

        public bool Contains(string alias)
        {
            return AliasList.Contains(alias);
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            CooperativeNodeBase node = (CooperativeNodeBase)obj;

            if (!object.Equals(this.CooperativeElementAlias, node.CooperativeElementAlias))
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            return this.CooperativeElementAlias.GetHashCode();
        }

        public static bool operator ==(CooperativeNodeBase x, CooperativeNodeBase y)
        {
            if ((object)x != null)
                return x.Equals(y);

            return object.Equals(y, null);
        }

        public static bool operator !=(CooperativeNodeBase x, CooperativeNodeBase y)
        {
            return !(x == y);
        }

        public CooperativeNodeBase Find(string nodeAlias)
        {
            return Find(this, nodeAlias);
        }

        /// <summary>
        /// Aggiunge il nodo (sia di dettaglio che extended) al dynamic binding
        /// </summary>
        private void AddElementToDynamicView()
        {
            //Definisco il dlevel per far partecipare la cooperativeview relativa al nodo
            Framework.DeserializationLevels.DeserializationLevel dLevelCooperative = new DeserializationLevelCooperative();
            
            CreateDynamicView(dLevelCooperative);

            CreateElementView(this.CooperativeView, this.ElementBase);

            InternalAddElementToDynamicView(IsDeserializationLevelSupported);
        }

        /// <summary>
        /// Crea la view relativa alla entità passata
        /// </summary>
        private void CreateDynamicView(Framework.DeserializationLevels.DeserializationLevel levelCooperative)
        {
            if (this.CooperativeView == null)
                this.cooperativeView = new EntityViewCooperative(EntityView, levelCooperative, !IsDeserializationLevelSupported);
        }

        /// <summary>
        /// Provvede a popolare il nodo attraverso le entityView del bo
        /// </summary>
        internal static void PopulateNode(CooperativeNodeBase node, Framework.BaseBusiness.IEntityView view)
        {
            Framework.BusinessDescriptors.ITableDescriptorView tableDescriptorView = view.Tables[node.ElementBase.Alias];

            if (tableDescriptorView.ChildRelations != null)
            {
                CooperativeNodeDetail detailNode;

                foreach (Framework.BusinessDescriptors.IRelationDescriptorView childRelation in tableDescriptorView.ChildRelations)
                {
                    if (view.Relations.Contains(childRelation.Name))
                    {
                        //Creo un nodo di dettaglio
                        detailNode = node.Details.Add(childRelation.ChildTable);

                        //Eseguo la ricorsione per scendere i livelli di dettaglio
                        PopulateNode(detailNode, view);
                    }
                }
            }
        }

        /// <summary>
        /// Provvede a popolare il nodo attraverso le entityView del bo
        /// </summary>
        private void PopulateNode()
        {
            Statement.IsInternalOperation = true;

            PopulateNode(this, this.EntityView);

            Statement.IsInternalOperation = false;
        }

        private CooperativeNodeBase Find(CooperativeNodeBase root,  string nodeAlias)
        {
            foreach (CooperativeNodeBase node in root)
            {
                if (node.CooperativeElementAlias.Equals(nodeAlias))
                    return node;
            }

            return null;
        }

        private FieldCollection aliasList;
        private Framework.BusinessObjects.IBusinessObject business;
        private Framework.DeserializationLevels.DeserializationLevel deserializationLevel;
        private CooperativeElementDetailList details;
        private string elementAlias;
        private Framework.BusinessDescriptors.ITableDescriptorView elementBase;
        private Framework.BusinessDescriptors.ITableDescriptorView elementView;
        private CooperativeElementExternalList externals;
        private bool isBlocked;
        private CooperativeNodeBase parent;
        private CooperativeStatement statement;
        private Framework.BusinessDescriptors.EntityView cooperativeView;
        private Framework.BaseBusiness.IEntityView entityView;
    }
}
