/*
 * Warning layout with Ignore and Cancel buttons; Ignore also runs the form's IgnoreAllHandler
 * before closing.
 */
namespace BelriVel.Framework.Exceptions
{
internal class WarningLayout : SingleMessageLayout
{
public WarningLayout(ErrorWarningForm baseForm) : base(baseForm)
{
}
protected override AlrilixMessageBoxIcon MessageBoxIcon
{
get { return AlrilixMessageBoxIcon.Warning; }
}
protected override AlrilixMessageBoxButtons MessageBoxButtons
{
get { return AlrilixMessageBoxButtons.IgnoreCancel; }
}
}
}
