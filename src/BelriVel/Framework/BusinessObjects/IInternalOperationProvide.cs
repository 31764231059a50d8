/*
 * Internal hook that ends editing of the parent row.
 */
namespace BelriVel.Framework.BusinessObjects
{
	internal interface IInternalOperationProvide
	{
		void EndEditParentRow();
	}
}
