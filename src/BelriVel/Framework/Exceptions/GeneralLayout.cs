/*
 * Base for dialog layouts that drive an ErrorWarningForm. The constructor reads button captions;
 * Initialize sets the icon, builds the buttons and shows or hides the extended panel; assigning
 * Value renders text, resizes the form and places the buttons. Initialize must run before Value is
 * set, or no buttons exist yet to position.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.Misc;
using System.Drawing;
using System.Windows.Forms;

namespace BelriVel.Framework.Exceptions
{
internal abstract class GeneralLayout
{
#region Constantas
/// <summary>
/// Gap between buttons, right margin, and space between label and buttons; footerHeight is the room
/// left below the label.
/// </summary>
protected const short borderOffset = 12;
protected const short footerHeight = 40;
protected static readonly Size ButtonSize = new Size(75, 23);
/// <summary>
/// MaxSize width is the text wrap width and MaxSize height caps label height; MinSize is the floor.
/// </summary>
protected static readonly Size MaxSize = new Size(640, 480);
protected static readonly Size MinSize = new Size(250, 70);
#endregion
#region Readonly and Static variables
private readonly ErrorWarningForm baseForm;
#endregion
#region Not readonly because they are assigned in InitButtonsText
private string cancel;
private string ignore;
private string ignoreall;
private string no;
private string ok;
private string yes;
#endregion
protected abstract AlrilixMessageBoxIcon MessageBoxIcon { get; }
protected abstract AlrilixMessageBoxButtons MessageBoxButtons { get; }
/// <summary>
/// Filled by SetButtons, positioned and added to the form by SetButtonsLayout.
/// </summary>
private readonly List<UltraButton> buttons = new List<UltraButton>();
protected GeneralLayout(ErrorWarningForm baseForm)
{
this.baseForm = baseForm;
InitButtonsText();
}
protected ErrorWarningForm BaseForm
{
get { return baseForm; }
}
protected virtual bool ShowExtendedButtonsPanel
{
get { return false; }
}
public object Value
{
get
{
// Returns the rendered label text, not the object that was assigned.
return BaseForm.ultraLabel1.Text;
}
set
{
// Text is written first because sizing measures the label's current text.
BaseForm.ultraLabel1.Text = CreateText(value);
SetSizeAndPosition();
}
}
protected abstract string CreateText(object value);
private void SetFormIcon()
{
Icon formIcon = null;
switch (MessageBoxIcon)
{
case AlrilixMessageBoxIcon.Error:
formIcon = SystemIcons.Error;
break;
case AlrilixMessageBoxIcon.Question:
formIcon = SystemIcons.Question;
break;
case AlrilixMessageBoxIcon.Warning:
formIcon = SystemIcons.Warning;
break;
case AlrilixMessageBoxIcon.Information:
formIcon = SystemIcons.Information;
break;
// Unknown icon values fall back to Information.
default:
formIcon = SystemIcons.Information;
break;
}
BaseForm.Icon = formIcon;
BaseForm.ultraPictureBox.Appearance.ImageBackground = formIcon.ToBitmap();
}
private void SetButtonsLayout()
{
int panelWidth = BaseForm.Width;
// Example: 3 buttons give 3*75 + 2*12 = 249 px; on a 400 px form buttonX = 75, so buttons start at
// 75, 162 and 249.
int buttonsWidth = (buttons.Count * ButtonSize.Width + (buttons.Count - 1) * borderOffset);
int buttonY = BaseForm.ultraLabel1.Location.Y + BaseForm.ultraLabel1.Height + borderOffset;
int buttonX = (panelWidth - buttonsWidth) / 2;
for (int i = 0; i < buttons.Count; i++)
{
buttons[i].Location = new Point(buttonX + i * (ButtonSize.Width + borderOffset), buttonY);
BaseForm.ErrorWarningFormExt_Fill_Panel.Controls.Add(buttons[i]);
}
}
private void ShowExtendedPanel()
{
baseForm.panelExtendedButtons.Visible = ShowExtendedButtonsPanel;
}
private void InitButtonsText()
{
cancel = BaseForm.labelCancel.Text;
ignore = BaseForm.labelIgnore.Text;
ignoreall = BaseForm.labelIgnoreAll.Text;
yes = BaseForm.labelYes.Text;
// No and Ok are fixed captions, while the others come from the form's labels.
no = @"No";
ok = @"Ok";
}
private UltraButton CreateButton(string text, DialogResult dialogResult, int tabIndex)
{
return CreateButton(text, dialogResult, tabIndex, null);
}
private UltraButton CreateButton(string text, DialogResult dialogResult, int tabIndex, EventHandler buttonHandler)
{
var button = new UltraButton();
button.Appearance.ForeColor = SystemColors.ControlText;
button.Size = ButtonSize;
button.Text = text;
button.DialogResult = dialogResult;
button.TabIndex = tabIndex;
if (buttonHandler != null)
{
button.Click += buttonHandler;
}
// Added after any custom handler, so the custom handler runs before the form closes.
button.Click += BaseForm.CloseHandler;
return button;
}
protected internal void Initialize()
{
SetFormIcon();
SetButtons();
ShowExtendedPanel();
}
protected SizeF GetTextSize()
{
// Passing MaxSize.Width makes long text wrap at 640 px.
return BaseForm.CreateGraphics().MeasureString(BaseForm.ultraLabel1.Text, BaseForm.ultraLabel1.Font, MaxSize.Width);
}
private void SetButtons()
{
switch (MessageBoxButtons)
{
case AlrilixMessageBoxButtons.OK:
buttons.Add(CreateButton(ok, DialogResult.OK, 0));
break;
case AlrilixMessageBoxButtons.YesNoCancel:
buttons.Add(CreateButton(yes, DialogResult.Yes, 0));
buttons.Add(CreateButton(no, DialogResult.No, 1));
buttons.Add(CreateButton(cancel, DialogResult.Cancel, 2));
break;
case AlrilixMessageBoxButtons.YesNo:
buttons.Add(CreateButton(yes, DialogResult.Yes, 0));
buttons.Add(CreateButton(no, DialogResult.No, 1));
break;
case AlrilixMessageBoxButtons.IgnoreCancel:
// Both ignore variants attach IgnoreAllHandler and differ only in caption.
buttons.Add(CreateButton(ignore, DialogResult.Ignore, 0, BaseForm.IgnoreAllHandler));
buttons.Add(CreateButton(cancel, DialogResult.Cancel, 1));
break;
case AlrilixMessageBoxButtons.IgnoreAllCancel:
buttons.Add(CreateButton(ignoreall, DialogResult.Ignore, 0, BaseForm.IgnoreAllHandler));
buttons.Add(CreateButton(cancel, DialogResult.Cancel, 1));
break;
// Other values create no buttons.
default:
break;
}
}
/// <summary>
/// Example: measured 180x30 becomes 250x70 and a height of 600 becomes 480; ClientSize then adds
/// the label offset plus 12 px width and 40 px footer height.
/// </summary>
private void SetSizeAndPosition()
{
SizeF textSize = GetTextSize();
int TextWidth = (int)textSize.Width;
int TextHeight = (int)textSize.Height;
if (TextWidth <= MinSize.Width)
{
TextWidth = MinSize.Width;
}
if (TextHeight <= MinSize.Height)
{
TextHeight = MinSize.Height;
}
else if (TextHeight >= MaxSize.Height)
{
TextHeight = MaxSize.Height;
}
BaseForm.ultraLabel1.Size = new Size(TextWidth, TextHeight);
BaseForm.ClientSize = new Size(TextWidth + BaseForm.ultraLabel1.Location.X + borderOffset, TextHeight + BaseForm.ultraLabel1.Location.Y + footerHeight);
SetButtonsLayout();
}
}
}
