/*
 * Adapts one provider-specific DbParameter, held in idataParameter, behind the DbParameter
 * contract. It also records which database layer and OLE DB provider that parameter belongs to.
 * The constructors differ in where these settings come from: LoginSettings defaults, or explicit
 * arguments through SwitchContructor. They then set name, value or type on the provider parameter.
 * Type assignment is routed by layer to SQL Server, Oracle or OLE DB specific converters. Most
 * properties pass straight through to idataParameter, so the wrapped object is the single store of
 * parameter state.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Common;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.GenericDataProvider;


namespace BelriVel.Framework.GenericDataProvider
{
	/// <summary>
	/// Subclasses and GenericParameterCollection reach the wrapped provider object through
	/// NetIDataParameter; the collection adds that object, not the wrapper, to the provider
	/// collection.
	/// </summary>
	public class GenericParameter : DbParameter
	{
		protected internal DataBaseLayer	 	currentDatabaseLayer;
		/// <summary>
		/// Every property read or write goes to this object, so it must be set by one of the
		/// constructor helpers before any property is used.
		/// </summary>
		protected          DbParameter			idataParameter;

		/// <summary>
		/// Set only by the default path, the OleDb case of SwitchContructor, or the helpers that
		/// take a layer. Otherwise it keeps the enum's default value.
		/// </summary>
		OleDBProvider currentOleDbProviderType;

		protected DataBaseLayer CurrentDatabaseLayer
		{
			get
			{
				return currentDatabaseLayer;
			}
			set
			{
				currentDatabaseLayer = value;
			}
		}


		protected internal OleDBProvider CurrentOleDbProviderType
		{
			get
			{
				return currentOleDbProviderType;
			}
			set
			{
				currentOleDbProviderType = value;
			}

		}

		public GenericParameter()
		{
			ConstructorDefault();
		}

		/// <summary>
		/// Creates a provider parameter through the parameterless factory method and takes layer
		/// and OLE DB provider from LoginSettings, replacing any values set earlier.
		/// </summary>
		protected void ConstructorDefault()
		{
			idataParameter = GenericDbFactory.CreateParameter();
			currentDatabaseLayer = BelriVel.Framework.Configuration.LoginSettings.DatabaseLayer;
			currentOleDbProviderType = BelriVel.Framework.Configuration.LoginSettings.OleDbProviderType;
		}

		public GenericParameter(DataBaseLayer databaseLayerToUse)
		{
			SwitchContructor(databaseLayerToUse);
		}

		/// <summary>
		/// For non-OleDb layers the OLE DB provider type is left as it was, usually the enum
		/// default.
		/// </summary>
		protected void SwitchContructor(DataBaseLayer databaseLayerToUse)
		{
			currentDatabaseLayer = databaseLayerToUse;
			idataParameter = GenericDbFactory.CreateParameter(databaseLayerToUse);
			if(currentDatabaseLayer == DataBaseLayer.OleDb)
			{
				currentOleDbProviderType = BelriVel.Framework.Configuration.LoginSettings.OleDbProviderType;
			}
		}

		protected void SwitchContructor(DataBaseLayer databaseLayerToUse, OleDBProvider oleProvider)
		{
			currentDatabaseLayer = databaseLayerToUse;
			idataParameter = GenericDbFactory.CreateParameter(databaseLayerToUse);
			if(currentDatabaseLayer == DataBaseLayer.OleDb)
			{
				currentOleDbProviderType = oleProvider;
			}
		}
		public GenericParameter(DataBaseLayer databaseLayerToUse, OleDBProvider oleProvider)
		{
			SwitchContructor(databaseLayerToUse, oleProvider);
		}

		public GenericParameter(string argparameterName, DbType type)
		{
			ConstructorNameAndType(argparameterName, type);
		}

		/// <summary>
		/// Calling ConstructorDefault here means the layer always comes from LoginSettings, and any
		/// provider parameter built before this call is discarded.
		/// </summary>
		protected void ConstructorNameAndType(string argparameterName, DbType type)
		{
			ConstructorDefault();

			idataParameter.ParameterName = argparameterName;

            // A layer not listed below gets no type at all; the provider parameter keeps its
            // default DbType.
            switch (currentDatabaseLayer)
            {

            case DataBaseLayer.SqlClient:                
                SpecializedTypeConverter.Instance.SetParameterTypeToSpecificTypeMssql(idataParameter,type);
                break;

            case DataBaseLayer.OracleClient:
                SpecializedTypeConverter.Instance.SetParameterTypeToSpecificTypeOrcl(idataParameter, type);
                break;
              

            case DataBaseLayer.OleDb:
                // The cast assumes that the factory returns an OleDbParameter for the OleDb layer;
                // any other object throws InvalidCastException.
                OleDbType oledbType = GenericTypeConverter.Instance.DbType2OleDbType(type);
                ((OleDbParameter)idataParameter).OleDbType = oledbType;
            break;
            }
		}


		public GenericParameter(string argparameterName, DbType type, DataBaseLayer databaseLayerToUse) 
		{
			ConstructorNameAndTypeAndLayer(argparameterName, type, databaseLayerToUse);
		}


		/// <summary>
		/// Unlike the four-argument overload, this takes the OLE DB provider from LoginSettings
		/// even when the layer is not OleDb.
		/// </summary>
		protected void ConstructorNameAndTypeAndLayer(string argparameterName, DbType type, DataBaseLayer databaseLayerToUse) 
		{
			if(argparameterName == null) {throw new ArgumentNullException();}

			currentDatabaseLayer = databaseLayerToUse;
			currentOleDbProviderType = BelriVel.Framework.Configuration.LoginSettings.OleDbProviderType;
			
			idataParameter =  GenericDbFactory.CreateParameter(databaseLayerToUse);
			idataParameter.ParameterName = argparameterName;

			switch (databaseLayerToUse)
			{

                case DataBaseLayer.SqlClient:
                    SpecializedTypeConverter.Instance.SetParameterTypeToSpecificTypeMssql(idataParameter, type);
                    break;

                case DataBaseLayer.OracleClient:
                    SpecializedTypeConverter.Instance.SetParameterTypeToSpecificTypeOrcl(idataParameter, type);
                    break;
                   

			    case DataBaseLayer.OleDb:
				OleDbType oledbType =  GenericTypeConverter.Instance.DbType2OleDbType(type);
				((OleDbParameter)idataParameter).OleDbType = oledbType;
				break;
			}
		}


		public GenericParameter(string argparameterName, DbType type, DataBaseLayer databaseLayerToUse, OleDBProvider oleProvider) 
		{
			ConstructorNameAndTypeAndLayer(argparameterName, type, databaseLayerToUse, oleProvider);
		}


		/// <summary>
		/// Same as the overload above, except that SwitchContructor picks the provider from
		/// oleProvider and only does so for OleDb.
		/// </summary>
		protected void ConstructorNameAndTypeAndLayer(string argparameterName, DbType type, DataBaseLayer databaseLayerToUse, OleDBProvider oleProvider) 
		{
			if(argparameterName == null) {throw new ArgumentNullException();}
			SwitchContructor(databaseLayerToUse,oleProvider);
			idataParameter.ParameterName = argparameterName;

			switch (databaseLayerToUse)
			{

                case DataBaseLayer.SqlClient:
                    SpecializedTypeConverter.Instance.SetParameterTypeToSpecificTypeMssql(idataParameter, type);
                    break;

                case DataBaseLayer.OracleClient:
                    SpecializedTypeConverter.Instance.SetParameterTypeToSpecificTypeOrcl(idataParameter, type);
                    break;
                   

			    case DataBaseLayer.OleDb:
				OleDbType oledbType =  GenericTypeConverter.Instance.DbType2OleDbType(type);
				((OleDbParameter)idataParameter).OleDbType = oledbType;
				break;
			}
		}

 
		public GenericParameter(string argparameterName, object value) 
		{
			ConstructorNameAndObject(argparameterName, value);
		}

		/// <summary>
		/// ConstructorDefault runs before the null check, so a provider parameter is created even
		/// when the call then throws. Here a null value is rejected, whereas the layer-specific
		/// overloads below accept it.
		/// </summary>
		protected void ConstructorNameAndObject(string argparameterName, object value) 
		{
			ConstructorDefault();
			if(argparameterName == null || value == null) { throw new ArgumentNullException();}
			idataParameter.ParameterName = argparameterName;
			idataParameter.Value = value;  
		}

		public GenericParameter(string argparameterName, object value, DataBaseLayer databaseLayerToUse)
		{
			ConstructorNameAndObjectAndDbLayer(argparameterName, value,databaseLayerToUse);
		}

		public GenericParameter(string argparameterName, object value, DataBaseLayer databaseLayerToUse, OleDBProvider oleProvider)
		{
			ConstructorNameAndObjectAndDbLayer(argparameterName, value,databaseLayerToUse, oleProvider);
		}
        
		/// <summary>
		/// The null value check is absent here, so null can reach the provider parameter's Value.
		/// </summary>
		protected void ConstructorNameAndObjectAndDbLayer(string argparameterName, object value, DataBaseLayer databaseLayerToUse)
		{
			if(argparameterName == null){ throw new ArgumentNullException();}
			currentDatabaseLayer = databaseLayerToUse;
			currentOleDbProviderType = BelriVel.Framework.Configuration.LoginSettings.OleDbProviderType;
			
			idataParameter =  GenericDbFactory.CreateParameter(databaseLayerToUse);
			idataParameter.ParameterName = argparameterName;
			idataParameter.Value = value; 
		}

		protected void ConstructorNameAndObjectAndDbLayer(string argparameterName, object value, DataBaseLayer databaseLayerToUse, OleDBProvider oleProvider)
		{
			if(argparameterName == null){ throw new ArgumentNullException();}
			SwitchContructor(databaseLayerToUse, oleProvider);
			idataParameter.ParameterName = argparameterName;
			idataParameter.Value = value; 
		}
        
		/// <summary>
		/// Replacing the provider object re-derives the layer from the object's type, but the OLE
		/// DB provider type is not updated.
		/// </summary>
		protected internal DbParameter NetIDataParameter
		{
			get
			{
				return idataParameter;
			}
			set
			{
				CurrentDatabaseLayer = SpecializedTypeConverter.Instance.GetDataBaseLayerFromObject(value);
				idataParameter = value;
			}

		}

		#region Public Properties

        public override System.Data.DbType DbType
        {
            get
            {
                return idataParameter.DbType;
            }
            // Layers not handled in the switch ignore the assignment, and the getter then reports
            // whatever DbType the provider object had before.
            set
            {
                switch (currentDatabaseLayer)
                {

                    case DataBaseLayer.SqlClient:
                        SpecializedTypeConverter.Instance.SetParameterTypeToSpecificTypeMssql(idataParameter, value);
                        break;

                    case DataBaseLayer.OracleClient:
                        SpecializedTypeConverter.Instance.SetParameterTypeToSpecificTypeOrcl(idataParameter, value);
                        break;


                    case DataBaseLayer.OleDb:
                        OleDbType oledbType = GenericTypeConverter.Instance.DbType2OleDbType(value);
                        ((OleDbParameter)idataParameter).OleDbType = oledbType;
                        // The OleDbType is set first from the converter, and the DbType assignment
                        // follows on the same OleDbParameter.
                        idataParameter.DbType = value;
                        break;
                }
            }
        }
        public override System.Data.ParameterDirection Direction
        {
            get
            {
                return idataParameter.Direction;
            }
            set
            {
                idataParameter.Direction = value;
            }
        }
        public override bool IsNullable
        {
            get
            {
                return idataParameter.IsNullable;
            }
            set
            {
                idataParameter.IsNullable = value;
            }
        }
        public override string ParameterName
        {
            get
            {
                return idataParameter.ParameterName;
            }
            set
            {
                idataParameter.ParameterName = value;
            }
        }
        public override string SourceColumn
        {
            get
            {
                return idataParameter.SourceColumn;
            }
            set
            {
                idataParameter.SourceColumn = value;
            }
        }
        public override System.Data.DataRowVersion SourceVersion
        {
            get
            {
                return idataParameter.SourceVersion;
            }
            set
            {
                idataParameter.SourceVersion = value;
            }
        }
        public override object Value
        {
            get
            {
                return idataParameter.Value;
            }
            set
            {
                idataParameter.Value = value;
            }
        }
        public override int Size
        {
            get 
            {
                return idataParameter.Size;
            }
            set
            {
                idataParameter.Size = value;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Does nothing; the provider parameter's type stays as last set.
        /// </summary>
        public override void ResetDbType()
        {
        }

        #endregion

        #region Ambiguous MemberImplementation

        /// <summary>
        /// Mapped onto IsNullable, so setting either property changes both.
        /// </summary>
        public override bool SourceColumnNullMapping
        {
            get
            {
                return this.IsNullable;
            }
            set
            {
                this.IsNullable = value;
            }

        }
           
        #endregion 
	}
}
