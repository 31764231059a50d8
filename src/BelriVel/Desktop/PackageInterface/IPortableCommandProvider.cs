using System.Collections.Generic;

namespace BelriVel.Desktop.PackageInterface
{
    /// <summary>
    /// Elenca i comandi di un'applicazione e li rende disponibili a Desktop.
    /// </summary>
    public interface IPortableCommandProvider
    {
        IEnumerable<PortableCommandDescription> ListCommands();

        IPortableCommand FindCommand(string commandId);
    }
}
