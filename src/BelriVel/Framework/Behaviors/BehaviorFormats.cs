using System.Drawing;
using System.Windows.Forms;

namespace BelriVel.Framework.Behaviors
{
    /// <summary>
    /// Gestisce le informazioni relative al comportamento di controlli generici
    /// </summary>
    public class GeneralBehavior: ActionMapper<GeneralBehaviorActions>
    {
        /// <summary>
        /// Dimensione di default dei font
        /// </summary>
        public const float DefaultFontSize = 8f;

        // Identificativi chiavi
        /// <summary>
        /// Default valore chiave per lookup dello stato attuale di una linked UI
        /// </summary>
        public static Keys DefaultLinkedUIStart = Keys.F8;
        /// <summary>
        /// Default valore chiave  per lookup information del campo selezionato
        /// </summary>
        public static Keys DefaultLookupStart = Keys.F6;
        /// <summary>
        /// Default valore chiave per spostarsi da un campo all'altro della UI
        /// </summary>
        public static Keys DefaultFieldsNavigation = Keys.Tab;
        /// <summary>
        /// Default valore chiave per effettuare un zoom
        /// </summary>
        public static Keys DefaultZoom = Keys.F9;
        /// <summary>
        /// Default valore chiave per aprire l'help del controllo puntato
        /// </summary>
        public static Keys DefaultHelp = Keys.F1;
        /// <summary>
        /// Default valore chiave per attivare il cursore di selezione help
        /// </summary>
        public static Keys DefaultHelpSelect = Keys.F1 | Keys.Shift;

        /// <summary>
        /// Identificativo comportamento per colore di sfondo colonna abilitata
        /// </summary>
        public static Color DefaultBackColor = SystemColors.Window;
        /// <summary>
        /// Identificativo comportamento per colore di primo piano colonna abilitata
        /// </summary>
        public static Color DefaultForeColor = SystemColors.WindowText;
        /// <summary>
        /// Identificativo comportamento per colore di sfondo colonna disabilitata
        /// </summary>
        public static Color DefaultBackColorDisabled = SystemColors.ButtonFace;
        /// <summary>
        /// Identificativo comportamento per colore di primo piano colonna disabilitata
        /// </summary>
        public static Color DefaultForeColorDisabled = SystemColors.ControlText;
        /// <summary>
        /// Identificativo comportamento per colore di sfondo cella attiva
        /// </summary>
        public static Color DefaultBackColorFocused = Color.Yellow;
        /// <summary>
        /// Identificativo comportamento per colore di primo piano cella attiva
        /// </summary>
        public static Color DefaultForeColorFocused = Color.Black;
        /// <summary>
        /// Identificativo comportamento per colore di sfondo cella attiva per key field abilitato
        /// </summary>
        public static Color DefaultBackColorKeyFieldEnabled = SystemColors.Window;
        /// <summary>
        /// Identificativo comportamento per colore di primo piano cella attiva per key field abilitato
        /// </summary>
        public static Color DefaultForeColorKeyFieldEnabled = SystemColors.WindowText;
        /// <summary>
        /// Identificativo comportamento per colore di sfondo cella attiva per key field disabilitato
        /// </summary>
        public static Color DefaultBackColorKeyFieldDisabled = SystemColors.ButtonFace;
        /// <summary>
        /// Identificativo comportamento per colore di primo piano cella attiva per key field disabilitato
        /// </summary>
        public static Color DefaultForeColorKeyFieldDisabled = SystemColors.ControlText;
        /// <summary>
        /// Identificativo comportamento per colore di sfondo cella focalizzata per key field
        /// </summary>
        public static Color DefaultBackColorKeyFieldFocused = Color.Yellow;
        /// <summary>
        /// Identificativo comportamento per colore di primo piano cella focalizzata per key field
        /// </summary>
        public static Color DefaultForeColorKeyFieldFocused = Color.Black;
        /// <summary>
        /// Identificativo comportamento per colore di sfondo cella contenente un valore in un campo non obbligatorio (si usa in caso di controlli che non diano possibilità di campi aggiuntivi e coloro i controlli in fase di init.Form)
        /// </summary>
        public static Color DefaultBackColorNotNullField = System.Drawing.SystemColors.Window;
        /// <summary>
        /// Identificativo comportamento per colore di primo piano cella contenente un valore in un campo non obbligatorio (si usa in caso di controlli che non diano possibilità di campi aggiuntivi e coloro i controlli in fase di init.Form)
        /// </summary>
        public static Color DefaultForeColorNotNullField = System.Drawing.Color.Black;
        /// <summary>
        /// Identificativo comportamento per colore di primo piano etichetta relativa a cella contenente un campo non obbligatorio (si usa in caso di controlli che non diano possibilità di campi aggiuntivi e coloro i controlli in fase di init.Form)
        /// </summary>
        public static Color DefaultForeColorLabelNotNullField = System.Drawing.Color.Black;

