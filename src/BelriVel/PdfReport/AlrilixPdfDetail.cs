/*
 * Lays out the detail rows across as many pages as they need. Each call to Build places the next
 * run of objects under the current page header. It stops when the next object would reach the page
 * footer, or when a forced page break is registered after a placed object. Progress between calls
 * lives in lastIndexObject, and IsDone turns true once the last object is placed. Page breaks and
 * page header switches are stored per object Index in two dictionaries, filled by AddNewPageAfter
 * and SetCurrentPageHeader; during Build they change the report's CurrentPageHeaderIndex for the
 * pages that follow.
 */
using System;
using System.Collections.Generic;

using sharpPDF.Enumerators;

namespace BelriVel.PdfReport
{
    public class AlrilixPdfDetail : AlrilixPdfSection
    {
        /// <summary>
        /// Position in alrilixPdfObjects of the last object placed on an earlier page, or -1 before
        /// the first page and after the section finishes; Build resumes at the next position.
        /// </summary>
        private int lastIndexObject;
        /// <summary>
        /// Set by Build once the final object has been placed; the report keeps adding pages until
        /// it is true.
        /// </summary>
        private bool sectionIsDone;
        /// <summary>
        /// Records, for one object Index, which page header to use once a forced page break follows
        /// that object.
        /// </summary>
        private struct NewPageAfterOption
        {
            private int objectIndex;
            public int ObjectIndex
            {
                get
                {
                    return objectIndex;
                }
                set
                {
                    objectIndex = value;
                }
            }

            private int pageHeaderIndex;
            public int PageHeaderIndex
            {
                get
                {
                    return pageHeaderIndex;
                }
                set
                {
                    pageHeaderIndex = value;
                }
            }
        }

        /// <summary>
        /// Records, for one object Index, which page header becomes current when Build reaches that
        /// object.
        /// </summary>
        private struct CurrentPageHeaderOption
        {
            private int objectIndex;
            public int ObjectIndex
            {
                get
                {
                    return objectIndex;
                }
                set
                {
                    objectIndex = value;
                }
            }

            private int pageHeaderIndex;
            public int PageHeaderIndex
            {
                get
                {
                    return pageHeaderIndex;
                }
                set
                {
                    pageHeaderIndex = value;
                }
            }
        }

        /// <summary>
        /// Both dictionaries are keyed by object Index, so each object holds at most one entry of
        /// each kind, and a later call for the same object replaces the earlier one.
        /// </summary>
        private Dictionary<int, NewPageAfterOption> newPageAfterList;
        private Dictionary<int, CurrentPageHeaderOption> currentPageHeaderOptionList;

        public AlrilixPdfDetail(AlrilixPdfReport alrilixPdfReportOwner) : base(alrilixPdfReportOwner)
        {
            lastIndexObject = -1;
            sectionIsDone = false;
            newPageAfterList = new Dictionary<int, NewPageAfterOption>();
            currentPageHeaderOptionList = new Dictionary<int, CurrentPageHeaderOption>();
           }

        public bool IsDone
        {
            get
            {
                return sectionIsDone;
            }
        }

        public override void Build()
        {
            // The page header for this page has already been built, so its Bottom is where the
            // detail starts; a Bottom of zero or less leaves the previous Top in place.
            int top = alrilixPdfReportOwner.PageHeaders[alrilixPdfReportOwner.CurrentPageHeaderIndex].Bottom;

            if (top > 0)
            {
                Top = top;
            }

            int currentTop = Top;
            sectionIsDone = false;

            AlrilixPdfObject alrilixPdfObject = null;
            // Space already used above the detail, measured down from the page top; for example
            // page height 848 and Top 780 give 68.
            int localHeight = alrilixPdfReportOwner.CurrentPage.height - Top;

            for (int i = lastIndexObject + 1; i < alrilixPdfObjects.Count; i++)
            {
                alrilixPdfObject = alrilixPdfObjects[i];

                // This runs before the fit test, so a header switch tied to an object that moves
                // to the next page still takes effect for that page, whose header is built before
                // the next Build call.
                CurrentPageHeader(alrilixPdfObject.Index);

                localHeight += alrilixPdfObject.Height;

                // The object is left for the next page if it would reach the footer area: with 68
                // used, a footer 16 high and rows of 8, the limit is 848 - 16 = 832, so 95 rows
                // fit (68 + 95*8 = 828) and the 96th (836) waits.
                if (localHeight >= (alrilixPdfReportOwner.CurrentPage.height - alrilixPdfReportOwner.PageFooter.Height))
                {
                    break;
                }
                else
                {
                    // Objects stack downward, each starting at the previous one's Bottom; the
                    // section Bottom tracks the last one placed, for the page footer and report
                    // footer to read.
                    alrilixPdfObject.Top = currentTop;
                    alrilixPdfObject.Build();
                    lastIndexObject = i;
                    currentTop = alrilixPdfObject.Bottom;
                    Bottom = alrilixPdfObject.Bottom;
                }

                // Checked only for an object actually placed; a forced break ends this page even
                // when room remains.
                if (Internal_NewPageAfter(alrilixPdfObject.Index))
                {
                    break;
                }
            }

            // Also true at once when the section holds no objects, since -1 equals Count - 1;
            // resetting lastIndexObject lets a later Build start again from the first object.
            if (lastIndexObject == (alrilixPdfObjects.Count - 1))
            {
                sectionIsDone = true;
                lastIndexObject = -1;
            }
        }

