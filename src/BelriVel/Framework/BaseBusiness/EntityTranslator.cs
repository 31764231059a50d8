/*
 * Looks up localized strings for an entity through a ResourceManager built from the entity's
 * language assembly and resource names, and caches every result. GetTranslation checks the cache,
 * asks GetString on a miss and stores the answer, then always reads the value back from the cache.
 */
namespace BelriVel.Framework.BaseBusiness
{
    using System;
    using System.Globalization;
    using System.Reflection;
    using System.Resources;
    using BelriVel.Framework.AlrilixSystem;

    internal class EntityTranslator<TEntity>
        where TEntity : EntityDefinition
    {
        /// <summary>
        /// Static in a generic class, so all translators with the same TEntity share one cache,
        /// whichever entity each was built from. The first value stored for a culture and resource
        /// id is the one every instance then returns.
        /// </summary>
        internal static readonly TranslationDictinary internalTranslationDictionary = new TranslationDictinary();

        private ResourceManager resourceManager;

        /// <summary>
        /// Initializes a new instance of EntityTranslator class.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public EntityTranslator(TEntity entity)
        {
            this.CreateResourceManager(entity);
        }

        /// <summary>
        /// Gets the translation.
        /// </summary>
        /// <param name="resourceId">The resource id</param>
        /// <param name="culture">The culture.</param>
        /// <returns>The translation.</returns>
        public string GetTranslation(string resourceId, Culture culture)
        {
            if (!internalTranslationDictionary.Contains(culture, resourceId))
            {
                // A resource the manager cannot find is cached as well, so later calls for the
                // same culture and id skip the resource manager.
                internalTranslationDictionary.Add(culture, resourceId, this.GetString(resourceId, culture));
            }

            return internalTranslationDictionary[culture, resourceId];
        }

        /// <summary>
        /// Creates the ResourceManager.
        /// </summary>
        /// <param name="entity">The entity</param>
        protected virtual void CreateResourceManager(TEntity entity)
        {
            // Both names are needed. If either is missing, the manager stays null and GetString
            // returns an empty string for every id.
            if (!string.IsNullOrEmpty(entity.LanguageAssemblyName) && !string.IsNullOrEmpty(entity.LanguageResourceName))
            {
                this.resourceManager = new ResourceManager(entity.LanguageResourceName, Assembly.Load(entity.LanguageAssemblyName));
            }
        }

        private string GetString(string resourceID, Culture culture)
        {
            // The platform CultureInfo is built from the Culture's LCID for each lookup.
            CultureInfo cultureInfo = new CultureInfo(culture.LCID);
            string translation = string.Empty;

            if (this.resourceManager != null)
            {
                translation = this.resourceManager.GetString(resourceID, cultureInfo);
            }

            return translation;
        }
    }
}
