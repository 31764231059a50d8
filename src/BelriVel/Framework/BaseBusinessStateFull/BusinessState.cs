/*
 * Declares the stateful business contracts: events for mapped field changes, document changes and
 * data errors. It also declares the properties an implementation exposes, such as the auto-decode
 * and auto-validate switches, specializer, currency info, dataset, current key, transaction and
 * state manager. Then come the CRUD operations New, Read, Save, SaveAndNew, Delete and
 * ReadOnlyValidDate. The delegates declared here type the field-change, document-change and
 * data-error events.
 */
using System;

using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Exceptions;

using BelriVel.Framework.Specializer;
using BelriVel.Framework.BusinessStatesManager;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.Divisa;

namespace BelriVel.Framework.BaseBusinessStateFull
{
    using StateManager = BelriVel.Framework.BusinessStatesManager.StateManager;
	/// <summary>
	/// Extends the obsolete-event interface, so an implementation must still declare FieldChanging
	/// and FieldChanged alongside the mapping events.
	/// </summary>
	public interface IBusinessStateFullEvents : IBusinessStateFullEventsObsolete
	{
      void DoMappingFieldChanged(IBaseElementItemRow row, string fieldAlias, object proposedValue);
      void DoMappingFieldChanging(IBaseElementItemRow row, string fieldAlias, object proposedValue);

      event MappingFieldChangingEventHandler MappingFieldChanging;
      event MappingFieldChangedEventHandler MappingFieldChanged;
   }

	public interface IBusinessStateFullEventsObsolete
	{
		/// <summary>
		/// Marked obsolete with error set to true, so any reference to this event fails to compile.
		/// The message points to the mapping events instead.
		/// </summary>
		[Obsolete("usare: onMappingFieldChanging", true)]
		event FieldChangingEventHandler FieldChanging;

		[Obsolete("usare: OnMappingFieldChanged", true)]
		event FieldChangedEventHandler FieldChanged;

		event DocumentChangingEventHandler ChangingDocument;
		event DocumentChangedEventHandler ChangedDocument;

      event DataErrorEventHandler DataError;
	}

	public delegate void FieldChangingEventHandler(object sender, BusinessObjects.FieldChangeEventArgs e);
	public delegate void FieldChangedEventHandler(object sender, BusinessObjects.FieldChangeEventArgs e);
	public delegate void DocumentChangingEventHandler(object sender, DocumentChangeEventArgsBase e);
	public delegate void DocumentChangedEventHandler(object sender, DocumentChangeEventArgsBase e);
   public delegate void DataErrorEventHandler(object sender, BusinessObjects.DataErrorEventArgs e);

	public interface IBusinessStateFullProperties
	{
		bool AutoDecodField { get; set; }
		bool AutoValidateField { get; set; }
		bool AutoValidateRow { get; set; }
		
        BaseSpecializer Specializer { get; }
        InfoDivisa DocumentInfoDivisa { get; }
		AlrilixDataSet DocumentData { get; }

		bool RaiseDataErrorEvent { get; set; }

		BaseBusinessKey CurrentKey { get; }

		/// <summary>
		/// Settable, unlike the connection and system instances, so a caller can attach a
		/// transaction.
		/// </summary>
		GenericTransaction TransactionInstance { get; set; }

		StateManager StateManager { get; }
		
        // elemento padre, mi serve per la concorrenza, quando faccio l'aggiornamento devo propagare al documento che ha generato questo l'avvenuto cambiamento
        // della concorrenza
      IBaseElementItemRow Parent { get; set; }


        Connection ConnectionInstance { get;}
      InfoSystem InfoSystemInstance { get; }
	}

	/// <summary>
	/// None of these operations take a connection, system info or transaction, so an implementation
	/// must hold that context itself. IBusinessStateFullProperties exposes such instances.
	/// </summary>
	public interface ICRUDStateFull : ICRUDStateFullObsolete
	{
		
		void New();
		void Read(BaseBusinessKey key);
		void Read(BaseBusinessKey keys, DeserializationLevel dLevel);
		void Save();
		void SaveAndNew();
		void Delete();
		void Delete(BaseBusinessKey key);
		void ReadOnlyValidDate(BaseBusinessKey key);
		void ReadOnlyValidDate(BaseBusinessKey keys, DeserializationLevel dLevel);
		
	}
}
