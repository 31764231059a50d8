/*
 * Maps fixed image codes to images for the program caption, the program background, the default
 * icon and each kind of menu entry, plus a code for each numeric flag. Each ...ImageCode property
 * builds a Guid from a constant string and is virtual. The matching ...Image property passes that
 * code to the inherited GetImage, so a subclass that overrides only a code changes the image its
 * paired property returns. GetFlagImage chains through GetFlagImageCode in the same way. The
 * constructor only forwards the connection and system info to BaseImageContainer.
 */
using System;
using System.Drawing;

using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.Framework.BasePresentations
{
    public class ImageContainer : BaseImageContainer
    {
        public ImageContainer(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {

        }
        
        /// <summary>
        /// A new Guid is parsed from the literal on every read. Overriding this property points the
        /// caption at a different stored image.
        /// </summary>
        public virtual Guid ProgramCaptionImageCode
        {
            get
            {
                return new Guid("108D1030-B812-453c-B1A2-8A2A80C70FC0");
            }
        }

        /// <summary>
        /// The code is read through the virtual property, so an override, not the literal above,
        /// decides which image comes back.
        /// </summary>
        public Image ProgramCaptionImage
        {
            get
            {
                return GetImage(ProgramCaptionImageCode);
            }
        }

        public virtual Guid ProgramBackgroundImageCode
        {
            get
            {
                return new Guid("EECCF741-1911-49b3-9241-A268AA8DD63A");
            }
        }

        public Image ProgramBackgroundImage
        {
            get
            {
                return GetImage(ProgramBackgroundImageCode);
            }
        }

        public virtual Guid DefaultIconImageCode
        {
            get
            {
                return new Guid("0AF356E2-A18F-422c-8D61-FC802EF88BBA");
            }
        }
        
        public Image DefaultIconImage
        {
            get
            {
                return GetImage(DefaultIconImageCode);
            }
        }
        
        /// <summary>
        /// This property and the six code properties after it (node, leaf, query, print, process,
        /// command) follow the same pattern. Each menu entry kind gets its own overridable code,
        /// paired with an Image property that resolves the code through GetImage.
        /// </summary>
        public virtual Guid DefaultMenuRootImageCode
        {
            get
            {
                return new Guid("4F131CB9-26F9-443b-978C-350FDAA78A24");
            }
        }
        
        public Image DefaultMenuRootImage
        {
            get
            {
                return GetImage(DefaultMenuRootImageCode);
            }
        }
        
        public virtual Guid DefaultMenuNodeImageCode
        {
            get
            {
                return new Guid("B6B6E9E6-A64F-4f9a-B7FA-2572ECDDAB5B");
            }
        }
        
        public Image DefaultMenuNodeImage
        {
            get
            {
                return GetImage(DefaultMenuNodeImageCode);
            }
        }
        
        public virtual Guid DefaultMenuLeafImageCode
        {
            get
            {
                return new Guid("331DA9F8-7238-4583-8D4C-848A6346646E");
            }
        }
        
        public Image DefaultMenuLeafImage
        {
            get
            {
                return GetImage(DefaultMenuLeafImageCode);
            }
        }
        
        public virtual Guid DefaultMenuQueryImageCode
        {
            get
            {
                return new Guid("611E16CE-E38A-4de0-9B5F-F0E19E24FAA4");
            }
        }
        
        public Image DefaultMenuQueryImage
        {
            get
            {
                return GetImage(DefaultMenuQueryImageCode);
            }
        }
        
        public virtual Guid DefaultMenuPrintImageCode
        {
            get
            {
                return new Guid("76307A9F-F200-4d9c-A91E-D1398CDCE5FF");
            }
        }

        public Image DefaultMenuPrintImage
        {
            get
            {
                return GetImage(DefaultMenuPrintImageCode);
            }
        }

        public virtual Guid DefaultMenuProcessImageCode
        {
            get
            {
                return new Guid("6152CD45-79D3-4cb3-B736-8E5608F7B810");
            }
        }

        public Image DefaultMenuProcessImage
        {
            get
            {
                return GetImage(DefaultMenuProcessImageCode);
            }
        }

        public virtual Guid DefaultMenuCommandImageCode
        {
            get
            {
                return new Guid("53F5E20E-9FD3-4411-A7B2-3DA6010B6FA1");
            }
        }

        public Image DefaultMenuCommandImage
        {
            get
            {
                return GetImage(DefaultMenuCommandImageCode);
            }
        }

        /// <summary>
        /// Only two flag codes have their own image code: 9 and 16 each return a distinct fixed
        /// Guid. Every other listed case, and any unlisted number through default, returns
        /// Guid.Empty. Because the method is virtual, a subclass can attach images to more flags.
        /// </summary>
        public virtual Guid GetFlagImageCode(int flagCode)
        {
            switch (flagCode)
            {
                case 4: //F_PROGRAMNAME;
                case 5: //F_PROGRAMPATH;
                case 6: //F_MENUID;
                case 31748: //F_EXECUTIONPATH;
                case 7: //F_USERLEVEL;
                case 8: //F_DE_IMAGE;
                    return Guid.Empty;
                case 9: //F_TABLENAME;
                    return new Guid("F3586DD2-B77C-4E25-A8B2-D9512931A005");
                case 10: //F_SEARCHSTRING;
                case 11: //F_MASTERTABLE;
                case 12: //F_MASTERID;
                case 13: //F_WINDOW_NAME;
                case 14: //F_QUERY_KEY;
                case 15: //F_PARENT_KEY;
                    return Guid.Empty;
                case 16: //F_FORMID;
                    return new Guid("28738558-0370-49CB-9EA3-FB7F046CE87B");
                case 21: //F_REPORT_CAPTION;
                case 22: //F_REPORT_FONT_NAME;
                case 23: //F_REPORT_FONT_SIZE;
                case 24: //F_SUBREPORT1_NAME;
                case 25: //F_SUBREPORT1_KEY;
                case 26: //F_SUBREPORT2_NAME;
                case 27: //F_SUBREPORT2_KEY;
                // Placing default among the cases does not change matching, because C# checks
                // every case label before falling back to default. So 31 below still reaches its
                // own branch, which also returns Guid.Empty. For example, 16 gives its fixed Guid,
                // 31 gives Guid.Empty, and 99 goes to default and gives Guid.Empty.
                default:
                    return Guid.Empty;
                case 31: //F_EXECUTION_METHOD;
                    return Guid.Empty;                    
            }
        }

        /// <summary>
        /// Flags mapped to Guid.Empty still go through GetImage, so what comes back for them
        /// depends on the base class.
        /// </summary>
        public Image GetFlagImage(int flagCode)
        {
            return this.GetImage(this.GetFlagImageCode(flagCode));
        }
    }
}
