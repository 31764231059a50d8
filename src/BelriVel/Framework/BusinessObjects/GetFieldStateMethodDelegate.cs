/*
 * Internal callback that takes no arguments and returns a FieldStates value.
 */
using BelriVel.Framework.BaseBusiness;

namespace BelriVel.Framework.BusinessObjects
{
	internal delegate FieldStates GetFieldStateMethodDelegate();
}
