/*
 * Exposes a Form as an IComponent by forwarding the form's Disposed event as its own Disposed
 * event, with the wrapper as the sender. SetForm unhooks the previous form before hooking the new
 * one, so only the current form can raise the event; null is allowed and simply leaves the wrapper
 * empty. Dispose disposes the wrapped form, which then triggers Disposed.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
namespace BelriVel.Framework.Menu
{
    public class WrapperForm : IComponent
    {
        public WrapperForm(Form form)
        {
            SetForm(form);
        }
        private Form internalForm;
        public void SetForm(Form form)
        {
            if (internalForm != null)
            {
                // Removing with a new delegate instance works because delegates with the same
                // target and method compare equal.
                internalForm.Disposed -= new EventHandler(internalForm_Disposed);
            }
            internalForm = form;
            if (internalForm != null)
            {
                internalForm.Disposed += new EventHandler(internalForm_Disposed);
            }
        }
        private void internalForm_Disposed(object sender, EventArgs e)
        {
            if (this.Disposed != null)
            {
                this.Disposed(this, new EventArgs());
            }
        }
        #region IComponent Members
        public void Dispose()
        {
            if (internalForm != null)
            {
                internalForm.Dispose();
            }
        }
        public event EventHandler Disposed;
        public System.ComponentModel.ISite Site
        {
            get;
            set;
        }
        #endregion
    }
}
