using BelriVel.Framework.AlrilixSystem;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace BelriVel.Framework.BaseBusiness
{
    internal class TranslationDictinary
    {
        private readonly Dictionary<Culture, StringDictionary> internalDictionary;

        /// <summary>
        /// Initializes a new instance of the TranslationDictionary class.
        /// </summary>
        public TranslationDictinary()
        {
            this.internalDictionary = new Dictionary<Culture, StringDictionary>();
        }

        /// <summary>
        /// Gets the translation.
        /// </summary>
        /// <param name="culture">The culture.</param>
        /// <param name="resourceId">The resource id.</param>
        /// <returns>The translation.</returns>
        public string this[Culture culture, string resourceId]
        {
            get
            {
                lock (this.internalDictionary)
                {
                    return this.internalDictionary[culture][resourceId];
                }
            }
        }

        /// <summary>
        /// Checks if exists a translation.
        /// </summary>
        /// <param name="culture">The culture.</param>
        /// <param name="resourceId">The resource id.</param>
        /// <returns>True if exists a translation, otherwise false.</returns>
        public bool Contains(Culture culture, string resourceId)
        {
            lock (this.internalDictionary)
            {
                return this.internalDictionary.ContainsKey(culture) && this.internalDictionary[culture].ContainsKey(resourceId);
            }
        }

        /// <summary>
        /// Add a local translation.
        /// </summary>
        /// <param name="culture">The culture.</param>
        /// <param name="resourceID">The resource id.</param>
        /// <param name="translation">The translation.</param>
        public void Add(Culture culture, string resourceID, string translation)
        {
            if (!string.IsNullOrEmpty(resourceID))
            {
                lock (this.internalDictionary)
                {
                    if (!this.internalDictionary.ContainsKey(culture))
                    {
                        StringDictionary stringDictionary = new StringDictionary();
                        this.internalDictionary.Add(culture, stringDictionary);
                        stringDictionary.Add(resourceID, translation);
                    }
                    else if (!this.internalDictionary[culture].ContainsKey(resourceID))
                    {
                        this.internalDictionary[culture].Add(resourceID, translation);
                    }
                }
            }
        }
    }
}
