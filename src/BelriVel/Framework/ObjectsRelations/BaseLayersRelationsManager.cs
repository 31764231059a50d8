/*
 * Holds the name-to-name maps that link the layers: business servers to entity definitions, BSFs
 * to business servers and back, BSFs to presentations and back, batch-process server, state-full
 * and presentation names in both directions, and output options to request presentations and back.
 * The constructor creates every map, registers the framework's own pairs in FrameworkConfigure and
 * then calls the virtual ConfigureRelations, where a subclass adds its application pairs through
 * the protected Add_ helpers. The helpers for paired maps write both directions at once. Most Get
 * methods read a single Hashtable and return null for a name never registered.
 */
using System;
using BelriVel.Framework.GenericDataProvider;
using System.Collections;
using System.Collections.Specialized;

namespace BelriVel.Framework.ObjectsRelations
{
	public class BaseLayersRelationsManager : ILayersRelationsManager
	{
		//BusinessServer-BusinessEntity
		private Hashtable businessEntity;
		//BusinessStateFull-BusinessServer
		private Hashtable businessClientFacadeBusinessServer;
		//BusinessServer-BusinessStateFull
		private Hashtable businessServerBusinessStateFull;
		//BsinessStateFull-Presentation
        private NameValueCollection businessClientFacadePresentations;
		//Presentation-BusinessStateFull
		private Hashtable presentationBusinessStateFull;

		//BatchProcess
		//BatchProcessServer-BatchProcessStateFull
		private Hashtable batchProcessServerBatchProcessStateFull;
		//BatchProcessStateFull-BatchProcessServer
		private Hashtable batchProcessStateFullBatchProcessServer;
		//BatchProcessStateFull-BatchProcessPresentation
		private Hashtable batchProcessStateFullBatchProcessPresentation;
		//BatchProcessPresentation-BatchProcessStateFull
		private Hashtable batchProcessPresentationBatchProcessStateFull;

		/// <summary>
		/// Output options and request presentations, kept in both directions by
		/// Add_BatchProcess_OutputOptions_RequestPresentation.
		/// </summary>
		private Hashtable outputOptions_RequestPresentation;
		private Hashtable requestPresentation_OutputOptions;

		public BaseLayersRelationsManager()
        {
			this.businessEntity = new Hashtable();

			this.businessClientFacadeBusinessServer = new Hashtable();
			this.businessServerBusinessStateFull = new Hashtable();
			// A NameValueCollection rather than a Hashtable so that one BSF can gather many
			// presentations: repeated Add calls append values under the same key.
			this.businessClientFacadePresentations = new NameValueCollection();
			this.presentationBusinessStateFull = new Hashtable();

			this.batchProcessServerBatchProcessStateFull = new Hashtable();
			this.batchProcessStateFullBatchProcessServer = new Hashtable();

			this.batchProcessStateFullBatchProcessPresentation = new Hashtable();
			this.batchProcessPresentationBatchProcessStateFull = new Hashtable();

			this.outputOptions_RequestPresentation = new Hashtable();
			this.requestPresentation_OutputOptions = new Hashtable();

			// Framework pairs go in before ConfigureRelations, so an override can attach
			// presentations to framework BSFs, which Add_BusinessStateFull_Presentations_Relation
			// requires to be registered already.
			FrameworkConfigure();

			ConfigureRelations();
		}

		protected Hashtable BusinessEntity
		{
			get { return this.businessEntity; }
		}

		protected Hashtable BusinessStateFullBusinessServer
		{
			get { return this.businessClientFacadeBusinessServer; }
		}

		protected Hashtable BusinessServerBusinessStateFull
		{
			get { return this.businessServerBusinessStateFull; }
		}

		internal NameValueCollection BusinessStateFullPresentations
		{
			get { return businessClientFacadePresentations; }
		}

		protected Hashtable PresentationBusinessStateFull
		{
			get { return this.presentationBusinessStateFull; }
		}

		protected Hashtable BatchProcessServerBatchProcessStateFull
		{
			get { return this.batchProcessServerBatchProcessStateFull; }
		}

		protected Hashtable BatchProcessStateFullBatchProcessServer
		{
			get { return this.batchProcessStateFullBatchProcessServer; }
		}

