/*
 * Holds a linker's items and the culture used when building new items from menu leaves.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Menu;

namespace BelriVel.Framework.BasePresentations
{
    public class ProcessLinkerItemCollection : List<ProcessLinkerItem>
    {
        private Culture Culture { get; set; }


        public ProcessLinkerItemCollection(Culture culture)
        {
            Culture = culture;
        }

        public ProcessLinkerItem Add (MenuLeafElement element)
        {
            // Matches on Id, the leaf code string, so adding the same leaf twice returns the first
            // item instead of creating a duplicate.
            var item = Find(p => p.Id == element.Identity.ToString());
            if (item == null)
            {
                item = new ProcessLinkerItem(element, Culture);
                Add(item);
            }

            return item;
        }

        public void Delete(Predicate<ProcessLinkerItem> predicate)
        {
            // Removes only the first item that matches the predicate.
            var item = Find(predicate);
            if (item != null)
                Remove(item);
        }
    }
}
