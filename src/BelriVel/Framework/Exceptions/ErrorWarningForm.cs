using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using BelriVel.Framework.UserInterfaces;
using BelriVel.Framework.UserInterfaces.Properties;
using BelriVel.Framework.Messages;

namespace BelriVel.Framework.Exceptions
{
	/// <summary>
	/// Form used to display exceptions and warnings
	/// </summary>
	public class ErrorWarningForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		internal protected System.Windows.Forms.Panel ErrorWarningFormExt_Fill_Panel;
		private System.Windows.Forms.Button buttonCopy;
		private System.Windows.Forms.Button buttonDetails;
		internal protected UltraLabel labelCancel;
		internal protected UltraLabel labelIgnoreAll;
		internal protected UltraLabel labelIgnore;
		internal protected UltraLabel labelYes;
		internal protected Panel panelExtendedButtons;
		protected internal Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox;
        protected internal UltraLabel ultraLabel1;
        private readonly Infragistics.Win.AppStyling.Runtime.AppStylistRuntime stylistRuntime = new Infragistics.Win.AppStyling.Runtime.AppStylistRuntime();

		// This private form implements the behavior the form
		private GeneralLayout layout;
		// Exceptions
		private BaseExceptionList baseAlrilixExceptionList=new BaseExceptionList();
		private BaseException baseAlrilixException;
		private System.Exception detailLink;
		// Each one
		private System.Exception systemException;
		private AlrilixException alrilixExceptionInstance;

		// Warnings
		private ExceptionWarningList alrilixExceptionWarningList=new ExceptionWarningList();
		private Warning warning;
		private Messaging message;
		private WarningMessageLogList warningList=new WarningMessageLogList();	
		/// <summary>
		/// Constructor. Loads the form in UI mode
		/// </summary>
		public ErrorWarningForm()
		{
			//
			// Required designer variables.
			//
			InitializeComponent();
			
		}

