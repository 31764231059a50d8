namespace BelriVel.eFiscali.SupplyVATOperations.DL {
	using System.Data;
	using BelriVel.Framework.BaseTypes;
	using BelriVel.Framework.BaseTypes.Enumerations;
	using System.Xml.Serialization;
	using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
	using BelriVel.eFiscali.SupplyVATOperations.ENT;
	using BelriVel.eFiscali.SharedObjects.Enumerations;
	using BelriVel.eFiscali.SharedObjects.Entities;
	using BelriVel.Framework.Base.DataQuery;
	using System.Data.SqlTypes;
	using System.Xml.Schema;
	using BelriVel.Framework.DataProvider;
	using BelriVel.Framework.Base.Reflection;
	using BelriVel.Framework.Base;
	using System.Data.Common;
	
    /// <summary>
	///Represents strongly named DataRow class.
	///</summary>
	public partial class VATInvoiceDataIssuedRowsRow : AlrilixDataRow {
	}
}
