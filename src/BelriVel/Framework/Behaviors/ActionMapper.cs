using System;
using System.Windows.Forms;

namespace BelriVel.Framework.Behaviors
{
    /// <summary>
    /// Class comune per le configurazioni di tastiera e mouse
    /// </summary>
    public class ActionMapper<T>:IActionMapper
    {
        /// <summary>
        /// Identificativo azione di doppio click del mouse 
        /// </summary>
        public const string MouseDoubleClickId = "MouseDoubleClick";

        /// <summary>
        /// Identificativo azione di click sinistro del mouse
        /// </summary>
        public const string MouseLeftClickId = "MouseLeftClick";

        /// <summary>
        /// Identificativo azione di click centrale del mouse
        /// </summary>
        public const string MouseMiddleClickId = "MouseMiddleClick";

        /// <summary>
        /// Identificativo azione di click destro del mouse
        /// </summary>
        public const string MouseRightClickId = "MouseRightClick";

        private BehaviorSettings actualSetting;
        private string baseId;
        private T noneAction;

        /// <summary>
        /// Inizializza un'istanza della classe
        /// </summary>
        /// <param name="containingSetting">Riferimento alla configurazione genitore</param>
        /// <param name="baseId">Il valore di ricerca di base per le impostazioni</param>
        /// <param name="noneAction">action (id) default da restituire quando, per caratteristiche intrinseche all'evento, non esiste un'azione possibile</param>
        public ActionMapper( BehaviorSettings containingSetting, string baseId, T noneAction )
        {
            // The settings object is kept by reference. Every mapper built on the same
            // BehaviorSettings reads and writes the same data.
            actualSetting = containingSetting;
            // baseId scopes every lookup and write of this mapper. The derived behaviors also name
            // one another as inherit sources by this same string.
            this.baseId = baseId;
            this.noneAction = noneAction;
        }

        /// <summary>
        /// Ottiene la configurazione del comportamento legato a questa azione
        /// </summary>
        /// <returns>riferimento diretto alla configurazione attuale</returns>
        public BehaviorSettings ActualSetting
        {
            get { return actualSetting; }
        }

        /// <summary>
        /// Action (di tipo specifico per l'istanza) di default da restituire quando, per caratteristiche intrinseche all'evento, non esiste un'azione possibile
        /// </summary>
        public T NoneAction
        {
            get { return noneAction; }
            // Setting this changes the fallback returned by every GetAction overload and by
            // ReturnAction.
            set { noneAction = value; }
        }

        /// <summary>
        /// Restituisce l'elemento con i valori relativi alla scelta dei tasti associati a ciscuna azione
        /// </summary>
        public BehaviorKeysList GetKeyElements()
        {
            return actualSetting.GetKeyElements( baseId );
        }

        /// <summary>
        /// Imposta un nuovo elemento con i valori relativi alla scelta dei tasti associati a ciscuna azione
        /// </summary>
        public void SetKeyElements( BehaviorKeysList keyElements )
        {
            // Unlike the getter, no baseId is passed here. The list goes to the settings exactly
            // as given.
            actualSetting.SetKeyElements( keyElements );
        }

        /// <summary>
        /// Restituisce l'elemento con i valori relativi alla scelta dei colori associati a ciscuna azione
        /// </summary>
        public BehaviorColorsList GetColorElements()
        {
            return actualSetting.GetColorElements( baseId );
        }

        /// <summary>
        /// Imposta un nuovo elemento con i valori relativi alla scelta dei colori associati a ciscuna azione
        /// </summary>
        public void SetColorElements( BehaviorColorsList colorElements )
        {
            actualSetting.SetColorElements( colorElements );
        }

        /// <summary>
        /// Restituisce l'elemento con i valori relativi alla scelta dei font associati a ciscuna azione
        /// </summary>
        public BehaviorFontsList GetFontElements()
        {
            return actualSetting.GetFontElements( baseId );
        }

        /// <summary>
        /// Imposta un nuovo elemento con i valori relativi alla scelta dei font associati a ciscuna azione
        /// </summary>
        public void SetFontElements( BehaviorFontsList fontElements )
        {
            actualSetting.SetFontElements( fontElements );
        }