        /// <summary>
        /// Identificativo comportamento per valore letterale null da inserire nei campi numerici
        /// </summary>
        public static string DefaultNullNumeric = string.Empty;
        /// <summary>
        /// Identificativo comportamento per valore letterale null da inserire nei campi stringa
        /// </summary>
        public static string DefaultNullString = string.Empty;

        /// <summary>
        /// Default valore font per campi abilitati
        /// </summary>
        public static Font DefaultFontEnabled
        {
            get
            {
                // A new Font is created on every read, so two reads never return the same
                // instance, and each result belongs to its caller.
                return new Font( FontFamily.GenericSansSerif, 8.0F );
            }
        }

        /// <summary>
        /// Default valore font per campi disabilitati
        /// </summary>
        public static Font DefaultFontDisabled
        {
            get
            {
                return new Font( FontFamily.GenericSansSerif, 8.0F );
            }
        }

        /// <summary>
        /// Default valore font per campi key abilitati
        /// </summary>
        public static Font DefaultFontKeyFieldEnabled
        {
            get
            {
                return new Font( FontFamily.GenericSansSerif, 8.0F, FontStyle.Bold );
            }
        }

        /// <summary>
        /// Default valore font per campi key disabilitati
        /// </summary>
        public static Font DefaultFontKeyFieldDisabled
        {
            get
            {
                return new Font( FontFamily.GenericSansSerif, 8.0F, FontStyle.Bold );
            }
        }
        /// <summary>
        /// Default valore font per campi abilitati non obbligatori
        /// </summary>
        public static Font DefaultFontNotNullField
        {
            get
            {
                return new Font( FontFamily.GenericSansSerif, 8.0F );
            }
        }

        /// <summary>
        /// Default valore font per etichette di campi non obbligatori
        /// </summary>
        public static Font DefaultFontLabelNotNullField
        {
            get
            {
                return new Font(FontFamily.GenericSansSerif, 8.0F, FontStyle.Bold);
            }
        }

        /// <summary>
        /// Behavior per il lookup delle chiavi di attivazione
        /// </summary>
        public BehaviorValue<Keys> LookupStartKey;

        /// <summary>
        /// Behavior per attiviare un UI lookup del campo
        /// </summary>
        public BehaviorValue<Keys> LinkedUIStartKey;

        /// <summary>
        /// Valore comportamento chiave di attivazione per passare da un controllo all'altro
        /// </summary>
        public BehaviorValue<Keys> FieldsNavigationKey;

        /// <summary>
        /// Valore comportamento chiave di attivazione per effettuare uno zoom
        /// </summary>
        public BehaviorValue<Keys> ZoomKey;
        /// <summary>
        /// Valore comportamento chiave di attivazione per attivare l'help sul controllo corrente
        /// </summary>
        public BehaviorValue<Keys> HelpKey;
        /// <summary>
        /// Valore comportamento chiave di attivazione per attivare il cursore di selezione dell'help
        /// </summary>
        public BehaviorValue<Keys> HelpSelectKey;

