/*
 * Static gateway to one shared ILayersRelationsManager. Every public method first makes sure that
 * instance exists, creating it on the first call through Factory.CreateInstanceWithAsm from the
 * class and assembly names held in the constants, and then forwards the name lookup to it. Once
 * the instance exists, the connection and transaction passed with later calls are not used, and
 * the forwarded lookups do not take them.
 */
using System;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Factory;

namespace BelriVel.Framework.ObjectsRelations
{
	/// <summary>
	/// Summary description for LayersRelationsManager.
	/// </summary>
	public static class LayersRelationsManager
	{
		/// <summary>
		/// Resolved by name at run time within implementationAssembly, so this string has to match
		/// the class's namespace-qualified name.
		/// </summary>
		private const String implementationClass = "BelriVel.Framework.ObjectsRelations.BaseLayersRelationsManager";
		private const String implementationAssembly = "BelriVel.Framework.Common";

		private static Object syncRoot = new Object();

		/// <summary>
		/// Created once and kept for as long as this static class lives; every lookup shares it.
		/// </summary>
		private static ILayersRelationsManager relationsManagerToUse;

		/// <summary>
		/// Double-checked creation: the outer test skips the lock once the manager exists, and the
		/// inner test stops a thread that waited on the lock from creating a second one.
		/// </summary>
		private static void CreateRelationManagerToUse(SystemConnection connection, GenericTransaction transaction)
		{
			if (relationsManagerToUse == null)
			{
				lock (syncRoot)
				{
					if (relationsManagerToUse == null)
					{
						// The connection and transaction go to the factory together with the
						// names; the cast requires the created object to implement
						// ILayersRelationsManager.
						relationsManagerToUse = (ILayersRelationsManager) Factory.Factory.CreateInstanceWithAsm(
							implementationClass,
							implementationAssembly,
							connection,
							transaction);
					}
				}
			}
		}
		/// <summary>
		/// Like each method below, it calls CreateRelationManagerToUse before touching
		/// relationsManagerToUse, which is null until the first lookup.
		/// </summary>
		public static String GetBusinessFromBusinessStateFull(SystemConnection connection, String businessClientFacadeName, GenericTransaction transaction)
		{
			CreateRelationManagerToUse(connection, transaction);
			return relationsManagerToUse.GetBusinessFromBusinessStateFull(businessClientFacadeName);
		}
		public static String GetBusinessStateFullFromBusiness(SystemConnection connection, String businessName, GenericTransaction transaction)
		{
			CreateRelationManagerToUse(connection, transaction);
			return relationsManagerToUse.GetBusinessStateFullFromBusiness(businessName);
		}
		/// <summary>
		/// Returns whatever the manager gives; with BaseLayersRelationsManager that is the BSF's
		/// presentations split from their comma-joined list.
		/// </summary>
		public static String[] GetPresentationsFromBusinessStateFull(SystemConnection connection, String businessClientFacadeName, GenericTransaction transaction)
		{
			CreateRelationManagerToUse(connection, transaction);
			return relationsManagerToUse.GetPresentationsFromBusinessStateFull(businessClientFacadeName);
		}
		public static String GetBusinessStateFullFromPresentation(SystemConnection connection, String presentationName, GenericTransaction transaction)
		{
			CreateRelationManagerToUse(connection, transaction);
			return relationsManagerToUse.GetBusinessStateFullFromPresentation(presentationName);
		}
		public static String GetEntityDefinitionFromBusiness(SystemConnection connection, String businessName, GenericTransaction transaction)
		{
            CreateRelationManagerToUse(connection, transaction);
			return relationsManagerToUse.GetEntityDefinitionFromBusiness(businessName);
		}
		public static String GetBatchProcessServerFromBatchProcessStateFull(SystemConnection connection, String batchProcessStateFullName, GenericTransaction transaction)
		{
            CreateRelationManagerToUse(connection, transaction);
			return relationsManagerToUse.GetBatchProcessServerFromBatchProcessStateFull(batchProcessStateFullName);
		}
		public static String GetBatchProcessStateFullFromBatchProcessServer(SystemConnection connection, String batchProcessServerName, GenericTransaction transaction)
		{
            CreateRelationManagerToUse(connection, transaction);
			return relationsManagerToUse.GetBatchProcessStateFullFromBatchProcessServer(batchProcessServerName);

		}
		public static String GetBatchProcessPresentationFromBatchProcessStateFull(SystemConnection connection, String batchProcessStateFullFullName, GenericTransaction transaction)
		{
            CreateRelationManagerToUse(connection, transaction);
            return relationsManagerToUse.GetBatchProcessPresentationFromBatchProcessStateFull(batchProcessStateFullFullName);
		}
		public static String GetBatchProcessStateFullFromBatchProcessPresentation(SystemConnection connection, String batchProcessPresentationFullName, GenericTransaction transaction)
		{
            CreateRelationManagerToUse(connection, transaction);            
            return relationsManagerToUse.GetBatchProcessStateFullFromBatchProcessPresentation(batchProcessPresentationFullName);
		}
		public static String GetOutputOptionsFromRequestPresentation(SystemConnection connection, String requestPresentationFullName, GenericTransaction transaction)
		{
            CreateRelationManagerToUse(connection, transaction);
            return relationsManagerToUse.GetOutputOptionsFromRequestPresentation(requestPresentationFullName);
		}
		public static String GetRequestPresentationFromOutputOptions(SystemConnection connection, String outputOptionsFullName, GenericTransaction transaction)
		{
            CreateRelationManagerToUse(connection, transaction);            
            return relationsManagerToUse.GetRequestPresentationFromOutputOptions(outputOptionsFullName);
		}
	}
}
