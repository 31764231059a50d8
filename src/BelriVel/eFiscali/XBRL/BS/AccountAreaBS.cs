/*
 * Wraps one AccountArea record as a business object whose mapped properties read and write the
 * master row supplied by the base class. Every getter throws AlrilixException when no master row
 * is loaded, and every setter does nothing in that case. When a new record is created, NewInternal
 * fills in the company code and company name from the CompanyMasterBS record found under the info
 * system's company name. Two other operations pass straight to the data layer with this object's
 * connection and transaction: a check for whether a company has exactly one area, and a bulk
 * removal driven by a parameter object.
 */
using System;
using System.Xml.Xsl;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Messages;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.eFiscali.XBRL.DL;
using BelriVel.eFiscali.XBRL.ED;
using BelriVel.eFiscali.XBRL.Objects;


namespace BelriVel.eFiscali.XBRL.BS
{
	[Serializable]
	public class AccountAreaBS : BusinessObject<AccountAreaDL, AccountAreaDataSet, AccountAreaED>
	{
		/// <summary>
		/// Same string as typeof(AccountAreaBS).FullName, the value the facade passes to
		/// BusinessObjectFactory to create instances.
		/// </summary>
		public const string BusinessName = "BelriVel.eFiscali.XBRL.BS.AccountAreaBS";

		/// <summary>
		/// Backing field for the AccountArea row collection; the property has no logic beyond get
		/// and set, and the Bindable and Browsable attributes keep it out of data binding and
		/// property grids.
		/// </summary>
		AccountAreas _AccountAreas;
		[System.ComponentModel.Bindable( false )]
		[System.ComponentModel.Browsable( false )]
		[MappingElement( "AccountArea", true )]
		public AccountAreas AccountAreas
		{
			get { return _AccountAreas; }
			set
			{
				_AccountAreas = value;
			}
		}

		/// <summary>
		/// Casts the base MasterRow to AccountArea and yields null when no row is loaded. Every
		/// mapped property below tests this value first.
		/// </summary>
		protected virtual AccountArea AccountArea_MasterRow
		{
			get { return ( AccountArea )MasterRow; }
		}

		/// <summary>
		/// Each mapped property follows the same rule: reading without a master row throws
		/// InvalidOperation, and writing without one is dropped. Any value assigned before New or
		/// Read has produced a row is therefore lost.
		/// </summary>
		[MappingField( "AccountArea", "AreaCode" )]
		public string AreaCode
		{
			get
			{
				if( AccountArea_MasterRow != null )
				{
					return AccountArea_MasterRow.AreaCode;
				}
				throw new AlrilixException( SystemErrors.InvalidOperation, "AccountAreaBS" );
			}
			set
			{
				if( AccountArea_MasterRow != null )
				{
					AccountArea_MasterRow.AreaCode = value;
				}
			}
		}

		[MappingField( "AccountArea", "AreaDescription" )]
		public string AreaDescription
		{
			get
			{
				if( AccountArea_MasterRow != null )
				{
					return AccountArea_MasterRow.AreaDescription;
				}
				throw new AlrilixException( SystemErrors.InvalidOperation, "AccountAreaBS" );
			}
			set
			{
				if( AccountArea_MasterRow != null )
				{
					AccountArea_MasterRow.AreaDescription = value;
				}
			}
		}

		[MappingField( "AccountArea", "CompanyCode" )]
		public string CompanyCode
		{
			get
			{
				if( AccountArea_MasterRow != null )
				{
					return AccountArea_MasterRow.CompanyCode;
				}
				throw new AlrilixException( SystemErrors.InvalidOperation, "AccountAreaBS" );
			}
			set
			{
				if( AccountArea_MasterRow != null )
				{
					AccountArea_MasterRow.CompanyCode = value;
				}
			}
		}

		[MappingField( "AccountArea", "MadeDate" )]
		public AlrilixDateTime MadeDate
		{
			get
			{
				if( AccountArea_MasterRow != null )
				{
					return AccountArea_MasterRow.MadeDate;
				}
				throw new AlrilixException( SystemErrors.InvalidOperation, "AccountAreaBS" );
			}
			set
			{
				if( AccountArea_MasterRow != null )
				{
					AccountArea_MasterRow.MadeDate = value;
				}
			}
		}

		[MappingField( "AccountArea", "MadeUser" )]
		public AlrilixInt MadeUser
		{
			get
			{
				if( AccountArea_MasterRow != null )
				{
					return AccountArea_MasterRow.MadeUser;
				}
				throw new AlrilixException( SystemErrors.InvalidOperation, "AccountAreaBS" );
			}
			set
			{
				if( AccountArea_MasterRow != null )
				{
					AccountArea_MasterRow.MadeUser = value;
				}
			}
		}

		[MappingField( "AccountArea", "UpdateDate" )]
		public AlrilixDateTime UpdateDate
		{
			get
			{
				if( AccountArea_MasterRow != null )
				{
					return AccountArea_MasterRow.UpdateDate;
				}
				throw new AlrilixException( SystemErrors.InvalidOperation, "AccountAreaBS" );
			}
			set
			{
				if( AccountArea_MasterRow != null )
				{
					AccountArea_MasterRow.UpdateDate = value;
				}
			}
		}

