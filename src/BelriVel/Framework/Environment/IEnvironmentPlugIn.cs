/*
 * A named environment plug-in: given a connection and an InfoSystem, it returns its description,
 * its variable set, or one variable as a raw value or as an EnvironmentVariableValue.
 */
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.Framework.Environment
{
	public interface IEnvironmentPlugIn
	{
		string EnvironmentName { get; }
		string GetEnvironmentDescription(
			GenericDataProvider.GenericConnection connection,
			InfoSystem infoSystem);
		EnvironmentVariables GetVariables(
			GenericDataProvider.GenericConnection connection,
			InfoSystem infoSystem);
		/// <summary>
		/// Name-based lookup. Calls to it compile with a warning that points to the
		/// EnvironmentVariable overload.
		/// </summary>
		[System.Obsolete("Use the overload with EnvironmentVariable envVar argument") ]
		object GetVariableValue(
			string varName, GenericDataProvider.GenericConnection connection,
			InfoSystem infoSystem);
		object GetVariableValue(EnvironmentVariable envVar,
			GenericDataProvider.GenericConnection connection,
			InfoSystem infoSystem);
		EnvironmentVariableValue GetVariable(EnvironmentVariable envVar,
			GenericDataProvider.GenericConnection connection,
			InfoSystem infoSystem);
	}
}
