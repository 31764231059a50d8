/*
 * Internal list of entity views, added by view and removed by DeserializationLevel.
 */
namespace BelriVel.Framework.BusinessObjects
{
	internal interface IEntityViewList
	{
		void AddView(BelriVel.Framework.BaseBusiness.IEntityView view);
		void RemoveView(BelriVel.Framework.DeserializationLevels.DeserializationLevel level);
	}
}
