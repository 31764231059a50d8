using System;

namespace BelriVel.Framework.UserInterfaces.BaseForm
{
	/// <summary>
	/// Elenco delle possibili origini/destinazioni di informazioni di layout.
	/// </summary>
	[Flags]
	public enum StorageMedia : short
	{
		/// <summary>
		/// Segnala che le informazioni devono essere salvate/lette dal registry di Windows
		/// </summary>
		Registry = 1,

		/// <summary>
		/// Segnala che le informazioni devono essere salvate/lette da una tabella di database
		/// </summary>
		Database = 2,

		/// <summary>
		/// Segnala che le informazioni devono essere salvate/lette da un file sull file system
		/// </summary>
		File = 4
	}

	/// <summary>
	/// Definisce le operazioni di base supportate da una classe che permette la serializzazione
	/// di una dimensione/layout nella memoria permanente.
	/// </summary>
	/// <typeparam name="T"></typeparam>
	interface IMediaSaver<T> : IDisposable
		where T:IBaseInfoControl<T>
	{
		/// <summary>
		/// T must implement IBaseInfoControl&lt;T&gt;, which lets it be rebuilt from a string with
		/// FromString. The saver is IDisposable, so release it after Save or Load.
		/// </summary>
		void Save(T infoToSerialize);
		T Load();
	}
}
