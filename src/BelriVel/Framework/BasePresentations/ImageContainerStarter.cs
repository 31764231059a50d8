/*
 * Wraps the image picker for the current application. The constructor creates the ImageContainer
 * through the factory once, and each SelectedImage call opens a fresh ImageContainerUI dialog and
 * reports whether the user confirmed it.
 */
using System.Collections.Generic;

using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Factory;

using BelriVel.Framework.Utilities;

using System.Runtime.Serialization.Formatters.Soap;
using BelriVel.Framework.Menu;

namespace BelriVel.Framework.BasePresentations
{
    public class ImageContainerStarter
    {
        ImageContainer imageContainer;
        public ImageContainer ImageContainer
        {
            get
            {
                return imageContainer;
            }
        }

        List<Couple<string, string>> applicationList;

        public ImageContainerStarter(Connection connection, InfoSystem infoSystem)
        {
            this.applicationList = new List<Couple<string, string>>();

            // The list holds only the current application. Its code serves as both the value and
            // the display text of its combo entry.
            applicationList.Add(new Couple<string, string>(infoSystem.ApplicationCode, infoSystem.ApplicationCode));

            this.imageContainer = Factory.Factory.CreateInstance<ImageContainer>(connection, (GenericTransaction)null, connection, infoSystem);
        }

        /// <summary>
        /// info is null whenever the dialog closes without OK, and the return value repeats that
        /// outcome from the form's DialogResult.
        /// </summary>
        public bool SelectedImage(out ImageInfo info)
        {
            ImageContainerUI ui = new ImageContainerUI(this.imageContainer, this.applicationList);
            info = ui.SelectedImage ();
            return (ui.DialogResult == System.Windows.Forms.DialogResult.OK);            
        }
    }
}
