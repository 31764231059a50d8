/*
 * Wraps one sale point record as a business object: each public property reads or writes one
 * column of the current master row, reached through SalePoint_MasterRow, which casts the base
 * class's MasterRow to SalePoint. Reading any column while there is no master row throws
 * AlrilixException with ST_BusinessObjectMasterRowNullException. Writing one in that state is
 * dropped without any error, so a caller must have a master row in place before it reads. The
 * MappingField and MappingElement attributes tie each property, and the SalePoints collection, to
 * the alias and column-name constants declared on SalePoints, so those constants and these
 * properties must change together. The constructors only pass their arguments on to
 * BusinessObject.
 */
using System;
using System.ComponentModel;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.Messages;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.Messages;

using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.ED;
namespace BelriVel.eFiscali.SupplyVATOperations.BS {
	/// <summary>
	/// Typed over the sale point data layer, data set and ED types; this class defines no loading
	/// or saving of its own and adds only typed accessors over what the base exposes.
	/// </summary>
	[Serializable]
	public class SalePointBS : BusinessObject<SalePointDL,SalePointDataSet,SalePointED> {
		#region Class constants

		/// <summary>
		/// Holds the namespace-qualified class name as a literal, so renaming the class or its
		/// namespace does not update it.
		/// </summary>
		public const string BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.SalePointBS";

		#endregion

		#region Class attributes

		/// <summary>
		/// Backing store for the SalePoints property; within this class only that property's setter
		/// writes it, so it stays null until something assigns it.
		/// </summary>
		private SalePoints _SalePoints;

		#endregion

		#region Constructors

		/// <summary>
		/// Reachable only from this assembly or from subclasses, and sets nothing beyond what
		/// base() does.
		/// </summary>
		protected internal SalePointBS() : base() {
		}

		/// <summary>
		/// The public overloads differ only in what they hand to the base: a Connection or
		/// BaseConnection, business keys, a currency info plus transaction, or a master collection.
		/// </summary>
		public SalePointBS(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem) {
		}

		public SalePointBS(BaseConnection connection, InfoSystem infoSystem) : base(connection, infoSystem) {
		}
 
		public SalePointBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys) : base(connection, infoSystem, keys) {
		}

