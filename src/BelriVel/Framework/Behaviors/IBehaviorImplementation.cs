/*
 * Generic over an action type and a color-slot type; it raises RequestAction, can be disabled,
 * performs actions and sets colors.
 */
using System.Drawing;

namespace BelriVel.Framework.Behaviors
{
	public interface IBehaviorImplementation<T1, T2>
	{
		event RequestActionHandler RequestAction;

		bool DisableBehavior { get; set; }

		void MakeAction(T1 action);

		void SetColor(T2 @where, Color color);
	}
}
