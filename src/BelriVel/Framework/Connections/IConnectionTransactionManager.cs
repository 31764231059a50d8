using System;

using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.Framework.Connections
{
	///<summary>
	///	<para>
	///		<i>
	///			Interface that implements a transaction persistence management.<br />
	///		</i>
	///	</para>
	///	<para>
	///		In modeller instruments the entity
	///		<see cref="SolraDex.Contract.IHyperlinear">HiperSet/DataLayer</see>
	///		can provides the persistence to an other entity through an interface
	///		like the connection manager interface provides manipulation involving transaction
	///		on storage. This interface provides read and write specialized primitive for
	///		transactional device.<br />
	///		The simplest interface is the
	///		<see cref="IConnectionManager">tabular manager</see>
	///		that there are not supported transactional persistence for
	///		transactional device about continuity assurance.
	///	</para>
	///</summary>
	public interface IConnectionTransactionManager : IDisposable
	{
		/// <summary>
		/// <para>
		/// 	Connection currently used actually in transaction to close the
		/// 	transaction and assure data insert continuity in persistence storage.
		/// </para>
		/// </summary>
		BaseConnection Connection								{ get; }

		/// <summary>
		/// 	Attribute that controlls the state of the transaction management on
		/// 	database storage at time of request. In generality the existence of
		/// 	present transaction artifact is given by the concreteness
		/// 	transaction itself, for example Sql Server Transaction management, that
		/// 	is more precise and fine when applies in concrete storage system management.
		/// </summary>
		GenericTransaction Transaction					{ get; }

		/// <summary>
		/// 	Method performs a precise method invocation through the native
		/// 	Sql request interface in referenced database by the concrete
		/// 	connection manager. The behavior must be dedicated on frendly to be
		/// 	included agent part of the transaction managed in <i>Commit</i> method.
		/// </summary>
		void BeginTransaction();

		/// <summary>
		/// 	Method performs a precise method invocation through the native
		/// 	Sql request interface in referenced database by the concrete
		/// 	connection manager. The behavior must be dedicated on frendly to be
		/// 	included agent part of the transaction managed in <i>Commit</i> method.
		/// </summary>
		void BeginTransaction(object owner);

		/// <summary>
		/// 	Method is given in interface to assure the continuity of data cliend to server
		/// 	or transactional storage about commit method managing.
		/// </summary>
		void Commit();

		/// <summary>
		/// 	Method is given in interface to assure the continuity of data cliend to server
		/// 	or transactional storage about commit method managing.
		/// </summary>
		void Commit(object owner);

		/// <summary>
		/// 	Method is given in interface to reset the state of modify to storage
		/// 	within the transaction management block (starting with a begin transaction request).
		/// </summary>
		void RollBack();

		/// <summary>
		/// 	Method is given in interface to reset the state of modify to storage
		/// 	within the transaction management block (starting with a begin transaction request).
		/// </summary>
		void RollBack(object owner);

		/// <summary>
		/// Tells whether a transaction is currently present, alongside the Transaction object
		/// itself. BeginTransaction, Commit and RollBack each come in a parameterless form and a
		/// form taking an owner object. The interface does not state how the two forms relate, so
		/// each implementation defines whether one owner's commit or rollback can end a transaction
		/// begun by another. The manager extends IDisposable, so whoever holds one should dispose
		/// it when finished.
		/// </summary>
		bool HasTransaction								{ get; }

		/// <summary>
		/// 	Method that implements a system connection manager on database
		/// 	present level of method implementation. If the connection is closed
		/// 	it assures reopen of connection to database storage by concrete ADO.NET
		/// 	level of dependency (references on relative framework assembly present
		/// 	to implement "use of sql interface plumb over").
		/// </summary>
		void Open();

		/// <summary>
		/// 	Method that closes the explicit or leaved open connection on the level
		/// 	of transaction management. If the storage present also an explicit
		/// 	connection to persistence storage with a transaction present synchronization
		/// 	synchronization is assumed through remotely connection exchange (server time
		/// 	growth at transaction management for administrative purpose).
		/// </summary>
		void Close();
	}
}
