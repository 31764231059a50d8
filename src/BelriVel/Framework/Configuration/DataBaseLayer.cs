/*
 * Starts at 1, so the default value 0 names no layer.
 */
namespace BelriVel.Framework.Configuration {
	public enum DataBaseLayer {
		SqlClient=1,
		OleDb=2,
		OracleClient=3
		}
	}
