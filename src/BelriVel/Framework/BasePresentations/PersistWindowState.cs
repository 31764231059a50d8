/*
 * Saves a form's bounds when the form closes and restores them when it loads. The constructor
 * subscribes to the form's Closing and Load events, and the bounds are stored as a FormInfo
 * through a user settings manager given the current primary screen size.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BelriVel.Framework.CommonControls;
using BelriVel.Framework.UserInterfaces.BaseForm;

namespace BelriVel.Framework.BasePresentations
{
    public class PersistWindowState : Component
    {
        private readonly Form parent;
        private readonly UserSettingsManager<FormInfo> manager;

        public PersistWindowState(Form parent, StorageMedia storageMedia)
        {
            this.parent = parent;
            manager = new UserSettingsManager<FormInfo>(parent as IProvidesConnectionInfosystem, storageMedia, new System.Drawing.Size(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height));
            parent.Closing += OnClosing;
            parent.Load += OnLoad;
        }

        void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SerializeFormInfo();
        }

        void OnLoad(object sender, EventArgs e)
        {
            DeserializeFormInfo();
        }

        public void DeserializeFormInfo()
        {
            var info = manager.Load();

            if (info != null)
                info.ApplySettings(parent);
        }

        public void SerializeFormInfo()
        {
            var info = new FormInfo(parent);
            // Bounds are saved only in the Normal state, so closing while maximized or minimized
            // keeps whatever normal bounds were stored last.
            if (info.WindowState == FormWindowState.Normal)
            {
                manager.Save(info);
            }
        }
    }
}
