using System;
using System.Web;
using System.Web.Services;
using Infragistics.Win.UltraWinGrid;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.UserInterfaces;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.Generated.BS;
using BelriVel.Framework.Generated.DL;
using BelriVel.Framework.Generated.Objects;
							  

namespace BelriVel.Framework.Generated.ED
{
	/// <summary>
	/// Level UsersLicensorsDeserialization
	/// </summary>
	[Serializable]
	public class UsersLicensorsDeserializationLevel: DeserializationLevel
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public UsersLicensorsDeserializationLevel (): base()
		{
		}
	}
}
