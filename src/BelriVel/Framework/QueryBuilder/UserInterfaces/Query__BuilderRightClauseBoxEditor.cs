/*
 * Provides a clause editor whose drop-down list offers two fixed entries, one for a typed value
 * and one for a parameter, followed by one entry per environment variable. Picking an entry sets
 * Value either to a new string ClauseElementValue (with the parameter flag for the second entry)
 * or to the chosen variable object, then raises ValueChanged and closes the drop-down. Going the
 * other way, the Value setter selects the list entry that matches whatever value is assigned.
 * GetEditAppearance copies that entry's image to the editor and the button. The two fixed captions
 * come from localized labels wrapped in brackets.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Environment;

namespace BelriVel.Framework.QueryBuilder.UserInterfaces
{
	[ToolboxItem(false)]
	public class RightClauseBoxEditor : ClauseBox, DragAndDropManager.IDropTarget
	{
		private DropDownEditorButton comboButton;
		private UltraListView comboList;
		private System.Windows.Forms.ImageList imageList;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelValue;
		private System.Windows.Forms.Label labelParameter;

		/// <summary>
		/// Kept as fields so they can be added back after each rebuild of the list and recognized
		/// with Equals in the click handler and the Value setter.
		/// </summary>
		private UltraListViewItem aValue =
			new UltraListViewItem("[Value]", null);
		private UltraListViewItem aParameter =
			new UltraListViewItem("[Parameter]", null);

		private EnvironmentGroupVariableList environmentVariableList;
		public EnvironmentGroupVariableList EnvironmentVariableList
		{
			get
			{
				return environmentVariableList;
			}
			set
			{
				environmentVariableList = value;
				// The two fixed entries are re-added first, so they always head the list; a null
				// list leaves only these two.
				comboList.Items.Clear();
				comboList.Items.Add(aValue);
				comboList.Items.Add(aParameter);
				if (environmentVariableList != null)
					foreach (EnvironmentGroupVariable variable in environmentVariableList)
						comboList.Items.Add(variable.ToString(), variable);
				SetImg();
			}
		}

		private void SetImg()
		{
			// Every item first gets the variable image, then the two fixed entries are
			// overwritten, so this order matters.
			foreach (UltraListViewItem item in comboList.Items)
				item.Appearance.Image = imageList.Images["Variable"];
			aValue.Appearance.Image = imageList.Images["Value"];
			aParameter.Appearance.Image = imageList.Images["Parameter"];
			aValue.Value = "[" + labelValue.Text + "]";
			aParameter.Value = "[" + labelParameter.Text + "]";
		}

		public RightClauseBoxEditor()
		{
			InitializeComponent();

			// The list is built in code after InitializeComponent and shown inside the drop-down
			// button.
			comboList = new UltraListView();
			comboList.View = UltraListViewStyle.List;
			comboList.ViewSettingsList.MultiColumn = false;
			comboList.AllowDrop = false;
			comboList.ItemSettings.SelectionType = SelectionType.Single;
			comboList.ItemSettings.Appearance.Image = 0;
			comboList.Width = 250;
			comboList.Click += new EventHandler(comboList_Click);

			comboButton = new DropDownEditorButton();
			comboButton.Control = comboList;
			ButtonsRight.Add(comboButton);

			this.BeforeExitEditMode += new BeforeExitEditModeEventHandler(RightClauseBoxEditor_BeforeExitEditMode);
			this.AfterEnterEditMode += new EventHandler(RightClauseBoxEditor_AfterEnterEditMode);

			// Called here as well because the two fixed entries need their images and localized
			// captions before any variable list is assigned.
			SetImg();
		}

		private void RightClauseBoxEditor_AfterEnterEditMode(object sender, EventArgs e)
		{
		}

		private void RightClauseBoxEditor_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
		{
		}

		private void comboList_Click(object sender, EventArgs e)
		{
			if (comboList.ActiveItem != null)
			{
				// Clicks that hit no item, such as empty space in the list, are ignored and the
				// drop-down stays open.
				if (comboList.ItemFromPoint(((MouseEventArgs)e).Location) == null)
					return;

				// When the editor is disabled, the value stays unchanged but the drop-down still
				// closes below.
				if (Enabled)
				{
					// Captured before the assignment so that the event carries both the old and
					// the new value.
					object oldValue = Value;

					ReadOnly = true;
					if (comboList.ActiveItem.Equals(aValue))
						Value = new ClauseElementValue(AlrilixDbTypes.String);
					else
						if (comboList.ActiveItem.Equals(aParameter))
							Value = new ClauseElementValue(AlrilixDbTypes.String, true);
						else
							Value = comboList.ActiveItem.Value;

					FireValueChanged(new ValueChangedEventArgs(oldValue, Value));

					// For a parameter, any typed text is cleared after the event has fired.
					if (comboList.ActiveItem.Equals(aParameter))
						((EditorWithText)Editor).TextBox.Text = "";
				}

				// Closes the drop-down and applies the editor's ReadOnly state to the inner text
				// box.
				comboButton.CloseUp();
				((EditorWithText)Editor).TextBox.ReadOnly = ReadOnly;
			}
		}

		#region IDropTarget Membri di

		public void OnDropTargetNotify(object obj)
		{
			// Clearing the active item first stops GetEditAppearance from showing the image of an
			// earlier list choice for the dropped value.
			comboList.ActiveItem = null;
			base.OnDropTargetNotify(obj);
			ReadOnly = true;
		}

		#endregion

		public override object Value
		{
			get
			{
				return base.Value;
			}
			set
			{
				ReadOnly = true;
				comboList.ActiveItem = null;
				comboList.SelectedItems.Clear();
				// A ClauseElementValue with IsParameter true selects the parameter entry, and any
				// other ClauseElementValue selects the value entry. A variable whose key exists
				// selects its own entry, and anything else, such as a string, leaves nothing
				// selected. In every case base.Value is assigned last.
				if (value is ClauseElementValue)
				{
					if (((ClauseElementValue)value).IsParameter)
						comboList.ActiveItem = aParameter;
					else
						comboList.ActiveItem = aValue;
					comboList.SelectedItems.Add(comboList.ActiveItem);
				}
				else
					if (value is EnvironmentGroupVariable && comboList.Items.Exists(value.ToString()))
					{
						comboList.ActiveItem = comboList.Items[value + ""];
						comboList.SelectedItems.Add(comboList.ActiveItem);
					}
				base.Value = value;
			}
		}

		protected internal override AppearanceBase GetEditAppearance()
		{
			AppearanceBase returnApp = base.GetEditAppearance();
			// With no active item the base image is kept, and the drop-down button shows whichever
			// image results.
			if (comboList.ActiveItem != null)
				returnApp.Image = comboList.ActiveItem.Appearance.Image;
			comboButton.Appearance.Image = returnApp.Image;
			return returnApp;
		}

		public override bool CanEditType(System.Type type)
		{
			if (base.CanEditType(type))
				return true;
			// Besides what the base accepts, these four exact types are accepted.
			return type == typeof(EnvironmentGroupVariable) ||
				   type == typeof(ClauseElementValue) ||
				   type == typeof(String) ||
				   type == typeof(object);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RightClauseBoxEditor));
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.labelValue = new System.Windows.Forms.Label();
			this.labelParameter = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "Variable");
			this.imageList.Images.SetKeyName(1, "Value");
			this.imageList.Images.SetKeyName(2, "Parameter");
			// 
			// labelValue
			// 
			this.labelValue.AccessibleDescription = null;
			this.labelValue.AccessibleName = null;
			resources.ApplyResources(this.labelValue, "labelValue");
			this.labelValue.Font = null;
			this.labelValue.Name = "labelValue";
			// 
			// labelParameter
			// 
			this.labelParameter.AccessibleDescription = null;
			this.labelParameter.AccessibleName = null;
			resources.ApplyResources(this.labelParameter, "labelParameter");
			this.labelParameter.Font = null;
			this.labelParameter.Name = "labelParameter";
			// 
			// RightClauseBoxEditor
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Font = null;
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