        /// <summary>
        /// Valore comportamento colore di sfondo campo
        /// </summary>
        public BehaviorValue<Color> BackColor;
        /// <summary>
        /// Valore comportamento colore di primo piano campo
        /// </summary>
        public BehaviorValue<Color> ForeColor;
        /// <summary>
        /// Valore comportamento colore di sfondo campo focalizzato
        /// </summary>
        public BehaviorValue<Color> BackColorFocused;
        /// <summary>
        /// Valore comportamento colore di primo piano campo focalizzato
        /// </summary>
        public BehaviorValue<Color> ForeColorFocused;
        /// <summary>
        /// Valore comportamento colore di sfondo campo disabilitato
        /// </summary>
        public BehaviorValue<Color> BackColorDisabled;
        /// <summary>
        /// Valore comportamento colore di primo piano campo disabilitato
        /// </summary>
        public BehaviorValue<Color> ForeColorDisabled;
        /// <summary>
        /// Valore comportamento colore di sfondo campo focalizzato per key
        /// </summary>
        public BehaviorValue<Color> BackColorKeyFieldFocused;
        /// <summary>
        /// Valore comportamento colore di primo piano campo focalizzato per key
        /// </summary>
        public BehaviorValue<Color> ForeColorKeyFieldFocused;
        /// <summary>
        /// Valore comportamento colore di sfondo campo per campo per key disabilitato
        /// </summary>
        public BehaviorValue<Color> BackColorKeyFieldDisabled;
        /// <summary>
        /// Valore comportamento colore di sfondo campo per campo per key abilitato
        /// </summary>
        public BehaviorValue<Color> BackColorKeyFieldEnabled;
        /// <summary>
        /// Valore comportamento colore di primo piano campo per campo per key abilitato
        /// </summary>
        public BehaviorValue<Color> ForeColorKeyFieldEnabled;
        /// <summary>
        /// Valore comportamento colore di primo piano campo per campo per key disabilitato
        /// </summary>
        public BehaviorValue<Color> ForeColorKeyFieldDisabled;
        /// <summary>
        /// Valore comportamento colore di sfondo campo non obbligatorio (si usa in caso di controlli che non diano possibilità di campi aggiuntivi e coloro i controlli in fase di init.Form)
        /// </summary>
        public BehaviorValue<Color> BackColorNotNullField;
        /// <summary>
        /// Valore comportamento colore di primo piano campo non obbligatorio (si usa in caso di controlli che non diano possibilità di campi aggiuntivi e coloro i controlli in fase di init.Form)
        /// </summary>
        public BehaviorValue<Color> ForeColorNotNullField;
        /// <summary>
        /// Valore comportamento colore di primo piano etichetta di campo non obbligatorio (si usa in caso di controlli che non diano possibilità di campi aggiuntivi e coloro i controlli in fase di init.Form)
        /// </summary>
        public BehaviorValue<Color> ForeColorLabelNotNullField;

        // KeyField
        /// <summary>
        /// Valore comportamento grassetto campo che descrive un key field
        /// </summary>
        public BehaviorValue<bool> KeyFieldBold;

        // Null Field
        /// <summary>
        /// Valore comportamento letterale NULL da associare ai campi tipo string
        /// </summary>
        public BehaviorValue<string> NullString;
      
        /// <summary>
        /// Valore comportamento letterale NULL da associare ai campi numerici
        /// </summary>
        public BehaviorValue<string> NullNumeric;

        // Fonts
        /// <summary>
        /// Valore comportamento FONT per campo abilitato
        /// </summary>
        public BehaviorValue<Font> FontEnabled;
        /// <summary>
        /// Valore comportamento FONT per campo disabilitato
        /// </summary>
        public BehaviorValue<Font> FontDisabled;
        /// <summary>
        /// Valore comportamento FONT per campo key abilitato
        /// </summary>
        public BehaviorValue<Font> FontKeyFieldEnabled;
        /// <summary>
        /// Valore comportamento FONT per campo key disabilitato
        /// </summary>
        public BehaviorValue<Font> FontKeyFieldDisabled;
        /// <summary>
        /// Valore comportamento FONT per campo abilitato non obbligatorio
        /// </summary>
        public BehaviorValue<Font> FontNotNullField;
        /// <summary>
        /// Valore comportamento FONT per etichette di campi non obbligatori
        /// </summary>
        public BehaviorValue<Font> FontLabelNotNullField;

