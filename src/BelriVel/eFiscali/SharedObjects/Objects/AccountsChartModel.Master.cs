namespace BelriVel.eFiscali.SharedObjects.Objects
{
	using System.Runtime.Serialization;
	using System;
	using BelriVel.Framework.Messages;
	using BelriVel.Framework.Exceptions;
	using BelriVel.Framework.BaseTypes;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
	using BelriVel.Framework.BusinessObjects;
	using BelriVel.eFiscali.SharedObjects.BS;
	using BelriVel.eFiscali.SharedObjects.DL;
	

		[Serializable]
		[MappingElement("AccountsChartModel", true)]
		public class AccountsChartModels : BaseElementRows<AccountsChartModel, AccountsChartModelDataTable, AccountsChartModelRow>
		{
			public const string ElementAlias = "AccountsChartModel";
			
			#region fields name
			/// <summary>
			/// Definisce il nome del campo databound MadeDate
			/// </summary>
			public const string MadeDate = "MadeDate";
			/// <summary>
			/// Definisce il nome del campo databound MadeUser
			/// </summary>
			public const string MadeUser = "MadeUser";
			/// <summary>
			/// Definisce il nome del campo databound CompanyGroupCode
			/// </summary>
			public const string CompanyGroupCode = "CompanyGroupCode";
			/// <summary>
			/// Definisce il nome del campo databound ModelCode
			/// </summary>
			public const string ModelCode = "ModelCode";
			/// <summary>
			/// Definisce il nome del campo databound ModelName
			/// </summary>
			public const string ModelName = "ModelName";
			/// <summary>
			/// Definisce il nome del campo databound UpdateDate
			/// </summary>
			public const string UpdateDate = "UpdateDate";
			/// <summary>
			/// Definisce il nome del campo databound UpdateUser
			/// </summary>
			public const string UpdateUser = "UpdateUser";
			/// <summary>
			/// Definisce il nome del campo databound BalancedAccountsChartModelFlag
			/// </summary>
			public const string BalancedAccountsChartModelFlag = "BalancedAccountsChartModelFlag";
			/// <summary>
			/// Definisce il nome del campo databound Level1CharacterNumber
			/// </summary>
			public const string Level1CharacterNumber = "Level1CharacterNumber";
			/// <summary>
			/// Definisce il nome del campo databound Level2CharacterNumber
			/// </summary>
			public const string Level2CharacterNumber = "Level2CharacterNumber";
			/// <summary>
			/// Definisce il nome del campo databound Level3CharacterNumber
			/// </summary>
			public const string Level3CharacterNumber = "Level3CharacterNumber";
			/// <summary>
			/// Definisce il nome del campo databound Level4CharacterNumber
			/// </summary>
			public const string Level4CharacterNumber = "Level4CharacterNumber";
			/// <summary>
			/// Definisce il nome del campo databound Level5CharacterNumber
			/// </summary>
			public const string Level5CharacterNumber = "Level5CharacterNumber";
			/// <summary>
			/// Definisce il nome del campo databound Level6CharacterNumber
			/// </summary>
			public const string Level6CharacterNumber = "Level6CharacterNumber";
			/// <summary>
			/// Definisce il nome del campo databound MaxLevelsNumber
			/// </summary>
			public const string MaxLevelsNumber = "MaxLevelsNumber";
			/// <summary>
			/// Definisce il nome del campo databound AccountSeparationType
			/// </summary>
			public const string AccountSeparationType = "AccountSeparationType";
			/// <summary>
			/// Definisce il nome del campo databound Level1CharacterType
			/// </summary>
			public const string Level1CharacterType = "Level1CharacterType";
			/// <summary>
			/// Definisce il nome del campo databound Level2CharacterType
			/// </summary>
			public const string Level2CharacterType = "Level2CharacterType";
			/// <summary>
			/// Definisce il nome del campo databound Level3CharacterType
			/// </summary>
			public const string Level3CharacterType = "Level3CharacterType";
			/// <summary>
			/// Definisce il nome del campo databound Level4CharacterType
			/// </summary>
			public const string Level4CharacterType = "Level4CharacterType";
			/// <summary>
			/// Definisce il nome del campo databound Level5CharacterType
			/// </summary>
			public const string Level5CharacterType = "Level5CharacterType";
			/// <summary>
			/// Definisce il nome del campo databound Level6CharacterType
			/// </summary>
			public const string Level6CharacterType = "Level6CharacterType";
			/// <summary>
			/// Definisce il nome del campo databound CompanyGroup_CompanyGroupName
			/// </summary>
			public const string CompanyGroup_CompanyGroupName = "CompanyGroup_CompanyGroupName";
			#endregion fields name
			
			#region Constructors
			/// <summary>
			/// Costruttore della classe Objects.AccountsChartModels.
			/// </summary>
			protected AccountsChartModels()
			{
			}

			/// <summary>
			/// Costruttore della classe Objects.AccountsChartModels.
			/// </summary>
			/// <param name="dataTable"></param>
			/// <param name="rows"></param>
			/// <param name="parent"></param>
			/// <param name="businessObject"></param>
			public AccountsChartModels(AccountsChartModelDataTable dataTable, AccountsChartModelRow[] rows, Framework.BusinessObjects.IBaseElementItemRow parent, Framework.BusinessObjects.IBusinessObject businessObject):base(dataTable, rows,parent, businessObject)
			{
			}

			/// <summary>
			/// Costruttore della classe Objects.AccountsChartModels.
			/// </summary>
			/// <param name="dataTable"></param>
			/// <param name="parent"></param>
			/// <param name="entityHost"></param>
			public AccountsChartModels(AccountsChartModelDataTable dataTable, Framework.BusinessObjects.IBaseElementItemRow parent, Framework.BusinessObjects.IEntityHost entityHost):base(dataTable, parent, entityHost)
			{
			}

			/// <summary>
			/// Costruttore della classe Objects.AccountsChartModels.
			/// </summary>
			/// <param name="dataTable"></param>
			/// <param name="autoPopulateRows"></param>
			/// <param name="parent"></param>
			/// <param name="entityHost"></param>
			public AccountsChartModels(AccountsChartModelDataTable dataTable, bool autoPopulateRows, Framework.BusinessObjects.IBaseElementItemRow parent, Framework.BusinessObjects.IEntityHost entityHost):base(dataTable, autoPopulateRows, parent, entityHost)
			{
			}

			/// <summary>
			/// Costruttore della classe Objects.AccountsChartModels.
			/// </summary>
			/// <param name="dataTable"></param>
			/// <param name="autoPopulateRows"></param>
			/// <param name="parent"></param>
			/// <param name="businessObject"></param>
			public AccountsChartModels(AccountsChartModelDataTable dataTable, bool autoPopulateRows, Framework.BusinessObjects.IBaseElementItemRow parent, Framework.BusinessObjects.IBusinessObject businessObject):base(dataTable, autoPopulateRows, parent, businessObject)
			{
			}

			/// <summary>
			/// Costruttore della classe Objects.AccountsChartModels.
			/// </summary>
			/// <param name="dataTable"></param>
			/// <param name="rows"></param>
			/// <param name="parent"></param>
			public AccountsChartModels(AccountsChartModelDataTable dataTable, AccountsChartModelRow[] rows, Framework.BusinessObjects.IBaseElementItemRow parent):base(dataTable, rows, parent)
			{
			}

			/// <summary>
			/// Costruttore della classe Objects.AccountsChartModels.
			/// </summary>
			/// <param name="dataTable"></param>
			/// <param name="autoPopulateRows"></param>
			/// <param name="parent"></param>
			public AccountsChartModels(AccountsChartModelDataTable dataTable, bool autoPopulateRows, Framework.BusinessObjects.IBaseElementItemRow parent):base(dataTable, autoPopulateRows, parent)
			{
			}

			/// <summary>
			/// Costruttore della classe Objects.AccountsChartModels.
			/// </summary>
			/// <param name="dataTable"></param>
			/// <param name="parent"></param>
			/// <param name="businessObject"></param>
			public AccountsChartModels(AccountsChartModelDataTable dataTable, Framework.BusinessObjects.IBaseElementItemRow parent, Framework.BusinessObjects.IBusinessObject businessObject):base(dataTable, parent, businessObject)
			{
			}

			/// <summary>
			/// Costruttore della classe Objects.AccountsChartModels.
			/// </summary>
			/// <param name="dataTable"></param>
			/// <param name="rows"></param>
			public AccountsChartModels(AccountsChartModelDataTable dataTable, AccountsChartModelRow[] rows):base(dataTable, rows)
			{
			}
			/// <summary>
			/// Costruttore della classe Objects.AccountsChartModels.
			/// </summary>
			/// <param name="dataTable"></param>
			/// <param name="autoPopulateRows"></param>
			public AccountsChartModels(AccountsChartModelDataTable dataTable, bool autoPopulateRows):base(dataTable, autoPopulateRows)
			{
			}

			/// <summary>
			/// Costruttore della classe Objects.AccountsChartModels.
			/// </summary>
			/// <param name="dataTable"></param>
			public AccountsChartModels(AccountsChartModelDataTable dataTable):base(dataTable){}

			/// <summary>
			/// Costruzione di una nuova istanza di AccountsChartModelss dalla serializzazione
			/// </summary>
			/// <param name="info"></param>
			/// <param name="context"></param>
            public AccountsChartModels(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
			#endregion Constructors
		}
	
}
