using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.GridControls;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.UserInterfaces.Properties;
using BelriVel.Framework.Utilities;

namespace BelriVel.Framework.BaseControls
{
    /// <summary>
    /// Represents an embeddable editor with a custom embeddable editor control.
    /// </summary>
    /// <typeparam name="TEmbeddableUIElement">An embeddable editor UI element that extends <see cref="EmbeddableUIElementBase"/>.</typeparam>
    /// <typeparam name="TEmbeddableControl">A control that extends <see cref="Control"/> and implements <see cref="IProvidesEmbeddableEditor"/> and <see cref="IProvidesValue"/>.</typeparam>
    /// <typeparam name="TType">A managed type used with the embeddable editor. For instance, <see cref="Int64"/>.</typeparam>
    public abstract class AlrilixEmbeddableEditor<TEmbeddableUIElement, TEmbeddableControl, TType> : EmbeddableEditorBase, ISupportAllTypes
        where TEmbeddableUIElement : EmbeddableUIElementBase
        where TEmbeddableControl : Control, IProvidesEmbeddableEditor, IProvidesValue
    {
        #region Fields

        protected TEmbeddableControl control = null;

        // Default to being able to focus to ensure we can edit.
        protected readonly bool canFocus = true;

        #endregion

        /// <summary>
        /// Creates a new UI element used to display and edit the value.
        /// </summary>
        public abstract TEmbeddableUIElement CreateUIElement(UIElement parentElement, EmbeddableEditorOwnerBase owner, object ownerContext, bool includeEditElements, bool reserveSpaceForEditElements, bool drawOuterBorders, bool isToolTip);

        public TEmbeddableControl AlrilixControl
        {
            get { return this.control; }
        }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AlrilixEmbeddableEditor{TEmbeddableUIElement, TEmbeddableControl, TType}"/> class.
        /// </summary>
        /// <param name="control">The instance of the custom control used to edit.</param>
        protected AlrilixEmbeddableEditor(TEmbeddableControl control)
        {
            // Any of these causes Validation on focus change to kick off infinite loop. 
            this.control = control;
            this.control.CausesValidation = false;
            this.control.Nullable = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AlrilixEmbeddableEditor{TEmbeddableUIElement, TEmbeddableControl, TType}"/> class with specified default owner.
        /// </summary>
        /// <param name="defaultOwner">The default owner of the editor's display elements. Although this value is immediately assigned to <see cref="EmbeddableEditorBase.Owner"/> property, it is not used to create the display elements. Display element creation is controlled by the owner passed to the <see cref="EmbeddableEditorBase.GetEmbeddableElement"/> method.</param>
        protected AlrilixEmbeddableEditor(EmbeddableEditorOwnerBase defaultOwner) : base(defaultOwner) { }
        #endregion

        #region Base class overrides

        /// <summary>
        /// Gets a value indicating whether the cell that owns this editor can receive input focus.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// This property must return <b>true</b> if the editor supports editing, which is the case for the standard editors.
        /// If your custom editor does not support editing, such as in the case where the cell is read-only, return false.
        /// </p>
        /// <p class="note">
        /// <b>Note:</b> The property is queried by <see cref="UltraGridColumn"/> to determine whether the tab key can be
        /// used to move focus to a cell with the editor.
        /// </p>
        /// </remarks>
        public override bool CanFocus
        {
            get
            {
                return canFocus;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the instance currently has focus.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// This property simply reflects the focus state of the editor in the active cell. It returns <b>false</b>.
        /// when another element in the grid has focus, such as the previous cell, even though the editor is still
        /// active in that cell.
        /// </p>
        /// </remarks>
        /// <seealso cref="EmbeddableEditorBase.CanFocus"/>
        /// <seealso cref="EmbeddableEditorBase.Focus"/>
        public override bool Focused
        {
            get
            {
                return this.control.Focused;
            }
        }

        /// <summary>
        /// Gets the current edited value as a string.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// The string value is intended primarily for display and may have a different format from what <see cref="EmbeddableEditorBase.Value"/>
        /// property returns. Validation is not required to return the value.
        /// </p>
        /// <p class="note">
        /// <b>Note:</b> An <see cref="Exception"/> is thrown when this member is accessed when the editor is not in Edit mode, as indicated
        /// by the <see cref="EmbeddableEditorBase.IsInEditMode"/> property.
        /// </p>
        /// </remarks>
        public override string CurrentEditText
        {
            get
            {
                if (!IsInEditMode)
                    throw new Exception("NOT_IN_EDIT_MODE_EXCEPTION_MESSAGE");

                return this.control.Text;
            }
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// The value set is verified for type and value as described in the class description. The owning control's
        /// <see cref="EmbeddableEditorOwnerBase.NotifyValueChanged"/> method is called after the value has actually changed after
        /// any normalization done by the editor. The type of data for the editor is the type that the value passed to
        /// <see cref="EmbeddableEditorBase.Value"/> property must be convertable to via <see cref="System.Convert"/> class. This is defined by
        /// the <see cref="EmbeddableEditorBase.DataType"/> property, which defaults to <see cref="Object"/>.
        /// </p>
        /// <p class="body">
        /// The <see cref="EmbeddableEditorBase.DoGetValue"/> and <see cref="EmbeddableEditorBase.DoSetValue"/> are called to get or set the
        /// value.
        /// </p>
        /// <p class="note">
        /// <b>Note:</b> An <see cref="Exception"/> is thrown when this member is accessed when the editor is not in Edit mode, as indicated
        /// by the <see cref="EmbeddableEditorBase.IsInEditMode"/> property.
        /// </p>
        /// <p class="note">
        /// <b>Note:</b> Any attempt to set this value to a value that cannot be converted via to the <see cref="EmbeddableEditorBase.DataType"/>
        /// via <see cref="System.Convert"/> will result in an <see cref="ArgumentException"/> being thrown.
        /// </p>
        /// <p class="note">
        /// <b>Note:</b> Any attempt to set this value to a null value when the owner does not permit null values will result in an
        /// <see cref="ArgumentNullException"/> being thrown. Also, while the owner permits nulls, not all data types can support a null value.
        /// </p>
        /// <p class="note">
        /// <b>Note:</b> Any attempt to access this value when <see cref="EmbeddableEditorBase.IsValid"/> returns false will result in
        /// a <see cref="InvalidOperationException"/> being thrown.
        /// </p>
        /// </remarks>
        /// <seealso cref="EmbeddableEditorBase.IsValid"/>
        /// <seealso cref="EmbeddableEditorBase.IsInEditMode"/>
        /// <seealso cref="EmbeddableEditorBase.DoGetValue"/>
        /// <seealso cref="EmbeddableEditorBase.DoSetValue"/>
        public override object Value
        {
            get
            {
                if (!IsInEditMode)
                    throw new Exception("NOT_IN_EDIT_MODE_EXCEPTION_MESSAGE");
                if (!IsValid)
                    throw new Exception("CURRENT_VALUE_INVALID_EXCEPTION_MESSAGE");
                return this.control.Value;
            }

            set
            {
                if (!IsInEditMode)
                    throw new Exception("NOT_IN_EDIT_MODE_EXCEPTION_MESSAGE");

                // Set the value on the control.
                this.control.Value = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the text or value of the current edit is considered valid for exiting the field, saving, etc.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Using this method the text or value can be validated before exiting of entering edit mode. For example, this can be useful for
        /// a custom editor where after a user enters a credit card number, you can check that it is valid before existing edit mode. If the value
        /// is deemed invalid, the user can be asked to retype it.
        /// </p>
        /// <p class="body">
        /// If editor is not in Edit mode, which can be determined by <see cref="EmbeddableEditorBase.IsInEditMode"/> property, an
        /// <see cref="Exception"/> is thrown.
        /// </p>
        /// </remarks>
        /// <seealso cref="EmbeddableEditorBase.IsInEditMode"/>
        /// <seealso cref="EmbeddableEditorBase.IsValid"/>
        public override bool IsValid
        {
            get
            {
                if (!IsInEditMode)
                    throw new Exception("NOT_IN_EDIT_MODE_EXCEPTION_MESSAGE");

                if (!(ElementBeingEdited.Owner.IsNullable(ElementBeingEdited.OwnerContext)) && CurrentEditText.Length == 0)
                {
                    return false;
                }
                return true;
            }
        }
        #endregion

        #region Backwards Compatibility Members

        public bool SupportAllTypes { get; set; }

        /// <summary>
        /// Indicates whether the <see cref="EmbeddableEditorBase"/> can be used to edit the specified data type.
        /// </summary>
        /// <param name="type">The type of data that might be edited by the <see cref="EmbeddableEditorBase"/>.</param>
        /// <returns>A boolean indicating whether the <see cref="EmbeddableEditorBase"/> can be used to edit the specified data type.</returns>
        public override bool CanEditType(Type type)
        {
            if (SupportAllTypes)
                return true;

            Type colType = GetSystemType(type);
            return colType == typeof(TType);
        }

        /// <summary>
        /// Indicates whether the <see cref="EmbeddableEditorBase"/> can be used to render the specified data type.
        /// </summary>
        /// <param name="type">The type of data that might be rendered by the <see cref="EmbeddableEditorBase"/>.</param>
        /// <returns>A boolean indicating whether the <see cref="EmbeddableEditorBase"/> can be used to render the specified data type.</returns>
        public override bool CanRenderType(Type type)
        {
            if (SupportAllTypes)
                return true;

            Type colType = GetSystemType(type);
            return colType == typeof(TType);
        }

        protected static Type GetSystemType(Type actualType)
        {
            Type hasType = actualType;
            try
            {
                if (AlrilixTypeConverter.GetAlrilixDbTypeEnum(actualType) != BaseTypes.AlrilixDbTypes.Variant &&
                    AlrilixTypeConverter.Instance != null)
                {
                    hasType = AlrilixTypeConverter.Instance.AlrilixDbType2SystemType(actualType);
                }
            }
            catch (ArgumentOutOfRangeException)
            {
                hasType = actualType;
            }
            return hasType;
        }
        #endregion

        #region Other Base class method overrides (Public)

        /// <summary>
        /// Called by the owning control to set input focus to the editor.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// This method is called by the <see cref="UltraGridColumn"/> to give focus to the editor when the cell is active
        /// and entering edit mode requires input focus to be given to editor, such as when moving input focus to a cell
        /// using keyboard.
        /// </p>
        /// <p class="note">
        /// <b>Note:</b> This method will not be called if <see cref="CanFocus"/> returns <b>false</b>.
        /// </p>
        /// </remarks>
        /// <seealso cref="EmbeddableEditorBase.CanFocus"/>
        public override bool Focus()
        {
            if (IsInEditMode && this.control.CanFocus)
            {
                if (!this.control.Visible)
                    this.control.Show();

                return this.control.Focus();
            }

            return false;
        }

        /// <summary>
        /// Gets or generates an <see cref="EmbeddableUIElementBase"/> for rendering and interacting with the editor's value.
        /// </summary>
        /// <param name="parentElement">The parent element for the display element.</param>
        /// <param name="owner">The owner of the display element.</param>
        /// <param name="ownerContext">The specific instance of the element that owns the display element. For instance, in the ultrawingrid,
        /// <see cref="Infragistics.Win.UltraWinGrid.CellUIElement"/> displays the value of a cell and can end up being generated multiple times as cells are
        /// scrolled in and out of view. In this case, there are many <see cref="Infragistics.Win.UltraWinGrid.CellUIElement"/>s, but they are all the same
        /// type and thus only one would be used.
        /// ie, for the ultrawingrid, the <paramref name="owner"/> parameter would be the UltraGrid and the <paramref name="ownerContext"/>
        /// parameter would be a specific <see cref="Infragistics.Win.UltraWinGrid.CellUIElement"/>.</param>
        /// <remarks>
        /// <p class="body">
        /// This method is called by the owner to get a display element in which to render the value of the editor or to interact with the
        /// user to edit the value. The <paramref name="previousElement"/> parameter is checked to see if it can be reused. If it cannot be reused,
        /// a new element is created by <see cref="CreateUIElement"/>.
        /// </p>
        /// </remarks>
        public override EmbeddableUIElementBase GetEmbeddableElement(UIElement parentElement, EmbeddableEditorOwnerBase owner, object ownerContext, bool includeEditElements, bool reserveSpaceForEditElements, bool drawOuterBorders, bool isToolTip, EmbeddableUIElementBase previousElement)
        {
            TEmbeddableUIElement element = null;

            // Check if the previousElement is a valid element.
            if (previousElement is TEmbeddableUIElement)
            {
                element = (TEmbeddableUIElement)previousElement;
                bool reinitialize = false;

                if (this.ElementBeingEdited == previousElement)
                {
                    // This element belongs to us.
                    reinitialize = true;
                }
                else if (element.Parent == parentElement)
                {
                    // This element belonged to us but regets exported, so claim it again.
                    reinitialize = true;
                }

                // Re-initialize with the current state information.
                if (reinitialize)
                {
                    previousElement.Initialize(owner, this, ownerContext, includeEditElements, reserveSpaceForEditElements, drawOuterBorders, isToolTip);
                    return previousElement;
                }
            }

            // The previous element cannot be reused, so create a new one.
            return CreateUIElement(parentElement, owner, ownerContext, includeEditElements, reserveSpaceForEditElements, drawOuterBorders, isToolTip);
        }

        /// <summary>
        /// Returns the type of the embeddable user interface element used by this editor.
        /// </summary>
        /// <remarks>
        /// <p>The type must derive from <see cref="EmbeddableUIElementBase"/> and must have a constructor with the following parameters:</p>
        /// <p class="code">public <i>EmbeddableTypeUIElement</i>(<see cref="UIElement"/> parentElement, <see cref="EmbeddableEditorOwnerBase"/> owner, object ownerContext)</p>
        /// </remarks>
        public override Type GetEmbeddableElementType()
        {
            return typeof(TEmbeddableUIElement);
        }
        #endregion

        #region Other Base class method overrides (Protected)

        /// <summary>
        /// Gets the minimum size necessary to display the value for the specified size and number of lines. Each editor knows how to calculate
        /// how much space it requires to display the value of the specified data type.
        /// </summary>
        /// <param name="sizeInfo">A structure indicating various nformation about the editor and its owner.</param>
        /// <returns>The size of the embedded control.</returns>
        protected override Size GetSize(ref EmbeddableEditorBase.EditorSizeInfo sizeInfo)
        {
            return this.control.Size;
        }

        /// <summary>
        /// Initializes a copy made with a default owner (see Clone) from its source, whose control it edits with.
        /// </summary>
        /// <param name="source">The editor copied.</param>
        protected override void InitializeFrom(EmbeddableEditorBase source)
        {
            base.InitializeFrom(source);
            this.control = ((AlrilixEmbeddableEditor<TEmbeddableUIElement, TEmbeddableControl, TType>)source).control;
        }
        #endregion
       
        #region Other Base class method overrides

        public override bool IsInputKey(Keys keyData)
        {
            return false;
        }

        /// <summary>
        /// Determines whether the grid, band, column, row and cell owning the edited element allow updates.
        /// </summary>
        /// <param name="item">The owner context of the edited element.</param>
        /// <param name="owningControl">The control owning the edited element.</param>
        private static bool IsCellEditable(object item, Control owningControl)
        {
            bool editable = true;
            UltraGrid grid = owningControl as UltraGrid;
            if (grid != null)
            {
                editable = grid.DisplayLayout.Override.AllowUpdate != DefaultableBoolean.False;
                if (editable)
                {
                    CellUIElementBase cellElement = item as CellUIElementBase;
                    if (cellElement != null && cellElement.Cell != null)
                    {
                        UltraGridCell cell = cellElement.Cell;
                        editable = cell.Band.Override.AllowUpdate != DefaultableBoolean.False &&
                                   cell.Column.CellActivation == Activation.AllowEdit &&
                                   cell.Row.Activation == Activation.AllowEdit &&
                                   cell.Activation == Activation.AllowEdit;
                    }
                }
            }
            return editable;
        }

        /// <summary>
        /// Called after the enter edit mode call has been processed and the element being edited has been determined.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// This method is called after the enter edit mode request has been determined to be valid and an
        /// <see cref="EmbeddableUIElementBase"/> has been determined to permit this editor to display and edit its
        /// value. The embedded control is placed over the element, given its value and shown.
        /// </p>
        /// </remarks>
        protected override void OnBeforeEnterEditMode(ref bool cancel)
        {
            base.OnBeforeEnterEditMode(ref cancel);

            if (!cancel && this.ElementBeingEdited != null)
            {
                TEmbeddableUIElement elementBeingEdited = this.ElementBeingEdited as TEmbeddableUIElement;

                if (elementBeingEdited == null)
                {
                    cancel = true;
                    return;
                }

                EmbeddableEditorOwnerBase owner = elementBeingEdited.Owner;
                object context = elementBeingEdited.OwnerContext;

                if ((owner == null) || (context == null))
                {
                    cancel = true;
                    return;
                }

                Control ownerControl = owner.GetControl(context);

                // Do not enter edit mode when the grid, band, column, row or cell does not allow updates.
                if (!IsCellEditable(context, ownerControl))
                {
                    cancel = true;
                    return;
                }

                if (ownerControl != null && !ownerControl.Controls.Contains(this.control))
                {
                    ownerControl.Controls.Add(this.control);
                }
                object value = owner.GetValue(context);

                this.SetControlValue(this.control, value);

                Rectangle rect = elementBeingEdited.RectInsideBorders;
                this.control.SetBounds(rect.Left, rect.Top, rect.Width, rect.Height);

                SetControlProperties(this.control, owner);

                this.control.Visible = true;
                this.Focus();
            }
        }
        /// <summary>
        /// Sets a value on embedded control.
        /// </summary>
        protected virtual void SetControlValue(TEmbeddableControl embeddableControl, object value)
        {
            embeddableControl.Value = value;
        }

        /// <summary>
        /// Sets owner properties to control. Called when editor enters edit mode.
        /// </summary>
        /// <param name="embeddableControl">Embeddable control.</param>
        /// <param name="embeddableEditorOwnerBase">Owner.</param>
        protected virtual void SetControlProperties(TEmbeddableControl embeddableControl, EmbeddableEditorOwnerBase embeddableEditorOwnerBase)
        {
        }

        /// <summary>
        /// Called before editing mode for this editor is exited.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        ///  When the editor is hosted in a bound grid cell, the value of the embedded control is written back to the cell.
        ///  If writing the value fails, the exit is cancelled.
        ///  </p>
        /// </remarks>
        protected override void OnBeforeExitEditMode(ref bool cancel, bool forceExit, bool applyChanges)
        {
            if (!cancel)
            {
                TEmbeddableUIElement elementBeingEdited = this.ElementBeingEdited as TEmbeddableUIElement;
                if (elementBeingEdited != null)
                {
                    object ownerContext = elementBeingEdited.OwnerContext;
                    Control ownerControl = elementBeingEdited.Owner.GetControl(ownerContext);

                    AlrilixUltraGrid grid = ownerControl as AlrilixUltraGrid;
                    if (grid != null && !grid.IsLastCellofLastRow)
                    {
                        if (grid.ContainsFocus)
                        {
                            ownerControl.Focus();
                        }
                    }
                    if (grid != null && ((UltraGridBase)grid).DataSource != null)
                    {
                        CellUIElement cell = ownerContext as CellUIElement;
                        if (cell != null)
                        {
                            try
                            {
                                object value = this.control.Value;
                                value = AlrilixCommonEdit.SetBaseValueEmbedded(value);
                                if (value != null && value.ToString().Equals(cell.Cell.Column.NullTextResolved))
                                {
                                    value = null;
                                }

                                if (value == null && cell.Column.Nullable == Infragistics.Win.UltraWinGrid.Nullable.Null)
                                {
                                    value = DBNull.Value;
                                }

                                if (!ValueChecker.IsNull(cell.Cell.Value))
                                {
                                    if (!cell.Cell.Value.Equals(value))
                                    {
                                        this.InternalSetValue(cell.Cell, value);
                                    }
                                }
                                else if (!ValueChecker.IsNullOrEmpty(value))
                                {
                                    this.InternalSetValue(cell.Cell, value);
                                }

                            }
                            catch (Exception ex)
                            {
                                if (!grid.IsValidating)
                                {
                                    ErrorWarningForm ewf = new ErrorWarningForm();
                                    ewf.ShowDialog(ex);
                                }

                                cancel = true;
                                if (grid.IsValidating)
                                    throw;
                            }
                        }
                    }
                }
            }

            control.Visible = cancel;
        }

        /// <summary>
        /// Sets the value on UltraGridCell with exception supression.
        /// </summary>
        /// <param name="cell">The cell where the value is.</param>
        /// <param name="value">New value.</param>
        private void InternalSetValue(UltraGridCell cell, object value)
        {
            if (control != null)
            {
                if (control.Parent != null)
                {
                    AlrilixUltraGrid grid = control.Parent as AlrilixUltraGrid;
                    if (grid != null)
                    {
                        if (grid.ManageSetCellValueOnError)
                        {
                            try
                            {
                                cell.Value = value;
                                return;
                            }
                            catch
                            {
                                if (!grid.DoSetCellValueOnError(cell, ref value))
                                {
                                    throw;
                                }
                            }
                        }
                    }
                }
            }

            cell.Value = value;
        }

        #endregion
    }
}
