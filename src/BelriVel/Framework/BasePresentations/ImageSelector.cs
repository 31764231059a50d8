/*
 * Small user control that shows one image with a button beside it. It holds an ImageContainer and
 * the selected ImageInfo. Setting Value with a Guid looks up the info in the container, and
 * setting Info refreshes the picture. The button opens no picker itself; it raises SelectImage,
 * and the handler chooses an image and sets Value or Info.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelriVel.Framework.BasePresentations
{
    public partial class ImageSelector : UserControl
    {
        ImageContainer imageContainer;
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ImageContainer ImageContainer
        {
            get
            {
                return this.imageContainer;
            }
            set
            {
                this.imageContainer = value;
            }
        }

        ImageInfo info;
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ImageInfo Info
        {
            get
            {
                return this.info;
            }
            set
            {
                // The picture box is updated on every set, so assigning null blanks it.
                this.info = value;
                if (this.info != null)
                {
                    this.imageBox.Image = this.Info.Image;
                }
                else
                {
                    this.imageBox.Image = null;
                }
            }
        }

        /// <summary>
        /// Reading returns the ImageCode boxed as an object, or null when no info is set. Writing
        /// resolves only a Guid, and only once a container has been assigned; any other value,
        /// including null, clears the selection and the picture.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Value
        {
            get
            {
                if (this.info != null)
                    return this.info.ImageCode;
                else
                    return null;
            }
            set
            {
                if (this.imageContainer != null &&
                    value is Guid)
                {
                    this.Info = this.imageContainer.GetInfo((Guid)value);                     
                }
                else
                {
                    this.Info = null;
                }
            }
        }

        public ImageSelector()
        {
            InitializeComponent();
        }

        public event ImageSelectorEventHandler SelectImage;
        void DoSelectImage()
        {
            if (this.SelectImage != null)
            {
                this.SelectImage(this);
            }            
        }

        void find_Click(object sender, EventArgs e)
        {
            // A disabled control raises no SelectImage event, even if the button is clicked.
            if(this.Enabled)
                this.DoSelectImage();
        }
    }
}
