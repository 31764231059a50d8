using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.BusinessStatesManager;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Messages;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.Specializer;
using BelriVel.Framework.Utilities;
using System.ComponentModel;
using BelriVel.Framework.Descriptors;

namespace BelriVel.Framework.BusinessObjects
{
    using StateManager = BelriVel.Framework.BusinessStatesManager.StateManager;
	public abstract partial class BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity> :
		MarshalByRefObject,
		ISmartReader,
		IInternalOperations,
		IDisposable,
		IEditableObject,
		IEntityViewList,
		IBusinessObjectPlus,
		IBusinessObject, IReferencedObject, IDetachableObjectsHost, IBSPropertiesEventsEntityQueryCRUD,
		IBSPropertiesEventsEntityQuery, IEntityQuery, IEntityHost, IQueryBusiness, IQueryBusinessObsolete,
		BelriVel.Framework.BaseBusinessStateFull.IBusinessStateFullProperties,
		BelriVel.Framework.BaseBusinessStateFull.IBusinessStateFullEvents,
		BelriVel.Framework.BaseBusinessStateFull.IBusinessStateFullEventsObsolete,
		BelriVel.Framework.BaseBusinessStateFull.ICRUDStateFull,
		BelriVel.Framework.BaseBusinessStateFull.ICRUDStateFullObsolete,
		BelriVel.Framework.BaseBusinessStateFull.IValidatorStateFull,
		BelriVel.Framework.BaseBusinessStateFull.IValidatorStateFullObsolete,
		BelriVel.Framework.BaseBusinessStateFull.IDecodStateFull,
		BelriVel.Framework.BaseBusinessStateFull.IDecodStateFullObsolete,
		IPropertiesCache,
		ISupportDeserializationLevel,
		IBusinessObjectObsolete
		where TBusinessObjectDataLayer : BelriVel.Framework.BusinessObjectDataLayers.BusinessObjectDataLayer<TDataSet, TEntity>
		where TEntity : Framework.BaseBusiness.EntityDefinition
		where TDataSet : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataSet
	{
		#region Validate Fields

		/// <summary>
		/// Valida un campo dell'oggetto attuale
		/// </summary>
		/// <param name="fieldAlias">Alias del campo da validare</param>
		/// <param name="row">Row del DataSet contenente il campo da validare</param>
		/// <param name="tableAlias">Alias della TableDescriptor contenente il campo da validare</param>
		/// <param name="warningToIgnore">Elenco dei warning che non devono generare errori bloccanti</param>
		/// <param name="fieldValue">Valore da validare</param>
		[Obsolete]
		protected void InternalValidateField(string fieldAlias, AlrilixDataRow row, string tableAlias, ref WarningMessageLogList warningToIgnore, object fieldValue)
		{
			if (this.stateManager.IsLoading == true)
				return;

			this.WarningMessageLogListToIgnore = warningToIgnore;

			try
			{
				ExceptionWarningList ewList = null;

				ITableDescriptorView tableDescriptor = this.CurrentView.Tables[tableAlias];
				if (tableDescriptor != null && !ValueChecker.IsNull(fieldValue))
				{
					if (tableDescriptor.AllFieldsList[fieldAlias] != null && tableDescriptor.AllFieldsList[fieldAlias].IsExternalFields == false)
					{
						if (this.specializer == null)
							this.specializer = BusinessObjectDataLayerInstance.GetDefaultSpecializer(this.connection, infoSystem, this.infoDivisa, this.DocumentAlrilixDataSet, this.transactionInstance);
						Type fieldDescriptorType = tableDescriptor.PrimaryFieldList[fieldAlias].GetType();

						if (fieldDescriptorType == typeof(StringFieldDescriptor))
						{
							StringFieldDescriptor stringFieldDescriptor = (StringFieldDescriptor)tableDescriptor.PrimaryFieldList[fieldAlias];
							this.ValidateStringField(stringFieldDescriptor, (string)fieldValue, tableDescriptor.Alias, row, ref this.warningMessageLogListToIgnore, ref ewList);
						}
						else if (fieldDescriptorType == typeof(CurrencyFieldDescriptor))
						{
							CurrencyFieldDescriptor currencyFieldDescriptor = (CurrencyFieldDescriptor)tableDescriptor.PrimaryFieldList[fieldAlias];
							ValidateCurrencyField(currencyFieldDescriptor, (AlrilixMoney)fieldValue, tableDescriptor.Alias, row, ref this.warningMessageLogListToIgnore, ref ewList, infoDivisa);
						}
						else if (fieldDescriptorType == typeof(QuantityFieldDescriptor))
						{
							QuantityFieldDescriptor quantityFieldDescriptor = (QuantityFieldDescriptor)tableDescriptor.PrimaryFieldList[fieldAlias];
							ValidateQuantityField(quantityFieldDescriptor, (decimal)(AlrilixDecimal)fieldValue, tableDescriptor.Alias, row, ref this.warningMessageLogListToIgnore, ref ewList, infoDivisa);
						}
						else if (fieldDescriptorType == typeof(NumericFieldDescriptor))
						{
							NumericFieldDescriptor numericFieldDescriptor = (NumericFieldDescriptor)tableDescriptor.PrimaryFieldList[fieldAlias];
							switch (numericFieldDescriptor.Type)
							{
								case AlrilixDbTypes.Decimal:
								case AlrilixDbTypes.Double:
								case AlrilixDbTypes.Single:
									ValidateNumericField(numericFieldDescriptor, (decimal)(AlrilixDecimal)fieldValue, tableDescriptor.Alias, row, ref this.warningMessageLogListToIgnore, ref ewList, true);
									break;
								case AlrilixDbTypes.Int:
									ValidateNumericField(numericFieldDescriptor, (decimal)(int)(AlrilixInt)fieldValue, tableDescriptor.Alias, row, ref this.warningMessageLogListToIgnore, ref ewList, true);
									break;
								case AlrilixDbTypes.Short:
									ValidateNumericField(numericFieldDescriptor, (decimal)(short)(AlrilixShort)fieldValue, tableDescriptor.Alias, row, ref this.warningMessageLogListToIgnore, ref ewList, true);
									break;
							}
						}
					}
				}

				this.CallVirtualValidateField(fieldAlias, row, tableDescriptor.Alias, ref this.warningMessageLogListToIgnore, fieldValue, ref ewList);

				if (ewList != null)
					ewList.Throw();

				this.StateManager.Modify();
			}
			catch (Exception error)
			{
				ThrowError(error, this.warningMessageLogListToIgnore);
			}
		}

		[Obsolete]
		private void CallVirtualValidateField(string fieldAlias, AlrilixDataRow row, string tableAlias, ref WarningMessageLogList warningToIgnore, object fieldValue, ref ExceptionWarningList ewList)
		{
			try
			{
				this.CustomValidateField(fieldAlias, row, tableAlias, ref warningToIgnore, fieldValue);
			}
			catch (Exception error)
			{
				if (ewList == null)
					ewList = new ExceptionWarningList();

				ewList.Add(error);
			}
		}

		private void CallVirtualValidateField(string fieldAlias, IBaseElementItemRow row, object fieldValue, ref ExceptionWarningList ewList)
		{
			try
			{
				this.CustomValidateField(fieldAlias, row, fieldValue);
				row.CustomValidatingField(fieldAlias, fieldValue);
			}
			catch (TargetInvocationException ee)
			{
				if (ewList == null)
					ewList = new ExceptionWarningList();
				ewList.Add(ee.InnerException);
			}
			catch (Exception error)
			{
				if (ewList == null)
					ewList = new ExceptionWarningList();
				ewList.Add(error);
			}
		}

		[Obsolete]
		private static void ValidateNumericField(NumericFieldDescriptor fieldDescriptor, Object objVal,
			string tableAlias, AlrilixDataRow row, ref WarningMessageLogList warningToIgnore, ref ExceptionWarningList ewList, bool validateScale)
		{
			decimal val;
			decimal minValue;
			decimal maxValue;

			if (fieldDescriptor.Type == AlrilixDbTypes.Decimal || fieldDescriptor.Type == AlrilixDbTypes.Double || fieldDescriptor.Type == AlrilixDbTypes.Single)
			{
				val = (decimal)objVal;
				if (!AlrilixDecimal.ValidatePrecision(val, fieldDescriptor.PrecisionDigits, fieldDescriptor.DecimalDigits))
				{
					int integerDigits = fieldDescriptor.PrecisionDigits - fieldDescriptor.DecimalDigits;
					int decimalDigits = fieldDescriptor.DecimalDigits;
					string[] args = new string[] { fieldDescriptor.LabelDescription, integerDigits.ToString(), decimalDigits.ToString() };
					AddValidateFieldException(ref ewList, ref warningToIgnore, tableAlias, row, fieldDescriptor.Alias, SystemErrors.IntDigitsExceded, args);
				}
				if (validateScale)
				{
					if (!AlrilixDecimal.ValidateScale(val, fieldDescriptor.DecimalDigits))
					{
						string[] args = new String[] { fieldDescriptor.LabelDescription, fieldDescriptor.DecimalDigits.ToString() };
						AddValidateFieldException(ref ewList, ref warningToIgnore, tableAlias, row, fieldDescriptor.Alias, SystemErrors.DecimalsExcededR, args);
					}
				}
			}
			else if (fieldDescriptor.Type == AlrilixDbTypes.Int)
			{
				val = (decimal)objVal;
			}
			else //sizeof() == 2
			{
				val = (decimal)objVal;
			}

			switch (fieldDescriptor.AllowedSigns)
			{
				case AllowedSigns.Positive:
					if (val <= 0)
					{
						string[] args = new string[] { fieldDescriptor.LabelDescription };
						AddValidateFieldException(ref ewList, ref warningToIgnore, tableAlias, row, fieldDescriptor.Alias, SystemErrors.PositivNumericAllowed, args);
					}
					break;

				case AllowedSigns.PositiveAndZero:
					if (val < 0)
					{
						string[] args = new string[] { fieldDescriptor.LabelDescription };
						AddValidateFieldException(ref ewList, ref warningToIgnore, tableAlias, row, fieldDescriptor.Alias, SystemErrors.PositiveZeroNumericAllowed, args);
					}
					break;

				case AllowedSigns.Negative:
					if (val >= 0)
					{
						string[] args = new string[] { fieldDescriptor.LabelDescription };
						AddValidateFieldException(ref ewList, ref warningToIgnore, tableAlias, row, fieldDescriptor.Alias, SystemErrors.NegativNumericAllowed, args);
					}
					break;
				case AllowedSigns.NegativeAndZero:
					if (val > 0)
					{
						string[] args = new string[] { fieldDescriptor.LabelDescription };
						AddValidateFieldException(ref ewList, ref warningToIgnore, tableAlias, row, fieldDescriptor.Alias, SystemErrors.NegativeZeroNumericAllowed, args);
					}
					break;
				case AllowedSigns.DifferentByZero:
					if (val == 0)
					{
						string[] args = new string[] { fieldDescriptor.LabelDescription };
						AddValidateFieldException(ref ewList, ref warningToIgnore, tableAlias, row, fieldDescriptor.Alias, SystemErrors.DifferentByZeroNumericAllowed, args);
					}
					break;
				case AllowedSigns.All:
					//non ci sono controlli
					break;
				default:
					break;
			}

			if (fieldDescriptor.MinValue != null)
			{
				if (fieldDescriptor.Type == AlrilixDbTypes.Decimal || fieldDescriptor.Type == AlrilixDbTypes.Double || fieldDescriptor.Type == AlrilixDbTypes.Single)
				{
					minValue = (decimal)fieldDescriptor.MinValue;
				}
				else if (fieldDescriptor.Type == AlrilixDbTypes.Int)
				{
					minValue = (int)fieldDescriptor.MinValue;
				}
				else
				{
					minValue = (short)fieldDescriptor.MinValue;
				}

				if (val < minValue)
				{
					string[] args = new string[] { fieldDescriptor.LabelDescription, fieldDescriptor.MinValue.ToString() };
					AddValidateFieldException(ref ewList, ref warningToIgnore, tableAlias, row, fieldDescriptor.Alias, SystemErrors.MinValueExceded, args);
				}
			}

			if (fieldDescriptor.MaxValue != null)
			{
				if (fieldDescriptor.Type == AlrilixDbTypes.Decimal || fieldDescriptor.Type == AlrilixDbTypes.Double || fieldDescriptor.Type == AlrilixDbTypes.Single)
				{
					maxValue = (decimal)fieldDescriptor.MaxValue;
				}
				else if (fieldDescriptor.Type == AlrilixDbTypes.Int)
				{
					maxValue = (int)fieldDescriptor.MaxValue;
				}
				else
				{
					maxValue = (short)fieldDescriptor.MaxValue;
				}

				if (val > maxValue)
				{
					string[] args = new string[] { fieldDescriptor.LabelDescription, fieldDescriptor.MaxValue.ToString() };
					AddValidateFieldException(ref ewList, ref warningToIgnore, tableAlias, row, fieldDescriptor.Alias, SystemErrors.MaxValueExceded, args);
				}
			}
		}

		[Obsolete]
		private static void ValidateCurrencyField(CurrencyFieldDescriptor fieldDescriptor, AlrilixMoney amount, string tableAlias,
			AlrilixDataRow row, ref WarningMessageLogList warningToIgnore, ref ExceptionWarningList ewList, InfoDivisa infoDivisa)
		{
			//Controllo anche la quantità di decimali prevista per l'importo
			//di utilizzo
			decimal amountValue = (decimal)amount;
			short decimalDigits = infoDivisa.GetScale(fieldDescriptor.CurrencyType, fieldDescriptor.CurrencyDepending);
			if (!AlrilixDecimal.ValidateScale(amountValue, decimalDigits))
			{
				String[] args = new String[] { fieldDescriptor.LabelDescription, decimalDigits.ToString() };
				AddValidateFieldException(ref ewList, ref warningToIgnore, tableAlias, row, fieldDescriptor.Alias, SystemErrors.DecimalsExcededR, args);
			}

			ValidateNumericField(fieldDescriptor, amountValue, tableAlias, row, ref warningToIgnore, ref ewList, false);
		}

		[Obsolete]
		private static void ValidateQuantityField(QuantityFieldDescriptor fieldDescriptor, decimal qty, string tableAlias,
			AlrilixDataRow row, ref WarningMessageLogList warningToIgnore, ref ExceptionWarningList ewList, InfoDivisa infoDivisa)
		{
			//Controllo anche la quantità di decimali prevista per l'importo
			//di utilizzo
			short decimalDigits = infoDivisa.CompanyQuantityScale;
			if (!AlrilixDecimal.ValidateScale(qty, decimalDigits))
			{
				String[] args = new String[] { fieldDescriptor.LabelDescription, decimalDigits.ToString() };
				AddValidateFieldException(ref ewList, ref warningToIgnore, tableAlias, row, fieldDescriptor.Alias, SystemErrors.DecimalsExcededR, args);
			}
			ValidateNumericField(fieldDescriptor, qty, tableAlias, row, ref warningToIgnore, ref ewList, false);
		}

		[Obsolete]
		private void ValidateStringField(StringFieldDescriptor fieldDescriptor, string val, string tableAlias, AlrilixDataRow row,
			ref WarningMessageLogList warningToIgnore, ref ExceptionWarningList ewList)
		{
			if (val.Length > fieldDescriptor.Length)
			{
				string[] args = new string[] { fieldDescriptor.LabelDescription, fieldDescriptor.Length.ToString() };
				AddValidateFieldException(ref ewList, ref warningToIgnore, tableAlias, row, fieldDescriptor.Alias, SystemErrors.StringLengthExceded, args);
			}

			if (fieldDescriptor.AllowedChars == AllowedChars.Alphabetical)
			{
				Regex chekerAlfa = new Regex("[^a-zA-Z]");
				if (chekerAlfa.Match(val).Success)
				{
					string[] args = new string[] { fieldDescriptor.LabelDescription };
					AddValidateFieldException(ref ewList, ref warningToIgnore, tableAlias, row, fieldDescriptor.Alias, SystemErrors.Alphabetical, args);
					return;
				}
			}

			if (fieldDescriptor.AllowedChars == AllowedChars.Numeric)
			{
				Regex chekerNumeric = new Regex("[^0-9]");
				if (chekerNumeric.Match(val).Success)
				{
					string[] args = new string[] { fieldDescriptor.LabelDescription };
					AddValidateFieldException(ref ewList, ref warningToIgnore, tableAlias, row, fieldDescriptor.Alias, SystemErrors.Numeric, args);
				}
			}
		}

		[Obsolete]
		private static void AddValidateFieldException(ref ExceptionWarningList ewList, ref WarningMessageLogList warningToIgnore, string tableAlias,
			AlrilixDataRow row, string fieldAlias, SystemErrors systemError, string[] args)
		{
			if (ewList == null)
			{
				BaseExceptionList exceptions = new BaseExceptionList();
				ewList = new ExceptionWarningList(exceptions, ref warningToIgnore);
			}
			AlrilixException alrilixEx = new AlrilixException(systemError, args);
			alrilixEx.TableName = tableAlias;
			alrilixEx.RowNumber = row.FindRowNumber(false);
			alrilixEx.FieldName = fieldAlias;
			ewList.Add(alrilixEx);
		}

		#endregion

		#region Validate Document

		/// <summary>
		/// Effettua il controllo di validità dell'intero documento
		/// </summary>
		protected virtual void CustomValidateDocument()
		{
		}

		#endregion

		#region Validate Element

		/// <summary>
		/// Effettua il controllo di validita' su una entita'.
		/// L'entita' e' passata tramite un oggetto che ne rappresenta l'intera struttura.
		/// In caso di un controllo non riuscito viene generata un'eccezione.
		/// </summary>
		/// <param name="rows">Entità da controllare</param>
		[Obsolete]
		protected virtual void CustomValidateElement(IBaseElementRows rows)
		{
		}

		/// <summary>
		/// Effettua il controllo di validita' su una entita'.
		/// L'entita' e' passata tramite un oggetto che ne rappresenta l'intera struttura.
		/// In caso di un controllo non riuscito viene generata un'eccezione.
		/// </summary>
		/// <param name="rows">Entità da controllare</param>
		/// <param name="saveActions">Insieme delle azioni di salvataggio possibiili (Insert, Update, Delete, None)</param>
		[Obsolete]
		protected virtual void CustomValidateElement(IBaseElementRows rows, SaveActions saveActions)
		{
		}

		#endregion

		#region Validate Row

		/// <summary>
		/// Effettua il controllo di validita' di una riga.
		/// In caso di un controllo non riuscito viene generata un'eccezione.
		/// </summary>
		/// <param name="row">Riga da controllare</param>
		/// <param name="saveActions">Insieme delle azioni di salvataggio possibiili (Insert, Update, Delete, None)</param>
		[Obsolete]
		protected virtual void CustomRowValidated(IBaseElementItemRow row, SaveActions saveActions)
		{
		}

		/// <summary>
		/// Effettua il controllo di validita' di una riga.
		/// In caso di un controllo non riuscito viene generata un'eccezione.
		/// </summary>
		/// <param name="row">Riga da controllare</param>
		/// <param name="saveActions">Insieme delle azioni di salvataggio possibiili (Insert, Update, Delete, None)</param>
		[Obsolete]
		protected virtual void CustomValidateRow(IBaseElementItemRow row, SaveActions saveActions)
		{
		}

		/// <summary>
		/// Effettua il controllo di validita' di una delete row dell'entità.
		/// Tramite l'utilizzo del AOP permette di aggiungere controlli personalizzati prima di eliminare una riga
		/// da una determinata table descriptor di una Entity Descriptor.
		/// In caso di un controllo non riuscito viene generata un'eccezione.
		/// </summary>
		/// <param name="row">Riga da eliminare</param>
		/// <param name="tableAlias">TableDescriptor della riga da eliminare</param>
		/// <param name="warningToIgnore">Elenco degli eventuali warning da ignorare</param>
		protected virtual void CustomDeletingRow(AlrilixDataRow row, String tableAlias, ref WarningMessageLogList warningToIgnore)
		{
		}

		/// <summary>
		/// Effettua il controllo di validita' di una delete row dell'entità.
		/// Tramite l'utilizzo del AOP permette di aggiungere controlli personalizzati dopo aver eliminato una riga
		/// da una determinata table descriptor di una Entity Descriptor.
		/// In caso di un controllo non riuscito viene generata un'eccezione.
		/// </summary>
		/// <param name="row">Indica che la riga è stata eliminata</param>
		/// <param name="tableAlias">TableDescriptor della riga eliminata</param>
		/// <param name="warningToIgnore">Elenco degli eventuali warning da ignorare</param>
		protected virtual void CustomRowDeleted(AlrilixDataRow row, String tableAlias, ref WarningMessageLogList warningToIgnore)
		{
		}

		/// <summary>
		/// Effettua il controllo di validita' di una riga dell'entità.
		/// Tramite l'utilizzo del AOP permette di aggiungere controlli personalizzati dopo aver validato una riga
		/// da una determinata table descriptor di una Entity Descriptor.
		/// In caso di un controllo non riuscito viene generata un'eccezione.
		/// </summary>
		/// <param name="row">Riga validata</param>
		/// <param name="tableAlias">TableDescriptor della riga validata</param>
		/// <param name="warningToIgnore">Elenco degli eventuali warning da ignorare</param>
		[Obsolete]
		protected virtual void CustomRowValidated(AlrilixDataRow row, String tableAlias, ref WarningMessageLogList warningToIgnore)
		{
		}

		/// <summary>
		/// Effettua il controllo di validita' di una riga dell'entità.
		/// Tramite l'utilizzo del AOP permette di aggiungere controlli personalizzati prima di validare una riga
		/// da una determinata table descriptor di una Entity Descriptor.
		/// In caso di un controllo non riuscito viene generata un'eccezione.
		/// </summary>
		/// <param name="row">Riga da validare</param>
		/// <param name="tableAlias">TableDescriptor della riga validata</param>
		/// <param name="warningToIgnore">Elenco degli eventuali warning da ignorare</param>
		[Obsolete("Usare: CustomValidateRow(item, SaveAction)")]
		protected virtual void CustomValidateRow(AlrilixDataRow row, String tableAlias, ref WarningMessageLogList warningToIgnore)
		{
		}

		/// <summary>
		/// Effettua il controllo di validita' di una riga.
		/// In caso di un controllo non riuscito viene generata un'eccezione.
		/// </summary>
		/// <param name="row">Riga da controllare</param>
		[Obsolete]
		protected virtual void CustomValidateRow(IBaseElementItemRow row)
		{
		}

		#endregion

		#region Validate Field

		/// <summary>
		/// Effettua il controllo di validita' di un campo.
		/// Tramite l'utilizzo del AOP permette di aggiungere controlli personalizzati su un campo
		/// da una determinata table descriptor di una Entity Descriptor.
		/// In caso di un controllo non riuscito viene generata un'eccezione.
		/// </summary>
		/// <param name="fieldAlias">Alias del campo</param>
		/// <param name="row">Riga del campo</param>
		/// <param name="tableAlias">TableDescriptor della riga validata</param>
		/// <param name="warningToIgnore">Elenco degli eventuali warning da ignorare</param>
		[Obsolete]
		protected virtual void CustomValidateField(string fieldAlias, AlrilixDataRow row, string tableAlias, ref WarningMessageLogList warningToIgnore, object fieldValue)
		{

		}

		/// <summary>
		/// Effettua il controllo di validita' di un campo.
		/// Tramite l'utilizzo del AOP permette di aggiungere controlli personalizzati su un campo
		/// da una determinata table descriptor di una Entity Descriptor.
		/// In caso di un controllo non riuscito viene generata un'eccezione.
		/// </summary>
		/// <param name="fieldAlias">Alias del campo</param>
		/// <param name="row">Riga del campo</param>
		/// <param name="fieldValue">Valore da validare</param>
		[Obsolete]
		protected virtual void CustomValidateField(string fieldAlias, IBaseElementItemRow row, object fieldValue)
		{

		}
		#endregion

		#region Validate Item
		/// <summary>
		/// Effettua il controllo di validita' di un elemento (tabella).
		/// Tramite l'utilizzo del AOP permette di aggiungere controlli personalizzati su una determinata
		/// tabella di una Entity Descriptor.
		/// In caso di un controllo non riuscito viene generata un'eccezione.
		/// </summary>
		/// <param name="tableAlias">Alias della tabella su cui eseguire il controllo</param>
		/// <param name="warningToIgnore">Elenco degli eventuali warning da ignorare</param>
		[Obsolete("Usare: CustomValidateElement(Colection, SaveAction)")]
		protected virtual void CustomValidateElement(string tableAlias, ref WarningMessageLogList warningToIgnore)
		{
		}

		#endregion

		/// <summary>
		/// Effettua il controlllo su tutto un dataSet di query.
		/// </summary>
		/// <param name="dataTableResultSet">DataTable da controllare.</param>
		public virtual void CheckData(QueryDataTableResultSet dataTableResultSet)
		{

		}

		/// <summary>
		/// Effettua il controllo dei dati del resultSet passato.
		/// il resultSet contiene tutti i campi della query e tutti i campi della tabella principale.
		/// </summary>
		/// <param name="resultSet">ResultSet della query.</param>
		public virtual void CheckData(QueryResultSet resultSet)
		{

		}

		/// <summary>
		/// Metodo di utility per ottenere la collezione h-o.
		/// </summary>
		[Browsable(false), Bindable(false)]
		public IBaseElementRows MasterCollection
		{
			get
			{
				return this.GetValue(this.DefinitionEntity.MasterTable.Alias) as IBaseElementRows;
			}
		}

		/// <summary>
		/// Metodo di utility per ottenere la riga di collezione h-o.
		/// </summary>
		protected virtual IBaseElementItemRow MasterRow
		{
			get
			{
				if ((this.MasterCollection != null) && (this.masterRowIndex < this.MasterCollection.Count))
					return this.MasterCollection.Get(masterRowIndex);
				else
					return null;
			}
		}

		#region Decod Field

		/// <summary>
		/// Metodo per restiutire l'insieme dei campi modificati a seguito di un campo correlato.
		/// L'operazione in oggetto è legata ad un concetto di correlazione tra campi
		/// i quali sono presenti su più tabelle del dizionario dei dati dell'entità.
		/// Il risultato è un elenco di campo/valore che possono essere stati modificati.
		/// </summary>
		/// <param name="fieldAlias">Campo che subisce la modifica che scatena l'autoaggionamento</param>
		/// <param name="row">Riga di appartenenza del campo che ha subito la modifica</param>
		/// <param name="tableDescriptorAlias">Alias della tabella di appartenenza del campo che ha subito la modifica</param>
		/// <param name="fieldValue">Proposal value da utilizzare per l'autoaggiornamento</param>
		/// <param name="modifiedFields">Elenco dei campi modificati</param>
		/// <param name="warningToIgnore">elenco dei warning da ignorare</param>
		public virtual void DecodField(string fieldAlias, AlrilixDataRow row, string tableDescriptorAlias, object fieldValue, out BaseBusinessKey modifiedFields,
			ref WarningMessageLogList warningToIgnore)
		{
			this.WarningMessageLogListToIgnore = warningToIgnore;
			modifiedFields = new BaseBusinessKey();
			modifiedFields[fieldAlias] = fieldValue;

			// Variabili locali
			List<DecodDescriptor> decodDescriptorExecuted = new List<DecodDescriptor>();
			this.RecursiveInternalDecodField(fieldAlias, row, tableDescriptorAlias, true, ref decodDescriptorExecuted, ref modifiedFields, ref warningToIgnore);
		}

		/// <summary>
		/// Metodo per restiutire l'insieme dei campi modificati a seguito di un campo correlato.
		/// L'operazione in oggetto è legata ad un concetto di correlazione tra campi
		/// i quali sono presenti su più tabelle del dizionario dei dati dell'entità.
		/// Il risultato è un elenco di campo/valore che possono essere stati modificati.
		/// </summary>
		/// <param name="fieldAlias">Campo che subisce la modifica che scatena l'autoaggionamento</param>
		/// <param name="row">Riga di appartenenza del campo che ha subito la modifica</param>
		public BaseBusinessKey DecodField(string fieldAlias, IBaseElementItemRow row)
		{
			BaseBusinessKey modifiedFields;
			this.DecodField(fieldAlias, row, row[fieldAlias], out modifiedFields);
			return modifiedFields;
		}
		
		/// <summary>
		/// Utility di riempimento dell'autodecod.
		/// </summary>
		/// <param name="fieldAlias">Alias del campo</param>
		/// <param name="row">Riga da autodecodificare</param>
		/// <returns>Chiave di modifica dei campi</returns>
		public BaseBusinessKey AllowedDecodField(string fieldAlias, IBaseElementItemRow row)
		{
			BaseBusinessKey modifiedFields = null;
			if (this.AutoDecodField == true)
				this.DecodField(fieldAlias, row, row[fieldAlias], out modifiedFields);
			return modifiedFields;
		}

		/// <summary>
		/// Metodo per restiutire l'insieme dei campi modificati a seguito di un campo correlato.
		/// L'operazione in oggetto è legata ad un concetto di correlazione tra campi
		/// i quali sono presenti su più tabelle del dizionario dei dati dell'entità.
		/// Il risultato è un elenco di campo/valore che possono essere stati modificati.
		/// </summary>
		/// <param name="fieldAlias">Alias del campo che subisce la modifica</param>
		/// <param name="row">Riga del campo che subisce la modifica</param>
		/// <param name="proposedValue">Valore da utilizzare per l'autoaggiornamento</param>
		/// <param name="modifiedFields">Lista di campo / valori modificati in seguito ad autoaggiornamento</param>
		public virtual void DecodField(string fieldAlias, IBaseElementItemRow row, object proposedValue, out BaseBusinessKey modifiedFields)
		{
			modifiedFields = new BaseBusinessKey();
			modifiedFields[fieldAlias] = proposedValue;

			// Variabili locali
			List<DecodDescriptor> decodDescriptorExecuted = new List<DecodDescriptor>();
			this.RecursiveInternalDecodField(fieldAlias, row, proposedValue, true, ref decodDescriptorExecuted, ref modifiedFields);
		}

		/// <summary>
		/// Metodo per restiutire l'insieme dei campi modificati a seguito di un campo correlato.
		/// L'operazione in oggetto è legata ad un concetto di correlazione tra campi
		/// i quali sono presenti su più tabelle del dizionario dei dati dell'entità.
		/// Il risultato è un elenco di campo/valore che possono essere stati modificati.
		/// </summary>
		/// <param name="fieldAlias">Campo che subisce la modifica che scatena l'autoaggionamento</param>
		/// <param name="tableDescriptorAlias">Alias della tabella di appartenenza del campo che ha subito la modifica</param>
		/// <param name="fieldValue">Proposal value da utilizzare per l'autoaggiornamento</param>
		/// <param name="modifiedFields">Elenco dei campi modificati</param>
		/// <param name="warningToIgnore">elenco dei warning da ignorare</param>
		public void DecodField(string fieldAlias, int rowNumber, string tableDescriptorAlias, object fieldValue, out BaseBusinessKey modifiedFields, ref WarningMessageLogList warningToIgnore)
		{
			this.WarningMessageLogListToIgnore = warningToIgnore;
			this.DecodField(fieldAlias, this.DocumentAlrilixDataSet[tableDescriptorAlias][rowNumber], tableDescriptorAlias, fieldValue, out modifiedFields, ref warningToIgnore);
		}

		/// <summary>
		/// Metodo per restiutire l'insieme dei campi modificati a seguito di un campo correlato.
		/// L'operazione in oggetto è legata ad un concetto di correlazione tra campi
		/// i quali sono presenti su più tabelle del dizionario dei dati dell'entità.
		/// Il risultato è un elenco di campo/valore che possono essere stati modificati.
		/// </summary>
		/// <param name="fieldAlias">Campo che subisce la modifica che scatena l'autoaggionamento</param>
		/// <param name="tableDescriptorAlias">Alias della tabella di appartenenza del campo che ha subito la modifica</param>
		/// <param name="fieldValue">Proposal value da utilizzare per l'autoaggiornamento</param>
		/// <param name="warningToIgnore">elenco dei warning da ignorare</param>
		public void DecodField(string fieldAlias, int rowNumber, string tableDescriptorAlias, object fieldValue, ref WarningMessageLogList warningToIgnore)
		{
			this.WarningMessageLogListToIgnore = warningToIgnore;
			this.DecodField(fieldAlias, this.DocumentAlrilixDataSet[tableDescriptorAlias][rowNumber], tableDescriptorAlias, fieldValue, ref warningToIgnore);
		}

		/// <summary>
		/// Metodo per restiutire l'insieme dei campi modificati a seguito di un campo correlato.
		/// L'operazione in oggetto è legata ad un concetto di correlazione tra campi
		/// i quali sono presenti su più tabelle del dizionario dei dati dell'entità.
		/// Il risultato è un elenco di campo/valore che possono essere stati modificati.
		/// </summary>
		/// <param name="fieldAlias">Campo che subisce la modifica che scatena l'autoaggionamento</param>
		/// <param name="row">Riga del campo che viene passata</param>
		/// <param name="tableDescriptorAlias">Alias della tabella di appartenenza del campo che ha subito la modifica</param>
		/// <param name="fieldValue">Proposal value da utilizzare per l'autoaggiornamento</param>
		/// <param name="warningToIgnore">elenco dei warning da ignorare</param>
		public void DecodField(string fieldAlias, AlrilixDataRow row, string tableDescriptorAlias, object fieldValue, ref WarningMessageLogList warningToIgnore)
		{
			this.WarningMessageLogListToIgnore = warningToIgnore;
			BaseBusinessKey modifiedFields;

			this.DecodField(fieldAlias, row, tableDescriptorAlias, fieldValue, out modifiedFields, ref warningToIgnore);
		}

		/// <summary>
		/// Questo metodo deve essere UTILIZZATO Esclusivamente per lettura dati e attività di autoaggiornamento
		/// Metodo per restiutire l'insieme dei campi modificati a seguito di un campo correlato.
		/// L'operazione in oggetto è legata ad un concetto di correlazione tra campi
		/// i quali sono presenti su più tabelle del dizionario dei dati dell'entità.
		/// Il risultato è un elenco di campo/valore che possono essere stati modificati.
		/// </summary>
		/// <param name="fieldAlias">Campo che subisce la modifica che scatena l'autoaggionamento</param>
		/// <param name="decodDescriptor">Definizione della correlazione dei campi da utilizzare per attlvare l'autoaggiornamento</param>
		/// <param name="row">Riga del campo che subisce la modifica</param>
		/// <param name="entityDefinition">Definizione dei TableDescriptor dell'entità corrente</param>
		/// <param name="tableDescriptorAlias">Alias della tabella corrente</param>
		/// <param name="fieldValue">Proposal value da utilizzare per l'autoaggiornamento</param>
		/// <param name="resetFieldsAllowed">TRUE se si vuole l'azzeramento dei campi della reset list</param>
		/// <param name="localModifiedFields">Lista di campo / valori modificati in seguito ad autoaggiornamento</param>
		/// <param name="modifiedFields">Lista di campo / valori legati alla chiamata ricorsiva dei decod</param>
		/// <param name="warningToIgnore">elenco dei warning da ignorare</param>
		[Obsolete("Utlizzare InternalDecodField con IBaseElementItemRow", true)]
		protected virtual void InternalDecodField(string fieldAlias, DecodDescriptor decodDescriptor, AlrilixDataRow row, IEntityView entityDefinition,
			string tableDescriptorAlias, object fieldValue, bool resetFieldsAllowed, out BaseBusinessKey localModifiedFields,
			ref BaseBusinessKey modifiedFields, ref WarningMessageLogList warningToIgnore)
		{
			localModifiedFields = null;
		}

		private void InternalDecodFieldOld(string fieldAlias, DecodDescriptor decodDescriptor, AlrilixDataRow row, object fieldValue, 
			bool resetFieldsAllowed, out BaseBusinessKey localModifiedFields,
			ref BaseBusinessKey modifiedFields, ref WarningMessageLogList warningToIgnore)
		{
			localModifiedFields = new BaseBusinessKey();
			localModifiedFields[fieldAlias] = fieldValue;

			if (ValueChecker.IsNullOrEmpty(fieldValue) == false)
			{
				if (decodDescriptor.CorrelatedFields.IsLast(fieldAlias) == true)
				{
					this.ExeDecod(ref warningToIgnore, row, fieldAlias, decodDescriptor, ref localModifiedFields);
				}
				else
				{
					if (resetFieldsAllowed == true)
					{
						this.ResetDecodDescriptorFields(fieldAlias, row, decodDescriptor, ref localModifiedFields, ref modifiedFields);
						this.ExeDecod(ref warningToIgnore, row, fieldAlias, decodDescriptor, ref localModifiedFields);
					}
				}
			}
			else
			{
				if (resetFieldsAllowed == true)
				{
					this.ResetDecodDescriptorFields(fieldAlias, row, decodDescriptor, ref localModifiedFields, ref modifiedFields);
				}
			}
		}

		#endregion
	}
}
