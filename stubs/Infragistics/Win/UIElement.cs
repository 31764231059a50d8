// Stand-in for Infragistics NetAdvantage (Infragistics.Win): the element tree that draws a control and the
// embeddable editor model (editor, owner, display element) that custom editors plug into.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    [Flags]
    public enum DrawPhase
    {
        None = 0,
        BeforeDrawElement = 1,
        BeforeDrawBackColor = 2,
        AfterDrawBackColor = 4,
        BeforeDrawForeground = 8,
        AfterDrawForeground = 16,
        BeforeDrawBorders = 32,
        AfterDrawBorders = 64,
        AfterDrawElement = 128
    }

    /// <summary>Resolved colors of an element being drawn.</summary>
    public struct AppearanceData
    {
        public Color BackColor;
        public Color ForeColor;
    }

    public struct UIElementDrawParams
    {
        /// <summary>The colors the element is drawn with; a draw filter may change them.</summary>
        public AppearanceData AppearanceData;

        public UIElementDrawParams(UIElement element, Graphics graphics)
            : this()
        {
            Element = element;
            Graphics = graphics;
        }

        public UIElement Element { get; private set; }
        public Graphics Graphics { get; private set; }

        public void DrawString(Rectangle rect, string text, bool isErrorText, bool centerVertically)
        {
            using (StringFormat format = new StringFormat())
            {
                if (centerVertically) format.LineAlignment = StringAlignment.Center;
                Color color = isErrorText ? Color.Red : (AppearanceData.ForeColor.IsEmpty ? SystemColors.ControlText : AppearanceData.ForeColor);
                using (Brush brush = new SolidBrush(color))
                {
                    Graphics.DrawString(text, Control.DefaultFont, brush, rect, format);
                }
            }
        }
    }

    public interface IUIElementDrawFilter
    {
        DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams);
        bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams);
    }

    /// <summary>A rectangle of a control, with its parent, children and the object it shows (its context).</summary>
    public class UIElement
    {
        private readonly List<UIElement> childElements = new List<UIElement>();
        private object context;

        public UIElement(UIElement parent)
        {
            Parent = parent;
        }

        protected UIElement(UIElement parent, object context, Rectangle rect)
        {
            Parent = parent;
            this.context = context;
            Rect = rect;
        }

        public UIElement Parent { get; private set; }
        public Rectangle Rect { get; set; }
        public Rectangle RectInsideBorders { get { return Rect; } }
        public List<UIElement> ChildElements { get { return childElements; } }
        public virtual Control Control { get { return Parent == null ? null : Parent.Control; } }
        public virtual object SelectableItem { get { return context; } }

        /// <summary>The object of the given type that this element or one of its parents shows.</summary>
        public object GetContext(Type type)
        {
            for (UIElement element = this; element != null; element = element.Parent)
            {
                if (element.context != null && type.IsInstanceOfType(element.context)) return element.context;
            }
            return null;
        }

        /// <summary>This element or the nearest parent of the given type.</summary>
        public UIElement GetAncestor(Type type)
        {
            for (UIElement element = this; element != null; element = element.Parent)
            {
                if (type.IsInstanceOfType(element)) return element;
            }
            return null;
        }

        public UIElement ElementFromPoint(Point point)
        {
            foreach (UIElement child in childElements)
            {
                if (child.Rect.Contains(point)) return child.ElementFromPoint(point);
            }
            return this;
        }

        protected virtual void DrawForeground(ref UIElementDrawParams drawParams) { }

        protected virtual void OnMouseEnter() { }
        protected virtual void OnMouseLeave() { }
        protected virtual void OnMouseMove(MouseEventArgs e) { }
        protected virtual bool OnMouseUp(MouseEventArgs e) { return false; }

        protected virtual bool OnMouseDown(MouseEventArgs e, bool adjustableArea, ref UIElement captureMouseForElement)
        {
            captureMouseForElement = null;
            return false;
        }
    }

    public class UIElementEventArgs : EventArgs
    {
        public UIElementEventArgs(UIElement element) { Element = element; }
        public UIElement Element { get; private set; }
    }

    public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);

    /// <summary>The control or object that hosts an embeddable editor and gives it values.</summary>
    public abstract class EmbeddableEditorOwnerBase
    {
        public abstract object GetValue(object ownerContext);
        public virtual Control GetControl(object ownerContext) { return null; }
        public virtual bool IsNullable(object ownerContext) { return true; }
    }

    /// <summary>The element that shows an embeddable editor's value.</summary>
    public abstract class EmbeddableUIElementBase : UIElement
    {
        protected EmbeddableUIElementBase(UIElement parentElement, EmbeddableEditorOwnerBase owner, EmbeddableEditorBase editor, object ownerContext)
            : base(parentElement)
        {
            Owner = owner;
            Editor = editor;
            OwnerContext = ownerContext;
        }

        public EmbeddableEditorOwnerBase Owner { get; private set; }
        public EmbeddableEditorBase Editor { get; private set; }
        public object OwnerContext { get; private set; }

        public bool IsInEditMode { get { return Editor != null && Editor.ElementBeingEdited == this; } }

        public virtual void Initialize(EmbeddableEditorOwnerBase owner, EmbeddableEditorBase editor, object ownerContext, bool includeEditElements, bool reserveSpaceForEditElements, bool drawOuterBorders, bool isToolTip)
        {
            Owner = owner;
            Editor = editor;
            OwnerContext = ownerContext;
        }
    }

    /// <summary>An editor that a grid cell or control uses to show and edit a value.</summary>
    /// <summary>The text box an embeddable editor puts in a cell or control while its value is edited.</summary>
    public class EmbeddableTextBox : System.Windows.Forms.TextBox
    {
    }

    public abstract class EmbeddableEditorBase : Infragistics.Shared.DisposableObject
    {
        protected EmbeddableEditorBase() { }
        protected EmbeddableEditorBase(EmbeddableEditorOwnerBase defaultOwner) { DefaultOwner = defaultOwner; }

        public struct EditorSizeInfo
        {
            public object OwnerContext { get; set; }
        }

        public EmbeddableEditorOwnerBase DefaultOwner { get; private set; }
        public EmbeddableUIElementBase ElementBeingEdited { get; private set; }
        public bool IsInEditMode { get { return ElementBeingEdited != null; } }
        public Type DataType { get; set; }

        public virtual bool CanFocus { get { return true; } }
        public virtual bool Focused { get { return false; } }
        public virtual string CurrentEditText { get { return Convert.ToString(Value); } }
        public virtual object Value { get; set; }
        public virtual bool IsValid { get { return true; } }
        public virtual bool CanEditType(Type type) { return true; }
        public virtual bool CanRenderType(Type type) { return true; }
        public virtual bool Focus() { return false; }
        public virtual bool IsInputKey(Keys keyData) { return false; }
        public abstract EmbeddableUIElementBase GetEmbeddableElement(UIElement parentElement, EmbeddableEditorOwnerBase owner, object ownerContext, bool includeEditElements, bool reserveSpaceForEditElements, bool drawOuterBorders, bool isToolTip, EmbeddableUIElementBase previousElement);
        public virtual Type GetEmbeddableElementType() { return typeof(EmbeddableUIElementBase); }
        public abstract EmbeddableEditorBase Clone(EmbeddableEditorOwnerBase defaultOwner);

        protected virtual Size GetSize(ref EditorSizeInfo sizeInfo) { return Size.Empty; }

        protected virtual void InitializeFrom(EmbeddableEditorBase source)
        {
            DataType = source.DataType;
        }

        /// <summary>Puts the editor in edit mode on the element, unless OnBeforeEnterEditMode cancels.</summary>
        public bool EnterEditMode(EmbeddableUIElementBase element)
        {
            ElementBeingEdited = element;
            bool cancel = false;
            OnBeforeEnterEditMode(ref cancel);
            if (cancel) ElementBeingEdited = null;
            return !cancel;
        }

        /// <summary>Leaves edit mode, unless OnBeforeExitEditMode cancels.</summary>
        public bool ExitEditMode(bool forceExit, bool applyChanges)
        {
            if (ElementBeingEdited == null) return true;
            bool cancel = false;
            OnBeforeExitEditMode(ref cancel, forceExit, applyChanges);
            if (cancel && !forceExit) return false;
            ElementBeingEdited = null;
            return true;
        }

        /// <summary>Raised for the keys pressed while the editor edits a value.</summary>
        public event KeyEventHandler KeyDown;

        internal void RaiseKeyDown(object sender, KeyEventArgs e) { if (KeyDown != null) KeyDown(sender, e); }

        protected virtual void OnBeforeEnterEditMode(ref bool cancel) { }
        protected virtual void OnBeforeExitEditMode(ref bool cancel, bool forceExit, bool applyChanges) { }

    }

    public interface IProvidesEmbeddableEditor
    {
        EmbeddableEditorBase Editor { get; }
    }

    public class BeforeExitEditModeEventArgs : System.ComponentModel.CancelEventArgs
    {
        public BeforeExitEditModeEventArgs(bool forceExit, bool applyChanges) { ForceExit = forceExit; ApplyChanges = applyChanges; }
        public bool ForceExit { get; private set; }
        public bool ApplyChanges { get; private set; }
    }

    public delegate void BeforeExitEditModeEventHandler(object sender, BeforeExitEditModeEventArgs e);
}