        /// <summary>
        /// Inizializza un'istanza della classe (la superclasse viene ereditata 'internal' project -ovvero esporrà il suo contenuto solo all'interno della dll -, ma i comportamenti sono comunque 'public')
        /// </summary>
        /// <param name="containingSetting">Riferimento alla configurazione genitore</param>
        internal GeneralBehavior( BehaviorSettings containingSetting )
            : base( containingSetting, "GeneralBehavior", GeneralBehaviorActions.None )
        {
            // All four mouse ids start as None for general controls, with inheritance off. The
            // values are enum members, so ReturnAction returns them without parsing.
            SetDefault( GeneralBehavior.MouseDoubleClickId, GeneralBehaviorActions.None );
            SetDefault( GeneralBehavior.MouseLeftClickId, GeneralBehaviorActions.None );
            SetDefault( GeneralBehavior.MouseMiddleClickId, GeneralBehaviorActions.None );
            SetDefault( GeneralBehavior.MouseRightClickId, GeneralBehaviorActions.None );

            // The static Default fields are public and not readonly, and they are read only when
            // this constructor runs. Changing one afterwards does not alter the element already
            // registered here; changing it before construction does.
            LookupStartKey = AddDefault<Keys>( "LookupStart", DefaultLookupStart );
            // F8 is also the default LinkedUIStart key for the other behaviors, because they pass
            // DefaultLinkedUIStart as their own default.
            LinkedUIStartKey = AddDefault<Keys>( "LinkedUIStart", DefaultLinkedUIStart );
            FieldsNavigationKey = AddDefault<Keys>( "FieldsNavigation", DefaultFieldsNavigation );
            // Zoom takes F9, the same key that GridQueryBehavior and LookupBehavior give
            // LinkedUIInsertStart. Those ids live under different baseIds.
            ZoomKey = AddDefault<Keys>( "Zoom", DefaultZoom );
            // Help is F1 and HelpSelect is F1 | Shift. The two values differ only by the Shift
            // flag, and key lookup goes by KeyData, which carries modifiers, so the pressed
            // combination decides between them.
            HelpKey = AddDefault<Keys>( "Help", DefaultHelp );
            HelpSelectKey = AddDefault<Keys>( "HelpSelect", DefaultHelpSelect );

            // Colors
            BackColor = AddDefault<Color>( "BackColor", DefaultBackColor );
            // Color is a struct, so each of these defaults reaches the settings as a boxed copy.
            // Later changes to the static Default colors do not reach an element that is already
            // registered.
            ForeColor = AddDefault<Color>( "ForeColor", DefaultForeColor );
            BackColorFocused = AddDefault<Color>( "BackColorFocused", DefaultBackColorFocused );
            ForeColorFocused = AddDefault<Color>( "ForeColorFocused", DefaultForeColorFocused );
            BackColorDisabled = AddDefault<Color>( "BackColorDisabled", DefaultBackColorDisabled );
            ForeColorDisabled = AddDefault<Color>( "ForeColorDisabled", DefaultForeColorDisabled );
            // The key field focused defaults repeat the plain focused ones, Yellow behind Black.
            // They are separate ids, however, so each can be configured on its own.
            BackColorKeyFieldFocused = AddDefault<Color>( "BackColorKeyFieldFocused", DefaultBackColorKeyFieldFocused );
            ForeColorKeyFieldFocused = AddDefault<Color>( "ForeColorKeyFieldFocused", DefaultForeColorKeyFieldFocused );
            BackColorKeyFieldEnabled = AddDefault<Color>( "BackColorKeyFieldEnabled", DefaultBackColorKeyFieldEnabled );
            ForeColorKeyFieldEnabled = AddDefault<Color>( "ForeColorKeyFieldEnabled", DefaultForeColorKeyFieldEnabled );
            BackColorKeyFieldDisabled = AddDefault<Color>( "BackColorKeyFieldDisabled", DefaultBackColorKeyFieldDisabled );
            ForeColorKeyFieldDisabled = AddDefault<Color>( "ForeColorKeyFieldDisabled", DefaultForeColorKeyFieldDisabled );
            // The NotNullField colors are ids of their own, separate from BackColor and ForeColor,
            // even where the default values are the same.
            BackColorNotNullField = AddDefault<Color>( "BackColorNotNullField", DefaultBackColorNotNullField );
            ForeColorNotNullField = AddDefault<Color>( "ForeColorNotNullField", DefaultForeColorNotNullField );
            ForeColorLabelNotNullField = AddDefault<Color>( "ForeColorLabelNotNullField", DefaultForeColorLabelNotNullField );

            // NULL
            NullNumeric = AddDefault<string>( "NullNumeric", string.Empty );
            // Both null literals default to the empty string and have no inheritance.
            NullString = AddDefault<string>( "NullString", string.Empty );

            // KeyFields
            KeyFieldBold = AddDefault<bool>( "KeyFieldBold", true );

            // Fonts
            FontEnabled = AddDefault<Font>( "FontEnabled", DefaultFontEnabled );
            // Each Default font getter builds a new Font, so every element registered here holds
            // its own instance. A Font registered here is never the same object a later read of
            // the static getter returns.
            FontDisabled = AddDefault<Font>( "FontDisabled", DefaultFontDisabled );
            // The key field fonts differ from the plain ones only by FontStyle.Bold. They use the
            // same 8 point GenericSansSerif size.
            FontKeyFieldEnabled = AddDefault<Font>( "FontKeyFieldEnabled", DefaultFontKeyFieldEnabled );
            FontKeyFieldDisabled = AddDefault<Font>( "FontKeyFieldDisabled", DefaultFontKeyFieldDisabled );
            FontNotNullField = AddDefault<Font>("FontNotNullField", DefaultFontNotNullField);
            FontLabelNotNullField = AddDefault<Font>("FontLabelNotNullField", DefaultFontLabelNotNullField);
        }

    }

