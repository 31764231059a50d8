/*
 * Base for layouts that show a list of messages, writing each item on its own line.
 */
using System;
using System.Collections.Generic;
using System.Text;
namespace BelriVel.Framework.Exceptions
{
internal abstract class MultipleMessageLayout : GeneralLayout
{
protected MultipleMessageLayout(ErrorWarningForm baseForm) : base(baseForm)
{
}
protected abstract AlrilixMessageBoxIcon FormIcon { get; }
protected override string CreateText(object value)
{
var stringBuilder = new StringBuilder();
// Value must be a List<string>; other types fail the cast. ["a","b"] yields "a", newline, "b",
// newline.
var messages = (List<string>)value;
foreach (var item in messages)
{
stringBuilder.AppendFormat(@"{0}{1}", item, System.Environment.NewLine);
}
return stringBuilder.ToString();
}
}
}
