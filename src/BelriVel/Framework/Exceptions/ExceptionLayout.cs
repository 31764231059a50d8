/*
 * Error dialog layout with an error icon and one OK button; the only layout here that makes the
 * extended buttons panel visible.
 */
namespace BelriVel.Framework.Exceptions
{
internal class ExceptionLayout : SingleMessageLayout
{
public ExceptionLayout(ErrorWarningForm baseForm) : base(baseForm)
{
}
protected override AlrilixMessageBoxIcon MessageBoxIcon
{
get { return AlrilixMessageBoxIcon.Error; }
}
protected override AlrilixMessageBoxButtons MessageBoxButtons
{
get { return AlrilixMessageBoxButtons.OK; }
}
protected override bool ShowExtendedButtonsPanel
{
get { return true; }
}
}
}
