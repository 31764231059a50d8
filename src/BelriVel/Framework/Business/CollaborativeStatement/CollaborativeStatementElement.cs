using System;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.Framework.Business.CollaborativeStatement
{
	/// <summary>
	/// Serializable object for collaborative statements
	/// </summary>
	[Serializable]
	public class CollaborativeStatementElement
	{
		/// <summary>
		/// Source of the per-element number used in every generated alias. It is static, so it is
		/// shared by all elements in the process and is not part of the serialized state.
		/// </summary>
		private static int lastIndex = 0;
		private readonly CollaborativeStatementChildList childs;
		private readonly int index;

		private string businessName = null;
		private Connection connectionInstance = null;
		private InfoSystem infosystemInstance = null;
		private DeserializationLevel level = null;

		/// <summary>
		/// Not serialized, so after deserialization this is null and GetElements rebuilds it from
		/// View on first call.
		/// </summary>
		[NonSerialized]
		private string[] elements = null;
		private EntityDefinition entity = null;

		private CollaborativeStatementElement parent;
		private IExternalTableDescriptorView parentExternalBusiness = null;

		internal static int GetNewIndex()
		{
			// Post-increment returns the value before it is bumped, so the first element created
			// gets 0, the next gets 1, and so on.
			return lastIndex++;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CollaborativeStatementElement( Connection connection,
											  InfoSystem infosystem,
											  string businessName,
											  DeserializationLevel dLevel )
		{
			// The child list is handed this element as its owner before any other state is set.
			this.childs = new CollaborativeStatementChildList( this );

			this.ConnectionInstance = connection;
			this.InfosystemInstance = infosystem;
			this.BusinessName = businessName;
			this.Level = dLevel;
			this.ParentExternalBusiness = null;

			// Assigned last in the chained constructor. The internal constructor's body runs after
			// this, so the index is already fixed before Parent and ParentExternalBusiness are
			// set. Because the field is readonly and serialized, a deserialized element keeps its
			// original number.
			this.index = GetNewIndex();
		}

		public CollaborativeStatementElement( string businessName,
											  DeserializationLevel dLevel )
			: this( null, null, businessName, dLevel )
		{}

		/// <summary>
		/// Internal constructor
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="parentExternalBusiness"></param>
		/// <param name="dLevel"></param>
		internal CollaborativeStatementElement( CollaborativeStatementElement parent,
												IExternalTableDescriptorView parentExternalBusiness,
												DeserializationLevel dLevel )
			: this( parent.ConnectionInstance, 
					parent.InfosystemInstance, 
					parentExternalBusiness.ExternalBusinessName, 
					dLevel )
		{
			// Connection and infosystem were already copied from the parent by the chained
			// constructor. Setting Parent here also lets the getters fall back to it if those
			// copies were null.
			this.Parent = parent;
			// Overrides the null stored by the chained constructor. From now on GetElementAlias
			// inserts this view's LocalAlias into every alias.
			this.ParentExternalBusiness = parentExternalBusiness;
		}

		/// <summary>
		/// Returns connection instance
		/// </summary>
		public Connection ConnectionInstance {
			get {
				// A null value falls back to the parent chain, and the result is cached in the
				// field. A root element built with a null connection stays null, which leaves
				// Entity null as well.
				if ((connectionInstance == null) && (Parent != null))
					connectionInstance = Parent.ConnectionInstance;
				return connectionInstance;
			}
			private set {
				connectionInstance = value; }
		}

		/// <summary>
		/// Returns infosystem instance
		/// </summary>
		public InfoSystem InfosystemInstance {
			get {
				if ((infosystemInstance == null) && (Parent != null))
					infosystemInstance = Parent.InfosystemInstance;
				return infosystemInstance; }
			private set {
				infosystemInstance = value; }
		}

		/// <summary>
		/// Returns business name
		/// </summary>
		public string BusinessName {
			get {
				return businessName; }
			private set {
				businessName = value; }
		}

		/// <summary>
		/// Returns deserialization level
		/// </summary>
		public DeserializationLevel Level {
			get {
				return level; }
			private set {
				level = value; }
		}	

		/// <summary>
		/// Returns entity related to business name
		/// </summary>
		public EntityDefinition Entity {
			get {
				// The checks go through the properties, which also copy the parent's values into
				// connectionInstance and infosystemInstance. The call below reads those fields
				// directly, so it relies on these checks running first. When either value is still
				// null, Entity stays null and every method that goes through View or Entity will
				// throw on dereference.
				if ((entity == null) && (ConnectionInstance != null) && (InfosystemInstance != null))
				{
					// Built only once with no transaction. Only its DefinitionEntity is kept.
					IBusinessObject businessObject = 
						(IBusinessObject) BusinessObjectFactory.CreateInstance( 
							BusinessName, 
							connectionInstance, 
							infosystemInstance, (GenericTransaction) null );
					entity = businessObject.DefinitionEntity;
				}
							 
				return entity; }
			private set {
				entity = value; }
		}

		/// <summary>
		/// Returns the entity view for the deserialization level
		/// </summary>
		public IEntityView View {
			get {
				// Level cannot change after construction, so the view chosen here is stable for
				// the element's lifetime.
				if (this.Entity != null) 
					return this.Entity.EntityViews[Level];
				return null; }
		}	

		public IExternalTableDescriptorView ParentExternalBusiness {
			get {
				return parentExternalBusiness; }
			private set {
				parentExternalBusiness = value; }
		}

		/// <summary>
		/// Returns parent element
		/// </summary>
		public CollaborativeStatementElement Parent {
			get {
				return parent; }
			protected internal set {
				parent = value; }
		}

		/// <summary>
		/// Returns child elements
		/// </summary>
		public CollaborativeStatementChildList Childs {
			get {
				return childs; }
		}

		/// <summary>
		/// Returns alias for a field
		/// </summary>
		public string this[string elementAlias, string fieldAlias] {
			get {
				return GetFieldAlias( elementAlias, fieldAlias ); }
		}

		/// <summary>
		/// Returns alias for a field
		/// </summary>
		public string this[string fieldAlias] {
			get {
				return GetFieldAlias( fieldAlias ); }
		}

		/// <summary>
		/// Returns alias of element
		/// </summary>
		public string GetElementAlias()
		{
			// The parameterless alias, field and list helpers take the master table from View. The
			// clause, group-by and order-by shorthands take it from Entity instead.
			return GetElementAlias( View.MasterTable.Alias );
		}

		/// <summary>
		/// Returns alias of an element
		/// </summary>
		public string GetElementAlias( string elementAlias )
		{
			// Builds a table alias that is unique per element, so two elements over the same
			// business do not clash in one statement. For example, with index 3, parent LocalAlias
			// "CUST" and element "T1" the result is "BS3_CUST_T1". Without a parent external
			// business it is "BS3_T1".
			string tempAlias = "BS" + index;
			if (ParentExternalBusiness != null)
				tempAlias += "_" + ParentExternalBusiness.LocalAlias;
			tempAlias += "_" + elementAlias;
			return tempAlias;
		}

		/// <summary>
		/// Returns alias for a field
		/// </summary>
		public string GetFieldAlias( string fieldAlias )
		{
			return GetFieldAlias( View.MasterTable.Alias, fieldAlias );
		}

		/// <summary>
		/// Returns alias for a field
		/// </summary>
		public string GetFieldAlias( string elementAlias, string fieldAlias )
		{
			// Field aliases extend the table alias. For example, "BS3_T1" plus "NAME" gives
			// "BS3_T1_NAME".
			string tempAlias = GetElementAlias( elementAlias );
			tempAlias += "_" + fieldAlias;
			return tempAlias;
		}

		/// <summary>
		/// Returns aliases of all tables of the view
		/// </summary>
		public string[] GetElements()
		{
			// Computed once and then returned as the same array instance every time. Callers that
			// modify the returned array change the cache.
			if (elements == null)
			{
				// The aliases keep the order of View.Tables.
				elements = new string[View.Tables.Count];
				for (int i = 0; i < elements.Length; i++)
					elements[i] = View.Tables[i].Alias;
			}
			return elements;
		}

		/// <summary>
		/// Returns primary fields of the master table
		/// </summary>
		public FieldDescriptorList GetFields()
		{
			return GetFields( View.MasterTable.Alias );
		}

		/// <summary>
		/// Returns primary fields of an element
		/// </summary>
		public FieldDescriptorList GetFields( string elementAlias )
		{
			// Looks up the table in the level's view and returns only its primary fields.
			// GetFieldDbName instead resolves names against the entity's full field list.
			ITableDescriptorView tdv = View.Tables[elementAlias];
			return tdv.PrimaryFieldList;
		}

		/// <summary>
		/// Returns list of element's children
		/// </summary>
		public ExternalTableDescriptorList GetExternalBusiness()
		{
			return GetExternalBusiness( View.MasterTable.Alias );
		}

		/// <summary>
		/// Returns list of element's children
		/// </summary>
		public ExternalTableDescriptorList GetExternalBusiness( string elementAlias )
		{
			ITableDescriptorView tdv = View.Tables[elementAlias];
			ExternalTableDescriptorList externalTableList = new ExternalTableDescriptorList();

			// Only external tables marked as business are kept. They are keyed by LocalAlias,
			// which is also the segment GetElementAlias inserts for a child built from them.
			foreach ( IExternalTableDescriptorView externalTable in tdv.ExternalTableList )
				if (externalTable.IsBusiness)
					externalTableList.Add( externalTable.LocalAlias, externalTable );
			
			return externalTableList;
		}

		/// <summary>
		/// Returns database name of a field
		/// </summary>
		public string GetFieldDbName( string elementAlias, string fieldAlias )
		{
			// Resolves against the entity, not the level's view. Any field in AllFieldsList can be
			// used in a clause even if the current view does not show it.
			return this.Entity.Tables[elementAlias].AllFieldsList[fieldAlias].DBName;
		}

		/// <summary>
		/// Create between clause
		/// </summary>
		public GenericClause CreateClauseBetween( string fieldAlias, 
												  object minValue,
												  object maxValue )
		{
			return CreateClauseBetween( this.Entity.MasterTable.Alias, fieldAlias, minValue, maxValue );
		}

		/// <summary>
		/// Create compare to parameter clause
		/// </summary>
		public GenericClause CreateCompareToParameter( string fieldAlias,
													   CompareOperators compareOperator,
													   string parameterName )
		{
			return CreateCompareToParameter( this.Entity.MasterTable.Alias, 
											 fieldAlias, compareOperator, parameterName );
		}

		/// <summary>
		/// Create compare to value clause
		/// </summary>
		public GenericClause CreateCompareToValue( string fieldAlias,
												   CompareOperators compareOperator,
												   object value )
		{
			return CreateCompareToValue( this.Entity.MasterTable.Alias, fieldAlias, compareOperator, value );
		}

		/// <summary>
		/// Create compare to variable clause
		/// </summary>
		public GenericClause CreateCompareToVariable( string fieldAlias,
													  CompareOperators compareOperator,
													  Environment.EnvironmentGroupVariable environmentVariable )
		{
			return CreateCompareToVariable( this.Entity.MasterTable.Alias, fieldAlias, compareOperator, environmentVariable );
		}

		/// <summary>
		/// Create in clause
		/// </summary>
		public GenericClause CreateIn( string fieldAlias,
									   SelectStatement selectStatement )
		{
			return CreateIn( this.Entity.MasterTable.Alias, fieldAlias, selectStatement );
		}

		/// <summary>
		/// Create in clause
		/// </summary>
		public GenericClause CreateIn( string fieldAlias,
									   object[] values )
		{
			return CreateIn( this.Entity.MasterTable.Alias, fieldAlias, values );
		}

		/// <summary>
		/// Create is not null field clause
		/// </summary>
		public GenericClause CreateIsNotNullField( string fieldAlias )
		{
			return CreateIsNotNullField( this.Entity.MasterTable.Alias, fieldAlias );
		}

		/// <summary>
		/// Create is null field clause
		/// </summary>
		public GenericClause CreateIsNullField( string fieldAlias )
		{
			return CreateIsNullField( this.Entity.MasterTable.Alias, fieldAlias );
		}

		/// <summary>
		/// Create compare to field clause
		/// </summary>
		public GenericClause CreateCompareToField( string leftFieldAlias,
												   CompareOperators compareOperator,
												   CollaborativeStatementElement rightElement,
												   string rightElementAlias,
												   string rightFieldAlias )
		{
			return CreateCompareToField( this.Entity.MasterTable.Alias, 
										 leftFieldAlias, 
										 compareOperator, 
										 rightElement, 
										 rightElementAlias, 
										 rightFieldAlias );
		}

		/// <summary>
		/// Create compare to field clause
		/// </summary>
		public GenericClause CreateCompareToField( string leftElementAlias,
												   string leftFieldAlias,
												   CompareOperators compareOperator,
												   CollaborativeStatementElement rightElement,
												   string rightFieldAlias )
		{
			// The right element's master table is used for the right side, while the left element
			// alias is supplied by the caller.
			return CreateCompareToField( leftElementAlias, 
										 leftFieldAlias, 
										 compareOperator, 
										 rightElement, 
										 rightElement.Entity.MasterTable.Alias, 
										 rightFieldAlias );
		}

		/// <summary>
		/// Create compare to field clause
		/// </summary>
		public GenericClause CreateCompareToField( string leftFieldAlias,
												   CompareOperators compareOperator,
												   CollaborativeStatementElement rightElement,
												   string rightFieldAlias )
		{
			return CreateCompareToField( this.Entity.MasterTable.Alias, 
										 leftFieldAlias,
										 compareOperator, 
										 rightElement, 
										 rightElement.Entity.MasterTable.Alias, 
										 rightFieldAlias );
		}


		/// <summary>
		/// Create between clause
		/// </summary>
		public GenericClause CreateClauseBetween( string elementAlias, string fieldAlias, 
												  object minValue,
												  object maxValue )
		{
			string tableAlias = GetElementAlias( elementAlias );
			string fieldName = GetFieldDbName( elementAlias, fieldAlias );
			return new BetweenClause( tableAlias, fieldName, minValue, maxValue );
		}

		/// <summary>
		/// Create compare to parameter clause
		/// </summary>
		public GenericClause CreateCompareToParameter( string elementAlias, string fieldAlias,
													   CompareOperators compareOperator,
													   string parameterName )
		{
			string tableAlias = GetElementAlias( elementAlias );
			string fieldName = GetFieldDbName( elementAlias, fieldAlias );
			return new CompareToParameter( tableAlias, fieldName, compareOperator, parameterName );
		}

		/// <summary>
		/// Create compare to value clause
		/// </summary>
		public GenericClause CreateCompareToValue( string elementAlias, string fieldAlias,
												   CompareOperators compareOperator,
												   object value )
		{
			string tableAlias = GetElementAlias( elementAlias );
			string fieldName = GetFieldDbName( elementAlias, fieldAlias );
			return new CompareToValueClause( tableAlias, fieldName, compareOperator, value );
		}

		/// <summary>
		/// Create compare to variable clause
		/// </summary>
		public GenericClause CreateCompareToVariable( string elementAlias, string fieldAlias,
													  CompareOperators compareOperator,
													  Environment.EnvironmentGroupVariable environmentVariable )
		{
			string tableAlias = GetElementAlias( elementAlias );
			string fieldName = GetFieldDbName( elementAlias, fieldAlias );
			return new CompareToVariableClause( tableAlias, fieldName, compareOperator, environmentVariable );
		}

		/// <summary>
		/// Create in clause
		/// </summary>
		public GenericClause CreateIn( string elementAlias, string fieldAlias,
									   SelectStatement selectStatement )
		{
			string tableAlias = GetElementAlias( elementAlias );
			string fieldName = GetFieldDbName( elementAlias, fieldAlias );
			return new InClause( tableAlias, fieldName, selectStatement );
		}

		/// <summary>
		/// Create in clause
		/// </summary>
		public GenericClause CreateIn( string elementAlias, string fieldAlias,
									   object[] values )
		{
			string tableAlias = GetElementAlias( elementAlias );
			string fieldName = GetFieldDbName( elementAlias, fieldAlias );
			return new InClause( tableAlias, fieldName, values );
		}

		/// <summary>
		/// Create is not null field clause
		/// </summary>
		public GenericClause CreateIsNotNullField( string elementAlias, string fieldAlias )
		{
			string tableAlias = GetElementAlias( elementAlias );
			string fieldName = GetFieldDbName( elementAlias, fieldAlias );
			// The flag is false here, giving IS NOT NULL. CreateIsNullField passes true.
			return new FieldIsNullClause( tableAlias, fieldName, false );
		}

		/// <summary>
		/// Create is null field clause
		/// </summary>
		public GenericClause CreateIsNullField( string elementAlias, string fieldAlias )
		{
			string tableAlias = GetElementAlias( elementAlias );
			string fieldName = GetFieldDbName( elementAlias, fieldAlias );
			return new FieldIsNullClause( tableAlias, fieldName, true );
		}

		/// <summary>
		/// Create compare to field clause
		/// </summary>
		public GenericClause CreateCompareToField( string leftElementAlias, string leftFieldAlias,
												   CompareOperators compareOperator,
												   CollaborativeStatementElement rightElement,
												   string rightElementAlias, string rightFieldAlias )
		{
			// The left side is aliased with this element's index and the right side with
			// rightElement's. This keeps the two sides distinct even when both elements refer to
			// the same business.
			string leftTableAlias = GetElementAlias( leftElementAlias );
			string leftFieldName = GetFieldDbName( leftElementAlias, leftFieldAlias );

			string rightTableAlias = rightElement.GetElementAlias( rightElementAlias );
			string rightFieldName = rightElement.GetFieldDbName( rightElementAlias, rightFieldAlias );
			return new CompareToFieldClause( leftTableAlias, leftFieldName, compareOperator, 
											 rightTableAlias, rightFieldName );
		}

		/// <summary>
		/// Create ParameterIsNullClause clause
		/// </summary>
		public GenericClause CreateIsNotNullParameter( string parameterName )
		{
			// Parameter, value, variable, unchecked, exists and composition clauses do not use the
			// element's aliases or entity. They work even when Entity is null.
			return new ParameterIsNullClause( parameterName, false );
		}

		/// <summary>
		/// Create ParameterIsNullClause clause
		/// </summary>
		public GenericClause CreateIsNullParameter( string parameterName )
		{
			return new ParameterIsNullClause( parameterName, true );
		}

		/// <summary>
		/// Create ValueIsNullClause clause
		/// </summary>
		public GenericClause CreateIsNotNullValue( object value )
		{
			return new ValueIsNullClause( value, false );
		}

		/// <summary>
		/// Create ValueIsNullClause clause
		/// </summary>
		public GenericClause CreateIsNullValue( object value )
		{
			return new ValueIsNullClause( value, true );
		}
		
		/// <summary>
		/// Create VariableIsNullClause clause
		/// </summary>
		public GenericClause CreateIsNotNullVariable( Environment.EnvironmentGroupVariable environmentVariable )
		{
			return new VariableIsNullClause( environmentVariable, false );
		}

		/// <summary>
		/// Create VariableIsNullClause clause
		/// </summary>
		public GenericClause CreateIsNullVariable( Environment.EnvironmentGroupVariable environmentVariable )
		{
			return new VariableIsNullClause( environmentVariable, true );
		}
		/// <summary>
		/// Create UnChecked Clause
		/// </summary>
		public GenericClause CreateUnChecked( string unCheckedClause )
		{
			return new UnCheckedClause( unCheckedClause );
		}

		/// <summary>
		/// Create Exists clause
		/// </summary>
		public GenericClause CreateExists( SelectStatement selectStatement )
		{
			return new ExistsClause( selectStatement );
		}

		/// <summary>
		/// Creates a new binary composition clause
		/// </summary>
		public GenericClause CreateCompositionClause( GenericClause leftClause,
													  BinaryLogicalOperators binaryLogicalOperators,
													  GenericClause rightClause )
		{
			return new CompositionClause( leftClause, binaryLogicalOperators, rightClause );
		}

		/// <summary>
		/// Creates a new unary composition clause
		/// </summary>
		public GenericClause CreateCompositionClause( GenericClause leftClause,
													  UnaryLogicalOperators unaryLogicalOperators )
		{
			return new CompositionClause( leftClause, unaryLogicalOperators );
		}

		public GroupByElement CreateGroupByElement( string fieldAlias )
		{
			return CreateGroupByElement( this.Entity.MasterTable.Alias,
												fieldAlias );
		}

		/// <summary>
		/// Same alias and DB-name resolution as the clause builders. The grouped column is
		/// therefore written with this element's "BS{index}" table alias.
		/// </summary>
		public GroupByElement CreateGroupByElement( string elementAlias,
													string fieldAlias )
		{
			string tableAlias = GetElementAlias( elementAlias );
			string fieldName = GetFieldDbName( elementAlias, fieldAlias );
			return new GroupByElement( tableAlias, fieldName );
		}
		
		public OrderByElement CreateOrderByElement( string fieldAlias, OrderTypes orderType )
		{
			return CreateOrderByElement( this.Entity.MasterTable.Alias,
										 fieldAlias, orderType );
		}

		public OrderByElement CreateOrderByElement( string elementAlias,
													string fieldAlias,
													OrderTypes orderType )
		{
			string tableAlias = GetElementAlias( elementAlias );
			string fieldName = GetFieldDbName( elementAlias, fieldAlias );
			return new OrderByElement( tableAlias, fieldName, orderType );
		}
	}
}
