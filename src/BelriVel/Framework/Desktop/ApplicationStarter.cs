/*
 * Starts and stops the desktop menu application for the imported shared session. StartApplication
 * asks FormLauncher for a menu starter, built from the session's connection and info system, and
 * keeps it in starter; a non-null starter is what IsRunning reports as running. StopApplication
 * destroys the session, disposes the starter and clears it, so a later StartApplication can launch
 * again. Closing the main form and Dispose both end in StopApplication, and the null lifetime
 * lease keeps the remoted object alive.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows.Forms;
using BelriVel.Desktop.PackageInterface;
using BelriVel.Framework.CommonControls;
using BelriVel.Framework.Menu;

namespace BelriVel.Framework.Desktop
{
    [Export(typeof(IApplicationStarter)), PartCreationPolicy(CreationPolicy.Shared)]
    public abstract class ApplicationStarter : MarshalByRefObject, IApplicationStarter, IDisposable
    {
        [Import] public SessionFarm ApplicationSession { get; private set; }

        /// <summary>Avvia l'applicazione desktop.</summary>
        public virtual void StartApplication()
        {
            // The guard stops repeated calls from creating a second starter while one is already
            // running.
            if (!IsRunning())
            {
                starter = FormLauncher.CreateMenuUIStarter(ApplicationSession.ConnectionInstance, ApplicationSession.InfoSystemInstance, this, GetCreateMenuUIStarterParameter());
            }
        }

        protected virtual string GetCreateMenuUIStarterParameter()
        {
            // With IdSession 42 this yields "<IDSession=42/>"; derived classes can override it to
            // send a different string.
            return String.Format("<IDSession={0}/>", ApplicationSession.IdSession);
        }

        /// <summary>Ferma l'applicazione desktop.</summary>
        public void StopApplication()
        {
            if (IsRunning())
            {
                // If DestroySession throws, starter is left set, so IsRunning stays true and a
                // later stop tries again.
                ApplicationSession.DestroySession();
                starter.Dispose();
                // Clearing the field last means IsRunning turns false only after the teardown
                // above has finished.
                starter = null;
            }
        }

        /// <summary>Determina se l'applicazione è in esecuzione.</summary>
        /// <returns>Ritorna <b>true</b> se l'applicazione è in esecuzione, <b>false</b> altrimenti.</returns>
        public bool IsRunning()
        {
            return (starter != null);
        }

        /// <summary>
        /// A menu starter calls this when its main form goes away; after a stop it does nothing,
        /// because IsRunning is already false.
        /// </summary>
        public void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            StopApplication();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #region Private Services

        private void Exited(object sender, EventArgs e)
        {
            StopApplication();
        }

        #endregion

        protected virtual void Dispose(bool disposing)
        {
            // The flag makes a second Dispose a no-op, even though StopApplication would already
            // skip the work.
            if (!disposed)
            {
                if (disposing)
                {
                    StopApplication();
                }
                disposed = true;
            }
        }
        #region Members

        private bool disposed;
        /// <see cref="MenuUIStarter"/>
        protected MenuUIStarter starter;
        #endregion

        #region Suggerimento in http://msdn.microsoft.com/en-us/library/bb385996.aspx#Y8955
        /// <summary>Metodo richiesto affinché il framework .Net gestisca correttamente la lunga vita dell'oggetto, senza pertanto fare il dispose in automatico.</summary>
        public override object InitializeLifetimeService()
        {
            // A null lease tells .NET Remoting never to expire the object, so it lives until its
            // application domain is unloaded.
            return null;
        }
        #endregion
    }
}
