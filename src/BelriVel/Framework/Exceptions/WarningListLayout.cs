/*
 * Warning layout for a list of warnings, one per line, with Ignore All and Cancel buttons.
 */
namespace BelriVel.Framework.Exceptions
{
internal class WarningListLayout : MultipleMessageLayout
{
public WarningListLayout(ErrorWarningForm baseForm) : base(baseForm)
{
}
/// <summary>
/// FormIcon reports Warning too, matching MessageBoxIcon.
/// </summary>
protected override AlrilixMessageBoxIcon FormIcon
{
get { return AlrilixMessageBoxIcon.Warning; }
}
protected override AlrilixMessageBoxIcon MessageBoxIcon
{
get { return AlrilixMessageBoxIcon.Warning; }
}
protected override AlrilixMessageBoxButtons MessageBoxButtons
{
get { return AlrilixMessageBoxButtons.IgnoreAllCancel; }
}
}
}
