/*
 * Holds footnotes as an ordered list of item code, value and context reference triples; the
 * three-string Add builds a Footnote and appends it, so duplicates stay as separate entries.
 */
using System.Collections.Generic;

namespace BelriVel.eFiscali.XBRL.BS
{
    public class FootnoteList : List<FootnoteList.Footnote>
    {

        public class Footnote
        {
            public string ItemCode;
            public string Value;
            public string ContextRef;

            public Footnote(string itemCode, string value, string contextRef)
            {
                ItemCode = itemCode;
                Value = value;
                ContextRef = contextRef;
            }
        }

        /// <summary>
        /// The key argument becomes the footnote's ItemCode.
        /// </summary>
        public void Add(string key, string value, string contextRef)
        {
            Add(new Footnote(key, value, contextRef));
        }
    }
}
