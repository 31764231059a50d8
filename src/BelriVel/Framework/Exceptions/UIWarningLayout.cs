/*
 * Warning layout posing a yes/no question, with Yes and No buttons returning the matching
 * DialogResult.
 */
namespace BelriVel.Framework.Exceptions
{
internal class UIWarningLayout : SingleMessageLayout
{
public UIWarningLayout(ErrorWarningForm baseForm) : base(baseForm)
{
}
protected override AlrilixMessageBoxIcon MessageBoxIcon
{
get { return AlrilixMessageBoxIcon.Warning; }
}
protected override AlrilixMessageBoxButtons MessageBoxButtons
{
get { return AlrilixMessageBoxButtons.YesNo; }
}
}
}
