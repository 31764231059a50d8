/*
 * Flag values, combinable with bitwise OR, naming batch process outputs.
 */
using System;

namespace BelriVel.Framework.BatchProcessObjects
{
	[Flags]
	public enum BatchProcessOutputs
	{
		None = 0,
		DataSet = 1,
		Xml = 2,
		TamporaryTables = 4,
		SqlStatement = 8
	}
}
