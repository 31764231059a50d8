using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace BelriVel.Framework.UserInterfaces
{
    /// <summary>
    /// Splash Form class implementation.
    /// </summary>
    public partial class SplashForm : Window, ISplashScreen
    {
        DoubleAnimation doubleAnimation;
        Storyboard storyboard;

        /// <summary>
        /// Shows the splash window with a pulsing opacity animation
        /// </summary>
        public void ShowSplash()
        {
            ImageSource imageSource = GetWpfBitmap();

            splashImage.Source = imageSource;

            doubleAnimation = new DoubleAnimation();
            doubleAnimation.From = 0.3;
            doubleAnimation.To = 1;
            // Opacity rises from 0.3 to 1 over 3 seconds, and AutoReverse brings it back over
            // another 3. One pulse therefore lasts 6 seconds and repeats forever.
            doubleAnimation.Duration = new Duration(System.TimeSpan.FromSeconds(3));
            doubleAnimation.AutoReverse = true;
            doubleAnimation.RepeatBehavior = RepeatBehavior.Forever;

            storyboard = new Storyboard();

            storyboard.Children.Add(doubleAnimation);
            // The animation targets the element matching this window's Name, resolved within the
            // window when Begin(this) runs.
            Storyboard.SetTargetName(doubleAnimation, Name);
            Storyboard.SetTargetProperty(doubleAnimation, new PropertyPath(OpacityProperty));

            // Subscribed before Show so the handler is attached when Loaded fires, and the pulse
            // starts only once the window has loaded.
            Loaded += new RoutedEventHandler(SplashForm_Loaded);
             
            Show();
        }

        /// <summary>
        /// Gets the image shown in the splash window
        /// </summary>
        /// <returns>The splash image</returns>
        protected virtual ImageSource GetWpfBitmap()
        {
            return Rebrander.ImageToImageSource(Rebrander.GetImage("SPLASH")); 
        }

        void SplashForm_Loaded(object sender, RoutedEventArgs e)
        {
            storyboard.Begin(this);
        }

        /// <summary>
        /// Closes the splash window
        /// </summary>
        public void EndSplash()
        {
            Close();
        }

        /// <summary>
        /// Constructor for SplashForm class.
        /// </summary>
        public SplashForm()
        {
            InitializeComponent();
        }
    }
}
