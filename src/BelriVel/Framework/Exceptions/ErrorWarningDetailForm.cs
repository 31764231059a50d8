using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Text;

using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;

using BelriVel.Framework.UserInterfaces;
using BelriVel.Framework.UserInterfaces.Properties;

namespace BelriVel.Framework.Exceptions
{
	/// <summary>
	/// Form that shows the details of an exception in a tree.
	/// </summary>
	public class ErrorWarningDetailForm : System.Windows.Forms.Form
	{
		private readonly System.Exception internalObject;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraButton buttonClose;
		private System.Windows.Forms.Button buttonCopy;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private Infragistics.Win.UltraWinTree.UltraTree treeMessages;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textEditorDetails;
		private enum NodeType {Root,Exceptions,Messages,Warnings,Logs};
        private readonly Infragistics.Win.AppStyling.Runtime.AppStylistRuntime stylistRuntime = new Infragistics.Win.AppStyling.Runtime.AppStylistRuntime();
        /// <summary>
        /// Protected constructor, empty
        /// </summary>
        protected ErrorWarningDetailForm()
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
		/// Constructor. Detail display of the exception passed on the constructor call
		/// </summary>
		/// <param name="exception">Exception to show</param>
		public ErrorWarningDetailForm(System.Exception exception):this()
		{
			internalObject = exception;
			this.InitTree();
		}
		/// <summary>
		/// Creates a new node
		/// </summary>
		/// <param name="nodeType">Type of node to create</param>
		/// <returns>The created node</returns>
		private static UltraTreeNode CreateNode(NodeType nodeType)
		{
			UltraTreeNode node = new UltraTreeNode();
			switch( nodeType)
			{
				case NodeType.Root:
					node.Text = "AllElements";
					break;
				case NodeType.Exceptions:
					node.Text = "Exceptions";
					break;
				case NodeType.Messages:
					node.Text = "Messages";
					break;
				case NodeType.Warnings:
					node.Text = "Warnings";
					break;
				case NodeType.Logs:
					node.Text = "Logs";
					break;
			}
			return node;
		}
		/// <summary>
		/// Fills the tree with the exception information
		/// </summary>
		private void InitTree()
		{
			// Adds the root node
			UltraTreeNode root = ErrorWarningDetailForm.CreateNode(NodeType.Root);
			this.treeMessages.Nodes.Add(root);
			root.Expanded=true;
			// Adds the exception hierarchy calling the recursive method AddChilds
			AddChilds(this.internalObject, root);
		}
		/// <summary>
		/// Loads the ExceptionWarningList information
		/// </summary>
		/// <param name="exceptionWarningList">ExceptionWarningList instance to add the tree</param>
		/// <param name="parent">Node parent</param>
		private void AddChilds(ExceptionWarningList exceptionWarningList, UltraTreeNode parent)
		{
			if (exceptionWarningList.Exceptions.Count > 0)
			{
				AddChilds(exceptionWarningList.Exceptions, parent);
			}
			if (exceptionWarningList.WarningsMessageLogs.Count > 0)
			{
				AddChilds(exceptionWarningList.WarningsMessageLogs, parent);
			}
		}
		/// <summary>
		/// Loads the BaseExceptionList into the tree
		/// </summary>
		/// <param name="exceptionList">BaseExceptionList to add</param>
		/// <param name="parent">Node parent</param>
		private void AddChilds(BaseExceptionList exceptionList, UltraTreeNode parent)
		{
			List<System.Exception> All=ExceptionManagerUI.GetAlrilixExceptionList(exceptionList);
			// Creates the childrens
			UltraTreeNode NodeExceptions = ErrorWarningDetailForm.CreateNode(NodeType.Exceptions);
			if (All.Count > 0)
			{
				foreach (System.Exception exception in All)
				{
					AddChilds(exception, NodeExceptions); 
				}
			}
			parent.Nodes.Add(NodeExceptions);
		}
		/// <summary>
		/// Loads the WarningMessageLogList into the tree
		/// </summary>
		/// <param name="warningMessageLogList">WarningMessageLogList to add</param>
		/// <param name="parentNode">Node parent</param>
		private void AddChilds(WarningMessageLogList warningMessageLogList, UltraTreeNode parentNode)
		{
			if (warningMessageLogList.WarningAsErrorList.Count > 0 || warningMessageLogList.WarningIgnoredList.Count > 0)
			{
				UltraTreeNode NodeWarnings = ErrorWarningDetailForm.CreateNode(NodeType.Warnings);
				foreach (Warning warning in warningMessageLogList.WarningAsErrorList)
				{
					AddChilds((object)warning, NodeWarnings); 
				}
				foreach (Warning warning in warningMessageLogList.WarningIgnoredList)
				{
					AddChilds((object)warning, NodeWarnings); 
				}
				parentNode.Nodes.Add(NodeWarnings);
			}
			if (warningMessageLogList.MessageList.Count > 0)
			{
				UltraTreeNode NodeMessages = ErrorWarningDetailForm.CreateNode(NodeType.Messages);
				foreach (Messaging message in warningMessageLogList.MessageList)
				{
					AddChilds((object)message, NodeMessages);
				}
				parentNode.Nodes.Add(NodeMessages);
			}
			if (warningMessageLogList.LogList.Count > 0)
			{
				UltraTreeNode NodeLogs = ErrorWarningDetailForm.CreateNode(NodeType.Logs);
				foreach (Log log in warningMessageLogList.LogList)
				{
					AddChilds((object)log, NodeLogs);
				}
				parentNode.Nodes.Add(NodeLogs);
			}
		}

