/*
 * A modal dialog that edits the properties of one menu element, held in Info.Data, and hands the
 * result back through mediator delegates. Setting Info rebuilds every drop-down from Info's lookup
 * lists, then shows only the panels and tabs whose property names the element's Data actually has,
 * enabling them by ReadOnly and UserType. On OK, Save may first ask CheckLeafDescriptions whether
 * the description is allowed. It then writes each control back with SetProperty, raises
 * RequestedAction with "SaveGeneric" and closes. ReceivePropertyVisibleChanged is the usual entry:
 * it sets Info and then calls ShowDialog, so data is loaded before the form appears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.LocalizedElements;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using BelriVel.Framework.Configuration;
using System.IO;
using BelriVel.Framework.Mediator;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Environment;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;

namespace BelriVel.Framework.Menu
{
  public class ElementPropertyUI : Form, IUserInterfaceForDaemon
  {
    /// <summary>
    /// The element being edited plus its lookup lists; Save, UpdateData, PopulateList and the
    /// value-changed handlers all read through Info, so it must be set before any of them run.
    /// </summary>
    private ElementPropertyInfo info = null;
    /// <summary>
    /// Supplies images to both selectors and the description editor, and opens the picker in
    /// image_SelectImage; it stays null when the parameterless constructor is used.
    /// </summary>
    private ImageContainerStarter imageContainerStarter = null;

    /// <summary>
    /// Raised by Save with "SaveGeneric" and the edited data; when nothing is connected,
    /// DoRequestedAction does nothing and the edit goes nowhere.
    /// </summary>
    [MediatorSource("RequestedAction")]
    public MediatorDelegate RequestedAction;

    /// <summary>
    /// Asked before saving a MenuLeafDictionaryElement; the subscriber answers through the Allowed
    /// flag of the ParametersEventArgs it receives.
    /// </summary>
    [MediatorSource("CheckLeafDescriptions")]
    public MediatorDelegate CheckLeafDescriptions;

    public ElementPropertyUI()
      : base()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Chains to this() so the controls exist before the ImageContainerStarter setter pushes the
    /// container into them.
    /// </summary>
    public ElementPropertyUI(ImageContainerStarter imageContainerStarter)
      : this()
    {
      this.ImageContainerStarter = imageContainerStarter;
    }

    #region ImageContainer

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public ImageContainer ImageContainer
    {
      get
      {
        // Without a starter there is no container, and the selectors and description editor
        // receive null.
        if (this.imageContainerStarter != null)
        {
          return this.imageContainerStarter.ImageContainer;
        }
        else
        {
          return null;
        }
      }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    private ImageContainerStarter ImageContainerStarter
    {
      get { return this.imageContainerStarter; }
      // The field must be assigned first, because the ImageContainer getter used on the following
      // lines reads it.
      set
      {
        this.imageContainerStarter = value;
        this.image1.ImageContainer = this.ImageContainer;
        this.image2.ImageContainer = this.ImageContainer;
        this.description.PopulateImages(this.ImageContainer);
      }
    }

    #endregion ImageContainer

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public ElementPropertyInfo Info
    {
      get
      {
        return this.info;
      }
      // Setting Info is the trigger for a full reload: every combo's items are cleared and
      // refilled and every visible field is reset from the new Data.
      set
      {
        this.info = value;
        this.UpdateData();
      }
    }

    /// <summary>
    /// Reads every control back into Info.Data; when Data is null there is nothing to save and the
    /// form just closes.
    /// </summary>
    protected virtual void Save()
    {
      if (this.Info.Data != null)
      {
        // Runs validation for the control that has focus, so its pending edit is handled before
        // the values below are read.
        this.Validate(false);

        Boolean cancel;
        // Only leaf dictionary elements are checked; the element's own Identity is passed as the
        // code to ignore, so it is not compared with itself.
        if (info.Data is MenuLeafDictionaryElement)
        {
          DoCheckLeafDescriptions(description.Value, ((MenuLeafDictionaryElement)info.Data).Identity, out cancel);
        }
        else
        {
          cancel = false;
        }

        // A refusal leaves Data untouched and the dialog open, so the user can change the
        // description and press OK again.
        if (cancel == true)
        {
          ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.OK, MessageBoxIcon.Error, Warnings.DuplicatedViewName);

          return;
        }
        else
        {
          try
          {
            // The properties are written whether or not UpdateData found them in Data, so hidden
            // panels still write their empty or default values.
            this.Info.Data.SetProperty("Descriptions", this.description.Value);

            if (this.image1.Info != null)
            {
              this.Info.Data.SetProperty("Image", this.image1.Info.ImageCode);
            }
            else
            {
              // No chosen image is saved as Guid.Empty, not null.
              this.Info.Data.SetProperty("Image", Guid.Empty);
            }

            if (this.image2.Info != null)
            {
              this.Info.Data.SetProperty("ImageDisabled", this.image2.Info.ImageCode);
            }
            else
            {
              this.Info.Data.SetProperty("ImageDisabled", Guid.Empty);
            }

            // The check box stores the inverse: checked means the element is standard, which is
            // written as IsEditable = false.
            this.Info.Data.SetProperty("IsEditable", this.isStandard.Checked == false);

            if (this.queryUi.SelectedItem != null)
            {
              // string.Empty + DataValue turns any key into a string and a null DataValue into "";
              // a user key of 42, for example, is written as "42".
              this.Info.Data.SetProperty("QueryDefaultForm", string.Empty + this.queryUi.SelectedItem.DataValue);
            }
            else
            {
              this.Info.Data.SetProperty("QueryDefaultForm", string.Empty);
            }

            if (this.processForm.SelectedItem != null)
            {
              this.Info.Data.SetProperty("ProcessDefaultForm", string.Empty + this.processForm.SelectedItem.DataValue);
            }
            else
            {
              this.Info.Data.SetProperty("ProcessDefaultForm", string.Empty);
            }

            if (this.nodeBusiness.SelectedItem != null)
            {
              this.Info.Data.SetProperty("BusinessName", string.Empty + this.nodeBusiness.SelectedItem.DataValue);
            }
            else
            {
              this.Info.Data.SetProperty("BusinessName", string.Empty);
            }

            this.Info.Data.SetProperty("ExternalCmd", this.externalCmdText.Value);

            if (this.user.SelectedItem != null)
            {
              this.Info.Data.SetProperty("UserId", string.Empty + this.user.SelectedItem.DataValue);
            }
            else
            {
              this.Info.Data.SetProperty("UserId", string.Empty);
            }

            if (this.company.SelectedItem != null)
            {
              this.Info.Data.SetProperty("CompanyCode", string.Empty + this.company.SelectedItem.DataValue);
            }
            else
            {
              this.Info.Data.SetProperty("CompanyCode", string.Empty);
            }

            if (this.application.SelectedItem != null)
            {
              this.Info.Data.SetProperty("ApplicationCode", string.Empty + this.application.SelectedItem.DataValue);
            }
            else
            {
              this.Info.Data.SetProperty("ApplicationCode", string.Empty);
            }


            Info.Data.SetProperty("ProcessReportName", ultraComboEditorReport.Value);
            this.Info.Data.SetProperty("ExternalCmd", this.externalCmdText.Value);

            // The module text is parsed back into a ModuleExpression, the reverse of the GetString
            // call in UpdateData.
            this.Info.Data.SetProperty("Module", ModuleExpression.Parse(this.module.Text));

            // The hand-off and the Close are reached only if every SetProperty and the parse
            // succeed.
            this.DoRequestedAction(new RequestedActionEventArgs("SaveGeneric", info.Data));

            this.Close();
          }
          catch (AlrilixException ex)
          {
            // The dialog stays open after an error, but the SetProperty calls made before the
            // failure have already changed Data.
            ErrorWarningForm popup = new ErrorWarningForm();
            popup.ShowDialog(ex);
          }
        }
      }
      else
      {
        this.Close();
      }
    }

    /// <summary>
    /// Nothing was copied into Data, because UpdateData gave the editors copies, so closing
    /// discards every edit.
    /// </summary>
    protected virtual void Cancel()
    {
      this.Close();
    }

    /// <summary>
    /// Shared by image1 and image2; the sender tells which selector to fill. If SelectedImage
    /// returns false, the selector keeps its current image.
    /// </summary>
    private void image_SelectImage(object sender)
    {
      ImageInfo info;
      if (this.imageContainerStarter.SelectedImage(out info))
      {
        ((ImageSelector)sender).Info = info;
      }
    }

    /// <summary>
    /// The same form instance is shown again by each ReceivePropertyVisibleChanged, so the first
    /// tab is reselected on every show.
    /// </summary>
    protected override void OnShown(EventArgs e)
    {
      base.OnShown(e);
      this.tabControl.Tabs["Main"].Active = true;
      this.tabControl.Tabs["Main"].Selected = true;
    }

    private void button_cancel_Click(object sender, EventArgs e)
    {
      this.Cancel();
    }

    private void button_ok_Click(object sender, EventArgs e)
    {
      this.Save();
    }

    /// <summary>
    /// The Cancel button is left out, so a non-editable element can still be dismissed.
    /// </summary>
    private void ChangeControlStatus(bool isEditable)
    {
      this.genericData.Enabled = isEditable;
      this.specificData.Enabled = isEditable;
      this.ownerData.Enabled = isEditable;
      this.moduleData.Enabled = isEditable;
      this.button_ok.Enabled = isEditable;
    }

    /// <summary>
    /// All optional panels are hidden first and each is shown again only if Data has its property,
    /// so each element type sees just its own subset. PopulateList must run first because
    /// SetComboValue matches against the freshly loaded items.
    /// </summary>
    private void UpdateData()
    {
      this.PopulateList();

      this.panelNode.Visible = false;
      this.panelQuery.Visible = false;
      this.panelProcess.Visible = false;
      this.panelExternalCmd.Visible = false;

      if (this.Info.Data != null)
      {
        // Only a Developer may toggle the standard flag or edit the module expression.
        this.isStandard.Enabled = info.UserType == UserType.Developer;
        this.module.Enabled = info.UserType == UserType.Developer;

        if (this.Info.Data.HasProperty("IsEditable"))
        {
          this.isStandard.Enabled = info.UserType == UserType.Developer;
          // true.Equals yields true only for a boxed bool true; a null or non-bool value counts as
          // not editable, which checks the standard box and disables editing.
          Boolean isEditable = true.Equals(this.Info.Data.GetProperty("IsEditable"));
          this.isStandard.Checked = !isEditable;
          this.ChangeControlStatus(isEditable);
        }

        if (this.Info.Data.HasProperty("Descriptions"))
        {
          // A clone is edited so that Cancel or a refused save leaves the LocalizedString in Data
          // unchanged.
          this.description.Value = (LocalizedString)((LocalizedString)this.Info.Data.GetProperty("Descriptions")).Clone();
          this.description.Enabled = !info.ReadOnly;
        }
        else
        {
          this.description.Value = new LocalizedString();
          this.description.Enabled = false;
        }

        this.image1.Enabled = this.Info.Data.HasProperty("Image");
        if (this.Info.Data.HasProperty("Image"))
        {
          // The stored value must be a Guid, because the cast throws on anything else.
          this.image1.Value = (Guid)this.Info.Data.GetProperty("Image");
          this.image1.Enabled = !info.ReadOnly;
        }
        else
        {
          this.image1.Value = null;
          this.image1.Enabled = false;
        }

        this.image2.Enabled = this.Info.Data.HasProperty("ImageDisabled");
        if (this.Info.Data.HasProperty("ImageDisabled"))
        {
          this.image2.Value = (Guid)this.Info.Data.GetProperty("ImageDisabled");
          this.image2.Enabled = !info.ReadOnly;
        }
        else
        {
          this.image2.Value = null;
          this.image2.Enabled = false;
        }

        if (this.Info.Data.HasProperty("QueryDefaultForm"))
        {
          this.SetComboValue(this.Info.Data.GetProperty("QueryDefaultForm"), this.queryUi);
          this.queryUi.Enabled = !info.ReadOnly;
          
          this.panelQuery.Visible = true;
        }

        // Process form is matched before ProcessReportName below; a selection change here runs
        // processForm_ValueChanged, which is what fills the report list.
        if (this.Info.Data.HasProperty("ProcessDefaultForm"))
        {
          this.SetComboValue(this.Info.Data.GetProperty("ProcessDefaultForm"), this.processForm);
          this.processForm.Enabled = !info.ReadOnly;

          this.panelProcess.Visible = true;
        }

        if (this.Info.Data.HasProperty("ExternalCmd"))
        {
          this.externalCmdText.Value = this.Info.Data.GetProperty("ExternalCmd");
          this.externalCmdText.Enabled = !info.ReadOnly;
          this.externalCmdEnviroment.Enabled = !info.ReadOnly;

          this.panelExternalCmd.Visible = true;
        }


        Object propertyValue;

        // Selecting the business runs nodeBusiness_ValueChanged, which updates
        // Info.CurrentBusiness but leaves the form lists alone while the form is not yet visible.
        if (this.Info.Data.HasProperty("BusinessName"))
        {
          propertyValue = this.Info.Data.GetProperty("BusinessName");
          this.SetComboValue(propertyValue, this.nodeBusiness);
          this.nodeBusiness.Enabled = !info.ReadOnly;

          this.panelNode.Visible = true;
        }

        // The report combo is never disabled here, whatever ReadOnly says.
        if (this.Info.Data.HasProperty("ProcessReportName"))
        {
          this.SetComboValue(this.Info.Data.GetProperty("ProcessReportName"), this.ultraComboEditorReport);
        }

        // The Owner tab appears if at least one of UserId, CompanyCode, ApplicationCode or Module
        // is present.
        this.tabControl.Tabs["Owner"].Visible = false;
        if (this.Info.Data.HasProperty("UserId"))
        {
          this.SetComboValue(this.Info.Data.GetProperty("UserId"), this.user);
          this.user.Enabled = !info.ReadOnly;

          this.tabControl.Tabs["Owner"].Visible = true;
        }

        if (this.Info.Data.HasProperty("CompanyCode"))
        {
          this.SetComboValue(this.Info.Data.GetProperty("CompanyCode"), this.company);
          this.company.Enabled = !info.ReadOnly;

          this.tabControl.Tabs["Owner"].Visible = true;
        }

        if (this.Info.Data.HasProperty("ApplicationCode"))
        {
          this.SetComboValue(this.Info.Data.GetProperty("ApplicationCode"), this.application);
          this.application.Enabled = !info.ReadOnly;

          this.tabControl.Tabs["Owner"].Visible = true;
        }

        if (this.Info.Data.HasProperty("Module"))
        {
          this.module.Enabled =info.UserType == UserType.Developer;
          propertyValue = this.Info.Data.GetProperty("Module");
          this.module.Text = ((ModuleExpression)propertyValue).GetString();

          this.tabControl.Tabs["Owner"].Visible = true;
        }
      }
    }

    /// <summary>
    /// Selects the first item whose DataValue equals currentValue; with no match the previous
    /// selection stays. Matching uses Equals, so types must agree: an int key 42 does not match the
    /// string "42".
    /// </summary>
    private void SetComboValue(Object currentValue, UltraComboEditor combo)
    {
      foreach (ValueListItem value in combo.Items)
      {
        if (value.DataValue.Equals(currentValue))
        {
          combo.SelectedItem = value;
          break;
        }
      }
    }

    /// <summary>
    /// Each owner and business list starts with an empty entry whose value is string.Empty, so
    /// "none" can be chosen; the environment list has no such entry, so one of its variables must
    /// be picked.
    /// </summary>
    private void PopulateList()
    {
      this.nodeBusiness.Items.Clear();
      this.nodeBusiness.Items.Add(string.Empty, string.Empty);
      foreach (string key in this.Info.BusinessList.Keys)
      {
        this.nodeBusiness.Items.Add(key, this.Info.BusinessList[key]);
      }
      this.nodeBusiness.SortStyle = ValueListSortStyle.Ascending;


      this.externalCmdEnviroment.Items.Clear();
      foreach (EnvironmentGroupVariable variable in Info.EnvironmentList)
      {
        this.externalCmdEnviroment.Items.Add(variable);
      }
      this.externalCmdEnviroment.SortStyle = ValueListSortStyle.Ascending;


      this.application.Items.Clear();
      this.application.Items.Add(string.Empty, string.Empty);
      foreach (string key in this.Info.ApplicationList.Keys)
      {
        this.application.Items.Add(key, this.Info.ApplicationList[key]);
      }
      this.application.SortStyle = ValueListSortStyle.Ascending;


      this.company.Items.Clear();
      this.company.Items.Add(string.Empty, string.Empty);
      foreach (string key in this.Info.CompanyList.Keys)
      {
        this.company.Items.Add(key, this.Info.CompanyList[key]);
      }
      this.company.SortStyle = ValueListSortStyle.Ascending;


      this.user.Items.Clear();
      this.user.Items.Add(string.Empty, string.Empty);
      // User keys are ints, unlike the string keys of the other lists.
      foreach (int key in this.Info.UserList.Keys)
      {
        this.user.Items.Add(key, this.Info.UserList[key]);
      }
      this.user.SortStyle = ValueListSortStyle.Ascending;


      // The form lists are filled separately so nodeBusiness_ValueChanged can rebuild just them.
      this.PopulateFormList();
    }

    private void PopulateFormList()
    {
      this.queryUi.Items.Clear();
      this.queryUi.Items.Add(string.Empty, string.Empty);
      foreach (string key in this.Info.UIList.Keys)
      {
        this.queryUi.Items.Add(key, this.Info.UIList[key]);
      }
      this.queryUi.SortStyle = ValueListSortStyle.Ascending;


      this.processForm.Items.Clear();
      this.processForm.Items.Add(string.Empty, string.Empty);
      foreach (string key in this.Info.FormList.Keys)
      {
        this.processForm.Items.Add(key, this.Info.FormList[key]);
      }
      this.processForm.SortStyle = ValueListSortStyle.Ascending;
    }

    /// <summary>
    /// Appends the selected variable's text form to the end of the command text; with no selection
    /// nothing changes.
    /// </summary>
    private void externalCmdEnviroment_EditorButtonClick(object sender, EditorButtonEventArgs e)
    {
      EnvironmentGroupVariable variable = null;
      if (this.externalCmdEnviroment.SelectedItem != null)
      {
        variable = this.externalCmdEnviroment.SelectedItem.DataValue as EnvironmentGroupVariable;
      }
      
      if (variable != null)
      {
        this.externalCmdText.Text += ExternalCmdLeafData.VariableToString(variable);
      }
    }

    #region Mediator

    /// <summary>
    /// A visible notification carrying an ElementPropertyInfo loads it and blocks in ShowDialog
    /// until the user closes the dialog; any other notification closes the form.
    /// </summary>
    [MediatorTarget("PropertyVisibleChanged")]
    public void ReceivePropertyVisibleChanged(object sender, EventArgs eargs)
    {
      VisibleChangedEventArgs args = eargs as VisibleChangedEventArgs;

      if (args != null && args.Visible)
      {
        this.Info = args.Data as ElementPropertyInfo;

        this.ShowDialog();
      }
      else
      {
        this.Close();
      }
    }

    #endregion Mediator

    #region DoMediatorSources

    /// <summary>
    /// Without a subscriber the request is silently dropped.
    /// </summary>
    protected void DoRequestedAction(RequestedActionEventArgs args)
    {
      if (RequestedAction != null)
      {
        RequestedAction(this, args);
      }
    }

    /// <summary>
    /// Without a subscriber the description counts as allowed and cancel is false.
    /// </summary>
    protected void DoCheckLeafDescriptions(LocalizedString descriptions, Guid ignoredCode, out Boolean cancel)
    {
      if (CheckLeafDescriptions != null)
      {
        ParametersEventArgs args = new ParametersEventArgs(descriptions, ignoredCode);

        CheckLeafDescriptions(this, args);

        // cancel is the inverse of Allowed: an unchanged Allowed value of true lets Save go on.
        cancel = !args.Allowed;
      }
      else
      {
        cancel = false;
      }
    }

    #endregion DoMediatorSources

    /// <summary>
    /// Keeps Info.CurrentBusiness in step with the combo. Only while the form is visible are the
    /// form lists rebuilt and the first real entry chosen (index 1, past the blank one), so loading
    /// in UpdateData does not replace the stored QueryDefaultForm.
    /// </summary>
    private void nodeBusiness_ValueChanged(object sender, EventArgs e)
    {
      if (this.nodeBusiness.SelectedItem != null)
      {
        this.Info.CurrentBusiness = string.Empty + this.nodeBusiness.SelectedItem.DataValue;
      }
      else
      {
        this.Info.CurrentBusiness = string.Empty;
      }

      if (this.Visible)
      {
        this.PopulateFormList();
        if (this.queryUi.Items.Count > 1)
        {
          this.queryUi.SelectedIndex = 1;
        }
      }
    }

    private void processForm_ValueChanged(object sender, EventArgs e)
    {
      // The report panel is shown only when the chosen process form's value is the full type name
      // of IReportViewerForm.
      this.panelReportName.Visible = this.processForm.SelectedItem != null && object.Equals(this.processForm.SelectedItem.DataValue, typeof(IReportViewerForm).FullName);

      if (this.panelReportName.Visible)
      {
        try
        {
          // Lists the file names in the configured report directory, sorted by display text, and
          // clears the selection; any exception, such as a missing setting, is swallowed and
          // leaves the list as it was.
          DirectoryInfo dir = new DirectoryInfo(Configuration.Configuration.Get("eSigipSettings.ReportDirectory"));

          if (dir.Exists)
          {

            ultraComboEditorReport.Items.AddRange(
              dir.GetFiles().Select<FileInfo, ValueListItem>((FileInfo f) => { return new ValueListItem(f.Name); })
                            .OrderBy<ValueListItem, string>((ValueListItem i) => { return i.DisplayText; }).ToArray());

          }

          ultraComboEditorReport.SelectedItem = null;
        }
        catch { }

      }
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Holds designer components so Dispose can release them with the form.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and lays out all controls from the form's resources and wires the event handlers. The
    /// tabs get the keys "main" and "owner", and OK and Cancel become the form's Accept and Cancel
    /// buttons.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElementPropertyUI));
      Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("add_variable");
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
      this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.specificData = new Infragistics.Win.Misc.UltraExpandableGroupBox();
      this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
      this.panelReportName = new System.Windows.Forms.Panel();
      this.ultraComboEditorReport = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.ultraLabelReportName = new Infragistics.Win.Misc.UltraLabel();
      this.panelQuery = new System.Windows.Forms.Panel();
      this.uiLabel = new Infragistics.Win.Misc.UltraLabel();
      this.queryUi = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.panelProcess = new System.Windows.Forms.Panel();
      this.formLabel = new Infragistics.Win.Misc.UltraLabel();
      this.processForm = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.panelNode = new System.Windows.Forms.Panel();
      this.businessLabel = new Infragistics.Win.Misc.UltraLabel();
      this.nodeBusiness = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.panelExternalCmd = new System.Windows.Forms.Panel();
      this.externalCmdText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.externalCmdEnviroment = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.externalCmdLabel = new Infragistics.Win.Misc.UltraLabel();
      this.genericData = new Infragistics.Win.Misc.UltraExpandableGroupBox();
      this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
      this.isStandard = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.iconLabel = new Infragistics.Win.Misc.UltraLabel();
      this.descriptionLabel = new Infragistics.Win.Misc.UltraLabel();
      this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.moduleData = new Infragistics.Win.Misc.UltraExpandableGroupBox();
      this.ultraExpandableGroupBoxPanel4 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
      this.module = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.moduleLabel = new Infragistics.Win.Misc.UltraLabel();
      this.ownerData = new Infragistics.Win.Misc.UltraExpandableGroupBox();
      this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
      this.applicationLabel = new Infragistics.Win.Misc.UltraLabel();
      this.companyLabel = new Infragistics.Win.Misc.UltraLabel();
      this.company = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.application = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.user = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.userLabel = new Infragistics.Win.Misc.UltraLabel();
      this.PropertyForm_Fill_Panel = new System.Windows.Forms.Panel();
      this.tabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
      this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
      this.command_panel = new System.Windows.Forms.Panel();
      this.button_ok = new Infragistics.Win.Misc.UltraButton();
      this.button_cancel = new Infragistics.Win.Misc.UltraButton();
      this.statusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
      this.description = new LocalizedStringEditor();
      this.image2 = new BelriVel.Framework.BasePresentations.ImageSelector();
      this.image1 = new BelriVel.Framework.BasePresentations.ImageSelector();
      this.ultraTabPageControl4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.specificData)).BeginInit();
      this.specificData.SuspendLayout();
      this.ultraExpandableGroupBoxPanel2.SuspendLayout();
      this.panelReportName.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorReport)).BeginInit();
      this.panelQuery.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.queryUi)).BeginInit();
      this.panelProcess.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.processForm)).BeginInit();
      this.panelNode.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nodeBusiness)).BeginInit();
      this.panelExternalCmd.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.externalCmdText)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.externalCmdEnviroment)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.genericData)).BeginInit();
      this.genericData.SuspendLayout();
      this.ultraExpandableGroupBoxPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.isStandard)).BeginInit();
      this.ultraTabPageControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.moduleData)).BeginInit();
      this.moduleData.SuspendLayout();
      this.ultraExpandableGroupBoxPanel4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.module)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ownerData)).BeginInit();
      this.ownerData.SuspendLayout();
      this.ultraExpandableGroupBoxPanel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.company)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.application)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.user)).BeginInit();
      this.PropertyForm_Fill_Panel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
      this.tabControl.SuspendLayout();
      this.command_panel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.statusBar)).BeginInit();
      this.SuspendLayout();
      // 
      // ultraTabPageControl4
      // 
      this.ultraTabPageControl4.Controls.Add(this.specificData);
      this.ultraTabPageControl4.Controls.Add(this.genericData);
      resources.ApplyResources(this.ultraTabPageControl4, "ultraTabPageControl4");
      this.ultraTabPageControl4.Name = "ultraTabPageControl4";
      // 
      // specificData
      // 
      this.specificData.Controls.Add(this.ultraExpandableGroupBoxPanel2);
      resources.ApplyResources(this.specificData, "specificData");
      this.specificData.ExpandedSize = new System.Drawing.Size(443, 108);
      this.specificData.Name = "specificData";
      this.specificData.TabStop = false;
      // 
      // ultraExpandableGroupBoxPanel2
      // 
      this.ultraExpandableGroupBoxPanel2.Controls.Add(this.panelReportName);
      this.ultraExpandableGroupBoxPanel2.Controls.Add(this.panelQuery);
      this.ultraExpandableGroupBoxPanel2.Controls.Add(this.panelProcess);
      this.ultraExpandableGroupBoxPanel2.Controls.Add(this.panelNode);
      this.ultraExpandableGroupBoxPanel2.Controls.Add(this.panelExternalCmd);
      resources.ApplyResources(this.ultraExpandableGroupBoxPanel2, "ultraExpandableGroupBoxPanel2");
      this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
      // 
      // panelReportName
      // 
      this.panelReportName.Controls.Add(this.ultraComboEditorReport);
      this.panelReportName.Controls.Add(this.ultraLabelReportName);
      resources.ApplyResources(this.panelReportName, "panelReportName");
      this.panelReportName.Name = "panelReportName";
      // 
      // ultraComboEditorReport
      // 
      resources.ApplyResources(this.ultraComboEditorReport, "ultraComboEditorReport");
      this.ultraComboEditorReport.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
      this.ultraComboEditorReport.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.ultraComboEditorReport.Name = "ultraComboEditorReport";
      // 
      // ultraLabelReportName
      // 
      resources.ApplyResources(this.ultraLabelReportName, "ultraLabelReportName");
      this.ultraLabelReportName.Name = "ultraLabelReportName";
      // 
      // panelQuery
      // 
      this.panelQuery.Controls.Add(this.uiLabel);
      this.panelQuery.Controls.Add(this.queryUi);
      resources.ApplyResources(this.panelQuery, "panelQuery");
      this.panelQuery.Name = "panelQuery";
      // 
      // uiLabel
      // 
      resources.ApplyResources(this.uiLabel, "uiLabel");
      this.uiLabel.Name = "uiLabel";
      // 
      // queryUi
      // 
      resources.ApplyResources(this.queryUi, "queryUi");
      this.queryUi.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.queryUi.Name = "queryUi";
      // 
      // panelProcess
      // 
      this.panelProcess.Controls.Add(this.formLabel);
      this.panelProcess.Controls.Add(this.processForm);
      resources.ApplyResources(this.panelProcess, "panelProcess");
      this.panelProcess.Name = "panelProcess";
      // 
      // formLabel
      // 
      resources.ApplyResources(this.formLabel, "formLabel");
      this.formLabel.Name = "formLabel";
      // 
      // processForm
      // 
      resources.ApplyResources(this.processForm, "processForm");
      this.processForm.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.processForm.Name = "processForm";
      this.processForm.ValueChanged += new System.EventHandler(this.processForm_ValueChanged);
      // 
      // panelNode
      // 
      this.panelNode.Controls.Add(this.businessLabel);
      this.panelNode.Controls.Add(this.nodeBusiness);
      resources.ApplyResources(this.panelNode, "panelNode");
      this.panelNode.Name = "panelNode";
      // 
      // businessLabel
      // 
      resources.ApplyResources(this.businessLabel, "businessLabel");
      this.businessLabel.Name = "businessLabel";
      // 
      // nodeBusiness
      // 
      resources.ApplyResources(this.nodeBusiness, "nodeBusiness");
      this.nodeBusiness.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.nodeBusiness.Name = "nodeBusiness";
      this.nodeBusiness.ValueChanged += new System.EventHandler(this.nodeBusiness_ValueChanged);
      // 
      // panelExternalCmd
      // 
      this.panelExternalCmd.Controls.Add(this.externalCmdText);
      this.panelExternalCmd.Controls.Add(this.externalCmdEnviroment);
      this.panelExternalCmd.Controls.Add(this.externalCmdLabel);
      resources.ApplyResources(this.panelExternalCmd, "panelExternalCmd");
      this.panelExternalCmd.Name = "panelExternalCmd";
      // 
      // externalCmdText
      // 
      resources.ApplyResources(this.externalCmdText, "externalCmdText");
      this.externalCmdText.Name = "externalCmdText";
      // 
      // externalCmdEnviroment
      // 
      resources.ApplyResources(this.externalCmdEnviroment, "externalCmdEnviroment");
      editorButton1.Key = "add_variable";
      this.externalCmdEnviroment.ButtonsRight.Add(editorButton1);
      this.externalCmdEnviroment.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.externalCmdEnviroment.Name = "externalCmdEnviroment";
      this.externalCmdEnviroment.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.externalCmdEnviroment_EditorButtonClick);
      // 
      // externalCmdLabel
      // 
      resources.ApplyResources(this.externalCmdLabel, "externalCmdLabel");
      this.externalCmdLabel.Name = "externalCmdLabel";
      // 
      // genericData
      // 
      this.genericData.Controls.Add(this.ultraExpandableGroupBoxPanel1);
      resources.ApplyResources(this.genericData, "genericData");
      this.genericData.ExpandedSize = new System.Drawing.Size(443, 86);
      this.genericData.Name = "genericData";
      this.genericData.TabStop = false;
      // 
      // ultraExpandableGroupBoxPanel1
      // 
      this.ultraExpandableGroupBoxPanel1.Controls.Add(this.description);
      this.ultraExpandableGroupBoxPanel1.Controls.Add(this.image2);
      this.ultraExpandableGroupBoxPanel1.Controls.Add(this.image1);
      this.ultraExpandableGroupBoxPanel1.Controls.Add(this.isStandard);
      this.ultraExpandableGroupBoxPanel1.Controls.Add(this.iconLabel);
      this.ultraExpandableGroupBoxPanel1.Controls.Add(this.descriptionLabel);
      resources.ApplyResources(this.ultraExpandableGroupBoxPanel1, "ultraExpandableGroupBoxPanel1");
      this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
      // 
      // isStandard
      // 
      resources.ApplyResources(this.isStandard, "isStandard");
      this.isStandard.Name = "isStandard";
      // 
      // iconLabel
      // 
      resources.ApplyResources(this.iconLabel, "iconLabel");
      this.iconLabel.Name = "iconLabel";
      // 
      // descriptionLabel
      // 
      resources.ApplyResources(this.descriptionLabel, "descriptionLabel");
      this.descriptionLabel.Name = "descriptionLabel";
      // 
      // ultraTabPageControl1
      // 
      this.ultraTabPageControl1.Controls.Add(this.moduleData);
      this.ultraTabPageControl1.Controls.Add(this.ownerData);
      resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
      this.ultraTabPageControl1.Name = "ultraTabPageControl1";
      // 
      // moduleData
      // 
      this.moduleData.Controls.Add(this.ultraExpandableGroupBoxPanel4);
      resources.ApplyResources(this.moduleData, "moduleData");
      this.moduleData.ExpandedSize = new System.Drawing.Size(443, 89);
      this.moduleData.Name = "moduleData";
      this.moduleData.TabStop = false;
      // 
      // ultraExpandableGroupBoxPanel4
      // 
      this.ultraExpandableGroupBoxPanel4.Controls.Add(this.module);
      this.ultraExpandableGroupBoxPanel4.Controls.Add(this.moduleLabel);
      resources.ApplyResources(this.ultraExpandableGroupBoxPanel4, "ultraExpandableGroupBoxPanel4");
      this.ultraExpandableGroupBoxPanel4.Name = "ultraExpandableGroupBoxPanel4";
      // 
      // module
      // 
      resources.ApplyResources(this.module, "module");
      this.module.Name = "module";
      // 
      // moduleLabel
      // 
      resources.ApplyResources(this.moduleLabel, "moduleLabel");
      this.moduleLabel.Name = "moduleLabel";
      // 
      // ownerData
      // 
      this.ownerData.Controls.Add(this.ultraExpandableGroupBoxPanel3);
      resources.ApplyResources(this.ownerData, "ownerData");
      this.ownerData.ExpandedSize = new System.Drawing.Size(443, 105);
      this.ownerData.Name = "ownerData";
      this.ownerData.TabStop = false;
      // 
      // ultraExpandableGroupBoxPanel3
      // 
      this.ultraExpandableGroupBoxPanel3.Controls.Add(this.applicationLabel);
      this.ultraExpandableGroupBoxPanel3.Controls.Add(this.companyLabel);
      this.ultraExpandableGroupBoxPanel3.Controls.Add(this.company);
      this.ultraExpandableGroupBoxPanel3.Controls.Add(this.application);
      this.ultraExpandableGroupBoxPanel3.Controls.Add(this.user);
      this.ultraExpandableGroupBoxPanel3.Controls.Add(this.userLabel);
      resources.ApplyResources(this.ultraExpandableGroupBoxPanel3, "ultraExpandableGroupBoxPanel3");
      this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
      // 
      // applicationLabel
      // 
      resources.ApplyResources(this.applicationLabel, "applicationLabel");
      this.applicationLabel.Name = "applicationLabel";
      // 
      // companyLabel
      // 
      resources.ApplyResources(this.companyLabel, "companyLabel");
      this.companyLabel.Name = "companyLabel";
      // 
      // company
      // 
      resources.ApplyResources(this.company, "company");
      this.company.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.company.Name = "company";
      // 
      // application
      // 
      resources.ApplyResources(this.application, "application");
      this.application.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.application.Name = "application";
      // 
      // user
      // 
      resources.ApplyResources(this.user, "user");
      this.user.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.user.Name = "user";
      // 
      // userLabel
      // 
      resources.ApplyResources(this.userLabel, "userLabel");
      this.userLabel.Name = "userLabel";
      // 
      // PropertyForm_Fill_Panel
      // 
      this.PropertyForm_Fill_Panel.Controls.Add(this.tabControl);
      this.PropertyForm_Fill_Panel.Controls.Add(this.command_panel);
      this.PropertyForm_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
      resources.ApplyResources(this.PropertyForm_Fill_Panel, "PropertyForm_Fill_Panel");
      this.PropertyForm_Fill_Panel.Name = "PropertyForm_Fill_Panel";
      // 
      // tabControl
      // 
      this.tabControl.Controls.Add(this.ultraTabSharedControlsPage1);
      this.tabControl.Controls.Add(this.ultraTabPageControl4);
      this.tabControl.Controls.Add(this.ultraTabPageControl1);
      resources.ApplyResources(this.tabControl, "tabControl");
      this.tabControl.Name = "tabControl";
      this.tabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
      ultraTab4.Key = "main";
      ultraTab4.TabPage = this.ultraTabPageControl4;
      resources.ApplyResources(ultraTab4, "ultraTab4");
      ultraTab4.ForceApplyResources = "";
      ultraTab1.Key = "owner";
      ultraTab1.TabPage = this.ultraTabPageControl1;
      resources.ApplyResources(ultraTab1, "ultraTab1");
      ultraTab1.ForceApplyResources = "";
      this.tabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab4,
            ultraTab1});
      // 
      // ultraTabSharedControlsPage1
      // 
      resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
      this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
      // 
      // command_panel
      // 
      this.command_panel.Controls.Add(this.button_ok);
      this.command_panel.Controls.Add(this.button_cancel);
      resources.ApplyResources(this.command_panel, "command_panel");
      this.command_panel.Name = "command_panel";
      // 
      // button_ok
      // 
      resources.ApplyResources(this.button_ok, "button_ok");
      this.button_ok.Name = "button_ok";
      this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
      // 
      // button_cancel
      // 
      resources.ApplyResources(this.button_cancel, "button_cancel");
      this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.button_cancel.Name = "button_cancel";
      this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
      // 
      // statusBar
      // 
      resources.ApplyResources(this.statusBar, "statusBar");
      this.statusBar.Name = "statusBar";
      ultraStatusPanel1.Key = "description";
      ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
      this.statusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1});
      // 
      // description
      // 
      resources.ApplyResources(this.description, "description");
      this.description.Name = "description";
      // 
      // image2
      // 
      resources.ApplyResources(this.image2, "image2");
      this.image2.Name = "image2";
      this.image2.SelectImage += new BelriVel.Framework.BasePresentations.ImageSelectorEventHandler(this.image_SelectImage);
      // 
      // image1
      // 
      resources.ApplyResources(this.image1, "image1");
      this.image1.Name = "image1";
      this.image1.SelectImage += new BelriVel.Framework.BasePresentations.ImageSelectorEventHandler(this.image_SelectImage);
      // 
      // ElementPropertyUI
      // 
      this.AcceptButton = this.button_ok;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.button_cancel;
      this.Controls.Add(this.PropertyForm_Fill_Panel);
      this.Controls.Add(this.statusBar);
      this.Name = "ElementPropertyUI";
      this.ShowIcon = false;
      this.ultraTabPageControl4.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.specificData)).EndInit();
      this.specificData.ResumeLayout(false);
      this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
      this.panelReportName.ResumeLayout(false);
      this.panelReportName.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorReport)).EndInit();
      this.panelQuery.ResumeLayout(false);
      this.panelQuery.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.queryUi)).EndInit();
      this.panelProcess.ResumeLayout(false);
      this.panelProcess.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.processForm)).EndInit();
      this.panelNode.ResumeLayout(false);
      this.panelNode.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nodeBusiness)).EndInit();
      this.panelExternalCmd.ResumeLayout(false);
      this.panelExternalCmd.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.externalCmdText)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.externalCmdEnviroment)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.genericData)).EndInit();
      this.genericData.ResumeLayout(false);
      this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.isStandard)).EndInit();
      this.ultraTabPageControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.moduleData)).EndInit();
      this.moduleData.ResumeLayout(false);
      this.ultraExpandableGroupBoxPanel4.ResumeLayout(false);
      this.ultraExpandableGroupBoxPanel4.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.module)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ownerData)).EndInit();
      this.ownerData.ResumeLayout(false);
      this.ultraExpandableGroupBoxPanel3.ResumeLayout(false);
      this.ultraExpandableGroupBoxPanel3.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.company)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.application)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.user)).EndInit();
      this.PropertyForm_Fill_Panel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
      this.tabControl.ResumeLayout(false);
      this.command_panel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.statusBar)).EndInit();
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.Panel PropertyForm_Fill_Panel;
    private Infragistics.Win.UltraWinTabControl.UltraTabControl tabControl;
    private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
    private Infragistics.Win.UltraWinStatusBar.UltraStatusBar statusBar;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
    private Infragistics.Win.Misc.UltraExpandableGroupBox genericData;
    private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor isStandard;
    private Infragistics.Win.Misc.UltraLabel iconLabel;
    private Infragistics.Win.Misc.UltraLabel descriptionLabel;
    /// <summary>
    /// image2 edits the ImageDisabled property and image1 edits Image; both open the picker through
    /// image_SelectImage.
    /// </summary>
    private BelriVel.Framework.BasePresentations.ImageSelector image2;
    private BelriVel.Framework.BasePresentations.ImageSelector image1;
    /// <summary>
    /// Edits a cloned LocalizedString; its value is written back as Descriptions only in Save.
    /// </summary>
    private LocalizedStringEditor description;
    private Infragistics.Win.Misc.UltraExpandableGroupBox specificData;
    private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
    private System.Windows.Forms.Panel panelQuery;
    private Infragistics.Win.Misc.UltraLabel uiLabel;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor queryUi;
    private System.Windows.Forms.Panel panelProcess;
    private Infragistics.Win.Misc.UltraLabel formLabel;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor processForm;
    private System.Windows.Forms.Panel panelNode;
    private Infragistics.Win.Misc.UltraLabel businessLabel;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor nodeBusiness;
    private System.Windows.Forms.Panel panelExternalCmd;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor externalCmdText;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor externalCmdEnviroment;
    private Infragistics.Win.Misc.UltraLabel externalCmdLabel;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
    private Infragistics.Win.Misc.UltraExpandableGroupBox ownerData;
    private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor user;
    private Infragistics.Win.Misc.UltraLabel userLabel;
    private Infragistics.Win.Misc.UltraExpandableGroupBox moduleData;
    private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel4;
    private Infragistics.Win.Misc.UltraLabel moduleLabel;
    private Infragistics.Win.Misc.UltraLabel applicationLabel;
    private Infragistics.Win.Misc.UltraLabel companyLabel;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor company;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor application;
    private System.Windows.Forms.Panel command_panel;
    private Infragistics.Win.Misc.UltraButton button_ok;
    private Infragistics.Win.Misc.UltraButton button_cancel;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor module;
    private System.Windows.Forms.Panel panelReportName;
    private Infragistics.Win.Misc.UltraLabel ultraLabelReportName;
    /// <summary>
    /// Lists report files from the configured directory; filled in processForm_ValueChanged and
    /// saved as ProcessReportName.
    /// </summary>
    private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorReport;

    #endregion
  }
}
