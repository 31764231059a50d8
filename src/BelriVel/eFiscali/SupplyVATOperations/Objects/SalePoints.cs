/*
 * Declares the typed row collection for sale points on top of BaseElementRows, binding the
 * SalePoint element type to SalePointDataTable and SalePointRow. Its constants give the element
 * alias and one name per column, and the mapping attributes in SalePointBS refer to them, so
 * renaming a constant changes that mapping. Each constructor passes its arguments unchanged to the
 * base. The overloads choose between an explicit rows array and an autoPopulateRows flag,
 * optionally together with a parent row and either a business object or an entity host.
 */
using System;
using System.Runtime.Serialization;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.Messages;

using BelriVel.eFiscali.SupplyVATOperations.DL;
namespace BelriVel.eFiscali.SupplyVATOperations.Objects {
	/// <summary>
	/// MappingElement here reuses this class's own ElementAlias, the same alias SalePointBS places
	/// on its SalePoints property.
	/// </summary>
	[Serializable]
	[MappingElement(ElementAlias, true)]
	public class SalePoints : BaseElementRows<SalePoint,SalePointDataTable,SalePointRow> {

		#region Class constants
		/// <summary>
		/// The alias shared by the collection and by every MappingField on SalePointBS.
		/// </summary>
		public const string ElementAlias = "SalePoint";

		#region Structure constants
		/// <summary>
		/// Each string equals its constant's identifier, so the column names used in mappings match
		/// the property names on SalePointBS.
		/// </summary>
		public const string Address = "Address";
		public const string MadeDate = "MadeDate";
		public const string MadeUser = "MadeUser";
		public const string CompanyCode = "CompanyCode";
		public const string City = "City";
		public const string Province = "Province";
		public const string ProvisionalCCProvince = "ProvisionalCCProvince";
		public const string ProvisionalREACumulative = "ProvisionalREACumulative";
		public const string ProvisionalREANumber = "ProvisionalREANumber";
		public const string VATYear = "VATYear";
		public const string UnderDimension = "UnderDimension";
		public const string UpdateDate = "UpdateDate";
		public const string UpdateUser = "UpdateUser";
		public const string SalePointName = "SalePointName";
		public const string CCProvince = "CCProvince";
		public const string REACumulative = "REACumulative";
		public const string REANumber = "REANumber";
		public const string SalePointCode = "SalePointCode";
		public const string Company_CompanyName = "Company_CompanyName";
		#endregion

		#endregion

		#region Constructors
		/// <summary>
		/// Protected, so outside code must supply a data table; a subclass such as
		/// SalePointBS.Master can still be built through this one.
		/// </summary>
		protected SalePoints() {
		}

		/// <summary>
		/// Takes a ready-made array of rows instead of the autoPopulateRows flag used by the
		/// overload further down.
		/// </summary>
		public  SalePoints(SalePointDataTable dataTable, SalePointRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, rows, parent, businessObject) {
		}

		public  SalePoints(SalePointDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, parent, entityHost) {
		}

		public  SalePoints(SalePointDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, autoPopulateRows, parent, entityHost) {
		}

		public  SalePoints(SalePointDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, autoPopulateRows, parent, businessObject) {
		}

		public  SalePoints(SalePointDataTable dataTable, SalePointRow[] rows, IBaseElementItemRow parent) : base(dataTable, rows, parent) {
		}

		public  SalePoints(SalePointDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : base(dataTable, autoPopulateRows, parent) {
		}

		public  SalePoints(SalePointDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, parent, businessObject) {
		}

		public  SalePoints(SalePointDataTable dataTable, SalePointRow[] rows) : base(dataTable, rows) {
		}

		public  SalePoints(SalePointDataTable dataTable, bool autoPopulateRows) : base(dataTable, autoPopulateRows) {
		}

		public  SalePoints(SalePointDataTable dataTable) : base(dataTable) {
		}

		/// <summary>
		/// The serialization constructor that the runtime calls to rebuild an instance of this
		/// [Serializable] class, leaving the work to the base.
		/// </summary>
		public SalePoints(SerializationInfo info, StreamingContext context) : base(info, context) {
		}
		#endregion
	}
}
