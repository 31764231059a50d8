/*
 * Exposes the configured name of the common layout XML file, read through Configuration.Get under
 * a fixed key.
 */
namespace BelriVel.Framework.Configuration
{
    public static class CommonLayoutConfiguration
    {
        private const string XMLLAYOUTFILE = "CommonLayoutFile";

        public static string CommonLayoutXmlFileName
        {
            get
            {
                return Configuration.Get(XMLLAYOUTFILE);
            }
        }
    }
}
