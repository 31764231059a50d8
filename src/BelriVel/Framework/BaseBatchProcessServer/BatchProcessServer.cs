using System; 
using System.Data.SqlClient;
using System.Runtime.CompilerServices;

using BelriVel.Framework.BusinessDescriptors; 
using BelriVel.Framework.Connections; 
using BelriVel.Framework.AlrilixSystem; 
using BelriVel.Framework.Messages;
using BelriVel.Framework.Factory; 
using BelriVel.Framework.Exceptions; 
using BelriVel.Framework.Specializer; 
using BelriVel.Framework.Divisa; 
using BelriVel.Framework.Authentication; 
using BelriVel.Framework.BatchProcessObjects;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.BusinessObjectDataLayers;

namespace BelriVel.Framework.BaseBatchProcessServer
{
	/// <summary>
	/// Event arguments
	/// </summary>
	public class InvokeLinkedBatchProcessEventArgs : EventArgs
	{
		private BaseConnection connection;
		private InfoSystem infoSystem;
		private BatchProcessSpecifications specifications;
		private BaseSpecializer specializer;
		private WarningMessageLogList warningToIngore;
		private GenericTransaction transaction;
		/// <summary>
		/// Constructor for delegate method:
		/// internal void InvokeLinkedBatchProcessHandler( object sender, LinkedBatchProcessHandlerEventArgs arg )
		/// </summary>
		/// <param name="connectionArg">connectionArg argument</param>
		/// <param name="infoSystemArg">infoSystemArg argument</param>
		/// <param name="specificationsArg">specificationsArg argument</param>
		/// <param name="specializerArg">BaseSpecializer specializerArg argument</param>
		/// <param name="warningToIngoreArg">List of warnings to ingore argument</param>
		/// <param name="transactionArg">transactionArg argument</param> 
		public InvokeLinkedBatchProcessEventArgs( BaseConnection connectionArg, InfoSystem infoSystemArg, BatchProcessSpecifications specificationsArg, BaseSpecializer specializerArg, ref WarningMessageLogList warningToIngoreArg, GenericTransaction transactionArg)
		{
			this.Connection = connectionArg;
			this.InfoSystemData = infoSystemArg;
			this.Specifications = specificationsArg;
			this.Specializer = specializerArg;
			this.WarningToIngore = warningToIngoreArg; 
			this.Transaction = transactionArg;
		}

		public BaseConnection Connection
        {
			get
			{
				return this.connection;
			}
			protected internal set
			{
				this.connection = value;
			}
		}

		public InfoSystem InfoSystemData
        {
			get
			{
				return this.infoSystem;
			}
			protected internal set
			{
				this.infoSystem = value;
			}
		}

		public BatchProcessSpecifications Specifications
        {
			get
			{
				return this.specifications;
			}
			protected internal set
			{
				this.specifications = value;
			}
		}

		public BaseSpecializer Specializer
        {
			get
			{
				return this.specializer;
			}
			protected internal set
			{
				this.specializer = value;
			}
		}

		public WarningMessageLogList WarningToIngore
        {
			get
			{
				return this.warningToIngore;
			}
			protected internal set
			{
				this.warningToIngore = value;
			}
		}

		public GenericTransaction Transaction
        {
			get
			{
				return this.transaction;
			}
			protected internal set
			{
				this.transaction = value;
			}
		}
	}

	/// <summary>BelriVel.Framework.BaseBatchProcessServer.BatchProcessServer - BatchProcess business class.</summary>
	[MultiOutput( false )]
	[Exclusive( ExclusiveModes.NotExclusive )]
	[Output(BatchProcessOutputs.None)]
	[Compensation( false )]
	public abstract class BatchProcessServer : MarshalByRefObject
	{ 
		public InvokeLinkedBatchProcessHandler InvokeLinkedBatchProcess;


