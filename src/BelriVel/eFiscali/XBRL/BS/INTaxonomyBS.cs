/*
 * Wraps a single taxonomy master row in a business object built on the INTaxonomyDL,
 * INTaxonomyDataSet and INTaxonomyED types. Every scalar property reads and writes through
 * INTaxonomy_MasterRow, which casts the inherited MasterRow, so each one depends on the base
 * having set a master row first. When there is no master row, reads throw an AlrilixException
 * coded XB008 with the class name as its argument. Writes in that case are dropped without error,
 * and the tag collection reads as null.
 */
using System;
using System.ComponentModel;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.Messages;
using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.eFiscali.XBRL.DL;
using BelriVel.eFiscali.XBRL.ED;
using BelriVel.Framework.BaseTypes;


namespace BelriVel.eFiscali.XBRL.BS {
	[Serializable]
	public class INTaxonomyBS : BusinessObject<INTaxonomyDL, INTaxonomyDataSet, INTaxonomyED> {

		#region Application properties
		/// <summary>
		/// Equals the namespace-qualified name of this class.
		/// </summary>
		public const string BusinessName = "BelriVel.eFiscali.XBRL.BS.INTaxonomyBS";
		/// <summary>
		/// Backing field for the INTaxonomys property. None of the master-row properties below read
		/// it; they go through MasterRow instead.
		/// </summary>
		private INTaxonomys _INTaxonomys;
		#endregion

		#region Constructor
		/// <summary>
		/// Accessible only inside the assembly and to derived types. The other constructors pass
		/// their arguments unchanged to the base business object.
		/// </summary>
		protected internal INTaxonomyBS() : base() { }
		public INTaxonomyBS(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem) { }
		public INTaxonomyBS(BaseConnection connection, InfoSystem infoSystem) : base(connection, infoSystem) { }
		public INTaxonomyBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys) : base(connection, infoSystem,keys) { }
        public INTaxonomyBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction) : base(connection, infoSystem, infoDivisa, transaction) { }
		public INTaxonomyBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection) : base(connection, infoSystem, infoDivisa, transaction, masterCollection) { }
		public INTaxonomyBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys) : base(connection, infoSystem, infoDivisa, transaction, keys) { }
		#endregion
		#region Class properties

		/// <summary>
		/// The true flag matches the one on the INTaxonomys class attribute. The getter and setter
		/// only store the reference and do no null check.
		/// </summary>
		[MappingElementAttribute("INTaxonomy", true)]
		[Bindable(false), Browsable(false)]
		public INTaxonomys INTaxonomys { 
			get { 
				return this._INTaxonomys; 
			}
			set { 
				this._INTaxonomys = value; 
			} 
		}

		/// <summary>
		/// A null MasterRow casts to null, which is what the properties below test for. A non-null
		/// row of another type makes the cast throw InvalidCastException. Because the property is
		/// virtual, a derived class can supply a different row.
		/// </summary>
		protected virtual INTaxonomy INTaxonomy_MasterRow {
			get {
				return (INTaxonomy) (MasterRow);
			}
		}

		[MappingFieldAttribute("INTaxonomy", "TaxonomyCode")]
		public string TaxonomyCode {
			get {
				// Each access of INTaxonomy_MasterRow repeats the cast, so the null check and the
				// read each see whatever MasterRow holds at that moment.
				if (INTaxonomy_MasterRow != null)
					return INTaxonomy_MasterRow.TaxonomyCode;
				else
					throw new AlrilixException(SystemErrors.XB008, new string[] {"INTaxonomyBS"});
			}
			set {
				// With no master row the assigned value is discarded silently, while the getter
				// throws. The same pattern holds for every scalar property here.
				if (INTaxonomy_MasterRow != null)
					INTaxonomy_MasterRow.TaxonomyCode = value;
			}
		}
		[MappingFieldAttribute("INTaxonomy", "MadeDate")]
		public AlrilixDateTime MadeDate {
			get { 
				if (INTaxonomy_MasterRow != null)
					return INTaxonomy_MasterRow.MadeDate;
				else
					throw new AlrilixException(SystemErrors.XB008, new string[] {"INTaxonomyBS"});
			}
			set {
				if (INTaxonomy_MasterRow != null)
					INTaxonomy_MasterRow.MadeDate = value;
			}
		}
		[MappingFieldAttribute("INTaxonomy", "MadeUser")]
		public AlrilixInt MadeUser {
			get { 
				if (INTaxonomy_MasterRow != null)
					return INTaxonomy_MasterRow.MadeUser;
				else
					throw new AlrilixException(SystemErrors.XB008, new string[] {"INTaxonomyBS"});
			}
			set {
				if (INTaxonomy_MasterRow != null)
					INTaxonomy_MasterRow.MadeUser = value;
			}
		}
		[MappingFieldAttribute("INTaxonomy", "TaxonomyDescription")]
		public string TaxonomyDescription {
			get {
				if (INTaxonomy_MasterRow != null)
					return INTaxonomy_MasterRow.TaxonomyDescription;
				else
					throw new AlrilixException(SystemErrors.XB008, new string[] {"INTaxonomyBS"});
			}
			set {
				if (INTaxonomy_MasterRow != null)
					INTaxonomy_MasterRow.TaxonomyDescription = value;
			}
		}
		[MappingFieldAttribute("INTaxonomy", "UpdateDate")]
		public AlrilixDateTime UpdateDate {
			get { 
				if (INTaxonomy_MasterRow != null)
					return INTaxonomy_MasterRow.UpdateDate;
				else
					throw new AlrilixException(SystemErrors.XB008, new string[] {"INTaxonomyBS"});
			}
			set {
				if (INTaxonomy_MasterRow != null)
					INTaxonomy_MasterRow.UpdateDate = value;
			}
		}
		[MappingFieldAttribute("INTaxonomy", "UpdateUser")]
		public AlrilixInt UpdateUser {
			get { 
				if (INTaxonomy_MasterRow != null)
					return INTaxonomy_MasterRow.UpdateUser;
				else
					throw new AlrilixException(SystemErrors.XB008, new string[] {"INTaxonomyBS"});
			}
			set {
				if (INTaxonomy_MasterRow != null)
					INTaxonomy_MasterRow.UpdateUser = value;
			}
		}

		[MappingElementAttribute("INTaxonomyTag")]
		public INTaxonomyTags INTaxonomyTags {
			get { 
				// Unlike the scalar getters, a missing master row yields null here, so callers
				// that iterate the tags must check for null first.
				if(INTaxonomy_MasterRow != null)
					return INTaxonomy_MasterRow.INTaxonomyTags;
				else
					return null;
			}
			set { 
				if(INTaxonomy_MasterRow != null)
					INTaxonomy_MasterRow.INTaxonomyTags = value;
			}
		}

		#endregion

		#region MasterCollection
		/// <summary>
		/// Declares no members. Its compiler-supplied public constructor calls the protected
		/// parameterless INTaxonomys constructor.
		/// </summary>
		public class Master : INTaxonomys { }
		#endregion
	}
}
