using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Behaviors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Enums;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;
using BelriVel.Framework.LocalizedElements;
using BelriVel.Framework.Menu;
using BelriVel.Framework.Mediator;
using BelriVel.Framework.Utilities;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

namespace BelriVel.Framework.QueryBuilder.UserInterfaces
{
    /// <summary>
    /// Control per la creazione/modifica di query
    /// </summary>
    [ToolboxItem(false)]
    public class QueryBuilder : UserControl
    {
        #region Fields

        #region Delegates Names

        private const string TOOL_QUERY = "menuQuery";
        private const string TOOL_QUERY_CLOSE = "menuGenericClose";
        private const string TOOL_QUERY_EXECUTE = "menuGenericExecute";
        private const string TOOL_QUERY_SAVE = "menuQuerySave";
        private const string TOOL_QUERY_SHOWSQL = "menuQueryShowsql";
        private const string TOOL_QUERY_COUNT = "menuCount";
        private const string TOOL_QUERY_SAVENEW = "menuSaveNew";
        private const string TOOL_QUERY_OPEN = "menuOpen";
        private const string TOOL_QUERY_NEW = "menuNew";

        #endregion  

        #region DragDrop Manager

        /// <summary>
        /// Drag And Drop Manager tra il Tab di Business e la Griglia di Select
        /// </summary>
        private DragAndDropManager dragAndDropManager;

        /// <summary>
        /// Drag And Drop Manager tra la Griglia di Select e la Griglia di OrderBy
        /// </summary>
        private DragAndDropManager dragAndDropManagerOrderBy;

        #endregion
        
        /// <summary>
        /// Business Ispector
        /// </summary>
        private BusinessIspector ispector;

        /// <summary>
        /// Query corrente
        /// </summary>
        private Query currentQuery;
        
        /// <summary>
        /// MenuLeafElement Corrente
        /// </summary>
        private MenuLeafElement element;

        /// <summary>
        /// Form Dictionary
        /// </summary>
        private FormDictionary formDictionary;

        private bool isInitialized;

        private Connection connection;
        private InfoSystem infoSystem;

        /// <summary>
        /// Executor Instancer, ci serve solo per creare l'anteprima
        /// </summary>
        private ExecutorInstancer execInstancer;

        /// <summary>
        /// Image Container, serve per restituire le immagini in stile uniforme
        /// </summary>
        private ImageContainerStarter imageContainerStarter;

        /// <summary>
        /// Da usare per determinare se è necessario un salvataggio automatico
        /// </summary>
        private bool needSave;

        /// <summary>
        /// Elenco dei business
        /// </summary>
        private Dictionary<string, string> businessList;

        private bool enableSave;
        #endregion

        #region Events

        #region Event Save

        /// <summary>
        /// Evento di Save, lanciato quando l'utente clicca sul Pulsate di Save
        /// </summary>
        public event QueryBuilderSaveEventHandler QueryBuilderSave;

        #endregion

        #region Event Close

        /// <summary>
        /// Evento di Close, lanciato quando l'utente clicca sul Pulsante di Cancel
        /// </summary>
        public event QueryBuilderCloseEventHandler QueryBuilderClose;

        #endregion

        #region QueryBuilderCheckDesriptions

        /// <summary>
        /// Evento di CheckDesriptions, lanciato quando l'utente l'utente deve controllare il salvataggio della descrizione per altre Query
        /// </summary>
        public event QueryBuilderCheckDesriptionsEventHandler QueryBuilderCheckDesriptions;
        #endregion

        #region EventInvocator

        /// <summary>
        /// Avvia l'evento di Save 
        /// </summary>
        /// <param name="element">MenuLeafElement da salvare</param>
        protected void OnQueryBuilderSave(MenuLeafElement element)
        {
            if (QueryBuilderSave != null) QueryBuilderSave(this, element);
        }

        /// <summary>
        /// Avvia l'evento di Close
        /// </summary>
        protected void OnQueryBuilderClose()
        {
            if (QueryBuilderClose != null) QueryBuilderClose(this);
        }

        /// <summary>
        /// Avvia l'evento di CheckDesriptions
        /// </summary>
        protected void OnQueryBuilderCheckDesriptions(LocalizedString descriptions, Guid ignoredCode, out bool cancel)
        {
            if (QueryBuilderCheckDesriptions != null) QueryBuilderCheckDesriptions(this, descriptions,ignoredCode,out cancel);
            else cancel = false;
        }

        #endregion

        #endregion

        #region Constructors
        /// <summary>
        /// Costruttore del controllo del Query Builder
        /// </summary>
        public QueryBuilder()
        {
            InitializeComponent();
            
            #region DragAndDropManager

            #region Business - SelectGrid

            dragAndDropManager = new DragAndDropManager();
            dragAndDropManager.AddSource(businessElementTree);
            dragAndDropManager.AddTarget(this.selectGrid);
            this.clauseGrid.AddTargetToDragAndDropManager(dragAndDropManager);

            #endregion

            #region SelectGrid - OrderByGrid

            dragAndDropManagerOrderBy = new DragAndDropManager();
            dragAndDropManagerOrderBy.AddSource(this.selectGrid);
            this.clauseGrid.AddTargetToDragAndDropManager(dragAndDropManagerOrderBy);
            dragAndDropManagerOrderBy.AddTarget(this.orderByGrid);

            #endregion

            #endregion

            #region Delegati per Grid
            
            this.selectGrid.SelectGridRequestAdd = new SelectGridRequestAddDelegate(selectGrid_SelectGridRequestAddDelegate);
            this.selectGrid.SelectGridRequestRemove = new SelectGridRequestRemoveDelegate(selectGrid_SelectGridRequestRemoveDelegate);
            this.clauseGrid.ClauseGridRequestAdd = new ClauseGridRequestAddDelegate(clauseGrid_ClauseGridRequestAddDelegate);
            this.clauseGrid.ClauseGridRequestRemove = new ClauseGridRequestRemoveDelegate(clauseGrid_ClauseGridRequestRemoveDelegate);
            this.clauseGrid.ClauseGridNotifyChange = new ClauseGridNotifyChangeDelegate(clauseGrid_ClauseGridNotifyChangeDelegate);
            this.clauseGrid.ClauseGridRequestEditSubQuery = new ClauseGridRequestEditSubQueryDelegate(clauseGrid_ClauseGridRequestEditSubQueryDelegate);
            this.orderByGrid.OrderByGridRequestAdd = new OrderByGridRequestAddDelegate(orderByGrid_OrderByGridRequestAddDelegate);
            this.orderByGrid.OrderByGridRequestRemove = new OrderByGridRequestRemoveDelegate(orderByGrid_OrderByGridRequestRemoveDelegate);
            #endregion
            
            this.CurrentQuery = new Query();
            this.needSave = false;
        }

        #endregion

        #region Initialize
        /// <summary>
        /// Inizializza il QueryBuilder
        /// </summary>
        /// <param name="connection">Connessione al Server</param>
        /// <param name="infoSystem">InfoSystem</param>
        public void Inizialize(Connection connection, InfoSystem infoSystem)
        {
            if (!isInitialized)
            {
                // setto le proprietà
                this.connection = connection;
                this.infoSystem = infoSystem;

                // carico l'Image Container
                ImageContainerStarter imageContainerStarter = new ImageContainerStarter(connection, infoSystem);

                // Prendo le istanze dei vari Executor
                BusinessIspector businessIspector = BusinessIspector.CreateInstance(connection, infoSystem);
                FormDictionary formDictionary = new FormDictionary(connection, infoSystem);
                GridQueryBehavior behavior = BehaviorLocalCache.GetBehavior(connection, infoSystem).GridQuery;
                ExecutorInstancer executorInstancer = new ExecutorInstancer(connection, infoSystem, behavior);

                GenericMediator mediator = new GenericMediator();
                ImageContainerUI ic = new ImageContainerUI(connection, infoSystem);
                mediator.AddColleague(ic);
                ic.Disposed += delegate { mediator.RemoveColleague(ic); };
                clauseGrid.Initialize(connection, infoSystem);
                Inizialize(mediator, imageContainerStarter, businessIspector, formDictionary, executorInstancer);
            }
        }