		/// <summary> 
		/// Overridden by subclasses to provide a custom OnExecute method. 
		/// <param name="connection">connection argument</param> 
		/// <param name="infoSystem">infoSystem argument</param> 
		/// <param name="specifications">specifications argument</param> 
		/// <param name="specializer">specializer argument</param> 
		/// <param name="transaction">transaction if you want to defer the execuration transaction a specific transaction</param>
		/// </summary> 
		protected abstract void OnExecute(BaseConnection connection, InfoSystem infoSystem, BatchProcessSpecifications specifications, BaseSpecializer specializer, ref WarningMessageLogList warningToIngore, GenericTransaction transaction );

		/// <summary> 
		/// Overridden by subclasses to provide a custom OnInvokeLinkedBatchProcess method. 
		/// <param name="connectionArg">connection argument</param> 
		/// <param name="infoSystemArg">infoSystem argument</param> 
		/// <param name="specificationsArg">specifications argument</param> 
		/// <param name="specializerArg">specializer argument</param> 
		/// <param name="transactionArg">transaction if you want to defer the execuration transaction a specific transaction</param>
		/// </summary> 
		protected virtual void OnInvokeLinkedBatchProcess(BaseConnection connectionArg, InfoSystem infoSystemArg, BatchProcessSpecifications specificationsArg, BaseSpecializer specializerArg, ref WarningMessageLogList warningToIngoreArg, GenericTransaction transactionArg)
		{
			if (this.InvokeLinkedBatchProcess != null)
			{
				InvokeLinkedBatchProcessEventArgs Arg = new InvokeLinkedBatchProcessEventArgs(connectionArg, infoSystemArg, specificationsArg, specializerArg, ref warningToIngoreArg, transactionArg);
				this.InvokeLinkedBatchProcess(this, Arg);
			}
		}

		/// <summary> 
		/// Metoda GetBatchProcessSpecializer. Potomek powinien nadpisać tę metodę, gdy chce definiować swój własny
		/// specjalizator. Uwaga: Może być null.
		/// </summary> 
		/// <param name="connection">Połączenie do bazy_danych/źródła_danych</param>
		/// <param name="infoSystem">Informacje o aktualnym stanie działania systemu.</param>
		/// <param name="batchProcessInfoSystem">obiekt BatchProcessInfoSystem</param>
		/// <returns>BaseSpecializer object</returns> 
		public BaseSpecializer GetBatchProcessSpecializer( BaseConnection connection, InfoSystem infoSystem, BatchProcessInfoSystem batchProcessInfoSystem)
		{
			return this.GetBatchProcessSpecializer (connection, infoSystem, batchProcessInfoSystem, null);
		}

		/// <summary> 
		/// Public metoda GetBatchProcessSpecializer. Potomek powinien nadpisać tę metodę, gdy chce definiować swój własny
		/// specjalizator. Uwaga: Może być null.
		/// </summary> 
		/// <param name="connection">Połączenie do bazy_danych/źródła_danych</param>
		/// <param name="infoSystem">Informacje o aktualnym stanie działania systemu.</param>
		/// <param name="batchProcessInfoSystem">obiekt BatchProcessInfoSystem</param>
		/// <param name="transaction">Transakcja połączenia do bazy_danych/źródła_danych</param>
		/// <returns>BaseSpecializer object</returns> 
		public BaseSpecializer GetBatchProcessSpecializer( BaseConnection connection, InfoSystem infoSystem, BatchProcessInfoSystem batchProcessInfoSystem, GenericTransaction transaction)
		{
		    IConnectionManager connectionManager = LoginFactory.CreateIConnectionManagerInstance();
			connectionManager.CheckSystemObjectsByIDSession(connection, ref infoSystem, ref batchProcessInfoSystem);

			connection.Open();

			try
			{
				return this.OnGetBatchProcessSpecializer(connection, infoSystem, batchProcessInfoSystem, transaction);
			}
			finally
			{
				connection.Close();
			} 
		}

