using BelriVel.Framework.BaseTypes;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;
using System;

namespace BelriVel.Framework.BaseControls
{
    /// <remarks>AlrilixTimeEditEditor si comporta come un embedding del controllo AlrilixTimeEdit.
    /// AlrilixTimeEdit è stato sviluppato come estensione di quella di base UltraMaskedEdit del prodotto Infragistics,
    /// nel metodo CreateUIElement di  AlrilixTimeEditEditor utilizziamo AlrilixTimeEditUIElement per la rappresentazione grafica
    /// di AlrilixTimeEdit.
    /// </remarks>
    internal class AlrilixTimeEditEditor : AlrilixEmbeddableEditor<AlrilixTimeEditUIElement, AlrilixTimeEdit, DateTime>
    {
        #region Constructors

        /// <summary>
        /// Owner-only form, used by Clone; settings are copied afterwards with InitializeFrom.
        /// </summary>
        public AlrilixTimeEditEditor(EmbeddableEditorOwnerBase defaultOwner)
            : base(defaultOwner)
        {
        }

        /// <summary>
        /// Binds the editor to an existing AlrilixTimeEdit control.
        /// </summary>
        public AlrilixTimeEditEditor(AlrilixTimeEdit control)
            : base(control)
        {
        }
        #endregion

        #region CreateUIElement

        public override AlrilixTimeEditUIElement CreateUIElement(Infragistics.Win.UIElement parentElement, EmbeddableEditorOwnerBase owner, object ownerContext, bool includeEditElements, bool reserveSpaceForEditElements, bool drawOuterBorders, bool isToolTip)
        {
            // This editor is passed to the element, so its display text is produced through this
            // editor's control.
            return new AlrilixTimeEditUIElement(parentElement, owner, this, ownerContext, includeEditElements, reserveSpaceForEditElements, drawOuterBorders, isToolTip);
        }
        #endregion

        #region Clone
        public override EmbeddableEditorBase Clone(EmbeddableEditorOwnerBase defaultOwner)
        {
            // The clone is attached to the given owner, not to this editor's owner; InitializeFrom
            // then copies the settings.
            AlrilixTimeEditEditor clone = new AlrilixTimeEditEditor(defaultOwner);
            clone.InitializeFrom(this);
            return clone;
        }
        #endregion
    }
}
