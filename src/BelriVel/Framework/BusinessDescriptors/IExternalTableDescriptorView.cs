using System.Collections.Generic;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.BusinessObjectDataLayers;

namespace BelriVel.Framework.BusinessDescriptors
{
	public interface IExternalTableDescriptorView : IBaseTableDescriptor
	{
		/// <summary>
		/// PrimaryLocalTable is settable, while the key arrays below are get-only.
		/// </summary>
		ITableDescriptorView PrimaryLocalTable { get; set; }
		RelationsType RelationType { get; set; }
		string ForeignTableAlias { get; set; }
		/// <summary>
		/// I fields che vengono dalla tabella esterna
		/// </summary>
		Dictionary<string, GenericFieldDescriptor> ExternalBinds { get; }
		/// <summary>
		/// I fields della tabella esterna (FieldDescriptorList) da utilizzare per la risoluzione dei campi esterni
		/// Pu non essere la lista effettiva della tabella esterna
		/// </summary>
		FieldDescriptorList ExternalFieldList { get; set; }
		string ExternalBusinessName { get; set; }
		/// <summary>
		/// The property is get-only, so the list object cannot be replaced, only its contents
		/// changed.
		/// </summary>
		List<CopyFromExternalElement> CopyFromExternalList { get; }
		/// <summary>
		/// I codici chiave della tabella proprietaria
		/// </summary>
		string[] PrimaryKeys { get; }
		/// <summary>
		/// ForeignKeys and the name and default arrays below are get-only, like PrimaryKeys above.
		/// </summary>
		string[] ForeignKeys { get; }
		string[] PrimaryKeysName { get; }
		string[] ForeignKeysName { get; }
		string[] PrimaryKeysDefault { get; }
		string[] ForeignKeysDefault { get; }
		/// <summary>
		/// IsBusiness has no setter here.
		/// </summary>
		bool IsBusiness { get; }
		/// <summary>
		/// DeserializationLevel is settable, unlike the other descriptive flags around it.
		/// </summary>
		DeserializationLevel DeserializationLevel { get; set; }
		/// <summary>
		/// UnboundTable is get-only here, while ITableDescriptorView declares UnboundTable with a
		/// setter.
		/// </summary>
		bool UnboundTable { get; }

		/// <summary>
		/// Aggiunge un campo alla lista dei campi esterni
		/// </summary>
		/// <param name="fieldDescriptor"></param>
		void AddField(GenericFieldDescriptor fieldDescriptor);
		/// <summary>
		/// Crea una copy from external
		/// </summary>
		/// <param name="fromExternalFieldAlias"></param>
		/// <param name="intoPrimaryFieldAlias"></param>
		/// <returns></returns>
		CopyFromExternalElement CreateCopyFromExternal(string fromExternalFieldAlias, string intoPrimaryFieldAlias);
		/// <summary>
		/// Aggiunge una copy from external
		/// </summary>
		/// <param name="copyFromExternalElement"></param>
		void AddCopyFromExternal(CopyFromExternalElement copyFromExternalElement);

		/// <summary>
		/// Utilizzata per restituire l'insieme dei campi della foreign table (per la serializzazione)
		/// </summary>
		/// <returns></returns>
		FieldDescriptorList GetForeignField();
	}
}
