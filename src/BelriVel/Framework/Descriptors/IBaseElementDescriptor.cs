/*
 * Describes an element by database name, alias, local alias and substitute statement, all
 * settable, plus the inherited position.
 */
using BelriVel.Framework.BaseTypes;

namespace BelriVel.Framework.Descriptors
{
	public interface IBaseElementDescriptor : IProvidesPosition
	{
		string DBName																				{ get; set; }
		string Alias																					 { get; set; }
		string LocalAlias																		{ get; set; }
		string SubstituteStatement													{ get; set; }
	}
}
