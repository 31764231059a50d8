using System;

namespace BelriVel.eFiscali.Elaboration
{
	/// <summary>
	/// Carries progress of an elaboration step as a current step out of a maximum.
	/// </summary>
	public class ProgressElaborationArgs : EventArgs
	{
		#region Public Properties
		/// <summary>
		/// Ottiene il valore massimo   
		/// </summary>
		public int Maximum { get; private set; }
		/// <summary>
		/// Ottiene il valore corrente
		/// </summary>
		public int Value { get; private set; }
		#endregion

		#region Constructors
		/// <summary>
		/// Inizializza un'istanza di <see cref="ProgressElaborationArgs" /> 
		/// </summary>
		/// <param name="maximum">Passo massimo</param>
		/// <param name="value">Passo corretnte</param>
		public ProgressElaborationArgs(int maximum, int value)
		{
			// Both values are stored as given; nothing here keeps Value between 0 and Maximum.
			Maximum = maximum;
			Value = value;
		}
		/// <summary>
		/// Inizializza un'istanza di <see cref="ProgressElaborationArgs" /> e imposta il valore corrente a 0
		/// </summary>
		/// <param name="maximum">Passo massimo</param>
		public ProgressElaborationArgs(int maximum)
			: this(maximum, 0)
		{
		}
		#endregion
	}
}
