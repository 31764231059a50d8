using System;
using System.Collections.Generic;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Factory;
using BelriVel.Framework.Mediator;
using BelriVel.Framework.Utilities;

namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// rappresenta la classe che consente di deteminare le autorizzazioni per l'uso dei custom menu
    /// </summary>
    public class VetoerInfo : IVetoerInfoEditor, IVetoerInfo
    {
        /// <summary>
        /// Every entry in permission is also in actions, and neither list holds duplicates.
        /// Matching uses List&lt;string&gt;.Contains, so it is ordinal and case sensitive.
        /// </summary>
        private List<string> actions;
        private List<string> permission;

        /// <summary>
        /// Costruttore
        /// </summary>
        public VetoerInfo()
        {
            this.actions = new List<string>();
            this.permission = new List<string>();
        }

        /// <summary>
        /// Aggiunge l'azione indicata alla lista
        /// </summary>
        /// <param name="action"></param>
        public void AddAction(string action)
        {
            // Adding an action twice leaves a single entry. A null action is stored like any other
            // string.
            if (!this.actions.Contains(action))
                this.actions.Add(action);
        }
        /// <summary>
        /// Aggiunge l'elenco delle azioni indicate alla lista
        /// </summary>
        /// <param name="actions"></param>
        public void AddActions(string[] actions)
        {
            // A null array throws on enumeration. Repeated elements are added once.
            foreach (string act in actions)
                this.AddAction(act);
        }

        /// <summary>
        /// Rimuove l'azione indicata dalla lista
        /// </summary>
        /// <param name="action"></param>
        public void RemoveAction(string action)
        {
            // Removing an action also revokes its permission, which keeps permission a subset of
            // actions.
            if (this.actions.Contains(action))
                this.actions.Remove(action);

            // rimuove anche le autorizzazioni
            this.DenyPermission(action);
        }
        /// <summary>
        /// Rimuove l'elenco delle azioni previste
        /// </summary>
        public void RemoveAllAction()
        {
            this.actions.Clear();

            // rimuove anche le autorizzazioni
            this.DenyAllPermission();
        }

        /// <summary>
        /// Vero se l'azione indicata esiste
        /// </summary>
        /// <param name="action"></param>
        public bool Exist(string action)
        {
            return this.actions.Contains(action);
        }

        /// <summary>
        /// Ritorna l'elenco delle azioni attualmente in elenco
        /// </summary>
        public string[] GetAllAction()
        {
            // ToArray returns a copy, so changing the array does not touch the list.
            return this.actions.ToArray();
        }

        /// <summary>
        /// Indica che per l'azione è permesso l'uso
        /// </summary>
        /// <param name="action"></param>
        public void AllowPermission(string action)
        {
            // The action is registered first, so every granted permission has a matching action.
            // Granting twice leaves one entry.
            this.AddAction(action);
            
            if (!this.Can(action))
                this.permission.Add(action);
        }
        /// <summary>
        /// Indica che per l'elenco di azioni è permesso l'uso
        /// </summary>
        /// <param name="actions"></param>
        public void AllowPermissions(string[] actions)
        {
            foreach (string act in actions)
                this.AllowPermission(act);
        }

        /// <summary>
        /// Indica che l'uso dell'azione non è permesso. Se la azione non è presente nell'elenco di quelle generali, la cosa procede silenziosa
        /// </summary>
        /// <param name="action"></param>
        public void DenyPermission(string action)
        {
            // Denying an action that was never granted does nothing and does not remove the action
            // itself.
            if (Can(action))
                this.permission.Remove(action);
        }
        /// <summary>
        /// Indica che l'uso di tutte le azioni non è permesso
        /// </summary>
        public void DenyAllPermission()
        {
            this.permission.Clear();
        }

        /// <summary>
        /// Vero se è possibile usare l'azione
        /// </summary>
        /// <param name="action"></param>
        public bool Can(string action)
        {
            return this.permission.Contains(action);
        }

        /// <summary>
        /// Torna l'elenco delle azioni possibili
        /// </summary>
        /// <returns></returns>
        public string[] GetAllPermission()
        {
            // A copy, like GetAllAction. Holds only granted actions, in the order they were
            // granted.
            return this.permission.ToArray();
        }


    }

    /// <summary>
    /// Rappresenta l'oggetto intermediario per la gestione dell'apertura dei form della rete
    /// </summary>
    public class Vetoer
    {
        protected Connection connectionInstance;
        protected InfoSystem infoSystemInstance;

        /// <summary>
        /// dichiarazione di una delle funzioni possibili
        /// </summary>
        protected IVetoerInfoEditor info;

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="infoSystem"></param>
        public Vetoer(Connection connection, InfoSystem infoSystem)
        {
            this.connectionInstance = connection;
            this.infoSystemInstance = infoSystem;

            // Each Vetoer starts with an empty VetoerInfo, so Can is false for every action until
            // a derived UpdateInfo grants some.
            this.info = new VetoerInfo();
        }

        /// <summary>
        /// Aggiorna le info sul briefcase in ingresso e determina le autorizzazioni
        /// </summary>
        /// <param name="parameter"></param>
        public virtual void UpdateInfo(object parameter)
        {
            // di default cancella tutto
            this.info.RemoveAllAction();
        }

        /// <summary>
        /// Ritorna le info dell'oggetto
        /// </summary>
        public IVetoerInfo Info
        {
            // Callers get the read interface. Changes go through the protected info field.
            get { return this.info; }
        }

        /// <summary>
        /// Vero se l'azione è presente fra quelle concesse
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        public bool Can(string action)
        {
            // Same answer as Info.Can. Without an override of UpdateInfo, this is false after
            // every update.
            return this.info.Can(action);
        }
    }
}
