namespace BelriVel.Framework.GenericDataProvider
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Data.Common;
	using BelriVel.Framework.Configuration;

	/// <summary>
	///     Represents a set of data commands and a database connection that are used to fill the <see cref="DataSet" />
	///     and update a data source.
	/// </summary>
	[ToolboxItem(false)]
	public class GenericDataAdapter : DbDataAdapter, IDbDataAdapter, IDataAdapter
	{
		#region Members
		private static readonly object EventRowUpdated = new object();
		private static readonly object EventRowUpdating = new object();
		private GenericCommand selectCommand;
		private GenericCommand insertCommand;

		private GenericCommand updateCommand;

		private GenericCommand deleteCommand;
		private System.Data.Common.DbDataAdapter idbDataAdapter;
		private DataBaseLayer dbLayerToUse;
		private OleDBProvider oleProviderType;

		#endregion Members

        /// <summary>
        /// Gets the OLE DB provider type in use.
        /// </summary>
		protected internal OleDBProvider OleProviderType
		{
			get { return this.oleProviderType; }
		}

        /// <summary>
        /// Gets the database layer in use.
        /// </summary>
		protected internal DataBaseLayer DataBaseLayerToUse
		{
			get { return this.dbLayerToUse; }
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericDataAdapter"/> class.
        /// </summary>
		public GenericDataAdapter()
		{
			this.dbLayerToUse = LoginSettings.DatabaseLayer;
			this.oleProviderType = LoginSettings.OleDbProviderType;

			this.idbDataAdapter = GenericDbFactory.CreateDataAdapter();
		}
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GenericDataAdapter"/> class.
        /// </summary>
		public GenericDataAdapter( DataBaseLayer dbLayer )
		{
			this.dbLayerToUse = dbLayer;
			this.oleProviderType = LoginSettings.OleDbProviderType;

			this.idbDataAdapter = GenericDbFactory.CreateDataAdapter( this.dbLayerToUse );
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericDataAdapter"/> class.
        /// </summary>
		public GenericDataAdapter( DataBaseLayer dbLayer, OleDBProvider oleDbprovider )
		{
			this.dbLayerToUse = dbLayer;
			this.oleProviderType = oleDbprovider;

			this.idbDataAdapter = GenericDbFactory.CreateDataAdapter( this.dbLayerToUse );
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericDataAdapter"/> class.
        /// </summary>
		public GenericDataAdapter( DbDataAdapter adapter )
			: base( adapter )
		{
			if ( adapter is GenericDataAdapter )
			{
				this.idbDataAdapter = ( ( GenericDataAdapter ) adapter ).idbDataAdapter;

				this.dbLayerToUse = ( ( GenericDataAdapter ) adapter ).DataBaseLayerToUse;

				this.oleProviderType = ( ( GenericDataAdapter ) adapter ).OleProviderType;
			}
			else
				this.idbDataAdapter = adapter;
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericDataAdapter"/> class.
        /// </summary>
		public GenericDataAdapter( DbDataAdapter adapter, OleDBProvider oleProvider )
			: base( adapter )
		{
			if ( adapter is GenericDataAdapter )
			{
				this.idbDataAdapter = ( ( GenericDataAdapter ) adapter ).idbDataAdapter;

				this.dbLayerToUse = ( ( GenericDataAdapter ) adapter ).DataBaseLayerToUse;

				this.oleProviderType = ( ( GenericDataAdapter ) adapter ).OleProviderType;
			}
			else
				this.idbDataAdapter = adapter;
		}
		
        /// <summary>
        /// Gets or sets the underlying provider data adapter.
        /// </summary>
		[ Obsolete( "TODO: CONTROLLARE" ) ]
		protected internal DbDataAdapter NetSqlDataAdapter
		{
			get { return this.idbDataAdapter; }
			set
			{
				this.idbDataAdapter = value;
			}
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericDataAdapter"/> class.
        /// </summary>
		public GenericDataAdapter( GenericCommand selectCommand )
		{
			this.idbDataAdapter = GenericDbFactory.CreateDataAdapter( selectCommand.DatabaseLayerToUse );

			this.dbLayerToUse = selectCommand.DatabaseLayerToUse;

			this.oleProviderType = selectCommand.OleDbproviderToUse;

			this.SelectCommand = selectCommand;
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericDataAdapter"/> class.
        /// </summary>
		public GenericDataAdapter( string selectCommandText, DbConnection selectConnection )
		{
			if ( selectConnection is GenericConnection )
			{
				this.dbLayerToUse = ( ( GenericConnection ) selectConnection ).DBLayer;
				this.oleProviderType = ( ( GenericConnection ) selectConnection ).OleDbProviderType;
				this.idbDataAdapter = GenericDbFactory.CreateDataAdapter( this.dbLayerToUse );
			}
			else
			{
				this.dbLayerToUse = GenericDbFactory.GetDataBaseLayerFromObject( selectConnection );
				this.oleProviderType = GenericDbFactory.GetOleDbProviderFromObject( selectConnection );
				this.idbDataAdapter = GenericDbFactory.CreateDataAdapter( this.dbLayerToUse );
			}

			selectCommand = new GenericCommand( selectCommandText, selectConnection );

			this.idbDataAdapter.SelectCommand = selectCommand.NetCommand;
		}

        /// <summary>
        /// ...see the details for System.Data.IDbDataAdapter.SelectCommand...
        /// </summary>
		public new IDbCommand SelectCommand
		{
			get
			{
				return this.selectCommand;
			}
			set
			{
				if ( value != null )
				{
					this.selectCommand = ( GenericCommand ) value;

					if ( this.idbDataAdapter != null )
						this.idbDataAdapter.SelectCommand = ( ( GenericCommand ) value ).NetCommand;
				}
				else
				{
					this.selectCommand = null;

					if ( this.idbDataAdapter != null )
						this.idbDataAdapter.SelectCommand = null;
				}
			}
		}
		IDbCommand IDbDataAdapter.SelectCommand
		{
			get
			{
				return this.selectCommand;
			}
			set
			{
				if ( value != null )
				{
					this.selectCommand = ( GenericCommand ) value;

					if ( this.idbDataAdapter != null )
						this.idbDataAdapter.SelectCommand = ( ( GenericCommand ) value ).NetCommand;
				}
				else
				{
					this.selectCommand = null;
					
					if ( this.idbDataAdapter != null )
						this.idbDataAdapter.SelectCommand = null;
				}
			}
		}

        /// <summary>
        /// Gets or sets the command used to insert new records.
        /// </summary>
		public new IDbCommand InsertCommand
		{
			get
			{
				return this.insertCommand;
			}
			set
			{
				if ( value != null )
				{
					this.insertCommand = ( GenericCommand ) value;

					if ( this.idbDataAdapter != null )
						this.idbDataAdapter.InsertCommand = ( ( GenericCommand ) value ).NetCommand;
				}
				else
				{
					this.insertCommand = null;

					if ( this.idbDataAdapter != null )
						this.idbDataAdapter.InsertCommand = null;
				}
			}
		}
		IDbCommand IDbDataAdapter.InsertCommand
		{
			get
			{
				return this.insertCommand;
			}
			set
			{
				if ( value != null )
				{
					this.insertCommand = ( GenericCommand ) value;

					if ( this.idbDataAdapter != null )
						this.idbDataAdapter.InsertCommand = ( ( GenericCommand ) value ).NetCommand;
				}
				else
				{
					this.insertCommand = null;

					if ( this.idbDataAdapter != null )
						this.idbDataAdapter.InsertCommand = null;
				}
			}
		}

        /// <summary>
        /// Gets or sets the command used to update records.
        /// </summary>
		public new IDbCommand UpdateCommand
		{
			get
			{
				return this.updateCommand;
			}
			set
			{
				if ( value != null )
				{
					this.updateCommand = ( GenericCommand ) value;

					if ( this.idbDataAdapter != null )
						this.idbDataAdapter.UpdateCommand = ( ( GenericCommand ) value ).NetCommand;
				}
				else
				{
					this.updateCommand = null;

					if ( this.idbDataAdapter != null )
						this.idbDataAdapter.UpdateCommand = null;
				}
			}
		}
		IDbCommand IDbDataAdapter.UpdateCommand
		{
			get
			{
				return this.updateCommand;
			}
			set
			{
				if ( value != null )
				{
					this.updateCommand = ( GenericCommand ) value;

					if ( this.idbDataAdapter != null )
						this.idbDataAdapter.UpdateCommand = ( ( GenericCommand ) value ).NetCommand;
				}
				else
				{
					this.updateCommand = null;

					if ( this.idbDataAdapter != null )
						this.idbDataAdapter.UpdateCommand = null;
				}
			}
		}

        /// <summary>
        /// Gets or sets the command used to delete records.
        /// </summary>
		public new IDbCommand DeleteCommand
		{
			get
			{
				return this.deleteCommand;
			}
			set
			{
				if ( value != null )
				{
					this.deleteCommand = ( GenericCommand ) value;

					if ( this.idbDataAdapter != null )
						this.idbDataAdapter.DeleteCommand = ( ( GenericCommand ) value ).NetCommand;
				}
				else
				{
					this.deleteCommand = null;

					if ( this.idbDataAdapter != null )
						this.idbDataAdapter.DeleteCommand = null;
				}
			}
		}
		IDbCommand IDbDataAdapter.DeleteCommand
		{
			get
			{
				return this.deleteCommand;
			}
			set
			{
				if ( value != null )
				{
					this.deleteCommand = ( GenericCommand ) value;

					if ( this.idbDataAdapter != null )
						this.idbDataAdapter.DeleteCommand = ( ( GenericCommand ) value ).NetCommand;
				}
				else
				{
					this.deleteCommand = null;

					if ( this.idbDataAdapter != null )
						this.idbDataAdapter.DeleteCommand = null;
				}
			}
		}

        /// <summary>
        /// Creates the arguments for the row updated event.
        /// </summary>
		protected override RowUpdatedEventArgs CreateRowUpdatedEvent( DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping )
		{
			return new GenericRowUpdatedEventArgs( dataRow, ( GenericCommand ) command, statementType, tableMapping );
		}

        /// <summary>
        /// Creates the arguments for the row updating event.
        /// </summary>
		protected override RowUpdatingEventArgs CreateRowUpdatingEvent( DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping )
		{
			return new GenericRowUpdatingEventArgs( dataRow, ( GenericCommand ) command, statementType, tableMapping );
		}

		protected override void OnRowUpdating( RowUpdatingEventArgs value )
		{
			base.OnRowUpdating( value );

			FireRowUpdatingEvent( value );
		}

		protected override void OnRowUpdated( RowUpdatedEventArgs value )
		{
			base.OnRowUpdated( value );

			FireRowUpdateEvent( value );
		}

        /// <summary>
        /// Occurs before a row is updated.
        /// </summary>
		public event GenericRowUpdatingEventHandler RowUpdating
	   {
		   add
		   {
			   Events.AddHandler( EventRowUpdating, value );
		   }
		   remove
		   {
			   Events.RemoveHandler( EventRowUpdating, value );
		   }
		}

        /// <summary>
        /// Occurs after a row has been updated.
        /// </summary>
		public event GenericRowUpdatedEventHandler RowUpdated
		{
			add
			{
				Events.AddHandler( EventRowUpdated, value );
			}
			remove
			{
				Events.RemoveHandler( EventRowUpdated, value );
			}
		}

        /// <summary>
        /// Writes the changes in the <see cref="DataSet" /> back to the data source.
        /// </summary>
		public override int Update( DataSet dataSet )
		{
			return base.Update( dataSet );
		}

        /// <summary>
        /// Writes the supplied <see cref="DataRow" /> array back to the data source, after converting the command parameters.
        /// </summary>
		protected override int Update( DataRow[] dataRows, DataTableMapping tableMapping )
		{
			ConvertParametersToRDBMS( this.insertCommand );
			ConvertParametersToRDBMS( this.updateCommand );
			ConvertParametersToRDBMS( this.deleteCommand );

			if ( this.insertCommand != null )
				this.idbDataAdapter.InsertCommand = this.insertCommand.NetCommand;
			if ( this.updateCommand != null )
				this.idbDataAdapter.UpdateCommand = this.updateCommand.NetCommand;
			if ( this.deleteCommand != null )
				this.idbDataAdapter.DeleteCommand = this.deleteCommand.NetCommand;

			return base.Update( dataRows, tableMapping );
		}

        /// <summary>
        /// Adds or refreshes rows in the <see cref="DataSet" /> using the select command.
        /// </summary>
		public override int Fill( DataSet dataSet )
		{
			this.selectCommand.SqlParameterConversion( true );
			this.idbDataAdapter.SelectCommand = this.selectCommand.NetCommand;

			return this.idbDataAdapter.Fill( dataSet );
		}
        
		protected override int Fill( DataSet dataSet, string srcTable, IDataReader dataReader, int startRecord, int maxRecords )
		{
			return base.Fill( dataSet, srcTable, dataReader, startRecord, maxRecords );
		}

		protected override int Fill( DataTable dataTable, IDbCommand command, CommandBehavior behavior )
		{
			ConvertParametersToRDBMS( command );

			return base.Fill( dataTable, command, behavior );
		}

		protected override int Fill( DataSet dataSet, int startRecord, int maxRecords, string srcTable, IDbCommand command, CommandBehavior behavior )
		{
			ConvertParametersToRDBMS( command );

			return base.Fill( dataSet, startRecord, maxRecords, srcTable, command, behavior );
		}

		protected override int Fill( DataTable dataTable, IDataReader dataReader )
		{
			return base.Fill( dataTable, dataReader );
		}

		protected override int Fill( DataTable[] dataTables, IDataReader dataReader, int startRecord, int maxRecords )
		{
			return base.Fill( dataTables, dataReader, startRecord, maxRecords );
		}

		protected override int Fill( DataTable[] dataTables, int startRecord, int maxRecords, IDbCommand command, CommandBehavior behavior )
		{
			ConvertParametersToRDBMS( command );

			return base.Fill( dataTables, startRecord, maxRecords, command, behavior );
		}
		
        /// <summary>
        /// Converts the parameters of a generic command to the form of the target database.
        /// </summary>
        /// <param name="command">The command whose parameters are converted.</param>
		private static void ConvertParametersToRDBMS( IDbCommand command )
		{
			GenericCommand gencommand = command as GenericCommand;
			if ( gencommand != null )
				gencommand.SqlParameterConversion( true );
		}

		public override DataTable[] FillSchema( DataSet dataSet, SchemaType schemaType )
		{
			return base.FillSchema( dataSet, schemaType );
		}

		protected override DataTable[] FillSchema( DataSet dataSet, SchemaType schemaType, IDbCommand command, string srcTable, CommandBehavior behavior )
		{
			ConvertParametersToRDBMS( command );

			return base.FillSchema( dataSet, schemaType, command, srcTable, behavior );
		}

		protected override DataTable[] FillSchema( DataSet dataSet, SchemaType schemaType, string srcTable, IDataReader dataReader )
		{
			return base.FillSchema( dataSet, schemaType, srcTable, dataReader );
		}

		protected override DataTable FillSchema( DataTable dataTable, SchemaType schemaType, IDataReader dataReader )
		{
			return base.FillSchema( dataTable, schemaType, dataReader );
		}

		protected override DataTable FillSchema( DataTable dataTable, SchemaType schemaType, IDbCommand command, CommandBehavior behavior )
		{
			ConvertParametersToRDBMS( command );

			return base.FillSchema( dataTable, schemaType, command, behavior );
		}

		protected override int AddToBatch( IDbCommand command )
		{
			return base.AddToBatch( command );
		}
		
		protected override bool CanRaiseEvents
		{
			get
			{
				return base.CanRaiseEvents;
			}
		}
		
		protected override void ClearBatch()
		{
			base.ClearBatch();
		}

		[Obsolete( "CloneInternals() has been deprecated.  Use the DataAdapter(DataAdapter from) constructor.  http://go.microsoft.com/fwlink/?linkid=14202" )]
		protected override DataAdapter CloneInternals()
		{
			return base.CloneInternals();
		}

		protected override DataTableMappingCollection CreateTableMappings()
		{
			return base.CreateTableMappings();
		}

		protected override int ExecuteBatch()
		{
			return base.ExecuteBatch();
		}

		protected override IDataParameter GetBatchedParameter( int commandIdentifier, int parameterIndex )
		{
			return base.GetBatchedParameter( commandIdentifier, parameterIndex );
		}
		
		protected override bool GetBatchedRecordsAffected( int commandIdentifier, out int recordsAffected, out Exception error )
		{
			return base.GetBatchedRecordsAffected( commandIdentifier, out recordsAffected, out error );
		}

		public override IDataParameter[] GetFillParameters()
		{
			return base.GetFillParameters();
		}

		protected override void InitializeBatching()
		{
			base.InitializeBatching();
		}

		protected override void OnFillError( FillErrorEventArgs value )
		{
			base.OnFillError( value );
		}

		public override bool ReturnProviderSpecificTypes
		{
			get
			{
				return base.ReturnProviderSpecificTypes;
			}
			set
			{
				base.ReturnProviderSpecificTypes = value;
			}
		}
		
		public override bool ShouldSerializeAcceptChangesDuringFill()
		{
			return base.ShouldSerializeAcceptChangesDuringFill();
		}

		public override bool ShouldSerializeFillLoadOption()
		{
			return base.ShouldSerializeFillLoadOption();
		}
		
		protected override bool ShouldSerializeTableMappings()
		{
			return base.ShouldSerializeTableMappings();
		}

		protected override void TerminateBatching()
		{
			base.TerminateBatching();
		}

		public override int UpdateBatchSize
		{
			get
			{
				return base.UpdateBatchSize;
			}
			set
			{
				base.UpdateBatchSize = value;
			}
		}

        /// <summary>
        /// Fires on row updated event
        /// </summary>
        /// <param name="e">Updated event args</param>
		private void FireRowUpdateEvent( RowUpdatedEventArgs e )
		{
			GenericRowUpdatedEventHandler eventHandler = null;

			eventHandler = ( Events[EventRowUpdated] as GenericRowUpdatedEventHandler );
			
			if ( eventHandler != null )
			{
				GenericRowUpdatedEventArgs genericArguments = new GenericRowUpdatedEventArgs(
					e.Row,
					( GenericCommand ) e.Command,
					e.StatementType,
					e.TableMapping,
					e.Errors,
					e.Status
				);

				eventHandler( this, genericArguments );

				e.Errors = genericArguments.Errors;
				e.Status = genericArguments.Status;
			}
		}

        /// <summary>
        /// Fires on row updating event
        /// </summary>
        /// <param name="e">Updating event args</param>
		private void FireRowUpdatingEvent( RowUpdatingEventArgs e )
		{
			GenericRowUpdatingEventHandler eventHandler = null;

			eventHandler = ( Events[EventRowUpdating] as GenericRowUpdatingEventHandler );
			
			if ( eventHandler != null )
			{
				GenericRowUpdatingEventArgs genericArguments = new GenericRowUpdatingEventArgs(
					e.Row,
					( GenericCommand ) e.Command,
					e.StatementType,
					e.TableMapping,
					e.Errors,
					e.Status
				);

				eventHandler( this, genericArguments );

				e.Errors = genericArguments.Errors;
				e.Status = genericArguments.Status;
			}
		}
	}

	/// <summary>
	///     Provides data for the RowUpdating event. This class cannot be inherited.
	/// </summary>
	public sealed class GenericRowUpdatingEventArgs : RowUpdatingEventArgs
	{
		/// <summary>
		///     Field cache IDbCommand
		/// </summary>
		private GenericCommand genericCommand;

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericRowUpdatingEventArgs"/> class.
        /// </summary>
		public GenericRowUpdatingEventArgs( DataRow row, GenericCommand command, StatementType statementType, DataTableMapping tableMapping, Exception errors, UpdateStatus status )
			: this( row, command, statementType, tableMapping )
		{
			this.Errors = errors;
			this.Status = status;
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericRowUpdatingEventArgs"/> class.
        /// </summary>
		public GenericRowUpdatingEventArgs( DataRow row, GenericCommand command, StatementType statementType, DataTableMapping tableMapping )
			: base( row, command, statementType, tableMapping )
		{
			this.genericCommand = command;
		}

        /// <summary>
        /// Gets or sets the command to execute.
        /// </summary>
		public new IDbCommand Command
		{
			get
			{
				return this.genericCommand;
			}
			set
			{
				this.genericCommand = (GenericCommand) value;
				base.Command = value;
			}
		}
	}

	/// <summary>
	///     Provides data for the RowUpdated event. This class cannot be inherited.
	/// </summary>
	public sealed class GenericRowUpdatedEventArgs : RowUpdatedEventArgs
	{
		private GenericCommand genericCommand;

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericRowUpdatedEventArgs"/> class.
        /// </summary>
		public GenericRowUpdatedEventArgs( DataRow row, GenericCommand command, StatementType statementType, DataTableMapping tableMapping, Exception errors, UpdateStatus status )
			: this( row, command, statementType, tableMapping )
		{
			this.Errors = errors;
			this.Status = status;
		}
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GenericRowUpdatedEventArgs"/> class.
        /// </summary>
		public GenericRowUpdatedEventArgs( DataRow row, GenericCommand command, StatementType statementType, DataTableMapping tableMapping )
			: base( row, command, statementType, tableMapping )
		{
			this.genericCommand = command;
		}
		
        /// <summary>
        /// Gets the command that was executed.
        /// </summary>
		public new GenericCommand Command
		{
			get
			{
				return this.genericCommand;
			}
		}
	}
}