        /// <summary>
        /// Restituisce l'elemento che descrive gli eventi di mouse e il tipo di azione generico relativo
        /// </summary>
        public BehaviorElementsList GetMouseActionElement()
        {
            return actualSetting.GetMouseActionElement( baseId );
        }

        /// <summary>
        /// Restituisce l'id (raw) del comportamento
        /// </summary>
        public string BaseId
        {
            get
            {
                return this.baseId;
            }
        }

        /// <summary>
        /// Ottiene il valore relativo all'identificativo di riferimento
        /// </summary>
        /// <param name="id">Chiave di ricerca</param>
        /// <returns>riferimento al valore richisto</returns>
        public object GetValue( string id )
        {
            // The presence check runs first, so a missing id returns null here and never reaches
            // the settings' own GetValue.
            if ( actualSetting.ContainElement( this.baseId, id ) )
                return actualSetting.GetValue( this.baseId, id );
            else
                return null;
        }

        /// <summary>
        /// Ottiene il valore relativo all'identificativo di riferimento, e se questo non esiste il valore di default richiesto
        /// </summary>
        /// <param name="id">Chiave di ricerca</param>
        /// <param name="defaultValue">Valore di default richiesto (viene restituito direttamente)</param>
        /// <returns>riferimento al valore richisto</returns>
        public object GetValue( string id, object defaultValue )
        {
            // Same check as above. defaultValue is returned as given and is not stored in the
            // settings.
            if ( actualSetting.ContainElement( this.baseId, id ) )
                return actualSetting.GetValue( this.baseId, id );
            else
                return defaultValue;
        }

        /// <summary>
        /// Crea o restituisce un valore di default nella configurazione corrente
        /// </summary>
        /// <param name="id">Chiave di ricerca</param>
        /// <param name="defaultValue">Riferimento al valore di default</param>
        public void SetDefault( string id, object defaultValue )
        {
            // This overload registers the default with inheritance off and empty inherit ids.
            actualSetting.SetDefault( this.baseId, id, defaultValue, false, string.Empty, string.Empty );
        }

        /// <summary>
        /// Crea o restituisce un valore di default nella configurazione corrente
        /// </summary>
        /// <param name="id">Chiave di ricerca</param>
        /// <param name="defaultValue">Riferimento al valore di default</param>
        /// <param name="inherit">Indica se deve essere effettuata l'eredità per ricavare il valore</param>
        /// <param name="inheritBaseId">Identificativo base del comportamento ereditato, in caso di ritorno a Null del valore corrente</param>
        /// <param name="inheritElementId">Identificativo dell'elemento ereditato, in caso di ritorno a Null del valore corrente</param>
        public void SetDefault( string id, object defaultValue, bool inherit, string inheritBaseId, string inheritElementId )
        {
            actualSetting.SetDefault( this.baseId, id, defaultValue, inherit, inheritBaseId, inheritElementId );
        }

        /// <summary>
        /// Imposta un nuovo valore nella configurazione corrente
        /// </summary>
        /// <param name="id">Chiave di ricerca</param>
        /// <param name="value">Riferimento al valore da impostare</param>
        public void SetValue( string id, object value )
        {
            actualSetting.SetValue( this.baseId, id, value );
        }

        /// <summary>
        /// Ottiene l'oggetto relativo all'identificativo di riferimento
        /// </summary>
        /// <param name="id">Chiave di ricerca</param>
        /// <returns>riferimento al valore richisto</returns>
        public BehaviorElement GetElement( string id )
        {
            return actualSetting.GetElement( this.baseId, id );
        }

        /// <summary>
        /// Ottiene il valore relativo alla proprietà IsNull di un elemento
        /// </summary>
        /// <param name="id">Chiave di ricerca</param>
        /// <returns>Valore di IsNull dell'oggetto ricercato</returns>
        public bool GetIsNull( string id )
        {
            return actualSetting.GetIsNull( this.baseId, id );
        }

        /// <summary>
        /// Crea un elemento di default nel comportamento corrente con i relativi parametri di accesso e ritorna la classe da usare per accedere a risultati
        /// </summary>
        /// <typeparam name="TDef">Tipo del valore</typeparam>
        /// <param name="id">identificativo del controllo</param>
        /// <param name="defaultValue">Valore di default (tipicamente assegnato dando particolari valori alla proprietà)</param>
        protected BehaviorValue<TDef> AddDefault<TDef>( string id, TDef defaultValue )
        {
            return AddDefault<TDef>( id, defaultValue, string.Empty, string.Empty );
        }