		/// <summary> 
		/// Protected virtual metoda OnGetBatchProcessSpecializer. Potomek powinien nadpisać tę metodę, gdy chce definiować swój własny
		/// specjalizator. Uwaga: Może być null.
		/// </summary> 
		/// <param name="connection">Połączenie do bazy_danych/źródła_danych</param>
		/// <param name="infoSystem">Informacje o aktualnym stanie działania systemu.</param>
		/// <param name="batchProcessInfoSystem">obiekt BatchProcessInfoSystem</param>
		/// <param name="transaction">Transakcja połączenia do bazy_danych/źródła_danych</param>
		/// <returns>BaseSpecializer object</returns> 
		protected virtual BaseSpecializer OnGetBatchProcessSpecializer(BaseConnection connection, InfoSystem infoSystem, BatchProcessInfoSystem batchProcessInfoSystem, GenericTransaction transaction)
		{
			return null;
		}

		private void CheckSystemObjectsByIDSession(BaseConnection connection, ref InfoSystem infoSystem, ref BatchProcessSpecifications specifications )
		{
			BatchProcessInfoSystem batchProcessInfo = specifications.BatchProcessInfo;
			IConnectionManager connectionManager = LoginFactory.CreateIConnectionManagerInstance();
			connectionManager.CheckSystemObjectsByIDSession(connection, ref infoSystem, ref batchProcessInfo);

			specifications.BatchProcessInfo = batchProcessInfo;
		}
 
		/// <summary> 
		/// Public metoda Start. Uruchamia wykonanie procesu.
		/// </summary> 
		/// <param name="connection">Połączenie do bazy_danych/źródła_danych</param>
		/// <param name="infoSystem">Informacje o aktualnym stanie działania systemu.</param>
		/// <param name="specifications">Obiekt BatchProcessSpecifications, zawierający parametry wejściowe dla procesu.</param>
		/// <param name="specializer">specializer klasy.</param>
		/// <param name="warningToIngore">listy ostrzeżeń do ignorowania.</param>
		/// <param name="transaction">Transakcja połączenia do bazy_danych/źródła_danych</param>
		/// <returns>void</returns> 
		[MethodImpl(MethodImplOptions.Synchronized)] 
		public void Start(SystemConnection connection, InfoSystem infoSystem, BatchProcessSpecifications specifications, BaseSpecializer specializer, ref WarningMessageLogList warningToIngore, GenericTransaction transaction)
		{
			this.CheckSystemObjectsByIDSession(connection, ref infoSystem, ref specifications);

			try
			{
				connection.Open(); 

				specifications.NewExecutionIdentifier();

				this.Validate(connection, infoSystem, specifications, specializer, ref warningToIngore, transaction);
				this.Execute(connection, infoSystem, specifications, specializer, ref warningToIngore, transaction);
				this.PostExecute(connection, infoSystem, specifications, specializer, ref warningToIngore, transaction);
			}
			catch(Exception ex)
			{ 
				this.Reverse(connection, infoSystem, specifications, specializer, ref warningToIngore, transaction);
				throw ex;
			} 
			finally
			{
				this.Clean(connection, infoSystem, specifications, specializer, ref warningToIngore, transaction);

				connection.Close();
			}
		}

		/// <summary> 
		/// Public Protected virtual metoda OnValidate. Dokonuje wszystkich czynności walidacyjnych, koniecznych do poprawnego wykonania procesu.
		/// </summary> 
		/// <param name="connection">Połączenie do bazy_danych/źródła_danych</param>
		/// <param name="infoSystem">Informacje o aktualnym stanie działania systemu.</param>
		/// <param name="specifications">Obiekt BatchProcessSpecifications, zawierający parametry wejściowe dla procesu.</param>
		/// <param name="specializer">specializer klasy.</param>
		/// <param name="warningToIngore">listy ostrzeżeń do ignorowania.</param>
		/// <param name="transaction">transakcja, w której jest wykonywany proces.</param>
		/// <returns>void</returns> 
		protected virtual void OnValidate( BaseConnection connection, InfoSystem infoSystem, BatchProcessSpecifications specifications, BaseSpecializer specializer, ref WarningMessageLogList warningToIngore, GenericTransaction transaction ) 
        {
		}

