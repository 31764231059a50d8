/*
 * Embeddable-editor adapter that lets AlrilixDateTimeEdit be hosted by Infragistics owners. It
 * creates the matching UI element, clones itself for a new owner and writes values into the
 * control with its value-changed handling switched off.
 */
using Infragistics;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace BelriVel.Framework.BaseControls
{
    class AlrilixDateTimeEditEditor : AlrilixEmbeddableEditor<AlrilixDateTimeEditUIElement, AlrilixDateTimeEdit, System.DateTime>
    {
        #region Constructor
        //for Design Time  
        public AlrilixDateTimeEditEditor(EmbeddableEditorOwnerBase defaultOwner)
            : base(defaultOwner)
        {
        }

        public AlrilixDateTimeEditEditor(AlrilixDateTimeEdit control)
            : base(control)
        {
        }
        #endregion        



        #region EmbeddableUIElement

        /// <summary>
        /// Returns the Alrilix UI element, which formats display text through the control's
        /// ConvertToString.
        /// </summary>
        public override AlrilixDateTimeEditUIElement CreateUIElement(UIElement parentElement, 
                                                                 EmbeddableEditorOwnerBase owner,
                                                                 object ownerContext,
                                                                 bool includeEditElements, 
                                                                 bool reserveSpaceForEditElements,
                                                                 bool drawOuterBorders,
                                                                 bool isToolTip)
        {
            return new AlrilixDateTimeEditUIElement(parentElement, owner, this,
                                                ownerContext,
                                                includeEditElements,
                                                reserveSpaceForEditElements,
                                                drawOuterBorders,
                                                isToolTip);
        }
        #endregion

        #region Clone
        public override EmbeddableEditorBase Clone(EmbeddableEditorOwnerBase defaultOwner)
        {
            // The copy gets the new default owner and takes its settings from this editor through
            // InitializeFrom.
            AlrilixDateTimeEditEditor editor = new AlrilixDateTimeEditEditor(defaultOwner);
            editor.InitializeFrom(this);
            return editor;
        }
        #endregion
      
        #region SetControlValue

        protected override void SetControlValue(AlrilixDateTimeEdit embeddableControl, object value)
        {
            // Saves the current flag so that nested calls restore the earlier state instead of
            // clearing it.
            bool breakEvents = control.breakEvents;
            try
            {
                // With breakEvents set, the control's OnValueChanged skips the common handler for
                // this write; finally restores the flag even if the write throws.
                control.breakEvents = true;
                base.SetControlValue(control, value);
            }
            finally
            {
                control.breakEvents = breakEvents;
            }
            
        }
        #endregion
    }
}
