#pragma warning disable 1591

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.eFiscali.XBRL.DL;
using System;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;


namespace BelriVel.eFiscali.XBRL.Objects
{
	/// <summary>
	/// Business Class which represents the "INSituationRows" logical entity. 
	/// </summary>
	[Serializable()]
	public class INSituationRows: BaseElementItemRow<INSituationRowsRow>
		, IINSituationRowInfoItem
	{


	#region INSituationRows - Private Attributes
	
		private AlrilixBool _InXbrl;
		private string _TagName;
		private string _TagValue;
		private string _ParentTagName;
		private string _TaxonomyCode;
		private AlrilixDateTime _MadeDate;
		private AlrilixInt _MadeUser;
		private AlrilixDateTime _UpdateDate;
		private AlrilixInt _UpdateUser;
		private AlrilixInt _OrderNumber;
		private AlrilixInt _INRowProgr;
		private AlrilixInt _INSituationProgr;
		private string _LinkedChartId;
		private string _ChartId;
		private string _DictionaryCode;
		private string _DictionaryType;
		private INStructureTagContext _TagContext;
		private string _TagValueNoHtml;
		private AlrilixBool _ForcedValue;
		private FormulaType _FormulaType;
		private string _TagDescription;
		private string _INTaxonomyTag_TagType;
		private AlrilixInt _INTaxonomyTag_MaxOccurs;
		private AlrilixInt _INTaxonomyTag_MinOccurs;
		private AlrilixBool _INTaxonomyTag_Abstract;
		private string _INTaxonomyTag_OrdinaryItemCode;
		private string _INTaxonomyTag_AbbreviatedItemCode;
		private AlrilixBool _INTaxonomyTagParent_Abstract;
		private AlrilixInt _INTaxonomyTagParent_MaxOccurs;
		private AlrilixInt _INTaxonomyTagParent_MinOccurs;
		private string _INTaxonomyTagParent_TagType;
		
		private INSituationRowDetailss _INSituationRowDetailss;
		#endregion


	#region INSituationRows - Constructors
		
		public INSituationRows(SerializationInfo info, StreamingContext context): base(info, context)
		{
			_InXbrl = (AlrilixBool)info.GetValue("_InXbrl",typeof(AlrilixBool));
			_TagName = (string)info.GetValue("_TagName",typeof(string));
			_TagValue = (string)info.GetValue("_TagValue",typeof(string));
			_ParentTagName = (string)info.GetValue("_ParentTagName",typeof(string));
			_TaxonomyCode = (string)info.GetValue("_TaxonomyCode",typeof(string));
			_MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate",typeof(AlrilixDateTime));
			_MadeUser = (AlrilixInt)info.GetValue("_MadeUser",typeof(AlrilixInt));
			_UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate",typeof(AlrilixDateTime));
			_UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser",typeof(AlrilixInt));
			_OrderNumber = (AlrilixInt)info.GetValue("_OrderNumber",typeof(AlrilixInt));
			_INRowProgr = (AlrilixInt)info.GetValue("_INRowProgr",typeof(AlrilixInt));
			_INSituationProgr = (AlrilixInt)info.GetValue("_INSituationProgr",typeof(AlrilixInt));
			_LinkedChartId = (string)info.GetValue("_LinkedChartId",typeof(string));
			_ChartId = (string)info.GetValue("_ChartId",typeof(string));
			_DictionaryCode = (string)info.GetValue("_DictionaryCode",typeof(string));
			_DictionaryType = (string)info.GetValue("_DictionaryType",typeof(string));
			_TagContext = (INStructureTagContext)info.GetValue("_TagContext",typeof(INStructureTagContext));
			_TagValueNoHtml = (string)info.GetValue("_TagValueNoHtml",typeof(string));
			_ForcedValue = (AlrilixBool)info.GetValue("_ForcedValue",typeof(AlrilixBool));
			_FormulaType = (FormulaType)info.GetValue("_FormulaType",typeof(FormulaType));
			_TagDescription = (string)info.GetValue("_TagDescription",typeof(string));
			_INTaxonomyTag_TagType = (string)info.GetValue("_INTaxonomyTag_TagType",typeof(string));
			_INTaxonomyTag_MaxOccurs = (AlrilixInt)info.GetValue("_INTaxonomyTag_MaxOccurs",typeof(AlrilixInt));
			_INTaxonomyTag_MinOccurs = (AlrilixInt)info.GetValue("_INTaxonomyTag_MinOccurs",typeof(AlrilixInt));
			_INTaxonomyTag_Abstract = (AlrilixBool)info.GetValue("_INTaxonomyTag_Abstract",typeof(AlrilixBool));
			_INTaxonomyTag_OrdinaryItemCode = (string)info.GetValue("_INTaxonomyTag_OrdinaryItemCode",typeof(string));
			_INTaxonomyTag_AbbreviatedItemCode = (string)info.GetValue("_INTaxonomyTag_AbbreviatedItemCode",typeof(string));
			_INTaxonomyTagParent_Abstract = (AlrilixBool)info.GetValue("_INTaxonomyTagParent_Abstract",typeof(AlrilixBool));
			_INTaxonomyTagParent_MaxOccurs = (AlrilixInt)info.GetValue("_INTaxonomyTagParent_MaxOccurs",typeof(AlrilixInt));
			_INTaxonomyTagParent_MinOccurs = (AlrilixInt)info.GetValue("_INTaxonomyTagParent_MinOccurs",typeof(AlrilixInt));
			_INTaxonomyTagParent_TagType = (string)info.GetValue("_INTaxonomyTagParent_TagType",typeof(string));
			_INSituationRowDetailss = (INSituationRowDetailss)info.GetValue("_INSituationRowDetailss",typeof(INSituationRowDetailss));
		}

		
		/// <summary>
		/// Constructor for INSituationRows
		/// </summary>
		public INSituationRows() : base()
		{
		}

		/// <summary>
		/// Constructor for INSituationRows.
		/// </summary>
		/// <param name="row">Source data row</param>
		/// <param name="parentObject">Object containing the current row</param>
		public INSituationRows(INSituationRowsRow row, IBaseElementRows parentObject) : base(row, parentObject)
		{
		}

		/// <summary>
		/// Constructor for INSituationRows with only source data row
		/// </summary>
		public INSituationRows(INSituationRowsRow row) : base(row)
		{
		}
		#endregion


		#region INSituationRows - Public Properties
	
		/// <summary>
		/// Indica se il tag in questione verrà riportato o meno nella XBRL
		/// </summary>
		[MappingField("INSituationRows", "InXbrl")]
		public AlrilixBool InXbrl
		{
			get
			{
				return GetPropertyValue(nameof(InXbrl), _InXbrl);
			}
			set
			{
				SetPropertyValue(value, nameof(InXbrl), ref _InXbrl);
			}
		}

		/// <summary>
		/// Nome del tag (per tuple, prospetti e colonne - identifica il prospetto e la tupla). Il nome effettivo del tag contiene anche, nel caso di riferimenti storici locali (Dettaglio campo = A01, B01, C01, D01, E01, F01, G01, H01, I01) la parte fissa "ALoc_", "BLoc_", "CLoc_", "DLoc_", "ELoc_", "FLoc_", "GLoc_", "HLoc_", "ILoc_" o, per riferimenti storici esterni, la parte fissa "AExt_", "BExt_", "CExt_", "DExt_", "EExt_", "FExt_", "GExt_", "HExt_", "IExt_".
		/// </summary>
		[MappingField("INSituationRows", "TagName")]
		public string TagName
		{
			get
			{
				return GetPropertyValue(nameof(TagName), _TagName);
			}
			set
			{
				SetPropertyValue(value, nameof(TagName), ref _TagName);
			}
		}

		/// <summary>
		/// Valore del campo in formato xml e in base alla definizione del campo
		/// </summary>
		[MappingField("INSituationRows", "TagValue")]
		public string TagValue
		{
			get
			{
				return GetPropertyValue(nameof(TagValue), _TagValue);
			}
			set
			{
				SetPropertyValue(value, nameof(TagValue), ref _TagValue);
			}
		}

		/// <summary>
		/// Nome della tupla o del prospetto a cui il tag corrente appartiene
		/// </summary>
		[MappingField("INSituationRows", "ParentTagName")]
		public string ParentTagName
		{
			get
			{
				return GetPropertyValue(nameof(ParentTagName), _ParentTagName);
			}
			set
			{
				SetPropertyValue(value, nameof(ParentTagName), ref _ParentTagName);
			}
		}

		/// <summary>
		/// Taxonomy code taken from the "INTaxonomy" catalog valid at the moment of the situation compilation
		/// </summary>
		[MappingField("INSituationRows", "TaxonomyCode")]
		public string TaxonomyCode
		{
			get
			{
				return GetPropertyValue(nameof(TaxonomyCode), _TaxonomyCode);
			}
			set
			{
				SetPropertyValue(value, nameof(TaxonomyCode), ref _TaxonomyCode);
			}
		}

		/// <summary>
		/// Indicates the creation date of the record
		/// </summary>
		[MappingField("INSituationRows", "MadeDate")]
		public AlrilixDateTime MadeDate
		{
			get
			{
				return GetPropertyValue(nameof(MadeDate), _MadeDate);
			}
			set
			{
				SetPropertyValue(value, nameof(MadeDate), ref _MadeDate);
			}
		}

		/// <summary>
		/// Indicates the identifier of the user who created the record
		/// </summary>
		[MappingField("INSituationRows", "MadeUser")]
		public AlrilixInt MadeUser
		{
			get
			{
				return GetPropertyValue(nameof(MadeUser), _MadeUser);
			}
			set
			{
				SetPropertyValue(value, nameof(MadeUser), ref _MadeUser);
			}
		}

		/// <summary>
		/// Indicates the last modifications date of the record
		/// </summary>
		[MappingField("INSituationRows", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
			get
			{
				return GetPropertyValue(nameof(UpdateDate), _UpdateDate);
			}
			set
			{
				SetPropertyValue(value, nameof(UpdateDate), ref _UpdateDate);
			}
		}

		/// <summary>
		/// Indicates the last modifications user identifier of the record
		/// </summary>
		[MappingField("INSituationRows", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get
			{
				return GetPropertyValue(nameof(UpdateUser), _UpdateUser);
			}
			set
			{
				SetPropertyValue(value, nameof(UpdateUser), ref _UpdateUser);
			}
		}

		[MappingField("INSituationRows", "OrderNumber")]
		public AlrilixInt OrderNumber
		{
			get
			{
				return GetPropertyValue(nameof(OrderNumber), _OrderNumber);
			}
			set
			{
				SetPropertyValue(value, nameof(OrderNumber), ref _OrderNumber);
			}
		}

		/// <summary>
		/// Progressivo interno del campo. Indica la progressione nell'ambito del tuple o prospetto, ad incremento di 1
		/// </summary>
		[MappingField("INSituationRows", "INRowProgr")]
		public AlrilixInt INRowProgr
		{
			get
			{
				return GetPropertyValue(nameof(INRowProgr), _INRowProgr);
			}
			set
			{
				SetPropertyValue(value, nameof(INRowProgr), ref _INRowProgr);
			}
		}

		[MappingField("INSituationRows", "INSituationProgr")]
		public AlrilixInt INSituationProgr
		{
			get
			{
				return GetPropertyValue(nameof(INSituationProgr), _INSituationProgr);
			}
			set
			{
				SetPropertyValue(value, nameof(INSituationProgr), ref _INSituationProgr);
			}
		}

		/// <summary>
		/// Progressivo del collegamento tra prospetti
		/// </summary>
		[MappingField("INSituationRows", "LinkedChartId")]
		public string LinkedChartId
		{
			get
			{
				return GetPropertyValue(nameof(LinkedChartId), _LinkedChartId);
			}
			set
			{
				SetPropertyValue(value, nameof(LinkedChartId), ref _LinkedChartId);
			}
		}

		/// <summary>
		/// Progressivo di versione del prospetto (per indicazione di cambiamento strutture o riclassificazioni)
		/// </summary>
		[MappingField("INSituationRows", "ChartId")]
		public string ChartId
		{
			get
			{
				return GetPropertyValue(nameof(ChartId), _ChartId);
			}
			set
			{
				SetPropertyValue(value, nameof(ChartId), ref _ChartId);
			}
		}

		/// <summary>
		/// Dictionary code taken from the "INDictionary" catalog valid at the moment of the situation compilation
		/// </summary>
		[MappingField("INSituationRows", "DictionaryCode")]
		public string DictionaryCode
		{
			get
			{
				return GetPropertyValue(nameof(DictionaryCode), _DictionaryCode);
			}
			set
			{
				SetPropertyValue(value, nameof(DictionaryCode), ref _DictionaryCode);
			}
		}

		/// <summary>
		/// Dictionary type valid at the moment of the situation compilation
		/// </summary>
		[MappingField("INSituationRows", "DictionaryType")]
		public string DictionaryType
		{
			get
			{
				return GetPropertyValue(nameof(DictionaryType), _DictionaryType);
			}
			set
			{
				SetPropertyValue(value, nameof(DictionaryType), ref _DictionaryType);
			}
		}

		/// <summary>
		/// Contesto di repertimento del campo (valore, valore assoluto, variazione o variazione percentuale)
		/// </summary>
		[MappingField("INSituationRows", "TagContext")]
		public INStructureTagContext TagContext
		{
			get
			{
				return GetPropertyValue(nameof(TagContext), _TagContext);
			}
			set
			{
				SetPropertyValue(value, nameof(TagContext), ref _TagContext);
			}
		}

		/// <summary>
		/// Valore del campo (in formato "no html" per prospetti commentabili)
		/// </summary>
		[MappingField("INSituationRows", "TagValueNoHtml")]
		public string TagValueNoHtml
		{
			get
			{
				return GetPropertyValue(nameof(TagValueNoHtml), _TagValueNoHtml);
			}
			set
			{
				SetPropertyValue(value, nameof(TagValueNoHtml), ref _TagValueNoHtml);
			}
		}

		/// <summary>
		/// Flag di valore forzato nell'ambito di un BS di Variazione
		/// </summary>
		[MappingField("INSituationRows", "ForcedValue")]
		public AlrilixBool ForcedValue
		{
			get
			{
				return GetPropertyValue(nameof(ForcedValue), _ForcedValue);
			}
			set
			{
				SetPropertyValue(value, nameof(ForcedValue), ref _ForcedValue);
			}
		}

		[MappingField("INSituationRows", "FormulaType")]
		public FormulaType FormulaType
		{
			get
			{
				return GetPropertyValue(nameof(FormulaType), _FormulaType);
			}
			set
			{
				SetPropertyValue(value, nameof(FormulaType), ref _FormulaType);
			}
		}

		/// <summary>
		/// Descrizione del campo cosi come riportata nella IP risultato
		/// </summary>
		[MappingField("INSituationRows", "TagDescription")]
		public string TagDescription
		{
			get
			{
				return GetPropertyValue(nameof(TagDescription), _TagDescription);
			}
			set
			{
				SetPropertyValue(value, nameof(TagDescription), ref _TagDescription);
			}
		}

		[MappingField("INSituationRows", "INTaxonomyTag_TagType")]
		public string INTaxonomyTag_TagType
		{
			get
			{
				return GetPropertyValue(nameof(INTaxonomyTag_TagType), _INTaxonomyTag_TagType);
			}
			set
			{
				SetPropertyValue(value, nameof(INTaxonomyTag_TagType), ref _INTaxonomyTag_TagType);
			}
		}

		/// <summary>
		/// Link to "INTaxonomyTag_MaxOccurs" column.
		/// </summary>
		[MappingField("INSituationRows", "INTaxonomyTag_MaxOccurs")]
		public AlrilixInt INTaxonomyTag_MaxOccurs
		{
			get
			{
				return GetPropertyValue(nameof(INTaxonomyTag_MaxOccurs), _INTaxonomyTag_MaxOccurs);
			}
			set
			{
				SetPropertyValue(value, nameof(INTaxonomyTag_MaxOccurs), ref _INTaxonomyTag_MaxOccurs);
			}
		}

		[MappingField("INSituationRows", "INTaxonomyTag_MinOccurs")]
		public AlrilixInt INTaxonomyTag_MinOccurs
		{
			get
			{
				return GetPropertyValue(nameof(INTaxonomyTag_MinOccurs), _INTaxonomyTag_MinOccurs);
			}
			set
			{
				SetPropertyValue(value, nameof(INTaxonomyTag_MinOccurs), ref _INTaxonomyTag_MinOccurs);
			}
		}

		[MappingField("INSituationRows", "INTaxonomyTag_Abstract")]
		public AlrilixBool INTaxonomyTag_Abstract
		{
			get
			{
				return GetPropertyValue(nameof(INTaxonomyTag_Abstract), _INTaxonomyTag_Abstract);
			}
			set
			{
				SetPropertyValue(value, nameof(INTaxonomyTag_Abstract), ref _INTaxonomyTag_Abstract);
			}
		}

		[MappingField("INSituationRows", "INTaxonomyTag_OrdinaryItemCode")]
		public string INTaxonomyTag_OrdinaryItemCode
		{
			get
			{
				return GetPropertyValue(nameof(INTaxonomyTag_OrdinaryItemCode), _INTaxonomyTag_OrdinaryItemCode);
			}
			set
			{
				SetPropertyValue(value, nameof(INTaxonomyTag_OrdinaryItemCode), ref _INTaxonomyTag_OrdinaryItemCode);
			}
		}

		[MappingField("INSituationRows", "INTaxonomyTag_AbbreviatedItemCode")]
		public string INTaxonomyTag_AbbreviatedItemCode
		{
			get
			{
				return GetPropertyValue(nameof(INTaxonomyTag_AbbreviatedItemCode), _INTaxonomyTag_AbbreviatedItemCode);
			}
			set
			{
				SetPropertyValue(value, nameof(INTaxonomyTag_AbbreviatedItemCode), ref _INTaxonomyTag_AbbreviatedItemCode);
			}
		}

		[MappingField("INSituationRows", "INTaxonomyTagParent_Abstract")]
		public AlrilixBool INTaxonomyTagParent_Abstract
		{
			get
			{
				return GetPropertyValue(nameof(INTaxonomyTagParent_Abstract), _INTaxonomyTagParent_Abstract);
			}
			set
			{
				SetPropertyValue(value, nameof(INTaxonomyTagParent_Abstract), ref _INTaxonomyTagParent_Abstract);
			}
		}

		[MappingField("INSituationRows", "INTaxonomyTagParent_MaxOccurs")]
		public AlrilixInt INTaxonomyTagParent_MaxOccurs
		{
			get
			{
				return GetPropertyValue(nameof(INTaxonomyTagParent_MaxOccurs), _INTaxonomyTagParent_MaxOccurs);
			}
			set
			{
				SetPropertyValue(value, nameof(INTaxonomyTagParent_MaxOccurs), ref _INTaxonomyTagParent_MaxOccurs);
			}
		}

		[MappingField("INSituationRows", "INTaxonomyTagParent_MinOccurs")]
		public AlrilixInt INTaxonomyTagParent_MinOccurs
		{
			get
			{
				return GetPropertyValue(nameof(INTaxonomyTagParent_MinOccurs), _INTaxonomyTagParent_MinOccurs);
			}
			set
			{
				SetPropertyValue(value, nameof(INTaxonomyTagParent_MinOccurs), ref _INTaxonomyTagParent_MinOccurs);
			}
		}

		[MappingField("INSituationRows", "INTaxonomyTagParent_TagType")]
		public string INTaxonomyTagParent_TagType
		{
			get
			{
				return GetPropertyValue(nameof(INTaxonomyTagParent_TagType), _INTaxonomyTagParent_TagType);
			}
			set
			{
				SetPropertyValue(value, nameof(INTaxonomyTagParent_TagType), ref _INTaxonomyTagParent_TagType);
			}
		}
		
		[MappingElement("INSituationRowDetails")]
		public INSituationRowDetailss INSituationRowDetailss
		{
			get
			{
				return _INSituationRowDetailss;
			}
			set
			{
				_INSituationRowDetailss = value;
			}
		}
		
		#endregion
		
		/// <summary>
		/// Call this method from derived class GetObjectData method, to save the values of this class
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);

			info.AddValue("_InXbrl",this._InXbrl);
			info.AddValue("_TagName",this._TagName);
			info.AddValue("_TagValue",this._TagValue);
			info.AddValue("_ParentTagName",this._ParentTagName);
			info.AddValue("_TaxonomyCode",this._TaxonomyCode);
			info.AddValue("_MadeDate",this._MadeDate);
			info.AddValue("_MadeUser",this._MadeUser);
			info.AddValue("_UpdateDate",this._UpdateDate);
			info.AddValue("_UpdateUser",this._UpdateUser);
			info.AddValue("_OrderNumber",this._OrderNumber);
			info.AddValue("_INRowProgr",this._INRowProgr);
			info.AddValue("_INSituationProgr",this._INSituationProgr);
			info.AddValue("_LinkedChartId",this._LinkedChartId);
			info.AddValue("_ChartId",this._ChartId);
			info.AddValue("_DictionaryCode",this._DictionaryCode);
			info.AddValue("_DictionaryType",this._DictionaryType);
			info.AddValue("_TagContext",this._TagContext);
			info.AddValue("_TagValueNoHtml",this._TagValueNoHtml);
			info.AddValue("_ForcedValue",this._ForcedValue);
			info.AddValue("_FormulaType",this._FormulaType);
			info.AddValue("_TagDescription",this._TagDescription);
			info.AddValue("_INTaxonomyTag_TagType",this._INTaxonomyTag_TagType);
			info.AddValue("_INTaxonomyTag_MaxOccurs",this._INTaxonomyTag_MaxOccurs);
			info.AddValue("_INTaxonomyTag_MinOccurs",this._INTaxonomyTag_MinOccurs);
			info.AddValue("_INTaxonomyTag_Abstract",this._INTaxonomyTag_Abstract);
			info.AddValue("_INTaxonomyTag_OrdinaryItemCode",this._INTaxonomyTag_OrdinaryItemCode);
			info.AddValue("_INTaxonomyTag_AbbreviatedItemCode",this._INTaxonomyTag_AbbreviatedItemCode);
			info.AddValue("_INTaxonomyTagParent_Abstract",this._INTaxonomyTagParent_Abstract);
			info.AddValue("_INTaxonomyTagParent_MaxOccurs",this._INTaxonomyTagParent_MaxOccurs);
			info.AddValue("_INTaxonomyTagParent_MinOccurs",this._INTaxonomyTagParent_MinOccurs);
			info.AddValue("_INTaxonomyTagParent_TagType",this._INTaxonomyTagParent_TagType);
			info.AddValue("_INSituationRowDetailss",this._INSituationRowDetailss);
		}
		
		#region IBaseEntityRow Members
		/// <summary>
		/// Creates the business key for INSituationRows
		/// </summary>
		/// <returns>A business key</returns>
		protected override BaseBusinessKey CreateBusinessKey()
		{
			return new INSituationRowsKey();
		}
		
		#endregion
		
		#region Public methods

		/// <summary>
		/// Verifica se abbiamo a che fare con la tipologia di tag specificata
		/// </summary>
		private bool IsDataTypeTag(string tagType)
		{
			if (IsColumn())
			{
				INSituationRows newRow = ((INSituationRowss) Parent).FirstOrDefault(p => p.ParentTagName == TagName);

				if (newRow != null)
					return newRow.IsDataTypeTag(tagType);
			}

			return INTaxonomyTag_TagType == tagType;
		}

		/// <summary>
		/// Indica se si tratta di un tag di tipo "string"
		/// </summary>
		public bool IsStringTag()
		{
			return IsDataTypeTag("string");
		}

		/// <summary>
		/// Indica se si tratta di un tag di tipo "textBlock
		/// </summary>
		public bool IsTextBlockTag()
		{
			return IsDataTypeTag("textBlock");
		}

		/// <summary>
		/// Indica se si tratta di un tag testuale
		/// </summary>
		public bool IsTextTag()
		{
			return IsStringTag() || IsTextBlockTag();
		}

		/// <summary>
		/// Indica se si tratta di un tag di tipo "date"
		/// </summary>
		public bool IsDateTag()
		{
			return IsDataTypeTag("date");
		}

		/// <summary>
		/// Indica se si tratta di un tag di tipo "monetary"
		/// </summary>
		public bool IsMonetaryTag()
		{
			return IsDataTypeTag("monetary");
		}

		/// <summary>
		/// Indica se si tratta di un tag di tipo "decimal"
		/// </summary>
		public bool IsDecimalTag()
		{
			return IsDataTypeTag("decimal");
		}

		/// <summary>
		/// Indica se si tratta di un tag di tipo "shares"
		/// </summary>
		public bool IsSharesTag()
		{
			return IsDataTypeTag("shares");
		}

		/// <summary>
		/// Indica se si tratta di un tag numerico
		/// </summary>
		public bool IsNumberTag()
		{
			return IsDecimalTag() || IsMonetaryTag() || IsSharesTag() || IsPercentTag();
		}

		/// <summary>
		/// Indica se si tratta di un tag di tipo "boolean"
		/// </summary>
		public bool IsBooleanTag()
		{
			return IsDataTypeTag("boolean");
		}
		
		/// <summary>
		/// Indica se si tratta di un tag di tipo "percent"
		/// </summary>
		public bool IsPercentTag()
		{
			return IsDataTypeTag("percent");
		}

		/// <summary>
		/// Ottiene il valore del tag corrente come decimale
		/// </summary>
		public AlrilixDecimal GetTagValueAsDecimal()
		{
			return TagValueConverter.ToAlrilixDecimal(TagValue);
		}

		/// <summary>
		/// Imposta il valore del tag in formato numerico
		/// </summary>
		public void SetTagValue(AlrilixDecimal value)
		{
			TagValue = TagValueConverter.ToString(value);
		}

		/// <summary>
		/// Ottiene il valore del tag come data
		/// </summary>
		public AlrilixDateTime GetTagValueAsDateTime()
		{
			return TagValueConverter.ToAlrilixDateTime(TagValue);
		}

		/// <summary>
		/// Imposta il valore del tag in formato data
		/// </summary>
		public void SetTagValue(AlrilixDateTime value)
		{
			TagValue = TagValueConverter.ToString(value);
		}

		/// <summary>
		/// Ottiene il valore del tag come booleano
		/// </summary>
		public AlrilixBool? GetTagValueAsBoolean()
		{
			AlrilixBool result;

			if (!string.IsNullOrEmpty(TagValue) && AlrilixBool.TryParse(TagValue, out result))
				return result;

			return null;
		}

		/// <summary>
		/// Ottiene il valore a come <see cref="object"/>
		/// </summary>
		public object GetTagValue()
		{
			if (IsNumberTag())
				return (AlrilixDecimal)GetTagValueAsDecimal();

			if (IsDateTag())
				return GetTagValueAsDateTime();

			if (IsBooleanTag())
				return GetTagValueAsBoolean();

			return GetTagValueAsString();
		}

		/// <summary>
		/// Imposta il valore del tag in formato booleano
		/// </summary>
		public void SetTagValue(AlrilixBool? value)
		{
			TagValue = value.ToString();
		}

		/// <summary>
		/// Imposta il valore del tag nella tipologia corretta (decimal o data)
		/// </summary>
		public void SetTagValue(string tagValue)
		{
			if (!string.IsNullOrEmpty(tagValue))
			{
				if (IsNumberTag())
					TagValue = TagValueConverter.ToString(AlrilixDecimal.Parse(tagValue));
				else if (IsDateTag())
					TagValue = TagValueConverter.ToString((AlrilixDateTime) DateTime.Parse(tagValue));
				else
					TagValue = tagValue;
			}
			else
				TagValue = null;
		}

		/// <summary>
		/// Imposta il valore del tag nella tipologia corretta (decimal o data)
		/// </summary>
		public void SetTagValueNoHtml(string tagValue)
		{
			if (!string.IsNullOrEmpty(tagValue))
			{
				if (IsNumberTag())
					TagValueNoHtml = TagValueConverter.ToString(AlrilixDecimal.Parse(tagValue));
				else if (IsDateTag())
					TagValueNoHtml = TagValueConverter.ToString((AlrilixDateTime) DateTime.Parse(tagValue));
				else
					TagValueNoHtml = tagValue.TrimStart().TrimEnd();
			}
			else
				TagValueNoHtml = null;
		}

		/// <summary>
		/// Imposta il valore del tag nella tipologia corretta (decimal o data)
		/// </summary>
		public void SetTagValue(object tagValue)
		{
			if (tagValue != DBNull.Value && tagValue != null)
				SetTagValue(tagValue.ToString());
			else
				TagValue = null;
		}

		/// <summary>
		/// Imposta come forzato di calcolo
		/// </summary>
		public void SetForcedValueFlag(bool val)
		{
			ForcedValue = (AlrilixBool)val;
		}

		/// <summary>
		/// Ottiene il valore del tag nella tipologia corretta (decimal o data)
		/// </summary>
		public string GetTagValueAsString()
		{
			string result = TagValue;

			if (IsNumberTag())
				result = GetTagValueAsDecimal().ToString();
			else if (IsDateTag())
				result = GetTagValueAsDateTime().ToString();

			return result;
		}

		/// <summary>
		/// Ottiene il valore del tag in formato NO HTML
		/// </summary>
		public string GetTagValueNoHtml()
		{
			string result = TagValueNoHtml;
			return result;
		}

		/// <summary>
		/// Ottiene la tipologia del tag corrente
		/// </summary>
		// ReSharper disable once InconsistentNaming
		private Type GetTagType()
		{
			Type result = result = typeof(string);

			INSituationRows row = this;
			if (IsColumn())
				row = ((INSituationRowss) Parent).FirstOrDefault(p => p.ParentTagName == TagName);

			if (row != null)
			{
				if (row.IsNumberTag())
					result = typeof (decimal);
				else if (row.IsDateTag())
					result = typeof (DateTime);
				else if (row.IsBooleanTag())
					result = typeof (bool);
				else if (row.IsTextTag())
					result = typeof(string);
			}

			return result;
		}

		/// <summary>
		/// Indica se si tratta di una cartella
		/// </summary>
		public bool IsFolder()
		{
			return INTaxonomyTag_TagType == "folder";
		}
		
		/// <summary>
		/// Indica se si tratta di un titolo
		/// </summary>
		public bool IsTitle()
		{
			return string.IsNullOrEmpty(INTaxonomyTag_TagType);
		}

		/// <summary>
		/// Indica se si tratta di un titolo legato ad un totale tupla
		/// </summary>
		public bool IsTupleTotalTitle()
		{
			if (IsTitle() && TagName.Contains("Totale"))
			{
				var child = ((INSituationRowss) Parent).FirstOrDefault(p => p.ParentTagName == TagName);

				if (child != null && child.IsTupleTotal())
					return true;
			}

			return false;
		}

		/// <summary>
		/// Indica se si tratta di una tupla
		/// </summary>
		public bool IsTuple()
		{
			return INTaxonomyTag_TagType == "tuple";
		}

		/// <summary>
		/// Indica se si tratta di un prospetto
		/// </summary>
		public bool IsChart()
		{
			return INTaxonomyTag_TagType == "prospetto";
		}

		/// <summary>
		/// Indica se si tratta di una colonna
		/// </summary>
		public bool IsColumn()
		{
			return INTaxonomyTag_TagType == "colonna";
		}

		/// <summary>
		/// Indica se si tratta di un totale tupla
		/// </summary>
		public bool IsTupleTotal()
		{
			if (IsNumberTag())
			{
				var parent = ((INSituationRowss) Parent).FirstOrDefault(p => p.TagName == ParentTagName);

				if (parent != null && parent.TagName.Contains("Totale"))
				{
					parent = ((INSituationRowss) Parent).FirstOrDefault(p => p.TagName == parent.ParentTagName);

					if (parent != null)
					{
						if (((INSituationRowss) Parent).Where(p => p.ParentTagName == parent.TagName && p.IsTuple()).Count() > 0)
							return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Indica se si tratta di un tag semplice (NO titoli, tuple, prospetti e colonne)
		/// </summary>
		public bool IsSimple()
		{
			return !IsTitle() && !IsFolder() && !IsTuple() && !IsChart() && !IsColumn() && !BelongToChart() && !BelongToTuple();
		}

		/// <summary>
		/// Indica se il tag appartiene ad un prospetto
		/// </summary>
		public bool BelongToChart()
		{
			return INTaxonomyTagParent_TagType == "prospetto" || INTaxonomyTagParent_TagType == "colonna";
		}

		/// <summary>
		/// Indica se il tag appartiene ad una tupla
		/// </summary>
		public bool BelongToTuple()
		{
			return INTaxonomyTagParent_TagType == "tuple";
		}

		/// <summary>
		/// Nome completo del tag
		/// </summary>
		public string AbsoluteTagName
		{
			get { return TagContext + TagName; }
		}
		
		/// <summary>
		/// Calcola il taxonomy code relativo al Dettaglio o Abbreviato in caso di situazione
		/// in abbreviato il taxonomy code può mancare e il valore viene isolato dallo STP
		/// </summary>
		public string CalculateTaxonomyTagItemCode()
		{
			// Se è SICI si prende il codice ordinario
			return ((INSituationBS) Parent.AssociatedBusiness).INStructure_StructureType == INStructureType.Ordinary ? INTaxonomyTag_OrdinaryItemCode : INTaxonomyTag_AbbreviatedItemCode;
		}

		/// <summary>
		/// Indica se i tag correnti hanno ChartId identico
		/// </summary>
		public bool HasTheSameChartId(INSituationRows row)
		{
			return ChartId == row.ChartId;
		}

		/// <summary>
		/// Indica se il prospetto contenente le colonne e le righe è vuoto (qualora sia uno snapshot)
		/// </summary>
		public bool IsEmptyOrZeroForCheckAlternativeProspect()
		{
			var empty = false;

			empty = ((INSituationRowss) Parent).Where(p => p.ChartId == ChartId
			                          && p.FormulaType != FormulaType.Variazione
			                          && p.InXbrl == true
			                          && 
			                          ((!p.IsNumberTag() && !string.IsNullOrEmpty(p.TagValue))
			                           || (p.IsNumberTag() && p.GetTagValueAsDecimal() != 0)
			                          )
			                ).Count() <= 0;

			if (empty)
			{
				var mainDescriptionRows = ((INSituationRowss) Parent).Where(p => p.ChartId == ChartId
				                                            && p.FormulaType != FormulaType.Variazione
				                                            && p.InXbrl == true
				                                      );

				empty = mainDescriptionRows.Where(p => p.INSituationRowDetailss.Count() > 0).Count() <= 0;
			}

			return empty;
		}

		/// <summary>
		/// Indica se il tag è vuoto o a zero
		/// </summary>
		public bool IsEmptyOrZero()
		{
			var result = false;
			if (IsChart())
			{
				result = ((INSituationRowss) Parent).Where(p => p.ChartId == ChartId && ((!p.IsNumberTag() && !string.IsNullOrEmpty(p.TagValue))
				                                                    || (p.IsNumberTag() && p.GetTagValueAsDecimal() != 0)
				                                              )).Count() <= 0;
			}
			else if (IsTuple())
			{
				var tupleRows = ((INSituationRowss) Parent).Where(p => p.ParentTagName == TagName && p.ChartId == ChartId);

				result = tupleRows.Where(p => p.INSituationRowDetailss.Count() > 0).Count() <= 0;
			}
			else
			{
				var value = GetTagValue();

				if(value == null || (value is IAlrilixNullable && ((IAlrilixNullable)value).IsNull) || (value is string && string.IsNullOrEmpty((string)value)))
					result = true;
				else if(IsNumberTag() && (AlrilixDecimal)value == 0)
					result = true;
			}

			return result;
		}

		/// <summary>
		/// Indica se il codice dettaglio/abbr è stato valorizzato
		/// </summary>
		public bool IsItemCodeEmpty()
		{
			bool result = true;
			if (((INSituationBS) Parent.AssociatedBusiness).INStructure_StructureType == INStructureType.Ordinary)
			{
				// Se è in SICI si verifica se c'è il dettaglio
				if (!string.IsNullOrEmpty(INTaxonomyTag_OrdinaryItemCode))
					result = false;
			}
			else
			{
				// Se è in abbreviato si verifica se c'è il codice abbreviato
				if (((INSituationBS) Parent.AssociatedBusiness).INStructure_StructureType == INStructureType.Abbreviated && !string.IsNullOrEmpty(INTaxonomyTag_AbbreviatedItemCode))
					result = false;
			}

			return result;
		}

		/// <summary>
		/// Aggiorna il tag tupla con i dati allocati nei vari campi
		/// </summary>
		public void UpdateSource()
		{
			if (IsTuple())
				UpdateTuple();
			else if (IsChart())
				UpdateChart();
		}

		/// <summary>
		/// Indica se il tag è collegato ad un prospetto
		/// </summary>
		public bool HasLinkedChart()
		{
			return !string.IsNullOrEmpty(LinkedChartId);
		}

		/// <summary>
		/// Indica se il tag è collegato ad un prospetto e se è vuoto
		/// </summary>
		public bool IsLinked()
		{
			var result = false;

			if (HasLinkedChart() && IsEmptyOrZero())
				result = true;

			return result;
		}

		/// <summary>
		/// Indica se la formula applicata è di tipo variazione
		/// </summary>
		public bool IsVariationFormula()
		{
			return FormulaType == FormulaType.Variazione;
		}
		
		/// <summary>
		/// Viene eseguita la scollegatura dal runtime e da quanto eventualmente salvato sul database
		/// </summary>
		public void Unlink()
		{
			SetTagValue((string)null);
		}

		/// <summary>
		/// Indica se il valore collegato è vuoto
		/// </summary>
		public bool IsLinkedItemEmpty()
		{
			var result = false;

			var value = CalculateLinkedItemValue();

			if (value == null || ((IAlrilixNullable)value).IsNull)
				result = true;

			return result;
		}

		/// <summary>
		/// Indica se il valore collegato è vuoto o zero
		/// </summary>
		public bool IsLinkedItemEmptyOrZero()
		{
			var result = false;

			var value = CalculateLinkedItemValue();

			if (value == null || ((IAlrilixNullable)value).IsNull)
				result = true;
			else if (IsNumberTag() && (AlrilixDecimal)value == 0)
				result = true;

			return result;
		}

		/// <summary>
		/// Indica se la formula applicata è di tipo variazione ed il valore è stato forzato
		/// </summary>
		public bool IsVariationFormulaItemForced()
		{
			return ForcedValue.IsTrue;
		}

		/// <summary>
		/// Calcola il valore collegato come stringa
		/// </summary>
		private string CalculateLinkedItemValueAsString()
		{
			var value = CalculateLinkedItemValue();
			if (value != null)
				return value.ToString();

			return null;
		}

		/// <summary>
		/// Calcola il valore collegato come oggetto (decimal, data, stringa)
		/// </summary>
		public object CalculateLinkedItemValue()
		{
			if (HasLinkedChart())
			{
				if (IsLinkedChartExternal())
					return ((INSituationBS) Parent.AssociatedBusiness).RetrieveTagValueFromAccountSituation(this);

				var result =
					((INSituationRowss) Parent).FirstOrDefault(p => p.AbsoluteTagName == AbsoluteTagName && p.ChartId == LinkedChartId);

				if (result != null)
				{
					if (result.HasLinkedChart())
						return result.CalculateLinkedItemValue();
						
					return result.GetTagValue();
				}
			}

			return null;
		}

		/// <summary>
		/// Calcola il valore collegato della cella in caso di formula di variazione (con gestione forzato)
		/// </summary>
		public object CalculateVariationFormulaItemValue()
		{
			INSituationRows result = null;
			object value = null;

			if (HasLinkedChart())
			{
				if (IsLinkedChartExternal() && IsEmptyOrZero())
					return ((INSituationBS) Parent.AssociatedBusiness).RetrieveTagValueFromAccountSituation(this);

				result = ((INSituationRowss) Parent).Where(p => p.AbsoluteTagName == AbsoluteTagName && p.ChartId == LinkedChartId).FirstOrDefault();

				if (result != null)
				{
					if (result.HasLinkedChart())
						return result.CalculateVariationFormulaItemValue();

					return result.GetTagValue();
				}

				result = ((INSituationRowss) Parent).Where(p => p.AbsoluteTagName == AbsoluteTagName && p.ChartId == ChartId).FirstOrDefault();

				if (result != null)
					return result.GetTagValue();
			}

			return 0;
		}

		/// <summary>
		/// Calcola la formula per il "Rendiconto Finanziario"
		/// </summary>
		public object CalculateCashFlowStatementFormula()
		{
			AlrilixDecimal result = 0;
			
			return result;
		}

		/// <summary>
		/// Calcola la formula di variazione sulla riga corrente
		/// </summary>
		public object CalculateVariationFormulaValue()
		{
			AlrilixDecimal end = 0;
			AlrilixDecimal start = 0;

			string tagNameStartEndColumn = string.Empty;

			var colRow = ((INSituationRowss) Parent).Where(p => p.ParentTagName == ParentTagName && p.ChartId == ChartId && p.TagContext != INStructureTagContext.Valore && p.FormulaType == FormulaType.Variazione).FirstOrDefault();
			if (colRow != null)
				tagNameStartEndColumn = colRow.TagName;

			var row = ((INSituationRowss) Parent).Where(p => p.AbsoluteTagName == INStructureTagContext.VariazioneAssoluta + tagNameStartEndColumn && p.ChartId == ChartId).FirstOrDefault();

			if (row != null)
				start = TagValueConverter.ToAlrilixDecimal(row.CalculateVariationFormulaItemValue().ToString().Replace(".", ""));

			row = ((INSituationRowss) Parent).Where(p => p.AbsoluteTagName == INStructureTagContext.ValoreAssoluto + tagNameStartEndColumn && p.ChartId == ChartId).FirstOrDefault();

			if (row != null)
				end = TagValueConverter.ToAlrilixDecimal(row.CalculateVariationFormulaItemValue().ToString().Replace(".", ""));

			return start - end;
		}

		/// <summary>
		/// Calcola il valore del tag, prelevandolo dal collegamento se il tag è vuoto
		/// </summary>
		public object CalculateTagValue()
		{
			if (HasLinkedChart() && IsEmptyOrZero())
				return CalculateLinkedItemValue();
			
			return GetTagValue();
		}

		/// <summary>
		/// Calcola la descrizione del prospetto collegato
		/// </summary>
		public string CalculateLinkedChartDescription()
		{
			string result = String.Empty;

			if (!string.IsNullOrEmpty(LinkedChartId))
			{
				if (!IsLinkedChartExternal())
				{
					List<INSituationRows> rows = ((INSituationRowss) Parent).Where(p => p.ChartId == LinkedChartId).ToList();

					if (rows.Count > 0)
					{
						INSituationRows row = rows.Where(p => p.IsChart()).FirstOrDefault();

						if (row != null)
						{
							result = row.TagDescription;
						}
						else
						{
							row = rows.Where(p => p.TagName == TagName).FirstOrDefault();
							if (row != null)
								result = rows[0].TagDescription;
						}
					}
				}
				else
				{
					var row = ((INSituationBS) Parent.AssociatedBusiness).RetrieveAccountSituationRow(this);

					if (row != null)
						result = "Voce XBRL " + row.BalanceSheetItemCode;
					else
						result = "Collegamento esterno non trovato";
				}
			}

			return result;
		}

		/// <summary>
		/// Ricerca la riga che fa da collegamento con quella corrente (row.ChartId = row.LinkedChartId) e che ha lo stesso tag name
		/// </summary>
		public INSituationRows FindLinkingItem()
		{
			if (!string.IsNullOrEmpty(ChartId))
			{
				var result = ((INSituationRowss) Parent).Where(p => p.AbsoluteTagName == AbsoluteTagName && p.LinkedChartId == ChartId).FirstOrDefault();

				return result;
			}

			return null;
		}
		
		/// <summary>
		/// Ricerca la riga che fa da collegamento con quella corrente (variazione) all'interno del repertorio variazioni
		/// </summary>
		public INSituationRows FindLinkedVariationItem(string parentTagName, INStructureTagContext tagContext)
		{
			if (!string.IsNullOrEmpty(ChartId))
			{
				var result = ((INSituationRowss) Parent).Where(p => p.ChartId == ChartId && p.ParentTagName == parentTagName && p.TagContext == tagContext).FirstOrDefault();

				return result;
			}

			return null;
		}

		/// <summary>
		/// Ricerca il prospetto che fa da collegamento (row.LinkedChartId = row.ChartId) a quello corrente e ne resetta il valore
		/// </summary>
		public bool ResetLinkingItem()
		{
			var linkingRow = FindLinkingItem();

			if (linkingRow != null)
			{
				linkingRow.SetTagValue((string)null);
				linkingRow.ResetLinkingItem();

				return true;
			}

			return false;
		}

		/// <summary>
		/// Indica se il collegamento è esterno
		/// </summary>
		public bool IsLinkedChartExternal()
		{
			if (HasLinkedChart() && String.Compare(LinkedChartId, "T0009") < 0)
				return true;
			
			return false;
		}

		/// <summary>
		/// Calcola la descrizione del prospetto criterio sulla base della colonna corrente
		/// </summary>
		public string CalculateChartDescription()
		{
			string result = String.Empty;

			if (!IsSimple())
			{
				var row = ((INSituationRowss) Parent).Where(p => p.ChartId == ChartId && (BelongToChart() ? p.IsChart() : p.IsTuple())).FirstOrDefault();

				if (row != null)
					result = row.TagDescription;
			}
			else
			{
				result = TagDescription;
			}

			return result;
		}

		/// <summary>
		/// Imposta il tag Tuple con la tupla cui il tag corrisponde
		/// </summary>
		public Tuple ToTuple()
		{
			if (IsTuple())
			{
				_tuple = new Tuple(this);
				_tuple.Build();

				return _tuple;
			}

			return null;
		}

		/// <summary>
		/// Imposta il tag TupleTotals con le tuple totali cui il tag corrisponde
		/// </summary>
		public void VerifyTupleTotals()
		{
			if (IsTuple())
			{
				var totals = new TupleTotals(this);

				totals.Build();
				totals.VerifyTupleTotals();
			}
		}

		/// <summary>
		/// Aggiorna il tag Tuple ed i tag Totali ad esso collegati
		/// </summary>
		public void UpdateTuple()
		{
			if (IsTuple() && _tuple != null)
			{
				_tuple.UpdateSource();
				
				UpdateTupleTotals();
			}
		}

		/// <summary>
		/// Aggiorna il tag Totali della Tupla ad esso collegato
		/// </summary>
		public void UpdateTupleTotals()
		{
			if (IsTuple())
			{
				var totals = TupleTotals.CalculateTupleTotals(this);
				totals.UpdateTotals();
			}
		}

		/// <summary>
		/// Calcola il totale di colonna per le tuple
		/// </summary>
		public AlrilixDecimal CalculateTupleColumnTotal()
		{
			AlrilixDecimal total = 0;

			var row = ((INSituationRowss) Parent).FirstOrDefault(r => r.TagDescription == TagDescription && r.ChartId == ChartId && r.AbsoluteTagName != AbsoluteTagName && r.IsNumberTag());

			if (row != null)
			{
				foreach (var row2 in row.INSituationRowDetailss)
					total += (AlrilixDecimal) row2.GetTagValue();
			}

			return total;
		}

		/// <summary>
		/// Ritorna la riga di Totale di una tupla
		/// </summary>
		public TupleTotals GetTupleTotalsRow()
		{
			if (IsTuple())
			{
				if (_tuple == null)
				{
					_tuple = new Tuple(this);
					_tuple.Build();
				}

				return _tuple.GetTupleTotalsRow();
			}

			return null;
		}

		/// <summary>
		/// Imposta il tag Chart con il prospetto cui il tag corrisponde
		/// </summary>
		public Chart ToChart()
		{
			if (IsChart())
			{
				_chart = new Chart(this);
				_chart.Build();

				return _chart;
			}

			return null;
		}

		/// <summary>
		/// Aggiorna i tag del prospetto
		/// </summary>
		public void UpdateChart()
		{
			if (IsChart() && _chart != null)
				_chart.UpdateSource();
		}
		
		#endregion

		#region Tuple

		private Tuple _tuple;

		/// <summary>
		/// Classe che incapsula i dati relativi alla singola tag per una tupla
		/// </summary>
		public class CellTag : IINSituationRowInfoItem
		{
			private INSituationRows _row;

			/// <summary>
			/// Costruttore della classe. Crea un'istanza vuota.
			/// </summary>
			public CellTag()
			{
			}

			/// <summary>
			/// Costruttore della classe.
			/// </summary>
			public CellTag(INSituationRows row)
			{
				_row = row;
			}
			
			/// <summary>
			/// Restituisce il tag associato
			/// </summary>
			public INSituationRows Row
			{
				get { return _row; }
			}

			#region IINSituationRowInfoItem Implementation

			/// <summary>
			/// <see cref="INSituationRows.TagName"/>
			/// </summary>
			public string TagName
			{
				get
				{
					if (_row != null)
						return _row.TagName;
					return null;
				}
			}

			/// <summary>
			/// <see cref="INSituationRows.TagDescription"/>
			/// </summary>
			public string TagDescription
			{
				get
				{
					if (_row != null)
						return _row.TagDescription;
					return null;
				}
			}

			/// <summary>
			/// <see cref="INSituationRows.AbsoluteTagName"/>
			/// </summary>
			public string AbsoluteTagName
			{
				get
				{
					if (_row != null)
						return _row.AbsoluteTagName;
					return null;
				}
			}

			/// <summary>
			/// <see cref="INSituationRows.TagContext"/>
			/// </summary>
			public INStructureTagContext TagContext
			{
				get
				{
					if (_row != null)
						return _row.TagContext;
					return INStructureTagContext.Valore;
				}
			}

			/// <summary>
			/// <see cref="INSituationRows.ChartId"/>
			/// </summary>
			public string ChartId
			{
				get
				{
					if (_row != null)
						return _row.ChartId;
					return null;
				}
			}

			/// <summary>
			/// <see cref="INSituationRows.CalculateChartDescription"/>
			/// </summary>
			public string CalculateChartDescription()
			{
				if (_row != null)
					return _row.CalculateChartDescription();
				return null;
			}

			/// <summary>
			/// <see cref="INSituationRows.LinkedChartId"/>
			/// </summary>
			public string LinkedChartId
			{
				get
				{
					if (_row != null)
						return _row.LinkedChartId;
					return null;
				}
			}

			/// <summary>
			/// <see cref="INSituationRows.IsLinked"/>
			/// </summary>
			public bool IsLinked()
			{
				return (_row != null && _row.IsLinked());
			}

			/// <summary>
			/// <see cref="INSituationRows.IsLinkedChartExternal"/>
			/// </summary>
			public bool IsLinkedChartExternal()
			{
				return (_row != null && _row.IsLinkedChartExternal());
			}

			/// <summary>
			/// <see cref="INSituationRows.IsItemCodeEmpty"/>
			/// </summary>
			public bool IsItemCodeEmpty()
			{
				return (_row != null && _row.IsItemCodeEmpty());
			}

			/// <summary>
			/// <see cref="INSituationRows.IsVariationFormula"/>
			/// </summary>
			public bool IsVariationFormula()
			{
				return (_row != null && _row.IsVariationFormula());
			}
			
			/// <summary>
			/// <see cref="INSituationRows.IsVariationFormulaItemForced"/>
			/// </summary>
			public bool IsVariationFormulaItemCalculated()
			{
				return (_row != null && _row.IsVariationFormulaItemForced());
			}

			/// <summary>
			/// <see cref="INSituationRows.IsLinkedItemEmpty"/>
			/// </summary>
			public bool IsLinkedItemEmpty()
			{
				return (_row != null && _row.IsLinkedItemEmpty());
			}

			/// <summary>
			/// <see cref="INSituationRows.IsLinkedItemEmptyOrZero"/>
			/// </summary>
			public bool IsLinkedItemEmptyOrZero()
			{
				return (_row != null && _row.IsLinkedItemEmptyOrZero());
			}
			
			/// <summary>
			/// <see cref="INSituationRows.CalculateLinkedChartDescription"/>
			/// </summary>
			public string CalculateLinkedChartDescription()
			{
				if (_row != null)
					return _row.CalculateLinkedChartDescription();
				return null;
			}

			/// <summary>
			/// <see cref="INSituationRows.HasLinkedChart"/>
			/// </summary>
			public bool HasLinkedChart()
			{
				return (_row != null && _row.HasLinkedChart());
			}

			/// <summary>
			/// <see cref="INSituationRows.ResetLinkingItem"/>
			/// </summary>
			public bool ResetLinkingItem()
			{
				return (_row != null && _row.ResetLinkingItem());
			}

			/// <summary>
			/// Flag per identificare una cella fittizia
			/// </summary>
			public bool IsFake
			{
				get; internal set;
			}

			#endregion

			/// <summary>
			/// <see cref="INSituationRows.IsMonetaryTag"/>
			/// </summary>
			public bool IsMonetary()
			{
				return (_row != null && _row.IsMonetaryTag());
			}

			/// <summary>
			/// <see cref="INSituationRows.IsNumberTag"/>
			/// </summary>
			public bool IsNumber()
			{
				return (_row != null && _row.IsNumberTag());
			}

			/// <summary>
			/// <see cref="INSituationRows.IsDateTag"/>
			/// </summary>
			public bool IsDate()
			{
				return (_row != null && _row.IsDateTag());
			}

			/// <summary>
			/// <see cref="INSituationRows.IsBooleanTag"/>
			/// </summary>
			public bool IsBoolean()
			{
				return (_row != null && _row.IsBooleanTag());
			}

			/// <summary>
			/// <see cref="INSituationRows.GetTagValue"/>
			/// </summary>
			public object GetTagValue()
			{
				if (_row != null)
					return _row.GetTagValue();
				return null;
			}

			/// <summary>
			/// <see cref="INSituationRows.SetTagValue(object)"/>
			/// </summary>
			public void SetTagValue(object tagValue)
			{
				if (_row != null)
					_row.SetTagValue(tagValue);
			}

			/// <summary>
			/// Imposta il valore nella riga collegata
			/// </summary>
			public void SetForcedValueFlag(bool val)
			{
				if (_row != null)
					_row.SetForcedValueFlag(val);
			}

			/// <summary>
			/// <see cref="INSituationRows.CalculateTagValue"/>
			/// </summary>
			public object CalculateTagValue()
			{
				if (_row != null)
					return _row.CalculateTagValue();
				return null;
			}

			/// <summary>
			/// <see cref="INSituationRows.CalculateVariationFormulaValue"/>
			/// </summary>
			public object CalculateVariationFormulaValue()
			{
				if (_row != null)
					return _row.CalculateVariationFormulaValue();
				return null;
			}


			/// <summary>
			/// <see cref="INSituationRows.CalculateTupleColumnTotal"/>
			/// </summary>
			public AlrilixDecimal CalculateTupleColumnTotal()
			{
				if (_row != null)
					return _row.CalculateTupleColumnTotal();
				return (AlrilixDecimal) (string) null;
			}

			/// <summary>
			/// <see cref="INSituationRows.IsTupleTotal"/>
			/// </summary>
			public bool IsTupleTotal()
			{
				return (_row != null && _row.IsTupleTotal());
			}

			internal bool IsEmptyOrZero()
			{
				return (_row != null && _row.IsEmptyOrZero());
			}

			/// <summary>
			/// Imposta InXbrl
			/// </summary>
			public void SetInXbrl(AlrilixBool inXbrl)
			{
				if (_row != null)
					_row.InXbrl = inXbrl;
			}

			/// <summary>
			/// Restituisce InXbrl
			/// </summary>
			public AlrilixBool GetInXbrl()
			{
				if (_row != null)
					return _row.InXbrl;

				return (AlrilixBool) false;
			}
		}


		private class ColumnTag : DataColumn
		{
			private List<CellTag> cellTags;

			/// <summary>
			/// Costruttore della classe. Crea un'istanza vuota.
			/// </summary>
			public ColumnTag()
			{
				cellTags = new List<CellTag>();
			}

			/// <summary>
			/// Aggiunge un IINSituationRowInfoItem relaivo alla singola colonna
			/// </summary>
			public void AddCellTag(CellTag cellTag)
			{
				cellTags.Add(cellTag);
			}

			/// <summary>
			/// Aggiorna un IINSituationRowInfoItem relaivo alla singola colonna
			/// </summary>
			public void UpdateCellTag(int index, CellTag cellTag)
			{
				cellTags[index] = cellTag;
			}

			/// <summary>
			/// Cancella un IINSituationRowInfoItem relaivo alla singola colonna
			/// </summary>
			public void RemoveCellTag(CellTag cellTag)
			{
				cellTags.Remove(cellTag);
			}

			/// <summary>
			/// Aggiunge un IINSituationRowInfoItem in una determinata posizione relaivo alla singola colonna
			/// </summary>
			public void InsertCellTag(int index, CellTag cellTag)
			{
				cellTags.Insert(index, cellTag);
			}

			/// <summary>
			/// Indica se il tag in questione è stato inserito nelle righe della tupla
			/// </summary>
			public bool CellTagExists(string absoluteTagName)
			{
				return cellTags.Where(p => p.AbsoluteTagName == absoluteTagName).Count() > 0;
			}

			/// <summary>
			/// Restituisce un tag relativo ad una specifica riga
			/// </summary>
			public CellTag RetrieveCellTag(string absoluteTagName)
			{
				return cellTags.Where(p => p.AbsoluteTagName == absoluteTagName).FirstOrDefault();
			}

			/// <summary>
			/// Restituisce la lista di tuttti i tags dell'intera colonna
			/// </summary>
			public ReadOnlyCollection<CellTag> CellTags
			{
				get { return cellTags.AsReadOnly(); }
			}
		}

		/// <summary>
		/// Classe che incapsula i dati relativi alla singola tupla
		/// </summary>
		public class Tuple: DataTable
		{
			private INSituationRows _row;

			/// <summary>
			/// Costruttore della classe.
			/// </summary>
			public Tuple(INSituationRows row)
			{
				_row = row;
			}

			/// <summary>
			/// Costruisce la tabella
			/// </summary>
			public void Build()
			{
				foreach(var i in ((INSituationRowss) _row.Parent).Where(r => r.ParentTagName == _row.TagName && r.ChartId == _row.ChartId).OrderBy(p => p.OrderNumber))
				{
					int rowCounter = 0;

					var col = new ColumnTag
						{
								ColumnName = i.AbsoluteTagName,
								DataType = i.GetTagType(),
								ReadOnly = i.INTaxonomyTag_Abstract.IsTrue,
								Caption = i.TagDescription
						};

					if(col.DataType == typeof(decimal))
						col.DefaultValue = 0;

					col.AddCellTag(new CellTag(i));
					Columns.Add(col);

					DataRow row = null;

					foreach (var rs in i.INSituationRowDetailss)
					{
						if (rowCounter >= Rows.Count)
							row = Rows.Add();
						else
							row = Rows[rowCounter];

						var value = rs.GetTagValue();

						SetCell(col, row, value);

						rowCounter++;
					}
				}
			}

			/// <summary>
			/// Aggiorna il tag Tuple
			/// </summary>
			public void UpdateSource()
			{
				if (_row != null)
				{
					foreach (ColumnTag col in Columns)
					{
						var cell = col.CellTags[0];

						cell.Row.INSituationRowDetailss.DeleteAllItems();

						foreach (DataRow row in Rows)
						{
							var inSituationChartColumn = cell.Row.INSituationRowDetailss.AddNew();

							if (row != null && row[col] != DBNull.Value)
							{
								inSituationChartColumn.SetTagValue(row[col]);
							}

							cell.Row.INSituationRowDetailss.EndEdit();
						}
					}
				}
			}

			/// <summary>
			/// Ritorna la riga di Totale della tupla
			/// </summary>
			public TupleTotals GetTupleTotalsRow()
			{
				DataRow row = null;
				CellTag cell = null;
				CellTag totCell = null;

				var tupleTotals = new TupleTotals(_row);
				tupleTotals.Build();

				var totals = new TupleTotals(_row);
				foreach (ColumnTag col in this.Columns)
				{
					cell = col.CellTags[0];

					// Verifico che la cella della tupla sia presente nella tupla dei totali
					totCell = tupleTotals.FindCellTagByDescription(cell.TagDescription);
					if (totCell != null)
					{
						if (totals.AddColumn(totCell))
						{
							row = totals.Rows[totals.Rows.Count - 1];
							if (TupleTotals.IsTotalizable(totCell))
								row[totCell.TagDescription] = totCell.CalculateTupleColumnTotal();
							else
								row[totCell.TagDescription] = totCell.CalculateTagValue();
						}
					}
					else
					{
						totals.AddColumn(cell);
					}
				}

				return totals;
			}

			/// <summary>
			/// Ritorna il tag associato a una determinata colonna
			/// </summary>
			public CellTag RetrieveCellTag(string columnName)
			{
				return ((ColumnTag) Columns[columnName]).CellTags.FirstOrDefault();
			}

			#region Helper members

			/// <summary>
			/// Effettua la Set della cella ricevuta
			/// </summary>
			private static void SetCell(ColumnTag column, DataRow dr, object tagValue)
			{
				if (tagValue != null && !(tagValue is IAlrilixNullable) || (tagValue is IAlrilixNullable && !((IAlrilixNullable) tagValue).IsNull))
				{
					dr[column.ColumnName] = tagValue;
				}
			}
			#endregion
		}

		/// <summary>
		/// Classe che incapsula i dati relativi alla riga di totale della tupla
		/// </summary>
		public class TupleTotals: DataTable
		{
			private INSituationRows _row;

			/// <summary>
			/// Costruttore della classe.
			/// </summary>
			public TupleTotals(INSituationRows row)
			{
				_row = row;
			}

			/// <summary>
			/// Costruisce la tabella
			/// </summary>
			public void Build()
			{
				Build(this);
			}

			/// <summary>
			/// Costruisce la tabella dei totali della tupla, riportando per ogni colonna
			/// la somma dei valori della colonna corrispondente
			/// </summary>
			public static TupleTotals CalculateTupleTotals(INSituationRows row)
			{
				var result = new TupleTotals(row);
				Build(result);

				CellTag cell;
				foreach (ColumnTag col in result.Columns)
				{
					cell = col.CellTags[0];

					result.Rows[0][col.ColumnName] = cell.CalculateTupleColumnTotal();
				}

				return result;
			}

			/// <summary>
			/// Aggiorna la colonna relativa al TagName corrente con la somma dei contenuti
			/// delle celle presenti nella Tuple ricevuta
			/// </summary>
			public void UpdateColumnTotal(Tuple tuple, CellTag tupleCell, bool forceTotal, decimal additionalValue)
			{
				AlrilixDecimal value = 0;

				var cell = RetrieveCellTag(tupleCell.TagDescription);
				if (cell != null)
				{
					if (IsTotalizable(cell) || forceTotal)
					{
						foreach (DataRow r in tuple.Rows)
						{
							value += (AlrilixDecimal) (decimal) r[tupleCell.AbsoluteTagName];
						}

						Rows[0][tupleCell.TagDescription] = value + (AlrilixDecimal) additionalValue;
					}
				}
			}

			/// <summary>
			/// Imposta InXbrl
			/// </summary>
			public void UpdateColumnInXbrl(INSituationBS.INSituationNode node)
			{
				var cell = RetrieveCellTag(node.TagDescription);
				if (cell != null)
					cell.SetInXbrl((AlrilixBool) node.InXbrl);
			}

			/// <summary>
			/// Aggiorna i valori della riga di totale in base ai valori riportati sulla tupla
			/// </summary>
			public void UpdateRowTotals(Tuple tuple)
			{
				CellTag cell = null;
				foreach (ColumnTag col in tuple.Columns)
				{
					cell = col.CellTags[0];
					if (cell != null && cell.IsNumber())
						UpdateColumnTotal(tuple, cell, false, 0);
				}
			}

			/// <summary>
			/// Aggiorna tutte le celle di totale necessarie in base ai dati in mano
			/// </summary>
			public void UpdateTotals()
			{
				decimal value = 0;

				foreach (ColumnTag col in this.Columns)
				{
					var cell = col.CellTags[0];

					if (cell.HasLinkedChart() == false || (cell.IsLinkedChartExternal() && cell.IsItemCodeEmpty()))
					{
						value = (decimal) Rows[0][col.Ordinal];
						cell.SetTagValue(value);
					}
				}
			}

			/// <summary>
			/// Indica se il prospetto al compimento è valido
			/// </summary>
			public void VerifyTupleTotals()
			{
				var exceptions = new List<Exception>();

				TupleTotals totals = CalculateTupleTotals(_row);

				string message = string.Empty;

				AlrilixDecimal savedValue = 0;
				AlrilixDecimal calculatedValue = 0;

				foreach (ColumnTag col in Columns)
				{
					var cell = RetrieveCellTag(col.ColumnName);
					if (cell.HasLinkedChart())
					{
						savedValue = (AlrilixDecimal) (decimal) Rows[0][col.Ordinal];
						calculatedValue = (AlrilixDecimal) (decimal) totals.Rows[0][col.Ordinal];

						if (savedValue != calculatedValue)
						{
							var scale = Scales.Unit;
							if (cell.IsMonetary())
								scale = Scales.KEuros;

							savedValue.SetRules(savedValue.Precision, scale, savedValue.Rounding);
							calculatedValue.SetRules(calculatedValue.Precision, scale, calculatedValue.Rounding);

							message = "La somma degli importi della colonna" +
									" [" + col.CellTags[0].TagName + " - " + col.CellTags[0].TagDescription + "] (prospetto " + cell.ChartId + ")" + " per un valore di " + calculatedValue.ToString() + " non corrisponde con ";

							if (cell.IsLinkedChartExternal() && cell.IsItemCodeEmpty() == false)
								message += "il valore prelevato dal bilancio di " + savedValue.ToString();
							else if (cell.HasLinkedChart() && cell.IsLinked() == false)
								message += "il valore totale (forzato manualmente) di " + savedValue.ToString();
							else
								message += "il valore totale (collegamento interno con prospetto " + cell.LinkedChartId + ") di " + savedValue.ToString();

							message += "\n\nVuoi proseguire?";

							var exception = new Exception(message);
							exceptions.Add(exception);
						}
					}
				}

				if (exceptions.Count > 0)
					throw new AggregateException(exceptions);
			}

			/// <summary>
			/// Restituisce il tag dato il nome della colonna
			/// </summary>
			public CellTag RetrieveCellTag(string columnName)
			{
				return ((ColumnTag) Columns[columnName]).CellTags.FirstOrDefault();
			}

			/// <summary>
			/// Restituisce la cella di totale a partire dal tag di un colonna della tupla di origine 
			/// </summary>
			public CellTag FindCellTagByDescription(string tagDescription)
			{
				CellTag cell = null;

				foreach (ColumnTag col in Columns)
				{
					if (col.CellTags[0].TagDescription == tagDescription)
					{
						cell = col.CellTags[0];
						break;
					}
				}

				return cell;
			}

			/// <summary>
			/// Aggiunge una nuova colonna alla tabella
			/// </summary>
			public bool AddColumn(CellTag cellTag)
			{
				bool result = false;

				if (!Columns.Contains(cellTag.TagDescription))
				{
					var col = new ColumnTag
						{
								ColumnName = cellTag.TagDescription,
								DataType = cellTag.Row.GetTagType(),
								ReadOnly = cellTag.Row.INTaxonomyTag_Abstract.IsTrue,
								Caption = cellTag.Row.TagDescription
						};

					col.AddCellTag(new CellTag(cellTag.Row));

					Columns.Add(col);

					if (Columns.Count == 1)
						Rows.Add();

					result = true;
				}

				return result;
			}
			
			/// <summary>
			/// Restituisce <see lang="true"/> se la cella è totalizzabile, <see lang="false"/> altrimenti
			/// </summary>
			public static bool IsTotalizable(CellTag cell)
			{
				bool result = false;

				if (cell.IsTupleTotal())
				{
					if (cell.HasLinkedChart())
					{
						if (cell.IsLinkedChartExternal() && cell.IsItemCodeEmpty())
							result = true;
					}
					else
						result = true;
				}

				return result;
			}

			/// <summary>
			/// Restituisce il numero di celle da totalizzare
			/// </summary>
			public int TotalCellCount()
			{
				int result = 0;

				foreach (ColumnTag col in Columns)
				{
					if (col.CellTags[0].IsTupleTotal())
						++result;
				}

				return result;
			}

			#region Helper members

			/// <summary>
			/// Costruisce la tabella
			/// </summary>
			private static void Build(TupleTotals tupleTotals)
			{
				DataRow row = null;

				tupleTotals.Rows.Clear();
				tupleTotals.Columns.Clear();

				INSituationRows totalHeader = ((INSituationRowss) tupleTotals._row.Parent).Where(r => r.ParentTagName == tupleTotals._row.ParentTagName && r.ChartId == tupleTotals._row.ChartId && r.TagName.Contains("Totale")).FirstOrDefault();
				if (totalHeader != null)
				{
					foreach (var i in ((INSituationRowss) tupleTotals._row.Parent).Where(r => r.ParentTagName == totalHeader.TagName && r.ChartId == totalHeader.ChartId).OrderBy(p => p.OrderNumber))
					{
						var col = new ColumnTag
							{
									ColumnName = i.AbsoluteTagName,
									DataType = i.GetTagType(),
									ReadOnly = i.INTaxonomyTag_Abstract.IsTrue,
									Caption = i.TagDescription
							};

						var cell = new CellTag(i);

						col.AddCellTag(cell);

						tupleTotals.Columns.Add(col);

						if (tupleTotals.Columns.Count == 1)
							row = tupleTotals.Rows.Add();

						row[cell.AbsoluteTagName] = cell.CalculateTagValue();
					}
				}
			}

			#endregion
		}
		
		#endregion
		
		#region Prospetto
		private Chart _chart;

		/// <summary>
		/// Riga del prospetto con la relativa intestazione
		/// </summary>
		public class ChartRow : DataRow
		{
			internal ChartRow(DataRowBuilder builder)
				: base(builder) 
			{}

			public string Header { get; set; }
		}

		/// <summary>
		/// Classe che incapsula i dati relativi al singolo prospetto
		/// </summary>
		public class Chart: DataTable
		{
			private INSituationRows _row;

			/// <summary>
			/// Costruttore della classe
			/// </summary>
			public Chart(INSituationRows row)
			{
				_row = row;
			}

			public void Build()
			{
				foreach (var i in ((INSituationRowss) _row.Parent).Where(r => r.ParentTagName == _row.TagName && r.ChartId == _row.ChartId).OrderBy(p => p.OrderNumber))
				{
					BuildChartCells(i);
				}
			}

			public void UpdateSource()
			{
				if (_row != null)
				{
					foreach (ColumnTag col in Columns)
					{
						int index = 0;

						foreach (CellTag cell in col.CellTags)
						{
							if (!cell.IsLinked())
								cell.SetTagValue(Rows[index][col]);
							
							index++;
						}
					}
				}
			}

			public new ChartRow this[int index]
			{
				get { return (ChartRow) Rows[index]; }
			}

			public IList<string> RetrieveAllRowHeaders()
			{
				List<string> result = new List<string>();
				foreach (ChartRow row in Rows)
				{
					result.Add(row.Header);
				}
				return result;
			}

			public IList<CellTag> RetrieveCellTags(string columnName)
			{
				return ((ColumnTag) Columns[columnName]).CellTags;
			}

			public int GetCellTagIndex(string columnName, string cellName)
			{
				int result = -1;

				CellTag cell = null;

				IList<CellTag> cells = RetrieveCellTags(columnName);
				if (cells != null)
				{
					cell = cells.Where(p => p.AbsoluteTagName == cellName).FirstOrDefault();
					result = cells.IndexOf(cell);
				}

				return result;
			}

			public string ChartId
			{
				get { return _row.ChartId; }
			}

			#region Helper members

			/// <summary>
			/// Costruisce la cella
			/// </summary>
			private void BuildChartCells(INSituationRows inSituationChartColumn)
			{
				int rowIndex = 0;

				ColumnTag _chartColumn = new ColumnTag
					{
							ColumnName = inSituationChartColumn.AbsoluteTagName,
							DataType = typeof(object)
					};
				Columns.Add(_chartColumn);

				foreach (var inSituationChartRow in ((INSituationRowss) _row.Parent).Where(p => p.ParentTagName == inSituationChartColumn.TagName && p.ChartId == inSituationChartColumn.ChartId && ((inSituationChartColumn.TagContext != INStructureTagContext.Valore) ? p.TagContext == inSituationChartColumn.TagContext : true)).OrderBy(p => p.OrderNumber))
				{
					BuildChartCell(_chartColumn, inSituationChartRow, ref rowIndex);

					rowIndex++;
				}

				if (rowIndex < Rows.Count && Columns.Count >= 2)
				{
					InsertFakeChartCellTagOnColumn(_chartColumn, Rows.Count - 1);
				}

				_chartColumn.Caption = inSituationChartColumn.TagDescription;
			}

			private void BuildChartCell(ColumnTag chartColumn, INSituationRows inSituationChartRow, ref int rowIndex)
			{
				DataRow row = null;

				if (!HeaderExists(inSituationChartRow.TagDescription))
				{
					row = NewRow();
					((ChartRow) row).Header = inSituationChartRow.TagDescription;
					Rows.InsertAt(row, rowIndex);
					if (Columns.Count > 1)
						InsertFakeChartCellTagOnPreviousColumns(chartColumn, inSituationChartRow, rowIndex);
				}
				else
				{
					if (Columns.Count > 1)
						rowIndex = InsertFakeChartCellTagOnCurrentColumn(chartColumn, inSituationChartRow, rowIndex);

					row = Rows[rowIndex];
				}

				// Se la forma di calcolo è di VARIAZIONE
				object value = null;
				if (inSituationChartRow.IsVariationFormula() && inSituationChartRow.HasLinkedChart() == false)
				{
					// Se il valore non è stato forzato manualmente dall'utente
					if (inSituationChartRow.IsVariationFormulaItemForced() == false)
						value = inSituationChartRow.CalculateVariationFormulaValue();
					else
						value = inSituationChartRow.CalculateTagValue();
				}
				// In caso contrario si effettua il calcolo normale
				else
				{
					value = inSituationChartRow.CalculateTagValue();
				}

				if (value != null && (!(value is IAlrilixNullable) || (value is IAlrilixNullable && !((IAlrilixNullable) value).IsNull)))
					row[chartColumn] = value;
				else
					row[chartColumn] = DBNull.Value;

				if (chartColumn.CellTagExists(inSituationChartRow.AbsoluteTagName))
				{
					chartColumn.UpdateCellTag(rowIndex, new CellTag(inSituationChartRow));
				}
				else
				{
					chartColumn.AddCellTag(new CellTag(inSituationChartRow));
				}
			}

			private int InsertFakeChartCellTagOnCurrentColumn(ColumnTag chartColumn, INSituationRows inSituationChartRow, int rowIndex)
			{
				ColumnTag _chartColumn = (ColumnTag) Columns[0];
				bool stop = false;

				for (int i = 0; i < _chartColumn.CellTags.Count() && !stop ; i++)
				{
					string tagDescription = GetTagDescription(_chartColumn, i);

					if (tagDescription == inSituationChartRow.TagDescription)
					{
						rowIndex = i;
						stop = true;
						break;
					}
					
					if (i >= chartColumn.CellTags.Count)
					{
						InsertFakeChartCellTagOnColumn(chartColumn, i);
					}
				}

				return rowIndex;
			}
			
			private string GetTagDescription(ColumnTag columnTag, int cellIndex)
			{
				string result = null;

				var cellTag = columnTag.CellTags[cellIndex];

				if (!cellTag.IsFake)
				{
					result = cellTag.TagDescription;
				}
				else
				{
					for (int i = 1; i < Columns.Count; i++)
					{
						var currColumn = ((ColumnTag) Columns[i]);
						cellTag = currColumn.CellTags[cellIndex];
						if (!cellTag.IsFake)
						{
							result = cellTag.TagDescription;
							break;
						}
					}
				}

				return result;
			}
			
			private bool HeaderExists(string header)
			{
				return Rows.Cast<ChartRow>().Where(p => p.Header == header).Count() > 0;
			}

			private void InsertFakeChartCellTagOnPreviousColumns(ColumnTag currentChartColumn, INSituationRows chartRow, int rowIndex)
			{
				foreach (DataColumn col in currentChartColumn.Table.Columns)
				{
					if (col.ColumnName != currentChartColumn.ColumnName)
						InsertFakeChartCellTagOnColumn((ColumnTag) col, rowIndex);
				}
			}

			private static void InsertFakeChartCellTagOnColumn(ColumnTag chartColumn, INSituationRows chartRow, int rowIndex)
			{
				if (!chartColumn.CellTagExists(chartRow.AbsoluteTagName))
				{
					int internalIndex = rowIndex;
					if (rowIndex > chartColumn.CellTags.Count)
						internalIndex = chartColumn.CellTags.Count;

					while (internalIndex <= rowIndex)
					{
						var cell = new CellTag(chartRow);
						cell.IsFake = true;
						chartColumn.InsertCellTag(internalIndex, cell);

						internalIndex++;
					}
				}
			}

			private static void InsertFakeChartCellTagOnColumn(ColumnTag chartColumn, int rowIndex)
			{
				int internalIndex = rowIndex;
				if (rowIndex > chartColumn.CellTags.Count)
					internalIndex = chartColumn.CellTags.Count;

				while (internalIndex <= rowIndex)
				{
					var cell = new CellTag();
					cell.IsFake = true;
					chartColumn.InsertCellTag(internalIndex, cell);

					internalIndex++;
				}
			}

			/// <summary>
			/// Overrides del metodo base
			/// </summary>
			protected override Type GetRowType()
			{
				return typeof(ChartRow);
			}

			/// <summary>
			/// Overrides del metodo base
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new ChartRow(builder);
			}

			#endregion
		}
		#endregion
	}
}
