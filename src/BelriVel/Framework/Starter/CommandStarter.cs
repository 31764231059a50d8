using System;

namespace BelriVel.Framework.Starter
{
	/// <summary>
	/// Esegue il comando chiesto negli argomenti di avvio (StartingType.Command).
	/// Il framework la crea attraverso la factory: l'applicazione che accetta comandi all'avvio la specializza.
	/// </summary>
	public class CommandStarter
	{
		private readonly Arguments arguments;

		public CommandStarter(Arguments arguments)
		{
			this.arguments = arguments;
		}

		protected Arguments Arguments
		{
			get { return arguments; }
		}

		/// <summary>
		/// Esegue il comando. Il framework da solo non conosce comandi: senza specializzazione il comando non è eseguibile.
		/// </summary>
		public virtual void Start()
		{
			throw new NotSupportedException("command '" + arguments.Command + "' cannot be run: no CommandStarter of the application is registered in the factory");
		}
	}
}
