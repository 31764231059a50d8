/*
 * Lets a BehaviorForm be opened and closed by a mediator message and exposes its closing through
 * IUserInterfaceForDaemon, whose FormClosed event forwards to the form's own.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BelriVel.Framework.BehaviorUI;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Menu;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Mediator;
using Infragistics.Win.UltraWinGrid;
using System.Drawing;
using BelriVel.Framework.Configuration;

namespace BelriVel.Framework.UserInterfaces
{
    /// <summary>
    /// Implementazione Gui per BehaviorForm
    /// </summary>
    public class BehaviorUI : BehaviorForm, IUserInterfaceForDaemon
    {
        public BehaviorUI(Connection actualConnection, InfoSystem actualInfosystem)
            : base(actualConnection, actualInfosystem)
        {
        }

        public BehaviorUI()
        {
        }

        /// <summary>
        /// A visible flag shows the form modally, so ShowDialog does not return until the form
        /// closes; any other value closes it.
        /// </summary>
        [MediatorTarget("BehaviorUIVisibleChanged")]
        public void ReceiveBehaviorUIVisibleChanged(Object sender, EventArgs eargs)
        {
            VisibleChangedEventArgs args = eargs as VisibleChangedEventArgs;
            if (args.Visible)
            {
                ShowDialog();
            }
            else
            {
                Close();
            }
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BehaviorUI));
            this.SuspendLayout();
            // 
            // BehaviorUI
            // 

            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Font = null;
            this.Icon = null;
            this.Name = "BehaviorUI";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Subscribers through the interface get the form's own FormClosed notification.
        /// </summary>
        event FormClosedEventHandler IUserInterfaceForDaemon.FormClosed
        {
            add { FormClosed += value; }
            remove { FormClosed -= value; }
        }
    }
}