		/// <summary> 
		/// Public metoda Validate. Dokonuje wszystkich czynności walidacyjnych, koniecznych do poprawnego wykonania procesu.
		/// </summary> 
		/// <param name="connection">Połączenie do bazy_danych/źródła_danych</param>
		/// <param name="infoSystem">Informacje o aktualnym stanie działania systemu.</param>
		/// <param name="specifications">Obiekt BatchProcessSpecifications, zawierający parametry wejściowe dla procesu.</param>
		/// <param name="specializer">specializer klasy.</param>
		/// <param name="warningToIngore">listy ostrzeżeń do ignorowania.</param>
		/// <param name="transaction">Transakcja połączenia do bazy_danych/źródła_danych</param>
		/// <returns>void</returns> 
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void Validate(BaseConnection connection, InfoSystem infoSystem, BatchProcessSpecifications specifications, BaseSpecializer specializer, ref WarningMessageLogList warningToIngore, GenericTransaction transaction)
		{
			this.CheckSystemObjectsByIDSession(connection, ref infoSystem, ref specifications);
			try
			{
				connection.Open();
				specifications.Validate();
				Type myType = this.GetType();
				object[] custAttribs = myType.GetCustomAttributes(typeof(OutputAttribute), true);
				BatchProcessOutputs classOutputs = 0;
				if (custAttribs != null && custAttribs.Length > 0 && custAttribs[0] is OutputAttribute)
					classOutputs = ((OutputAttribute)custAttribs[0]).BatchProcessOutputs;
				if ((classOutputs != 0) && (classOutputs & specifications.OutputOptions.ManagedProcessOutputs) == 0)
					throw new AlrilixException(SystemErrors.ERR_001_NotValidatedOutputOption);
				this.OnValidate(connection, infoSystem, specifications, specializer, ref warningToIngore, transaction);
			}
			finally
			{
				connection.Close();
			}
		}

		/// <summary> 
		/// metoda Execute.
		/// </summary> 
		/// <param name="connection">Połączenie do bazy_danych/źródła_danych</param>
		/// <param name="infoSystem">Informacje o aktualnym stanie działania systemu.</param>
		/// <param name="specifications">Obiekt BatchProcessSpecifications, zawierający parametry wejściowe dla procesu.</param>
		/// <param name="specializer">specializer klasy.</param>
		/// <param name="warningToIngore">listy ostrzeżeń do ignorowania.</param>
		/// <param name="transaction">Transakcja połączenia do bazy_danych/źródła_danych</param>
		/// <returns>void</returns> 
		private void Execute(BaseConnection connection, InfoSystem infoSystem, BatchProcessSpecifications specifications, BaseSpecializer specializer, ref WarningMessageLogList warningToIngore, GenericTransaction transaction)
		{
			bool doBeginTransaction = this.DoBeginTransaction(transaction);
			try
			{
				if(doBeginTransaction)
				{
					transaction = (GenericTransaction)connection.BeginTransaction();
				}
				this.OnExecute(connection, infoSystem, specifications, specializer, ref warningToIngore, transaction);
				this.InvokeBatchProcessInTransaction(connection, infoSystem, specifications, specializer, ref warningToIngore, transaction);
				if(doBeginTransaction)
				{
					transaction.Commit();
				}
			}
			catch(Exception ex)
			{
				if(doBeginTransaction)
				{
					transaction.Rollback();
				}
				throw ex;
			}
		}

