using System;

namespace BelriVel.Framework.Business.DataAccess.ObjectMapping.DataContractMapping.Attributes
{
	/// <summary>
	/// Classe i cui valori sono mappati (data contract) sulle proprietà marcate con <see cref="BOPropertyAttribute"/>.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public sealed class BODataContractAttribute : Attribute
	{
	}

	/// <summary>
	/// Proprietà del data contract: nome del campo (o del parametro, se inizia con '@') a cui è mappata.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public sealed class BOPropertyAttribute : Attribute
	{
		private readonly string name;

		public BOPropertyAttribute(string name)
		{
			this.name = name;
		}

		public string Name
		{
			get { return this.name; }
		}
	}

	/// <summary>
	/// Proprietà che fa parte della chiave del data contract: posizione nella chiave e operazioni ammesse.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public sealed class BOPropertyKeyAttribute : Attribute
	{
		public int Position { get; set; }

		public bool DeleteSupported { get; set; }

		public bool UpdateSupported { get; set; }
	}
}