        /// <summary>
        /// Crea un elemento di default nel comportamento corrente con i relativi parametri di accesso e ritorna la classe da usare per accedere a risultati
        /// </summary>
        /// <typeparam name="TDef">Tipo del valore</typeparam>
        /// <param name="id">identificativo del controllo</param>
        /// <param name="defaultValue">Valore di default (tipicamente assegnato dando particolari valori alla proprietà)</param>
        /// <param name="inheritBaseId">Id del comportamento di base per l'ereditarieta del valore</param>
        /// <param name="inheritElementId">Id dell'elemento di base per l'ereditarieta del valore</param>
        protected BehaviorValue<TDef> AddDefault<TDef>( string id, TDef defaultValue, string inheritBaseId, string inheritElementId )
        {
            // Only a non-empty inheritBaseId switches inheritance on. An inheritElementId given on
            // its own is passed through, but inherit stays false.
            SetDefault( id, defaultValue, !string.IsNullOrEmpty( inheritBaseId ), inheritBaseId, inheritElementId );
            // SetDefault runs first because the BehaviorValue constructor captures GetElement(id)
            // only once. The returned object then reads and writes through this mapper.
            return new BehaviorValue<TDef>( this, id, defaultValue );
        }

        #region Metodi per la gestione delle azioni legati ad un evento di mouse

        /// <summary>
        /// Riconosce quale azione legare ad un evento di mouse e restituisce l'azione da effettuare
        /// </summary>
        /// <param name="mearg">Argomento evento relativo al mouse</param>
        /// <returns>Azione da richiamare da parte del consumer</returns>
        public T GetAction( MouseEventArgs mearg )
        {
            object action = null;
            // Only the left button maps a two-click event. A double click with any other button
            // leaves action null and so yields NoneAction; it does not fall back to that button's
            // single-click mapping.
            if ( mearg.Clicks == 2 )
            {
                if ( mearg.Button == System.Windows.Forms.MouseButtons.Left )
                {
                    action = this.GetValue( ActionMapper<T>.MouseDoubleClickId );
                }
            }
            else
            {
                // Any click count other than 2 is handled as a single click. Buttons outside the
                // three cases below, such as XButton1 or None, leave action null.
                switch ( mearg.Button )
                {
                    case System.Windows.Forms.MouseButtons.Left:
                        action = this.GetValue( ActionMapper<T>.MouseLeftClickId );
                        break;
                    case System.Windows.Forms.MouseButtons.Middle:
                        action = this.GetValue( ActionMapper<T>.MouseMiddleClickId );
                        break;
                    case System.Windows.Forms.MouseButtons.Right:
                        action = this.GetValue( ActionMapper<T>.MouseRightClickId );
                        break;
                }
            }

            return this.ReturnAction( action );
        }

        /// <summary>
        /// Azione da richiamare per click centrale del mouse
        /// </summary>
        public virtual T MouseMiddleClick
        {
            get
            {
                // Each getter re-reads the setting and runs it through ReturnAction, so a stored
                // value that does not parse reads back as NoneAction.
                return ReturnAction( this.GetValue( ActionMapper<T>.MouseMiddleClickId ) );
            }
            set
            {
                // The T value itself is stored, so a later read returns it directly without
                // parsing.
                SetValue( ActionMapper<T>.MouseMiddleClickId, value );
            }
        }

        /// <summary>
        /// Azione da richiamare per click sinistro del mouse
        /// </summary>
        public virtual T MouseLeftClick
        {
            get
            {
                return ReturnAction( this.GetValue( ActionMapper<T>.MouseLeftClickId ) );
            }
            set
            {
                SetValue( ActionMapper<T>.MouseLeftClickId, value );
            }
        }

        /// <summary>
        /// Azione da richiamare per click destro del mouse
        /// </summary>
        public virtual T MouseRightClick
        {
            get
            {
                return ReturnAction( this.GetValue( ActionMapper<T>.MouseRightClickId ) );
            }
            set
            {
                SetValue( ActionMapper<T>.MouseRightClickId, value );
            }
        }