		public Hashtable BatchProcessStateFullBatchProcessPresentation
		{
			get { return batchProcessStateFullBatchProcessPresentation; }
		}

		public Hashtable BatchProcessPresentationBatchProcessStateFull
		{
			get { return batchProcessPresentationBatchProcessStateFull; }
		}

		public Hashtable OutputOptions_RequestPresentation
		{
			get { return outputOptions_RequestPresentation; }
		}
		public Hashtable RequestPresentation_OutputOptions
		{
			get { return requestPresentation_OutputOptions; }
		}



		/// <summary>
		/// Relazioni per i componenti del framework
		/// </summary>
		private void FrameworkConfigure()
        {
			Add_Business_Entity("BelriVel.Framework.Generated.SL.LicensorsBSL", "BelriVel.Framework.Generated.SL.LicensorsED");
			Add_BusinessStateFull_BusinessServer_Relation("BelriVel.Framework.Generated.SL.LicensorsBSF", "BelriVel.Framework.Generated.SL.LicensorsBSL");

			Add_Business_Entity("BelriVel.Framework.Generated.SL.UsersLicensorsBSL", "BelriVel.Framework.Generated.SL.UsersLicensorsED");
			Add_BusinessStateFull_BusinessServer_Relation("BelriVel.Framework.Generated.SF.UsersLicensorsBSF", "BelriVel.Framework.Generated.SL.UsersLicensorsBSL");

			Add_Business_Entity("BelriVel.Framework.Generated.SL.SessionsBSL", "BelriVel.Framework.Generated.SL.SessionsED");
			Add_BusinessStateFull_BusinessServer_Relation("BelriVel.Framework.Generated.SF.SessionsBSF", "BelriVel.Framework.Generated.SL.SessionsBSL");

			Add_Business_Entity("BelriVel.Framework.Generated.SL.UsersBSL", "BelriVel.Framework.Generated.SL.UsersED");
			Add_BusinessStateFull_BusinessServer_Relation("BelriVel.Framework.Generated.SF.UsersBSF", "BelriVel.Framework.Generated.SL.UsersBSL");

			Add_Business_Entity("BelriVel.Framework.Generated.SL.CompaniesBSL", "BelriVel.Framework.Generated.SL.CompaniesED");
			Add_BusinessStateFull_BusinessServer_Relation("BelriVel.Framework.Generated.SF.CompaniesBSF", "BelriVel.Framework.Generated.SL.CompaniesBSL");

		}

		/// <summary>
		/// Empty hook for subclasses; it runs inside the base constructor, before the derived
		/// constructor's body has run, so an override must not rely on state that body sets.
		/// </summary>
		public virtual void ConfigureRelations()
		{ }

		/// <summary>
		/// As in every helper here, Hashtable.Add throws ArgumentException for a key already
		/// present, so each name can be registered once per map, framework names included.
		/// </summary>
		protected void Add_Business_Entity(String businessName, String entityName)
		{
			this.BusinessEntity.Add(businessName, entityName);
		}
		/// <summary>
		/// Writing both directions makes the link one-to-one: a BSF maps to one business server and
		/// that server maps back to one BSF.
		/// </summary>
		protected void Add_BusinessStateFull_BusinessServer_Relation(String businessClientFacadeName, String businessName)
		{
			this.BusinessStateFullBusinessServer.Add(businessClientFacadeName, businessName);
			this.BusinessServerBusinessStateFull.Add(businessName, businessClientFacadeName);
		}

		protected void Add_BusinessStateFull_Presentations_Relation(String businessClientFacadeName, String presentationName)
		{
			// The BSF must already be paired with a business server; otherwise
			// ArgumentOutOfRangeException is thrown with the BSF name as its parameter name.
			if (!BusinessStateFullBusinessServer.ContainsKey(businessClientFacadeName))
			{
				throw new ArgumentOutOfRangeException(businessClientFacadeName, "is not present");
			}

			// A presentation belongs to one BSF only, as a Hashtable key, while a BSF may gather
			// several presentations in the NameValueCollection.
			this.PresentationBusinessStateFull.Add(presentationName, businessClientFacadeName);
			this.BusinessStateFullPresentations.Add(businessClientFacadeName, presentationName);
		}

