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
		UpdateRowLock,

		// names of other framework versions
		NoLock = No,
		ForUpdate = UpdateRowLock,
		// read without waiting for locked rows: no hint in the statement, the session's
		// isolation level (SetWaitSessionStatement) gives it
		SQLRowLevelReadUncommitted
	}
}