        /// <summary>
        /// Inizializza il QueryBuilder
        /// </summary>
        /// <param name="imageContainerStarter">Oggetto per ottenere le immagini</param>
        /// <param name="businessIspector">Ispettore di Business</param>
        /// <param name="formDictionary">Form Dictionary</param>
        /// <param name="execInstancer">Executor Instancer</param>
        public void Inizialize(ImageContainerStarter imageContainerStarter, BusinessIspector businessIspector, FormDictionary formDictionary, ExecutorInstancer execInstancer)
        {
            if (!this.isInitialized)
            {
                Inizialize(null, imageContainerStarter, businessIspector, formDictionary, execInstancer);
            }
        }

        /// <summary>
        /// Inizializza il QueryBuilder
        /// </summary>
        /// <param name="mediator">Mediator</param>
        /// <param name="imageContainerStarter">Oggetto per ottenere le immagini</param>
        /// <param name="businessIspector">Ispettore di Business</param>
        /// <param name="formDictionary">Form Dictionary</param>
        /// <param name="execInstancer">Executor Instancer</param>
        private void Inizialize(IMediator mediator, ImageContainerStarter imageContainerStarter, BusinessIspector businessIspector, FormDictionary formDictionary, ExecutorInstancer execInstancer)
        {
            if (!this.isInitialized)
            {
                this.isInitialized = true;

                this.connection = execInstancer.Connection;
                this.infoSystem = execInstancer.InfoSystem;

                if (mediator != null)
                {
                    mediator.AddColleague(this);
                    this.Disposed += delegate { mediator.RemoveColleague(this); };
                }

                // inizializzo gli elementi standard
                this.ImageContainerStarter = imageContainerStarter;
                this.description.PopulateImages(this.ImageContainer);
                this.ispector = businessIspector;
                this.formDictionary = formDictionary;
                this.execInstancer = execInstancer;

                // inizializzo gli elementi estendibili
                this.PopulateList();

                // disabilito il checkbox del Normale se l'utente non è amministratore
                this.isStandard.Enabled = this.infoSystem.CurrentUserType == UserType.Sysadmin;

                this.clauseGrid.Initialize(connection, infoSystem);
            }
        }
        #endregion

        #region ImageContainer
        /// <summary>
        /// Image Container
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ImageContainer ImageContainer
        {
            get
            {
                if (ImageContainerStarter != null)
                {
                    return ImageContainerStarter.ImageContainer;
                }
                return null;
            }
        }

        /// <summary>
        /// Oggetto che espone l'image container 
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        private ImageContainerStarter ImageContainerStarter
        {
            get
            {
                return this.imageContainerStarter;
            }
            set
            {   
                this.imageContainerStarter = value;
                this.image1.ImageContainer = ImageContainer;
                this.image2.ImageContainer = ImageContainer;
            }
        }
        #endregion

        #region Query
        
