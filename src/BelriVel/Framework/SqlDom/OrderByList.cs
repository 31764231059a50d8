namespace BelriVel.Framework.SqlDom {
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Class for the OrderByList (used to create an "Order By" clause).
    /// </summary>
    [Serializable]
    public class OrderByList {
        private readonly List<OrderByElement> elementsInstance;

        public OrderByList() {
            this.elementsInstance = new List<OrderByElement>();
        }

        internal List<OrderByElement> Elements {
            get { return elementsInstance; }
        }

        public void AddElement(string table, string field, OrderTypes orderType) {
            elementsInstance.Add(new OrderByElement(table, field, orderType));
        }

        public void AddElement(string field, OrderTypes orderType) {
            this.AddElement(null, field, orderType);
        }

        public void AddElement(string table, string field) {
            this.AddElement(table, field, OrderTypes.Asc);
        }

        public void AddElement(string field) {
            this.AddElement(null, field, OrderTypes.Asc);
        }
    }

    /// <summary>
    /// Element of the OrderByList: TableName, FieldName and the sort order.
    /// </summary>
    [Serializable]
    public class OrderByElement {
        private readonly string tableInstance;
        private readonly string fieldInstance;
        private readonly OrderTypes orderTypeInstance;

        public OrderByElement(string table, string field, OrderTypes orderType) {
            this.tableInstance = table;
            this.fieldInstance = field;
            this.orderTypeInstance = orderType;
        }

        public OrderByElement(string field, OrderTypes orderType) : this(null, field, orderType) {
        }

        public string Table {
            get { return tableInstance; }
        }

        public string Field {
            get { return fieldInstance; }
        }

        public OrderTypes OrderType {
            get { return orderTypeInstance; }
        }
    }
}
