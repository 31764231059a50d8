namespace BelriVel.Desktop.PackageInterface
{
    /// <summary>
    /// Il tipo di indicatore con cui Desktop mostra un <see cref="KpiDashboard"/>.
    /// </summary>
    public enum GaugeType
    {
    }
}