    /// <summary>
    /// Gestisce le informazioni relative al comportamento di form di lookup
    /// </summary>
    public class LookupBehavior: ActionMapper<LookupActions>
    {
        /// <summary>
        /// Behavior per attiviare una linked UI dal lookup
        /// </summary>
        public BehaviorValue<Keys> LinkedUIStartKey;

        /// <summary>
        /// Behavior per attiviare una linked UI in inserimento da lookup
        /// </summary>
        public BehaviorValue<Keys> LinkedUIInsertStartKey;

        /// <summary>
        /// Behavior per refreshare la griglia sottostante il form di lookup
        /// </summary>
        public BehaviorValue<Keys> RefreshKey;

        /// <summary>
        /// Behavior per ritornare le chiavi di ricerca al controllo lookup
        /// </summary>
        public BehaviorValue<Keys> ReturnKey;

        /// <summary>
        /// Behavior per cancellare l'attuale interrogazione e chiudere il form di lookup
        /// </summary>
        public BehaviorValue<Keys> CancelKey;

        /// <summary>
        /// Behavior per il colore di sfondo delle intestazioni delle colonne 
        /// </summary>
        public BehaviorValue<Color> BackColorEnabledColumn;

        /// <summary>
        /// Behavior per il colore di sfondo delle intestazioni delle colonne disabilitate
        /// </summary>
        public BehaviorValue<Color> BackColorDisabledColumn;

        /// <summary>
        /// Behavior per il colore di sfondo delle celle
        /// </summary>
        public BehaviorValue<Color> BackColorEnabledCell;

        /// <summary>
        /// Behavior per il colore di sfondo delle celle disabilitate
        /// </summary>
        public BehaviorValue<Color> BackColorDisabledCell;

        /// <summary>
        /// Behavior per il colore di sfondo del riquadro relativo alle righe di ricerca
        /// </summary>
        public BehaviorValue<Color> BackColorNewRow;

        /// <summary>
        /// Behavior per il colore di sfondo del riquadro relativo alle righe
        /// </summary>
        public BehaviorValue<Color> BackColorRow;

        /// <summary>
        /// Behavior per il colore di sfondo alternato del riquadro relativo alle righe
        /// </summary>
        public BehaviorValue<Color> BackColorRowAlternate;

