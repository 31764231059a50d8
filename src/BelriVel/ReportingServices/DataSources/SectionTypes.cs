/*
 * Bit flags naming report sections, combined with | for AdoReportSource.WriteXmlSchema; for
 * example, 0x1 | 0x20 = 0x21.
 */
using System;

namespace BelriVel.ReportingServices.DataSources
{
    [Flags]
    public enum SectionTypes
    {
        ReportParameters = 0x1,
        ReportHeader = 0x2,
        PageHeader = 0x4,
        Details = 0x8,
        PageFooter = 0x10,
        ReportFooter = 0x20
    }
}
