using System;


namespace BelriVel.eFiscali.Configurations
{
	/// <summary>
	/// Parametri di configurazione appartenenti a un utente.
	/// </summary>
	public class UserParameter
	{
		private Int32 userCode;
		private String userName;
		private Object parameterValue;
		/// <summary>
		/// Codice dell'utente
		/// </summary>
		public Int32 UserCode
		{
			get { return this.userCode; }
			set { this.userCode = value; }
		}
		/// <summary>
		/// Nome dell'utente
		/// </summary>
		public String UserName
		{
			get { return this.userName; }
			set { this.userName = value; }
		}
		/// <summary>
		/// Valore del parametro.
		/// </summary>
		public Object Value
		{
			get { return this.parameterValue; }
			set { this.parameterValue = value; }
		}
		/// <summary>
		/// Override dell'equals.
		/// </summary>
		public override bool Equals(object obj)
		{
			// Types must match exactly, so an instance of a derived class never equals a base one.
			if (obj == null || GetType() != obj.GetType()) 
				return false;
			UserParameter param = obj as UserParameter;
			// Only UserCode decides equality. UserName and Value are ignored, so entries with the
			// same code collapse as set members or dictionary keys.
			return UserCode .Equals(param.UserCode);
		}
		/// <summary>
		/// Override del GetHashCode.
		/// </summary>
		public override int GetHashCode()
		{
			// Must use the same field as Equals. UserCode is a value type, so this never throws.
			return UserCode.GetHashCode();
		}
	}
}
