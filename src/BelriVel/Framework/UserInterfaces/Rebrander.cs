using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Factory;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.UserInterfaces.Properties;

namespace BelriVel.Framework.UserInterfaces
{
    /// <summary>
    /// Allows to override images that will be presented to the user
    /// </summary>
    public class Rebrander
    {
        public static class Images
        {
            public const string SPLASH = "SPLASH";
            public const string BACKGROUND = "BACKGROUND";
        }

        private static Rebrander instance;

        [DllImport("gdi32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool DeleteObject(IntPtr hObject);

        protected static Rebrander GetInstance()
        {
            if(instance == null)
            {
                instance = Factory.Factory.CreateInstance<Rebrander>(null, null);
            }
            return instance;
        }

        protected virtual void InternalInitialize(Connection connection, InfoSystem infoSystem)
        {

        }

        protected virtual Image InternalGetImage(string id)
        {
            switch (id)
            {
                case (Images.SPLASH):
                    return Resources.DEFAULT_SPLASH;
                case (Images.BACKGROUND):
                    return Resources.DEFAULT_BACKGROUND;
                default:
                    return null;
            }
        }

        public static void Initialize(Connection connection, InfoSystem infoSystem)
        {
            GetInstance().InternalInitialize(connection, infoSystem);
        }

        public static Image GetImage(string id)
        {
            return GetInstance().InternalGetImage(id);
        }

        /// <summary>
        /// Converts a System.Drawing.Image into a WPF
        /// System.Windows.Media.ImageSource (useful when setting the source property
        /// of an Image control or the background of a Panel control).
        /// <para />
        /// The temporary GDI bitmap is deleted once the BitmapSource has been created.
        /// <para />
        /// This should only be called on the main (UI) thread.
        /// </summary>
        /// <param name="img">The image to convert</param>
        /// <returns>The converted image source</returns>
        public static ImageSource ImageToImageSource(Image img)
        {
            IntPtr hBitmap = ((Bitmap)img).GetHbitmap();

            try
            {
                return Imaging.CreateBitmapSourceFromHBitmap(
                    hBitmap,
                    IntPtr.Zero,
                    Int32Rect.Empty,
                    System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
            }
            finally
            {
                DeleteObject(hBitmap);
            }
        }
    }
}
