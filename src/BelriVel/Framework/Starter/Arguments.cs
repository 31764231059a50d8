using System;

namespace BelriVel.Framework.Starter
{
	/// <summary>
	/// Gli argomenti di avvio del programma. Un argomento "Nome=Valore" (anche preceduto da '/' o '-')
	/// è leggibile per nome; l'argomento "Command" fa partire il programma come esecuzione di un comando.
	/// </summary>
	[Serializable]
	public class Arguments
	{
		public const string CommandArgument = "Command";

		private readonly string[] values;

		public Arguments(params string[] args)
		{
			this.values = args ?? new string[0];
		}

		/// <summary>Gli argomenti così come passati al programma.</summary>
		public string[] Values
		{
			get { return (string[])values.Clone(); }
		}

		/// <summary>
		/// Il valore dell'argomento "nome=valore" col nome dato (senza distinzione di maiuscole), null se assente.
		/// </summary>
		public string this[string name]
		{
			get
			{
				foreach (string arg in values)
				{
					if (arg == null)
					{
						continue;
					}
					string text = arg.TrimStart('/', '-');
					int equals = text.IndexOf('=');
					string argName = equals < 0 ? text : text.Substring(0, equals);
					if (string.Equals(argName.Trim(), name, StringComparison.OrdinalIgnoreCase))
					{
						return equals < 0 ? string.Empty : text.Substring(equals + 1).Trim();
					}
				}
				return null;
			}
		}

		/// <summary>Il comando da eseguire, null se il programma parte normalmente.</summary>
		public string Command
		{
			get { return this[CommandArgument]; }
		}

		public StartingType StartingType
		{
			get { return string.IsNullOrEmpty(Command) ? StartingType.Normal : StartingType.Command; }
		}
	}
}
