/*
 * Resolves names between related layers. On the business side it links a business, its
 * BusinessStateFull, its presentations and its entity definition. On the batch side it links a
 * process server, its BatchProcessStateFull and its presentation, plus request presentations and
 * output options. Most lookups come in inverse pairs. Presentations come back as an array, so one
 * BusinessStateFull may have several of them.
 */
namespace BelriVel.Framework.ObjectsRelations
{
	public interface ILayersRelationsManager
	{
		string GetBusinessFromBusinessStateFull(string businessClientFacadeName);
		string GetBusinessStateFullFromBusiness(string businessName);
		string[] GetPresentationsFromBusinessStateFull(string businessClientFacadeName);
		string GetBusinessStateFullFromPresentation(string presentationName);
		string GetEntityDefinitionFromBusiness(string businessName);

		string GetBatchProcessServerFromBatchProcessStateFull(string batchProcessStateFullName);
		string GetBatchProcessStateFullFromBatchProcessServer(string batchProcessServerFullName);
		string GetBatchProcessPresentationFromBatchProcessStateFull(string batchProcessStateFullFullName);
		string GetBatchProcessStateFullFromBatchProcessPresentation(string batchProcessPresentationFullName);
		string GetOutputOptionsFromRequestPresentation(string requestPresentationFullName);
		string GetRequestPresentationFromOutputOptions(string outputOptionsFullName);
	}
}