        /// <summary>
        /// Inizializza un'istanza della classe (la superclasse viene ereditata 'internal' project -ovvero esporrà il suo contenuto solo all'interno della dll -, ma i comportamenti sono comunque 'public')
        /// </summary>
        /// <param name="containingSetting">Riferimento alla configurazione genitore</param>
        internal LookupBehavior( BehaviorSettings containingSetting )
            : base( containingSetting, "LookupBehavior", LookupActions.None )
        {
            // In a lookup form, a left double click defaults to Return. The other three mouse ids
            // default to None.
            SetDefault( MouseDoubleClickId, LookupActions.Return );
            SetDefault( MouseLeftClickId, LookupActions.None );
            SetDefault( MouseMiddleClickId, LookupActions.None );
            SetDefault( MouseRightClickId, LookupActions.None );
            // These keys name the GridQueryBehavior element of the same name as their inherit
            // source. That element's own LinkedUIStart names GeneralBehavior in turn. The inherit
            // ids are plain strings, so they must follow any rename of those baseIds or element
            // ids.
            LinkedUIStartKey = AddDefault<Keys>( "LinkedUIStart", GeneralBehavior.DefaultLinkedUIStart, "GridQueryBehavior", "LinkedUIStart" );
            LinkedUIInsertStartKey = AddDefault<Keys>( "LinkedUIInsertStart", System.Windows.Forms.Keys.F9, "GridQueryBehavior", "LinkedUIInsertStart" );
            RefreshKey = AddDefault<Keys>( "Refresh", System.Windows.Forms.Keys.F5, "GridQueryBehavior", "Refresh" );
            // When the string found for a key press is an element id such as "Return",
            // ReturnAction parses it into LookupActions.Return. Enter then gives the same action
            // the left double click defaults to. A string with no matching LookupActions member
            // yields NoneAction.
            ReturnKey = AddDefault<Keys>( "Return", System.Windows.Forms.Keys.Return );
            // Return and Cancel have no inherit source, so they keep their own defaults of Enter
            // and Escape.
            CancelKey = AddDefault<Keys>( "Cancel", System.Windows.Forms.Keys.Escape );

            // The grid colors name "GridDataBehavior" as their inherit source. The defaults are
            // White rows alternating with Azure, ButtonFace for disabled columns and cells, and
            // Info for the search row.
            BackColorEnabledColumn = AddDefault<Color>( "BackColorEnabledColumn", System.Drawing.Color.White, "GridDataBehavior", "BackColorEnabledColumn" );
            BackColorDisabledColumn = AddDefault<Color>( "BackColorDisabledColumn", System.Drawing.SystemColors.ButtonFace, "GridDataBehavior", "BackColorDisabledColumn" );
            BackColorEnabledCell = AddDefault<Color>( "BackColorEnabledCell", System.Drawing.Color.White, "GridDataBehavior", "BackColorEnabledCell" );
            BackColorDisabledCell = AddDefault<Color>( "BackColorDisabledCell", System.Drawing.SystemColors.ButtonFace, "GridDataBehavior", "BackColorDisabledCell" );
            BackColorNewRow = AddDefault<Color>( "BackColorNewRow", System.Drawing.SystemColors.Info, "GridDataBehavior", "BackColorNewRow" );
            BackColorRow = AddDefault<Color>( "BackColorRow", System.Drawing.Color.White, "GridDataBehavior", "BackColorRow" );
            BackColorRowAlternate = AddDefault<Color>( "BackColorRowAlternate", System.Drawing.Color.Azure, "GridDataBehavior", "BackColorRowAlternate" );
        }
    }

    /// <summary>
    /// Gestisce le informazioni relative al comportamento di form di interrogazione griglie
    /// </summary>
    public class GridQueryBehavior: ActionMapper<GridQueryActions>
    {
        /// <summary>
        /// Behavior per attiviare la UI dal campo
        /// </summary>
        public BehaviorValue<Keys> UIStartKey;

        /// <summary>
        /// Behavior per attiviare una linked UI dal campo
        /// </summary>
        public BehaviorValue<Keys> LinkedUIStartKey;

        /// <summary>
        /// Behavior per attiviare una linked UI in inserimento dal campo corrente
        /// </summary>
        public BehaviorValue<Keys> LinkedUIInsertStartKey;

        /// <summary>
        /// Behavior per refreshare la griglia sottostante
        /// </summary>
        public BehaviorValue<Keys> RefreshKey;

        /// <summary>
        /// Behavior per il colore di sfondo delle intestazioni delle colonne 
        /// </summary>
        public BehaviorValue<Color> BackColorEnabledColumn;

        /// <summary>
        /// Behavior per il colore di sfondo delle intestazioni delle colonne disabilitate
        /// </summary>
        public BehaviorValue<Color> BackColorDisabledColumn;

        /// <summary>
        /// Behavior per il c olore di sfondo delle celle
        /// </summary>
        public BehaviorValue<Color> BackColorEnabledCell;

        /// <summary>
        /// Behavior per il colore di sfondo delle celle disabilitate
        /// </summary>
        public BehaviorValue<Color> BackColorDisabledCell;

        /// <summary>
        /// Behavior per il c olore di sfondo delle celle di ricerca
        /// </summary>
        public BehaviorValue<Color> BackColorNewRow;

        /// <summary>
        /// Behavior per il colore di sfondo delle delle righe
        /// </summary>
        public BehaviorValue<Color> BackColorRow;

        /// <summary>
        /// Behavior per il colore di sfondo alternato delle delle righe
        /// </summary>
        public BehaviorValue<Color> BackColorRowAlternate;

