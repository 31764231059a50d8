/*
 * Shows a document form's status in an Infragistics status bar: a spring-sized description, key
 * hints for lookup and linked documents, the connected company code, and an icon plus caption for
 * the form's current state. InitializeComponent loads localized state captions into hidden labels
 * and loads the state icons into a keyed image list. InitLayout then builds the six panels and
 * applies a default StatusBarInfo. Setting StateManager subscribes to its StateChanged event, so
 * each state change repaints the state panels through DisplayState. StatusBarDesigner hides the
 * Panels collection from the designer's property grid.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinStatusBar;

using BelriVel.Framework.Behaviors;
using BelriVel.Framework.StateManager;

namespace BelriVel.Framework.DocumentControls
{
    /// <summary>
    /// Kept off the toolbox and paired with StatusBarDesigner, so designers cannot edit the panel
    /// collection that InitializeDocumentStyle builds in code.
    /// </summary>
    [ToolboxItem(false)]
    [Designer(typeof(StatusBarDesigner))]
    public sealed class StatusBar : UltraStatusBar
    {
        private Infragistics.Win.Appearance appLinkeDocument;
        private Infragistics.Win.Appearance appLookup;
        private Infragistics.Win.Appearance appStateImage;
        private UltraStatusPanel           panCompany;
        /// <summary>
        /// The field initializer gives a non-null panel before InitLayout runs;
        /// InitializeDocumentStyle replaces it with the panel that is added to Panels.
        /// </summary>
        private UltraStatusPanel           panDescription = new UltraStatusPanel();
        private UltraStatusPanel           panLinkedDocument;
        private UltraStatusPanel           panLookup;
        private UltraStatusPanel           panStateDescription;
        private UltraStatusPanel           panStateImage;
        /// <summary>
        /// These labels are not added to Controls here; they only carry resource-localized captions
        /// that DisplayState copies into panStateDescription.
        /// </summary>
        private Label                      stateInserted;
        private Label                      stateInserting;
        private Label                      stateModified;
        private Label                      stateModifying;
        private Label                      stateUnknown;
        private Label                      stateVisualization;
        private ImageList                  image;
        private IContainer                 components;
        private ManagedForm                stateManager;

        public StatusBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Exposes the base panel collection read-only, so callers can reach the panels but cannot
        /// replace the collection.
        /// </summary>
        public UltraStatusPanelsCollection Panels
        {
            get
            {
                return base.Panels;
            }
        }

        /// <summary>
        /// Imposta il gestore degli stati per evidensiare nella barra di stato lo stato corrente del form corrente
        /// </summary>
        public ManagedForm StateManager
        {
            get
            {
                return this.stateManager;
            }
            set
            {
                // Assigning a manager paints its current state at once, so the bar is correct
                // before the first StateChanged event; assigning null only clears the reference.
                this.stateManager = value;
                if (this.stateManager != null)
                {
                    this.stateManager.StateChanged += new StateChangedHandler(stateManager_StateChanged);
                    DisplayState(this.stateManager.CurrentState);
                }
            }
        }

        /// <summary>
        /// Loads each state label's caption, the state icons and the bar's own settings from the
        /// resource file. The keys set on image positions 0 to 5 are the names DisplayState looks
        /// up, so they must follow the order of the images in the stored stream.
        /// </summary>
        private void InitializeComponent()
        {
            this.components                        = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources;

            resources                              = new global::System.ComponentModel.ComponentResourceManager(typeof(global::BelriVel.Framework.DocumentControls.StatusBar));

            this.stateInserted                     = new global::System.Windows.Forms.Label();
            this.stateInserting                    = new global::System.Windows.Forms.Label();
            this.stateModified                     = new global::System.Windows.Forms.Label();
            this.stateModifying                    = new global::System.Windows.Forms.Label();
            this.stateUnknown                      = new global::System.Windows.Forms.Label();
            this.stateVisualization                = new global::System.Windows.Forms.Label();

            this.image                             = new global::System.Windows.Forms.ImageList(this.components);

            this.SuspendLayout();

            // stateInserted

            this.stateInserted.AccessibleDescription       = null;
            this.stateInserted.AccessibleName              = null;
            resources.ApplyResources(this.stateInserted, "stateInserted");
            this.stateInserted.Font                        = null;

            this.stateInserted.Name                = "stateInserted";

            // stateInserting

            this.stateInserting.AccessibleDescription      = null;
            this.stateInserting.AccessibleName             = null;
            resources.ApplyResources(this.stateInserting, "stateInserting");
            this.stateInserting.Font                       = null;

            this.stateInserting.Name               = "stateInserting";

            // stateModified

            this.stateModified.AccessibleDescription       = null;
            this.stateModified.AccessibleName              = null;
            resources.ApplyResources(this.stateModified, "stateModified");
            this.stateModified.Font                        = null;

            this.stateModified.Name                = "stateModified";

            // stateModifying

            this.stateModifying.AccessibleDescription      = null;
            this.stateModifying.AccessibleName             = null;
            resources.ApplyResources(this.stateModifying, "stateModifying");
            this.stateModifying.Font                       = null;

            this.stateModifying.Name               = "stateModifying";

            // stateUnknown

            this.stateUnknown.AccessibleDescription        = null;
            this.stateUnknown.AccessibleName               = null;
            resources.ApplyResources(this.stateUnknown, "stateUnknown");
            this.stateUnknown.Font                         = null;

            this.stateUnknown.Name                 = "stateUnknown";

            // stateVisualization

            this.stateVisualization.AccessibleDescription  = null;
            this.stateVisualization.AccessibleName         = null;
            resources.ApplyResources(this.stateVisualization, "stateVisualization");
            this.stateVisualization.Font                   = null;

            this.stateVisualization.Name           = "stateVisualization";

            // image

            this.image.ImageStream                 = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("image.ImageStream")));
            this.image.TransparentColor            = global::System.Drawing.Color.Transparent;
            this.image.Images.SetKeyName(0, "visualization");
            this.image.Images.SetKeyName(1, "inserting");
            this.image.Images.SetKeyName(2, "inserted");
            this.image.Images.SetKeyName(3, "modifying");
            this.image.Images.SetKeyName(4, "modified");
            this.image.Images.SetKeyName(5, "unknown");

            // this

            this.AccessibleDescription             = null;
            this.AccessibleName                    = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage                   = null;
            this.Font                              = null;

            this.ResumeLayout(false);
        }

        protected override void Dispose(Boolean disposing)
        {
            // Unsubscribes from the state manager only on an explicit dispose with components
            // present, so later state changes stop reaching this bar; both references are cleared
            // in either case.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();

                if (this.stateManager != null)
                {
                    this.stateManager.StateChanged         -= new StateChangedHandler(this.stateManager_StateChanged);
                }
            }

            this.components    = null;
            this.stateManager  = null;

            base.Dispose(disposing);
        }

        /// <summary>
        /// Panels are built here rather than in the constructor. SetInfo with a fresh StatusBarInfo
        /// then resets the description and the lookup and linked-document enablement to that
        /// object's defaults.
        /// </summary>
        protected override void InitLayout()
        {
            base.InitLayout();

            InitializeDocumentStyle();

            SetInfo(new StatusBarInfo());
        }

        private void InitializeDocumentStyle()
        {
            this.panDescription                    = new UltraStatusPanel();
            // Spring sizing lets the description take whatever width the automatically sized
            // panels that follow leave free.
            this.panDescription.SizingMode         = global::Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;

            this.panLookup = new global::Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            this.appLookup = new global::Infragistics.Win.Appearance();

            this.appLookup.ForeColor               = global::System.Drawing.Color.Silver;
            this.panLookup.Appearance              = this.appLookup;
            this.panLookup.SizingMode              = global::Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            // Default key hints; SetBehavior replaces them with the keys configured on a
            // DocumentFormBehavior.
            this.panLookup.Text                    = "F6";

            this.panLinkedDocument                 = new global::Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            this.appLinkeDocument                  = new global::Infragistics.Win.Appearance();

            this.appLinkeDocument.ForeColor        = global::System.Drawing.Color.Silver;
            this.panLinkedDocument.Appearance      = this.appLinkeDocument;
            this.panLinkedDocument.SizingMode      = global::Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            this.panLinkedDocument.Text            = "F8";

            this.panCompany                        = new global::Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            this.panCompany.SizingMode             = global::Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;

            this.panStateImage                     = new global::Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            this.appStateImage                     = new global::Infragistics.Win.Appearance();

            this.panStateImage.Appearance          = this.appStateImage;
            this.appStateImage.Image               = 0;
            this.panStateImage.SizingMode          = global::Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;

            this.panStateDescription               = new global::Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            this.panStateDescription.SizingMode    = global::Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;

            // Collection order is the left-to-right order on the bar: the description comes first
            // and the state caption last.
            this.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] { this.panDescription       ,
                                                                                             this.panLookup            ,
                                                                                             this.panLinkedDocument    ,
                                                                                             this.panCompany           ,
                                                                                             this.panStateImage        ,
                                                                                             this.panStateDescription  });
        }

        /// <summary>
        /// Applies only the three StatusBarInfo values and leaves the company and state panels
        /// untouched. GetInfo reads the same three values back, so the pair can save and restore
        /// the bar.
        /// </summary>
        public void SetInfo(StatusBarInfo info)
        {
            this.panDescription.Text              = info.Description;
            this.panLookup.Enabled                = info.LookupIsEnable;
            this.panLinkedDocument.Enabled        = info.LinkedDocumentIsEnable;
        }

        public StatusBarInfo GetInfo()
        {
            return new StatusBarInfo()
            {
                Description                       = this.panDescription.Text,
                LookupIsEnable                    = this.panLookup.Enabled,
                LinkedDocumentIsEnable            = this.panLinkedDocument.Enabled
            };
        }

        // Setta a secondo del codice azienda connesso
        public void SetCompanyCode(String companyCode)
        {
            this.panCompany.Text                  = companyCode;
        }

        public void SetBehavior(DocumentFormBehavior behavior)
        {
            // Concatenating with an empty string turns each configured key value into the text
            // shown in its panel.
            panLookup.Text                        = "" + behavior.LookupStartKey.Value;
            panLinkedDocument.Text                = "" + behavior.LinkedUIStartKey.Value;
        }

        private void stateManager_StateChanged(object sender, StateChangedEventArgs e)
        {
            DisplayState(e.CurrentState);
        }

        private void DisplayState(FormState currentState)
        {
            // Skips the update once the state image panel is disposed, leaving both state panels
            // as they were.
            if (!this.panStateImage.Disposed)
            {
                // Each known StatusCode picks the image with the same key and the matching label
                // caption; for example, "modified" shows the image keyed at position 4 and
                // stateModified's text. Any other code, including one that differs only in casing,
                // falls through to the unknown image and caption.
                switch (currentState.StatusCode())
                {
                    case "visualization":
                        this.panStateImage.Appearance.Image = this.image.Images["visualization"];
                        this.panStateDescription.Text = this.stateVisualization.Text;
                        return;
                    case "inserting":
                        this.panStateImage.Appearance.Image = this.image.Images["inserting"];
                        this.panStateDescription.Text = this.stateInserting.Text;
                        return;
                    case "inserted":
                        this.panStateImage.Appearance.Image = this.image.Images["inserted"];
                        this.panStateDescription.Text = this.stateInserted.Text;
                        return;
                    case "modifying":
                        this.panStateImage.Appearance.Image = this.image.Images["modifying"];
                        this.panStateDescription.Text = this.stateModifying.Text;
                        return;
                    case "modified":
                        this.panStateImage.Appearance.Image = this.image.Images["modified"];
                        this.panStateDescription.Text = this.stateModified.Text;
                        return;
                    default:
                        this.panStateImage.Appearance.Image = this.image.Images["unknown"];
                        this.panStateDescription.Text = this.stateUnknown.Text;
                        return;
                }
            }
        }
    }

    public sealed class StatusBarDesigner : UltraControlDesigner
    {
        protected override void PreFilterProperties(System.Collections.IDictionary properties)
        {
            // Runs the base filtering first, so the removal below applies to the final property
            // set.
            base.PreFilterProperties(properties);

            // rimuovo la proprieta Panels: questa serve solo quando si è in grado di gestire la creazione di panels
            // da parte dell'utente finale
            properties.Remove("Panels");
        }
    }
}
