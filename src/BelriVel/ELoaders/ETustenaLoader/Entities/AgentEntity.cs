using System;
using BelriVel.ELoaders.Elements;
using BelriVel.ELoaders.Loaders;
using BelriVel.ELoaders.Loaders.Interfaces;
using BelriVel.ENetFramework.ApplicationWrapper;
using BelriVel.ENetFramework.Logins;
using BelriVel.Framework.GenericDataProvider;
using System.Collections.Generic;

namespace BelriVel.ELoaders.ETustenaLoader.Entities
{
    /// <summary>
    /// Container object fro cpdata and agent in tustena xml agent mirror contact handled at external level
    /// </summary>
    public class ETLAgent : ELoaders.Elements.Entity
    {
        public const string Tag = "ANAGRAFICA_AGENTE_TU";

        /// <summary>
        /// common personal data entity
        /// </summary>
        public CommonPersonalData CpDataEntity
        {
            get;
            set;

        }
        /// <summary>
        /// Agent entity
        /// </summary>
        public ELoaders.Elements.Agent AgentEntity
        {
            get;
            set;
        }
        /// <summary>
        /// Id from tustena
        /// </summary>
        public int TustenaId
        {
            get;
            set;
        }

        public ETLAgent()
            : base(Tag)
        {
        }
        /// <summary>
        /// Overrides the name of entity for error
        /// </summary>
        public override string ExtendedName
        {
            get
            {
                return "Anagrafica/Agente";
            }
        }

        /// <summary>
        /// Overrides the available document operation
        /// </summary>
        /// <param name="allowedDocumentOperations"></param>
        /// <param name="defaultOpType"></param>
        protected override void SetDocumentOperations(List<DocOperationType> allowedDocumentOperations, ref DocOperationType defaultOpType)
        {
            allowedDocumentOperations.Add(DocOperationType.LoadIntegrateKey);
            defaultOpType = DocOperationType.LoadIntegrateKey;
        }
        /// <summary>
        /// Return the description of entity, overrides base it because use the commonpersonaldata table
        /// </summary>
        public override string Description
        {
            get
            {
				var cfisc = CpDataEntity.RootTable.FieldHasValue("cod_cfisc") ? " cfisc:" + CpDataEntity.RootTable.GetFieldStringValue("cod_cfisc") : String.Empty;
				var piva = CpDataEntity.RootTable.FieldHasValue("cod_piva") ? " piva:" + CpDataEntity.RootTable.GetFieldStringValue("cod_piva") : String.Empty;
                return string.Format("{0} cod:{1}{2}{3}", this.ExtendedName
                                                               , CpDataEntity.RootTable.GetFieldStringValue("cod_anagra")
															   , cfisc, piva);
            }
        }
    }
}
