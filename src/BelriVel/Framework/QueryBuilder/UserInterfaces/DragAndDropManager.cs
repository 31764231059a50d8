/*
 * Runs a mouse-driven drag between registered controls without Windows Forms drag-and-drop.
 * Sources and targets are Controls that implement the nested interfaces, and registering one hooks
 * its mouse events to this manager. A left-button press on a source reads its DragObject and
 * claims the static active slot. A left-button release passes that object to the target under the
 * pointer and frees the slot, and a move with the left button up abandons the drag. Across all
 * instances one manager holds the slot at a time, and the others ignore enter, leave, up and move
 * while it is held.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BelriVel.Framework.QueryBuilder.UserInterfaces
{
    public class DragAndDropManager
    {
        /// <summary>
        /// Typed as object, which lets the handlers test the event sender with Contains without a
        /// cast.
        /// </summary>
        private List<object> sources;
        private List<object> targets;
        /// <summary>
        /// Non-null only between a left press on a source and the following release or cancel, and
        /// it drives the cursor choice.
        /// </summary>
        private object dragObject=null;
        /// <summary>
        /// Shared by every instance and guarded by a lock on the type.
        /// </summary>
        private static DragAndDropManager activeDragAndDropManager;

        /// <summary>
        /// True when this manager holds the slot or nobody does. Setting true takes the slot even
        /// from another manager, and setting false clears it whoever holds it.
        /// </summary>
        private bool IsActive{
            get
            {
                bool result;
                lock (typeof(DragAndDropManager))
                {
                    result = activeDragAndDropManager == this || activeDragAndDropManager == null;
                }
                return result;
            }
            set
            {
                lock (typeof(DragAndDropManager))
                {
                    if (value)
                        activeDragAndDropManager = this;
                    else
                        activeDragAndDropManager = null;

                }
            }
        }

        private Cursor defaultCursor=Cursors.Default;
        public System.Windows.Forms.Cursor DefaultCursor
        {
            get { return defaultCursor; }
            set { defaultCursor = value; }
        }
        /// <summary>
        /// Shown over a source while dragging.
        /// </summary>
        private Cursor dragCursor=Cursors.No;
        public System.Windows.Forms.Cursor DragCursor
        {
            get { return dragCursor; }
            set { dragCursor = value; }
        }
        /// <summary>
        /// Shown over a target while dragging; targets are checked first, so a control that is both
        /// gets this cursor.
        /// </summary>
        private Cursor dropCursor=Cursors.Hand;
        public System.Windows.Forms.Cursor DropCursor
        {
            get { return dropCursor; }
            set { dropCursor = value; }
        }

        public DragAndDropManager()
        {
           this.sources = new List<object>();
           this.targets = new List<object>();
        }

        /// <summary>
        /// The source must be a Control, or the cast throws. Adding the same source twice binds the
        /// handlers twice, so each event runs twice until both are removed.
        /// </summary>
        public void AddSource(IDragSource source)
        {
            sources.Add(source);
            this.BindEvent((Control)source);
        }
        public void RemoveSource(IDragSource source)
        {
            sources.Remove(source);
            this.UnBindEvent((Control)source);
        }

        public void AddTarget(IDropTarget target)
        {
            targets.Add(target);
            this.BindEvent((Control)target);
        }
        public void RemoveTarget(IDropTarget target)
        {
            targets.Remove(target);
            this.UnBindEvent((Control)target);
        }

        private void BindEvent(Control control)
        {
            control.MouseDown += new MouseEventHandler(OnMouseDown);
            control.MouseUp += new MouseEventHandler(OnMouseUp);
            control.MouseEnter += new EventHandler(OnMouseEnter);
            control.MouseLeave += new EventHandler(OnMouseLeave);
            control.MouseMove += new MouseEventHandler(OnMouseMove);
        }
        /// <summary>
        /// Removing freshly created delegates works because delegates compare equal by target and
        /// method.
        /// </summary>
        private void UnBindEvent(Control control)
        {
            control.MouseDown -= new MouseEventHandler(OnMouseDown);
            control.MouseUp -= new MouseEventHandler(OnMouseUp);
            control.MouseEnter -= new EventHandler(OnMouseEnter);
            control.MouseLeave -= new EventHandler(OnMouseLeave);
            control.MouseMove -= new MouseEventHandler(OnMouseMove);
        }

        /// <summary>
        /// Over a control that is neither a source nor a target, the current cursor is kept; the
        /// result is also assigned to the control's own Cursor.
        /// </summary>
        private void SetCursor(Control control)
        {
            if (this.dragObject == null)
            {
                Cursor.Current = this.DefaultCursor;
            }
            else if (targets.Contains(control))
            {
                Cursor.Current = this.DropCursor;
            }
            else if(sources.Contains(control))
            {
                Cursor.Current = this.DragCursor;
            }
            control.Cursor = Cursor.Current;
        }

        private void OnMouseEnter(object sender, EventArgs e)
        {
            if (this.IsActive)
            {
                this.SetCursor((Control)sender);
            }
        }
        private void OnMouseLeave(object sender, EventArgs e)
        {
            if (this.IsActive)
            {
                this.SetCursor((Control)sender);
            }
        }

        /// <summary>
        /// Windows Forms sends MouseUp to the control that received MouseDown, usually the source.
        /// When that sender is not a target, the pointer is converted to screen coordinates, and
        /// the first visible target whose client area contains it receives the object. The drag
        /// state is reset even when nothing was dropped.
        /// </summary>
        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            if (this.IsActive && e.Button == MouseButtons.Left)
            {
                if (dragObject != null)
                {
                    if (targets.Contains(sender))
                    {
                        ((IDropTarget)sender).OnDropTargetNotify(dragObject);
                    }
                    else
                    {
                        Point screenLoc = ((Control)sender).PointToScreen(e.Location);
                        foreach (object target in targets)
                        {
                            Control targetControl = (Control)target;
                            if (targetControl.Visible && targetControl.RectangleToScreen(targetControl.ClientRectangle).Contains(screenLoc))
                            {
                                ((IDropTarget)target).OnDropTargetNotify(dragObject);
                                break;
                            }
                        }
                    }
                }
                this.dragObject = null;
                this.SetCursor((Control)sender);
                this.IsActive = false;
            }
        }

        /// <summary>
        /// A null DragObject still takes the slot, but the release then delivers nothing.
        /// </summary>
        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && sources.Contains(sender))
            {
                this.IsActive = true;
                this.dragObject = ((IDragSource)sender).DragObject;
                this.SetCursor((Control)sender);
            }
        }
        /// <summary>
        /// A move with the left button still down continues the drag; any other button state
        /// cancels it.
        /// </summary>
        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (this.IsActive && e.Button != MouseButtons.Left)
            {
                if (this.dragObject != null)
                    this.dragObject = null;
                this.SetCursor((Control)sender);
                this.IsActive = false;
            }
        }

        private object GetTargetAtLocation(Point loc)
        {
            foreach (object target in targets)
                if (this.ContainLocation((Control)target, loc))
                    return target;
            return null;
        }
        private object GetSourceAtLocation(Point loc)
        {
            foreach (object source in sources)
                if (this.ContainLocation((Control)source, loc))
                    return source;
            return null;
        }
        /// <summary>
        /// Compares against parent-relative bounds with inclusive edges: for Left 10 and Width 20,
        /// Right is 30, so X = 30 counts as inside.
        /// </summary>
        private bool ContainLocation(Control control, Point loc)
        {
            if (control.Top <= loc.Y && control.Bottom >= loc.Y && control.Left <= loc.X && control.Right >= loc.X)
                return true;
            return false;
        }

        /// <summary>
        /// Implemented by a Control; DragObject is read once, at mouse down.
        /// </summary>
        public interface IDragSource
        {
            object DragObject { get; }
        }
        /// <summary>
        /// Implemented by a Control; the manager calls it only with a non-null dragged object.
        /// </summary>
        public interface IDropTarget
        {
            void OnDropTargetNotify(object obj);
        }
    }
}
