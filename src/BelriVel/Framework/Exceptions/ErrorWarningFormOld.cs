/*
 * Shows one of several error or warning inputs in a window with a message box on top and a tab
 * area of details below. Each public Show or ShowDialog overload stores its argument through a
 * private property; the property's setter fills the message, stack trace, Data-tab fields and
 * grids, sets the caption and icon, records a DisplayMode and collapses the tab area, all before
 * the window appears. The ExceptionWarningList setter runs the exception-list and warning-list
 * setters in turn and then overrides their message and icon. OnShown reads the stored exceptions
 * to choose between Close/Details and Yes/No buttons.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using BelriVel.Framework.Messages;


namespace BelriVel.Framework.Exceptions
{
    public partial class ErrorWarningFormOld : Form
    {
        /// <summary>
        /// One value for each kind of input the property setters accept. Each setter writes it to
        /// CurrentDisplayMode; a single AlrilixException is also recorded as BaseAlrilixExcpetion.
        /// </summary>
        enum DisplayMode
        {
            SystemException,
            BaseAlrilixExcpetion,
            BaseAlrilixExcpetionList,
            Warning,
            WarningList,
            ExceptionWarningList
        }

        /// <summary>
        /// Holds the theme that OnLoad applies through StylingManager.LoadTheme.
        /// </summary>
        private Infragistics.Win.AppStyling.Runtime.AppStylistRuntime stylistRuntime = new Infragistics.Win.AppStyling.Runtime.AppStylistRuntime();

        #region constructor

        public ErrorWarningFormOld()
        {
            InitializeComponent();
            // Taken after InitializeComponent, so this is the full designer height with the detail
            // tabs open; ExpandCollapse restores it when expanding.
            originalHeight = Height;
        }

        #endregion

        #region methods

        public DialogResult ShowDialog(System.Exception exc)
        {
            // The type tests run in this order, and a value matching several of them goes to the
            // first matching overload. Any exception matching none of them is shown as a plain
            // System.Exception with its message, stack trace and Source.
            if (exc is ExceptionWarningList)
                return ShowDialog((ExceptionWarningList)exc);
            else if (exc is AlrilixException)
                return ShowDialog((AlrilixException)exc);
            else if (exc is BaseExceptionList)
                return ShowDialog((BaseExceptionList)exc);
            else if (exc is BaseException)
                return ShowDialog((BaseException)exc);
            else
            {
                // The setter fills the controls before the modal loop starts, so the window opens
                // already populated.
                SystemException = exc;
                return ShowDialog();
            }
        }

        public DialogResult ShowDialog(BaseException alrilixEx)
        {
            BaseAlrilixException = alrilixEx;
            return ShowDialog();
        }

        public DialogResult ShowDialog(AlrilixException alrilixEx)
        {
            AlrilixExceptionInstance = alrilixEx;
            return ShowDialog();
        }

        public DialogResult ShowDialog(BaseExceptionList exceptionList)
        {
            BaseAlrilixExceptionList = exceptionList;
            return ShowDialog();
        }

        public DialogResult ShowDialog(Warning warn)
        {
            Warning = warn;
            return ShowDialog();
        }

        public DialogResult ShowDialog(WarningMessageLogList warnList)
        {
            WarningList = warnList;
            return ShowDialog();
        }

        public DialogResult ShowDialog(ExceptionWarningList excWarniList)
        {
            AlrilixExceptionWarniList = excWarniList;
            return ShowDialog();
        }


        /// <summary>
        /// Same dispatch as ShowDialog(System.Exception), but the window opens modeless and nothing
        /// is returned.
        /// </summary>
        public void Show(System.Exception exc)
        {
            if (exc is ExceptionWarningList)
                Show((ExceptionWarningList)exc);
            else if (exc is AlrilixException)
                Show((AlrilixException)exc);
            else if (exc is BaseExceptionList)
                Show((BaseExceptionList)exc);
            else if (exc is BaseException)
                Show((BaseException)exc);
            else
            {
                SystemException = exc;
                Show();
            }
        }

        public void Show(BaseException alrilixEx)
        {
            BaseAlrilixException = alrilixEx;
            Show();
        }

        public void Show(BaseExceptionList exceptionList)
        {
            BaseAlrilixExceptionList = exceptionList;
            Show();
        }

        public void Show(AlrilixException alrilixEx)
        {
            AlrilixExceptionInstance = alrilixEx;
            Show();
        }

        public void Show(Warning warn)
        {
            Warning = warn;
            Show();
        }

        public void Show(WarningMessageLogList warnList)
        {
            WarningList = warnList;
            Show();
        }

        public void Show(ExceptionWarningList excWarniList)
        {
            AlrilixExceptionWarniList = excWarniList;
            Show();
        }


        #endregion

        #region properties

        private DisplayMode CurrentDisplayMode
        {
            get { return currentDisplayMode; }
            set { currentDisplayMode = value; }
        }

        /// <summary>
        /// Along with three other exception properties, OnShown reads this getter; a non-null value
        /// keeps the Close and Details buttons.
        /// </summary>
        private System.Exception SystemException
        {
            set
            {
                CurrentDisplayMode = DisplayMode.SystemException;
                Collapse();
                txtErrorMessage.Text = value.Message;
                txtStackTrace.Text = value.StackTrace;
                this.Text = value.Source;
                this.Icon = Framework.UserInterfaces.Exceptions.ResourcesExc.error;
                systemException = value;
            }

            get
            {
                return systemException;
            }
        }

        private BaseException BaseAlrilixException
        {
            get { return baseAlrilixException; }
            set
            {
                CurrentDisplayMode = DisplayMode.BaseAlrilixExcpetion;
                Collapse();
                // Shows InnerMessage rather than Message in the top box.
                txtErrorMessage.Text = value.InnerMessage;
                txtStackTrace.Text = value.StackTrace;
                this.Text = value.Source;
                this.Icon = Framework.UserInterfaces.Exceptions.ResourcesExc.error;
                baseAlrilixException = value;
            }
        }

        /// <summary>
        /// Like BaseAlrilixException, and also fills the Data tab from FieldName, TableName and
        /// CreationDateTime.
        /// </summary>
        private AlrilixException AlrilixExceptionInstance
        {
            set
            {
                CurrentDisplayMode = DisplayMode.BaseAlrilixExcpetion;
                Collapse();
                txtErrorMessage.Text = value.InnerMessage;
                txtStackTrace.Text = value.StackTrace;
                this.Text = value.Source;
                this.Icon = Framework.UserInterfaces.Exceptions.ResourcesExc.error;
                txtFieldName.Text = value.FieldName;
                txtElementName.Text = value.TableName;
                dtDateTime.Text = value.CreationDateTime.ToString();
                alrilixExceptionInstance = value;
            }

            get
            {
                return alrilixExceptionInstance;
            }
        }
  
        /// <summary>
        /// Sets only the message and the warning icon; the stack trace, Data tab and grids keep
        /// whatever they held.
        /// </summary>
        private Warning Warning
        {
            get { return warning; }
            set
            {
                this.Icon = Framework.UserInterfaces.Exceptions.ResourcesExc.warning;
                CurrentDisplayMode = ErrorWarningFormOld.DisplayMode.Warning;
                Collapse();
                txtErrorMessage.Text = value.Message;
                warning = value;
            }
        }

        private WarningMessageLogList WarningList
        {
            get { return warningList; }
            set
            {
                CurrentDisplayMode = DisplayMode.WarningList;

                Collapse();
                this.Icon = Framework.UserInterfaces.Exceptions.ResourcesExc.warning;

                // The top box takes the first entry's message only when that entry is a Warning;
                // an empty list leaves the box unchanged.
                if(value.Count > 0 && value[0] is Warning)
                    txtErrorMessage.Text = ((Warning)value[0]).Message;
                warningList = value;
                // SetWarningStatus runs before the grid binds, so the rows see the status it sets.
                warningList.SetWarningStatus();
                ultraGridWarnings.SetDataBinding(warningList, null, true);
                // Opens the "Others" tab only if binding produced at least one row; otherwise the
                // area stays collapsed.
                ShowWarningListTab();
            }
        }

        private BaseExceptionList BaseAlrilixExceptionList
        {
            get { return baseAlrilixExceptionList; }
            set
            {
                CurrentDisplayMode = DisplayMode.BaseAlrilixExcpetionList;
                Collapse();
                // The first exception supplies the top message, stack trace, caption and, if it is
                // an AlrilixException, the Data tab.
                if (value.Count > 0)
                {
                    txtErrorMessage.Text = value[0].InnerMessage;
                    txtStackTrace.Text = value[0].StackTrace;
                    this.Text = value[0].Source;
                    if (value[0] is AlrilixException)
                    {
                        txtFieldName.Text = ((AlrilixException)value[0]).FieldName;
                        txtElementName.Text = ((AlrilixException)value[0]).TableName;
                        dtDateTime.Text = ((AlrilixException)value[0]).CreationDateTime.ToString();
                    }
                    this.Text = value[0].Source;
                }
                this.Icon = Framework.UserInterfaces.Exceptions.ResourcesExc.error;
                baseAlrilixExceptionList = value;

                // Column names match the designer's "BandErrors" columns, so the grid keeps its
                // captions, widths and date mask; the hidden RowNumber column has no table column.
                DataTable dt = new DataTable("ErrorDT");
                dt.Columns.Add("Message", typeof(string));
                dt.Columns.Add("FieldName", typeof(string));
                dt.Columns.Add("TableName", typeof(string));
                dt.Columns.Add("CreationDateTime", typeof(DateTime));
                DataRow nr;
                foreach (BaseException item in baseAlrilixExceptionList)
                {
                    nr = dt.NewRow();
                    // Items that are not AlrilixException get a message only, leaving the other
                    // cells DBNull. For a list of a BaseException then an AlrilixException, the
                    // grid shows two rows and only the second has field, element and date.
                    AlrilixException e = item as AlrilixException;
                    nr["Message"] = item.InnerMessage;
                    if (e != null)
                    {
                        nr["FieldName"] = e.FieldName;
                        nr["TableName"] = e.TableName;
                        nr["CreationDateTime"] = e.CreationDateTime;
                    }
                    dt.Rows.Add(nr);
                }
                ultraGridErrors.SetDataBinding(dt, null, true);
            }
        }

        private ExceptionWarningList AlrilixExceptionWarniList
        {
            get { return alrilixExceptionWarniList; }
            set
            {
                alrilixExceptionWarniList = value;
                // Both setters collapse the area, set icons and text; the lines below run after
                // them and override their message, icon and tab state.
                BaseAlrilixExceptionList = alrilixExceptionWarniList.Exceptions;
                WarningList = alrilixExceptionWarniList.WarningsMessageLogs;
                // Collapses again after WarningList may have expanded the area for its rows; the
                // tab area reopens only through the else branch below.
                Collapse();
                CurrentDisplayMode = DisplayMode.ExceptionWarningList;
                txtErrorMessage.Text = alrilixExceptionWarniList.Message;
                // The warning icon is set here only when there are no exceptions and no warnings
                // counted as errors; when exceptions exist the branch below switches to the error
                // icon.
                if ((BaseAlrilixExceptionList != null && BaseAlrilixExceptionList.Count == 0) || BaseAlrilixExceptionList == null)
                    if ((WarningList != null && WarningList.WarningAsErrorsCount == 0) || WarningList == null)
                        this.Icon = Framework.UserInterfaces.Exceptions.ResourcesExc.warning;

                // Exceptions take priority: when at least one exists, the first one fills the top
                // message, caption, stack trace and Data tab.
                if (BaseAlrilixExceptionList != null && BaseAlrilixExceptionList.Count > 0)
                {
                    txtStackTrace.Text = BaseAlrilixExceptionList[0].StackTrace;
                    this.Text = BaseAlrilixExceptionList[0].Source;
                    txtStackTrace.Text = BaseAlrilixExceptionList[0].StackTrace;
                    this.Icon = Framework.UserInterfaces.Exceptions.ResourcesExc.error;
                    txtErrorMessage.Text = BaseAlrilixExceptionList[0].InnerMessage;
                    if (BaseAlrilixExceptionList[0] is AlrilixException)
                    {
                        txtFieldName.Text = ((AlrilixException)BaseAlrilixExceptionList[0]).FieldName;
                        txtElementName.Text = ((AlrilixException)BaseAlrilixExceptionList[0]).TableName;
                        dtDateTime.Text = ((AlrilixException)BaseAlrilixExceptionList[0]).CreationDateTime.ToString();
                    }
                }
                else if (WarningList.Count > 0)
                {
                    if(WarningList[0] is Framework.Exceptions.Warning)
                        txtErrorMessage.Text = ((Framework.Exceptions.Warning)WarningList[0]).Message;
                    ShowWarningListTab();
                }                   
            }
        }

        #endregion

        #region members

        BaseException baseAlrilixException;
        BaseExceptionList baseAlrilixExceptionList;
        AlrilixException alrilixExceptionInstance;
        Warning warning;
        WarningMessageLogList warningList;
        System.Exception systemException;
        ExceptionWarningList alrilixExceptionWarniList;
        DisplayMode currentDisplayMode;

        #endregion

        #region GUI

        int originalHeight;

        /// <summary>
        /// Toggles the detail area. Collapse shrinks the form by the tab control's height; because
        /// the tab control is anchored to the bottom it shrinks with the form, to a height of 0. A
        /// height of 0 here therefore means collapsed, and restoring originalHeight reopens it; any
        /// other height collapses.
        /// </summary>
        private void ExpandCollapse()
        {
            Size arrangeToSize = ultraTabDetails.Size;
            if (arrangeToSize.Height == 0)
            {
                Height = originalHeight;
                return;
            }

            Height = Height - ultraTabDetails.Size.Height;
        }

        private void Collapse()
        {
            // Calling this while already collapsed subtracts 0, so repeated calls from several
            // setters leave the height unchanged.
            Height = Height - ultraTabDetails.Size.Height;
        }

        private void ShowWarningListTab()
        {
            // With no rows, neither expands the area nor switches tabs.
            if (ultraGridWarnings.Rows.Count > 0)
            {
                ExpandCollapse();
                // Selects the "Others" tab, the page holding the warnings grid.
                if (!ultraTabPageControl2.Tab.Selected)
                    ultraTabDetails.SelectedTab = ultraTabPageControl2.Tab;
            }
        }
        
        /// <summary>
        /// Toggles the detail tabs open or shut on each click.
        /// </summary>
        private void btDetails_Click(object sender, EventArgs e)
        {
            ExpandCollapse();
        }

        /// <summary>
        /// Also triggered by Enter, since the designer makes this the AcceptButton.
        /// </summary>
        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            BelriVel.Framework.UserInterfaces.StylingManager.LoadTheme(stylistRuntime);
        }

        /// <summary>
        /// When none of the four exception properties was set, the form was given only a Warning or
        /// WarningMessageLogList, so Close and Details are replaced by Yes and No. An
        /// ExceptionWarningList sets BaseAlrilixExceptionList, so it keeps Close and Details.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            if (BaseAlrilixException == null && BaseAlrilixExceptionList == null && SystemException == null && AlrilixExceptionInstance == null)
            {
                btClose.Visible = false;
                btDetails.Visible = false;
                btYes.Visible = true;
                btNo.Visible = true;
            }

            base.OnShown(e);
        }

        /// <summary>
        /// The designer assigns DialogResult.Yes to this button and DialogResult.No to btNo.
        /// </summary>
        private void btYes_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btNo_Click(object sender, EventArgs e)
        {
            Close();
        }
   
        #endregion

        private void ultraGridErrors_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            if (ultraGridErrors.ActiveRow != null)
            {
                // Replaces the top message with the selected row's Message cell.
                txtErrorMessage.Text = ultraGridErrors.ActiveRow.Cells["Message"].Value.ToString();
            }
        }

        private void ultraGridWarnings_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            if (ultraGridWarnings.ActiveRow != null)
            {
                txtErrorMessage.Text = ultraGridWarnings.ActiveRow.Cells["Message"].Value.ToString();
            }
        }

        /// <summary>
        /// Builds a Warning from the code and arguments, shows it modally in a new
        /// ErrorWarningForm, and returns true only when the dialog result is DialogResult.Yes; any
        /// other result, including closing the window, gives false.
        /// </summary>
        public static bool Show(Warnings code, params string[] args)
        {
            Warning warning = new Warning(code, args);
            Framework.Exceptions.ErrorWarningForm form = new Framework.Exceptions.ErrorWarningForm();
            return form.ShowDialog(warning) == DialogResult.Yes;
        }
    }
}
