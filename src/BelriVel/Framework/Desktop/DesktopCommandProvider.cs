#region

using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using BelriVel.Desktop.PackageInterface;
using BelriVel.Desktop.PackageInterface.Exceptions;

#endregion

namespace BelriVel.Framework.Desktop {

    /// <summary>
    /// The desktop command provider.
    /// </summary>
    [Export(typeof(IPortableCommandProvider))]

    // Annotazione sottostante permette di avere una singola istanza del provider del DLL 
    [PartCreationPolicy(CreationPolicy.Shared)]
    public abstract class DesktopCommandProvider : MarshalByRefObject, IPortableCommandProvider {

        /// <summary>
        /// Gets or sets the application session.
        /// </summary>
        [Import]
        public SessionFarm ApplicationSession { get; private set; }

        /// <summary>
        /// The list commands.
        /// </summary>
        /// <returns>
        /// The <see cref="IEnumerable{T}"/>.
        /// </returns>
        public IEnumerable<PortableCommandDescription> ListCommands() {
            return this.CreateCommandList();
        }

        /// <summary>
        /// The find command.
        /// </summary>
        /// <param name="commandId">
        /// The command id.
        /// </param>
        /// <returns>
        /// The <see cref="IPortableCommand"/>.
        /// </returns>
        public IPortableCommand FindCommand(string commandId) {
            LeafDescriptor leaf = this.ApplicationSession.FindById(commandId);
            // A leaf counts as a command only if its type is "ExternalCmd" or it has a non-empty
            // UserInterface. Any other leaf is reported exactly like an unknown id.
            if (leaf == null || (leaf.LeafType != "ExternalCmd" && string.IsNullOrEmpty(leaf.UserInterface))) {
                throw new CommandNotFoundException(string.Format("Command con ID[{0}] non trovato nell'elenco dei comandi disponibili", commandId));
            }

            return new DesktopCommand(leaf, this.ApplicationSession);
        }

        /// <summary>
        /// The create command list.
        /// </summary>
        /// <returns>
        /// The <see cref="IEnumerable{T}"/>.
        /// </returns>
        private IEnumerable<PortableCommandDescription> CreateCommandList() {
            var commandList = new List<PortableCommandDescription>();
            // Any failure while walking the groups is rethrown as a ListCommandsException. The
            // original is kept as the inner exception and the application code name is attached.
            try {
                foreach (string group in this.ApplicationSession.ProcessableLeafCollectionList.Groups) {
                    commandList.AddRange(
                        from leaf in this.ApplicationSession.ProcessableLeafCollectionList[@group] where leaf.LeafType != "Query" select leaf.PortableCommandDescription);
                }
            } catch (Exception ex) {
                var exception = new ListCommandsException("Impossibile recuperare la lista dei Comandi disponibili", ex) { ApplicationCodename = this.ApplicationSession.ApplicationCodeName };
                throw exception;
            }

            // An empty list is raised as an error, not returned. This check sits outside the try,
            // so this exception is not wrapped a second time.
            if (commandList.Count == 0) {
                var exception = new ListCommandsException("Nessun Comando disponibile recuperato") { ApplicationCodename = this.ApplicationSession.ApplicationCodeName };
                throw exception;
            }

            return commandList;
        }

        /// <summary>
        ///   Completely deactivates the lifetime functionality
        /// </summary>
        /// <returns> always null </returns>
        public override object InitializeLifetimeService() {
            // A null lease gives the remoted shared provider an unlimited lifetime, so it is not
            // disconnected when a lease expires.
            return null;
        }
    }
}
