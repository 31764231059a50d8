namespace BelriVel.eFiscali.XBRL.BS
{
	using System;

    /// <summary>
    /// The Business Object FieldStructureHeadingBS.
    /// </summary>
	[System.Serializable()]
	public class FieldStructureHeadingBS : BelriVel.Framework.BusinessObjects.BusinessObject<BelriVel.eFiscali.XBRL.DL.FieldStructureHeadingDL, 
            BelriVel.eFiscali.XBRL.DL.FieldStructureHeadingDataSet, BelriVel.eFiscali.XBRL.ED.FieldStructureHeadingED>
	{
		#region Constructors and Destructors
		#region FieldStructureHeadingBS
        /// <summary>
        /// Initializes a new instance of the <see cref="FieldStructureHeadingBS">FieldStructureHeadingBS</see> class.
        /// </summary>
		protected internal FieldStructureHeadingBS() {}
		#endregion
		#region FieldStructureHeadingBS
		/// <summary>
		/// Initializes a new instance of the <see cref="FieldStructureHeadingBS">FieldStructureHeadingBS</see> class.
		/// </summary>
		/// <param name="connection">The database connection.</param>
		/// <param name="infoSystem">The System info.</param>
        public FieldStructureHeadingBS(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem) : base(connection, infoSystem) { }
		#endregion
		#region FieldStructureHeadingBS
		/// <summary>
		/// Initializes a new instance of the <see cref="FieldStructureHeadingBS">FieldStructureHeadingBS</see> class.
		/// </summary>
		/// <param name="connection">The database connection.</param>
		/// <param name="infoSystem">The System info.</param>
		public FieldStructureHeadingBS(BelriVel.Framework.Connections.BaseConnection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem) : base(connection, infoSystem) { }
		#endregion
		#region FieldStructureHeadingBS
		/// <summary>
		/// Initializes a new instance of the <see cref="FieldStructureHeadingBS">FieldStructureHeadingBS</see> class.
		/// This constructor support Data Island mode.
		/// </summary>
		/// <param name="connection">The database connection.</param>
		/// <param name="infoSystem">The System info.</param>
		/// <param name="keys">The Business Key.</param>
        public FieldStructureHeadingBS(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, BelriVel.Framework.BusinessObjects.BaseBusinessKey keys)
            : base(connection, infoSystem, keys) { }
		#endregion
		#region FieldStructureHeadingBS
        /// <summary>
        /// Initializes a new instance of the <see cref="FieldStructureHeadingBS">FieldStructureHeadingBS</see> class.
        /// </summary>
        /// <param name="connection">The database connection.</param>
        /// <param name="infoSystem">The System info.</param>
        /// <param name="infoDivisa">The Money info.</param>
        /// <param name="transaction">The transaction of generic provider framework.</param>
		public FieldStructureHeadingBS(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, BelriVel.Framework.Divisa.InfoDivisa infoDivisa, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction)
            : base(connection, infoSystem, infoDivisa, transaction) { }
		#endregion
		#region FieldStructureHeadingBS
		/// <summary>
		/// Initializes a new instance of the <see cref="FieldStructureHeadingBS">FieldStructureHeadingBS</see> class.
		/// </summary>
		/// <param name="connection">The database connection.</param>
		/// <param name="infoSystem">The System info.</param>
		/// <param name="infoDivisa">The Money info.</param>
		/// <param name="transaction">The transaction of generic provider framework.</param>
		/// <param name="masterCollection">The collection of master rows.</param>
        public FieldStructureHeadingBS(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, BelriVel.Framework.Divisa.InfoDivisa infoDivisa, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction, BelriVel.Framework.BusinessObjects.IBaseElementRows masterCollection)
            : base(connection, infoSystem, infoDivisa, transaction, masterCollection) { }
		#endregion
		#region FieldStructureHeadingBS
		/// <summary>
		/// Initializes a new instance of the <see cref="FieldStructureHeadingBS">FieldStructureHeadingBS</see> class.
		/// This constructor support Data Island mode.
		/// </summary>
		/// <param name="connection">The database connection.</param>
		/// <param name="infoSystem">The System info.</param>
		/// <param name="infoDivisa">The Money info.</param>
		/// <param name="transaction">The transaction of generic provider framework.</param>
		/// <param name="keys">The Business Key.</param>
        public FieldStructureHeadingBS(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, BelriVel.Framework.Divisa.InfoDivisa infoDivisa, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction, BelriVel.Framework.BusinessObjects.BaseBusinessKey keys)
            : base(connection, infoSystem, infoDivisa, transaction, keys) { }
		#endregion
		#endregion

		#region Public Properties

		#region FieldStructureHeadings
		/// <summary>
		/// Get or set the Master object.
		/// </summary>
		/// <value>The Master object.</value>
		[BelriVel.Framework.BusinessObjects.MappingElementAttribute("FieldStructureHeading", true)]
		[System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Bindable(false)]
		public BelriVel.eFiscali.XBRL.Objects.FieldStructureHeadings FieldStructureHeadings 
        {
			// Returns whatever was last assigned through the setter. This class never creates the
			// collection itself, so the value stays null until something assigns it.
			get 
			{
				return this._FieldStructureHeadings;
			}
			// Stores the reference as given, with no null check. The MappingElementAttribute above
			// uses the alias "FieldStructureHeading", which is the same as
			// FieldStructureHeadings.ElementAlias.
			set 
			{
				this._FieldStructureHeadings = value;
			}
		}
		#endregion
		#endregion

        #region Protected Properties

        #region FieldStructureHeading_MasterRow
		/// <summary>
		/// Get Master.
		/// </summary>
		/// <value>
		/// The Master row.
		/// </value>
		protected virtual BelriVel.eFiscali.XBRL.Objects.FieldStructureHeading FieldStructureHeading_MasterRow { get { return (BelriVel.eFiscali.XBRL.Objects.FieldStructureHeading)this.MasterRow; } }
		#endregion

        #endregion

		#region Public Properties

		#region FieldCharacterNumber
		/// <summary>
		/// Gets or sets the value for the column <b>FieldCharacterNumber</b>. 
		/// </summary>
		/// <value>
		/// The <see cref="AlrilixInt">AlrilixInt</see> that represent the value for the column <b>FieldCharacterNumber</b>.
		/// </value>
		/// <exception cref="BelriVel.Framework.Exceptions.AlrilixException">No more existing rows in the object.</exception>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("FieldStructureHeading", "FieldCharacterNumber")]
		public BelriVel.Framework.BaseTypes.AlrilixInt FieldCharacterNumber 
		{
			get 
			{
				// FieldStructureHeading_MasterRow casts MasterRow again on every access. A null
				// result means there is no current row, and reading then fails with ALRILIX_69008
				// instead of returning a default value.
				if (this.FieldStructureHeading_MasterRow != null) 
				{
					return this.FieldStructureHeading_MasterRow.FieldCharacterNumber;
				} else 
				{
                    // Every property of this class throws the same error code with the same class
                    // name. The exception alone therefore does not say which property was read.
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.ALRILIX_69008, "FieldStructureHeadingBS");
				}
			}
			set 
			{
				// Writing when there is no current master row is silently ignored. A value set
				// before a row exists is lost, and only the getter reports the missing row.
				if (this.FieldStructureHeading_MasterRow != null) 
				{
					this.FieldStructureHeading_MasterRow.FieldCharacterNumber = value;
				}
			}
		}
		#endregion
		#region FieldCode
		/// <summary>
		/// Gets or sets the value for the column <b>FieldCode</b>. 
		/// </summary>
		/// <value>
		/// The <see cref="string">string</see> that represent the value for the column <b>FieldCode</b>.
		/// </value>
		/// <exception cref="BelriVel.Framework.Exceptions.AlrilixException">No more existing rows in the object.</exception>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("FieldStructureHeading", "FieldCode")]
		public string FieldCode 
		{
			get 
			{
				if (this.FieldStructureHeading_MasterRow != null) 
				{
					return this.FieldStructureHeading_MasterRow.FieldCode;
				} else 
				{
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.ALRILIX_69008, "FieldStructureHeadingBS");
				}
			}
			set 
			{
				if (this.FieldStructureHeading_MasterRow != null) 
				{
					this.FieldStructureHeading_MasterRow.FieldCode = value;
				}
			}
		}
		#endregion
		#region LabelDescription
		/// <summary>
		/// Gets or sets the value for the column <b>LabelDescription</b>. 
		/// </summary>
		/// <value>
		/// The <see cref="string">string</see> that represent the value for the column <b>LabelDescription</b>.
		/// </value>
		/// <exception cref="BelriVel.Framework.Exceptions.AlrilixException">No more existing rows in the object.</exception>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("FieldStructureHeading", "LabelDescription")]
		public string LabelDescription 
		{
			get 
			{
				if (this.FieldStructureHeading_MasterRow != null) 
				{
					return this.FieldStructureHeading_MasterRow.LabelDescription;
				} else 
				{
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.ALRILIX_69008, "FieldStructureHeadingBS");
				}
			}
			set 
			{
				if (this.FieldStructureHeading_MasterRow != null) 
				{
					this.FieldStructureHeading_MasterRow.LabelDescription = value;
				}
			}
		}
		#endregion
		#region MadeDate
		/// <summary>
		/// Gets or sets the value for the column <b>MadeDate</b>. 
		/// </summary>
		/// <value>
		/// The <see cref="AlrilixDateTime">AlrilixDateTime</see> that represent the value for the column <b>MadeDate</b>.
		/// </value>
		/// <exception cref="BelriVel.Framework.Exceptions.AlrilixException">No more existing rows in the object.</exception>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("FieldStructureHeading", "MadeDate")]
		public BelriVel.Framework.BaseTypes.AlrilixDateTime MadeDate 
		{
			get 
			{
				if (this.FieldStructureHeading_MasterRow != null) 
				{
					return this.FieldStructureHeading_MasterRow.MadeDate;
				} else 
				{
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.ALRILIX_69008, "FieldStructureHeadingBS");
				}
			}
			set 
			{
				if (this.FieldStructureHeading_MasterRow != null) 
				{
					this.FieldStructureHeading_MasterRow.MadeDate = value;
				}
			}
		}
		#endregion
		#region MadeUser
		/// <summary>
		/// Gets or sets the value for the column <b>MadeUser</b>. 
		/// </summary>
		/// <value>
		/// The <see cref="AlrilixInt">AlrilixInt</see> that represent the value for the column <b>MadeUser</b>.
		/// </value>
		/// <exception cref="BelriVel.Framework.Exceptions.AlrilixException">No more existing rows in the object.</exception>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("FieldStructureHeading", "MadeUser")]
		public BelriVel.Framework.BaseTypes.AlrilixInt MadeUser 
		{
			get 
			{
				if (this.FieldStructureHeading_MasterRow != null) 
				{
					return this.FieldStructureHeading_MasterRow.MadeUser;
				} else 
				{
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.ALRILIX_69008, "FieldStructureHeadingBS");
				}
			}
			set 
			{
				if (this.FieldStructureHeading_MasterRow != null) 
				{
					this.FieldStructureHeading_MasterRow.MadeUser = value;
				}
			}
		}
		#endregion
		#region OrderNumber
		/// <summary>
		/// Gets or sets the value for the column <b>OrderNumber</b>. 
		/// </summary>
		/// <value>
		/// The <see cref="AlrilixInt">AlrilixInt</see> that represent the value for the column <b>OrderNumber</b>.
		/// </value>
		/// <exception cref="BelriVel.Framework.Exceptions.AlrilixException">No more existing rows in the object.</exception>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("FieldStructureHeading", "OrderNumber")]
		public BelriVel.Framework.BaseTypes.AlrilixInt OrderNumber 
		{
			get 
			{
				if (this.FieldStructureHeading_MasterRow != null) 
				{
					return this.FieldStructureHeading_MasterRow.OrderNumber;
				} else 
				{
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.ALRILIX_69008, "FieldStructureHeadingBS");
				}
			}
			set 
			{
				if (this.FieldStructureHeading_MasterRow != null) 
				{
					this.FieldStructureHeading_MasterRow.OrderNumber = value;
				}
			}
		}
		#endregion
		#region TableCode
		/// <summary>
		/// Gets or sets the value for the column <b>TableCode</b>. 
		/// </summary>
		/// <value>
		/// The <see cref="string">string</see> that represent the value for the column <b>TableCode</b>.
		/// </value>
		/// <exception cref="BelriVel.Framework.Exceptions.AlrilixException">No more existing rows in the object.</exception>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("FieldStructureHeading", "TableCode")]
		public string TableCode 
		{
			get 
			{
				if (this.FieldStructureHeading_MasterRow != null) 
				{
					return this.FieldStructureHeading_MasterRow.TableCode;
				} else 
				{
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.ALRILIX_69008, "FieldStructureHeadingBS");
				}
			}
			set 
			{
				if (this.FieldStructureHeading_MasterRow != null) 
				{
					this.FieldStructureHeading_MasterRow.TableCode = value;
				}
			}
		}
		#endregion
		#region UpdateDate
		/// <summary>
		/// Gets or sets the value for the column <b>UpdateDate</b>. 
		/// </summary>
		/// <value>
		/// The <see cref="AlrilixDateTime">AlrilixDateTime</see> that represent the value for the column <b>UpdateDate</b>.
		/// </value>
		/// <exception cref="BelriVel.Framework.Exceptions.AlrilixException">No more existing rows in the object.</exception>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("FieldStructureHeading", "UpdateDate")]
		public BelriVel.Framework.BaseTypes.AlrilixDateTime UpdateDate 
		{
			get 
			{
				if (this.FieldStructureHeading_MasterRow != null) 
				{
					return this.FieldStructureHeading_MasterRow.UpdateDate;
				} else 
				{
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.ALRILIX_69008, "FieldStructureHeadingBS");
				}
			}
			set 
			{
				if (this.FieldStructureHeading_MasterRow != null) 
				{
					this.FieldStructureHeading_MasterRow.UpdateDate = value;
				}
			}
		}
		#endregion
		#region UpdateUser
		/// <summary>
		/// Gets or sets the value for the column <b>UpdateUser</b>. 
		/// </summary>
		/// <value>
		/// The <see cref="AlrilixInt">AlrilixInt</see> that represent the value for the column <b>UpdateUser</b>.
		/// </value>
		/// <exception cref="BelriVel.Framework.Exceptions.AlrilixException">No more existing rows in the object.</exception>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("FieldStructureHeading", "UpdateUser")]
		public BelriVel.Framework.BaseTypes.AlrilixInt UpdateUser 
		{
			get 
			{
				if (this.FieldStructureHeading_MasterRow != null) 
				{
					return this.FieldStructureHeading_MasterRow.UpdateUser;
				} else 
				{
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.ALRILIX_69008, "FieldStructureHeadingBS");
				}
			}
			set 
			{
				if (this.FieldStructureHeading_MasterRow != null) 
				{
					this.FieldStructureHeading_MasterRow.UpdateUser = value;
				}
			}
		}
		#endregion
        #region FieldDescription
        /// <summary>
        /// Gets or sets the value for the column <b>FieldDescription</b>. 
        /// </summary>
        /// <value>
        /// The <see cref="string">string</see> that represent the value for the column <b>FieldDescription</b>.
        /// </value>
        /// <exception cref="BelriVel.Framework.Exceptions.AlrilixException">No more existing rows in the object.</exception>
        [BelriVel.Framework.BusinessObjects.MappingFieldAttribute("FieldStructureHeading", "FieldDescription")]
        public string FieldDescription
        {
            // Same guard pattern as the properties above, although it is declared after
            // UpdateUser. Its constant in FieldStructureHeadings is also listed last.
            get
            {
                if (this.FieldStructureHeading_MasterRow != null)
                {
                    return this.FieldStructureHeading_MasterRow.FieldDescription;
                }
                else
                {
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.ALRILIX_69008, "FieldStructureHeadingBS");
                }
            }
            // Like the other setters, this one does nothing when there is no master row.
            set
            {
                if (this.FieldStructureHeading_MasterRow != null)
                {
                    this.FieldStructureHeading_MasterRow.FieldDescription = value;
                }
            }
        }
        #endregion
        #endregion
        #region BusinessName
        /// <summary>
        /// The complete namespace and class name for this type.
        /// </summary>
        public const string BusinessName = "BelriVel.eFiscali.XBRL.BS.FieldStructureHeadingBS";
        #endregion

		#region Nested Classes

		#region Master
        /// <summary>
        /// Class used to format relations when we navigate via drill in in the user interface.
        /// </summary>
        public class Master : BelriVel.eFiscali.XBRL.Objects.FieldStructureHeadings
        {
			#region Constructors and Destructors
			#region Master
            /// <summary>
            /// Initializes a new instance of the <see cref="Master">Master</see> class.
            /// </summary>
			public Master() { }
			#endregion
			#endregion
		}
		#endregion

		#region Private
        /// <summary>
        /// Backing field for the FieldStructureHeadings property. Nothing in this class fills it,
        /// so it stays null until the setter is called.
        /// </summary>
        private BelriVel.eFiscali.XBRL.Objects.FieldStructureHeadings _FieldStructureHeadings;
        #endregion

		#endregion
	}
}
