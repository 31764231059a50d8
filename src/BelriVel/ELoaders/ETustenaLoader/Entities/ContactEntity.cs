using System;
using System.Collections.Generic;
using System.Linq;
using BelriVel.ELoaders.Elements;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.ELoaders.Loaders;
using System.Xml.Serialization;
using BelriVel.ENetFramework.Logins;
using BelriVel.ELoaders.Loaders.Interfaces;
using BelriVel.ENetFramework.ApplicationWrapper;

namespace BelriVel.ELoaders.ETustenaLoader.Entities
{
    /// <summary>
    /// Container object for contact from customer in tustena xml contact mirror structure,
    /// the modification is tracked
    /// </summary>
    public class ETLContact : CommonPersonalData
    {
        public const string Tag = "CONTATTO_TU";
        /// <summary>
        /// Customer id dictionary internal id tustena or contact at department level
        /// </summary>
        public Dictionary<int, Guid> TustenaId = new Dictionary<int,Guid>();
        /// <summary>
        /// Constructor
        /// </summary>
        public ETLContact()
        {
            this.Name = Tag;
        }
        /// <summary>
        /// Overrides the name of entity for error
        /// </summary>
        public override string ExtendedName
        {
            get
            {
                return "Contatto";
            }
        }

        /// <summary>
        /// True description extracted from contaci not from cpdata contact root table
        /// </summary>
        public override string Description
        {
            get
            {
                CaContatti cont = (CaContatti)this.HeadElement.Children[0];
                return string.Format("{0} cod:{1} guid:{2}", this.ExtendedName
                                                               , this.HeadElement.GetFieldStringValue("cod_anagra")
                                                               , cont.GetFieldStringValue("guid_contatto"));
            }
        }

    }
}
