namespace BelriVel.Framework.SqlDom {
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Select statement: select list, from list, where clauses, group by and order by.
    /// </summary>
    [Serializable]
    public class SelectStatement : GenericSelectStatement {
        #region Member variables.....

        private readonly SelectList selectsListInstance;
        private readonly FromList fromsListInstance;
        private readonly ClauseList clausesListInstance;
        private readonly GroupByList groupByListInstance;
        private readonly OrderByList orderByListInstance;
        private bool distinctInstance;
        private SelectLockType lockTypeInstance = SelectLockType.No;

        #endregion ...member variables

        #region Constructors.....

        public SelectStatement() : this(false) {
        }

        public SelectStatement(bool distinct) : this(distinct, null) {
        }

        protected SelectStatement(bool distinct, SelectList selectList) {
            this.distinctInstance = distinct;
            this.selectsListInstance = selectList ?? this.CreateSelectList();
            this.fromsListInstance = this.CreateFromList();
            this.clausesListInstance = this.CreateClauseList();
            this.groupByListInstance = this.CreateGroupByList();
            this.orderByListInstance = this.CreateOrderByList();
        }

        // list factories: statements with specialized lists (descriptor, cooperative statements) override them
        protected virtual SelectList CreateSelectList() {
            return new SelectList();
        }

        protected virtual FromList CreateFromList() {
            return new FromList();
        }

        protected virtual ClauseList CreateClauseList() {
            return new ClauseList();
        }

        protected virtual GroupByList CreateGroupByList() {
            return new GroupByList();
        }

        protected virtual OrderByList CreateOrderByList() {
            return new OrderByList();
        }

        #endregion ...constructors

        #region Accessors.....

        public SelectList SelectsList {
            get { return selectsListInstance; }
        }

        public FromList FromsList {
            get { return fromsListInstance; }
        }

        public ClauseList ClausesList {
            get { return clausesListInstance; }
        }

        public GroupByList GroupByList {
            get { return groupByListInstance; }
        }

        public OrderByList OrderByList {
            get { return orderByListInstance; }
        }

        public bool Distinct {
            get { return distinctInstance; }
            set { distinctInstance = value; }
        }

        public SelectLockType LockType {
            get { return lockTypeInstance; }
            set { lockTypeInstance = value; }
        }

        #endregion ...accessors
    }

    /// <summary>
    /// SELECT * ...
    /// </summary>
    [Serializable]
    public class SelectAll : SelectStatement {
    }

    /// <summary>
    /// SELECT DISTINCT ...
    /// </summary>
    [Serializable]
    public class SelectDistinct : SelectStatement {
        public SelectDistinct() : base(true) {
        }
    }

    /// <summary>
    /// Select statement whose select list knows the type of its fields.
    /// </summary>
    [Serializable]
    public class SelectTypedStatement : SelectStatement {
        public SelectTypedStatement() : this(false) {
        }

        public SelectTypedStatement(bool distinct) : base(distinct, null) {
        }

        protected override SelectList CreateSelectList() {
            return new SelectTypedList();
        }

        public SelectTypedList SelectsTypedList {
            get { return (SelectTypedList)SelectsList; }
        }

        internal DataProvider.IProvidesFieldType ProvidesFieldType {
            get { return SelectsTypedList.FieldTypes; }
        }
    }

    /// <summary>
    /// Selects joined by UNION / UNION ALL.
    /// </summary>
    [Serializable]
    public class UnionSelect : SelectStatement {
        private readonly List<SelectStatement> unionElementsInstance = new List<SelectStatement>();
        private readonly List<UnionTypes> unionOperatorListInstance = new List<UnionTypes>();

        internal List<SelectStatement> UnionElements {
            get { return unionElementsInstance; }
        }

        internal List<UnionTypes> UnionOperatorList {
            get { return unionOperatorListInstance; }
        }

        /// <summary>
        /// Adds a select; unionType joins it to the select added before.
        /// </summary>
        public void AddSelect(SelectStatement select, UnionTypes unionType) {
            if (unionElementsInstance.Count > 0) {
                unionOperatorListInstance.Add(unionType);
            }
            unionElementsInstance.Add(select);
        }

        public void AddSelect(SelectStatement select) {
            this.AddSelect(select, UnionTypes.Union);
        }
    }
}
