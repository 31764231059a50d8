using System;
using System.Collections.Generic;
using BelriVel.Desktop.PackageInterface;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Menu;
using BelriVel.Framework.QueryBuilder;
using ICredential = BelriVel.Desktop.PackageInterface.ICredential;

namespace BelriVel.Framework.Desktop
{
    /// <summary>
    /// Sessione di lavoro di un pacchetto Desktop: si unisce alla sessione master dell'utente di Desktop
    /// e raccoglie le foglie di menu (comandi e query) che il pacchetto puo' eseguire.
    /// </summary>
    public abstract class SessionFarm
    {
        private readonly object syncRoot = new object();
        private readonly ICredential actualAccount;
        private Connection connection;
        private InfoSystem infoSystem;
        private BatchProcessInfoSystem elabSystem;
        private GroupLeafCollection processableLeafCollectionList;

        protected SessionFarm(ICredential actualAccount, ISharedAuthentication authentication)
        {
            this.actualAccount = actualAccount;
        }

        /// <summary>Codename dell'applicazione (vedi <see cref="ApplicationCodename"/>).</summary>
        public abstract string ApplicationCodeName { get; }

        /// <summary>Inizializzazioni proprie del pacchetto, eseguite dopo l'apertura della sessione.</summary>
        protected abstract void InternalInitialize();

        public Connection ConnectionInstance
        {
            get { EnsureSession(); return connection; }
        }

        public InfoSystem InfoSystemInstance
        {
            get { EnsureSession(); return infoSystem; }
        }

        public string IdSession
        {
            get { return ConnectionInstance.IDSession; }
        }

        /// <summary>Foglie di menu eseguibili dal Desktop, raggruppate per nodo di menu.</summary>
        public GroupLeafCollection ProcessableLeafCollectionList
        {
            get
            {
                EnsureSession();
                lock (syncRoot)
                {
                    if (processableLeafCollectionList == null)
                    {
                        processableLeafCollectionList = LoadLeaves();
                    }
                    return processableLeafCollectionList;
                }
            }
        }

        public LeafDescriptor FindById(string id)
        {
            return ProcessableLeafCollectionList.FindById(id);
        }

        /// <summary>Passa alla sessione <paramref name="idSession"/> (aperta dal login del menu).</summary>
        public void Reset(string idSession)
        {
            lock (syncRoot)
            {
                Connection newConnection = null;
                InfoSystem newInfoSystem = null;
                BatchProcessInfoSystem newElabSystem = null;
                LoginFactory.CreateIConnectionManagerInstance().CreateSystemObjectsByIDSession(idSession, ref newConnection, ref newInfoSystem, ref newElabSystem);
                connection = newConnection;
                infoSystem = newInfoSystem;
                elabSystem = newElabSystem;
                processableLeafCollectionList = null;
            }
        }

        /// <summary>Chiude la sessione di lavoro.</summary>
        public void DestroySession()
        {
            lock (syncRoot)
            {
                if (connection != null)
                {
                    LoginFactory.CreateInstance().LogOut(connection, infoSystem);
                }
                connection = null;
                infoSystem = null;
                elabSystem = null;
                processableLeafCollectionList = null;
            }
        }

        private void EnsureSession()
        {
            lock (syncRoot)
            {
                if (connection != null)
                {
                    return;
                }
                // gli oggetti di sistema che JoinSession riempie con la sessione master dell'utente
                Connection newConnection = new Connection();
                InfoSystem newInfoSystem = new InfoSystem();
                BatchProcessInfoSystem newElabSystem = new BatchProcessInfoSystem();
                LoginFactory.CreateInstance().JoinSession(actualAccount.UserName, actualAccount.Password, ref newConnection, ref newInfoSystem, ref newElabSystem);
                connection = newConnection;
                infoSystem = newInfoSystem;
                elabSystem = newElabSystem;
                InternalInitialize();
            }
        }

        /// <summary>Legge i menu dell'utente, dell'azienda e dell'applicazione (come il menu del framework).</summary>
        private GroupLeafCollection LoadLeaves()
        {
            var leaves = new GroupLeafCollection();
            var serializator = new MenuSerializator(connection, infoSystem);
            List<Guid> menuList = serializator.GetAssociatedMenuToUser(infoSystem.UserID);
            menuList.AddRange(serializator.GetAssociatedMenuToUser(infoSystem.UserName));
            menuList.AddRange(serializator.GetAssociatedMenuToCompany(infoSystem.CompanyName));
            menuList.AddRange(serializator.GetAssociatedMenuToApplication(infoSystem.ApplicationCode));
            foreach (Guid menuIdentity in menuList)
            {
                MenuTree tree = serializator.DeserializeMenuRic(menuIdentity);
                if (tree != null)
                {
                    AddNodeLeaves(leaves, tree.Root);
                }
            }
            return leaves;
        }

        private static void AddNodeLeaves(GroupLeafCollection leaves, MenuNode node)
        {
            if (node == null || node.IsHidden)
            {
                return;
            }
            if (!string.IsNullOrEmpty(node.DefaultForm))
            {
                leaves.Add(new LeafDescriptor(node.Identity.ToString())
                {
                    Group = node.Parent != null ? node.Parent.Description : node.Description,
                    Description = node.Description,
                    LeafType = CommandType.Management,
                    UserInterface = node.DefaultForm
                });
            }
            if (node.Tabs != null)
            {
                foreach (MenuTab tab in node.Tabs)
                {
                    if (tab.IsHidden)
                    {
                        continue;
                    }
                    foreach (MenuLeafDictionaryElement element in tab.Values)
                    {
                        LeafDescriptor descriptor = element.IsHidden ? null : CreateDescriptor(element.MenuLeaf, node.Description);
                        if (descriptor != null)
                        {
                            leaves.Add(descriptor);
                        }
                    }
                }
            }
            foreach (MenuNode child in node.Childs)
            {
                AddNodeLeaves(leaves, child);
            }
        }

        private static LeafDescriptor CreateDescriptor(MenuLeafElement element, string group)
        {
            if (element == null || element.Leaf == null)
            {
                return null;
            }
            var descriptor = new LeafDescriptor(element.Identity.ToString())
            {
                Group = group,
                Description = element.Descriptions != null ? element.Descriptions.Value : null,
                Leaf = element
            };
            var processData = element.Data as ProcessLeafData;
            var query = element.Leaf as Query;
            if (processData != null)
            {
                descriptor.LeafType = string.IsNullOrEmpty(processData.ReportName) ? CommandType.Process : CommandType.Print;
                descriptor.UserInterface = processData.DefaultForm;
            }
            else if (element.Data != null && element.Data.MenuLeafDataType == MenuLeafDataTypes.ExternalCmd)
            {
                descriptor.LeafType = CommandType.ExternalCmd;
            }
            else if (query != null)
            {
                descriptor.LeafType = CommandType.Query;
                descriptor.UserInterface = query.DefaultForm;
            }
            else
            {
                return null;
            }
            return descriptor;
        }
    }
}