        /// <summary>
        /// Inizializza un'istanza della classe (la superclasse viene ereditata 'internal' project -ovvero esporrà il suo contenuto solo all'interno della dll -, ma i comportamenti sono comunque 'public')
        /// </summary>
        /// <param name="containingSetting">Riferimento alla configurazione genitore</param>
        internal GridQueryBehavior( BehaviorSettings containingSetting )
            : base( containingSetting, "GridQueryBehavior", GridQueryActions.None )
        {
            // A double click defaults to UIStart, while UIStartKey below defaults to Keys.None.
            // This leaves no default key for that action, so the double click is its default
            // route.
            SetDefault( MouseDoubleClickId, GridQueryActions.UIStart );
            SetDefault( MouseLeftClickId, GridQueryActions.None );
            SetDefault( MouseMiddleClickId, GridQueryActions.None );
            SetDefault( MouseRightClickId, GridQueryActions.None );
            UIStartKey = AddDefault<Keys>( "UIStart", System.Windows.Forms.Keys.None );
            // Only LinkedUIStart inherits here, from GeneralBehavior. LinkedUIInsertStart and
            // Refresh have no inherit source in this behavior, even though LookupBehavior names
            // this behavior as the source for both.
            LinkedUIStartKey = AddDefault<Keys>( "LinkedUIStart", GeneralBehavior.DefaultLinkedUIStart, "GeneralBehavior", "LinkedUIStart" );
            LinkedUIInsertStartKey = AddDefault<Keys>( "LinkedUIInsertStart", System.Windows.Forms.Keys.F9 );
            // F5 is also DocumentFormBehavior's SelfQuery and BatchProcessingFormBehavior's Start.
            // Each of these lives under its own baseId.
            RefreshKey = AddDefault<Keys>( "Refresh", System.Windows.Forms.Keys.F5 );
            
            // This color list repeats LookupBehavior's, defaults and inherit ids included. A
            // change made to one list does not reach the other.
            BackColorEnabledColumn = AddDefault<Color>( "BackColorEnabledColumn", System.Drawing.Color.White, "GridDataBehavior", "BackColorEnabledColumn" );
            BackColorDisabledColumn = AddDefault<Color>( "BackColorDisabledColumn", System.Drawing.SystemColors.ButtonFace, "GridDataBehavior", "BackColorDisabledColumn" );
            BackColorEnabledCell = AddDefault<Color>( "BackColorEnabledCell", System.Drawing.Color.White, "GridDataBehavior", "BackColorEnabledCell" );
            BackColorDisabledCell = AddDefault<Color>( "BackColorDisabledCell", System.Drawing.SystemColors.ButtonFace, "GridDataBehavior", "BackColorDisabledCell" );
            BackColorNewRow = AddDefault<Color>( "BackColorNewRow", System.Drawing.SystemColors.Info, "GridDataBehavior", "BackColorNewRow" );
            BackColorRow = AddDefault<Color>( "BackColorRow", System.Drawing.Color.White, "GridDataBehavior", "BackColorRow" );
            BackColorRowAlternate = AddDefault<Color>( "BackColorRowAlternate", System.Drawing.Color.Azure, "GridDataBehavior", "BackColorRowAlternate" );
        }
    }

    /// <summary>
    /// Gestisce le informazioni relative al comportamento di form documento
    /// </summary>
    public class DocumentFormBehavior: ActionMapper<DocumentFormActions>
    {
        /// <summary>
        /// Behavior per effettuare una self-query
        /// </summary>
        public BehaviorValue<Keys> SelfQueryKey;

        /// <summary>
        /// Behavior per effettuare un refresh dei dati della form
        /// </summary>
        public BehaviorValue<Keys> RefreshKey;

        /// <summary>
        /// Behavior per effettuare una ricerca di lookup NON relativa
        /// </summary>
        public BehaviorValue<Keys> LookupStartKey;

        /// <summary>
        /// Behavior per chiamare un'altra applicazione relativa
        /// </summary>
        public BehaviorValue<Keys> LinkedUIStartKey;

        /// <summary>
        /// Behavior per chiamare un'altra applicazione relativa e selezionare un valore
        /// </summary>
        public BehaviorValue<Keys> LinkedUISelectKey;

        /// <summary>
        /// Behavior per salvare un nuovo dato 
        /// </summary>
        public BehaviorValue<Keys> SaveKey;
        /// <summary>
        /// Behavior per cancellare un dato 
        /// </summary>
        public BehaviorValue<Keys> DeleteKey;
        /// <summary>
        /// Behavior per attivare lo sfondo della form di help
        /// </summary>
        public BehaviorValue<Keys> HelpKey;
        /// <summary>
        /// Behavior per attivare il cursore di help selettivo su campo
        /// </summary>
        public BehaviorValue<Keys> HelpSelectKey;