		[MappingField( "AccountArea", "UpdateUser" )]
		public AlrilixInt UpdateUser
		{
			get
			{
				if( AccountArea_MasterRow != null )
				{
					return AccountArea_MasterRow.UpdateUser;
				}
				throw new AlrilixException( SystemErrors.InvalidOperation, "AccountAreaBS" );
			}
			set
			{
				if( AccountArea_MasterRow != null )
				{
					AccountArea_MasterRow.UpdateUser = value;
				}
			}
		}

		[MappingField( "AccountArea", "AreaTypeIndicator" )]
		public AreaTypeIndicator AreaTypeIndicator
		{
			get
			{
				if( AccountArea_MasterRow != null )
				{
					return AccountArea_MasterRow.AreaTypeIndicator;
				}
				throw new AlrilixException( SystemErrors.InvalidOperation, "AccountAreaBS" );
			}
			set
			{
				if( AccountArea_MasterRow != null )
				{
					AccountArea_MasterRow.AreaTypeIndicator = value;
				}
			}
		}

		/// <summary>
		/// Holds the company's name next to the area; NewInternal fills it from
		/// CompanyMasterBS.CompanyName.
		/// </summary>
		[MappingField( "AccountArea", "CompanyMaster_CompanyName" )]
		public string CompanyMaster_CompanyName
		{
			get
			{
				if( AccountArea_MasterRow != null )
				{
					return AccountArea_MasterRow.CompanyMaster_CompanyName;
				}
				throw new AlrilixException( SystemErrors.InvalidOperation, "AccountAreaBS" );
			}
			set
			{
				if( AccountArea_MasterRow != null )
				{
					AccountArea_MasterRow.CompanyMaster_CompanyName = value;
				}
			}
		}

		/// <summary>
		/// Parameterless constructor that can be reached only from this assembly or from
		/// subclasses; it supplies no connection or info system to the base.
		/// </summary>
		protected internal AccountAreaBS()
			: base()
		{
		}

		public AccountAreaBS( Connection connection, InfoSystem infoSystem )
			: base( connection, infoSystem )
		{
		}

		public AccountAreaBS( BaseConnection connection, InfoSystem infoSystem )
			: base( connection, infoSystem )
		{
		}

		/// <summary>
		/// The keys are passed to the base constructor unchanged.
		/// </summary>
		public AccountAreaBS( Connection connection, InfoSystem infoSystem, BaseBusinessKey keys )
			: base( connection, infoSystem, keys )
		{
		}

		public AccountAreaBS( Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction )
			: base( connection, infoSystem, infoDivisa, transaction )
		{
		}

		public AccountAreaBS( Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection )
			: base( connection, infoSystem, infoDivisa, transaction, masterCollection )
		{
		}

		public AccountAreaBS( Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys )
			: base( connection, infoSystem, infoDivisa, transaction, keys )
		{
		}

		/// <summary>
		/// Runs on this object's connection and transaction but not its info system. The result is
		/// cast to bool, so the data layer must return a boxed bool.
		/// </summary>
		public bool ThereIsOnlyOneAccountArea( string sCompanyCode )
		{
			return ( bool )BusinessObjectDataLayerInstance.ThereIsOnlyOneArea( this.ConnectionInstance, this.TransactionInstance, sCompanyCode );
		}

		/// <summary>
		/// The base call runs first so that a master row exists before CompanyCode and
		/// CompanyMaster_CompanyName are set. Without it, those setters would have no row and would
		/// do nothing.
		/// </summary>
		public override void NewInternal( ref WarningMessageLogList warningToIgnore )
		{
			base.NewInternal( ref warningToIgnore );
			// The lookup object shares this object's connection, info system and transaction.
			CompanyMasterBS companymasterBS = ( CompanyMasterBS )BusinessObjectFactory.CreateInstance( typeof( CompanyMasterBS ).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance );
			CompanyMasterKey companymasterKeys = new CompanyMasterKey();
			// The info system's CompanyName is used as the company master key's CompanyCode.
			companymasterKeys.CompanyCode = this.InfoSystemInstance.CompanyName;
			companymasterBS.Read( companymasterKeys );
			// A null CurrentKey means no company master record was found, and the new row then
			// keeps the values the base gave it.
			if( companymasterBS.CurrentKey != null )
			{
				this.CompanyCode = companymasterBS.CompanyCode;
				this.CompanyMaster_CompanyName = companymasterBS.CompanyName;
			}
		}

		/// <summary>
		/// Unlike ThereIsOnlyOneAccountArea, this call also passes the info system to the data
		/// layer.
		/// </summary>
		public void RemoveAll( RemoveAllCompanyAccountAreaParams parameters )
		{
			BusinessObjectDataLayerInstance.RemoveAll( this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, parameters );
		}

		/// <summary>
		/// Public parameterless subclass of AccountAreas, whose own parameterless constructor is
		/// protected.
		/// </summary>
		public class Master : AccountAreas
		{
			public Master()
				: base()
			{
			}
		}
	}
}