		public SalePointBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction) : base(connection, infoSystem, infoDivisa, transaction) {
		}
 
		/// <summary>
		/// Takes an existing IBaseElementRows as the master collection instead of leaving the base
		/// to supply one.
		/// </summary>
		public SalePointBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection) : base(connection, infoSystem, infoDivisa, transaction, masterCollection) {
		}

		public SalePointBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys) : base(connection, infoSystem, infoDivisa, transaction, keys) {
		}
		#endregion

		#region Object properties

		/// <summary>
		/// Browsable and Bindable false keep the collection out of designer property grids and
		/// data-binding lists, while MappingElement still ties it to the "SalePoint" alias.
		/// </summary>
		[Browsable(false)]
		[Bindable(false)]
		[MappingElement(SalePoints.ElementAlias, true)]
		public SalePoints SalePoints {
			get { return _SalePoints; }
			set { _SalePoints = value; }
		}

		/// <summary>
		/// A null MasterRow gives null here, which every property checks, but a MasterRow of
		/// another row type makes the cast itself throw InvalidCastException before any check runs.
		/// </summary>
		protected virtual SalePoint SalePoint_MasterRow { get { return (SalePoint) MasterRow; } }

		/// <summary>
		/// Every column property follows this pattern: the getter throws when there is no master
		/// row, while the setter skips the write, so assigning before a row exists loses the value
		/// without notice.
		/// </summary>
		[MappingField(SalePoints.ElementAlias, SalePoints.Address)]
		public string Address {
			get {
				if (SalePoint_MasterRow != null) {

					return SalePoint_MasterRow.Address;
				} else {

					throw new AlrilixException(SystemErrors.ST_BusinessObjectMasterRowNullException, "SalePointBS");
				}
			} set {

				if (SalePoint_MasterRow != null) {

					SalePoint_MasterRow.Address = value;
				}
			}
		}

		/// <summary>
		/// Returns the framework AlrilixDateTime exactly as the row holds it; any conversion to
		/// DateTime is left to the caller.
		/// </summary>
		[MappingField(SalePoints.ElementAlias, SalePoints.MadeDate)]
		public AlrilixDateTime MadeDate {
			get {
				if (SalePoint_MasterRow != null) {

					return SalePoint_MasterRow.MadeDate;
				} else {

					throw new AlrilixException(SystemErrors.ST_BusinessObjectMasterRowNullException, "SalePointBS");
				}
			} set {

				if (SalePoint_MasterRow != null) {

					SalePoint_MasterRow.MadeDate = value;
				}
			}
		}

		/// <summary>
		/// Typed AlrilixInt like the other numeric columns, so the row's value comes back in the
		/// framework wrapper and not as a plain int.
		/// </summary>
		[MappingField(SalePoints.ElementAlias, SalePoints.MadeUser)]
		public AlrilixInt MadeUser {
			get {
				if (SalePoint_MasterRow != null) {

					return SalePoint_MasterRow.MadeUser;
				} else {

					throw new AlrilixException(SystemErrors.ST_BusinessObjectMasterRowNullException, "SalePointBS");
				}
			} set {

				if (SalePoint_MasterRow != null) {

					SalePoint_MasterRow.MadeUser = value;
				}
			}
		}

		[MappingField(SalePoints.ElementAlias, SalePoints.CompanyCode)]
		public string CompanyCode {
			get {
				if (SalePoint_MasterRow != null) {

					return SalePoint_MasterRow.CompanyCode;
				} else {

					throw new AlrilixException(SystemErrors.ST_BusinessObjectMasterRowNullException, "SalePointBS");
				}
			} set {

				if (SalePoint_MasterRow != null) {

					SalePoint_MasterRow.CompanyCode = value;
				}
			}
		}

		[MappingField(SalePoints.ElementAlias, SalePoints.City)]
		public string City {
			get {
				if (SalePoint_MasterRow != null) {

					return SalePoint_MasterRow.City;
				} else {

					throw new AlrilixException(SystemErrors.ST_BusinessObjectMasterRowNullException, "SalePointBS");
				}
			} set {

				if (SalePoint_MasterRow != null) {

					SalePoint_MasterRow.City = value;
				}
			}
		}

		[MappingField(SalePoints.ElementAlias, SalePoints.Province)]
		public string Province {
			get {
				if (SalePoint_MasterRow != null) {

					return SalePoint_MasterRow.Province;
				} else {

					throw new AlrilixException(SystemErrors.ST_BusinessObjectMasterRowNullException, "SalePointBS");
				}
			} set {

				if (SalePoint_MasterRow != null) {

					SalePoint_MasterRow.Province = value;
				}
			}
		}

		[MappingField(SalePoints.ElementAlias, SalePoints.ProvisionalCCProvince)]
		public string ProvisionalCCProvince {
			get {
				if (SalePoint_MasterRow != null) {

					return SalePoint_MasterRow.ProvisionalCCProvince;
				} else {

					throw new AlrilixException(SystemErrors.ST_BusinessObjectMasterRowNullException, "SalePointBS");
				}
			} set {

				if (SalePoint_MasterRow != null) {

					SalePoint_MasterRow.ProvisionalCCProvince = value;
				}
			}
		}

		[MappingField(SalePoints.ElementAlias, SalePoints.ProvisionalREACumulative)]
		public AlrilixInt ProvisionalREACumulative {
			get {
				if (SalePoint_MasterRow != null) {

					return SalePoint_MasterRow.ProvisionalREACumulative;
				} else {

					throw new AlrilixException(SystemErrors.ST_BusinessObjectMasterRowNullException, "SalePointBS");
				}
			} set {

				if (SalePoint_MasterRow != null) {

					SalePoint_MasterRow.ProvisionalREACumulative = value;
				}
			}
		}

		[MappingField(SalePoints.ElementAlias, SalePoints.ProvisionalREANumber)]
		public string ProvisionalREANumber {
			get {
				if (SalePoint_MasterRow != null) {

					return SalePoint_MasterRow.ProvisionalREANumber;
				} else {

					throw new AlrilixException(SystemErrors.ST_BusinessObjectMasterRowNullException, "SalePointBS");
				}
			} set {

				if (SalePoint_MasterRow != null) {

					SalePoint_MasterRow.ProvisionalREANumber = value;
				}
			}
		}

		[MappingField(SalePoints.ElementAlias, SalePoints.VATYear)]
		public AlrilixInt VATYear {
			get {
				if (SalePoint_MasterRow != null) {

					return SalePoint_MasterRow.VATYear;
				} else {

					throw new AlrilixException(SystemErrors.ST_BusinessObjectMasterRowNullException, "SalePointBS");
				}
			} set {

				if (SalePoint_MasterRow != null) {

					SalePoint_MasterRow.VATYear = value;
				}
			}
		}

		/// <summary>
		/// The only AlrilixBool column; it uses the same guarded get and unguarded set as the rest.
		/// </summary>
		[MappingField(SalePoints.ElementAlias, SalePoints.UnderDimension)]
		public AlrilixBool UnderDimension {
			get {
				if (SalePoint_MasterRow != null) {

					return SalePoint_MasterRow.UnderDimension;
				} else {

					throw new AlrilixException(SystemErrors.ST_BusinessObjectMasterRowNullException, "SalePointBS");
				}
			} set {

				if (SalePoint_MasterRow != null) {

					SalePoint_MasterRow.UnderDimension = value;
				}
			}
		}

		[MappingField(SalePoints.ElementAlias, SalePoints.UpdateDate)]
		public AlrilixDateTime UpdateDate {
			get {
				if (SalePoint_MasterRow != null) {

					return SalePoint_MasterRow.UpdateDate;
				} else {

					throw new AlrilixException(SystemErrors.ST_BusinessObjectMasterRowNullException, "SalePointBS");
				}
			} set {

				if (SalePoint_MasterRow != null) {

					SalePoint_MasterRow.UpdateDate = value;
				}
			}
		}

		[MappingField(SalePoints.ElementAlias, SalePoints.UpdateUser)]
		public AlrilixInt UpdateUser {
			get {
				if (SalePoint_MasterRow != null) {

					return SalePoint_MasterRow.UpdateUser;
				} else {

					throw new AlrilixException(SystemErrors.ST_BusinessObjectMasterRowNullException, "SalePointBS");
				}
			} set {

				if (SalePoint_MasterRow != null) {

					SalePoint_MasterRow.UpdateUser = value;
				}
			}
		}

		[MappingField(SalePoints.ElementAlias, SalePoints.SalePointName)]
		public string SalePointName {
			get {
				if (SalePoint_MasterRow != null) {

					return SalePoint_MasterRow.SalePointName;
				} else {

					throw new AlrilixException(SystemErrors.ST_BusinessObjectMasterRowNullException, "SalePointBS");
				}
			} set {

				if (SalePoint_MasterRow != null) {

					SalePoint_MasterRow.SalePointName = value;
				}
			}
		}

		[MappingField(SalePoints.ElementAlias, SalePoints.CCProvince)]
		public string CCProvince {
			get {
				if (SalePoint_MasterRow != null) {

					return SalePoint_MasterRow.CCProvince;
				} else {

					throw new AlrilixException(SystemErrors.ST_BusinessObjectMasterRowNullException, "SalePointBS");
				}
			} set {

				if (SalePoint_MasterRow != null) {

					SalePoint_MasterRow.CCProvince = value;
				}
			}
		}

		[MappingField(SalePoints.ElementAlias, SalePoints.REACumulative)]
		public AlrilixInt REACumulative {
			get {
				if (SalePoint_MasterRow != null) {

					return SalePoint_MasterRow.REACumulative;
				} else {

					throw new AlrilixException(SystemErrors.ST_BusinessObjectMasterRowNullException, "SalePointBS");
				}
			} set {

				if (SalePoint_MasterRow != null) {

					SalePoint_MasterRow.REACumulative = value;
				}
			}
		}

		[MappingField(SalePoints.ElementAlias, SalePoints.REANumber)]
		public string REANumber {
			get {
				if (SalePoint_MasterRow != null) {

					return SalePoint_MasterRow.REANumber;
				} else {

					throw new AlrilixException(SystemErrors.ST_BusinessObjectMasterRowNullException, "SalePointBS");
				}
			} set {

				if (SalePoint_MasterRow != null) {

					SalePoint_MasterRow.REANumber = value;
				}
			}
		}

		[MappingField(SalePoints.ElementAlias, SalePoints.SalePointCode)]
		public string SalePointCode {
			get {
				if (SalePoint_MasterRow != null) {

					return SalePoint_MasterRow.SalePointCode;
				} else {

					throw new AlrilixException(SystemErrors.ST_BusinessObjectMasterRowNullException, "SalePointBS");
				}
			} set {

				if (SalePoint_MasterRow != null) {

					SalePoint_MasterRow.SalePointCode = value;
				}
			}
		}

		/// <summary>
		/// Mapped to a column constant of the same name like every other property, and its setter
		/// writes to the master row just as the others do.
		/// </summary>
		[MappingField(SalePoints.ElementAlias, SalePoints.Company_CompanyName)]
		public string Company_CompanyName {
			get {
				if (SalePoint_MasterRow != null) {

					return SalePoint_MasterRow.Company_CompanyName;
				} else {

					throw new AlrilixException(SystemErrors.ST_BusinessObjectMasterRowNullException, "SalePointBS");
				}
			} set {

				if (SalePoint_MasterRow != null) {

					SalePoint_MasterRow.Company_CompanyName = value;
				}
			}
		}
		#endregion

		#region Class definitions
		/// <summary>
		/// Adds no members; its implicit public parameterless constructor can call SalePoints'
		/// protected one, so Master can be created without a data table, which SalePoints itself
		/// does not allow from outside.
		/// </summary>
		public class Master : SalePoints {

		}
		#endregion
	}
}