		/// <summary>
		/// Loads an instance into the Node
		/// </summary>
		/// <param name="element">Object instance to add</param>
		/// <param name="parent">Node parent</param>
		private void AddChilds(object element, UltraTreeNode parent)
		{
			UltraTreeNode UINode = new UltraTreeNode();
			UINode.Tag=null;
			Type t = element.GetType();
			// Gets all the public properties
			PropertyInfo[] properties=t.GetProperties(BindingFlags.Public | BindingFlags.Instance);
			// Loop into the properties
			foreach (PropertyInfo pi in properties)
			{
				object objectValue = pi.GetValue(element,null);
				UltraTreeNode UINodeChild = new UltraTreeNode();
				UINodeChild.Text=pi.Name;
				UINodeChild.Tag= objectValue;
				if (string.Equals(pi.Name,"Message"))
				{
					UINode.Text=objectValue.ToString();
				}
				else
				{
					if ( objectValue is System.Exception )
					{
						AddChilds((System.Exception)objectValue,UINodeChild);
						UINodeChild.Tag=null;
					}
					else if (string.Equals(pi.Name,"MessageManagerInstance") || string.Equals(pi.Name,"Data"))
					{
						continue;
					}
				}
				UINode.Nodes.Add(UINodeChild);
			}
			parent.Nodes.Add(UINode);
		}
		/// <summary>
		/// Adds an exception instance into the node
		/// </summary>
		/// <param name="exception">Exception to add</param>
		/// <param name="parent">Node parent</param>
		private void AddChilds(System.Exception exception, UltraTreeNode parent)
		{
			if (exception is BaseExceptionList)
			{
				this.AddChilds((BaseExceptionList)exception,parent);
			}
			else if (exception is ExceptionWarningList)
			{
				this.AddChilds((ExceptionWarningList)exception,parent);
			}
			else
			{
				this.AddChilds((object)exception,parent);
			}
		}


		/// <summary>
		/// Shows the detail information for the exception selected in the current node
		/// </summary>
		/// <param name="sender">Tree</param>
		/// <param name="e">Event arguments</param>
		private void treeMessages_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
		{
			if (this.treeMessages.SelectedNodes.Count > 0)
			{
				if (this.treeMessages.SelectedNodes[0].Tag != null)
				{
					// If Tag has an output value, shows the value
					this.textEditorDetails.Text=this.treeMessages.SelectedNodes[0].Tag.ToString();
				}
				else
				{
					// In other case shows its childs
					StringBuilder message = new StringBuilder();
					foreach (UltraTreeNode node in treeMessages.SelectedNodes[0].Nodes)
					{
						message.AppendFormat("{0} {2}{1}{1}",node.Text,System.Environment.NewLine,node.Tag); 
					}
					this.textEditorDetails.Text = string.IsNullOrEmpty(message.ToString()) ? "No Information available" : message.ToString(); 
				}
			}
		}

		/// <summary>
		/// Clipboard copy handler
		/// </summary>
		/// <param name="sender">Button copy</param>
		/// <param name="e">Event arguments</param>
		private void buttonCopy_Click(object sender, System.EventArgs e)
		{
			if (!string.IsNullOrEmpty(this.textEditorDetails.Text))
			{
				Clipboard.SetText(this.textEditorDetails.Text);
			}
		}
		/// <summary>
		/// Close button handler
		/// </summary>
		/// <param name="sender">Button the called this handler</param>
		/// <param name="e">Event arguments</param>
		private void buttonClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorWarningDetailForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeMessages = new Infragistics.Win.UltraWinTree.UltraTree();
            this.textEditorDetails = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.buttonClose = new Infragistics.Win.Misc.UltraButton();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeMessages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditorDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeMessages);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.textEditorDetails);
            // 
            // treeMessages
            // 
            resources.ApplyResources(this.treeMessages, "treeMessages");
            this.treeMessages.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.treeMessages.Name = "treeMessages";
            this.treeMessages.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            this.treeMessages.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.Solid;
            this.treeMessages.ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.Standard;
            this.treeMessages.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.treeMessages_AfterSelect);
            // 
            // textEditorDetails
            // 
            resources.ApplyResources(this.textEditorDetails, "textEditorDetails");
            this.textEditorDetails.Name = "textEditorDetails";
            this.textEditorDetails.ReadOnly = true;
            this.textEditorDetails.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            // 
            // buttonClose
            // 
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonCopy
            // 
            resources.ApplyResources(this.buttonCopy, "buttonCopy");
            this.buttonCopy.BackColor = System.Drawing.Color.Transparent;
            this.buttonCopy.FlatAppearance.BorderSize = 0;
            this.buttonCopy.ForeColor = System.Drawing.Color.Transparent;
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.UseVisualStyleBackColor = false;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // ErrorWarningDetailForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.buttonCopy);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ErrorWarningDetailForm";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeMessages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditorDetails)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
