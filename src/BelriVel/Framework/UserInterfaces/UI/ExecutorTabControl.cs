/*
 * Wraps an Infragistics tab control that shows one page per executor, keyed by a string. Mediator
 * messages reaching ReceiveResultAction create, delete, clear or select pages. When a tab becomes
 * active, the control sends "ChangeCurrentExecutorTab" with that tab's key through
 * RequestedAction. While there are no tabs, it shows a stretched background image from Rebrander.
 * That image is dropped once a tab exists and is checked again on add, remove, resize and when
 * ImageContainer is set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabs;
using BelriVel.Framework.LocalizedElements;
using BelriVel.Framework.Mediator;
using BelriVel.Framework.Menu;
using BelriVel.Framework.BasePresentations;
using System.Drawing;

namespace BelriVel.Framework.UserInterfaces.UI
{
	[ToolboxItem(false)]
	public class ExecutorTabControl : System.Windows.Forms.UserControl
	{
		private ImageContainer imageContainerInstance;

		[MediatorSource("RequestedAction")]
		public MediatorDelegate RequestedAction;

		private System.ComponentModel.IContainer components;

		public ExecutorTabControl()
		{
			InitializeComponent();
			Initialize();
		}

		/// <summary>
		/// Inicialización required para el Diseñador de Windows Forms
		/// </summary>
		public ExecutorTabControl(IContainer container)
		{
			container.Add(this);
			InitializeComponent();
			Initialize();
		}

		private void Initialize()
		{
			tabControl.ActiveTabChanged += new ActiveTabChangedEventHandler(tabControl_ActiveTabChanged);
			tabControl.MouseDown += new MouseEventHandler(tabControl_MouseDown);
		}

		/// <summary>
		/// Clicking a tab makes it active and then calls the change handler directly, so the
		/// request is sent even when the clicked tab was already active.
		/// </summary>
		private void tabControl_MouseDown(object sender, MouseEventArgs e)
		{
			UltraTab tab = tabControl.TabFromPoint(e.Location);

			if (tab != null)
			{
				UltraTab currentTab = tabControl.ActiveTab;

				tabControl.ActiveTab = tab;
				tabControl_ActiveTabChanged(this, new ActiveTabChangedEventArgs(tab, currentTab));
			}
		}

		/// <summary>
		/// An existing key keeps its tab, but its text and its single hosted control are replaced.
		/// UpdateImage runs only when a tab is created.
		/// </summary>
		public void AddPage(string key, string description, Control tag)
		{
			if (!tabControl.Tabs.Contains(key))
			{
				tabControl.Tabs.Add(key);
				UpdateImage();
			}

			tabControl.Tabs[key].Text = description;
			tabControl.Tabs[key].TabPage.Controls.Clear();
			tabControl.Tabs[key].TabPage.Controls.Add(tag);
		}

		/// <summary>
		/// The tab leaves the collection before its page is read. If the first control on the page
		/// is an ExecutorPanel, it saves its grid layout before the tab is disposed, and the
		/// background returns if no tabs remain.
		/// </summary>
		public void RemovePage(string key)
		{
			if (tabControl.Tabs.Exists(key))
			{
				UltraTab tabToRemove = tabControl.Tabs[key];
				tabControl.Tabs.Remove(tabToRemove);

				ExecutorPanel currentExecutor = tabToRemove.TabPage.Controls[0] as ExecutorPanel;
				if (currentExecutor != null)
				{
					currentExecutor.SaveGridLayout();
				}

				tabToRemove.Dispose();

				UpdateImage();
			}
		}

		public void Clear()
		{
			tabControl.Tabs.Clear();
		}

		/// <summary>
		/// Unknown keys are ignored. Setting ActiveTab can raise ActiveTabChanged, which sends the
		/// key back out.
		/// </summary>
		public void SelectPage(string key)
		{
			if (tabControl.Tabs.Exists(key))
			{
				tabControl.ActiveTab = tabControl.Tabs[key];
				tabControl.SelectedTab = tabControl.ActiveTab;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public ImageContainer ImageContainer
		{
			get
			{
				return imageContainerInstance;
			}
			set
			{
				imageContainerInstance = value;
				UpdateImage();
			}
		}

		private void tabControl_ActiveTabChanged(object sender, ActiveTabChangedEventArgs e)
		{
			// There is no active tab once the last tab is gone, so nothing is sent.
			if (tabControl.ActiveTab == null)
				return;
			DoRequestedAction(new RequestedActionEventArgs("ChangeCurrentExecutorTab", tabControl.ActiveTab.Key));
		}

		protected override void OnResize(System.EventArgs e)
		{
			base.OnResize(e);
			UpdateImage();
		}

		private void UpdateImage()
		{
			if (tabControl.Tabs.Count == 0)
			{
				if (tabControl.ClientAreaAppearance.ImageBackground == null)
				{
					Image imageBackground = Rebrander.GetImage("BACKGROUND");
					if (imageBackground != null)
					{
						tabControl.ClientAreaAppearance.ImageBackground = imageBackground;
						tabControl.ClientAreaAppearance.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
						tabControl.ClientAreaAppearance.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(Width, Height, 0, 0);
					}
				}
				// For example, at 471 by 326 the margins become 468 and 323. Sizes under 3 give 0
				// instead of a negative margin.
				tabControl.ClientAreaAppearance.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(Width >= 3 ? Width - 3 : 0, Height >= 3 ? Height - 3 : 0, 0, 0);
				return;
			}
			tabControl.ClientAreaAppearance.ImageBackground = null;
		}

		/// <summary>
		/// The key is turned into a string by joining it to an empty string, so a null parameter
		/// becomes an empty key. Unlisted actions are ignored.
		/// </summary>
		[MediatorTarget("ResultAction")]
		public void ReceiveResultAction(object sender, System.EventArgs eargs)
		{
			RequestedActionEventArgs args = eargs as RequestedActionEventArgs;
			
			switch (args.Action)
			{
				case "CreateExecutorTab":
					ExecutorTabCreationInfo tabInfo = (ExecutorTabCreationInfo) args.Parameter;
					AddPage(tabInfo.Identity, tabInfo.Description, (Control) tabInfo.Tag);
					// Creation always selects the tab, so a repeated identity only refreshes and
					// shows the existing tab.
					SelectPage(tabInfo.Identity);
					break;
				case "DeleteExecutorTab":
					RemovePage(string.Empty + args.Parameter);
					break;
				case "DeleteAllExecutorTab":
					Clear();
					break;
				case "ChangeCurrentExecutorTab":
					SelectPage(string.Empty + args.Parameter);
					break;
			}
		}

		/// <summary>
		/// Nothing is sent when no handler is attached.
		/// </summary>
		protected void DoRequestedAction(RequestedActionEventArgs args)
		{
			if (RequestedAction != null)
				RequestedAction(this, args);
		}

		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este método con el editor de código. 
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
			this.tabControl.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.ultraTabSharedControlsPage1);
			this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl.Location = new System.Drawing.Point(0, 0);
			this.tabControl.Name = "tabControl";
			this.tabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.tabControl.Size = new System.Drawing.Size(471, 326);
			this.tabControl.TabIndex = 0;
			this.tabControl.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(1, 1);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(467, 303);
			// 
			// ExecutorTabControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl);
			this.Name = "ExecutorTabControl";
			this.Size = new System.Drawing.Size(471, 326);
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tabControl;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
	}
}
