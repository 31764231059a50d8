/*
 * UI element for the embedded date-time editor: text is aligned to the left, and values are turned
 * into text with the owning control's ConvertToString.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace BelriVel.Framework.BaseControls
{
    class AlrilixDateTimeEditUIElement : AlrilixEmbeddableUIElement<AlrilixDateTimeEditEditor>
    {
        #region Constructor
        public AlrilixDateTimeEditUIElement(UIElement parentElement,
                                        EmbeddableEditorOwnerBase owner,
                                        EmbeddableEditorBase editor,
                                        object ownerContext,
                                        bool includeEditElements,
                                        bool reserveSpaceForEditElements,
                                        bool drawOuterBorders,
                                        bool isToolTip)
            : base(parentElement, owner,
                    editor,
                    ownerContext,
                    includeEditElements,
                    reserveSpaceForEditElements,
                    drawOuterBorders,
                    isToolTip)
        {            
            // Applied once at construction to the element's view format.
            ViewFormat.Alignment= StringAlignment.Near;
        }       

     
        #endregion

        #region ConvertToDisplay

        public override string ConvertToDisplay(object value)
        {
            // Uses the control's current DateTimeFormat, so embedded cells show the same text as
            // the standalone control.
            return editor.AlrilixControl.ConvertToString(value);
        }
        #endregion            
    }
}
