namespace BelriVel.Framework.Desktop
{
    using BelriVel.Framework.Authentication;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.Framework.CommonControls;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.Factory;
    using BelriVel.Framework.Menu;
    using BelriVel.Framework.UserInterfaces;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public class FormLauncher : Form
    {
        private static volatile List<object> openedForms = new List<object>();
        private static Thread thread;
        private static FormLauncher instance;
        private static readonly object instanceLock = new object();
        private static readonly AutoResetEvent instanceCreated = new AutoResetEvent(false);

        private FormLauncher()
        {
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Size = new System.Drawing.Size(0, 0);
            this.Visible = false;
        }

        private static FormLauncher Instance
        {
            get
            {
                lock (instanceLock)
                {
                    if (instance == null)
                    {
                        thread = new Thread(new ThreadStart(RunFormLauncher));
                        thread.TrySetApartmentState(ApartmentState.STA);
                        thread.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
                        thread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentCulture;
                        thread.Start();
                        instanceCreated.WaitOne();
                    }

                    return instance;
                }
            }
        }
        static void OnChildFormClosed(object sender, System.EventArgs e)
        {
            lock (openedForms)
                openedForms.Remove((IComponent)sender);
        }

        static void FormLauncher_FormClosed(object sender, FormClosedEventArgs e)
        {
            lock(openedForms)
                openedForms.Remove(sender);
        }

        static void AddForm(object form)
        {
            lock (openedForms)
            {
                if (form is IComponent)
                {
                    ((IComponent)form).Disposed += new EventHandler(OnChildFormClosed);
                    openedForms.Add(form);
                }
                else
                    if (form is IUserInterface)
                    {
                        ((IUserInterface)form).FormClosed += new FormClosedEventHandler(FormLauncher_FormClosed);
                        openedForms.Add(form);
                    }
            }
        }

        public static void CloseAll()
        {
            while (openedForms.Count > 0)
            {
                object o = (openedForms[0]);
                if (o is IDisposable)
                    ((IDisposable)o).Dispose();
            }
        }

        public static int GetOpenedFormsCount()
        {
            return openedForms.Count;
        }

        protected override void OnShown(EventArgs e)
        {
            this.Visible = false;
            base.OnShown(e);
        }

        [STAThread]
        private static void RunFormLauncher()
        {
            FormLauncher launcher = new FormLauncher();
            IntPtr handle = launcher.Handle;
            instance = launcher;
            instanceCreated.Set();
            Application.Run(launcher);
        }

        public static void Exit()
        {
            if (thread != null && instance != null)
            {
                if (Instance.InvokeRequired)
                {
                    System.Windows.Forms.MethodInvoker del = new MethodInvoker(FormLauncher.Exit);
                    instance.Invoke(del);
                    return;
                }


                instance.Close();
                instance = null;
            }
        }

        public static void ShowRead(IUserInterface ui, BaseBusinessKey key)
        {
            if (Instance.InvokeRequired)
            {
                System.Windows.Forms.MethodInvoker del = new MethodInvoker(delegate()
                                                                               {
                                                                                   FormLauncher.ShowRead(ui, key);
                                                                               });
                instance.Invoke(del);
                return;
            }

            ui.ShowRead(key);
        }

        public static void ShowNew(IUserInterface ui)
        {
            if (Instance.InvokeRequired)
            {
                System.Windows.Forms.MethodInvoker del = new MethodInvoker(delegate()
                                                                               {
                                                                                   FormLauncher.ShowNew(ui);
                                                                               });
                instance.Invoke(del);
                return;
            }

            ui.ShowNew();
        }

        public static void Show(System.Windows.Forms.Form ui)
        {
            if (Instance.InvokeRequired)
            {
                System.Windows.Forms.MethodInvoker del = new MethodInvoker(delegate()
                {
                    FormLauncher.Show(ui);
                });
                instance.Invoke(del);
                return;
            }

            ui.Show();
        }

        public static void Activate(Form ui)
        {
            if (Instance.InvokeRequired)
            {
                System.Windows.Forms.MethodInvoker del = new MethodInvoker(delegate ()
                {
                    FormLauncher.Activate(ui);
                });
                instance.Invoke(del);
                return;
            }

            ui.Activate();
        }

        public static IUserInterface CreateUI(string name, Connection connectionInstance, Framework.AlrilixSystem.InfoSystem infoSystemInstance)
        {
            if (Instance.InvokeRequired)
            {
                IUserInterface ret=null;
                System.Windows.Forms.MethodInvoker del = new MethodInvoker(delegate ()
                {
                    ret = FormLauncher.CreateUI(name, connectionInstance, infoSystemInstance);
                });
                instance.Invoke(del);

                return ret;
            }

            IUserInterface retUI = (IUserInterface)Factory.CreateInstance(name, connectionInstance, null, connectionInstance, infoSystemInstance);
            AddForm(retUI);
            return retUI;
        }

        public static IProcessForm CreateIProcessForm(string name, Connection connectionInstance, Framework.AlrilixSystem.InfoSystem infoSystemInstance)
        {
            if (Instance.InvokeRequired)
            {
                IProcessForm ret = null;
                System.Windows.Forms.MethodInvoker del = new MethodInvoker(delegate ()
                {
                    ret = FormLauncher.CreateIProcessForm(name, connectionInstance, infoSystemInstance);
                });
                instance.Invoke(del);

                return ret;
            }

            IProcessForm retUI = (IProcessForm)Factory.CreateInstance(name, connectionInstance, null, connectionInstance, infoSystemInstance);
            AddForm(retUI);
            return retUI;
        }
        
        internal static MenuUIStarter CreateMenuUIStarter(Connection connection, Framework.AlrilixSystem.InfoSystem infoSystem, ApplicationStarter applicationStarter, string sessionId)
        {
            if (Instance.InvokeRequired)
            {
                MenuUIStarter ret = null;
                System.Windows.Forms.MethodInvoker del = new MethodInvoker(delegate()
                                                                               {
                                                                                   ret = FormLauncher.CreateMenuUIStarter(connection, infoSystem, applicationStarter, sessionId);
                                                                               });
                instance.Invoke(del);

                return ret;
            }

            MenuUIStarter retMenuUIStarter = Factory.CreateInstance<DesktopMenuUIStarter>(connection, null, applicationStarter, sessionId);
            AddForm(((DesktopMenuUIStarter) retMenuUIStarter).WrapperForm);
            return retMenuUIStarter;
        }

        public static void ShowLogin(Connection connection, Framework.AlrilixSystem.InfoSystem infoSystem, Framework.AlrilixSystem.BatchProcessInfoSystem elabSystem)
        {
            if (Instance.InvokeRequired)
            {
                System.Windows.Forms.MethodInvoker del = new MethodInvoker(delegate()
                                                                               {
                                                                                   FormLauncher.ShowLogin(connection, infoSystem, elabSystem);
                                                                               });
                instance.Invoke(del);
                return;
            }
            try
            {
                AuthenticationForm logon = Factory.CreateInstance<AuthenticationForm>(null, null, connection, infoSystem, elabSystem);

                /* Stabilisce sul dispositivo se bisogna far stare in primo piano o no la schramaturato */
                Task.Factory.StartNew(() =>
                {
                    Thread.Sleep(500);
                    
#if !WindowsCE
                    MethodInvoker del = new MethodInvoker(logon.BringToFront);
                    Instance.Invoke(del);
#endif //WindowsCE
                });
                
                logon.ShowDialog();
            }
            finally
            {
                SplashScreenManager.EndSplashScreen();
            }
        }
    }
}
