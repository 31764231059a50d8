using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.Framework.Menu
{
	[Serializable()]
	public class AccessPolicyInformation: ISerializable, ICloneable
	{
		private string applicationCode;
		private string companyCode;
		private AlrilixInt userId;
		private ModuleExpression module;

		public string ApplicationCode
		{
			get {return this.applicationCode;}
			set {this.applicationCode = value;}
		}

		public string CompanyCode
		{
			get {return this.companyCode;}
			set {this.companyCode = value;}
		}

		public AlrilixInt UserId
		{
			get {return this.userId;}
			set {this.userId = value;}
		}

		public ModuleExpression Module
		{
			get { return this.module; }
			set { this.module = value; }
		}

		public AccessPolicyInformation(): base()
		{
			this.userId = (AlrilixInt)(string)null;
			this.module = new ModuleExpression();
		}

		#region Constructor de serializacion
		public AccessPolicyInformation(SerializationInfo info, StreamingContext context): base()
		{
			//Acceder a campos de la información
			int serializationVersion = info.GetInt32("serialization_version");

			if (serializationVersion == 3) {
				applicationCode = info.GetString("applicationCode");
				companyCode = info.GetString("companyCode");
				userId = AlrilixInt.Parse(info.GetString("userId"));
				module = (ModuleExpression) info.GetValue("module", typeof(ModuleExpression));
			} else if (serializationVersion == 2) {
				applicationCode = info.GetString("applicationCode");
				companyCode = info.GetString("companyCode");
				userId = new AlrilixInt(info.GetInt32("userId"));
				module = (ModuleExpression) info.GetValue("module", typeof(ModuleExpression));
			} else if (serializationVersion == 1) {
				applicationCode = info.GetString("applicationCode");
				companyCode = info.GetString("companyCode");
				userId = info.GetInt32("userId");
				module = new ModuleExpression();
			}
		}
		#endregion

		#region ISerializer Members

		[SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Versión de la serialización de esta clase.
			info.AddValue ("serialization_version", 3);
			info.AddValue ("applicationCode", applicationCode);
			info.AddValue ("companyCode", companyCode);
			info.AddValue ("userId", userId.ToString());
			info.AddValue ("module", module);
		}

		#endregion
		#region ICloneable Members

		public object Clone()
		{
			AccessPolicyInformation clon = new AccessPolicyInformation();
			clon.applicationCode = this.applicationCode;
			clon.companyCode = this.companyCode;
			clon.userId = this.userId;
			clon.module = (ModuleExpression) this.module.Clone();

			return clon;
		}

		#endregion
	}
}
