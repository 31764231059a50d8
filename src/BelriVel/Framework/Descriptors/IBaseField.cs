/*
 * A field's database name, alias, type, key and unbound flags are read-only, while its external
 * alias, default value and inherited position are settable.
 */
using BelriVel.Framework.BaseTypes;

namespace BelriVel.Framework.Descriptors
{
	public interface IBaseField : IProvidesPosition
	{
		string DBName											{ get; }
		string Alias											{ get; }
		bool KeyField												{ get; }
		string ExternalFieldAlias								{ get; set; }
		AlrilixDbTypes Type											{ get; }
		string AliasTableForStatement							{ get; }
		bool UnboundField										{ get; }
		object DefaultValue										{ get; set; }
	}
}