        /// <summary>
        /// Overrides the load event, appling the theme
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            UserInterfaces.StylingManager.LoadTheme(stylistRuntime);
        }
		/// <summary>
		/// Applies the desired behavior to the form and its controls based on the display mode argument
		/// </summary>
		/// <param name="mode">Use this to setup the form behavior and appearance</param>
		private void ApplyBehavior(DisplayMode mode)
		{
	        layout = null;
			switch (mode)
			{
				case DisplayMode.UIWarning:
					this.layout = new UIWarningLayout(this);
					break;

				case DisplayMode.Warning:
					this.layout = new WarningLayout(this);
					break;

				case DisplayMode.WarningList:
					this.layout = new WarningListLayout(this);
					break;

				case DisplayMode.Exception:
					this.layout = new ExceptionLayout(this);
					break;
				case DisplayMode.MessageLog:
					this.layout = new MessageLogLayout(this);
					break;
			}
			if (layout != null)
			{
				layout.Initialize();
			}
		}
		/// <summary>
		/// Overrides the textbox text
		/// </summary>
		/// <param name="text">Text to show</param>
		private void SetText(string text)
		{
			layout.Value = text;
		}
		/// <summary>
		/// Copies the warning in the list to the textbox
		/// </summary>
		/// <param name="list">Warning message list to copy</param>
		private void SetList(IList list)
		{
			List<string> list1 = new List<string>();
			foreach (Warning warning in list)
			{
				list1.Add(warning.Message);
			}
			layout.Value = list1;
		}
		/// <summary>
		/// Details handler, opens the details exception form
		/// </summary>
		/// <param name="sender">Button that called this handler</param>
		/// <param name="e">Handler arguments</param>
		private void DetailsHandler(object sender, System.EventArgs e)
		{
			if (this.DetailLink!=null)
			{
				ErrorWarningDetailForm dialog = new ErrorWarningDetailForm((System.Exception)this.DetailLink);
				dialog.ShowDialog();
			}
		}
		/// <summary>
		/// Ignores the current warning
		/// </summary>
		/// <param name="sender">Button that called this handler</param>
		/// <param name="e">Event arguments</param>
		protected internal void IgnoreHandler(object sender, System.EventArgs e)
		{
			if (this.Warning!=null)
			{
				this.Warning.Ignored=true; 
			}
			this.DialogResult = DialogResult.Yes;
			this.Close();
		}
		/// <summary>
		/// Ignores all warnings in the warning list
		/// </summary>
		/// <param name="sender">Button that called this handler</param>
		/// <param name="e">Event arguments</param>
		protected internal void IgnoreAllHandler(object sender, System.EventArgs e)
		{
			if (null!=this.WarningList)
			{
				foreach (Warning warning in this.WarningList.AllList)
				{
					if (!warning.Ignored)warning.Ignored=true;
				}
			}
			this.DialogResult = DialogResult.Yes;
		}
		/// <summary>
		/// Close handler, just closes the form
		/// </summary>
		/// <param name="sender">Button that called this handler</param>
		/// <param name="e">Event arguments</param>
		protected internal void CloseHandler(object sender, System.EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// Copies the details to the clipboard
		/// </summary>
		/// <param name="sender">Button that called this handler</param>
		/// <param name="e">Event arguments</param>
		internal void ClipboardCopyHandler(object sender, System.EventArgs e)
		{
			string message = layout.Value.ToString();
			if (!string.IsNullOrEmpty(message))
			{
				Clipboard.SetText(message);
			}
		}
		#region Properties
		private System.Exception DetailLink
		{
			get{return this.detailLink;}
			set{this.detailLink=value;}
		}
		/// <summary>
		/// A base system exception to show
		/// </summary>
		public System.Exception SystemException
		{
			get
			{
				return this.systemException;
			}
			set
			{
				this.systemException=value;
				ApplyBehavior(DisplayMode.Exception);
				if (value!=null)
				{
					SetText(value.Message);
					this.DetailLink=value;
				}

			}
		}
		/// <summary>
		/// An alrilix framework base exception to show
		/// </summary>
		public BaseException BaseAlrilixException
		{
			get
			{
				return this.baseAlrilixException;
			}
			set
			{
				this.baseAlrilixException=value;
				ApplyBehavior(DisplayMode.Exception);
				if (value!=null)
				{
					SetText(value.InnerMessage);
					this.Text = string.IsNullOrEmpty(value.Source) ? "Exception" : value.Source;
					this.DetailLink=value;
				}
			}
		}

		/// <summary>
		/// An alrilix framework exception to show
		/// </summary>
		public AlrilixException AlrilixExceptionInstance
		{
			get
			{
				return this.alrilixExceptionInstance;
			}
			set
			{
				this.alrilixExceptionInstance=value;
				ApplyBehavior(DisplayMode.Exception);
				if (value!=null)
				{
					SetText( value.InnerMessage);
					this.DetailLink=value;
				}
			}
		}
		/// <summary>
		/// Alrilix framework base exception list to show
		/// </summary>
		public BaseExceptionList BaseAlrilixExceptionList
		{
			get
			{
				return this.baseAlrilixExceptionList;
			}
			set
			{
				ApplyBehavior(DisplayMode.Exception);
				List<System.Exception> All=ExceptionManagerUI.GetAlrilixExceptionList(value);
                if( All.Count > 0 )
                {
                    this.baseAlrilixExceptionList=value;
                    SetText(All[0].Message);
				    this.DetailLink=value;
                }
			}
		}
		/// <summary>
		/// A warning to show
		/// </summary>
		public Warning Warning
		{
			get
			{
				return this.warning;
			}
			set
			{
				this.warning=value;
				ApplyBehavior(DisplayMode.UIWarning);
				if (this.warning!=null)
				{
					SetText(value.Message);
				}
			}
		}
		/// <summary>
		/// A message to show
		/// </summary>
		public Messaging Message
		{
			get
			{
				return this.message;
			}
			set
			{
				this.message=value;
				ApplyBehavior(DisplayMode.MessageLog);
				if (value!=null)
				{
					SetText(value.Message);
				}
			}
		}
		/// <summary>
		/// Warning message list to show
		/// </summary>
		public WarningMessageLogList WarningList
		{
			get
			{
				return this.warningList;
			}
			set
			{
				this.warningList = value;
				if (this.warningList.Count == 1)
				{
					ApplyBehavior(DisplayMode.Warning);
					this.SetText(((Warning)this.warningList[0]).Message);
				}
				else
				{
					ApplyBehavior(DisplayMode.WarningList);
					this.SetList(this.warningList);
				}					
			}
		}
		/// <summary>
		/// Exception warning list to show
		/// </summary>
		public ExceptionWarningList AlrilixExceptionWarningList
		{
			get
			{
				return this.alrilixExceptionWarningList;
			}
			set
			{
				this.alrilixExceptionWarningList = value;
				List<System.Exception> all = ExceptionManagerUI.GetAlrilixExceptionList(value.Exceptions);
				if (all.Count > 0)
				{
					BaseAlrilixExceptionList = alrilixExceptionWarningList.Exceptions;
				}
				else if (value.WarningsMessageLogs.Count > 0)
				{
					this.WarningList = this.AlrilixExceptionWarningList.WarningsMessageLogs;
				}
				DetailLink = value; 
			}
		}
		#endregion
		#region Exception ShowDialog method
		/// <summary>
		/// Displays the an exception raised within the framework by using the ShowDialog method
		/// </summary>
		/// <param name="alrilixEx">The exception to display</param>
		/// <returns>A DialogResult enum that represents the User's selection</returns>
		protected System.Windows.Forms.DialogResult ShowDialog(BaseException alrilixEx)
		{
			this.BaseAlrilixException = alrilixEx;
			return base.ShowDialog();
		}
		/// <summary>
		/// Displays the an exception raised within the framework by using the ShowDialog method
		/// </summary>
		/// <param name="alrilixEx">The exception to display</param>
		/// <returns>A DialogResult enum that represents the User's selection</returns>
		protected System.Windows.Forms.DialogResult ShowDialog(AlrilixException alrilixEx)
		{
			this.AlrilixExceptionInstance = alrilixEx;
			return base.ShowDialog();
		}
		/// <summary>
		/// Displays the an exception raised within the framework by using the ShowDialog method
		/// </summary>
		/// <param name="exceptionList">The exception to display</param>
		/// <returns>A DialogResult enum that represents the User's selection</returns>
		protected System.Windows.Forms.DialogResult ShowDialog(BaseExceptionList exceptionList)
		{
			this.BaseAlrilixExceptionList = exceptionList;
			return base.ShowDialog();
		}
		/// <summary>
		/// Displays the an exception raised within the framework by using the ShowDialog method
		/// </summary>
		/// <param name="excWarniList">The exception to display</param>
		/// <returns>A DialogResult enum that represents the User's selection</returns>
		protected System.Windows.Forms.DialogResult ShowDialog(ExceptionWarningList excWarniList)
		{
			this.AlrilixExceptionWarningList = excWarniList;
			return base.ShowDialog();
		}
		/// <summary>
		/// Displays the an exception raised within the framework by using the ShowDialog method
		/// </summary>
		/// <param name="exc">The exception to display</param>
		/// <returns>A DialogResult enum that represents the User's selection</returns>
		public System.Windows.Forms.DialogResult ShowDialog(System.Exception exc)
		{
			if (exc is ExceptionWarningList)
			{
				return this.ShowDialog((ExceptionWarningList)exc);
			}
			if (exc is AlrilixException)
			{
				return this.ShowDialog((AlrilixException)exc);
			}
			if (exc is BaseExceptionList)
			{
				return this.ShowDialog((BaseExceptionList)exc);
			}
			if (exc is BaseException)
			{
				return this.ShowDialog((BaseException)exc);
			}
			this.SystemException = exc;
			return base.ShowDialog();
		}
		#endregion
		#region Warning ShowDialog method
		/// <summary>
		/// Displays the a warning raised within the framework by using the ShowDialog method
		/// </summary>
		/// <param name="warn">The warning to display</param>
		/// <returns>A DialogResult enum that represents the User's selection</returns>
		public System.Windows.Forms.DialogResult ShowDialog(Warning warn)
		{
			this.Warning = warn;
			return base.ShowDialog();
		}
		/// <summary>
		/// Displays the a message raised within the framework by using the ShowDialog method
		/// </summary>
		/// <param name="messaging">The message to display</param>
		/// <returns>A DialogResult enum that represents the User's selection</returns>
		public System.Windows.Forms.DialogResult ShowDialog(Messaging messaging)
		{
			this.Message = messaging;
			return base.ShowDialog();
		}
		/// <summary>
		/// Displays the a message given a code and optional parameters, by using the ShowDialog method
		/// </summary>
		/// <param name="code">Message Code</param>
		/// <param name="args">Message Arguments</param>
		/// <returns>A DialogResult enum that represents the User's selection</returns>
		public static System.Windows.Forms.DialogResult ShowDialog(Warnings code, params string[] args)
		{
			Warning w = new Warning(code, args);
			ErrorWarningForm dialog = new ErrorWarningForm();
			return dialog.ShowDialog(w);
		}
		/// <summary>
		/// Displays the an exception raised within the framework by using the ShowDialog method
		/// </summary>
		/// <param name="warnList">The warning list to display</param>
		/// <returns>A DialogResult enum that represents the User's selection</returns>
		public System.Windows.Forms.DialogResult ShowDialog(WarningMessageLogList warnList)
		{
			this.WarningList=warnList;
			return base.ShowDialog();
		}
		#endregion
		#region MessageBox Replacement
		/// <summary>
		/// Displays the a message given a code and optional parameters, by using the ShowDialog method
		/// </summary>
		/// <param name="button">Buttons to show</param>
		/// <param name="icon">Icon to show</param>
		/// <param name="text">Text to show</param>
		/// <returns></returns>
		public static System.Windows.Forms.DialogResult ShowDialog(AlrilixMessageBoxButtons button, AlrilixMessageBoxIcon icon, string text)
		{
			ErrorWarningForm dialog = new ErrorWarningForm(); 
			CustomLayout layout = new CustomLayout(dialog, icon, button);
			layout.Initialize();
			layout.Value=text;
			return dialog.ShowDialog();
		}
		/// <summary>
		/// Displays a message using MessageBox class
		/// </summary>
		/// <param name="button">Buttons</param>
		/// <param name="icon">Icon</param>
		/// <param name="id">Message to show</param>
		/// <returns>DialogResult</returns>
		public static System.Windows.Forms.DialogResult ShowStandardDialog(System.Windows.Forms.MessageBoxButtons button, System.Windows.Forms.MessageBoxIcon icon, Warnings id)
		{
			return ShowStandardDialog(button,icon,new Warning(id).Message);
		}
		/// <summary>
		/// Displays a message using MessageBox class
		/// </summary>
		/// <param name="button">Buttons</param>
		/// <param name="icon">Icon</param>
		/// <param name="text">Message to show</param>
		/// <returns>DialogResult</returns>
		public static System.Windows.Forms.DialogResult ShowStandardDialog(System.Windows.Forms.MessageBoxButtons button, System.Windows.Forms.MessageBoxIcon icon, string text)
		{
			return MessageBox.Show(text, "", button, icon);
		}
		#endregion
		#region Exception Show method
		/// <summary>
		/// Shows a BaseException showing a not modal form
		/// </summary>
		/// <param name="alrilixEx">BaseException to display</param>
		protected void Show(BaseException alrilixEx)
		{
			this.BaseAlrilixException = alrilixEx;
			base.Show();
		}
		/// <summary>
		/// Shows a BaseExceptionList showing a not modal form
		/// </summary>
		/// <param name="exceptionList">exceptionList to display</param>
		protected void Show(BaseExceptionList exceptionList)
		{
			this.BaseAlrilixExceptionList = exceptionList;
			base.Show();
		}
		/// <summary>
		/// Shows a AlrilixException showing a not modal form
		/// </summary>
		/// <param name="alrilixEx">AlrilixException to display</param>
		protected void Show(AlrilixException alrilixEx)
		{
			this.AlrilixExceptionInstance = alrilixEx;
			base.Show();
		}
		/// <summary>
		/// Shows a ExceptionWarningList showing a not modal form
		/// </summary>
		/// <param name="excWarniList">ExceptionWarningList to display</param>
		protected void Show(ExceptionWarningList excWarniList)
		{
			this.AlrilixExceptionWarningList = excWarniList;
			base.Show();
		}
		/// <summary>
		/// Shows a Exception showing a not modal form
		/// </summary>
		/// <param name="exc">Exception to display</param>
		public void Show(System.Exception exc)
		{
			if (exc is ExceptionWarningList)
			{
				this.Show((ExceptionWarningList)exc);
				return;
			}
			if (exc is AlrilixException)
			{
				this.Show((AlrilixException)exc);
				return;
			}
			if (exc is BaseExceptionList)
			{
				this.Show((BaseExceptionList)exc);
				return;
			}
			if (exc is BaseException)
			{
				this.Show((BaseException)exc);
				return;
			}
			this.SystemException = exc;
			base.Show();
		}
		#endregion
		#region Warning Show method
		/// <summary>
		/// Shows a Warning showing a not modal form
		/// </summary>
		/// <param name="warn">Warning to display</param>
		public void Show(Warning warn)
		{
			this.Warning = warn;
			base.Show();
		}
		/// <summary>
		/// Shows a message showing a not modal form
		/// </summary>
		/// <param name="messaging">Message to display</param>
		public void Show(Messaging messaging)
		{
			this.Message = messaging;
			base.Show();
		}
		/// <summary>
		/// Shows a msg given a code and optional parameters, by using the Show method, showing a not modal form
		/// </summary>
		/// <param name="code">Message Code</param>
		/// <param name="args">Message Arguments</param>
		public static void Show(Warnings code, params string[] args)
		{
			Warning w = new Warning(code, args);
			ErrorWarningForm dialog = new ErrorWarningForm();
			dialog.Show(w);
		}
		/// <summary>
		/// Displays the an exception raised within the framework by using the Show method, showing a not modal form
		/// </summary>
		/// <param name="warnList">WarningMessageLogList to display</param>
		public void Show(WarningMessageLogList warnList)
		{
			this.WarningList=warnList;
			base.Show();
		}
		#endregion
		#region MessageBox Replacement
		/// <summary>
		/// Displays the a message given a code and optional parameters, by using the Show method, showing a not modal form
		/// </summary>
		/// <param name="button">Buttons to show</param>
		/// <param name="icon">Icon to show</param>
		/// <param name="text">Text to show</param>
		public static void Show(AlrilixMessageBoxButtons button, AlrilixMessageBoxIcon icon, string text)
		{
			ErrorWarningForm dialog = new ErrorWarningForm(); 
			CustomLayout layout = new CustomLayout(dialog, icon, button);
			layout.Initialize();
			layout.Value=text;
			dialog.Show();
		}
		#endregion
		#region IsValid param check
		/// <summary>
		/// Returneds true if the current form has some exception to show
		/// </summary>
		/// <returns>True if the form has some exception to display, false if not</returns>
		internal bool HasExceptions()
		{
			return (this.baseAlrilixExceptionList!=null && this.baseAlrilixExceptionList.Count > 0) || 
				(this.systemException!=null) || (this.alrilixExceptionInstance!=null) || (this.baseAlrilixException!=null);	
		}
		#endregion
		#region Windows Forms Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorWarningForm));
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			this.ErrorWarningFormExt_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPictureBox = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.labelCancel = new Infragistics.Win.Misc.UltraLabel();
			this.labelIgnoreAll = new Infragistics.Win.Misc.UltraLabel();
			this.panelExtendedButtons = new System.Windows.Forms.Panel();
			this.buttonCopy = new System.Windows.Forms.Button();
			this.buttonDetails = new System.Windows.Forms.Button();
			this.labelIgnore = new Infragistics.Win.Misc.UltraLabel();
			this.labelYes = new Infragistics.Win.Misc.UltraLabel();
			this.ErrorWarningFormExt_Fill_Panel.SuspendLayout();
			this.panelExtendedButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// ErrorWarningFormExt_Fill_Panel
			// 
			this.ErrorWarningFormExt_Fill_Panel.Controls.Add(this.ultraLabel1);
			this.ErrorWarningFormExt_Fill_Panel.Controls.Add(this.ultraPictureBox);
			this.ErrorWarningFormExt_Fill_Panel.Controls.Add(this.labelCancel);
			this.ErrorWarningFormExt_Fill_Panel.Controls.Add(this.labelIgnoreAll);
			this.ErrorWarningFormExt_Fill_Panel.Controls.Add(this.panelExtendedButtons);
			this.ErrorWarningFormExt_Fill_Panel.Controls.Add(this.labelIgnore);
			this.ErrorWarningFormExt_Fill_Panel.Controls.Add(this.labelYes);
			this.ErrorWarningFormExt_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.ErrorWarningFormExt_Fill_Panel, "ErrorWarningFormExt_Fill_Panel");
			this.ErrorWarningFormExt_Fill_Panel.Name = "ErrorWarningFormExt_Fill_Panel";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.None;
			resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.UseAppStyling = false;
			// 
			// ultraPictureBox
			// 
			resources.ApplyResources(this.ultraPictureBox, "ultraPictureBox");
			this.ultraPictureBox.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultraPictureBox.Name = "ultraPictureBox";
			this.ultraPictureBox.ScaleImage = Infragistics.Win.ScaleImage.Never;
			// 
			// labelCancel
			// 
			resources.ApplyResources(appearance5, "appearance5");
			this.labelCancel.Appearance = appearance5;
			resources.ApplyResources(this.labelCancel, "labelCancel");
			this.labelCancel.Name = "labelCancel";
			// 
			// labelIgnoreAll
			// 
			resources.ApplyResources(appearance8, "appearance8");
			this.labelIgnoreAll.Appearance = appearance8;
			resources.ApplyResources(this.labelIgnoreAll, "labelIgnoreAll");
			this.labelIgnoreAll.Name = "labelIgnoreAll";
			// 
			// panelExtendedButtons
			// 
			resources.ApplyResources(this.panelExtendedButtons, "panelExtendedButtons");
			this.panelExtendedButtons.Controls.Add(this.buttonCopy);
			this.panelExtendedButtons.Controls.Add(this.buttonDetails);
			this.panelExtendedButtons.Name = "panelExtendedButtons";
			// 
			// buttonCopy
			// 
			resources.ApplyResources(this.buttonCopy, "buttonCopy");
			this.buttonCopy.BackColor = System.Drawing.Color.Transparent;
			this.buttonCopy.FlatAppearance.BorderSize = 0;
			this.buttonCopy.ForeColor = System.Drawing.Color.Transparent;
			this.buttonCopy.Name = "buttonCopy";
			this.buttonCopy.UseVisualStyleBackColor = false;
			this.buttonCopy.Click += new System.EventHandler(this.ClipboardCopyHandler);
			// 
			// buttonDetails
			// 
			resources.ApplyResources(this.buttonDetails, "buttonDetails");
			this.buttonDetails.BackColor = System.Drawing.Color.Transparent;
			this.buttonDetails.FlatAppearance.BorderSize = 0;
			this.buttonDetails.Name = "buttonDetails";
			this.buttonDetails.UseVisualStyleBackColor = false;
			this.buttonDetails.Click += new System.EventHandler(this.DetailsHandler);
			// 
			// labelIgnore
			// 
			resources.ApplyResources(appearance2, "appearance2");
			this.labelIgnore.Appearance = appearance2;
			resources.ApplyResources(this.labelIgnore, "labelIgnore");
			this.labelIgnore.Name = "labelIgnore";
			// 
			// labelYes
			// 
			resources.ApplyResources(appearance10, "appearance10");
			this.labelYes.Appearance = appearance10;
			resources.ApplyResources(this.labelYes, "labelYes");
			this.labelYes.Name = "labelYes";
			// 
			// ErrorWarningForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ErrorWarningFormExt_Fill_Panel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ErrorWarningForm";
			this.ShowIcon = false;
			this.ErrorWarningFormExt_Fill_Panel.ResumeLayout(false);
			this.ErrorWarningFormExt_Fill_Panel.PerformLayout();
			this.panelExtendedButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
