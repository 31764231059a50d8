// The E/net warnings list, kept with the loader and not in the E/net stand-in (stubs/ENetFramework) because
// it is the framework's WarningMessageLogList (part 013), which the stand-in cannot reference.
using BelriVel.Framework.Exceptions;

namespace BelriVel.ENetFramework.ExceptionE
{
    /// <summary>Warnings an E/net business gave while reading or saving (and those to ignore).</summary>
    public class COMWarningMessageLogList : WarningMessageLogList
    {
    }
}
