/*
 * RunInstaller(true) lets installation tools find this installer. It registers the loader service
 * to run as LocalSystem, with its display name, description and a service name that matches the
 * one the service sets itself.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace BelriVel.ELoaders.ETustenaLoaderService
{
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        private IContainer components;
        private ServiceProcessInstaller LoaderServiceProcessInstaller;
        private ServiceInstaller LoaderServiceInstaller;

        public ProjectInstaller()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            LoaderServiceProcessInstaller = new ServiceProcessInstaller();
            LoaderServiceInstaller = new ServiceInstaller();

            LoaderServiceProcessInstaller.Account = ServiceAccount.LocalSystem;
            LoaderServiceProcessInstaller.Password = null;
            LoaderServiceProcessInstaller.Username = null;

            LoaderServiceInstaller.Description = "Tustena - Servizio di import anagrafiche ed impegni";
            LoaderServiceInstaller.DisplayName = "Tustena - Servizio di import anagrafiche ed impegni";
            LoaderServiceInstaller.ServiceName = "LoaderService";

            Installers.AddRange(new Installer[]
                                {
                                    LoaderServiceProcessInstaller,
                                    LoaderServiceInstaller
                                });
        }
    }
}
