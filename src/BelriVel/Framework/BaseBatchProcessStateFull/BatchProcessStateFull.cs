/*
 * Holds the state for one batch process run and delegates the real work to a server object. The
 * constructor first stores the connection, session info and transaction. It then creates new
 * specifications around the given process info and loads currency info. Next it looks up the
 * server class mapped to the concrete subclass's full type name, creates that server through the
 * factory and asks it for a specializer. Start and Validate pass the stored state to the server's
 * methods of the same name. The parameterless overloads supply a new warning list with
 * TreatWarningsAsErrors off.
 */
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Connections; 
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions; 
using BelriVel.Framework.Specializer; 
using BelriVel.Framework.Divisa; 
using BelriVel.Framework.Authentication; 
using BelriVel.Framework.BusinessObjectDataLayers; 
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BatchProcessObjects;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.ObjectsRelations;
using BelriVel.Framework.BaseBatchProcessServer;

namespace BelriVel.Framework.BaseBatchProcessStateFull
{
	/// <summary> 
	/// BatchProcessStateFull class. This abstract class responds to business logic for process objects.  
	/// </summary> 
	public abstract class BatchProcessStateFull 
	{
		private BatchProcessServer serverObject; 
		private BaseSpecializer specializer;
		private SystemConnection connection;
		private InfoSystem infoSystemData;
		/// <summary>
		/// A null transaction makes the server's Execute open, commit or roll back its own
		/// transaction, unless the server class declares compensation.
		/// </summary>
		private GenericTransaction transaction;
		/// <summary>
		/// Filled only through the out parameter in the constructor and exposed read-only through
		/// Divisa.
		/// </summary>
		private InfoDivisa divisa; 
		private BatchProcessSpecifications specifications;

		/// <summary> 
		/// ServerObject property
		/// </summary> 
		protected BatchProcessServer ServerObject
        {
			get
			{
				return this.serverObject; 
			}
			private set
			{ 
				this.serverObject = value; 
			}
		} 

		/// <summary> 
		/// Specializer property
		/// </summary> 
		public BaseSpecializer Specializer
        {
			get
			{
				return this.specializer; 
			}
			private set 
			{
				this.specializer = value; 
			}
		} 

		/// <summary> 
		/// Connection property
		/// </summary> 
		public SystemConnection Connection
        {
			get
			{
				return this.connection; 
			}
			private set
			{ 
				this.connection = value; 
			}
		} 

		/// <summary> 
		/// InfoSystemData property 
		/// </summary>
		public InfoSystem InfoSystemData
        {
			get
			{
				return this.infoSystemData; 
			}
			private set
			{ 
				this.infoSystemData = value; 
			}
		} 

		/// <summary> 
		/// Transaction property 
		/// </summary>
		public GenericTransaction Transaction
        {
			get
			{
				return this.transaction; 
			}
			set
			{ 
				this.transaction = value; 
			}
		} 

		/// <summary> 
		/// Divisa property
		/// </summary> 
		public InfoDivisa Divisa
        {
			get
			{
				return this.divisa; 
			}
		} 

		/// <summary> 
		/// Specifications property
		/// </summary> 
		public BatchProcessSpecifications Specifications
        {
			get 
			{
				return this.specifications; 
			}
			private set
			{ 
				this.specifications = value; 
			}
		}

		/// <summary> 
		/// OutputOptions property
		/// </summary> 
		public BaseOutputOptions OutputOptions
        {
			get 
			{
				// This getter and the next three read through specifications, which the
				// constructor always sets, so they are valid only after construction finishes.
				return this.specifications.OutputOptions; 
			}
		} 

		/// <summary> 
		/// ExecutionMode property
		/// </summary> 
		public ExecutionOptions ExecutionMode
        {
			get 
			{
				return this.specifications.ExecutionMode; 
			}
		} 

		/// <summary> 
		/// SchedulingMode property
		/// </summary> 
		public SchedulingOptions SchedulingMode
        {
			get 
			{
				return this.specifications.SchedulingMode; 
			}
		} 

		/// <summary> 
		/// BatchProcessInfo property
		/// </summary> 
		public BatchProcessInfoSystem BatchProcessInfo
        {
			get 
			{
				return this.specifications.BatchProcessInfo; 
			}
		}

		/// <summary> 
		/// Constructor of full state class.
		/// </summary> 
		public BatchProcessStateFull( SystemConnection connection, InfoSystem infoSistem, BatchProcessInfoSystem batchProcessInfo, GenericTransaction transaction ) 
		{ 
			this.Connection = connection; 
			this.InfoSystemData = infoSistem; 
			this.Transaction = transaction; 
			this.Specifications = new BatchProcessSpecifications(); 
			// BatchProcessInfo must be set before the specializer request below, because that call
			// receives this.Specifications.BatchProcessInfo.
			this.Specifications.BatchProcessInfo = batchProcessInfo; 
			DivisaManager divManager = new DivisaManager();
            // The backing field is passed as the out argument because Divisa has no setter.
            divManager.InitializeInfoDivisa(connection, infoSistem, out this.divisa, transaction); 

			string serverClassName;
			// GetType().FullName yields the concrete subclass name, so each subclass maps to its
			// own server class.
			serverClassName = LayersRelationsManager.GetBatchProcessServerFromBatchProcessStateFull( connection, this.GetType().FullName, transaction );
			this.ServerObject = BatchProcessServerFactory.CreateInstance( serverClassName, connection, infoSistem, transaction );
			// The result may be null, because the server's default OnGetBatchProcessSpecializer
			// returns null. GetBatchProcessSpecializer opens and closes the connection around the
			// lookup.
			this.specializer = this.ServerObject.GetBatchProcessSpecializer( connection, infoSistem, this.Specifications.BatchProcessInfo, transaction );
			
		} 

		/// <summary> 
		/// Constructor of full state class.
		/// </summary> 
		public BatchProcessStateFull( SystemConnection connection, InfoSystem infoSistem, BatchProcessInfoSystem batchProcessInfo ) : this ( connection, infoSistem, batchProcessInfo, null )
		{
		}


		/// <summary> Metoda Start()</summary> 
		public void Start()
		{
			WarningMessageLogList warningToIngore = new WarningMessageLogList();
			// With this off, warnings collected during the run are not treated as errors.
			warningToIngore.TreatWarningsAsErrors = false;
			this.Start( ref warningToIngore );  

		}

		/// <summary> Metoda Start()</summary> 
		public void Start( ref WarningMessageLogList warningToIngore)
		{
			// The server opens the connection and runs Validate, Execute and PostExecute in order.
			// On failure it calls Reverse and rethrows, and it always cleans up and closes the
			// connection. The warning list is passed by ref, so any replacement reaches the
			// caller.
			this.ServerObject.Start( this.Connection, this.InfoSystemData, this.Specifications, this.Specializer, ref warningToIngore, this.Transaction ); 
		} // Start 

		/// <summary> Metoda Validate()</summary> 
		public void Validate()
		{
			WarningMessageLogList warningToIngore = new WarningMessageLogList();
			warningToIngore.TreatWarningsAsErrors = false;
			this.Validate( ref warningToIngore ); 

		} 

		/// <summary> Metoda Validate()</summary> 
		public void Validate( ref WarningMessageLogList warningToIngore)
		{
			// Runs only the validation stage, which includes the output-option check, with no
			// execution or output.
			this.ServerObject.Validate( this.Connection, this.InfoSystemData, this.Specifications, this.Specializer, ref warningToIngore, this.Transaction ); 
		} // Validate
	}		
} 
