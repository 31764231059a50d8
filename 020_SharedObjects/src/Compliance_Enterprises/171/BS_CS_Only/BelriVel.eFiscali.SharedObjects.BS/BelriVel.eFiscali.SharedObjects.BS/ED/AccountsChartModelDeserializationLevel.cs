using System;
using System.Windows.Forms;
using ESAEInterfacesExR;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BusinessFilters;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Deserialization;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.Serialization;
using BelriVel.Framework.Errors;
using BelriVel.Framework;
using BelriVel.Framework.BaseBusiness.MasterValidationExpressions;
using BelriVel.Framework.BaseBusiness.MasterComputedFieldsExpressions;
using BelriVel.Framework.Collections;
using BelriVel.Framework.BaseBusiness.Filters;
using BelriVel.Framework.Constants;
using BelriVel.Framework.BusinessDescriptors.BusinessValidationExpressions;
using BelriVel.Framework.BusinessDescriptors.BusinessComputedFieldsExpressions;


namespace BelriVel.eFiscali.SharedObjects.ED
{
	#region " AccountsChartModelDeserializationLevel "
	[global::System.Serializable()]
	public class AccountsChartModelDeserializationLevel : DeserializationLevel
	{
		public AccountsChartModelDeserializationLevel()
		{
		}
	}
	#endregion
}