        /// <summary>
        /// Azione da richiamare per doppio click sinistro del mouse
        /// </summary>
        public virtual T MouseDoubleClick
        {
            get
            {
                return ReturnAction( this.GetValue( ActionMapper<T>.MouseDoubleClickId ) );
            }
            set
            {
                SetValue( ActionMapper<T>.MouseDoubleClickId, value );
            }
        }

        #endregion

        #region Metodi per la gestione delle azioni legati ad un evento della tastiera

        /// <summary>
        /// Riconosce quale azione legare ad un evento e restituisce l'azione da effettuare
        /// </summary>
        /// <param name="keyArg">Argomento evento tastiera</param>
        /// <returns>Azione da richiamare da parte del consumer</returns>
        public virtual T GetAction( KeyEventArgs keyArg )
        {
            // KeyData carries the modifier flags along with the key. Shift+F1 therefore arrives as
            // Keys.F1 | Keys.Shift, which is a different value from plain Keys.F1.
            string action = this.ActualSetting.GetIdFromValue( this.baseId, keyArg.KeyData );
            // The event is marked handled whenever a string is found, even if that string then
            // fails to parse and NoneAction is returned. When nothing matches, Handled is left as
            // it was, not cleared.
            if ( action != null )
                keyArg.Handled = true;
            return ReturnAction( action );
        }

        #endregion

        /// <summary>
        /// Restituisce l'azione corrispondente al valore di stringa letto dalla configurazione ottenuto nel metodo GetAction
        /// </summary>
        /// <param name="action">Valore di stringa associato al tipo di azione corrente</param>
        /// <returns>Valore nel tipo enum corrispondente</returns>
        protected T ReturnAction( object action )
        {
            // A value that is already a T is returned without parsing. The enum members stored by
            // the SetDefault calls in the derived constructors take this path.
            if ( action is T )
                return (T)action;
            // Concatenating with string.Empty turns null into an empty string, so a missing
            // setting and an empty one both give NoneAction.
            if ( string.IsNullOrEmpty( string.Empty + action ) )
                return this.NoneAction;
            try
            {
                // Any other value is parsed from its text. Enum.Parse is case-sensitive and also
                // accepts numeric strings. For a LookupBehavior, "Return" gives
                // LookupActions.Return, while "return" gives NoneAction.
                return (T)Enum.Parse( typeof( T ), string.Empty + action );
            }
            catch
            {
                // An unknown name, or a T that is not an enum, makes Enum.Parse throw. Every such
                // failure comes back as NoneAction instead of an exception.
                return this.NoneAction;
            }
        }

        /// <summary>
        /// Riconosce quale azione legare ad un evento e restituisce l'azione da effettuare
        /// </summary>
        /// <param name="arg">Argomento evento</param>
        /// <returns>Azione da richiamare da parte del consumer</returns>
        public T GetAction( EventArgs arg )
        {
            // A null argument, or an event type other than these two, fails both tests and yields
            // NoneAction.
            if ( arg is KeyEventArgs )
                return this.GetAction( (KeyEventArgs)arg );
            else
                if ( arg is MouseEventArgs )
                return this.GetAction( (MouseEventArgs)arg );

            return this.NoneAction;
        }

    }

    /// <summary>
    /// Classe per gestire il valore di una proprietà di comportamento specifica
    /// </summary>
    /// <typeparam name="T">Tipo di valore restituito</typeparam>
    public class BehaviorValue<T>
    {
        IActionMapper parent;
        string elementId;
        T defaultValue;
        BehaviorElement data;

        /// <summary>
        /// Inizializza un'istanza della classe
        /// </summary>
        /// <param name="parent">Genitore che fornisce l'implementazione dei metodi GetValue, SetValue, GetElement, GetIsNull</param>
        /// <param name="elementId">Id dell'elemento da utilizzare nel reperimneto dati</param>
        /// <param name="defaultValue">Valore di default</param>
        public BehaviorValue( IActionMapper parent, string elementId, T defaultValue )
        {
            this.parent = parent;
            this.elementId = elementId;
            this.defaultValue = defaultValue;
            // The element is looked up once here and kept. BaseId, ElementId, Inherit, the inherit
            // ids and the IsNull setter all act on this captured object, so the id must already be
            // registered in the parent before construction.
            this.data = parent.GetElement( elementId );
        }

