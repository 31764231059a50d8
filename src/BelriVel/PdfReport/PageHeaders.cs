/*
 * Ordered list of the page headers a report can switch between; the report's
 * CurrentPageHeaderIndex indexes it.
 */
using System;
using System.Collections.Generic;

namespace BelriVel.PdfReport
{
    public class PageHeaders
    {
        private List<AlrilixPdfPageHeader> pageHeaders;

        public PageHeaders()
        {
            pageHeaders = new List<AlrilixPdfPageHeader>();
        }

        public int AddPageHeader(AlrilixPdfPageHeader pageHeader)
        {
            pageHeaders.Add(pageHeader);
            // A newly added header gets the last position; a header added twice reports its first
            // position.
            return pageHeaders.IndexOf(pageHeader);
        }

        public AlrilixPdfPageHeader this[int index]
        {
            get
            {
                return pageHeaders[index];
            }
        }
    }
}
