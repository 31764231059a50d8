/*
 * Adds blank vertical space to a section: Build draws nothing and only moves Bottom down by
 * Height, so the next object starts lower.
 */
namespace BelriVel.PdfReport
{
    public class AlrilixPdfInterline : AlrilixPdfObject
    {
        private AlrilixPdfSection alrilixPdfSectionOwner;

        public AlrilixPdfInterline(AlrilixPdfSection alrilixPdfSectionOwner)
        {
            this.alrilixPdfSectionOwner = alrilixPdfSectionOwner;
        }

        public override void Build()
        {
            this.Bottom = this.Top - this.Height;
            this.Right = this.Left + this.Width;
        }
    }
}
