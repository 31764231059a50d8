using System;
using System.Data;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.GenericDataProvider;
using System.Xml;
using BelriVel.Framework.Descriptors.Data;
using BelriVel.Framework.Security;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.BaseBusiness.Remote;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.QueryBuilder;

namespace BelriVel.Framework.BusinessObjects
{
	/// <summary>
	/// Interface minimale di una classe di business necessaria per dare la stessa interface di
	/// base a cio che in altri sistemi sono gli oggetti Domain.
	/// </summary>
	public interface IBusinessObject : ICloneable, IProvideSetDataFrom, ISupportDeserializationLevel
	{
		ModuleIdentifierDescription ModuleDescription { get; }

		event EventHandler Disposed;

		GenericStateObject Properties { get; set; }

		/// <summary>
		/// Enrtso specifico per la gestione della concorrenza.
		/// Rispetto al RowsLock questo evento viene chiamato dopo l'item SetReadOnly,
		/// ovvero dopo la gestione della concorrenza.
		/// </summary>
		event EventHandler AfterRead;
		///<summary>Evento specifico per la gestione della concorrenza</summary>
		event EventHandler AfterSaved;
		///<summary>Evento specifico per la gestione della concorrenza</summary>
		event EventHandler AfterDelete;

		event EventHandler AfterStateChanged;

		/// <summary>
		/// Indica a cio che deve riaggiornare il documento solitamente chiamato
		/// da cio che aggiorna lo stato prima delasave
		/// </summary>
		void PreUpdate();

		string AssociatedBusinessTitle { get; }
		AlrilixAppSession MySession { get; }
		Connection MyConnection { get; }
		InfoSystem MyInfoSystem { get; }
		GenericTransaction MyTransaction { get; }

		/// <summary>
		/// Xml document to export the Element (Entity) table associate dot the business object
		/// </summary>
		XmlDocument AssociatedXmlDocument { get; set; }
		CrudMethod CrudMethodName { get; }

		/// <summary>
		/// return the selection timestamp of the bussiness object
		/// </summary>
		DateTime SelectionTime { get; set; }

		UpdatingModes UpdatingMode { get; set; }

		void UnRegisterForRowsEvents(EventHandler afterRead, EventHandler afterSave);

		/// <summary>
		/// La definione di business per linserimento, la modifica e la ricerca degli oggetti
		/// associati con i file fisici
		/// </summary>
		/// <remarks>Nella versione OLD (BusinessCenter) l'Object Browser era basato su stringa XML, 
		/// ma ogni sistema viene dotato di un database, per la gestione della concorrenza si potrebbe avere un tag
		/// con la data di lettura</remarks>
		ObjectDescriptor ObjectDefinition(ref ObjectDescriptor objectDescriptor);
		/// <summary>
		/// Indica se l'oggetto di business  un elemento di stock, per la ricerca delle
		/// tabelle da includere nel calcolo delle quantit disponibili. Allo stato attuale
		/// nello sviluppo di base possibile includere le tabelle del ordinato, del prenotato,
		/// del venduto, del consuntivo e della giacenza. L's+ l'unico modo per avere uan
		/// mappatura uno a uno fra anagrafica e quantit
		/// </summary>
		bool IsStockElement(string tableAlias);
		/// <summary>
		/// Indica se l'oggetto di business  un elemento di stock, per la ricerca delle
		/// tabelle da includere nel calcolo delle quantit disponibili. Allo stato attuale
		/// nello sviluppo di base possibile includere le tabelle del ordinato, del prenotato,
		/// del venduto, del consuntivo e della giacenza. L'sit+ l'unico modo per avere uan
		/// mappatura uno a uno fra anagrafica e quantit
		/// </summary>
		bool HasStockElement();
		bool HasTransactionInProgress();
		/// <summary>Aggiunge una transaction obbligatoria</summary>
		/// <param name="trx"></param>
		void AddTransaction(GenericTransaction trx);
		/// <summary>Aggiunge una transaction temporanea (elimina quella di default)</summary>
		/// <param name="trx"></param>
		void AddExternalTransaction(GenericTransaction trx);
		bool CheckExists(BaseBusinessKey key);
		bool EnableAddTray { get; set; }
		BusinessState CurrentBusinessStateSerialized { get; }

		ITableDescriptorView[] TableDescriptorArrayView();

		bool HasModifiedItem();
		bool HasModifiedItem(BaseBusinessKey exceptkey);
		UserSessionSecurity SessionUserSecurity { get; }
		void CloseQuery();
		void CompareWithXmlData();
		void FilterTypePreference(IAlrilixControl ctrl);
		DataSet GetDataSetStructure();
		void SetLockableItem(bool value);
		Type GetType();
		SerializationItemAction CreateSerializationItem();
	}

	public interface IBusinessObjectObsolete
	{
		IBaseElementRows MasterCollection { get; }
	}
}