		protected void Add_BatchProcessStateFull_BatchProcessServer_Relation(String batchProcessStateFullName, String BatchProcessServerName)
		{
			this.BatchProcessStateFullBatchProcessServer.Add(batchProcessStateFullName, BatchProcessServerName);
			this.BatchProcessServerBatchProcessStateFull.Add(BatchProcessServerName, batchProcessStateFullName);
		}

		/// <summary>
		/// Parameters follow the method name, presentation first and state-full second; both maps
		/// are one-to-one like the other paired helpers.
		/// </summary>
		protected void Add_BatchProcessPresentation_BatchProcessStateFull_Relation(String batchProcessPresentationFullName, String batchProcessStateFullName)
		{
			this.BatchProcessStateFullBatchProcessPresentation.Add(batchProcessStateFullName, batchProcessPresentationFullName);
			this.BatchProcessPresentationBatchProcessStateFull.Add(batchProcessPresentationFullName, batchProcessStateFullName);
		}

		/// <summary>
		/// Parameters are output options first and request presentation second; each side maps to
		/// exactly one name on the other.
		/// </summary>
		protected void Add_BatchProcess_OutputOptions_RequestPresentation(String outputOptions, String requestPresentation)
		{
			this.requestPresentation_OutputOptions.Add(requestPresentation, outputOptions);
			this.outputOptions_RequestPresentation.Add(outputOptions, requestPresentation);
		}



		/// <summary>
		/// Hashtable's indexer gives null for a missing key, so this and the other single-name
		/// getters return null instead of throwing.
		/// </summary>
		public String GetBusinessFromBusinessStateFull(String businessClientFacadeName)
		{
			return (String) this.BusinessStateFullBusinessServer[businessClientFacadeName];
		}
		public String GetBusinessStateFullFromBusiness(String businessName)
		{
			return (String) this.BusinessServerBusinessStateFull[businessName];
		}
		/// <summary>
		/// NameValueCollection's indexer joins every presentation added for the BSF with commas,
		/// and splitting on ',' gives them back as separate names: P1 and P2 added under B read
		/// back as "P1,P2" and split into {"P1","P2"}.
		/// </summary>
		public String[] GetPresentationsFromBusinessStateFull(String businessClientFacadeName)
		{
			String presentationsNames = this.BusinessStateFullPresentations[businessClientFacadeName];
            String[] splitted = presentationsNames.Split(new Char[] { ',' });
            return splitted;
		}
		public String GetBusinessStateFullFromPresentation(String presentationName)
		{
			return (String) this.presentationBusinessStateFull[presentationName];
		}

		/// <summary>
		/// One-way map: there is no lookup from an entity definition back to its business server.
		/// </summary>
		public String GetEntityDefinitionFromBusiness(String businessName)
		{
			return (String) this.businessEntity[businessName];
		}


		public String GetBatchProcessServerFromBatchProcessStateFull(String batchProcessStateFullName)
		{
			return (String) this.BatchProcessStateFullBatchProcessServer[batchProcessStateFullName];
		}
		public String GetBatchProcessStateFullFromBatchProcessServer(String batchProcessServerName)
		{
			return (String) this.BatchProcessServerBatchProcessStateFull[batchProcessServerName];
		}


		public String GetBatchProcessPresentationFromBatchProcessStateFull(String batchProcessStateFullFullName)
		{
			return (String) this.BatchProcessStateFullBatchProcessPresentation[batchProcessStateFullFullName];
		}
		public String GetBatchProcessStateFullFromBatchProcessPresentation(String batchProcessPresentationFullName)
		{
			return (String) this.BatchProcessPresentationBatchProcessStateFull[batchProcessPresentationFullName];
		}

		public String GetOutputOptionsFromRequestPresentation(String requestPresentationFullName)
		{
			return (String) RequestPresentation_OutputOptions[requestPresentationFullName];
		}
		public String GetRequestPresentationFromOutputOptions(String outputOptionsFullName)
		{
			return (String) OutputOptions_RequestPresentation[outputOptionsFullName];
		}
	}
}