        /// <summary>
        /// Returns whether a forced break follows the object and, if so, makes the header stored
        /// with it current for the next page.
        /// </summary>
        private bool Internal_NewPageAfter(int indexObject)
        {
            bool newPageAfter = false;

            if (newPageAfterList.ContainsKey(indexObject))
            {
                alrilixPdfReportOwner.CurrentPageHeaderIndex = newPageAfterList[indexObject].PageHeaderIndex;
                newPageAfter = true;
            }
            return newPageAfter;
        }

        /// <summary>
        /// Switches the report's current page header when SetCurrentPageHeader stored one for this
        /// object.
        /// </summary>
        private void CurrentPageHeader(int indexObject)
        {
            if (currentPageHeaderOptionList.ContainsKey(indexObject))
            {
                alrilixPdfReportOwner.CurrentPageHeaderIndex = currentPageHeaderOptionList[indexObject].PageHeaderIndex;
            }
        }
        
        /// <summary>
        /// Aggiunge un salto pagina dopo l'ultimo oggetto inserito
        /// </summary>
        public void AddNewPageAfter(int pageHeaderIndex)
        {
            // The break is attached to the object added most recently; with no objects there is
            // nothing to attach it to and the call does nothing.
            if (alrilixPdfObjects.Count > 0)
            {
                NewPageAfterOption newPageAfterOption;
                newPageAfterOption = new NewPageAfterOption();
                newPageAfterOption.ObjectIndex = alrilixPdfObjects[alrilixPdfObjects.Count - 1].Index;
                newPageAfterOption.PageHeaderIndex = pageHeaderIndex;

                if (newPageAfterList.ContainsKey(newPageAfterOption.ObjectIndex))
                {
                    newPageAfterList.Remove(newPageAfterOption.ObjectIndex);
                }
                newPageAfterList.Add(newPageAfterOption.ObjectIndex, newPageAfterOption);
            }
        }

        /// <summary>
        /// Adds a break after the last object that reuses a header index: the one from the entry
        /// that enumerating currentPageHeaderOptionList yields last, or the report's current index
        /// when no switch was registered. A negative index adds no break.
        /// </summary>
        public void AddNewPageAfter()
        {
            int currentHeaderIndex = alrilixPdfReportOwner.CurrentPageHeaderIndex;

            foreach (CurrentPageHeaderOption item in currentPageHeaderOptionList.Values)
            {
                currentHeaderIndex = item.PageHeaderIndex;
            }

            if (currentHeaderIndex >= 0)
            {
                AddNewPageAfter(currentHeaderIndex);
            }
        }
        
        /// <summary>
        /// Il il page header che verrà utilizzato nella stampa del report
        /// </summary>
        /// <param name="pageHeaderIndex"></param>
        public void SetCurrentPageHeader(int pageHeaderIndex)
        {
            // Imposta l'indice del pageheader
            // corrente dall'oggetto alrilixPdfReport
            if (alrilixPdfObjects.Count > 0)
            {
                // With objects present the switch is deferred: it is tied to the last object added
                // and applied when Build reaches it.
                CurrentPageHeaderOption CurrentPageHeaderOption;
                CurrentPageHeaderOption = new CurrentPageHeaderOption();
                CurrentPageHeaderOption.ObjectIndex = alrilixPdfObjects[alrilixPdfObjects.Count - 1].Index;
                CurrentPageHeaderOption.PageHeaderIndex = pageHeaderIndex;

                if (currentPageHeaderOptionList.ContainsKey(CurrentPageHeaderOption.ObjectIndex))
                {
                    currentPageHeaderOptionList.Remove(CurrentPageHeaderOption.ObjectIndex);
                }
                currentPageHeaderOptionList.Add(CurrentPageHeaderOption.ObjectIndex, CurrentPageHeaderOption);
            }
            else
            {
                // With no objects yet, the header becomes current at once, so it is the one built
                // on the first page.
                alrilixPdfReportOwner.CurrentPageHeaderIndex = pageHeaderIndex;
            }
        }
    }
}
