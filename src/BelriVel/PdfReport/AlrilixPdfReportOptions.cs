/*
 * Holds three fonts, for field headers, field details and field footers. Each is created in the
 * constructor so every property starts non-null, and callers can replace any of them.
 */
namespace BelriVel.PdfReport
{
    public class AlrilixPdfReportOptions
    {
        public AlrilixPdfReportOptions()
        {
            // New fonts keep FontType and FontSize at zero until set.
            fieldHeaderPredefinedFont = new AlrilixPdfFont();
            fieldDetailPredefinedFont = new AlrilixPdfFont();
            fieldFooterPredefinedFont = new AlrilixPdfFont();
        }
       
        private AlrilixPdfFont fieldHeaderPredefinedFont;
        public AlrilixPdfFont FieldHeaderPredefinedFont
        {
            get
            {
                return fieldHeaderPredefinedFont;
            }
            set
            {
                fieldHeaderPredefinedFont = value;
            }
        }

        private AlrilixPdfFont fieldDetailPredefinedFont;
        public AlrilixPdfFont FieldDetailPredefinedFont
        {
            get
            {
                return fieldDetailPredefinedFont;
            }
            set
            {
                fieldDetailPredefinedFont = value;
            }
        }

        private AlrilixPdfFont fieldFooterPredefinedFont;
        public AlrilixPdfFont FieldFooterPredefinedFont
        {
            get
            {
                return fieldFooterPredefinedFont;
            }
            set
            {
                fieldFooterPredefinedFont = value;
            }
        }
    }
}
