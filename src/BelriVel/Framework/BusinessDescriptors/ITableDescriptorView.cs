using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.BusinessObjects;

namespace BelriVel.Framework.BusinessDescriptors
{
	// Subordinate alias: Campi sub cio  alias con LocalTable.alias
	// Subordinate name:  Campi sub cio in name con LocalTable.fieldname
	// SubName:  Campi sub cio in nome con LocalTable.fieldname
	public interface ITableDescriptorView : IBaseTableDescriptor
	{
		string Description { get; set; }
		/// <summary>
		/// These are typed slots for standard columns: timestamp, validity dates, made and update
		/// dates and users, states and company code.
		/// </summary>
		TimeStampFieldDescriptor TimeStampField { get; set; }
		DateFieldDescriptor StartDate { get; set; }
		DateFieldDescriptor ExpireDate { get; set; }
		DateFieldDescriptor MadeDate { get; set; }
		DateFieldDescriptor UpdateDate { get; set; }
		StringFieldDescriptor FreeState { get; set; }
		StringFieldDescriptor NativeState { get; set; }
		EnumeratedFieldDescriptor OnOffState { get; set; }
		NumericFieldDescriptor MadeUser { get; set; }
		NumericFieldDescriptor UpdateUser { get; set; }
		StringFieldDescriptor CompanyCode { get; set; }

		/// <summary>
		/// Nocessario da aggiusrare la logica di queso elemento
		/// Attualmente Restituisce solo i campi della tabella principale,
		/// ma nella logica delle tabelle live (gui) c' anche la gestione delle relative table.
		/// </summary>
		FieldDescriptorList AllFieldsList { get; }
		/// <summary>
		/// The field lists are get-only. Fields and external tables are added through AddField and
		/// AddExternalTable.
		/// </summary>
		FieldDescriptorList ExternalFieldList{get;}
		FieldDescriptorList PrimaryFieldList{get;}
		FieldDescriptorList KeyFieldList { get; }
		ExternalTableDescriptorList ExternalTableList { get; }
		RelationDescriptorList ChildRelations { get; }
		RelationDescriptorList ParentRelations { get; }
		/// <summary>
		/// ParentTable is get-only here, while IRelationDescriptorView.ParentTable has a setter.
		/// </summary>
		ITableDescriptorView ParentTable { get; }
		bool UnboundTable { get; set; }
		bool IsVirtualTable { get; set; }
		string DescriptionID { get; set; }
		bool IsInternationalization { get; set; }

		string InternationalizatedTableAlias { get; set; }
		/// <summary>
		/// Quads_Module_car as M
		/// </summary>
		ModuleExpression Module { get; set; }
		EntityDefinition EntityDefinitionInstance { get; }

		/// <summary>
		/// There is one factory per FieldDescriptorType member except UnKnow. A new member there
		/// needs a matching factory here.
		/// </summary>
		GenericFieldDescriptor CreateGenericField();
		NumericFieldDescriptor CreateNumericField();
		CurrencyFieldDescriptor CreateCurrencyField();
		QuantityFieldDescriptor CreateQuantityField();
		EnumeratedFieldDescriptor CreateEnumeratedField();
		StringFieldDescriptor CreateStringField();
		BoolFieldDescriptor CreateBoolField();
		DateFieldDescriptor CreateDateField();
		DatetimeFieldDescriptor CreateDatetimeField();
		GUIDFieldDescriptor CreateGUIDField();
		TimeFieldDescriptor CreateTimeField();
		TimeStampFieldDescriptor CreateTimeStampField();
		IExternalTableDescriptorView CreateExternalTable();
		void AddField(GenericFieldDescriptor field);
		void AddExternalTable(IExternalTableDescriptorView externalTable);
		/// <summary>
		/// Both lookups depend on the Culture passed in.
		/// </summary>
		string GetDescription(Culture culture);
		string GetTranslation(string resourceId, Culture culture);
		/// <summary>
		/// The spelling BaseTabledescriptor is as declared, and implementers must match it exactly.
		/// </summary>
		ITableDescriptorView BaseTabledescriptor { get; }
	}
}
