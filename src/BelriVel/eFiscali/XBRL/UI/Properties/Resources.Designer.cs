namespace BelriVel.eFiscali.XBRL.UI.Properties {
  /// <summary>
  ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
  /// </summary>
  // StronglyTypedResourceBuilder classe generata automaticamente da uno strumento quale ResGen o Visual Studio.
  // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX, quindi rieseguire ResGen
  // con l'opzione /str oppure ricompilare il progetto VS.
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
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
          global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BelriVel.eFiscali.XBRL.UI.Properties.Resources", typeof(Resources).Assembly);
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
    ///   Cerca una risorsa di tipo Bitmap localizzata.
    /// </summary>
    internal static System.Drawing.Bitmap ChartTag {
      get {
        object obj = ResourceManager.GetObject("ChartTag", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una risorsa di tipo Bitmap localizzata.
    /// </summary>
    internal static System.Drawing.Bitmap SearchNode {
      get {
        object obj = ResourceManager.GetObject("SearchNode", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una risorsa di tipo Bitmap localizzata.
    /// </summary>
    internal static System.Drawing.Bitmap TextBlockTag {
      get {
        object obj = ResourceManager.GetObject("TextBlockTag", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }
    
    /// <summary>
    ///   Cerca una risorsa di tipo Bitmap localizzata.
    /// </summary>
    internal static System.Drawing.Bitmap TupleTag {
      get {
        object obj = ResourceManager.GetObject("TupleTag", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }
  }
}
