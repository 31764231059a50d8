/*
 * Keeps an ordered list of DocumentElement objects that can be reached by position, by name, or by
 * enumeration. Names may repeat. The string indexer returns the first match, and GetAllElements
 * returns every match. Name matching uses String.Compare with its default culture-sensitive,
 * case-sensitive comparison.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BelriVel.eFiscali.ImportSource
{
    public class DocumentElements
    {
        private List<DocumentElement> elements;

        #region Elements Methods
        public DocumentElements()
        {
            this.elements = new List<DocumentElement>();
        }

        public DocumentElement this[int index]
        {
            get { return this.elements[index]; }
        }

        /// <summary>
        /// Scans from the start and stops at the first element whose name compares equal. It
        /// returns null when nothing matches, so callers must check the result.
        /// </summary>
        public DocumentElement this[string elementName]
        {
            get
            {
                DocumentElement element = null;
                for (int i = 0; i < this.elements.Count; i++)
                {
                    if (String.Compare(this.elements[i].Name, elementName) == 0)
                    {
                        element = this.elements[i];
                        break;
                    }
                }

                return element;
            }
        }

        /// <summary>
        /// Matches are returned in list order in a new collection, which is empty when none match.
        /// Changing that collection leaves this list as it is.
        /// </summary>
        public ICollection<DocumentElement> GetAllElements(string elementName)
        {
            Collection<DocumentElement> searchedElements = new Collection<DocumentElement>();
            for (int i = 0; i < this.elements.Count; i++)
            {
                if (String.Compare(this.elements[i].Name, elementName) == 0)
                {
                    searchedElements.Add(this.elements[i]);
                }
            }

            return searchedElements;
        }

        /// <summary>
        /// The iterator is lazy, and Add(DocumentElements) relies on it through foreach. Changing
        /// this list while enumerating throws InvalidOperationException from the List enumerator.
        /// </summary>
        public IEnumerator<DocumentElement> GetEnumerator()
        {
            foreach (DocumentElement curElement in this.elements)
            {
                yield return curElement;
            }
        }

        public void Add(DocumentElement element)
        {
            this.elements.Add(element);
        }

        /// <summary>
        /// Appends the elements of another set in its order. The same DocumentElement instances end
        /// up shared by both sets.
        /// </summary>
        public void Add(DocumentElements elements)
        {
            foreach (DocumentElement element in elements)
            {
                this.elements.Add(element);
            }
        }

        /// <summary>
        /// DocumentElement does not override Equals, so the first occurrence of this exact instance
        /// is removed. Nothing happens if the instance is absent.
        /// </summary>
        public void Remove(DocumentElement element)
        {
            this.elements.Remove(element);
        }

        public int Count
        {
            get { return this.elements.Count; }
        }
        #endregion
    }
}
