using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace BelriVel.Framework.BaseControls
{
    /// <summary>
    /// Elemento che mostra in una cella il valore di un editor Alrilix incorporato (fuori dalla modifica):
    /// il testo è quello di ConvertToDisplay, disegnato col formato ViewFormat.
    /// </summary>
    /// <typeparam name="TEditor">L'editor incorporato che possiede l'elemento.</typeparam>
    public abstract class AlrilixEmbeddableUIElement<TEditor> : EmbeddableUIElementBase
        where TEditor : EmbeddableEditorBase
    {
        protected readonly TEditor editor;
        private readonly StringFormat viewFormat = new StringFormat();

        protected AlrilixEmbeddableUIElement(UIElement parentElement, EmbeddableEditorOwnerBase owner, EmbeddableEditorBase editor, object ownerContext, bool includeEditElements, bool reserveSpaceForEditElements, bool drawOuterBorders, bool isToolTip)
            : base(parentElement, owner, editor, ownerContext)
        {
            this.editor = (TEditor)editor;
            viewFormat.LineAlignment = StringAlignment.Center;
            viewFormat.Alignment = StringAlignment.Far;
        }

        /// <summary>Formato del testo mostrato.</summary>
        public StringFormat ViewFormat
        {
            get { return viewFormat; }
        }

        /// <summary>Testo mostrato per il valore.</summary>
        public virtual string ConvertToDisplay(object value)
        {
            return value == null ? string.Empty : value.ToString();
        }

        protected override void DrawForeground(ref UIElementDrawParams drawParams)
        {
            if (IsInEditMode || Owner == null)
                return;
            object value = Owner.GetValue(OwnerContext);
            if (value == null)
                return;
            Color color = drawParams.AppearanceData.ForeColor.IsEmpty ? SystemColors.ControlText : drawParams.AppearanceData.ForeColor;
            using (Brush brush = new SolidBrush(color))
                drawParams.Graphics.DrawString(ConvertToDisplay(value), Control.DefaultFont, brush, RectInsideBorders, viewFormat);
        }
    }
}
