/*
 * Prints the report's opening rows on the first page only, starting 10 below its Top and stacking
 * downward; page headers start at its Bottom.
 */
namespace BelriVel.PdfReport
{
    public class AlrilixPdfReportHeader : AlrilixPdfSection
    {
        public AlrilixPdfReportHeader(AlrilixPdfReport alrilixPdfReportOwner) : base(alrilixPdfReportOwner)
        {

        }

        public override void Build()
        {
            int currentTop = Top;

            // Top 834 puts the first row at 824; two rows of 8 end at 808.
            currentTop -= 10;

            AlrilixPdfObject alrilixPdfObject = null;

            for (int i = 0; i < alrilixPdfObjects.Count; i++)
            {
                alrilixPdfObject = alrilixPdfObjects[i];

                alrilixPdfObject.Top = currentTop;
                alrilixPdfObject.Build();
                currentTop = alrilixPdfObject.Bottom;
            }

            Bottom = currentTop;
        }
    }
}