        /// <summary>
        /// Query in edit
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        protected Query CurrentQuery
        {
            get
            {
                return this.currentQuery;
            }
            set
            {
                if (this.currentQuery != null)
                {
                    this.currentQuery.QuerySelectElementListUpdate -= new Query.QuerySelectElementListUpdateEventHandler(currentQuery_QuerySelectElementListUpdate);
                    this.currentQuery.QueryClauseElementListUpdate -= new Query.QueryClauseElementListUpdateEventHandler(currentQuery_QueryClauseElementListUpdate);
                    this.currentQuery.QueryOrderByElementListUpdate -= new Query.QueryOrderByElementListUpdateEventHandler(currentQuery_QueryOrderByElementListUpdate);
                }

                if (value != null)
                {
                    this.currentQuery = (Query)value.Clone();
                    this.currentQuery.QuerySelectElementListUpdate += new Query.QuerySelectElementListUpdateEventHandler(currentQuery_QuerySelectElementListUpdate);
                    this.currentQuery.QueryClauseElementListUpdate += new Query.QueryClauseElementListUpdateEventHandler(currentQuery_QueryClauseElementListUpdate);
                    this.currentQuery.QueryOrderByElementListUpdate += new Query.QueryOrderByElementListUpdateEventHandler(currentQuery_QueryOrderByElementListUpdate);
                }
                else
                {
                    this.currentQuery = null;
                }
                // carico i dati nella query
                LoadData();
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MenuLeafElement Element
        {
            get
            {
                return element;
            }
            set
            {
                this.CurrentQuery = null;
                element = value;
                if (element != null && element.Leaf != null)
                {
                    this.CurrentQuery = (Query)element.Leaf.Clone();
                }
            }
        }

        #endregion

        #region Load
        /// <summary>
        /// Carica un business
        /// </summary>
        /// <param name="businessName">Nuovo Business</param>
        public void LoadBusiness(string businessName)
        {
            Query query = new Query();
            query.BusinessName = businessName;
            this.LoadQuery(new MenuLeafElement(query, null));
        }

        /// <summary>
        /// Carica una query
        /// </summary>
        /// <param name="element">Nuovo MenuLeafElement</param>
        public void LoadQuery(MenuLeafElement element)
        {
            if(SaveIfNeed())
            {
                this.Element = element;

                if (((Query)element.Leaf).Root == null)
                {
                    if (this.defaultForm.Items.Count > 1)
                    {
                        this.currentQuery.DefaultForm = string.Empty + this.defaultForm.Items[1].DataValue;
                        this.defaultForm.SelectedItem = this.defaultForm.Items[1];
                    }
                    foreach (ValueListItem obj in this.defaultForm.Items)
                    {
                        if (obj.DataValue.Equals(currentQuery.DefaultForm))
                        {
                            defaultForm.SelectedItem = obj;
                            break;
                        }
                    }
                }

                if (currentQuery.NeedAllKey)
                {
                    AddAllKey();
                }
                else
                {
                    RemoveAllHiddenElement();
                }

                // setto il root element del tree
                businessElementTree.SetRootElement(ispector.GetRootElement(element.Leaf.BusinessName));
                this.needSave = false;

            }
        }

        private void AddAllKey()
        {
            NeedSave();
            if (!String.IsNullOrEmpty(this.CurrentQuery.BusinessName))
            {
                foreach (BusinessElement element in ispector.GetRootKeyElement(this.CurrentQuery.BusinessName))
                {
                    this.CurrentQuery.AddHiddenSelectElement(new SelectBusinessElement(element));
                }
            }
        }

        private void RemoveAllHiddenElement()
        {
            NeedSave();
            foreach (SelectBusinessElement selectElement in CurrentQuery.HiddenSelectElementsList.ToArray())
            {
                CurrentQuery.RemoveHiddenSelectElement(selectElement);
            }
        }
        #endregion

        #region Events Delegates Query

        private void currentQuery_QuerySelectElementListUpdate(object sender, SelectElementsList list)
        {
            this.selectGrid.DataElements = currentQuery.SelectElementsList;
        }

        private void currentQuery_QueryClauseElementListUpdate(object sender, ClauseElementList list)
        {
            this.clauseGrid.DataElements = currentQuery.ClauseElementList;
            this.clauseGrid.ResumeLayout();
        }

        private void currentQuery_QueryOrderByElementListUpdate(object sender, OrderByBusinessElementList list)
        {
            orderByGrid.DataElements = currentQuery.OrderByElementList;
        }
        #endregion
        
        #region Events Delegates GridEvents
                
        #region SelectGrid
        /// <summary>
        /// Delegato per l'evento del SelectGrid di Aggiunta
        /// </summary>
        /// <param name="element">SelectBusinessElement da aggiungere all'elenco interno</param>
        private void selectGrid_SelectGridRequestAddDelegate(SelectBusinessElement element)
        {
            if (element.Element.Type == BusinessElementType.Field)
            {
                // per evitare di aggiungere la stessa select dalla stessa sorgente
                if (!this.currentQuery.SelectElementsList.Contains(element))
                {
                    this.currentQuery.AddSelectElement(element);
                    NeedSave();
                }
            }
        }
        /// <summary>
        /// Delegato per l'evento del SelectGrid di Rimozione
        /// </summary>
        /// <param name="element">SelectBusinessElement da rimuovere dall'elenco interno</param>
        private void selectGrid_SelectGridRequestRemoveDelegate(SelectBusinessElement element)
        {
            this.currentQuery.RemoveSelectElement(element);
            NeedSave();

        }
        #endregion

        #region ClauseGrid
        /// <summary>
        /// Delegato per l'evento del ClauseGrid di Aggiunta
        /// </summary>
        /// <param name="element">ClauseBusinessElement da aggiungere all'elenco interno</param>
        private void clauseGrid_ClauseGridRequestAddDelegate(ClauseBusinessElement element)
        {
            this.currentQuery.ClauseElementList = clauseGrid.DataElements;
            this.currentQuery.AddClauseElement(element);
            NeedSave();
        }

        /// <summary>
        /// Delegato per l'evento del ClauseGrid di Rimozione
        /// </summary>
        /// <param name="element">SelectBusinessElement da rimuovere dall'elenco interno</param>
        private void clauseGrid_ClauseGridRequestRemoveDelegate(ClauseBusinessElement element)
        {
            this.currentQuery.ClauseElementList = clauseGrid.DataElements;
            this.currentQuery.RemoveClauseElement(element);
            NeedSave();
        }

        /// <summary>
        /// Delegato per l'evento del ClauseGrid di Notifica di cambio della rghit element
        /// </summary>
        /// <param name="element">SelectBusinessElement da rimuovere dall'elenco interno</param>
        /// <param name="oldValue">Vecchio Valore</param>
        /// <param name="newValue">Nuovo Valore</param>
        private void clauseGrid_ClauseGridNotifyChangeDelegate(ClauseBusinessElement element,object oldValue,object newValue)
        {   
            this.currentQuery.ClauseElementList = clauseGrid.DataElements;

            // rimuovo l'elemento che è stato tolto
            if(oldValue is BusinessElement) currentQuery.RemoveElement((BusinessElement)oldValue);
            // aggiungo l'elemento che è stato aggiunto
            if(newValue is BusinessElement) currentQuery.AddElement((BusinessElement)newValue);

            NeedSave();            
        }

        /// <summary>
        /// Elenco del Business
        /// </summary>
        private Dictionary<string, string> BusinessList
        {
            get 
            {
                if(businessList == null)
                {
                    ElementPropertyInfoDeserializzator deserializator = new ElementPropertyInfoDeserializzator(connection, infoSystem);
                    businessList = deserializator.GetBusinessList();
                }
                return businessList;
            }
        }

        private void clauseGrid_ClauseGridRequestEditSubQueryDelegate(ClauseBusinessElement element)
        {
            this.currentQuery.ClauseElementList = clauseGrid.DataElements;

            Query subQuery = ((ClauseQuery)element.RigthElement).InternalQuery;

            if (subQuery == null || String.IsNullOrEmpty(subQuery.BusinessName))
            {
                string businessName = SubQueryBusinessSelector.Show(BusinessList, currentQuery.BusinessName, ImageContainer.DefaultIconImage);
                subQuery = SubQueryBuilder.Show(connection, infoSystem, businessName);
            }
            else if (!String.IsNullOrEmpty(subQuery.BusinessName))
            {
                subQuery = SubQueryBuilder.Show(connection, infoSystem, subQuery);
            }

            ((ClauseQuery)element.RigthElement).InternalQuery = subQuery;

            NeedSave();
        }
        #endregion
        #region OrderByGrid

        /// <summary>
        /// Delegato per l'evento del OrderByGrid di Aggiunta
        /// </summary>
        /// <param name="element">OrderByBusinessElement da aggiungere all'elenco interno</param>
        private void orderByGrid_OrderByGridRequestAddDelegate(OrderByBusinessElement element)
        {
            this.currentQuery.OrderByElementList = orderByGrid.DataElements;

            bool safe = true;
            if (element.Field.Type == BusinessElementType.Field)
            {
                foreach (OrderByBusinessElement ele in this.currentQuery.OrderByElementList)
                {
                    if (ele.Field.Equals(element.Field))
                    {
                        safe = false;
                    }
                }
                if (safe)
                    this.currentQuery.AddOrderByElement(element);
            }
            NeedSave();
        }

        /// <summary>
        /// Delegato per l'evento del OrderByGrid di Rimozione
        /// </summary>
        /// <param name="element">OrderByBusinessElement da rimuovere dall'elenco interno</param>
        private void orderByGrid_OrderByGridRequestRemoveDelegate(OrderByBusinessElement element)
        {
            this.currentQuery.OrderByElementList = orderByGrid.DataElements;
            this.currentQuery.RemoveOrderByElement(element);
            NeedSave();
        }
        #endregion
        
        #region BusinessElementTree

        private void businessElementTree_NodeExpanded(BusinessElementTree sender, BusinessElement node)
        {
            sender.AddElements(node, ispector.GetElements(node)); 
        }

        #endregion

        #endregion

        private void toolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch(e.Tool.Key)
            {
                case TOOL_QUERY_SAVE:
                    {
                        if(enableSave) SaveData();

                        break;
                    }
                case TOOL_QUERY_EXECUTE:
                    {
                        ExecutorForm form = new ExecutorForm(this.execInstancer, new ExecutableQuery(this.currentQuery));
                        form.ShowDialog();

                        break;
                    }
                case TOOL_QUERY_SHOWSQL:
                    {
                        ExecutableQuery detail = new ExecutableQuery(this.currentQuery);
                        foreach (QueryParameter param in detail.QueryParameters)
                        {
                            param.Value = "FAKE";
                        }

                        QueryExecutor executor = new QueryExecutor(detail, this.connection, this.infoSystem);
                        ViewSql viewSql = new ViewSql(executor.GetCommandText());
                        viewSql.ShowDialog();

                        break;
                    }
                case TOOL_QUERY_CLOSE:
                    {
                        Cancel();
                        break;
                    }
                case TOOL_QUERY_COUNT:
                    {
                        QueryExecutor executor = new QueryExecutor(new ExecutableQuery(this.currentQuery).GetSimpleInstance(), this.connection, this.infoSystem);
                        int count = executor.Count();

                        Warning war = new Warning(Warnings.ResultCountWarning, new string[] { string.Empty + count });

                        ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.OK, MessageBoxIcon.Information, war.Message);
                        break;
                    }
                case TOOL_QUERY_SAVENEW:
                    {
                        SaveAndNew();
                        break;
                    }

                case TOOL_QUERY_OPEN:
                    {
                        LeafManager leafManager = new LeafManager(connection, infoSystem);
                        BelriVel.Framework.Menu.QuerySelector selector = new QuerySelector(leafManager.GetLeafList(infoSystem.ApplicationCode, CurrentQuery.BusinessName)); 
                        selector.ShowDialog();

                        if(!selector.QuerySelectedIsNull)
                        {
                            MenuLeafElement leaf = leafManager.GetLeaf(selector.QuerySelected);
                            if (leaf != null)
                            {
                                this.LoadQuery(leaf);
                            }
                        }
                        break;
                    }
                case TOOL_QUERY_NEW:
                    {
                        NewData();
                        break;
                    }
            }

        }
        
        private void readingType_ValueChanged(object sender, EventArgs e)
        {
            if (readingType.SelectedItem != null)
                paginatedRow.ReadOnly = !ReadingTypes.Paginated.Equals(readingType.SelectedItem.DataValue);
        }

