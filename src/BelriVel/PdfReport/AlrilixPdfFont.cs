/*
 * Holds a font's type and size for sections, rows and fields; CharSize is the horizontal step per
 * character that layout code multiplies by character counts.
 */
namespace BelriVel.PdfReport
{
    public class AlrilixPdfFont
    {
        public short CharSize
        {
            get
            {
                short charSize = 5;

                // Every font type yields 5; the Courier cases set the same value as the default.
                switch (fontType)
                {
                    case FontType.csCourier :
                    case FontType.csCourierBold:
                        charSize = 5;
                        break;
                }

                return charSize;
            }
        }

        private FontType fontType;
        public FontType FontType
        {
            get
            {
                return fontType;
            }
            set
            {
                fontType = value;
            }
        }

        private short fontSize;
        public short FontSize
        {
            get
            {
                return fontSize;
            }

            set
            {
                fontSize = value;
            }
        }

    }
}
