namespace BelriVel.Framework.BatchProcessing.Properties {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca delle stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BelriVel.Framework.BatchProcessing.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite utilizzando questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa della bitmap localizzata simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap Delete {
            get {
                object obj = ResourceManager.GetObject("Delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa della bitmap localizzata simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap EditMenu {
            get {
                object obj = ResourceManager.GetObject("EditMenu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa della bitmap localizzata simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap JobAll {
            get {
                object obj = ResourceManager.GetObject("JobAll", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa della bitmap localizzata simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap JobCompleted {
            get {
                object obj = ResourceManager.GetObject("JobCompleted", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa della bitmap localizzata simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap JobEnqueued {
            get {
                object obj = ResourceManager.GetObject("JobEnqueued", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa della bitmap localizzata simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap JobFailed {
            get {
                object obj = ResourceManager.GetObject("JobFailed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa della bitmap localizzata simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap JobRunning {
            get {
                object obj = ResourceManager.GetObject("JobRunning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa della bitmap localizzata simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap JobSuspended {
            get {
                object obj = ResourceManager.GetObject("JobSuspended", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa della bitmap localizzata simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap Requeue {
            get {
                object obj = ResourceManager.GetObject("Requeue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa della bitmap localizzata simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap ServiceRunning {
            get {
                object obj = ResourceManager.GetObject("ServiceRunning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa della bitmap localizzata simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap ServiceStopped {
            get {
                object obj = ResourceManager.GetObject("ServiceStopped", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa della bitmap localizzata simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap ServiceUnavailable {
            get {
                object obj = ResourceManager.GetObject("ServiceUnavailable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
