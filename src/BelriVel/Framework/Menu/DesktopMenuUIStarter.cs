/*
 * Adapts MenuUIStarter so that the menu's main form is watched through a WrapperForm, whose
 * Disposed event tells the ApplicationStarter to stop. Each time the base class sets a main form,
 * the shared session is reset to the connection's session id and the wrapper is pointed at the new
 * form. LogOut is overridden to do nothing, and LogIn performs the base logout and login itself.
 */
using System;
using BelriVel.Framework.Desktop;
using BelriVel.Framework.Menu;

using System.Windows.Forms;

namespace BelriVel.Framework.Menu
{
    public class DesktopMenuUIStarter: MenuUIStarter
    {
        public DesktopMenuUIStarter(ApplicationStarter appStarter, string sessionId)
            : base(new string[] { sessionId })
        {
            AppStarter = appStarter;
            mainForm = base.MainForm;
        }
        private readonly ApplicationStarter AppStarter;

        private Form mainForm;

        private void WrapperForm_Disposed(object sender, EventArgs e)
        {
            // The CloseReason passed here is always UserClosing, whatever actually caused the form
            // to be disposed.
            AppStarter.MainForm_FormClosed(this.WrapperForm, new FormClosedEventArgs(CloseReason.UserClosing));
        }
        protected override void LogOut()
        {

        }
        protected override void LogIn()
        {
            // Detaching the current form first means that, if it is disposed during the base
            // logout or login, this does not reach WrapperForm_Disposed and stop the application.
            this.WrapperForm.SetForm(null);
            base.LogOut();            
            base.LogIn();            
        }
        protected override void SetMainForm()
        {
            base.SetMainForm();
            // AppStarter can be null only if null was passed in; in that case the session reset is
            // skipped.
            if (AppStarter != null)
            {
                AppStarter.ApplicationSession.Reset(ConnectionInstance.IDSession);
            }
            mainForm = this.MainForm;            
            WrapperForm.SetForm(mainForm);
        }
        private WrapperForm wrapperForm;
        public WrapperForm WrapperForm
        {
            get
            {
                // The wrapper is built lazily around whichever form mainForm holds at first
                // access, and it is subscribed to exactly once.
                if (wrapperForm == null)
                {
                    wrapperForm = new WrapperForm(mainForm);
                    wrapperForm.Disposed += new EventHandler(WrapperForm_Disposed);
                }
                return wrapperForm;
            }
        }
    }
}