		private bool DoBeginTransaction(GenericTransaction transaction)
        {
			bool compensationImplemented = this.CompensationImplemented();
			bool doBeginTransaction = false;
			if((!compensationImplemented) && (transaction == null))
			{
				doBeginTransaction = true;
			}
			return doBeginTransaction;
		}
        private bool CompensationImplemented()
        {
			bool compensationImplemented = false;
			Type myType = this.GetType();
			object[] custAttribs = myType.GetCustomAttributes(typeof(CompensationAttribute), true);
			if(custAttribs != null && custAttribs.Length > 0 && custAttribs[0] is CompensationAttribute)
			{
				CompensationAttribute at = (CompensationAttribute) custAttribs[0];
				compensationImplemented = at.CompensationImplemented;
			}
			return compensationImplemented;
		}

		/// <summary> 
		/// Protected metoda PostExecute.
		/// </summary> 
		/// <param name="connection">Połączenie do bazy_danych/źródła_danych</param>
		/// <param name="infoSystem">Informacje o aktualnym stanie działania systemu.</param>
		/// <param name="specifications">Obiekt BatchProcessSpecifications, zawierający parametry wejściowe dla procesu.</param>
		/// <param name="specializer">specializer klasy.</param>
		/// <param name="warningToIngore">listy ostrzeżeń do ignorowania.</param>
		/// <param name="transaction">Transakcja połączenia do bazy_danych/źródła_danych</param>
		/// <returns>void</returns> 
		protected void PostExecute(SystemConnection connection, InfoSystem infoSystem, BatchProcessSpecifications specifications, BaseSpecializer specializer, ref WarningMessageLogList warningToIngore, GenericTransaction transaction)
		{
			this.MakeOutput(connection, infoSystem, specifications, specializer, ref warningToIngore, transaction);
			this.InvokeConsumer(connection, infoSystem, specifications, specializer, ref warningToIngore, transaction);
			this.InvokeBatchProcessInCompensation(connection, infoSystem, specifications, specializer, ref warningToIngore, transaction);
			this.Confirm(connection, infoSystem, specifications, specializer, ref warningToIngore, transaction);
		}

		/// <summary> 
		/// Private metoda Reverse.
		/// </summary> 
		/// <param name="connection">Połączenie do bazy_danych/źródła_danych</param>
		/// <param name="infoSystem">Informacje o aktualnym stanie działania systemu.</param>
		/// <param name="specifications">Obiekt BatchProcessSpecifications, zawierający parametry wejściowe dla procesu.</param>
		/// <param name="specializer">specializer klasy.</param>
		/// <param name="warningToIngore">listy ostrzeżeń do ignorowania.</param>
		/// <param name="transaction">Transakcja połączenia do bazy_danych/źródła_danych</param>
		/// <returns>void</returns> 
		private void Reverse(BaseConnection connection, InfoSystem infoSystem, BatchProcessSpecifications specifications, BaseSpecializer specializer, ref WarningMessageLogList warningToIngore, GenericTransaction transaction)
		{
			this.OnReverse(connection, infoSystem, specifications, specializer, ref warningToIngore, transaction);
		}

		/// <summary> 
		/// Protected virtual metoda OnReverse.
		/// </summary> 
		/// <param name="connection">Połączenie do bazy_danych/źródła_danych</param>
		/// <param name="infoSystem">Informacje o aktualnym stanie działania systemu.</param>
		/// <param name="specifications">Obiekt BatchProcessSpecifications, zawierający parametry wejściowe dla procesu.</param>
		/// <param name="specializer">specializer klasy.</param>
		/// <param name="warningToIngore">listy ostrzeżeń do ignorowania.</param>
		/// <param name="transaction">Transakcja połączenia do bazy_danych/źródła_danych</param>
		/// <returns>void</returns> 
		protected virtual void OnReverse(BaseConnection connection, InfoSystem infoSystem, BatchProcessSpecifications specifications, BaseSpecializer specializer, ref WarningMessageLogList warningToIngore, GenericTransaction transaction)
		{
		}

