/*
 * Gives types that carry a unit read-only access to their AlrilixUnit.
 */
namespace BelriVel.Framework.BaseTypes {
	public interface AlrilixUnitProvider {
		AlrilixUnit Unit { get;}
	}	
}
