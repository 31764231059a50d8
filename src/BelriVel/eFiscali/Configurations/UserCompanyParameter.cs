using System;

namespace BelriVel.eFiscali.Configurations
{
	/// <summary>
	/// Parametri di configurazione appartenenti a un utente.
	/// </summary>
	public class UserCompanyParameter
	{
		private String companyCode;
		private Object parameterValue;
		/// <summary>
		/// Codice dell'azienda
		/// </summary>
		public String CompanyCode
		{
			get { return this.companyCode; }
			set { this.companyCode = value; }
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
			if (obj == null || GetType() != obj.GetType())
				return false;
			UserCompanyParameter param = obj as UserCompanyParameter;
			// Identity is the company code alone. Value is ignored, so two entries for the same
			// company are equal whatever they hold. CompanyCode must be non-null before comparing.
			return CompanyCode.Equals(param.CompanyCode);
		}
		/// <summary>
		/// Override del GetHashCode.
		/// </summary>
		public override int GetHashCode()
		{
			// Hashes the same key Equals compares, so equal entries share a hash.
			return CompanyCode.GetHashCode();
		}
	}
}