		/// <summary> 
		/// Private metoda Confirm.
		/// </summary> 
		/// <param name="connection">Połączenie do bazy_danych/źródła_danych</param>
		/// <param name="infoSystem">Informacje o aktualnym stanie działania systemu.</param>
		/// <param name="specifications">Obiekt BatchProcessSpecifications, zawierający parametry wejściowe dla procesu.</param>
		/// <param name="specializer">specializer klasy.</param>
		/// <param name="warningToIngore">listy ostrzeżeń do ignorowania.</param>
		/// <param name="transaction">Transakcja połączenia do bazy_danych/źródła_danych</param>
		/// <returns>void</returns> 
		private void Confirm(BaseConnection connection, InfoSystem infoSystem, BatchProcessSpecifications specifications, BaseSpecializer specializer, ref WarningMessageLogList warningToIngore, GenericTransaction transaction)
		{
			this.OnConfirm(connection, infoSystem, specifications, specializer, ref warningToIngore, transaction);
		}

		/// <summary> 
		/// Protected virtual metoda OnConfirm.
		/// </summary> 
		/// <param name="connection">Połączenie do bazy_danych/źródła_danych</param>
		/// <param name="infoSystem">Informacje o aktualnym stanie działania systemu.</param>
		/// <param name="specifications">Obiekt BatchProcessSpecifications, zawierający parametry wejściowe dla procesu.</param>
		/// <param name="specializer">specializer klasy.</param>
		/// <param name="warningToIngore">listy ostrzeżeń do ignorowania.</param>
		/// <param name="transaction">Transakcja połączenia do bazy_danych/źródła_danych</param>
		/// <returns>void</returns> 
		protected virtual void OnConfirm(BaseConnection connection, InfoSystem infoSystem, BatchProcessSpecifications specifications, BaseSpecializer specializer, ref WarningMessageLogList warningToIngore, GenericTransaction transaction)
		{
		}

		/// <summary> 
		/// Protected virtual metoda MakeOutput.
		/// </summary> 
		/// <param name="connection">Połączenie do bazy_danych/źródła_danych</param>
		/// <param name="infoSystem">Informacje o aktualnym stanie działania systemu.</param>
		/// <param name="specifications">Obiekt BatchProcessSpecifications, zawierający parametry wejściowe dla procesu.</param>
		/// <param name="specializer">specializer klasy.</param>
		/// <param name="warningToIngore">listy ostrzeżeń do ignorowania.</param>
		/// <param name="transaction">Transakcja połączenia do bazy_danych/źródła_danych</param>
		/// <returns>void</returns> 
		protected virtual void MakeOutput(BaseConnection connection, InfoSystem infoSystem, BatchProcessSpecifications specifications, BaseSpecializer specializer, ref WarningMessageLogList warningToIngore, GenericTransaction transaction) 
		{
		}

		/// <summary> 
		/// Private metoda InvokeConsumer.
		/// </summary> 
		/// <param name="connection">Połączenie do bazy_danych/źródła_danych</param>
		/// <param name="infoSystem">Informacje o aktualnym stanie działania systemu.</param>
		/// <param name="specifications">Obiekt BatchProcessSpecifications, zawierający parametry wejściowe dla procesu.</param>
		/// <param name="specializer">specializer klasy.</param>
		/// <param name="warningToIngore">listy ostrzeżeń do ignorowania.</param>
		/// <param name="transaction">Transakcja połączenia do bazy_danych/źródła_danych</param>
		/// <returns>void</returns> 
		private void InvokeConsumer(SystemConnection connection, InfoSystem infoSystem, BatchProcessSpecifications specifications, BaseSpecializer specializer, ref WarningMessageLogList warningToIngore, GenericTransaction transaction)
		{
			Type myType = this.GetType();
			object[] custAttribs = myType.GetCustomAttributes(typeof(OutputAttribute), true);
			BatchProcessOutputs classOutputs = 0;
			if (custAttribs != null && custAttribs.Length > 0 && custAttribs[0] is OutputAttribute)
				classOutputs = ((OutputAttribute)custAttribs[0]).BatchProcessOutputs;
			if ((classOutputs != 0))
			{
				BaseReportPlugIn reportPlugIn = ReportPlugInFactory.CreateInstance(specifications.OutputOptions.ReportPlugInClassName, connection, infoSystem, transaction);
				if(reportPlugIn != null)
					reportPlugIn.Render (connection, infoSystem, specifications, specializer, ref warningToIngore, transaction);
				else
					throw new AlrilixException(SystemErrors.ERR_003_ReportPlugInObjectProblem);
			}          
		}

