/*
 * Holds one KPI shown on a dashboard: its value, goal, status, formatted texts and gauge size
 * limits. Identity is the pair of DashboardName and KpiName. Equals and GetHashCode use only those
 * two names, so every other property can change freely.
 */
using System;

namespace BelriVel.Desktop.PackageInterface
{
    /// <summary>
    /// DashboardName has a public setter. Changing it while the object sits in a HashSet or
    /// dictionary changes its hash and can make it unfindable.
    /// </summary>
    public class KpiDashboard : IEquatable<KpiDashboard>
    {
        public KpiDashboard(string dashboardName, string kpiName)
        {
            DashboardName = dashboardName;
            KpiName = kpiName;
        }

        public string KpiName { get; private set; }

        public double Value { get; set; }

        public string FormattedValue { get; set; }

        public double Status { get; set; }

        public double Goal { get; set; }

        public string FormattedGoal { get; set; }

        public string Description { get; set; }

        public string Alias { get; set; }

        public string DashboardName { get; set; }

        public GaugeType GaugeType { get; set; }

        public int? MaxWidth { get; set; }

        public int? MinWidth { get; set; }

        public int? MaxHeight { get; set; }

        public int? MinHeight { get; set; }

        public override string ToString()
        {
            // Joins the two names with no separator. For example, "Sales" and "Margin" give
            // "SalesMargin", so distinct pairs can print the same text.
            return DashboardName + KpiName;
        }

        public bool Equals(KpiDashboard other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Compares only the two names with ordinal string ==. Value, Goal and sizes are
            // ignored.
            return DashboardName == other.DashboardName && KpiName == other.KpiName;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj) || GetType() != obj.GetType())
            {
                return false;
            }

            var other = (KpiDashboard)obj;
            return Equals(other);
        }

        public override int GetHashCode()
        {
            // Calls GetHashCode on both names directly, so both must be non-null. If the two names
            // are equal, the XOR makes the hash 0.
            return DashboardName.GetHashCode() ^ KpiName.GetHashCode();
        }
    }
}
