/*
 * Single-message layout whose icon and button set are chosen per instance through the constructor,
 * so one class can show any icon and button combination.
 */
namespace BelriVel.Framework.Exceptions
{
internal class CustomLayout : SingleMessageLayout
{
private readonly AlrilixMessageBoxButtons messageBoxButtons;
private readonly AlrilixMessageBoxIcon messageBoxIcon;
/// <summary>
/// Both values are stored before anything else uses them.
/// </summary>
public CustomLayout(ErrorWarningForm baseForm, AlrilixMessageBoxIcon messageBoxIcon, AlrilixMessageBoxButtons messageBoxButtons) : base(baseForm)
{
this.messageBoxButtons = messageBoxButtons;
this.messageBoxIcon = messageBoxIcon;
}
protected override AlrilixMessageBoxIcon MessageBoxIcon
{
get { return messageBoxIcon; }
}
protected override AlrilixMessageBoxButtons MessageBoxButtons
{
get { return messageBoxButtons; }
}
}
}
