/*
 * A read-only Infragistics text editor that holds any object as its value and shows it as text, or
 * as NullText when the value is null, with a "Field" icon when the value is a BusinessElement.
 * Values arrive through OnDropTargetNotify, which assigns Value only when the box is enabled and
 * the dropped object is non-null. ClauseBoxEditor is the embeddable editor the control exposes,
 * and it creates ClauseBoxUIElement instances. Those elements pass mouse events to the editor's
 * AlrilixControl and get their display text from its FormattingText. Leaving edit mode is
 * cancelled while the control is writable and ValueChecker reports its value as null.
 */
using System;
using System.Windows.Forms;
using static BelriVel.Framework.QueryBuilder.UserInterfaces.DragAndDropManager;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using BelriVel.Framework.BaseControls;
using System.Drawing;
using System.ComponentModel;
using BelriVel.Framework.Utilities;

namespace BelriVel.Framework.QueryBuilder.UserInterfaces
{
    [ToolboxItem(false)]
    public class ClauseBox : UltraTextEditor, IProvidesEmbeddableEditor, IProvidesValue, DragAndDropManager.IDropTarget
    {
        /// <summary>
        /// Created once in the constructor and returned by the IProvidesEmbeddableEditor.Editor
        /// property.
        /// </summary>
        private readonly ClauseBoxEditor editor;

        public ClauseBox()
        {
            // Must run before anything sets Value, because the Value setter reads baseImageList
            // through GetEditAppearance.
            InitializeComponent();
            editor = new ClauseBoxEditor(this);
            // Users cannot type into the box, so Text changes only through the Value setter.
            ReadOnly = true;
            // With AllowDrop off, the Windows Forms drag events are not used, and dropped values
            // come only through OnDropTargetNotify.
            AllowDrop = false;
        }

        #region IProvidesEmbeddableEditor Members
        EmbeddableEditorBase IProvidesEmbeddableEditor.Editor { get { return editor; } }
        #endregion

        #region Properties

        private object value;
        public virtual object Value
        {
            get { return value; }
            set
            {
                // Stores the value first, because both FormattingText and GetEditAppearance read
                // the stored field; assigning null shows NullText and clears the icon.
                this.value = value;
                Text = FormattingText(this.value);
                Appearance = GetEditAppearance();
            }
        }

        #endregion

        #region Methods

        public string FormattingText(object value)
        {
            // For example, null gives NullText, and the number 5 gives "5".
            if (value == null) return NullText;
            return value.ToString();
        }

        #endregion

        #region IDropTarget Members

        /// <summary>Segnala il cambio di valore (con il valore vecchio e nuovo) a chi ascolta ValueChanged.</summary>
        protected void FireValueChanged(ValueChangedEventArgs e)
        {
            OnValueChanged(e);
        }

        public void OnDropTargetNotify(object obj)
        {
            // A null drop is ignored, so dragging cannot clear the current value, and a disabled
            // box keeps its value.
            if (Enabled && obj != null) Value = obj;
        }

        #endregion

