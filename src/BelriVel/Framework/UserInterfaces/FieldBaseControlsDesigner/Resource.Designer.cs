namespace BelriVel.Framework.UserInterfaces.FieldBaseControlsDesigner
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Immagini dell'albero dei membri dati del designer (risorse BelriVel.Framework.UserInterfaces.FieldBaseControlsDesigner.Resource).
    /// </summary>
    internal static class Resource
    {
        private static ResourceManager resourceManager;

        private static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                    resourceManager = new ResourceManager("BelriVel.Framework.UserInterfaces.FieldBaseControlsDesigner.Resource", typeof(Resource).Assembly);
                return resourceManager;
            }
        }

        internal static Bitmap Root { get { return (Bitmap)ResourceManager.GetObject("Root"); } }
        internal static Bitmap Table { get { return (Bitmap)ResourceManager.GetObject("Table"); } }
        internal static Bitmap Column { get { return (Bitmap)ResourceManager.GetObject("Column"); } }
        internal static Bitmap NoAction { get { return (Bitmap)ResourceManager.GetObject("NoAction"); } }
    }
}
