/*
 * Runs field lookups for forms. ShowLookUp asks LookUpManager for the query stored for a form
 * field, builds a LookUpInfo from a LookUpBind, lets the SetParameter callback change it, and
 * shows it in a LookUpForm that is created on demand and owned by this executor. The selected
 * result comes back through OnLookUpResult, which raises LookUpResult. EditQuery opens a
 * QueryBuilderForm; its "SaveGeneric" action stores the query as a leaf through LeafManager and
 * selects it in the lookup form. Save lets the user link queries to elements and stores each link
 * through LookUpManager.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Factory;
using BelriVel.Framework.Menu;
using BelriVel.Framework.Mediator;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.QueryBuilder.UserInterfaces;

namespace BelriVel.Framework.LookUp
{
    /// <summary>
    /// The info is passed by ref, so a handler can replace the LookUpInfo instance and not just
    /// edit it; ShowLookUp ignores the returned bool.
    /// </summary>
    public delegate bool SetParameterDelegate(string formIdentifier, string businessName, string elementAlias, string fieldAlias, ref LookUpInfo info);

	public class LookUpExecutor
	{
		#region private variables
		private Connection connection;
		private InfoSystem infoSystem;
		private LeafManager manager;
		private LookUpManager managerLookUp;
		private QueryBuilderForm builder;
		private LookUpForm lookUp;
		#endregion

        /// <summary>
        /// Null means no customisation. It is called only by the string overload of ShowLookUp,
        /// after the bind is built and before the form is shown.
        /// </summary>
        public SetParameterDelegate SetParameter;
        #region Public Method

        public void Close()
        {
            // The field is read directly rather than through LookUp, because the getter would
            // create a new form just to close it.
            if (lookUp != null && !lookUp.IsDisposed)
                lookUp.Close();
            if (builder != null)
                builder.Close();
        }
        /// <summary>
        /// Shows the given info as it is, with no query resolution and no SetParameter call.
        /// </summary>
        public void ShowLookUp(LookUpInfo info)
		{
			this.LookUp.Show(info);
		}
        /// <summary>
        /// Returns true only when a query is linked to the field; with Guid.Empty nothing is built
        /// or shown and false is returned.
        /// </summary>
        public bool ShowLookUp(string formIdentifier, string businessName, string elementAlias, string fieldAlias)
        {
           Guid idQuery= GetQueryId(formIdentifier, businessName, elementAlias, fieldAlias);
           if (idQuery != Guid.Empty)
           {
               LookUpBind bind = new LookUpBind();
               // The bind is first filled from InfoSystem and then given the form and field
               // coordinates of this request.
               bind.Populate(InfoSystem);
               bind.BusinessName = businessName;
               bind.ElementAlias = elementAlias;
               bind.FieldAlias = fieldAlias;
               bind.FormIdentity = formIdentifier;
               LookUpInfo info = new LookUpInfo(bind);
               // Because info is passed by ref, the instance shown afterwards may be one the
               // handler created.
               if (SetParameter != null)
                   SetParameter(formIdentifier, businessName, elementAlias, fieldAlias, ref info);
               // Virtual hook, so a derived executor can change how the lookup is presented.
               OnShowLookUp(formIdentifier, businessName, elementAlias, fieldAlias, info);
           }
           return idQuery != Guid.Empty;
       
        }

		public void ExecuteSmartLookUp(LookUpInfo info)
		{			
			this.LookUp.ExecuteSmartLookUp(info);
		}

        /// <summary>
        /// The key combines the application code, company and user from InfoSystem with the form
        /// and field coordinates; LookUpManager returns the most relevant stored query id, or
        /// Guid.Empty when none exists.
        /// </summary>
        public Guid GetQueryId(string formIdentifier, string businessName, string elementAlias, string fieldAlias)
        {
            LookUpSerializatorQueryLookUpInfo info = new LookUpSerializatorQueryLookUpInfo(InfoSystem.ApplicationCode, businessName, elementAlias, fieldAlias, false, formIdentifier, 
InfoSystem.CompanyName, InfoSystem.UserID);
        	
            return ManagerLookUp.GetQueryId(info);
        }

        protected virtual void OnShowLookUp(string formIdentifier, string businessName, string TableAlias, string FieldAlias, LookUpInfo info)
        {
            this.LookUp.Show(info);
        }

        /// <summary>
        /// Raises LookUpResult with this executor as sender; nothing happens when there are no
        /// subscribers.
        /// </summary>
        public virtual void OnLookUpResult(LookUpInfo info)
        {
            if (this.LookUpResult != null)
            {
                this.LookUpResult(this, info);
            }
        }


        public event LookUpResultEventHandler LookUpResult;
        #endregion Public Method
        #region public property
        public Connection Connection
        {
            get { return connection; }
            private set { connection = value; }
        }
        public InfoSystem InfoSystem
        {
            get { return infoSystem; }
            private set { infoSystem = value; }
        }
        public LeafManager Manager
        {
            get { return manager; }
            private set { manager = value; }
        }
        public LookUpManager ManagerLookUp
        {
            get { return managerLookUp; }
            private set { managerLookUp = value; }
        }
        /// <summary>
        /// Each assignment subscribes builder_RequestedAction to the new form, so the save action
        /// of every builder opened by EditQuery reaches this executor.
        /// </summary>
        private QueryBuilderForm Builder
        {
            get { return builder; }
            set { builder = value;
                  builder.RequestedAction += new MediatorDelegate(builder_RequestedAction);
            }
        }
        /// <summary>
        /// A new LookUpForm is created whenever none exists or the previous one was disposed, so
        /// callers always get a usable form bound to this executor.
        /// </summary>
        public LookUpForm LookUp
        {
            get {
                if (lookUp == null || lookUp.IsDisposed)
                    lookUp = new LookUpForm(this);
                return lookUp; 
            }
            private set { lookUp = value; }
        }
        #endregion public property
		#region ctor / dtor
		/// <summary>
		/// Both managers are created here and share the same connection and InfoSystem as the
		/// executor.
		/// </summary>
		public LookUpExecutor(Connection connection, InfoSystem infoSystem)
		{
			Connection = connection;
			InfoSystem = infoSystem;
			
			Manager = new LeafManager(Connection, InfoSystem);
            ManagerLookUp = new LookUpManager(Connection, InfoSystem);
		}
        #endregion ctor/dtor
        #region Other

        /// <summary>
        /// Collects the queries already linked to the bind and all queries available for each name
        /// in info.BusinessNames, then shows EditFormSelector. Only on OK is each linked entry
        /// passed to SetQueryId, which stores it, or removes it when its Data is empty and it has a
        /// version.
        /// </summary>
        public void Save(LookUpInfo info)
        {

            List<ILookUpSerializatorValue> queryForms = new List<ILookUpSerializatorValue>(ManagerLookUp.GetQueries(info.Bind));
            EditFormSelector selector = new EditFormSelector();
            List<LookUpSerializatorListElement> queryList = new List<LookUpSerializatorListElement>();
            foreach (string businessName in info.BusinessNames) {
                queryList.AddRange(ManagerLookUp.GetQueries(businessName));
            }
            // The business object is used only to obtain its definition entity for the selector.
            IBusinessObject businessObject = (IBusinessObject)Factory.Factory.CreateInstance(info.Bind.BusinessName, connection, (BelriVel.Framework.GenericDataProvider.GenericTransaction)null, new object[2]);
            selector.Data = new EditFormSelectorData(info.Bind, ((IEntityHost)businessObject).DefinitionEntity,queryList, queryForms,this.InfoSystem.CurrentUserType);
            if (selector.ShowDialog() == DialogResult.OK)
                foreach (int type in selector.Data.ElementLinked.Keys)
                {
                    foreach (LookUpSerializatorQueryLookUpInfo lookup in selector.Data.ElementLinked[type]) 
                    {
                        this.ManagerLookUp.SetQueryId(lookup);
                    }
                }
        }

        /// <summary>
        /// Guid.Empty returns null without asking LeafManager.
        /// </summary>
        public MenuLeafElement GetQuery(Guid id)
        { 
            MenuLeafElement element = null;
            if (!id.Equals(Guid.Empty))
                element = this.Manager.GetLeaf(id);
            return element;
        }
        /// <summary>
        /// A missing query id is resolved and written back into info.Bind.Data, so later calls with
        /// the same info skip the resolution. Null info returns null.
        /// </summary>
        public MenuLeafElement GetQuery(ref LookUpInfo info)
        {
            if (info != null)
            {
                if (info.Bind.Data.Equals(Guid.Empty))
                    info.Bind.Data = this.ManagerLookUp.GetQueryId(info.Bind);
                return GetQuery(info.Bind.Data);
            }
            return null;
        }

        public void SelectQuery(Guid id)
        {
            this.LookUp.Element = this.GetQuery(id);
        }

        public List<LookUpSerializatorListElement> GetQueries(string businessName)
        {
            return ManagerLookUp.GetQueries(businessName);
        }

        /// <summary>
        /// Each call creates a new builder form; the Builder setter wires its save action.
        /// </summary>
        public void EditQuery(MenuLeafElement element)
        {
            
            Builder = new QueryBuilderForm(Connection, InfoSystem);
            Builder.ShowQueryBuilder(element);
            
        }

        /// <summary>
        /// Only "SaveGeneric" is handled. An existing leaf with the query's identity is reused,
        /// otherwise one is created; its Leaf is replaced by the saved query, it is stored with
        /// AddLeaf, and it becomes the lookup form's selected element.
        /// </summary>
        private void builder_RequestedAction(object sender, EventArgs eargs)
        {
          RequestedActionEventArgs args= eargs as RequestedActionEventArgs;
            if (args.Action.Equals("SaveGeneric"))
            {
                Query query = ((MenuLeafElement)args.Parameter).Leaf as Query;
                MenuLeafElement leaf=this.Manager.GetLeaf(query.Identity);
                if (leaf == null)
                    leaf = new MenuLeafElement(query.Identity);
                leaf.Leaf = query;
                this.Manager.AddLeaf(leaf);
                this.LookUp.Element = leaf;
            }
        }

        #endregion
    }
}
