using System.Windows.Forms;

namespace BelriVel.eFiscali.SharedObjects.UI
{
	/// <summary>
	/// Visualizzazione dei messaggi all'utente delle form eFiscali, con l'icona del livello del messaggio.
	/// </summary>
	public static class MessageView
	{
		/// <summary>
		/// Livello del messaggio
		/// </summary>
		public enum Level
		{
			Info,
			Information,
			Ok,
			Warning,
			Alert,
			Error,
			Exception,
			Fatal
		}

		public static DialogResult Show(Level level, string message)
		{
			return MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, GetIcon(level));
		}

		private static MessageBoxIcon GetIcon(Level level)
		{
			switch (level)
			{
				case Level.Warning:
				case Level.Alert:
					return MessageBoxIcon.Warning;
				case Level.Error:
				case Level.Exception:
				case Level.Fatal:
					return MessageBoxIcon.Error;
				default:
					return MessageBoxIcon.Information;
			}
		}
	}
}