        private void image_SelectImage(object sender)
        {
            ImageInfo info;
            if (this.imageContainerStarter.SelectedImage(out info))
            {
                ((ImageSelector)sender).Info = info;
            }
        }

        private void isCustom_CheckedChanged(object sender, EventArgs e)
        {
            this.currentQuery.HaveCustomRelationType = isCustom.Checked;
            this.customize.Enabled = isCustom.Checked;
            NeedSave();
        }

        private void Customize_Click(object sender, EventArgs e)
        {
            QueryBuilderCustomRelationTypeUI customUI = new QueryBuilderCustomRelationTypeUI(infoSystem.WorkingCulture);
            if (customUI.ShowDialog((Query)CurrentQuery.Clone()) == DialogResult.OK)
            {
                CurrentQuery = customUI.Query;
            }
        }


        private void relationType_ValueChanged(object sender, EventArgs e)
        {
            this.currentQuery.PreserveOriginalRelationType = (short)relationType.Value == 1;
            NeedSave();
        }

        private void businessElementTree_DoubleClick(object sender, EventArgs e)
        {
            if (businessElementTree.ActiveNode != null)
            {
                selectGrid.OnDropTargetNotify(businessElementTree.DragObject);
            }
        }
        
        #region Funzioni di Save

        /// <summary>
        /// Save and New
        /// </summary>
        private bool SaveAndNew()
        {
            InternalSaveData();

            CurrentQuery.Identity = Guid.NewGuid();
            CurrentQuery.IsEditable = true;

            this.isStandard.Checked = false;

            LocalizedString auxDescriptions = new LocalizedString(CurrentQuery.Description);

            if(String.IsNullOrEmpty(auxDescriptions.DefaultValue))
            {
                auxDescriptions.DefaultValue = CurrentQuery.Description;
            }
 
            auxDescriptions.CopyTo(CurrentQuery.Descriptions);

            MenuLeafElement newElement = new MenuLeafElement(CurrentQuery, Element.Data);
            this.Element = newElement;

            return SaveData();
        }

        /// <summary>
        /// Carica i dati nella query
        /// </summary>
        private void LoadData()
        {
            if (currentQuery != null)
            {
                this.PopulateCustomList();
                selectGrid.DataElements = currentQuery.SelectElementsList;
                clauseGrid.DataElements = currentQuery.ClauseElementList;
                orderByGrid.DataElements = currentQuery.OrderByElementList;

                description.Value = (LocalizedString)CurrentQuery.Descriptions.Clone();
                
                image1.Value = CurrentQuery.Image;
                image2.Value = CurrentQuery.ImageDisabled;

                isStandard.Checked = !CurrentQuery.IsEditable.Equals(true);
                EnableSave(CurrentQuery.IsEditable);

                distinct.Checked = true.Equals(CurrentQuery.Distinct);

                foreach (ValueListItem obj in this.defaultForm.Items)
                {
                    if (obj.DataValue.Equals(currentQuery.DefaultForm))
                    {
                        defaultForm.SelectedItem = obj;
                        break;
                    }
                }

                foreach (ValueListItem obj in readingType.Items)
                {
                    if (obj.DataValue.Equals(currentQuery.ReadingType))
                    {
                        readingType.SelectedItem = obj;
                        break;
                    }
                }

                this.paginatedRow.Value = currentQuery.PaginatedRow;


                if (currentQuery.PreserveOriginalRelationType)
                {
                    this.relationType.Value = 1;
                }
                else
                {
                    this.relationType.Value = 0;
                }

                isCustom.Checked = currentQuery.HaveCustomRelationType;
                this.customize.Enabled = currentQuery.HaveCustomRelationType;
               
            }

        }

        private void EnableSave(bool state)
        {
            enableSave = state;
            this.toolbarsManager.Tools[TOOL_QUERY_SAVE].SharedPropsInternal.Enabled = state;
        }

        /// <summary>
        /// Salva i Dati
        /// </summary>
        private void InternalSaveData()
        {
            if (!this.description.Value.Equals(((Query)CurrentQuery).Descriptions))
            {
                this.description.Value.CopyTo(((Query)CurrentQuery).Descriptions);
            }

            ((Query)CurrentQuery).Image = (Guid)(this.image1.Value ?? Guid.Empty);
            ((Query)CurrentQuery).ImageDisabled = (Guid)(this.image2.Value ?? Guid.Empty);
            ((Query)CurrentQuery).IsEditable = !this.isStandard.Checked;

            currentQuery.Distinct = this.distinct.Checked;
            currentQuery.DefaultForm = (this.defaultForm.SelectedItem != null) ? string.Empty + ((ValueListItem)this.defaultForm.SelectedItem).DataValue : string.Empty;
            currentQuery.ReadingType = (this.readingType.SelectedItem != null) ? (ReadingTypes)this.readingType.SelectedItem.DataValue : ReadingTypes.Default;
            int row;
            if(!int.TryParse(string.Empty + this.paginatedRow.Value, out row)) row = 0;
            currentQuery.PaginatedRow = row;
            currentQuery.PreserveOriginalRelationType = (short)relationType.Value == 1; 
        }
        
