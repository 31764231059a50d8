using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using System.Xml.Schema;
using BelriVel.Framework.Business.dataProvider;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.ValidationRules;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Foundations;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.AlrilixException;
using BelriVel.Framework.UserInterfaces.Forms;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.UserInterfaces;
using BelriVel.Framework.Communications.SOAPWebServices;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.DataCollection;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.DataObjects;
using BelriVel.Framework.Runtime;
using BelriVel.Framework.Generated.BS;
using BelriVel.Framework.Generated.DL;
using BelriVel.Framework.Generated.Objects;

namespace BelriVel.Framework.Generated.ED
{
}