        /// <summary>
        /// Inizializza un'istanza della classe (la superclasse viene ereditata 'internal' project -ovvero esporrà il suo contenuto solo all'interno della dll -, ma i comportamenti sono comunque 'public')
        /// </summary>
        /// <param name="containingSetting">Riferimento alla configurazione genitore</param>
        internal DocumentFormBehavior( BehaviorSettings containingSetting )
            : base( containingSetting, "DocumentFormBehavior", DocumentFormActions.None )
        {
            // All four mouse ids default to None for document forms.
            SetDefault( MouseDoubleClickId, DocumentFormActions.None );
            SetDefault( MouseLeftClickId, DocumentFormActions.None );
            SetDefault( MouseMiddleClickId, DocumentFormActions.None );
            SetDefault( MouseRightClickId, DocumentFormActions.None );
            SelfQueryKey = AddDefault<Keys>( "SelfQuery", Keys.F5 );
            // Refresh has no default key (Keys.None). Here F5 goes to SelfQuery instead.
            RefreshKey = AddDefault<Keys>( "Refresh", Keys.None );
            // LookupStart, LinkedUIStart, Help and HelpSelect inherit from GeneralBehavior under
            // the same element ids. GeneralBehavior's static defaults serve as their own default
            // values.
            LookupStartKey = AddDefault<Keys>( "LookupStart", GeneralBehavior.DefaultLookupStart, "GeneralBehavior", "LookupStart" );
            LinkedUIStartKey = AddDefault<Keys>( "LinkedUIStart", GeneralBehavior.DefaultLinkedUIStart, "GeneralBehavior", "LinkedUIStart" );
            // LinkedUISelect is F8 | Shift, beside LinkedUIStart's F8. KeyData includes modifiers,
            // so Shift+F8 and F8 are different values.
            LinkedUISelectKey = AddDefault<Keys>( "LinkedUISelect", Keys.F8 | Keys.Shift );
            // Save defaults to Shift+F12 and has no inherit source.
            SaveKey = AddDefault<Keys>( "Save", Keys.F12 | Keys.Shift );
            DeleteKey = AddDefault<Keys>( "Delete", Keys.LButton | Keys.RButton | Keys.Control );
            HelpKey = AddDefault<Keys>( "Help", GeneralBehavior.DefaultHelp, "GeneralBehavior", "Help" );
            HelpSelectKey = AddDefault<Keys>( "HelpSelect", GeneralBehavior.DefaultHelpSelect, "GeneralBehavior", "HelpSelect" );
        }
    }

    /// <summary>
    /// Gestisce le informazioni relative al comportamento di form di batch processing
    /// </summary>
    public class BatchProcessingFormBehavior : ActionMapper<BatchProcessingActions>
    {
        /// <summary>
        /// Behavior per fare partire un'elaborazione batch
        /// </summary>
        public BehaviorValue<Keys> StartKey;
        /// <summary>
        /// Behavior per attivare lo sfondo della form di help
        /// </summary>
        public BehaviorValue<Keys> HelpKey;
        /// <summary>
        /// Behavior per attivare il cursore di help selettivo su campo
        /// </summary>
        public BehaviorValue<Keys> HelpSelectKey;

        /// <summary>
        /// Inizializza un'istanza della classe (la superclasse viene ereditata 'internal' project -ovvero esporrà il suo contenuto solo all'interno della dll -, ma i comportamenti sono comunque 'public')
        /// </summary>
        /// <param name="containingSetting">Riferimento alla configurazione genitore</param>
        internal BatchProcessingFormBehavior( BehaviorSettings containingSetting )
            : base( containingSetting, "BatchProcessingFormBehavior", BatchProcessingActions.None )
        {
            // All four mouse ids default to None for batch processing forms.
            SetDefault( MouseDoubleClickId, BatchProcessingActions.None );
            SetDefault( MouseLeftClickId, BatchProcessingActions.None );
            SetDefault( MouseMiddleClickId, BatchProcessingActions.None );
            SetDefault( MouseRightClickId, BatchProcessingActions.None );
            // Start takes F5 and has no inherit source. Help and HelpSelect inherit from
            // GeneralBehavior, as they do in DocumentFormBehavior.
            StartKey = AddDefault<Keys>( "Start", Keys.F5 );
            HelpKey =AddDefault<Keys>( "Help",GeneralBehavior.DefaultHelp, "GeneralBehavior", "Help" );
            HelpSelectKey = AddDefault<Keys>( "HelpSelect", GeneralBehavior.DefaultHelpSelect, "GeneralBehavior", "HelpSelect" );
        }
    }
}
