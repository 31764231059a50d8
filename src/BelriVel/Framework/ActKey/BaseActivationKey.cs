using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;
namespace BelriVel.Framework.ActKey
{

	/// <summary>
	/// BaseActivationKey is the base structure for managing a Key
	/// </summary>
	[Serializable]
	public abstract class BaseActivationKey : ISerializable
	{
		/// <summary>
		/// Gets the moduli ATTIVI
		/// </summary>
		public abstract List<uint> AvailableModules
		{
			get;
		}

		/// <summary>
		/// Gets IsValid
		/// </summary>
		public abstract bool IsValid
		{
			get;
		}

		/// <summary>
		/// Gets the utenti attivi
		/// </summary>
		public abstract uint AvailableUsers
		{
			get;
		}

		/// <summary>
		/// Gets the Livello di sottoscrizione
		/// </summary>
		public abstract uint Level
		{
			get;
		}

		/// <summary>
		/// Ottiene la versione di validità.
		/// </summary>
		public abstract string Release
		{
			get;
		}

		/// <summary>
		/// Verifica se la versione passata è valida.
		/// </summary>
		/// <param name="release"></param>
		/// <returns></returns>
		public abstract bool IsReleaseValid(string release);
		
		/// <summary>
		/// Scompone una chiave nel suo nome e parametri.
		/// </summary>
		/// <param name="longKey">Chiave in formato lungo</param>
		/// <param name="companyName">Nome della società</param>
		/// <param name="vatNumber">P.Iva della società</param>
		/// <param name="product">Codice del prodotto</param>
		/// <param name="classCode">Classe dell'attivazione</param>
		/// <param name="port">Porta del key server a cui è associata</param>
		/// <param name="serial">Numero di serie univoco</param>
		/// <param name="activationKey"> Activation key</param>
		protected abstract void ParsePackedKey(string longKey, out string companyName, out string vatNumber, out string product, out string classCode, out string port, out string serial, out string activationKey);

		/// <summary>
		/// Crea una chiave concatenando i suoi parametri
		/// </summary>
		/// <param name="companyName">Nome della società</param>
		/// <param name="vatNumber">P.Iva della società</param>
		/// <param name="product">Codice del prodotto</param>
		/// <param name="classCode">Classe dell'attivazione</param>
		/// <param name="port">Porta del key server a cui è associata.</param>
		/// <param name="serial">Numero di serie univoco</param>
		/// <param name="activationKey">Chiave crittografata</param>
		/// <returns></returns>
		protected abstract string MakePackedKey(string companyName, string vatNumber, string product, string classCode, string port, string serial, string activationKey);

		/// <summary>
		/// Crea un nuovo oggetto specializzato IProduct
		/// </summary>
		/// <param name="companyName">Nome della società</param>
		/// <param name="vatNumber">P.Iva della società</param>
		/// <param name="product">Codice del prodotto</param>
		/// <param name="classCode">Classe dell'attivazione</param>
		/// <param name="port">Porta del key server a cui è associata.</param>
		/// <param name="serial">Numero si serie univoco</param>
		/// <param name="activationKey">Chiave crittografata</param>
		/// <returns></returns>
		protected abstract IProduct CreateProductInstance(string companyName, string vatNumber, string product, string classCode, string port, string serial, string activationKey);

		/// <summary>
		/// Codice del prodotto
		/// </summary>
		public virtual string ProductCode
		{
			get
			{
				return productCode;
			}
		}

		/// <summary>
		/// Classe di attivazione
		/// </summary>
		public virtual string Class
		{
			get
			{
				return classCode;
			}
		}

		/// <summary>
		/// Porta di attivazione
		/// </summary>
		public virtual string Port
		{
			get
			{
				return portCode;
			}
		}

		/// <summary>
		/// Numero di serie 
		/// </summary>
		public virtual string SerialNumber
		{
			get
			{
				return serialNumber;
			}
		}

		/// <summary>
		/// Chiave crittografata
		/// </summary>
		public virtual string Key
		{
			get
			{
				return key;
			}
		}

		/// <summary>
		/// Nome della società
		/// </summary>
		public virtual string CompanyName
		{
			get
			{
				return companyName;
			}
		}

		/// <summary>
		/// P.Iva della società
		/// </summary>
		public virtual string VatNumber
		{
			get
			{
				return vatNumber;
			}
		}

		/// <summary>
		/// Accesso alle proprietà ed ai metodi del prodotto
		/// </summary>
		public virtual IProduct Product
		{
			get
			{
				return product;
			}
		}

		/// <summary>
		/// Verifica se un modulo è attivo
		/// </summary>
		/// <param name="moduleNumber">codice del modulo da verificare (numero univoco)</param>
		/// <returns>se è attivo o meno</returns>
		public virtual bool IsModuleActive(uint moduleNumber)
		{
			return this.product.ModuleExist(moduleNumber);
		}

		/// <summary>
		/// Verifica se un modulo esiste
		/// </summary>
		/// <param name="moduleNumber">codice del modulo da verificare (numero univoco)</param>
		/// <returns>se esiste</returns>
		public bool ModuleExist(uint moduleNumber)
		{
			return this.product.ModuleExist(moduleNumber);
		}