		/// <summary> 
		/// Protected virtual metoda Clean.
		/// </summary> 
		/// <param name="connection">Połączenie do bazy_danych/źródła_danych</param>
		/// <param name="infoSystem">Informacje o aktualnym stanie działania systemu.</param>
		/// <param name="specifications">Obiekt BatchProcessSpecifications, zawierający parametry wejściowe dla procesu.</param>
		/// <param name="specializer">specializer klasy.</param>
		/// <param name="warningToIngore">listy ostrzeżeń do ignorowania.</param>
		/// <param name="transaction">Transakcja połączenia do bazy_danych/źródła_danych</param>
		/// <returns>void</returns> 
		protected virtual void Clean(BaseConnection connection, InfoSystem infoSystem, BatchProcessSpecifications specifications, BaseSpecializer specializer, ref WarningMessageLogList warningToIngore, GenericTransaction transaction) 
		{
		}

		/// <summary> 
		/// Private metoda InvokeBatchProcessInCompensation.
		/// </summary> 
		/// <param name="connection">Połączenie do bazy_danych/źródła_danych</param>
		/// <param name="infoSystem">Informacje o aktualnym stanie działania systemu.</param>
		/// <param name="specifications">Obiekt BatchProcessSpecifications, zawierający parametry wejściowe dla procesu.</param>
		/// <param name="specializer">specializer klasy.</param>
		/// <param name="warningToIngore">listy ostrzeżeń do ignorowania.</param>
		/// <param name="transaction">Transakcja połączenia do bazy_danych/źródła_danych</param>
		/// <returns>void</returns> 
		private void InvokeBatchProcessInCompensation(BaseConnection connection, InfoSystem infoSystem, BatchProcessSpecifications specifications, BaseSpecializer specializer, ref WarningMessageLogList warningToIngore, GenericTransaction transaction)
		{
			if(this.CompensationImplemented() == true)
			{
				this.OnInvokeLinkedBatchProcess(connection, infoSystem, specifications, specializer, ref warningToIngore, transaction);
			}
		}

		/// <summary> 
		/// Private metoda InvokeBatchProcessInTransaction.
		/// </summary> 
		/// <param name="connection">Połączenie do bazy_danych/źródła_danych</param>
		/// <param name="infoSystem">Informacje o aktualnym stanie działania systemu.</param>
		/// <param name="specifications">Obiekt BatchProcessSpecifications, zawierający parametry wejściowe dla procesu.</param>
		/// <param name="specializer">specializer klasy.</param>
		/// <param name="warningToIngore">listy ostrzeżeń do ignorowania.</param>
		/// <param name="transaction">Transakcja połączenia do bazy_danych/źródła_danych</param>
		/// <returns>void</returns> 
		private void InvokeBatchProcessInTransaction(BaseConnection connection, InfoSystem infoSystem, BatchProcessSpecifications specifications, BaseSpecializer specializer, ref WarningMessageLogList warningToIngore, GenericTransaction transaction)
		{
			if(this.CompensationImplemented() == false)
			{
				this.OnInvokeLinkedBatchProcess(connection, infoSystem, specifications, specializer, ref warningToIngore, transaction);
			}
		}
	} 
}
