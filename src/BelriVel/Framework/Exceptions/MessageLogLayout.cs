/*
 * Informational layout with an information icon and one OK button, leaving the extended panel
 * hidden.
 */
namespace BelriVel.Framework.Exceptions
{
internal class MessageLogLayout : SingleMessageLayout
{
public MessageLogLayout(ErrorWarningForm baseForm) : base(baseForm)
{
}
protected override AlrilixMessageBoxIcon MessageBoxIcon
{
get { return AlrilixMessageBoxIcon.Information; }
}
protected override AlrilixMessageBoxButtons MessageBoxButtons
{
get { return AlrilixMessageBoxButtons.OK; }
}
}
}
