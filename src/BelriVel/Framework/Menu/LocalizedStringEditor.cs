namespace BelriVel.Framework.Menu
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using BelriVel.Framework;
    using BelriVel.Framework.BasePresentations;
    using BelriVel.Framework.LocalizedElements;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinListView;

    [ToolboxItem(false)]
    public class LocalizedStringEditor : UserControl
    {
        public event LocalizedStringEditorChangedEventHandler LocalizedStringEdited;
        private static readonly Image emptyImage = new Bitmap(1, 1);
            // This is to ensure no flag smaller than 1x1 will be displayed in the editor control
        private IContainer components;
        private UltraTextEditor textString;
        private UltraListView flag;
        /// <summary>
        /// The edited localized string.
        /// </summary>
        private LocalizedString value;
        /// <summary>
        /// The current viewing language.
        /// </summary>
        private int currentLanguage;
        /// <summary>
        /// A collection containing all the images to be displayed in LocalizedStringEditor control.
        /// </summary>
        private Dictionary<int, Image> images;
        /// <summary>
        /// Onvokes the LocalizedStringEdited delegate function.
        /// </summary>
        /// <param name="str">A string.</param>
        protected void OnLocalizedStringEdited(LocalizedString str)
        {
            // With no subscribers, the edit is not reported.
            if (LocalizedStringEdited != null)
                LocalizedStringEdited(this, str);
        }
        /// <summary>
        /// Initializes a new instance of LocalizedStringEditor class.
        /// </summary>
        public LocalizedStringEditor()
            : base()
        {
            images = new Dictionary<int, Image>();
            value = new LocalizedString();
            // Stays at -1 until Images or PopulateImages sets the current language.
            currentLanguage = -1;
            InitializeComponent();
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LocalizedString Value
        {
            get { return value; }
            set
            {
                this.value = value;
                ShowData();
            }
        }
        /// <summary>
        /// Gets or sets the current viewing language of the string.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int CurrentLanguage
        {
            get { return currentLanguage; }
            set
            {
                currentLanguage = value;
                // ButtonsRight[0] is the drop-down button added in InitializeComponent. A language
                // without a flag shows the 1x1 empty image.
                textString.ButtonsRight[0].Appearance.Image = GetLanguageFlag(currentLanguage);
            }
        }
        /// <summary>
        /// Gets or sets the flag images.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Dictionary<int, Image> Images
        {
            get { return images; }
            set
            {
                images = value;
                // Rebuild the list before resetting the language, so ShowData can find the
                // matching item.
                SetList();
                CurrentLanguage = LocalizedString.GetCurrentLanguage();
                ShowData();
            }
        }
        /// <summary>
        /// Gets the control's height. It is always 20.
        /// </summary>
        public new int Height
        {
            get { return 20; }
        }
        /// <summary>
        /// Gets or sets the control size.
        /// </summary>
        public new Size Size
        {
            get { return base.Size; }
            set
            {
                // The requested height is ignored. For example, a size of 200x50 becomes 200x20.
                value.Height = Height;
                base.Size = value;
            }
        }
        /// <summary>
        /// Sets the flag list.
        /// </summary>
        private void SetList()
        {
            flag.Items.Clear();
            foreach (System.Globalization.CultureInfo culture in System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.NeutralCultures))
            {
                // Several neutral cultures can map to the same code; the Exists check keeps only
                // the first, because a repeated item key would make Add throw.
                int key = LocalizedString.GetLanguageCode(culture);
                // Any duplicated identity will be stripped along all its included flags. To eliminate this, used string key to convert language
                // identity into suitable key to avoid key exception
                if (!flag.Items.Exists(string.Empty + key))
                {
                    // To prevent 2 normal while different name with same language identity key appears together
                    UltraListViewItem item;
                    Image image = GetLanguageFlag(key);
                    // GetLanguageFlag returns the shared emptyImage instance when no flag exists,
                    // so this reference check lists only languages that have a flag.
                    if (image != emptyImage)
                    {   // Check whether this language has its language logo in the collection of images.
                        // The key is the language code as a string; ShowData finds the active item
                        // by the same string.
                        item = new UltraListViewItem(string.Empty + key);
                        item.Tag = key;
                        item.Value = culture.DisplayName;
                        item.Appearance.Image = image;
                        flag.Items.Add(item);
                    }
                }
            }
        }
        /// <summary>
        /// Shows data to screen in the specified viewing language.
        /// </summary>
        private void ShowData()
        {
            // -1 means no language has been chosen yet, so the text is cleared instead of being
            // read from the value.
            if (currentLanguage != -1 && value != null)
            {
                textString.Text = value.Get(currentLanguage);
                foreach (UltraListViewItem item in flag.Items)
                {
                    if (item.Key.Equals(string.Empty + currentLanguage))
                    {
                        flag.ActiveItem = item;
                        // Stops at the first match. If no item matches, the text is still shown
                        // but the previously active item stays selected.
                        return;
                    }
                }
            }
            else
            {
                flag.ActiveItem = null;
                textString.Text = "";
            }
        }
        /// <summary>
        /// Metohod called once any key up action performed in the editor.
        /// </summary>
        /// <param name="sender">An object refer to the instance which triggers the event.</param>
        /// <param name="e">An argument of KeyEventArgs instance.</param>
        private void event_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs on every key release, including keys that do not change the text. Clearing the
            // text removes the entry for this language instead of storing an empty string.
            if (textString.Text.Equals(string.Empty)) Value.Remove(currentLanguage);
            else Value.Set(currentLanguage, textString.Text);
            OnLocalizedStringEdited(Value);
        }
        /// <summary>
        /// Method called once the double click event triggered on flag object.
        /// </summary>
        /// <param name="sender">An object refer to the instance which triggers the event.</param>
        /// <param name="e">An argument of ItemDoubleClickEventArgs instance.</param>
        private void flag_ItemDoubleClick(object sender, ItemDoubleClickEventArgs e)
        {
            if (flag.ActiveItem != null)
            {
                // Tag holds the int code set in SetList, so the cast matches. The setter updates
                // the button flag, and ShowData then loads that language's text.
                CurrentLanguage = (int)e.Item.Tag;
                ShowData();
                textString.CloseEditorButtonDropDowns();
            }
        }
        /// <summary>
        /// Gets the specified language flag.
        /// </summary>
        /// <param name="identity">Specified language identity.</param>
        /// <returns>Returns a flag.</returns>
        private Image GetLanguageFlag(int identity)
        {
            if (images.ContainsKey(identity))
                return images[identity];
            else return emptyImage;
        }
        /// <summary>
        /// Populates empty space with the filled language flag. The process will start from the Image collection.
        /// </summary>
        /// <param name="imageContainer">A language container.</param>
        public void PopulateImages(ImageContainer imageContainer)
        {
            // Clears the dictionary in place, so a dictionary passed in through Images is emptied
            // as well.
            Images.Clear();
            foreach (System.Globalization.CultureInfo culture in System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.NeutralCultures))
            {
                int languageIdentity = LocalizedString.GetLanguageCode(culture);
                if (!Images.ContainsKey(languageIdentity))
                {
                    Image image = imageContainer.GetFlagImage(languageIdentity);
                    // Languages without a flag get no entry, so SetList leaves them out of the
                    // list.
                    if (image != null) Images.Add(languageIdentity, image);
                }
            }
            // SetList must run before ShowData, because ShowData selects the active item from the
            // rebuilt list.
            SetList();
            CurrentLanguage = LocalizedString.GetCurrentLanguage();
            ShowData();
        }
        /// <summary>
        /// Releases all the resource used by the controls.
        /// </summary>
        /// <param name="disposing">The value to be returned either True or False. True indicates the resources are required to be released; False indicates nothing should be done.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Initialize objects.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.DropDownEditorButton ultraProgressBarEditorButton1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton();
            this.flag = new Infragistics.Win.UltraWinListView.UltraListView();
            this.textString = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.flag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textString)).BeginInit();
            this.SuspendLayout();
            // 
            // flag
            // 
            this.flag.Location = new System.Drawing.Point(-61, 3);
            this.flag.Name = "flag";
            this.flag.Size = new System.Drawing.Size(178, 97);
            this.flag.TabIndex = 3;
            this.flag.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.SmallIcon;
            this.flag.ViewSettingsList.MultiColumn = false;
            this.flag.Visible = false;
            this.flag.ItemDoubleClick += new Infragistics.Win.UltraWinListView.ItemDoubleClickEventHandler(this.flag_ItemDoubleClick);
            // 
            // textString
            // 
            this.textString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            ultraProgressBarEditorButton1.Control = this.flag;
            this.textString.ButtonsRight.Add(ultraProgressBarEditorButton1);
            this.textString.Location = new System.Drawing.Point(0, 0);
            this.textString.MaxLength = 50;
            this.textString.Name = "textString";
            this.textString.Size = new System.Drawing.Size(138, 21);
            this.textString.TabIndex = 2;
            this.textString.KeyUp += new System.Windows.Forms.KeyEventHandler(this.event_KeyUp);
            // 
            // LocalizedStringEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flag);
            this.Controls.Add(this.textString);
            this.Name = "LocalizedStringEditor";
            this.Size = new System.Drawing.Size(138, 20);
            ((System.ComponentModel.ISupportInitialize)(this.flag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textString)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