        /// <summary>
        /// Recupera l'identificativo base del elemento di comportamento
        /// </summary>
        public string BaseId
        {
            get
            {
                return data.BaseId;
            }
            set
            {
                data.BaseId = value;
            }
        }

        /// <summary>
        /// Recupera l'identificativo dell'elemento di comportamento
        /// </summary>
        public string ElementId
        {
            get
            {
                return data.ElementId;
            }
            set
            {
                data.ElementId = value;
            }
        }

        /// <summary>
        /// Restituisce il valore della proprietà 
        /// </summary>
        public T Value
        {
            get
            {
                // Reads and writes use the element's current ElementId, not the id given to the
                // constructor, so setting ElementId redirects them. The stored object must be a T.
                // Another type throws InvalidCastException, and a null cannot be unboxed when T is
                // a value type.
                return (T)parent.GetValue( data.ElementId, defaultValue );
            }
            set
            {
                parent.SetValue( data.ElementId, value );
            }
        }

        /// <summary>
        /// Restituisce se la proprietà deve essere 'null'
        /// </summary>
        public bool IsNull
        {
            get
            {
                // The getter asks the parent by element id, while the setter writes straight to
                // the captured element.
                return this.parent.GetIsNull( data.ElementId );
            }
            set
            {
                data.IsNull = value;
            }
        }

        /// <summary>
        /// Restituisce se la proprietà può ereditare nel caso non venga trovata nella categoria relativa
        /// </summary>
        public  bool Inherit {
            get
            {
                return data.Inherit;
            }
            set
            {
                this.data.Inherit = value;
            }
        }

        /// <summary>
        /// Nel caso di parametro per valori ereditati, se impostato, alla fine della ricerca generale permette di valorizzare in questa forma le proprietà interessate
        /// </summary>
        public string InheritBaseId
        {
            get
            {
                return data.InheritBaseId;
            }
            set
            {
                data.InheritBaseId = value;
            }
        }

        /// <summary>
        /// Nel caso di parametro per valori ereditati, se impostato, alla fine della ricerca generale permette di valorizzare in questa forma le proprietà interessate
        /// </summary>
        public string InheritElementId
        {
            get
            {
                return data.InheritElementId;
            }
            set
            {
                this.data.InheritElementId = value;
            }
        }

        /// <summary>
        /// Overload per utilizzare direttamente l'oggetto senza il parametro Value
        /// </summary>
        /// <param name="obj">Oggetto da confrontare</param>
        /// <returns>True/False risultato dell'operazione</returns>
        public override bool Equals( object obj )
        {
            // A raw T is compared with the current Value. Another BehaviorValue is compared by the
            // constructor-time element id and default value, not by its current value. Null
            // matches neither branch and gives false.
            if ( obj is T )
                return this.Value.Equals( obj );

            if ( obj is BehaviorValue<T> )
            {
                BehaviorValue<T> val = obj as BehaviorValue<T>;
                return this.elementId.Equals( val.elementId ) &&
                    this.defaultValue.Equals( val.defaultValue );
            }
            return false;
        }

        /// <summary>
        /// Overload per basarsi sul valore interno invece che sull'hashcode dell'istanza
        /// </summary>
        /// <returns>Inetro relativo all'hash basato sul valore</returns>
        public override int GetHashCode()
        {
            // The hash follows the current stored value, so it changes every time Value is set.
            return Value.GetHashCode();
        }

        /// <summary>
        /// Operatore di confronto comparativo
        /// </summary>
        /// <param name="x">Oggetto di generico tipo</param>
        /// <param name="y">Oggetto di generico tipo da confronare</param>
        /// <returns>True/False risultato del confronto</returns>
        public static bool operator ==( BehaviorValue<T> x, BehaviorValue<T> y )
        {
            // A null left operand equals only a null right operand. A non-null one defers to
            // Equals, which returns false for null.
            if ( !ReferenceEquals( x, null ) )
                return x.Equals( y );
            return ReferenceEquals( y, null );
        }

        /// <summary>
        /// Operatore di confronto comparativo
        /// </summary>
        /// <param name="x">Oggetto di generico tipo</param>
        /// <param name="y">Oggetto di generico tipo da confronare</param>
        /// <returns>True/False risultato del confronto</returns>
        public static bool operator !=( BehaviorValue<T> x, BehaviorValue<T> y )
        {
            return ( !( x == y ) );
        }

    }
}
