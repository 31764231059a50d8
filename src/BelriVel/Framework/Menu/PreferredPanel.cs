/*
 * Shows preferred groups and their leaves as an Outlook-style navigation pane and reports user
 * actions through the RequestedAction mediator delegate. A PreferredGroupList is mirrored into
 * explorer-bar groups keyed by each group's Identity string. Each item is keyed by its element's
 * Identity string and tagged with its PreferredLeaf, so the mouse handlers can map the UI back to
 * data through Tag. A mouse down records the group and leaf under the pointer and announces them;
 * a following double click executes that leaf, and a drop from DragAndDropManager links the
 * dropped object while a group is current. Mediator updates replace or delete whole groups, and
 * the leaf Add/Remove methods edit the list and the bar together.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinExplorerBar;
using BelriVel.Framework.QueryBuilder.UserInterfaces;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Mediator;

namespace BelriVel.Framework.Menu
{
    [ToolboxItem(false)]
    public class PreferredPanel : UltraExplorerBar, DragAndDropManager.IDropTarget
    {
        /// <summary>
        /// Data model the bar is built from, kept in step with Groups by the PreferredGroups
        /// setter, UpdateGroup, RemoveGroup and the leaf methods.
        /// </summary>
        private PreferredGroupList preferredGroups;

        /// <summary>
        /// Invoked by DoRequestedAction with an action name and a payload; while it is null,
        /// requests are silently dropped.
        /// </summary>
        [MediatorSource("RequestedAction")]
        public MediatorDelegate RequestedAction;
        /// <summary>
        /// Set by mouse down or the property setter; while it is null, OnDropTargetNotify sends
        /// nothing.
        /// </summary>
        private PreferredGroup currentPreferredGroup;
        /// <summary>
        /// Null when the last mouse down hit a group but no item, in which case a double click does
        /// nothing.
        /// </summary>
        private PreferredLeaf currentLeaf;
        private BelriVel.Framework.BasePresentations.ImageContainer imageContainer;
        private System.ComponentModel.IContainer components;

        public PreferredPanel()
            : base()
        {
            InitializeComponent();
            Location = new Point(0, 18);
            Name = "preferred";
            Size = new Size(180, 412);
            // The list is empty, so the setter adds no leaves and ImageContainer need not be set
            // yet.
            PreferredGroups = new PreferredGroupList();
            this.Style = UltraExplorerBarStyle.OutlookNavigationPane;
            // Drops arrive through DragAndDropManager's mouse handling, not through Windows Forms
            // drag-and-drop events.
            this.AllowDrop = false;
            MouseDoubleClick += new MouseEventHandler(PreferredPanel_MouseDoubleClick);
            MouseDown += new MouseEventHandler(PreferredPanel_MouseDown);
            this.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(PreferredPanel_MouseEnterElement);
            this.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(PreferredPanel_MouseLeaveElement);
        }

        public PreferredGroupList PreferredGroups
        {
            get { return this.preferredGroups; }
            // Clears every bar group and rebuilds them from the new list. ImageContainer must be
            // set before assigning a list that has leaves, because each leaf reads an image from
            // it.
            set
            {
                this.preferredGroups = value;
                this.Groups.Clear();

                UltraExplorerBarGroup group;
                UltraExplorerBarItem item;
                Image image;

                foreach (PreferredGroup pg in this.preferredGroups.Items)
                {
                    group = this.Groups.Add(pg.Identity.ToString(), pg.Description.Value);
                    group.Tag = pg;
                    foreach (PreferredLeaf pl in pg)
                    {
                        item = new UltraExplorerBarItem(pl.Element.Identity.ToString());
                        item.ToolTipText = pl.Element.Leaf.Description;
                        item.Text = pl.Element.Leaf.Description;
                        item.Tag = pl;
                        // Items start with the disabled image, and MouseEnterElement swaps in the
                        // normal one while hovered; a missing image falls back to
                        // DefaultIconImage.
                        image = this.ImageContainer.GetImage(pl.Element.ImageDisabled);
                        if (image == null)
                            image = this.ImageContainer.DefaultIconImage;
                        item.Settings.AppearancesSmall.Appearance.Image = image;
                        // Invalid leaves are struck through here, while the private
                        // AddPreferredLeaf marks them in red instead.
                        if (pl.Element.Leaf.Invalid)
                        {
                            item.Settings.AppearancesSmall.Appearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.True;
                        }
                        group.Items.Add(item);
                    }
                }
            }
        }
        public PreferredGroup CurrentPreferredGroup
        {
            get
            {
                return this.currentPreferredGroup;
            }
            set
            {
                this.currentPreferredGroup = value;
            }
        }
        public PreferredLeaf CurrentLeaf
        {
            get
            {
                return this.currentLeaf;
            }
            set
            {
                this.currentLeaf = value;
            }
        }
        public ImageContainer ImageContainer
        {
            get { return imageContainer; }
            set { imageContainer = value; }
        }

        /// <summary>
        /// Relies on the MouseDown that precedes a double click having set currentLeaf to the item
        /// under the pointer.
        /// </summary>
        private void PreferredPanel_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.currentLeaf != null)
            {
                DoRequestedAction(new RequestedActionEventArgs("ExecutePreferredLeaf", this.currentLeaf));
            }
        }
        /// <summary>
        /// Resets both selections first, so a click outside any group leaves none current and
        /// raises nothing. When a group is hit, ChangeCurrentPreferred is raised first, then
        /// ChangeCurrentPreferredLeaf with the leaf under the pointer, or with null when the click
        /// is outside any item.
        /// </summary>
        private void PreferredPanel_MouseDown(object sender, MouseEventArgs e)
        {
            this.currentPreferredGroup = null;
            this.currentLeaf = null;
            UltraExplorerBarGroup ugroup = this.GroupFromPoint(e.Location);
            if (ugroup != null)
            {
                this.currentPreferredGroup = (PreferredGroup)ugroup.Tag;
                DoRequestedAction(new RequestedActionEventArgs("ChangeCurrentPreferred", this.currentPreferredGroup));

                UltraExplorerBarItem uitem = this.ItemFromPoint(e.Location);
                if (uitem != null)
                {
                    this.currentLeaf = (PreferredLeaf)uitem.Tag;
                }
                DoRequestedAction(new RequestedActionEventArgs("ChangeCurrentPreferredLeaf", this.currentLeaf));
            }
        }

        /// <summary>
        /// Restores the disabled image when the pointer leaves an item; elements whose
        /// SelectableItem is not an explorer-bar item are ignored.
        /// </summary>
        private void PreferredPanel_MouseLeaveElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            UltraExplorerBarItem item = e.Element.SelectableItem as UltraExplorerBarItem;
            if (item != null)
            {
                Image image = this.ImageContainer.GetImage(((PreferredLeaf)item.Tag).Element.ImageDisabled);
                if (image==null)
                    image= this.ImageContainer.DefaultIconImage;
                item.Settings.AppearancesSmall.Appearance.Image = image;
            }
        }
        /// <summary>
        /// Shows the leaf's normal image while the pointer is over its item.
        /// </summary>
        private void PreferredPanel_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            UltraExplorerBarItem item = e.Element.SelectableItem as UltraExplorerBarItem;
            if (item != null)
            {
                Image image = this.ImageContainer.GetImage(((PreferredLeaf)item.Tag).Element.Image);
                if (image==null)
                    image= this.ImageContainer.DefaultIconImage;
                item.Settings.AppearancesSmall.Appearance.Image = image;
            }
        }

        /// <summary>
        /// Called by DragAndDropManager on a drop. Only the dropped object is passed, not the
        /// group, and the request is skipped until a mouse down has made a group current.
        /// </summary>
        public void OnDropTargetNotify(object obj)
        {
            if (obj != null)
                if (this.currentPreferredGroup != null)
                {
                    DoRequestedAction(new RequestedActionEventArgs("LinkLeafPreferredLeaf", obj));
                }
        }

        /// <summary>
        /// Runs the handlers synchronously, so they finish before this returns.
        /// </summary>
        protected void DoRequestedAction(RequestedActionEventArgs args)
        {
            if (RequestedAction != null)
            {
                RequestedAction(this, args);
            }
        }

        /// <summary>
        /// A PreferredGroupDeleted payload removes the group with that identity, and a
        /// PreferredGroup payload replaces any group with the same identity; other payloads are
        /// ignored.
        /// </summary>
        [MediatorTarget("Update")]
        public void ReceiveUpdate(object sender, System.EventArgs eargs)
        {
            UpdateEventArgs uargs = eargs as UpdateEventArgs;
            if (uargs.Data is PreferredGroupDeleted)
            {
                // Concatenating with string.Empty gives the same text as Identity.ToString(),
                // which is the key used for the bar groups.
                this.RemoveGroup(string.Empty + ((PreferredGroupDeleted)uargs.Data).Identity);
            }
            else
                if (uargs.Data is PreferredGroup)
                {
                    this.UpdateGroup((PreferredGroup)uargs.Data);
                }
        }
        /// <summary>
        /// Replaces rather than merges: the old entry is removed from both the list and the bar,
        /// and the new group is appended, so an updated group moves to the end. It is then
        /// selected, expanded and made the active group.
        /// </summary>
        public void UpdateGroup(PreferredGroup pg)
        {
            this.RemoveGroup(string.Empty + pg.Identity);
            this.PreferredGroups.Items.Add(pg);
            UltraExplorerBarGroup group = this.Groups.Add(pg.Identity.ToString(), pg.Description.Value);
            group.Tag = pg;

            foreach (PreferredLeaf pl in pg)
            {
                this.AddPreferredLeaf(pg, pl);
            }
            group.Selected = true;
            group.Expanded = true;
            this.ActiveGroup = group;
        }
        /// <summary>
        /// Unknown ids are ignored. The bar group is looked up by the found group's Identity
        /// string, so the list and the bar must use the same key.
        /// </summary>
        public void RemoveGroup(string id)
        {
            PreferredGroup pg = this.PreferredGroups.Find(id);
            if (pg != null)
            {
                this.PreferredGroups.Items.Remove(pg);
                this.Groups.Remove(this.Groups[pg.Identity.ToString()]);
            }
        }
        /// <summary>
        /// Builds one item keyed by the element Identity, which RemovePreferredLeaf uses to find it
        /// again. The bar group for pg must already exist, and without an ImageContainer the item
        /// gets no image.
        /// </summary>
        private void AddPreferredLeaf(PreferredGroup pg, PreferredLeaf preferredLeaf)
        {
            UltraExplorerBarItem item;
            Image image;
            Guid id = preferredLeaf.Element.Identity;
            item = new UltraExplorerBarItem(id.ToString());
            item.Tag = preferredLeaf;
            item.ToolTipText = preferredLeaf.Element.Leaf.Description;
            item.Text = preferredLeaf.Element.Leaf.Description;
            if (this.ImageContainer != null)
            {
                image = this.ImageContainer.GetImage(preferredLeaf.Element.ImageDisabled);
                if (image == null)
                    image = this.ImageContainer.DefaultIconImage;
                item.Settings.AppearancesSmall.Appearance.Image = image;
            }
            if (preferredLeaf.Element.Leaf.Invalid)
            {
                item.Settings.AppearancesSmall.Appearance.ForeColor = Color.Red;
            }
            this.Groups[pg.Identity.ToString()].Items.Add(item);
        }
        /// <summary>
        /// Changes the model and the bar only when the group exists and ContainQuery reports the
        /// leaf absent, so repeating a call adds nothing.
        /// </summary>
        public void AddPreferredLeaf(string groupId, PreferredLeaf leaf)
        {
            PreferredGroup pg = this.PreferredGroups.Find(groupId);
            if (pg != null)
                if (!pg.ContainQuery(leaf))
                {
                    pg.Add(leaf);
                    this.AddPreferredLeaf(pg, leaf);
                }
        }
        /// <summary>
        /// Unknown group ids are ignored. The loop does not stop at the first match, so the last
        /// leaf whose element Identity matches is the one removed.
        /// </summary>
        public void RemovePreferredLeaf(string groupId, Guid preferredLeafId)
        {
            PreferredGroup pg = this.PreferredGroups.Find(groupId);
            if (pg != null)
            {
                PreferredLeaf pl = null;
                foreach (PreferredLeaf p in pg)
                {
                    Guid id = p.Element.Identity;
                    if (id.Equals(preferredLeafId))
                    {
                        pl = p;
                    }
                }
                if (pl != null)
                    pg.Remove(pl);
                this.Groups[pg.Identity.ToString()].Items.Remove(this.Groups[pg.Identity.ToString()].Items[preferredLeafId.ToString()]);
            }
        }

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Composant Concepteur

        /// <summary>
        /// Designer-generated; creates the components container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
