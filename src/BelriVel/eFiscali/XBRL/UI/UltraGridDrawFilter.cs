using System;
using System.Collections.Generic;

using static BelriVel.eFiscali.XBRL.Objects.INSituationRows;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using Drawing = System.Drawing;


namespace BelriVel.eFiscali.XBRL.UI
{
    /// <summary>
    /// Classe (implementazione dell'interfaccia IUIElementDrawFilter) per il filtraggio nel disegno di elementi e griglie
    /// </summary>
    class UltraGridDrawFilter : IUIElementDrawFilter
    {
        /// <summary>
        /// Elenco dei nomi delle righe per fornire alla classe i corretti valori da visualizzare nelle righe della griglia.
        /// </summary>
        private IList<String>       rowNames;

        /// <summary>
        /// Costruttore senza parametri.
        /// </summary>
        public UltraGridDrawFilter()
        {
        }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="rowNames">Elenco dei nomi delle righe per fornire alla classe i corretti valori da visualizzare nelle righe della griglia.</param>
        public UltraGridDrawFilter(IList<String> rowNames) :
            this()
        {
            this.rowNames = rowNames;
        }

        /// <summary>
        /// Ritorna le fasi (phase) di disegno che devono essere filtrate. Vengono filtrate solo le fasi del selettore di riga,
        /// per gli altri elementi non viene filtrata alcuna fase.
        /// </summary>
        /// <param name="drawParams">Parametri di disegno.</param>
        /// <returns>Le fasi (phase) di disegno che devono essere filtrate</returns>
        public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {

            // Per il selettore di riga
            if (drawParams.Element is RowSelectorUIElement)
            {
                return DrawPhase.AfterDrawForeground | DrawPhase.AfterDrawBorders | DrawPhase.BeforeDrawElement;
            }
            else
            {
                return DrawPhase.None;
            }
        }

        /// <summary>
        /// Gestisce il disegno.
        /// </summary>
        /// <param name="drawPhase">Fase di disegno.</param>
        /// <param name="drawParams">I parametri di disegno.</param>
        /// <returns>True se il disegno è stato gestito da codice esterno, altrimenti false.</returns>
        public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {
            bool retVal = false;

            // Disegno personalizzato solo per il selettore di riga delle griglie che visualizzano un Chart
            if (drawParams.Element is RowSelectorUIElement && 
                ((RowSelectorUIElement)drawParams.Element).Row.Band.Layout.Grid.DataSource is Chart)
            {
                UltraGridRow row = null;

                switch (drawPhase)
                {
                    // Prima del disegno dell'elemento
                    case DrawPhase.BeforeDrawElement:

                        // Recupero la riga in base al contenuto dell'elemento di disegno
                        row = (UltraGridRow)drawParams.Element.GetContext(typeof(UltraGridRow));

                        // Imposta un po' di colore per le righe
                        drawParams.AppearanceData.ForeColor = Drawing.Color.Black;
                        drawParams.AppearanceData.BackColor = Drawing.Color.LightBlue;

                        break;

                    case DrawPhase.AfterDrawForeground:

                        // Se sono disponibili i nomi delle righe
                        if (rowNames != null)
                        {
                            row = (UltraGridRow)drawParams.Element.GetContext(typeof(UltraGridRow));

                            // Assegna alla riga il valore contenuto nella classe, in base all'indice assegnato nell'elenco
                            if (rowNames.Count > row.ListIndex)
                            {
                                drawParams.DrawString( drawParams.Element.Rect, rowNames[row.ListIndex], /*isErrorText*/ false, /*centerVertically*/ true );

                                // Il disegno è stato gestito
                                retVal = true;
                            }
                        }

                        break;
                }
            }

            return retVal;
        }
    }
}
