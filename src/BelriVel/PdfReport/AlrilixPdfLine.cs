/*
 * Draws a horizontal rule at the object's Top and moves Bottom down by Height, like any other
 * section object.
 */
namespace BelriVel.PdfReport
{
    public class AlrilixPdfLine : AlrilixPdfObject
    {
        private AlrilixPdfSection alrilixPdfSectionOwner;

        public AlrilixPdfLine(AlrilixPdfSection alrilixPdfSectionOwner)
        {
            this.alrilixPdfSectionOwner = alrilixPdfSectionOwner;
        }

        public override void Build()
        {
            // Width is passed as the end x, which is why AddSeparatorLine with an indentation
            // stores Left plus the length in Width.
            alrilixPdfSectionOwner.ReportOwner.CurrentPage.drawLine(Left, Top, Width, Top);
            this.Bottom = Top - Height;
            this.Right = Left + Width;
        }
    }
}
