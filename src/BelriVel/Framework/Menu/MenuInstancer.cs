using System;
using System.Collections.Generic;

using BelriVel.Framework.Mediator;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Behaviors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Factory;
using BelriVel.Framework.Utilities;

using System.Windows.Forms;

namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// Creatore della presentation del menu principale
    /// Oltre a creare la presentation, crea o reperisce gli oggetti necessari al funzionamento
    /// </summary>
    public class MenuInstancer
    {
        #region Dichiarazioni

        /// <summary>
        /// The Create methods below run from the constructor while they are virtual, so an override
        /// runs before a derived class's own constructor body and must not rely on fields set
        /// there.
        /// </summary>
        protected Connection connectionInstance;
        protected InfoSystem infoSystemInstance;

        protected IMediator mediator;

        protected IMenuController controller;
        protected IMenuUI ui;

        protected BehaviorSettings behaviorSettings;

        protected ImageContainer imgContainer;
        protected ImageContainerUI imgContainerForm;

        #endregion Dichiarazioni

        #region Costruttori

        /// <summary>
        /// Costruttore. 
        /// Dal connection e dall'infoSystem è possibile reperire tutti i dati necessari per la gestione della presentation
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="infoSystem"></param>
        public MenuInstancer(Connection connection, InfoSystem infoSystem)
        {
            this.connectionInstance = connection;
            this.infoSystemInstance = infoSystem;

            // Settings and the image container come first because CreateMenuUi passes both to the
            // UI.
            this.behaviorSettings = this.CreateBehaviorSettings();

            this.imgContainer = this.CreateImageContainer();

            // crea il mediator che permette la comunicazione tra le varie parti del menu
            this.mediator = this.CreateMediator();
            //crreo il controller
            this.controller = this.CreateMenuController();
            //creo l'interfaccia
            this.ui = this.CreateMenuUi();

            // The image form is built after the mediator exists, since it registers itself as a
            // colleague. Load runs only once every part is in place.
            this.imgContainerForm = this.CreateImageContainerForm();

            // richiama il metodo di load del controller
            this.controller.Load();
        }

        #endregion Costruttori

        protected virtual BehaviorSettings CreateBehaviorSettings()
        {
            return BehaviorLocalCache.GetBehavior(this.connectionInstance, this.infoSystemInstance);
        }

        protected virtual ImageContainer CreateImageContainer()
        {
            ImageContainer rtn = Factory.Factory.CreateInstance<ImageContainer>(this.connectionInstance, null, this.connectionInstance, this.infoSystemInstance);

            // The cache is filled for a null key and then for the application code, on every
            // construction.
            rtn.PopulateCache(null);
            rtn.PopulateCache(this.infoSystemInstance.ApplicationCode);

            return rtn;
        }

        #region Creator

        protected virtual IMediator CreateMediator()
        {
            return new GenericMediator();
        }

        protected virtual IMenuUI CreateMenuUi()
        {
            // The UI is built by type name through the factory. It receives the same mediator as
            // the controller and the image form.
            return (IMenuUI)Factory.Factory.CreateInstanceWithAsm(typeof(MenuUI).FullName, typeof(MenuUI).Assembly.FullName, this.connectionInstance, null, this.imgContainer, this.behaviorSettings, this.mediator, this.connectionInstance, this.infoSystemInstance);
        }
        protected virtual IMenuController CreateMenuController()
        {
            return new MenuController(this.connectionInstance, this.infoSystemInstance, this.mediator);
        }

        protected virtual ImageContainerUI CreateImageContainerForm()
        {
            List<Couple<string, string>> images = new List<Couple<string, string>>();
            // One entry, pairing the application code with itself.
            images.Add(new Couple<string, string>(this.infoSystemInstance.ApplicationCode, this.infoSystemInstance.ApplicationCode));

            ImageContainerUI rtn = new ImageContainerUI(this.imgContainer, images);
            // aggiunge la form come colleague
            this.mediator.AddColleague(rtn);
            // Unregisters the form when it is disposed, so the mediator keeps no disposed
            // colleague. The handler reads the mediator field at dispose time.
            rtn.Disposed += delegate(object sender, EventArgs e)
            { mediator.RemoveColleague(rtn); };


            return rtn;
        }
        #endregion

        /// <summary>
        /// ritorna il form principale
        /// </summary>
        public object GetMainForm()
        {
            // The IMenuUI instance is returned untyped, as object.
            return this.ui;
        }
        /// <summary>
        /// Ritorna il mediator usato
        /// </summary>
        public IMediator GetMediator()
        {
            return mediator;
        }

        /// <summary>
        /// Svuota la cache delle immagini
        /// </summary>
        public void ClearCache()
        {
            // pulizie varie
            BaseImageContainer.ClearCache();
            BaseImageContainer.ClearCache();            
        }
    }
}
