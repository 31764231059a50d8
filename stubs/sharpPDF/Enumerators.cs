// Stand-in for sharpPDF's enumerators: the PDF standard fonts, in sharpPDF's order, and the colours the callers use.
namespace sharpPDF.Enumerators
{
    public enum predefinedFont
    {
        csHelvetica = 1,
        csHelveticaBold = 2,
        csHelveticaOblique = 3,
        csHelvetivaBoldOblique = 4,
        csCourier = 5,
        csCourierBold = 6,
        csCourierOblique = 7,
        csCourierBoldOblique = 8,
        csTimes = 9,
        csTimesBold = 10,
        csTimesOblique = 11,
        csTimesBoldOblique = 12
    }

    public enum predefinedColor
    {
        csBlack,
        csWhite
    }
}
