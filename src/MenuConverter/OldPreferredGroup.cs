using BelriVel.Framework.Menu;

namespace MenuConverter
{
	/// <summary>
	/// Gruppo preferiti per disaccoppiare il codice morto dalla
	/// versione nuova
	/// </summary>
	public class OldPreferredGroup : PreferredGroup
	{
		/// <summary>
		/// Gruppo preferiti della versione vecchia
		/// </summary>
		PreferredGroup tag;

		/// <summary>
		/// Codice dell'applicazione che possiede il preferito
		/// </summary>
		private string applicationCode;

		/// <summary>
		/// Permette di leggere l'oggetto preferito
		/// </summary>
		public PreferredGroup TAG
		{
			get
			{
				return tag;
			}
		}

		/// <summary>
		/// Permette di impostare e leggere il codice
		/// dell'applicazione della preferenza
		/// </summary>
		public string ApplicationCode
		{
			get
			{
				return applicationCode;
			}
			set
			{
				applicationCode = value;
			}
		}

		/// <summary>
		/// Costruttore
		/// </summary>
		/// <param name="tag"></param>
		public OldPreferredGroup(PreferredGroup tag) : base(tag.Identity,tag.Description)
		{
			// tag must not be null, because its Identity and Description are passed to the base
			// constructor before this body runs. Identity on the wrapper therefore equals
			// TAG.Identity.
			this.tag = tag;
		}
	}
}
