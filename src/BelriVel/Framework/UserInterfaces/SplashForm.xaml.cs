using System.Windows;
using System.Windows.Controls;

namespace BelriVel.Framework.UserInterfaces
{
    /// <summary>
    /// The content of SplashForm.xaml built in code (the build compiles no XAML pages):
    /// a Viewbox holding the splash image; the window's name is registered for the opacity storyboard.
    /// </summary>
    public partial class SplashForm
    {
        internal Viewbox viewboxImage;
        internal Image splashImage;

        private void InitializeComponent()
        {
            Name = "SplashWindow";
            NameScope.SetNameScope(this, new NameScope());
            RegisterName(Name, this);
            splashImage = new Image { Name = "splashImage" };
            viewboxImage = new Viewbox { Name = "viewboxImage", Child = splashImage };
            Content = viewboxImage;
        }
    }
}
