/*
 * Shows the user-level configuration settings in a grid and writes cell edits back through
 * ConfigurationsManager. The constructor stores the connection and info system, builds the
 * designer controls, filters the manager's collection down to UserConfigurationElement items and
 * binds them. When the grid lays out its band, InitializeLayout copies captions from the label
 * texts and fixes the order, width and visibility of the known columns. Each committed edit passes
 * through BeforeCellUpdate, which chooses a setter by column key and finds the setting by the
 * row's Name cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Menu;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.Mediator;
using BelriVel.Framework.Utilities;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace BelriVel.Framework.UserInterfaces
{
    public partial class ConfigurationsForm : System.Windows.Forms.Form, IUserInterfaceForDaemon
    {
        /// <summary>
        /// Kept so that each grid edit can reach the same ConfigurationsManager instance that
        /// filled the grid.
        /// </summary>
        private Connection connection;
        private InfoSystem infoSystem;

        public ConfigurationsForm(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;

            InitializeComponent();

            // Runs after InitializeComponent because the designer sets these two properties the
            // other way; placed earlier, the designer values would win.
            dataGrid.DisableContextMenu = true;
            dataGrid.AutoResize = false;


            // The grid is bound to this separate list, so it shows the settings present when the
            // form was built.
            List<UserConfigurationElement> collection = new List<UserConfigurationElement>();

            foreach (ConfigurationElement element in ConfigurationsManager.Instance(connection, infoSystem).ConfigurationsCollection)
            {
                if (element is UserConfigurationElement) // a name read with no row in the database is cached as a plain element, no setting to list
                    collection.Add((UserConfigurationElement)element);
            }

            dataGrid.DataSource = collection;
        }

        /// <summary>
        /// Every column gets a descending sort indicator and no filtering or summaries. The seven
        /// known keys get fixed positions 0 to 6, with captions taken from the labels, whose texts
        /// come from the form resources.
        /// </summary>
        private void dataGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            foreach (UltraGridColumn column in e.Layout.Bands[0].Columns)
            {
                column.SortIndicator = SortIndicator.Descending;
                column.AllowRowFiltering = DefaultableBoolean.False;
                column.AllowRowSummaries = AllowRowSummaries.False;

                if (column.Key.Equals("Name"))
                {
                    column.Header.Caption = labelName.Text;
                    column.Header.VisiblePosition = 0;
                    column.Width = 100;
                    column.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
                    column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.TextBox;
                    // Hidden but still read by BeforeCellUpdate to find which setting a row
                    // belongs to.
                    column.Hidden = true;
                }
                else if (column.Key.Equals("Description"))
                {
                    column.Header.Caption = labelDescription.Text;
                    column.Header.VisiblePosition = 1;
                    column.Width = 150;
                    column.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
                    column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.TextBox;
                }
                else if (column.Key.Equals("StandardValue"))
                {
                    column.Header.Caption = labelStandardValue.Text;
                    column.Header.VisiblePosition = 2;
                    column.Width = 100;
                    column.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
                    column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.TextBox;
                }
                else if (column.Key.Equals("SystemValue"))
                {
                    column.Header.Caption = labelSystemValue.Text;
                    column.Header.VisiblePosition = 3;
                    column.Width = 100;
                    column.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
                }
                else if (column.Key.Equals("ApplicationValue"))
                {
                    column.Header.Caption = labelApplicationValue.Text;
                    column.Header.VisiblePosition = 4;
                    column.Width = 100;
                    column.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
                }
                else if (column.Key.Equals("CompanyValue"))
                {
                    column.Header.Caption = labelCompanyValue.Text;
                    column.Header.VisiblePosition = 5;
                    column.Width = 100;
                    column.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
                }
                else if (column.Key.Equals("UserValue"))
                {
                    column.Header.Caption = labelUserValue.Text;
                    column.Header.VisiblePosition = 6;
                    column.Width = 100;
                    column.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
                    // Styled as a button yet hidden, so it does not show by default.
                    column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                    column.Hidden = true;
                }
                else
                {
                    // Any other bound property is pushed past the seven known positions and
                    // hidden; for example, a column at position 2 moves to 9.
                    column.Header.VisiblePosition += 7;
                    column.Hidden = true;
                }
            }

            dataGrid.AllowDrop = false;
            dataGrid.DisplayLayout.GroupByBox.Hidden = true;
            dataGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            dataGrid.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            dataGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;

        }

        private void dataGrid_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {
            // Only a real change reaches the manager; re-entering the same value writes nothing.
            if (!ValueChecker.Equals(e.NewValue, e.Cell.OriginalValue))
            {
                switch (e.Cell.Column.Key)
                {
                    case "SystemValue":
                        // Concatenating with String.Empty turns a null cell value into "" and any
                        // other value into its ToString text, so the setter always gets a string.
                        ConfigurationsManager.Instance(connection, infoSystem).SetSystemValue(String.Empty + e.Cell.Row.Cells["Name"].Value, String.Empty + e.NewValue);
                        break;
                    case "ApplicationValue":
                        ConfigurationsManager.Instance(connection, infoSystem).SetApplicationValue(String.Empty + e.Cell.Row.Cells["Name"].Value, String.Empty + e.NewValue);
                        break;
                    case "CompanyValue":
                        ConfigurationsManager.Instance(connection, infoSystem).SetCompanyValue(String.Empty + e.Cell.Row.Cells["Name"].Value, String.Empty + e.NewValue);
                        break;
                    case "UserValue":
                        ConfigurationsManager.Instance(connection, infoSystem).SetUserValue(String.Empty + e.Cell.Row.Cells["Name"].Value, String.Empty + e.NewValue);
                        break;
                }
            }
        }

        /// <summary>
        /// A visible flag shows the form modally, and ShowDialog returns only when it closes;
        /// otherwise the form is closed.
        /// </summary>
        [MediatorTarget("ConfigurationsFormVisibleChanged")]
        public void ReceiveConfigurationsFormVisibleChanged(Object sender, EventArgs eargs)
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

        /// <summary>
        /// Subscribers through the daemon interface get the form's own FormClosed notification.
        /// </summary>
        event FormClosedEventHandler IUserInterfaceForDaemon.FormClosed
        {
            add { FormClosed += value; }
            remove { FormClosed -= value; }
        }
    }
}
