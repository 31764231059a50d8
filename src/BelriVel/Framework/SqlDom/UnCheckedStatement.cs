namespace BelriVel.Framework.SqlDom {
    using System;
    using System.Data;

    /// <summary>
    /// Statement written as plain sql text, passed to the database as it is.
    /// </summary>
    [Serializable]
    public class UnCheckedStatement : GenericStatement {
        private readonly string unCheckedStatementTextInstance;

        public UnCheckedStatement(string unCheckedStatementText) {
            this.unCheckedStatementTextInstance = unCheckedStatementText;
        }

        public string UnCheckedStatementText {
            get { return unCheckedStatementTextInstance; }
        }
    }

    /// <summary>
    /// Sets the isolation level of the transactions of the connection.
    /// </summary>
    [Serializable]
    public class SetIsolationLevelStatement : GenericStatement {
        private readonly IsolationLevel levelInstance;

        public SetIsolationLevelStatement(IsolationLevel level) {
            this.levelInstance = level;
        }

        public IsolationLevel Level {
            get { return levelInstance; }
        }
    }

    /// <summary>
    /// Sets the isolation level of the whole session (ALTER SESSION on Oracle).
    /// </summary>
    [Serializable]
    public class AlterSessionIsolationLevelStatement : SetIsolationLevelStatement {
        public AlterSessionIsolationLevelStatement(IsolationLevel level) : base(level) {
        }
    }

    /// <summary>
    /// Sets whether the session waits for locked rows.
    /// </summary>
    [Serializable]
    public class SetWaitSessionStatement : GenericStatement {
        private readonly bool waitInstance;

        public SetWaitSessionStatement(bool wait) {
            this.waitInstance = wait;
        }

        public bool Wait {
            get { return waitInstance; }
        }
    }

    /// <summary>
    /// Value or source column of a statement parameter.
    /// </summary>
    [Serializable]
    public class ParamInfo {
        public ParamInfo(object value, string sourceColumn, DataRowVersion sourceVersion) {
            this.Value = value;
            this.SourceColumn = sourceColumn;
            this.SourceVersion = sourceVersion;
        }

        public object Value { get; set; }

        public string SourceColumn { get; set; }

        public DataRowVersion SourceVersion { get; set; }
    }
}
