// Stand-in for Infragistics NetAdvantage (Infragistics.Win) embeddable editors given to grid cells: an owner
// with settings (data type, format, mask) and the text, mask, date and check editors using it.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class DefaultEditorOwnerSettings
    {
        public IFormatProvider FormatProvider { get; set; }
        public Type DataType { get; set; }
        public string Format { get; set; }
        public string MaskInput { get; set; }
    }

    /// <summary>An owner that gives its editor the settings it was made with.</summary>
    public class DefaultEditorOwner : EmbeddableEditorOwnerBase
    {
        public DefaultEditorOwner(DefaultEditorOwnerSettings settings) { Settings = settings; }

        public DefaultEditorOwnerSettings Settings { get; private set; }

        public override object GetValue(object ownerContext) { return ownerContext; }

        /// <summary>The value as the settings' format shows it.</summary>
        internal string Format(object value)
        {
            IFormattable formattable = value as IFormattable;
            if (formattable != null && Settings.Format != null) return formattable.ToString(Settings.Format, Settings.FormatProvider);
            return Convert.ToString(value, Settings.FormatProvider);
        }
    }

    /// <summary>The element an owner-based editor shows its value in.</summary>
    internal class EditorElement : EmbeddableUIElementBase
    {
        public EditorElement(UIElement parent, EmbeddableEditorOwnerBase owner, EmbeddableEditorBase editor, object ownerContext)
            : base(parent, owner, editor, ownerContext) { }
    }

    public class EditorWithText : EmbeddableEditorBase
    {
        public EditorWithText() { }
        public EditorWithText(EmbeddableEditorOwnerBase defaultOwner) : base(defaultOwner) { }
        internal EditorWithText(TextBox textBox) { TextBox = textBox; }

        /// <summary>The text box the text is edited in.</summary>
        public TextBox TextBox { get; private set; }

        public int TextLength { get { return TextBox == null ? 0 : TextBox.TextLength; } }

        public override EmbeddableUIElementBase GetEmbeddableElement(UIElement parentElement, EmbeddableEditorOwnerBase owner, object ownerContext, bool includeEditElements, bool reserveSpaceForEditElements, bool drawOuterBorders, bool isToolTip, EmbeddableUIElementBase previousElement)
        {
            EmbeddableUIElementBase element = previousElement as EditorElement;
            if (element != null)
            {
                element.Initialize(owner, this, ownerContext, includeEditElements, reserveSpaceForEditElements, drawOuterBorders, isToolTip);
                return element;
            }
            return new EditorElement(parentElement, owner, this, ownerContext);
        }

        public override EmbeddableEditorBase Clone(EmbeddableEditorOwnerBase defaultOwner)
        {
            EmbeddableEditorBase clone = (EmbeddableEditorBase)Activator.CreateInstance(GetType(), defaultOwner);
            clone.DataType = DataType;
            return clone;
        }
    }

    public class EditorWithMask : EditorWithText
    {
        public EditorWithMask() { }
        public EditorWithMask(EmbeddableEditorOwnerBase defaultOwner) : base(defaultOwner) { }
        internal EditorWithMask(TextBox textBox) : base(textBox) { }
    }

    public class DateTimeEditor : EditorWithMask
    {
        public DateTimeEditor() { }
        public DateTimeEditor(EmbeddableEditorOwnerBase defaultOwner) : base(defaultOwner) { }
    }

    public class CheckEditor : EditorWithText
    {
        public delegate void BeforeCheckStateChangedHandler(object sender, CancelEventArgs e);
        public delegate void AfterCheckStateChangedHandler(object sender, EventArgs e);

        public CheckEditor() { }
        public CheckEditor(EmbeddableEditorOwnerBase defaultOwner) : base(defaultOwner) { }
    }
}
