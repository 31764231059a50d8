namespace BelriVel.Desktop.PackageInterface
{
    /// <summary>
    /// Il contesto in cui un'applicazione esegue comandi e query (vedi <see cref="ExecutionContextDescription"/>).
    /// </summary>
    public interface IExecutionContext
    {
    }
}
