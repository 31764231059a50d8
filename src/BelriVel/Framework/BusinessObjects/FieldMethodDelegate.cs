/*
 * Internal callbacks that take a field value, one returning nothing and one an object.
 */
namespace BelriVel.Framework.BusinessObjects
{
	internal delegate void FieldMethodVoidDelegate(object value);
	internal delegate object FieldMethodObjectDelegate(object value);
}
