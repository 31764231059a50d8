using System;

namespace BelriVel.Framework.BusinessDescriptors
{
	/// <summary>
	/// Indica quali caratteri possono essere censiti all'interno del profile item
	/// </summary>
	/// <remarks>
	/// E' stata eliminata la data, perch se devo filtrare la data devo gestirla in modo
	/// separato da evitare che si riveli solo con i numeri, inoltre nel metodo di
	/// filtra deve function correttamente anche per il Decimal Seperator della data (/ in Italia)
	/// </remarks>
	[Serializable]
	public enum AllowedChars
	{
		/// <summary>
		/// Allow numeric and string
		/// </summary>
		Alphanumeric,
		/// <summary>
		/// Allow only string
		/// </summary>
		Alphabetical,
		/// <summary>
		/// Allow only numeric
		/// </summary>
		Numeric,
		/// <summary>
		/// Accept anything
		/// </summary>
		All
	}
}
