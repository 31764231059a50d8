// Stand-in for Oracle.DataAccess (ODP.NET): the parameters of an OracleCommand.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace Oracle.DataAccess.Client
{
    public sealed class OracleParameterCollection : DbParameterCollection
    {
        private readonly List<OracleParameter> items = new List<OracleParameter>();

        public override int Count
        {
            get { return items.Count; }
        }

        public override object SyncRoot
        {
            get { return ((ICollection)items).SyncRoot; }
        }

        public override bool IsFixedSize
        {
            get { return false; }
        }

        public override bool IsReadOnly
        {
            get { return false; }
        }

        public override bool IsSynchronized
        {
            get { return false; }
        }

        public new OracleParameter this[int index]
        {
            get { return items[index]; }
            set { items[index] = value; }
        }

        public new OracleParameter this[string parameterName]
        {
            get { return items[IndexOfExisting(parameterName)]; }
            set { items[IndexOfExisting(parameterName)] = value; }
        }

        public OracleParameter Add(OracleParameter parameter)
        {
            items.Add(parameter);
            return parameter;
        }

        public OracleParameter Add(string parameterName, object value)
        {
            return Add(new OracleParameter(parameterName, value));
        }

        public override int Add(object value)
        {
            items.Add((OracleParameter)value);
            return items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
                Add(value);
        }

        public override void Clear()
        {
            items.Clear();
        }

        public override bool Contains(object value)
        {
            return items.Contains(value as OracleParameter);
        }

        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)items).CopyTo(array, index);
        }

        public override IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        protected override DbParameter GetParameter(int index)
        {
            return items[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            return items[IndexOfExisting(parameterName)];
        }

        public override int IndexOf(object value)
        {
            return items.IndexOf(value as OracleParameter);
        }

        /// <summary>The parameter of that name, with or without its marker (@ or :).</summary>
        public override int IndexOf(string parameterName)
        {
            string name = MariaDb.ParameterName(parameterName);
            return items.FindIndex(p => string.Equals(MariaDb.ParameterName(p.ParameterName), name, StringComparison.OrdinalIgnoreCase));
        }

        public override void Insert(int index, object value)
        {
            items.Insert(index, (OracleParameter)value);
        }

        public override void Remove(object value)
        {
            items.Remove((OracleParameter)value);
        }

        public override void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            items.RemoveAt(IndexOfExisting(parameterName));
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            items[index] = (OracleParameter)value;
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            items[IndexOfExisting(parameterName)] = (OracleParameter)value;
        }

        private int IndexOfExisting(string parameterName)
        {
            int index = IndexOf(parameterName);
            if (index < 0)
                throw new IndexOutOfRangeException(parameterName);
            return index;
        }
    }
}
