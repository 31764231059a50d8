// Stand-in for WPF's System.Windows.Window, for Mono runs of the loader only (see PresentationFramework.csproj).
namespace System.Windows
{
    public class Window
    {
        public bool? ShowDialog()
        {
            throw new PlatformNotSupportedException("WPF windows do not run under Mono.");
        }
    }
}