		/// <summary>
		/// Restituisce il numero univoco di un modulo
		/// </summary>
		/// <param name="moduleName">nome logico del modulo</param>
		/// <returns>il numero univoco del modulo corrispondente</returns>
		public uint GetModuleNumber(string moduleName)
		{
			return this.product.GetModuleNumber(moduleName);
		}

		/// <summary>
		/// Restituisce il nome di un modulo
		/// </summary>
		/// <param name="moduleNumber">numero univoco del modulo (codice)</param>
		/// <returns>il nome logico (testuale) corrispondente</returns>
		public string GetModuleName(uint moduleNumber)
		{
			return this.product.GetModuleName(moduleNumber);
		}

		/// <summary>
		/// Base deserialization constructor.
		/// </summary>
		/// <param name="info">see <c>ISerializable</c></param>
		/// <param name="context">see <c>ISerializable</c></param>
		protected BaseActivationKey(SerializationInfo info, StreamingContext context)
		{
			key = info.GetString("key");
			productCode = info.GetString("productCode");
			classCode = info.GetString("classCode");
			portCode = info.GetString("portCode");
			serialNumber = info.GetString("serialNumber");
			companyName = info.GetString("companyName");
			vatNumber = info.GetString("vatNumber");

			if (!IsValid)
				throw new Exception("key is not valid");
		}

		/// <summary>
		/// Constructs a new Activation Key using the packed form
		/// </summary>
		/// <param name="packedActivationKey">Packed key</param>
		public BaseActivationKey(string packedActivationKey)
		{
			ParsePackedKey(packedActivationKey, out this.companyName, out this.vatNumber, out this.productCode, out this.classCode, out this.portCode, out this.serialNumber, out this.key);

			this.product = CreateProductInstance(companyName, vatNumber, productCode, classCode, portCode, serialNumber, key);
		}

		/// <summary>
		/// Constructs a new Activation Key using the long form
		/// </summary>
		/// <param name="companyName">Nome della società</param>
		/// <param name="vatNumber">P.Iva della società</param>
		/// <param name="product">Codice del prodotto</param>
		/// <param name="classCode">Classe dell'attivazione</param>
		/// <param name="port">Porta del key server a cui è associata.</param>
		/// <param name="serial">Numero di serie univoco</param>
		/// <param name="activationKey">Chiave crittografata</param>
		public BaseActivationKey(string companyName, string vatNumber, string product, string classCode, string port, string serial, string activationKey)
		{
			this.productCode = product;
			this.portCode = port;
			this.classCode = classCode;
			this.serialNumber = serial;
			this.key = activationKey;
			this.companyName = companyName;
			this.vatNumber = vatNumber;

			this.product = CreateProductInstance(companyName, vatNumber, productCode, classCode, portCode, serialNumber, key);
		}

		/// <summary>
		/// Base serialization method (please, override as needed).
		/// </summary>
		/// <param name="info">see <c>ISerializable</c></param>
		/// <param name="context">see <c>ISerializable</c></param>
		[System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("key", key);
			info.AddValue("productCode", productCode);
			info.AddValue("classCode", classCode);
			info.AddValue("portCode", portCode);
			info.AddValue("serialNumber", serialNumber);
			info.AddValue("companyName", companyName);
			info.AddValue("vatNumber", vatNumber);
		}

		/// <summary>
		/// Fully packed key (readonly).
		/// </summary>
		public string PackedActivationKey
		{
			get
			{
				return MakePackedKey(CompanyName, VatNumber, ProductCode, Class, Port, SerialNumber, Key);
			}
		}

		/// <summary>
		/// Standard equals
		/// </summary>
		/// <param name="obj">Object to be compared to this one</param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			if ((null == obj) || (obj as BaseActivationKey == null))
				return false;


			return ((BaseActivationKey)obj).PackedActivationKey.Equals(this.PackedActivationKey);
		}
		/// <summary>
		/// Standard getHashCode
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			return this.PackedActivationKey.GetHashCode();
		}

		/// <summary>
		/// Standard operator
		/// </summary>
		/// <param name="o1"></param>
		/// <param name="o2"></param>
		/// <returns></returns>
		public static bool operator ==(BaseActivationKey o1, BaseActivationKey o2)
		{
			if ((object)o1 != null)
				return o1.Equals(o2);
			else
				return (object)o2 == null;
		}

		/// <summary>
		/// Standard operator
		/// </summary>
		/// <param name="o1"></param>
		/// <param name="o2"></param>
		/// <returns></returns>
		public static bool operator !=(BaseActivationKey o1, BaseActivationKey o2)
		{
			return !(o1 == o2);
		}

		#region Variabili privata

		/// <summary>
		/// Chiave crittografata
		/// </summary>
		private readonly string key;

		/// <summary>
		/// Codice del prodotto
		/// </summary>
		private readonly string productCode;

		/// <summary>
		/// Classe di attivazioen
		/// </summary>
		private readonly string classCode;

		/// <summary>
		/// porta di attivazione
		/// </summary>
		private readonly string portCode;

		/// <summary>
		/// Numero di serie
		/// </summary>
		private readonly string serialNumber;

		/// <summary>
		/// Nome della società
		/// </summary>
		private readonly string companyName;

		/// <summary>
		/// P.Iva della società
		/// </summary>
		private readonly string vatNumber;

		/// <summary>
		/// Accesso alle proprietà ed ai metodi del prodotto
		/// </summary>
		private readonly IProduct product;
		#endregion
	}
}
