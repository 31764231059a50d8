/*
 * Represents one electronic supply record as a serializable business object over an
 * ElectronicSupplyRow. Each public property carries its ELECTRONIC_SUPPLY mapping field and routes
 * reads and writes through the base class's GetPropertyValue and SetPropertyValue, passing the
 * matching private field along. Binary serialization is custom: GetObjectData writes every private
 * field under its own name, and the deserialization constructor reads them back under the same
 * names after the base has handled its own state. CreateBusinessKey returns a fresh
 * ElectronicSupplyKey as the key type for this object.
 */
using System;

using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.BusinessObjects;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	[Serializable]
    public class ElectronicSupply : BaseElementItemRow<ElectronicSupplyRow>
    {
        #region class data

        /// <summary>
        /// Nullable, unlike the other enum fields, so a record can carry no commitment type; it is
        /// serialized and read back as CommitmentType? to keep that null.
        /// </summary>
        private CommitmentType? _CommitmentType;
        private string _CompanyCode;
        private ElectronicSupplyPeriodicity _ElectronicSupplyPeriodicity;
        private AlrilixBool _GeneratedRecord;
        private string _IntermediaryCode;
        /// <summary>
        /// The Made and Update pairs each combine an AlrilixDateTime with an AlrilixInt user value;
        /// nothing in this class fills them, so they hold whatever the row or caller provides.
        /// </summary>
        private AlrilixDateTime _MadeDate;
        private AlrilixInt _MadeUser;
        private AlrilixDateTime _UpdateDate;
        private AlrilixInt _UpdateUser;
        private AlrilixInt _VATYear;
        private AlrilixDate _CommitmentDate;
        /// <summary>
        /// Together with _FinalPeriodDate this bounds the supply period, and no check here keeps
        /// the two in order.
        /// </summary>
        private AlrilixDate _InitialPeriodDate;
        private AlrilixDate _FinalPeriodDate;
        private AlrilixDate _FileDate;
        private AlrilixDate _ReportDate;
        private ElectronicSupplyType _ElectronicSupplyType;
        /// <summary>
        /// These names share a prefix with _CompanyCode and _IntermediaryCode but are separate
        /// fields with their own mapping entries, independent of the codes in this class.
        /// </summary>
        private string _Company_CompanyName;
        private string _Intermediary_IntermediaryName;

        #endregion

		#region deserialization constructor

	    /// <summary>
	    /// Inizializza una nuova istanza della classe <see cref="ElectronicSupply"/>.
	    /// </summary>
		public ElectronicSupply(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Each read must use the same key and type that GetObjectData wrote; a key that was
			// never written makes GetValue throw SerializationException on load.
			_CommitmentType = (BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType?)info.GetValue("_CommitmentType", typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType?));
			// String fields can come back null, since a null string is written as it is.
			_CompanyCode = (System.String)info.GetValue("_CompanyCode", typeof(System.String));
			_ElectronicSupplyPeriodicity = (BelriVel.eFiscali.SupplyVATOperations.Enumerations.ElectronicSupplyPeriodicity)info.GetValue("_ElectronicSupplyPeriodicity", typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.ElectronicSupplyPeriodicity));
			_GeneratedRecord = (BelriVel.Framework.BaseTypes.AlrilixBool)info.GetValue("_GeneratedRecord", typeof(BelriVel.Framework.BaseTypes.AlrilixBool));
			_IntermediaryCode = (System.String)info.GetValue("_IntermediaryCode", typeof(System.String));
			_MadeDate = (BelriVel.Framework.BaseTypes.AlrilixDateTime)info.GetValue("_MadeDate", typeof(BelriVel.Framework.BaseTypes.AlrilixDateTime));
			_MadeUser = (BelriVel.Framework.BaseTypes.AlrilixInt)info.GetValue("_MadeUser", typeof(BelriVel.Framework.BaseTypes.AlrilixInt));
			_UpdateDate = (BelriVel.Framework.BaseTypes.AlrilixDateTime)info.GetValue("_UpdateDate", typeof(BelriVel.Framework.BaseTypes.AlrilixDateTime));
			_UpdateUser = (BelriVel.Framework.BaseTypes.AlrilixInt)info.GetValue("_UpdateUser", typeof(BelriVel.Framework.BaseTypes.AlrilixInt));
			_VATYear = (BelriVel.Framework.BaseTypes.AlrilixInt)info.GetValue("_VATYear", typeof(BelriVel.Framework.BaseTypes.AlrilixInt));
			_CommitmentDate = (BelriVel.Framework.BaseTypes.AlrilixDate)info.GetValue("_CommitmentDate", typeof(BelriVel.Framework.BaseTypes.AlrilixDate));
			_InitialPeriodDate = (BelriVel.Framework.BaseTypes.AlrilixDate)info.GetValue("_InitialPeriodDate", typeof(BelriVel.Framework.BaseTypes.AlrilixDate));
			_FinalPeriodDate = (BelriVel.Framework.BaseTypes.AlrilixDate)info.GetValue("_FinalPeriodDate", typeof(BelriVel.Framework.BaseTypes.AlrilixDate));
			_FileDate = (BelriVel.Framework.BaseTypes.AlrilixDate)info.GetValue("_FileDate", typeof(BelriVel.Framework.BaseTypes.AlrilixDate));
			_ReportDate = (BelriVel.Framework.BaseTypes.AlrilixDate)info.GetValue("_ReportDate", typeof(BelriVel.Framework.BaseTypes.AlrilixDate));
			_ElectronicSupplyType = (BelriVel.eFiscali.SupplyVATOperations.Enumerations.ElectronicSupplyType)info.GetValue("_ElectronicSupplyType", typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.ElectronicSupplyType));
			_Company_CompanyName = (System.String)info.GetValue("_Company_CompanyName", typeof(System.String));
			_Intermediary_IntermediaryName = (System.String)info.GetValue("_Intermediary_IntermediaryName", typeof(System.String));
		}

        #endregion

        #region constructors

        /// <summary>
        /// Does not pass a row to the base; every backing field starts at its type default.
        /// </summary>
        public ElectronicSupply()
        {
        }

        /// <summary>
        /// Passes parentObject to the base along with the row.
        /// </summary>
        public ElectronicSupply(ElectronicSupplyRow row, IBaseElementRows parentObject)
            : base(row, parentObject)
        {
        }

        /// <summary>
        /// Wraps a row without a parent object.
        /// </summary>
        public ElectronicSupply(ElectronicSupplyRow row)
            : base(row)
        {
        }
        #endregion

        #region public Properties

        /// <summary>
        /// Each property in this class uses the same ElectronicSupplyField value in its
        /// MappingField attribute and in both accessors.
        /// </summary>
        [MappingField(BusinessObjectsName.ELECTRONIC_SUPPLY, ElectronicSupplyField.CommitmentType)]
        public CommitmentType? CommitmentType
        {
            // The getter hands the base both the field id and the backing value; which of them is
            // returned is decided inside GetPropertyValue.
            get { return GetPropertyValue<CommitmentType?>(ElectronicSupplyField.CommitmentType, _CommitmentType); }

            // The backing field goes by ref so SetPropertyValue can assign it directly.
            set { SetPropertyValue<CommitmentType?>(value, ElectronicSupplyField.CommitmentType, ref _CommitmentType); }
        }

        [MappingField(BusinessObjectsName.ELECTRONIC_SUPPLY, ElectronicSupplyField.CompanyCode)]
        public string CompanyCode
        {
            get { return GetPropertyValue<string>(ElectronicSupplyField.CompanyCode, _CompanyCode); }

            set { SetPropertyValue<string>(value, ElectronicSupplyField.CompanyCode, ref _CompanyCode); }
        }

        /// <summary>
        /// Periodicity is a non-nullable enum, so its backing field starts at the enum's zero
        /// value.
        /// </summary>
        [MappingField(BusinessObjectsName.ELECTRONIC_SUPPLY, ElectronicSupplyField.ElectronicSupplyPeriodicity)]
        public ElectronicSupplyPeriodicity ElectronicSupplyPeriodicity
        {
            get { return GetPropertyValue<ElectronicSupplyPeriodicity>(ElectronicSupplyField.ElectronicSupplyPeriodicity, _ElectronicSupplyPeriodicity); }

            set { SetPropertyValue<ElectronicSupplyPeriodicity>(value, ElectronicSupplyField.ElectronicSupplyPeriodicity, ref _ElectronicSupplyPeriodicity); }
        }

        [MappingField(BusinessObjectsName.ELECTRONIC_SUPPLY, ElectronicSupplyField.GeneratedRecord)]
        public AlrilixBool GeneratedRecord
        {
            get { return GetPropertyValue<AlrilixBool>(ElectronicSupplyField.GeneratedRecord, _GeneratedRecord); }

            set { SetPropertyValue<AlrilixBool>(value, ElectronicSupplyField.GeneratedRecord, ref _GeneratedRecord); }
        }

        [MappingField(BusinessObjectsName.ELECTRONIC_SUPPLY, ElectronicSupplyField.IntermediaryCode)]
        public string IntermediaryCode
        {
            get { return GetPropertyValue<string>(ElectronicSupplyField.IntermediaryCode, _IntermediaryCode); }

            set { SetPropertyValue<string>(value, ElectronicSupplyField.IntermediaryCode, ref _IntermediaryCode); }
        }

        [MappingField(BusinessObjectsName.ELECTRONIC_SUPPLY, ElectronicSupplyField.MadeDate)]
        public AlrilixDateTime MadeDate
        {
            get { return GetPropertyValue<AlrilixDateTime>(ElectronicSupplyField.MadeDate, _MadeDate); }

            set { SetPropertyValue<AlrilixDateTime>(value, ElectronicSupplyField.MadeDate, ref _MadeDate); }
        }

        [MappingField(BusinessObjectsName.ELECTRONIC_SUPPLY, ElectronicSupplyField.MadeUser)]
        public AlrilixInt MadeUser
        {
            get { return GetPropertyValue<AlrilixInt>(ElectronicSupplyField.MadeUser, _MadeUser); }

            set { SetPropertyValue<AlrilixInt>(value, ElectronicSupplyField.MadeUser, ref _MadeUser); }
        }

        [MappingField(BusinessObjectsName.ELECTRONIC_SUPPLY, ElectronicSupplyField.UpdateDate)]
        public AlrilixDateTime UpdateDate
        {
            get { return GetPropertyValue<AlrilixDateTime>(ElectronicSupplyField.UpdateDate, _UpdateDate); }

            set { SetPropertyValue<AlrilixDateTime>(value, ElectronicSupplyField.UpdateDate, ref _UpdateDate); }
        }

        [MappingField(BusinessObjectsName.ELECTRONIC_SUPPLY, ElectronicSupplyField.UpdateUser)]
        public AlrilixInt UpdateUser
        {
            get { return GetPropertyValue<AlrilixInt>(ElectronicSupplyField.UpdateUser, _UpdateUser); }

            set { SetPropertyValue<AlrilixInt>(value, ElectronicSupplyField.UpdateUser, ref _UpdateUser); }
        }

        /// <summary>
        /// VATYear, CompanyCode, InitialPeriodDate and ElectronicSupplyType are the values an
        /// ElectronicSupplyKey is built from, though nothing in this class copies them into a key.
        /// </summary>
        [MappingField(BusinessObjectsName.ELECTRONIC_SUPPLY, ElectronicSupplyField.VATYear)]
        public AlrilixInt VATYear
        {
            get { return GetPropertyValue<AlrilixInt>(ElectronicSupplyField.VATYear, _VATYear); }

            set { SetPropertyValue<AlrilixInt>(value, ElectronicSupplyField.VATYear, ref _VATYear); }
        }

        [MappingField(BusinessObjectsName.ELECTRONIC_SUPPLY, ElectronicSupplyField.CommitmentDate)]
        public AlrilixDate CommitmentDate
        {
            get { return GetPropertyValue<AlrilixDate>(ElectronicSupplyField.CommitmentDate, _CommitmentDate); }

            set { SetPropertyValue<AlrilixDate>(value, ElectronicSupplyField.CommitmentDate, ref _CommitmentDate); }
        }

        [MappingField(BusinessObjectsName.ELECTRONIC_SUPPLY, ElectronicSupplyField.InitialPeriodDate)]
        public AlrilixDate InitialPeriodDate
        {
            get { return GetPropertyValue<AlrilixDate>(ElectronicSupplyField.InitialPeriodDate, _InitialPeriodDate); }

            set { SetPropertyValue<AlrilixDate>(value, ElectronicSupplyField.InitialPeriodDate, ref _InitialPeriodDate); }
        }

        [MappingField(BusinessObjectsName.ELECTRONIC_SUPPLY, ElectronicSupplyField.FinalPeriodDate)]
        public AlrilixDate FinalPeriodDate
        {
            get { return GetPropertyValue<AlrilixDate>(ElectronicSupplyField.FinalPeriodDate, _FinalPeriodDate); }

            set { SetPropertyValue<AlrilixDate>(value, ElectronicSupplyField.FinalPeriodDate, ref _FinalPeriodDate); }
        }

        /// <summary>
        /// FileDate and ReportDate are date-only AlrilixDate values, while MadeDate and UpdateDate
        /// are AlrilixDateTime.
        /// </summary>
        [MappingField(BusinessObjectsName.ELECTRONIC_SUPPLY, ElectronicSupplyField.FileDate)]
        public AlrilixDate FileDate
        {
            get { return GetPropertyValue<AlrilixDate>(ElectronicSupplyField.FileDate, _FileDate); }

            set { SetPropertyValue<AlrilixDate>(value, ElectronicSupplyField.FileDate, ref _FileDate); }
        }

        [MappingField(BusinessObjectsName.ELECTRONIC_SUPPLY, ElectronicSupplyField.ReportDate)]
        public AlrilixDate ReportDate
        {
            get { return GetPropertyValue<AlrilixDate>(ElectronicSupplyField.ReportDate, _ReportDate); }

            set { SetPropertyValue<AlrilixDate>(value, ElectronicSupplyField.ReportDate, ref _ReportDate); }
        }

        [MappingField(BusinessObjectsName.ELECTRONIC_SUPPLY, ElectronicSupplyField.ElectronicSupplyType)]
        public ElectronicSupplyType ElectronicSupplyType
        {
            get { return GetPropertyValue<ElectronicSupplyType>(ElectronicSupplyField.ElectronicSupplyType, _ElectronicSupplyType); }

            set { SetPropertyValue<ElectronicSupplyType>(value, ElectronicSupplyField.ElectronicSupplyType, ref _ElectronicSupplyType); }
        }

        [MappingField(BusinessObjectsName.ELECTRONIC_SUPPLY, ElectronicSupplyField.Company_CompanyName)]
        public string Company_CompanyName
        {
            get { return GetPropertyValue<string>(ElectronicSupplyField.Company_CompanyName, _Company_CompanyName); }

            set { SetPropertyValue<string>(value, ElectronicSupplyField.Company_CompanyName, ref _Company_CompanyName); }
        }

        [MappingField(BusinessObjectsName.ELECTRONIC_SUPPLY, ElectronicSupplyField.Intermediary_IntermediaryName)]
        public string Intermediary_IntermediaryName
        {
            get { return GetPropertyValue<string>(ElectronicSupplyField.Intermediary_IntermediaryName, _Intermediary_IntermediaryName); }

            set { SetPropertyValue<string>(value, ElectronicSupplyField.Intermediary_IntermediaryName, ref _Intermediary_IntermediaryName); }
        }

		#endregion

		#region serialization

		/// <summary>
		/// Writes every private field under a key equal to its name; this list and the
		/// deserialization constructor must stay in step field for field.
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The base writes its own state first, mirroring the base(info, context) call in the
			// deserialization constructor.
			base.GetObjectData(info, context);
			// Values are stored as they are, so the Alrilix wrapper types and enums must
			// themselves be serializable for the stream to be written.
			info.AddValue("_CommitmentType", _CommitmentType);
			info.AddValue("_CompanyCode", _CompanyCode);
			info.AddValue("_ElectronicSupplyPeriodicity", _ElectronicSupplyPeriodicity);
			info.AddValue("_GeneratedRecord", _GeneratedRecord);
			info.AddValue("_IntermediaryCode", _IntermediaryCode);
			info.AddValue("_MadeDate", _MadeDate);
			info.AddValue("_MadeUser", _MadeUser);
			info.AddValue("_UpdateDate", _UpdateDate);
			info.AddValue("_UpdateUser", _UpdateUser);
			info.AddValue("_VATYear", _VATYear);
			info.AddValue("_CommitmentDate", _CommitmentDate);
			info.AddValue("_InitialPeriodDate", _InitialPeriodDate);
			info.AddValue("_FinalPeriodDate", _FinalPeriodDate);
			info.AddValue("_FileDate", _FileDate);
			info.AddValue("_ReportDate", _ReportDate);
			info.AddValue("_ElectronicSupplyType", _ElectronicSupplyType);
			info.AddValue("_Company_CompanyName", _Company_CompanyName);
			// Adding a field means adding an AddValue here and a matching GetValue in the
			// constructor. Leaving out the read silently drops the value, and leaving out the
			// write makes loading throw.
			info.AddValue("_Intermediary_IntermediaryName", _Intermediary_IntermediaryName);
		}

		#endregion

        /// <summary>
        /// Crea una chiave di ricerca per questo oggetto.
        /// </summary>
        /// <returns>Una nuova istanza della chiave di ricerca.</returns>
        protected override BaseBusinessKey CreateBusinessKey()
        {
            // Returns a key with only the entity name ElectronicSupply set; its CompanyCode,
            // VATYear, InitialPeriodDate and ElectronicSupplyType entries are not filled here.
            return new ElectronicSupplyKey();
        }

    }
}
