namespace BelriVel.Framework.SqlDom
{
	public enum SelectLockType
	{
		No,

		// NotFixed:	
		//   "LOCK SHARE MODE" (MySql)
		//   "WITH (ROWLOCK, HOLDLOCK)" (MsSql)
		// UpdRowLock:	
		//   "FOR UPDATE"
		UpdateRowLock
	}
}
