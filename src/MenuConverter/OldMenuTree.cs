using BelriVel.Framework.Menu;

namespace MenuConverter
{
	/// <summary>
	/// Classe per disaccopiare il codice morto della vecchia
	/// gestione di tree dal nuovo codice
	/// </summary>
	public class OldMenuTree
	{
		/// <summary>
		/// Menu tree della versione vecchia
		/// </summary>
		private MenuTree tag;

		/// <summary>
		/// Codice dell'applicazione che possiede il tree
		/// </summary>
		private string applicationCode;

		/// <summary>
		/// Ritorna il tag
		/// </summary>
		public MenuTree TAG
		{
			get
			{
				return tag;
			}
		}

		/// <summary>
		/// Permette di impostare e leggere il codice
		/// dell'applicazione che possiede il tree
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
		/// <param name="tree"></param>
		public OldMenuTree(MenuTree tree)
		{
			// The tree is stored as read from the old record. ApplicationCode is set separately
			// and stays null until assigned.
			tag = tree;
		}
	}
}
