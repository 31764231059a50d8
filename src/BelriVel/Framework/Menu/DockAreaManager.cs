/*
 * Builds one left-docked area in an Infragistics dock manager that is hosted on the given form,
 * and then holds control panes in it, each keyed by an id string. Add, Remove, SetPinned and title
 * updates all find panes by that key. Width resizes the area horizontally only.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;
using BelriVel.Framework.LocalizedElements;

namespace BelriVel.Framework.Menu
{
	/// <summary>
	/// Descripción breve de DockAreaManager.
	/// </summary>
	public class DockAreaManager
	{
		private Form form;
		private UltraDockManager dockManager;
		private DockAreaPane dockAreaPane;

		/// <summary>
		/// Creates the single dock area that every later call works on. The area starts 180 wide
		/// and 10 high.
		/// </summary>
		public DockAreaManager(UltraDockManager dockManager, Form form)
		{
			this.form = form;
			this.dockManager = dockManager;

			DockAreaPane dockArea = new DockAreaPane(DockedLocation.DockedLeft);
			
			dockArea.ChildPaneStyle = ChildPaneStyle.Default;
			dockArea.Size = new System.Drawing.Size(180, 10);
			dockManager.DockAreas.Add(dockArea);
			dockAreaPane= dockArea;
			//Ocultar el botón de cierre.
			this.dockManager.ShowCloseButton = false ;

			dockManager.HostControl = form;
		}

		/// <summary>
		/// Setting the width keeps the current height, so only the horizontal size of the area
		/// changes.
		/// </summary>
		public int Width
		{
			get
			{
				return dockAreaPane.Size.Width;
			}
			set
			{
				dockAreaPane.Size = new System.Drawing.Size(value, dockAreaPane.Size.Height);
			}
		}

		/// <summary>
		/// Each pane starts unpinned, so it shows as a flyout 154 wide. When the control implements
		/// IDockAreaManagerPanel, its title changes go to PanelTitleChanged, which looks the pane
		/// up by the id the panel reports.
		/// </summary>
		public void Add(string id, LocalizedString title, System.Windows.Forms.Control control)
		{
			DockableControlPane dockablePanel = new DockableControlPane(id, control);
			dockablePanel.FlyoutSize = new System.Drawing.Size(154, -1);
			dockablePanel.OriginalControlBounds = new System.Drawing.Rectangle(225, 77, 121, 97);
			dockablePanel.Size = new System.Drawing.Size(100, 100);
			dockablePanel.Text = title.Value;
			dockablePanel.Pinned = false;

			if (control is IDockAreaManagerPanel)
			{
				((IDockAreaManagerPanel)control).AfterChangeTitle += new AfterChangeTitleEventHandler(PanelTitleChanged);
			}
			dockAreaPane.Panes.Add(dockablePanel);
		}

		/// <summary>
		/// The menu's identity string becomes the pane key, so Remove and SetPinned need that same
		/// string.
		/// </summary>
		public void Add(QueryTreeView menu)
		{
			Add(menu.Menu.Identity.ToString(), menu.Menu.Descriptions, menu);
		}

		public void Remove(string id)
		{
			dockAreaPane.Panes.Remove(id);
		}

		/// <summary>
		/// Any exception is swallowed, for example from an unknown id or a pane that is not a
		/// DockableControlPane, and the pin state is left as it was.
		/// </summary>
		public void SetPinned(string id, bool state)
		{
			try
			{
				((DockableControlPane)dockAreaPane.Panes[id]).Pinned = state;
			}
			catch (Exception ) {}
		}

		private void PanelTitleChanged(object sender, string id, string title)
		{
			dockAreaPane.Panes[id].Text = title;
		}
	}
}
