/*
 * Kinds of field descriptor, from Generic through the typed fields to UnKnow.
 */
using System;

namespace BelriVel.Framework.BusinessDescriptors
{
	[Serializable]
	public enum FieldDescriptorType
	{
		Generic,
		String,
		Numeric,
		Currency,
		Quantity,
		Enumerated,
		TimeStamp,
		GUID,
		Time,
		Date,
		Datetime,
		Bool,
		UnKnow
	}
}