        /// <summary>
        /// Salva i Dati
        /// </summary>
        private bool SaveData()
        {
            if(currentQuery != null)
            {
                this.Validate(false);
                bool cancel;
                OnQueryBuilderCheckDesriptions(description.Value, currentQuery.Identity, out cancel);
                if (cancel)
                {
                    ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.OK, MessageBoxIcon.Error, Warnings.SaveDescriptionError);
                }
                else
                {
                    InternalSaveData();
                    Element.Leaf = CurrentQuery;

                    this.needSave = false;
                    OnQueryBuilderSave(Element);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Nuova Query
        /// </summary>
        private void NewData()
        {
            Query query = new Query();
            query.BusinessName = currentQuery.BusinessName;
            query.Image = ImageContainer.DefaultMenuQueryImageCode;
            query.ImageDisabled = ImageContainer.DefaultMenuQueryImageCode;

            this.LoadQuery(new MenuLeafElement(query, null));
            this.NeedSave();
            EnableSave(true);
        }

        /// <summary>
        /// Popola l'elenco dei Form Custom
        /// </summary>
        private void PopulateCustomList()
        {
            this.defaultForm.Items.Clear();
            this.defaultForm.Items.Add(string.Empty, string.Empty);
            if (this.formDictionary != null)
            {
                Dictionary<string, string> items = this.formDictionary.GetManagerUIList(currentQuery.BusinessName);
                if (items != null)
                {
                    foreach (string str in items.Keys)
                    {
                        this.defaultForm.Items.Add(str, items[str]);
                    }
                }
            }
            this.defaultForm.SortStyle = ValueListSortStyle.Ascending;
        }
        /// <summary>
        /// Popola l'elenco dei type reading
        /// </summary>
        private void PopulateList()
        {
            this.readingType.Items.Clear();
            EnumManager manager = new EnumManager(typeof(ReadingTypes), infoSystem.WorkingCulture);
            foreach (EnumItem item in manager)
            {
                this.readingType.Items.Add(new ValueListItem(item.Value, item.Description));
            }
        }

        /// <summary>
        /// Marca la necessità di salvare la query
        /// </summary>
        private void NeedSave()
        {
            this.needSave = true;
        }

        /// <summary>
        /// Controlla se è necessario salvare
        /// </summary>
        /// <returns>ritorna true se è necessario salvare</returns>
        private bool CheckIfNeedSave()
        {
            bool check = this.needSave;

            int row;
            if (!int.TryParse(string.Empty + this.paginatedRow.Value, out row)) row = 0;
            if (check == false)
            {

                if (ValueChecker.Equals(currentQuery.Image,this.image1.Value ?? Guid.Empty))
                {
                    if (ValueChecker.Equals(currentQuery.ImageDisabled,this.image2.Value ?? Guid.Empty))
                    {

                        if (ValueChecker.Equals(currentQuery.IsEditable,!this.isStandard.Checked))
                        {

                            if (ValueChecker.Equals(currentQuery.Distinct,this.distinct.Checked))
                            {
                                if (!(this.defaultForm.SelectedItem != null ? !ValueChecker.Equals(currentQuery.DefaultForm , string.Empty + ((ValueListItem)this.defaultForm.SelectedItem).DataValue) : !ValueChecker.IsNullOrEmpty(currentQuery.DefaultForm)))
                                {
                                    if (ValueChecker.Equals(currentQuery.ReadingType, (this.readingType.SelectedItem != null) ? (ReadingTypes)this.readingType.SelectedItem.DataValue : ReadingTypes.Default))
                                    {
                                        if (ValueChecker.Equals(currentQuery.PaginatedRow, row))
                                        {
                                            check = !ValueChecker.Equals(currentQuery.PreserveOriginalRelationType, ((short)relationType.Value == 1));
                                        }
                                        else
                                        {
                                            check = true;
                                        }
                                    }
                                    else
                                    {
                                        check = true;
                                    }
                                }
                                else
                                {
                                    check = true;
                                }
                            }
                            else
                            {
                                check = true;
                            }
                        }
                        else
                        {
                            check = true;
                        }
                    }
                    else
                    {
                        check = true;
                    }
                }
                else
                {
                    check = true;
                }
            }
            
            foreach (int local in description.Value)
            {
                if (check)
                {
                    break;
                }
                check = !ValueChecker.Equals(description.Value.Get(local), currentQuery.Descriptions.Get(local));
            }
            return check;
        }

        /// <summary>
        /// Salva se necessario
        /// </summary>
        /// <returns>ritorna false se è stata premuto sul pulsante di annulla</returns>
        public bool SaveIfNeed()
        {
            if (CheckIfNeedSave())
            {
                DialogResult result = MessageBox.Show(new Warning(Warnings.NeedSaveWarning).Message,"", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                switch (result)
                {
                    case DialogResult.Yes:
                        if(!CurrentQuery.IsEditable) return SaveAndNew();
                        else return SaveData();

                    case DialogResult.No:
                        this.needSave = false;
                        break;

                    case DialogResult.Cancel:
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Cancella l'inseribile
        /// </summary>
        protected virtual void Cancel()
        {
            if (SaveIfNeed()) OnQueryBuilderClose();
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainerBase;
        private ClauseGrid clauseGrid;
        private System.Windows.Forms.SplitContainer splitContainerDown;
        private OrderByGrid orderByGrid;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QueryBuilder_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QueryBuilder_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QueryBuilder_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QueryBuilder_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraExpandableGroupBox propertyBox;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private BusinessElementTree businessElementTree;
        private SelectGrid selectGrid;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor isStandard;
        private Infragistics.Win.Misc.UltraLabel descriptionLabel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor distinct;
        private Infragistics.Win.Misc.UltraLabel defaultFormLabel;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor defaultForm;
        private Infragistics.Win.Misc.UltraLabel paginatedRowLabel;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor paginatedRow;
        private Infragistics.Win.Misc.UltraLabel readingTypeLabel;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor readingType;
        private BelriVel.Framework.Menu.LocalizedStringEditor description;
        private BelriVel.Framework.BasePresentations.ImageSelector image2;
        private BelriVel.Framework.BasePresentations.ImageSelector image1;
        private Infragistics.Win.Misc.UltraLabel imageLabel;
        private Infragistics.Win.Misc.UltraButton customize;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor isCustom;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor relationType;

        /// <summary>
        /// Libera le risorse in uso
        /// </summary>
        /// <param name="disposing">true se le risorse gestite devono essere eliminate</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QueryBuilder));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("SelectBusinessElement", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Element");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ClauseBusinessElement", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Invalid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NotOperator");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OpenBrackets");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeftElement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompareOperator");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RigthElement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CloseBrackets");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LogicalOperator");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClauseType");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("OrderByBusinessElement", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Field");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderType");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("menu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool(TOOL_QUERY);
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuDisplay");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("toolbar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool(TOOL_QUERY_NEW);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool(TOOL_QUERY_OPEN);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool(TOOL_QUERY_SAVENEW);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool(TOOL_QUERY_SAVE);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool(TOOL_QUERY_SHOWSQL);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool(TOOL_QUERY_COUNT);
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool(TOOL_QUERY);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool(TOOL_QUERY_NEW);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool(TOOL_QUERY_OPEN);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool(TOOL_QUERY_SAVENEW);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool(TOOL_QUERY_SAVE);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool(TOOL_QUERY_CLOSE);
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuOption");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("menuGenericRename");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("menuOptionIconcode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("menuOptionDistinct", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("menuOptionAllkey", "");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("menuOptionDefaultForm");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool3 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("menuQueryReadType");
            Infragistics.Win.UltraWinToolbars.MaskedEditTool maskedEditTool1 = new Infragistics.Win.UltraWinToolbars.MaskedEditTool("menuPaginatedRow");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool(TOOL_QUERY_SAVE);
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool(TOOL_QUERY_CLOSE);
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool4 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("menuOptionIconcode");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("menuOptionDistinct", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("menuOptionAllkey", "");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("menuGenericRename");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool(TOOL_QUERY_EXECUTE);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool(TOOL_QUERY_SHOWSQL);
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool5 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("menuOptionDefaultForm");
            Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool6 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("menuQueryReadType");
            Infragistics.Win.ValueList valueList3 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.MaskedEditTool maskedEditTool2 = new Infragistics.Win.UltraWinToolbars.MaskedEditTool("menuPaginatedRow");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuDisplay");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool(TOOL_QUERY_EXECUTE);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool(TOOL_QUERY_SHOWSQL);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool(TOOL_QUERY_COUNT);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool(TOOL_QUERY_COUNT);
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool(TOOL_QUERY_SAVENEW);
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool(TOOL_QUERY_OPEN);
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool(TOOL_QUERY_NEW);
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            this.splitContainerBase = new System.Windows.Forms.SplitContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.businessElementTree = new BusinessElementTree(this.components);
            this.selectGrid = new SelectGrid();
            this.propertyBox = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.customize = new Infragistics.Win.Misc.UltraButton();
            this.isCustom = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.relationType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.imageLabel = new Infragistics.Win.Misc.UltraLabel();
            this.image2 = new BelriVel.Framework.BasePresentations.ImageSelector();
            this.image1 = new BelriVel.Framework.BasePresentations.ImageSelector();
            this.description = new BelriVel.Framework.Menu.LocalizedStringEditor();
            this.paginatedRowLabel = new Infragistics.Win.Misc.UltraLabel();
            this.paginatedRow = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.readingTypeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.readingType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.distinct = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.defaultFormLabel = new Infragistics.Win.Misc.UltraLabel();
            this.defaultForm = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.isStandard = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.descriptionLabel = new Infragistics.Win.Misc.UltraLabel();
            this.splitContainerDown = new System.Windows.Forms.SplitContainer();
            this.clauseGrid = new ClauseGrid();
            this.orderByGrid = new OrderByGrid();
            this._QueryBuilder_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.toolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._QueryBuilder_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._QueryBuilder_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._QueryBuilder_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBase)).BeginInit();
            this.splitContainerBase.Panel1.SuspendLayout();
            this.splitContainerBase.Panel2.SuspendLayout();
            this.splitContainerBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.businessElementTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyBox)).BeginInit();
            this.propertyBox.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.isCustom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.relationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paginatedRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.readingType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.distinct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDown)).BeginInit();
            this.splitContainerDown.Panel1.SuspendLayout();
            this.splitContainerDown.Panel2.SuspendLayout();
            this.splitContainerDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clauseGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderByGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerBase
            // 
            resources.ApplyResources(this.splitContainerBase, "splitContainerBase");
            this.splitContainerBase.Name = "splitContainerBase";
            // 
            // splitContainerBase.Panel1
            // 
            this.splitContainerBase.Panel1.Controls.Add(this.splitContainer1);
            this.splitContainerBase.Panel1.Controls.Add(this.propertyBox);
            // 
            // splitContainerBase.Panel2
            // 
            this.splitContainerBase.Panel2.Controls.Add(this.splitContainerDown);
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.businessElementTree);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.selectGrid);
            // 
            // businessElementTree
            // 
            this.businessElementTree.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            resources.ApplyResources(this.businessElementTree, "businessElementTree");
            this.businessElementTree.IconExternal = global::BelriVel.Framework.UserInterfaces.Properties.Resources.querybuilderExternal;
            this.businessElementTree.IconField = global::BelriVel.Framework.UserInterfaces.Properties.Resources.querybuilderField;
            this.businessElementTree.IconTable = global::BelriVel.Framework.UserInterfaces.Properties.Resources.querybuilderTable;
            this.businessElementTree.Name = "businessElementTree";
            this.businessElementTree.NodeExpanded += new NodeExpandedEventHandler(this.businessElementTree_NodeExpanded);
            this.businessElementTree.DoubleClick += new System.EventHandler(this.businessElementTree_DoubleClick);
            // 
            // selectGrid
            // 
            this.selectGrid.AutoResize = false;
            this.selectGrid.DataMember = null;
            this.selectGrid.DisableBehavior = true;
            this.selectGrid.DisableContextMenu = false;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.selectGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1});
            this.selectGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.selectGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.selectGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.selectGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.selectGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.selectGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.selectGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.selectGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.selectGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.selectGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.selectGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.selectGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.selectGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.selectGrid.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.selectGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.selectGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.selectGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.selectGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.selectGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.selectGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.selectGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.selectGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            appearance10.ForceApplyResources = "";
            this.selectGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.selectGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.selectGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.Color.Azure;
            this.selectGrid.DisplayLayout.Override.RowAlternateAppearance = appearance11;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.selectGrid.DisplayLayout.Override.RowAppearance = appearance12;
            this.selectGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.selectGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.selectGrid.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Horizontal;
            this.selectGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.selectGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.selectGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.selectGrid, "selectGrid");
            this.selectGrid.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.selectGrid.MasterBindingSource = null;
            this.selectGrid.MasterDataMember = null;
            this.selectGrid.Name = "selectGrid";
            this.selectGrid.SaveLayout = true;
            // 
            // propertyBox
            // 
            this.propertyBox.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            resources.ApplyResources(this.propertyBox, "propertyBox");
            this.propertyBox.ExpandedSize = new System.Drawing.Size(716, 137);
            this.propertyBox.Name = "propertyBox";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.customize);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.isCustom);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.relationType);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.imageLabel);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.image2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.image1);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.description);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.paginatedRowLabel);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.paginatedRow);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.readingTypeLabel);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.readingType);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.distinct);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.defaultFormLabel);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.defaultForm);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.isStandard);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.descriptionLabel);
            resources.ApplyResources(this.ultraExpandableGroupBoxPanel1, "ultraExpandableGroupBoxPanel1");
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            // 
            // customize
            // 
            this.customize.AcceptsFocus = false;
            resources.ApplyResources(this.customize, "customize");
            this.customize.Name = "customize";
            this.customize.Click += new System.EventHandler(this.Customize_Click);
            // 
            // isCustom
            // 
            resources.ApplyResources(this.isCustom, "isCustom");
            this.isCustom.Name = "isCustom";
            this.isCustom.CheckedChanged += new System.EventHandler(this.isCustom_CheckedChanged);
            // 
            // relationType
            // 
            resources.ApplyResources(this.relationType, "relationType");
            this.relationType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = ((short)(0));
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = ((short)(1));
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.relationType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.relationType.Name = "relationType";
            this.relationType.Nullable = false;
            this.relationType.ValueChanged += new System.EventHandler(this.relationType_ValueChanged);
            // 
            // imageLabel
            // 
            resources.ApplyResources(appearance44, "appearance44");
            appearance44.ForceApplyResources = "";
            this.imageLabel.Appearance = appearance44;
            resources.ApplyResources(this.imageLabel, "imageLabel");
            this.imageLabel.Name = "imageLabel";
            // 
            // image2
            // 
            resources.ApplyResources(this.image2, "image2");
            this.image2.Name = "image2";
            this.image2.SelectImage += new BelriVel.Framework.BasePresentations.ImageSelectorEventHandler(this.image_SelectImage);
            // 
            // image1
            // 
            resources.ApplyResources(this.image1, "image1");
            this.image1.Name = "image1";
            this.image1.SelectImage += new BelriVel.Framework.BasePresentations.ImageSelectorEventHandler(this.image_SelectImage);
            // 
            // description
            // 
            resources.ApplyResources(this.description, "description");
            this.description.Name = "description";
            // 
            // paginatedRowLabel
            // 
            resources.ApplyResources(this.paginatedRowLabel, "paginatedRowLabel");
            resources.ApplyResources(appearance40, "appearance40");
            appearance40.ForceApplyResources = "";
            this.paginatedRowLabel.Appearance = appearance40;
            this.paginatedRowLabel.Name = "paginatedRowLabel";
            // 
            // paginatedRow
            // 
            resources.ApplyResources(this.paginatedRow, "paginatedRow");
            this.paginatedRow.Name = "paginatedRow";
            this.paginatedRow.PromptChar = ' ';
            // 
            // readingTypeLabel
            // 
            resources.ApplyResources(appearance41, "appearance41");
            appearance41.ForceApplyResources = "";
            this.readingTypeLabel.Appearance = appearance41;
            resources.ApplyResources(this.readingTypeLabel, "readingTypeLabel");
            this.readingTypeLabel.Name = "readingTypeLabel";
            // 
            // readingType
            // 
            resources.ApplyResources(this.readingType, "readingType");
            this.readingType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.readingType.Name = "readingType";
            this.readingType.ValueChanged += new System.EventHandler(this.readingType_ValueChanged);
            // 
            // distinct
            // 
            resources.ApplyResources(this.distinct, "distinct");
            this.distinct.Name = "distinct";
            // 
            // defaultFormLabel
            // 
            resources.ApplyResources(appearance42, "appearance42");
            appearance42.ForceApplyResources = "";
            this.defaultFormLabel.Appearance = appearance42;
            resources.ApplyResources(this.defaultFormLabel, "defaultFormLabel");
            this.defaultFormLabel.Name = "defaultFormLabel";
            // 
            // defaultForm
            // 
            resources.ApplyResources(this.defaultForm, "defaultForm");
            this.defaultForm.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.defaultForm.Name = "defaultForm";
            // 
            // isStandard
            // 
            resources.ApplyResources(this.isStandard, "isStandard");
            this.isStandard.Name = "isStandard";
            // 
            // descriptionLabel
            // 
            resources.ApplyResources(this.descriptionLabel, "descriptionLabel");
            this.descriptionLabel.Name = "descriptionLabel";
            // 
            // splitContainerDown
            // 
            resources.ApplyResources(this.splitContainerDown, "splitContainerDown");
            this.splitContainerDown.Name = "splitContainerDown";
            // 
            // splitContainerDown.Panel1
            // 
            this.splitContainerDown.Panel1.Controls.Add(this.clauseGrid);
            // 
            // splitContainerDown.Panel2
            // 
            this.splitContainerDown.Panel2.Controls.Add(this.orderByGrid);
            // 
            // clauseGrid
            // 
            this.clauseGrid.AutoResize = false;
            this.clauseGrid.DataMember = null;
            this.clauseGrid.DisableBehavior = true;
            this.clauseGrid.DisableContextMenu = false;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.clauseGrid.DisplayLayout.Appearance = appearance14;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn9.Header.VisiblePosition = 7;
            ultraGridColumn10.Header.VisiblePosition = 8;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
            this.clauseGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.clauseGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.clauseGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.clauseGrid.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.clauseGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.clauseGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.clauseGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.clauseGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.clauseGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.clauseGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.clauseGrid.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.clauseGrid.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.clauseGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.clauseGrid.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.clauseGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.clauseGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.clauseGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.clauseGrid.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.clauseGrid.DisplayLayout.Override.CellAppearance = appearance21;
            this.clauseGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.clauseGrid.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.clauseGrid.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            resources.ApplyResources(appearance23, "appearance23");
            appearance23.ForceApplyResources = "";
            this.clauseGrid.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.clauseGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.clauseGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.Color.Azure;
            this.clauseGrid.DisplayLayout.Override.RowAlternateAppearance = appearance24;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            this.clauseGrid.DisplayLayout.Override.RowAppearance = appearance25;
            this.clauseGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.clauseGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.clauseGrid.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Horizontal;
            this.clauseGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.clauseGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.clauseGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.clauseGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.clauseGrid, "clauseGrid");
            this.clauseGrid.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.clauseGrid.MasterBindingSource = null;
            this.clauseGrid.MasterDataMember = null;
            this.clauseGrid.Name = "clauseGrid";
            this.clauseGrid.SaveLayout = true;
            // 
            // orderByGrid
            // 
            this.orderByGrid.AutoResize = false;
            this.orderByGrid.DataMember = null;
            this.orderByGrid.DisableBehavior = true;
            this.orderByGrid.DisableContextMenu = false;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.orderByGrid.DisplayLayout.Appearance = appearance27;
            ultraGridColumn11.Header.VisiblePosition = 0;
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12});
            this.orderByGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.orderByGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.orderByGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance28.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance28.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.BorderColor = System.Drawing.SystemColors.Window;
            this.orderByGrid.DisplayLayout.GroupByBox.Appearance = appearance28;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            this.orderByGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance29;
            this.orderByGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.orderByGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance30.BackColor2 = System.Drawing.SystemColors.Control;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
            this.orderByGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance30;
            this.orderByGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.orderByGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.orderByGrid.DisplayLayout.Override.ActiveCellAppearance = appearance31;
            appearance32.BackColor = System.Drawing.SystemColors.Highlight;
            appearance32.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.orderByGrid.DisplayLayout.Override.ActiveRowAppearance = appearance32;
            this.orderByGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.orderByGrid.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.orderByGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.orderByGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.orderByGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            this.orderByGrid.DisplayLayout.Override.CardAreaAppearance = appearance33;
            appearance34.BorderColor = System.Drawing.Color.Silver;
            appearance34.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.orderByGrid.DisplayLayout.Override.CellAppearance = appearance34;
            this.orderByGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.orderByGrid.DisplayLayout.Override.CellPadding = 0;
            appearance35.BackColor = System.Drawing.SystemColors.Control;
            appearance35.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance35.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance35.BorderColor = System.Drawing.SystemColors.Window;
            this.orderByGrid.DisplayLayout.Override.GroupByRowAppearance = appearance35;
            resources.ApplyResources(appearance36, "appearance36");
            appearance36.ForceApplyResources = "";
            this.orderByGrid.DisplayLayout.Override.HeaderAppearance = appearance36;
            this.orderByGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.orderByGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance37.BackColor = System.Drawing.Color.Azure;
            this.orderByGrid.DisplayLayout.Override.RowAlternateAppearance = appearance37;
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.BorderColor = System.Drawing.Color.Silver;
            this.orderByGrid.DisplayLayout.Override.RowAppearance = appearance38;
            this.orderByGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance39.BackColor = System.Drawing.SystemColors.ControlLight;
            this.orderByGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance39;
            this.orderByGrid.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Horizontal;
            this.orderByGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.orderByGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.orderByGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.orderByGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.orderByGrid, "orderByGrid");
            this.orderByGrid.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.orderByGrid.MasterBindingSource = null;
            this.orderByGrid.MasterDataMember = null;
            this.orderByGrid.Name = "orderByGrid";
            this.orderByGrid.SaveLayout = true;
            // 
            // _QueryBuilder_Toolbars_Dock_Area_Left
            // 
            this._QueryBuilder_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._QueryBuilder_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._QueryBuilder_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._QueryBuilder_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._QueryBuilder_Toolbars_Dock_Area_Left, "_QueryBuilder_Toolbars_Dock_Area_Left");
            this._QueryBuilder_Toolbars_Dock_Area_Left.Name = "_QueryBuilder_Toolbars_Dock_Area_Left";
            this._QueryBuilder_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarsManager;
            // 
            // toolbarsManager
            // 
            this.toolbarsManager.DesignerFlags = 1;
            this.toolbarsManager.DockWithinContainer = this;
            this.toolbarsManager.LockToolbars = true;
            this.toolbarsManager.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.toolbarsManager.ShowQuickCustomizeButton = false;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.FloatingSize = new System.Drawing.Size(166, 20);
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2});
            resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 1;
            ultraToolbar2.FloatingSize = new System.Drawing.Size(232, 22);
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool13,
            buttonTool15,
            buttonTool16,
            buttonTool19,
            buttonTool21,
            buttonTool22});
            this.toolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2});
            resources.ApplyResources(popupMenuTool3.SharedPropsInternal, "popupMenuTool3.SharedPropsInternal");
            buttonTool1.InstanceProps.IsFirstInGroup = true;
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5});
            popupMenuTool3.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(popupMenuTool4.SharedPropsInternal, "popupMenuTool4.SharedPropsInternal");
            stateButtonTool1.Checked = true;
            stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool2.Checked = true;
            stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupControlContainerTool1,
            comboBoxTool1,
            stateButtonTool1,
            stateButtonTool2,
            comboBoxTool2,
            comboBoxTool3,
            maskedEditTool1});
            popupMenuTool4.ForceApplyResources = "SharedPropsInternal";
            appearance53.Image = global::BelriVel.Framework.UserInterfaces.Properties.Resources.menuGenericSave;
            buttonTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance53;
            resources.ApplyResources(buttonTool6.SharedPropsInternal, "buttonTool6.SharedPropsInternal");
            buttonTool6.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool8.SharedPropsInternal, "buttonTool8.SharedPropsInternal");
            buttonTool8.ForceApplyResources = "SharedPropsInternal";
            valueList1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            comboBoxTool4.ValueList = valueList1;
            stateButtonTool3.Checked = true;
            stateButtonTool3.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool4.Checked = true;
            stateButtonTool4.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            resources.ApplyResources(buttonTool9.SharedPropsInternal, "buttonTool9.SharedPropsInternal");
            buttonTool9.ForceApplyResources = "SharedPropsInternal";
            appearance57.Image = resources.GetObject("appearance57.Image");
            buttonTool10.SharedPropsInternal.AppearancesSmall.Appearance = appearance57;
            resources.ApplyResources(buttonTool10.SharedPropsInternal, "buttonTool10.SharedPropsInternal");
            buttonTool10.ForceApplyResources = "SharedPropsInternal";
            valueList2.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            comboBoxTool5.ValueList = valueList2;
            valueList3.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            comboBoxTool6.ValueList = valueList3;
            resources.ApplyResources(popupMenuTool5.SharedPropsInternal, "popupMenuTool5.SharedPropsInternal");
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool7,
            buttonTool11,
            buttonTool12});
            popupMenuTool5.ForceApplyResources = "SharedPropsInternal";
            appearance58.Image = resources.GetObject("appearance58.Image");
            buttonTool14.SharedPropsInternal.AppearancesSmall.Appearance = appearance58;
            resources.ApplyResources(buttonTool14.SharedPropsInternal, "buttonTool14.SharedPropsInternal");
            buttonTool14.ForceApplyResources = "SharedPropsInternal";
            appearance55.Image = resources.GetObject("appearance55.Image");
            buttonTool17.SharedPropsInternal.AppearancesSmall.Appearance = appearance55;
            resources.ApplyResources(buttonTool17.SharedPropsInternal, "buttonTool17.SharedPropsInternal");
            buttonTool17.ForceApplyResources = "SharedPropsInternal";
            appearance56.Image = global::BelriVel.Framework.UserInterfaces.Properties.Resources.openfolderHS;
            buttonTool18.SharedPropsInternal.AppearancesSmall.Appearance = appearance56;
            resources.ApplyResources(buttonTool18.SharedPropsInternal, "buttonTool18.SharedPropsInternal");
            buttonTool18.ForceApplyResources = "SharedPropsInternal";
            appearance59.Image = global::BelriVel.Framework.UserInterfaces.Properties.Resources.menuGenericNew;
            buttonTool20.SharedPropsInternal.AppearancesSmall.Appearance = appearance59;
            resources.ApplyResources(buttonTool20.SharedPropsInternal, "buttonTool20.SharedPropsInternal");
            buttonTool20.ForceApplyResources = "SharedPropsInternal";
            this.toolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool3,
            popupMenuTool4,
            buttonTool6,
            buttonTool8,
            comboBoxTool4,
            stateButtonTool3,
            stateButtonTool4,
            popupControlContainerTool2,
            buttonTool9,
            buttonTool10,
            comboBoxTool5,
            comboBoxTool6,
            maskedEditTool2,
            popupMenuTool5,
            buttonTool14,
            buttonTool17,
            buttonTool18,
            buttonTool20});
            this.toolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.toolbarsManager_ToolClick);
            // 
            // _QueryBuilder_Toolbars_Dock_Area_Right
            // 
            this._QueryBuilder_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._QueryBuilder_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._QueryBuilder_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._QueryBuilder_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._QueryBuilder_Toolbars_Dock_Area_Right, "_QueryBuilder_Toolbars_Dock_Area_Right");
            this._QueryBuilder_Toolbars_Dock_Area_Right.Name = "_QueryBuilder_Toolbars_Dock_Area_Right";
            this._QueryBuilder_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarsManager;
            // 
            // _QueryBuilder_Toolbars_Dock_Area_Top
            // 
            this._QueryBuilder_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._QueryBuilder_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._QueryBuilder_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._QueryBuilder_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._QueryBuilder_Toolbars_Dock_Area_Top, "_QueryBuilder_Toolbars_Dock_Area_Top");
            this._QueryBuilder_Toolbars_Dock_Area_Top.Name = "_QueryBuilder_Toolbars_Dock_Area_Top";
            this._QueryBuilder_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarsManager;
            // 
            // _QueryBuilder_Toolbars_Dock_Area_Bottom
            // 
            this._QueryBuilder_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._QueryBuilder_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._QueryBuilder_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._QueryBuilder_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._QueryBuilder_Toolbars_Dock_Area_Bottom, "_QueryBuilder_Toolbars_Dock_Area_Bottom");
            this._QueryBuilder_Toolbars_Dock_Area_Bottom.Name = "_QueryBuilder_Toolbars_Dock_Area_Bottom";
            this._QueryBuilder_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarsManager;
            // 
            // QueryBuilder
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerBase);
            this.Controls.Add(this._QueryBuilder_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._QueryBuilder_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._QueryBuilder_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._QueryBuilder_Toolbars_Dock_Area_Bottom);
            this.Name = "QueryBuilder";
            this.splitContainerBase.Panel1.ResumeLayout(false);
            this.splitContainerBase.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBase)).EndInit();
            this.splitContainerBase.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.businessElementTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyBox)).EndInit();
            this.propertyBox.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.isCustom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.relationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paginatedRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.readingType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.distinct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isStandard)).EndInit();
            this.splitContainerDown.Panel1.ResumeLayout(false);
            this.splitContainerDown.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDown)).EndInit();
            this.splitContainerDown.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clauseGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderByGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        protected class SubQueryBuilder : Form
        {
            private QueryBuilder queryBuilder;
            public SubQueryBuilder(Connection connection, InfoSystem infoSystem)
            {
                this.queryBuilder = new QueryBuilder();
                this.queryBuilder.Inizialize(connection, infoSystem);

                this.queryBuilder.toolbarsManager.Tools[TOOL_QUERY_NEW].SharedPropsInternal.Visible = false;
                this.queryBuilder.toolbarsManager.Tools[TOOL_QUERY_OPEN].SharedPropsInternal.Visible = false;
                this.queryBuilder.toolbarsManager.Tools[TOOL_QUERY_SAVENEW].SharedPropsInternal.Visible = false;

                this.queryBuilder.Controls.Find("propertyBox", true)[0].Visible = false;

                this.queryBuilder.Dock = DockStyle.Fill;
                this.ShowIcon = false;
                this.Text = "Select In";
                this.Height = this.queryBuilder.Height;
                this.Width = this.queryBuilder.Width;

                this.Controls.Add(this.queryBuilder);
            }

            public QueryBuilder QueryBuilderInstance
            {
                get
                {
                    return queryBuilder;
                }
            }

            public Query CurrentQuery
            {
                get
                {
                    return queryBuilder.CurrentQuery;
                }
            }

            /// <summary>
            /// Mostra la finestra di costruzione della sottoquery per un business
            /// </summary>
            /// <returns>ritorna la query costruita</returns>
            public static Query Show(Connection connection, InfoSystem infoSystem, string businessName)
            {
                SubQueryBuilder selector = new SubQueryBuilder(connection, infoSystem);

                selector.QueryBuilderInstance.LoadBusiness(businessName);

                selector.CurrentQuery.ReadingType = ReadingTypes.All;
                selector.CurrentQuery.NeedAllKey = false;
                selector.QueryBuilderInstance.RemoveAllHiddenElement();

                selector.ShowDialog();

                return selector.CurrentQuery;
            }

            /// <summary>
            /// Mostra la finestra di modifica di una sottoquery esistente
            /// </summary>
            /// <returns>ritorna la query modificata</returns>
            public static Query Show(Connection connection, InfoSystem infoSystem, Query query)
            {
                SubQueryBuilder selector = new SubQueryBuilder(connection, infoSystem);

                selector.QueryBuilderInstance.LoadQuery(new MenuLeafElement(query, null));

                selector.ShowDialog();

                return selector.CurrentQuery;
            }
        }

        protected class SubQueryBusinessSelector : Form
        {
            private Dictionary<string, string> businessList;
            private string businessName;
            
            private Infragistics.Win.UltraWinListView.UltraListView list;

            public SubQueryBusinessSelector(Dictionary<string, string> businessList, string businessName, Image image)
            {
                this.businessList = businessList;
                this.businessName = businessName;
                this.Text = "Select";
                this.Height = 200;
                this.Width = 300;

                list = new Infragistics.Win.UltraWinListView.UltraListView();
                list.Parent = this;
                list.Dock = DockStyle.Fill;
                this.Controls.Add(list);

                list.DoubleClick += new EventHandler(list_DoubleClick);
                list.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Tile;
                list.ViewSettingsList.MultiColumn = false;

                foreach (string key in businessList.Keys)
                {
                    Infragistics.Win.UltraWinListView.UltraListViewItem item = list.Items.Add(key, businessList[key]);
                    item.Appearance.Image=image;
                }
            }

            private void list_DoubleClick(object sender, EventArgs e)
            {
                if (list.SelectedItems.Count == 1)
                {
                    businessName = String.Empty + list.SelectedItems[0].Key;
                    Close();
                }
            }
            
            public string BusinessName
            {
                get
                {
                    return businessName;
                }
            }

            public static string Show(Dictionary<string, string> businessList, string businessName, Image image)
            {
                SubQueryBusinessSelector selector = new SubQueryBusinessSelector(businessList, businessName, image);

                selector.ShowDialog();

                return selector.BusinessName;
            }
        }
    }
}
