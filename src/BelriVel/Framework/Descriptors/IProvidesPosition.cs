/*
 * Gives an object an integer position that can be read and written.
 */
namespace BelriVel.Framework.Descriptors
{
	public interface IProvidesPosition
	{
		int Position					{ get; set; }
	}
}
