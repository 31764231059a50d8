namespace BelriVel.Framework.GenericDataProvider
{
	/// <summary>
	/// Only the first two values are numbered explicitly and the rest follow in order, so
	/// System_byteArray is 2 and System_UInt64 is 17. Inserting a member shifts every later value.
	/// </summary>
	public enum SystemTypes
	{
		System_bool = 0,		// nessuna distinzione tra signed e unsigned nel C#
		System_byte = 1,
		System_byteArray,
		System_char,
		System_DateTime,
		System_Decimal,
		System_double,
		System_float,
		System_Guid,
		System_Int16,
		System_Int32,
		System_Int64,			// non esiste in MSAccess
		System_object,
		System_string,
		System_TimeSpan,
		System_UInt16,
		System_UInt32,			// non esiste in MSAccess
		System_UInt64			// non esiste in MSAccess
	}
}
