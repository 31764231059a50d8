/*
 * Holds the shared services that menu import and export implementations build on: connection, info
 * system, menu serializator, leaf manager, and leaf, lookup and preferred serializators. Each
 * constructor first runs Inizialize, which sets the connection, info system, the three
 * serializators and the application code. It then fills MenuSerializator and LeafManager, either
 * from its arguments or built from the same connection and info system. Subclasses supply the four
 * Export overloads, one per menu item kind, each writing to a file name.
 */
namespace BelriVel.Framework.Menu
{
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.AlrilixSystem;

    public abstract class ImportExportBase
    {
        #region Protected Properties

        protected LeafManager LeafManager { get; private set; }

        protected IMenuSerializator MenuSerializator { get; private set; }


        #endregion Protected Properties

        #region Abstract Methods

        public abstract void Export(MenuLeafElement leaf, string filename);
        public abstract void Export(MenuNode node, string filename);
        public abstract void Export(MenuTree tree, string filename);
        public abstract void Export(PreferredGroup preferred, string filename);

        #endregion Abstract Methods

        #region Constructors

        /// <summary>
        /// Reads Connection and InfoSystem from leafManagerInstance before storing it, so a null
        /// leaf manager fails at once; the supplied serializator is used as given instead of being
        /// built.
        /// </summary>
        protected ImportExportBase(IMenuSerializator menuSerializator, LeafManager leafManagerInstance)
        {
            Inizialize(leafManagerInstance.Connection, leafManagerInstance.InfoSystem);
            this.LeafManager = leafManagerInstance;
            this.MenuSerializator = menuSerializator;
        }


        protected ImportExportBase(LeafManager leafManagerInstance)
        {
            Inizialize(leafManagerInstance.Connection, leafManagerInstance.InfoSystem);
            this.MenuSerializator = new MenuSerializator(leafManagerInstance.Connection, leafManagerInstance.InfoSystem);
            this.LeafManager = leafManagerInstance;
        }

        /// <summary>
        /// Builds every service from the two arguments, so the leaf manager shares the connection
        /// and info system used by all the serializators.
        /// </summary>
        protected ImportExportBase(Connection connection, InfoSystem infoSystem)
        {
            Inizialize(connection, infoSystem);
            this.MenuSerializator = new MenuSerializator(connection, infoSystem);
            this.LeafManager = new LeafManager(connection, infoSystem);
    
        }

        private void Inizialize(Connection connection, InfoSystem infoSystem)
        {
            this.ConnectionInstance = connection;
            this.InfoSystemInstance = infoSystem;

            this.LeafSerializator = new LeafSerializator(connection, infoSystem);
            this.LookUpSerializator = new LookUpSerializator(connection, infoSystem);
            this.PreferredSerializator = new PreferredSerializator(connection, infoSystem);

            // Copied once at construction, so a later change to the info system's application code
            // is not seen through this property.
            this.ApplicationCode = infoSystem.ApplicationCode;
        }


        #endregion Constructors

        #region Protected Properties

        protected Connection ConnectionInstance { get; private set; }

        protected InfoSystem InfoSystemInstance { get; private set; }

        protected ILeafSerializator LeafSerializator { get; private set; }

        protected PreferredSerializator PreferredSerializator { get; private set; }

        protected LookUpSerializator LookUpSerializator { get; private set; }

        protected string ApplicationCode { get; private set; }

        #endregion Protected Properties
    }
}
