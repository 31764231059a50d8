// Stand-in for Infragistics NetAdvantage UltraGrid column filters: rows whose cells fail a condition are hidden.
using System;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
    public class ColumnFiltersCollection
    {
        private readonly UltraGridBand band;
        private readonly Dictionary<string, ColumnFilter> filters = new Dictionary<string, ColumnFilter>(StringComparer.OrdinalIgnoreCase);

        internal ColumnFiltersCollection(UltraGridBand band) { this.band = band; }

        public ColumnFilter this[string key]
        {
            get
            {
                ColumnFilter filter;
                if (!filters.TryGetValue(key, out filter))
                {
                    filter = new ColumnFilter(this, key);
                    filters[key] = filter;
                }
                return filter;
            }
        }

        public void ClearAllFilters()
        {
            filters.Clear();
            Apply();
        }

        /// <summary>Shows the rows that meet every condition, hides the others.</summary>
        internal void Apply()
        {
            UltraGridBase grid = band.Grid;
            if (grid == null) return;
            foreach (UltraGridRow row in grid.Rows)
            {
                bool visible = true;
                foreach (ColumnFilter filter in filters.Values)
                {
                    if (!filter.Matches(row.Cells[filter.Key].Value)) { visible = false; break; }
                }
                row.Hidden = !visible;
            }
        }
    }

    public class ColumnFilter
    {
        private readonly ColumnFiltersCollection owner;

        internal ColumnFilter(ColumnFiltersCollection owner, string key)
        {
            this.owner = owner;
            Key = key;
            FilterConditions = new FilterConditionsCollection(this);
        }

        internal string Key { get; private set; }
        public FilterConditionsCollection FilterConditions { get; private set; }

        internal void Apply() { owner.Apply(); }

        internal bool Matches(object value)
        {
            foreach (FilterCondition condition in FilterConditions.Conditions)
            {
                if (!condition.Matches(value)) return false;
            }
            return true;
        }
    }

    public class FilterConditionsCollection
    {
        private readonly ColumnFilter filter;
        internal readonly List<FilterCondition> Conditions = new List<FilterCondition>();

        internal FilterConditionsCollection(ColumnFilter filter) { this.filter = filter; }

        public int Count { get { return Conditions.Count; } }

        public FilterCondition Add(FilterComparisionOperator comparisionOperator, object compareValue)
        {
            FilterCondition condition = new FilterCondition(comparisionOperator, compareValue);
            Conditions.Add(condition);
            filter.Apply();
            return condition;
        }
    }

    public class FilterCondition
    {
        public FilterCondition(FilterComparisionOperator comparisionOperator, object compareValue)
        {
            ComparisionOperator = comparisionOperator;
            CompareValue = compareValue;
        }

        public FilterComparisionOperator ComparisionOperator { get; private set; }
        public object CompareValue { get; private set; }

        internal bool Matches(object value)
        {
            switch (ComparisionOperator)
            {
                case FilterComparisionOperator.Equals: return Equals(value, CompareValue);
                case FilterComparisionOperator.NotEquals: return !Equals(value, CompareValue);
                case FilterComparisionOperator.Contains:
                case FilterComparisionOperator.Like:
                    return Convert.ToString(value).IndexOf(Convert.ToString(CompareValue), StringComparison.CurrentCultureIgnoreCase) >= 0;
            }
            IComparable comparable = value as IComparable;
            if (comparable == null || value == null || CompareValue == null) return false;
            int result = comparable.CompareTo(CompareValue);
            switch (ComparisionOperator)
            {
                case FilterComparisionOperator.LessThan: return result < 0;
                case FilterComparisionOperator.LessThanOrEqualTo: return result <= 0;
                case FilterComparisionOperator.GreaterThan: return result > 0;
                default: return result >= 0;
            }
        }
    }
}
