namespace BelriVel.Desktop.PackageInterface
{
    /// <summary>
    /// Un comando di un'applicazione eseguibile da Desktop.
    /// </summary>
    public interface IPortableCommand
    {
        PortableCommandDescription CommandDescriptor { get; }

        void Execute();
    }
}
