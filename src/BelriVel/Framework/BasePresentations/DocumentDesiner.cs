/*
 * Declares a form designer derived from DocumentDesigner. Its overrides for drag enter, drag
 * leave, drag complete, drag drop and new-component initialization each just call the base
 * implementation, so design-time behavior matches DocumentDesigner.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using BelriVel.Framework.BasePresentations;

namespace BelriVel.Framework.BasePresentations
{
    public class DocumetFormDesigner : DocumentDesigner
    {
        protected override void OnDragEnter(DragEventArgs de)
        {
            base.OnDragEnter(de);
        }

        protected override  void OnDragLeave(EventArgs e)
        {
            base.OnDragLeave(e);
        }

        protected override void OnDragComplete(DragEventArgs de)
        {
            base.OnDragComplete(de);
        }

        public override void InitializeNewComponent(System.Collections.IDictionary defaultValues)
        {
            base.InitializeNewComponent(defaultValues);
        }

        protected override void OnDragDrop(DragEventArgs de)
        {
            base.OnDragDrop(de);
        }
    }
}