        #region editor members
        /// <summary>
        /// The check is exact type equality, so subclasses of BusinessElement are rejected here
        /// even though GetEditAppearance's is-check accepts them.
        /// </summary>
        public virtual bool CanEditType(Type type) { return type == typeof(BusinessElement); }
        /// <summary>
        /// These public wrappers let ClauseBoxUIElement call the control's protected mouse
        /// handlers.
        /// </summary>
        public void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); }
        public void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); }
        public void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); }
        public void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); }
        public void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); }

        protected override void OnBeforeEnterEditMode(CancelEventArgs args)
        {
            base.OnBeforeEnterEditMode(args);
            // Raises a left-button single click at point (0,0) with zero wheel delta, so
            // mouse-down handling runs on every entry into edit mode.
            base.OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }


        protected internal virtual AppearanceBase GetEditAppearance()
        {
            if (value is BusinessElement)
            {
                // The "Field" key is assigned to image index 0 in InitializeComponent.
                Appearance.Image = baseImageList.Images["Field"];
            }
            else
            {
                Appearance.Image = null;
            }

            // Changes the existing Appearance object in place and returns it, so the Value setter
            // assigns the same object back.
            return Appearance;
        }

        #endregion

        #region IProvideValue Implementation

        /// <summary>
        /// Each explicit interface member passes straight through to the control's own property.
        /// </summary>
        int IProvidesValue.SelectionLength
        {
            get { return SelectionLength; }
            set { SelectionLength = value; }
        }

        bool IProvidesValue.ReadOnly
        {
            get { return ReadOnly; }
            set { ReadOnly = value; }
        }

        bool IProvidesValue.Enabled
        {
            get { return Enabled; }
            set { Enabled = value; }
        }

        #endregion

        #region Windows Designer Support

        private System.Windows.Forms.ImageList baseImageList;
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClauseBox));
            this.baseImageList = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // baseImageList
            // 
            this.baseImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("baseImageList.ImageStream")));
            this.baseImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.baseImageList.Images.SetKeyName(0, "Field");
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }

    public class ClauseBoxEditor : AlrilixEmbeddableEditor<ClauseBoxUIElement, ClauseBox, object>
    {
        public ClauseBoxEditor(EmbeddableEditorOwnerBase defaultOwner)
            : base(defaultOwner)
        {
        }

        public ClauseBoxEditor(ClauseBox control)
            : base(control)
        {
        }

        public override ClauseBoxUIElement CreateUIElement(UIElement parentElement, EmbeddableEditorOwnerBase owner, object ownerContext, bool includeEditElements, bool reserveSpaceForEditElements, bool drawOuterBorders, bool isToolTip)
        {
            return new ClauseBoxUIElement(parentElement, owner, this, ownerContext, includeEditElements, reserveSpaceForEditElements, drawOuterBorders, isToolTip);
        }

        public override EmbeddableEditorBase Clone(EmbeddableEditorOwnerBase defaultOwner)
        {
            var editor = new ClauseBoxEditor(defaultOwner);
            // Copies this editor's settings into the clone, so the copy behaves like the original
            // under its new owner.
            editor.InitializeFrom(this);
            return editor;
        }

        /// <summary>
        /// Editing and rendering accept the same types, as decided by the control's CanEditType.
        /// </summary>
        public override bool CanEditType(Type type) { return AlrilixControl.CanEditType(@type); }
        public override bool CanRenderType(Type type) { return AlrilixControl.CanEditType(@type); }

        protected override void OnBeforeExitEditMode(ref bool cancel, bool forceExit, bool applyChanges)
        {
            // Sets cancel before calling the base method, so a writable box with a null value
            // stays in edit mode; a read-only box can always leave.
            if (!control.ReadOnly && ValueChecker.IsNull(control.Value)) cancel = true;
            base.OnBeforeExitEditMode(ref cancel, forceExit, applyChanges);
        }
    }

    public class ClauseBoxUIElement : AlrilixEmbeddableUIElement<ClauseBoxEditor>
    {
        public ClauseBoxUIElement(UIElement parentElement, EmbeddableEditorOwnerBase owner, EmbeddableEditorBase editor, object ownerContext, bool includeEditElements, bool reserveSpaceForEditElements, bool drawOuterBorders, bool isToolTip)
            : base(parentElement, owner, editor, ownerContext, includeEditElements, reserveSpaceForEditElements, drawOuterBorders, isToolTip)
        {
            // Displayed text is aligned to the near edge.
            ViewFormat.Alignment = StringAlignment.Near;
        }

        /// <summary>
        /// Each override calls the control's handler first and then the base element handler.
        /// </summary>
        protected override void OnMouseEnter() { editor.AlrilixControl.OnMouseEnter(new EventArgs()); base.OnMouseEnter(); }
        protected override void OnMouseLeave() { editor.AlrilixControl.OnMouseLeave(new EventArgs()); base.OnMouseLeave(); }
        protected override bool OnMouseUp(MouseEventArgs e) { editor.AlrilixControl.OnMouseUp(e); return base.OnMouseUp(e); }
        protected override bool OnMouseDown(MouseEventArgs e, bool adjustableArea, ref UIElement captureMouseForElement) { editor.AlrilixControl.OnMouseDown(e); return base.OnMouseDown(e, adjustableArea, ref captureMouseForElement); }
        protected override void OnMouseMove(MouseEventArgs e) { editor.AlrilixControl.OnMouseMove(e); base.OnMouseMove(e); }

        /// <summary>
        /// Uses the same formatting as the control's Text, so the embedded display and the
        /// standalone box agree.
        /// </summary>
        public override string ConvertToDisplay(object value) { return editor.AlrilixControl.FormattingText(value); }
    }

    public class ValueChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The private setters make both values fixed once the constructor has run.
        /// </summary>
        private object oldValue;
        public object OldValue
        {
            get { return this.oldValue; }
            private set { this.oldValue = value; }
        }

        private object newValue;
        public object NewValue
        {
            get { return this.newValue; }
            private set { this.newValue = value; }
        }

        public ValueChangedEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }
    }
}
