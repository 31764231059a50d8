namespace BelriVel.Framework.Menu
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using BelriVel.Framework.BasePresentations;
    using BelriVel.Framework.Behaviors;
    using BelriVel.Framework.Mediator;
    using BelriVel.Framework.QueryBuilder.UserInterfaces;

    /// <summary>
    /// Schede (MenuTab) del nodo corrente del menu con le loro foglie: la scelta di una scheda o di una foglia
    /// è richiesta al controller (ChangeCurrentTab/ChangeCurrentLeaf), il doppio clic esegue la foglia (ExecuteLeaf).
    /// La foglia corrente si può trascinare (es. nei preferiti).
    /// </summary>
    [ToolboxItem(false)]
    public class QueryTabControl : UserControl, DragAndDropManager.IDragSource
    {
        private readonly TabControl tabControl;
        private readonly ImageList images = new ImageList();
        private MenuNode currentNode;
        private MenuLeafDictionaryElement currentLeaf;
        private bool updating;

        [MediatorSource("RequestedAction")]
        public MediatorDelegate RequestedAction;

        public QueryTabControl(IContainer container)
        {
            if (container != null)
                container.Add(this);
            tabControl = new TabControl();
            tabControl.Dock = DockStyle.Fill;
            tabControl.SelectedIndexChanged += tabControl_SelectedIndexChanged;
            Controls.Add(tabControl);
        }

        public ImageContainer ImageContainer { get; set; }

        public QueryBehavior Behavior { get; set; }

        public bool DisableBehavior { get; set; }

        /// <summary>Mostra anche schede e foglie nascoste.</summary>
        public bool ShowHiddenElement { get; set; }

        public object DragObject
        {
            get { return currentLeaf; }
        }

        [MediatorTarget("CurrentChanged")]
        public void ReceiveCurrentChanged(object sender, EventArgs eargs)
        {
            CurrentChangedEventArgs args = eargs as CurrentChangedEventArgs;
            if (args == null)
                return;
            if (args.Data is MenuNode)
                ShowNode((MenuNode)args.Data);
            else if (args.Data is MenuTab)
                SelectTab((MenuTab)args.Data);
            else if (args.Data is MenuLeafDictionaryElement)
                currentLeaf = (MenuLeafDictionaryElement)args.Data;
        }

        [MediatorTarget("Update")]
        public void ReceiveUpdate(object sender, EventArgs eargs)
        {
            UpdateEventArgs args = eargs as UpdateEventArgs;
            if (args == null || currentNode == null)
                return;
            if (args.Data == currentNode || (args.Data is MenuTab && ((MenuTab)args.Data).Parent == currentNode))
                ShowNode(currentNode);
        }

        private void ShowNode(MenuNode node)
        {
            updating = true;
            currentNode = node;
            currentLeaf = null;
            if (tabControl.Contains(ActiveControl))
                ActiveControl = tabControl; // under Mono the active leaf list taken out with its page enters the tab control, which asks for that page
            TabPage[] oldPages = new TabPage[tabControl.TabPages.Count];
            for (int i = 0; i < oldPages.Length; i++)
                oldPages[i] = tabControl.TabPages[i];
            tabControl.TabPages.Clear();
            foreach (TabPage oldPage in oldPages)
                oldPage.Dispose();
            images.Images.Clear();
            if (node != null && node.Tabs != null)
            {
                foreach (MenuTab tab in node.Tabs)
                {
                    if (tab.IsHidden && !ShowHiddenElement)
                        continue;
                    TabPage page = new TabPage(tab.Description);
                    page.Tag = tab;
                    page.Controls.Add(CreateLeafList(tab));
                    tabControl.TabPages.Add(page);
                }
            }
            updating = false;
        }

        private ListView CreateLeafList(MenuTab tab)
        {
            ListView list = new ListView();
            list.Dock = DockStyle.Fill;
            list.View = View.List;
            list.MultiSelect = false;
            list.SmallImageList = images;
            if (tab.Values != null)
            {
                foreach (MenuLeafDictionaryElement element in tab.Values)
                {
                    if (element.IsHidden && !ShowHiddenElement)
                        continue;
                    ListViewItem item = new ListViewItem(element.Descriptions != null ? element.Descriptions.Value : string.Empty);
                    item.Tag = element;
                    Image image = ImageContainer != null ? ImageContainer.GetImage(element.ImageDisabled) : null;
                    if (image != null)
                    {
                        images.Images.Add(image);
                        item.ImageIndex = images.Images.Count - 1;
                    }
                    list.Items.Add(item);
                }
            }
            list.SelectedIndexChanged += list_SelectedIndexChanged;
            list.DoubleClick += list_DoubleClick;
            list.MouseDown += list_MouseDown;
            return list;
        }

        private void SelectTab(MenuTab tab)
        {
            foreach (TabPage page in tabControl.TabPages)
                if (page.Tag == tab && tabControl.SelectedTab != page)
                {
                    updating = true;
                    tabControl.SelectedTab = page;
                    updating = false;
                }
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!updating && tabControl.SelectedTab != null)
                DoRequestedAction(new RequestedActionEventArgs("ChangeCurrentTab", tabControl.SelectedTab.Tag));
        }

        private void list_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView list = (ListView)sender;
            if (list.SelectedItems.Count == 0)
                return;
            currentLeaf = (MenuLeafDictionaryElement)list.SelectedItems[0].Tag;
            DoRequestedAction(new RequestedActionEventArgs("ChangeCurrentLeaf", currentLeaf));
        }

        private void list_MouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(e); // the drag source (DragAndDropManager) is this control: the leaf is pressed in its list
            ((Control)sender).Capture = true; // Mono captures the mouse for the pressed list: released, the drop target gets the button's release
            ((Control)sender).Capture = false;
        }

        private void list_DoubleClick(object sender, EventArgs e)
        {
            if (currentLeaf != null && !DisableBehavior)
                DoRequestedAction(new RequestedActionEventArgs("ExecuteLeaf", currentLeaf));
        }

        protected void DoRequestedAction(RequestedActionEventArgs args)
        {
            if (RequestedAction != null)
                RequestedAction(this, args);
        }
    }
}
