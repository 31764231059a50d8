/*
 * Base for one-message layouts; any Value object becomes label text through Convert.ToString.
 */
using System;

namespace BelriVel.Framework.Exceptions
{
internal abstract class SingleMessageLayout : GeneralLayout
{
protected SingleMessageLayout(ErrorWarningForm baseForm) : base(baseForm)
{
}
protected override string CreateText(object value)
{
return Convert.ToString(value);
}
}
}
