/*
 * Adds Validate and ResetDefault to the XML string save and load of IEXml.
 */
namespace BelriVel.Framework.Interfaces
{
	public interface ISpecializer : IEXml
	{
		void Validate();
		void ResetDefault();
	}
}
