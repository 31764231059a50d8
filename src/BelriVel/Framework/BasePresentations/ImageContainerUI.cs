/*
 * Modal form that lists every cached image of an ImageContainer and lets the user pick one, add a
 * new one from disk, or remove one. BindControl fills the list from GetAllCachedImages, with each
 * item carrying its ImageInfo in Tag. Activating an item copies that ImageInfo into
 * currentImageInfo, and LoadCurrentData shows it in the property panel. New and Save bracket an
 * edit: editState, changed only through SetEditState, enables the editors and Save, disables New,
 * Delete and OK, and blocks any change of selection. Confirm and Cancel set DialogResult and close
 * the form, and SelectedImage returns currentImageInfo only after OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinListView; 

using BelriVel.Framework.Connections;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;

using BelriVel.Framework.Menu;


namespace BelriVel.Framework.BasePresentations
{
    public partial class ImageContainerUI : System.Windows.Forms.Form
    {
        ImageContainer imageContainer;
		List<Couple<string, string>> applications;
		ImageInfo currentImageInfo;

		/// <summary>
		/// True between New and either Save or a cancelled file dialog. Several handlers check it
		/// so they act only in the matching mode.
		/// </summary>
		bool editState;

        /// <summary>
        /// InitializeComponent must run before SetEditState, because that method toggles
        /// designer-created controls. The list is forced to a single-column view with single
        /// selection, so only one item can be activated at a time.
        /// </summary>
        public ImageContainerUI()
        {
            InitializeComponent();
            
			this.SetEditState(false);

			imageInfoList.AllowDrop = false;
            imageInfoList.View = UltraListViewStyle.List;            
            imageInfoList.ViewSettingsList.MultiColumn = false;

            imageInfoList.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
        }

        public ImageContainerUI (ImageContainer container, List<Couple<string, string>> applications)
            : this()
        {
            this.imageContainer = container;
            this.applications = applications;
            this.InizializeControl();
        }

		/// <summary>
		/// Unlike the other constructor, this one builds its own container through the factory. It
		/// fills the application list from a dictionary, using each key as the value and its entry
		/// as the display text.
		/// </summary>
		public ImageContainerUI(Connection connection, InfoSystem infoSystem)
			: this()
		{

            this.imageContainer = (ImageContainer)BelriVel.Framework.Factory.Factory.CreateInstanceWithAsm(typeof(ImageContainer).FullName,
                        typeof(ImageContainer).Assembly.FullName, connection.InternalSystemConnection, (GenericTransaction)null,
                        connection, infoSystem);

            ElementPropertyInfoDeserializzator info = new ElementPropertyInfoDeserializzator(connection, infoSystem);

            Dictionary<string, string> appList = info.GetApplicationList();

            this.applications = new List<Couple<string,string>>();
            foreach (string key in appList.Keys)
            {
                applications.Add(new Couple<string, string>(key, appList[key]));
            }
			this.InizializeControl();
		}

        void InizializeControl()
        {
            this.control_applicationCode.Items.Clear();
            // A leading null entry with empty text lets the combo show no application.
            // SaveCurrentData turns that null value into an empty string.
            this.control_applicationCode.Items.Add(null, "");
            foreach (Couple<string, string> couple in this.applications)
            {
                control_applicationCode.Items.Add(couple.First, couple.Second);
            }

            this.BindControl();
        }

        void BindControl()
        {
            List<ImageInfo> imageList = imageContainer.GetAllCachedImages();

            imageInfoList.Items.Clear();
            UltraListViewItem item;
            foreach (ImageInfo imageInfo in imageList)
            {
                if (imageInfo != null)
                {
                    // The key joins the image code and the level, so the same code at level 1 and
                    // level 2 gives keys ending in "_1" and "_2" and appears as separate items.
                    // The visible text is the file name. Null entries in the cache list are
                    // skipped.
                    item = imageInfoList.Items.Add(string.Empty + imageInfo.ImageCode + "_" + imageInfo.Level, imageInfo.FileName);
                    item.Tag = imageInfo;
                    item.Appearance.Image = imageInfo.Image;
                }
            }

            imageInfoList.View = UltraListViewStyle.List;            
        }

        void LoadCurrentData()
        {
            // With no current image, the controls keep whatever they showed before.
            if (this.currentImageInfo != null)
            {
                this.control_applicationCode.Value = this.currentImageInfo.ApplicationCode;
                this.control_fileName.Value = this.currentImageInfo.FileName;
                this.control_level.Value = this.currentImageInfo.Level;
                this.control_standard.Checked = this.currentImageInfo.Standard;

                this.button_delete.Enabled = (this.currentImageInfo.Standard == false);
            }
        }

        void SaveCurrentData()
        {
            // Prefixing string.Empty turns a null combo or editor value into "" rather than null.
            // The level cast requires the numeric editor to hold an int.
            this.currentImageInfo.ApplicationCode = string.Empty + this.control_applicationCode.Value;
            this.currentImageInfo.FileName = string.Empty + this.control_fileName.Value;
            this.currentImageInfo.Level = (int)this.control_level.Value;
            this.currentImageInfo.Standard = this.control_standard.Checked;
        }

		void SetEditState(bool enable)
		{
			this.editState = enable;

			this.control_applicationCode.Enabled = this.editState;
			this.control_fileName.Enabled = this.editState;
			// Level and standard are never editable here in either mode; they only display the
			// stored values.
			this.control_level.Enabled = false;
			this.control_standard.Enabled = false;

			// Exactly one of New and Save is enabled, so an edit must be saved, or its file dialog
			// cancelled, before another edit can start.
			this.button_new.Enabled = !this.editState;
			this.button_save.Enabled = this.editState;

			this.button_delete.Enabled = !this.editState;
			this.button_ok.Enabled = !this.editState;
		}


		private void imageInfoList_ItemDoubleClick(object sender, ItemDoubleClickEventArgs e)
        {
            this.Confirm();
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            this.Confirm();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Cancel();
        }

        private void button_new_Click(object sender, EventArgs e)
        {
			if (!this.editState)
			{
				// The order matters. The blank ImageInfo is loaded into the controls, edit mode is
				// switched on, and only then is the file dialog shown, because ShowOpenFileDialog
				// does nothing outside edit mode.
				this.currentImageInfo = new ImageInfo();
				this.LoadCurrentData();
				this.SetEditState(true);
				this.ShowOpenFileDialog();
			}
        }

        private void button_save_Click(object sender, EventArgs e)
        {
			if (this.editState)
			{
				// Control values are copied back into currentImageInfo before it is passed to
				// SetImage. The list is then rebuilt so the stored image appears in it.
				this.SaveCurrentData();
				imageContainer.SetImage(this.currentImageInfo);

				this.SetEditState(false);
				this.BindControl();
			}
        }

        private void button_delete_Click(object sender, EventArgs e)
        {
            // Acts on currentImageInfo, which is either the last activated item or the ImageInfo
            // created by New.
            if (this.currentImageInfo != null)
            {
                imageContainer.RemoveImage(this.currentImageInfo);
                this.BindControl();
            }
        }

        private void imageInfoList_ItemActivating(object sender, ItemActivatingEventArgs e)
        {
			if (this.editState)
			{
				// Cancelling activation during an edit keeps currentImageInfo on the image being
				// edited.
				e.Cancel = true;
				return;
			}
		}

		private void imageInfoList_ItemActivated(object sender, ItemActivatedEventArgs e)
		{
			if (e.Item != null)
			{
				// Tag holds the ImageInfo set in BindControl, and the as-cast yields null for any
				// other kind of tag.
				this.currentImageInfo = e.Item.Tag as ImageInfo;
				this.LoadCurrentData();
			}
		}

		private void control_fileName_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			this.ShowOpenFileDialog();
		}

		private void control_standard_CheckedChanged(object sender, EventArgs e)
		{
			this.button_delete.Enabled = (this.currentImageInfo.Standard == false);
		}
		
		private void ShowOpenFileDialog()
		{
			if (this.editState &&
				this.currentImageInfo != null)
			{
				string imageDir = SystemSettings.ImageDirectory;

				OpenFileDialog ofd = new OpenFileDialog();

				ofd.InitialDirectory = imageDir;
				ofd.RestoreDirectory = true;
				// Choosing a file loads it into the current ImageInfo and shows the FileName that
				// results. Cancelling leaves edit mode without saving, which also re-enables New.
				if (ofd.ShowDialog() == DialogResult.OK)
				{
					this.currentImageInfo.LoadImage(ofd.FileName);

					this.control_fileName.Text = this.currentImageInfo.FileName;
				}
				else
				{
					this.SetEditState(false);
				}
			}
		}

		#region Confirm/Cancel

		void Cancel()
		{
			this.DialogResult = DialogResult.Cancel;
			Close ();
		}

		void Confirm()
		{
			this.DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Edit mode is reset before the form is shown modally. Only an OK result, from the OK
		/// button or a double-click, returns the current image; any other way of closing returns
		/// null.
		/// </summary>
		public ImageInfo SelectedImage ()
		{
            this.SetEditState(false);
			if (this.ShowDialog() != DialogResult.OK)
				return null;
			return this.currentImageInfo;
		}
        #endregion
    }
}
