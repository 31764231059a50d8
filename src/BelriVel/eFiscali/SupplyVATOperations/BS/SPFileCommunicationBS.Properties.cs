/*
 * Exposes the fields and child collections of one SPFileHead master row as properties of
 * SPFileCommunicationBS, so callers read and write the head record through the business object
 * instead of touching the row. Each property forwards to the member of SPFileHead_MasterRow with
 * the same name, and that row is the only state these members share. Scalar getters throw
 * AlrilixException with SystemErrors.AlrilixE069008 when the row is null, while the five
 * collection getters return null instead. Every setter does nothing when the row is null. The
 * master row must therefore be in place before any read or write, or reads fail and writes are
 * lost.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
    using BelriVel.eFiscali.SharedObjects;
    using BelriVel.eFiscali.SupplyVATOperations.ED;
    using BelriVel.eFiscali.SupplyVATOperations.DL;
    using BelriVel.eFiscali.SharedObjects.BS;
    using BelriVel.eFiscali.SupplyVATOperations.Objects;
    using BelriVel.Framework.Exceptions;
    using BelriVel.Framework.Messages;
    using BelriVel.eFiscali.Messages;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.IO;
    using BelriVel.eFiscali.ObjectsLibrary;
    using BelriVel.eFiscali.Elaboration;
    //<added_using>
    //</added_using>

    /// <summary>
    /// Business entity for SPFileCommunication
    /// </summary>
    public partial class SPFileCommunicationBS : BusinessObject<SPFileCommunicationDL, SPFileCommunicationDataSet, SPFileCommunicationED>, ITelematicSupply, ITelematicSupplyManage, IProgressElaborationEvent
    {
        //<added_code_body>
        //</added_code_body>
		
		#region Properties of Master
        /// <summary>
        /// <para xml:lang="it">UpdateUser</para>
        /// <para xml:lang="en">UpdateUser</para>
        /// </summary>
        [MappingField("SPFileHead", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            // Forwards the read to the master row's UpdateUser; the row is looked up afresh on
            // every access, so if SPFileHead_MasterRow is replaced this property follows the new
            // row with nothing cached here.
            get
            {
                // A null row is treated as an error on read: the else branch throws
                // AlrilixException carrying AlrilixE069008 and the class name
                // "SPFileCommunicationBS", so a caller reading before a head row exists fails
                // immediately rather than getting a default.
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.UpdateUser;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Writes only when a master row exists; with no row the assignment is discarded and
            // the setter raises no error of its own, unlike the getter above, so callers must make
            // sure the row is present first.
            set
            {
                // No range or validity check happens here; any AlrilixInt value, for example 0, is
                // handed straight to SPFileHead_MasterRow.UpdateUser.
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.UpdateUser = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Codice Ateco</para>
        /// <para xml:lang="en">Ateco code</para>
        /// </summary>
        [MappingField("SPFileHead", "AtecoCode")]
        public string AtecoCode
        {
            // Returns the master row's AtecoCode unchanged; the same name also serves as the
            // second MappingField argument, so renaming either side breaks the match between them.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.AtecoCode;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // A null string, or an empty one, is passed to the row as given when a row exists;
            // nothing here trims or checks the code's length or format.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.AtecoCode = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Data di nascita rappresentante/intermediario</para>
        /// <para xml:lang="en">Reps/intermediary date of birth</para>
        /// </summary>
        [MappingField("SPFileHead", "BirthDate")]
        public AlrilixDate BirthDate
        {
            // Reads BirthDate from the master row; with no row, the caller gets the AlrilixE069008
            // exception instead of an empty date.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.BirthDate;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Assigning BirthDate while SPFileHead_MasterRow is null leaves nothing stored, so a
            // later read, once a row is attached, returns whatever that row holds, not this value.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.BirthDate = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Provincia nascita rappresentante/intermediario</para>
        /// <para xml:lang="en">Rep/intermediary birth province</para>
        /// </summary>
        [MappingField("SPFileHead", "BirthProvince")]
        public string BirthProvince
        {
            // Same forwarding read as the other head fields, for BirthProvince; no conversion,
            // such as upper-casing, is applied on the way out.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.BirthProvince;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Stores BirthProvince on the master row only if one exists; any string, including
            // null, is forwarded without checks.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.BirthProvince = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Sesso rappresentante/intermediario</para>
        /// <para xml:lang="en">Rep/intermediary sex</para>
        /// </summary>
        [MappingField("SPFileHead", "BirthSex")]
        public BirthSex? BirthSex
        {
            // Declared as the nullable BirthSex?, so a null held by the row passes through
            // unchanged; callers must handle null here as well as the exception thrown when the
            // row itself is missing.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.BirthSex;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // A null value is a legitimate assignment here and is forwarded to the row; it is
            // distinct from the no-row case, in which the assignment is dropped.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.BirthSex = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Numero Caf</para>
        /// <para xml:lang="en">Caf number</para>
        /// </summary>
        [MappingField("SPFileHead", "CAFNumber")]
        public AlrilixInt CAFNumber
        {
            // Returns the master row's CAFNumber; a missing row throws rather than yielding zero,
            // so zero cannot be mistaken for "no row".
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.CAFNumber;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Forwards CAFNumber to the row with no bounds check; with no row the write is
            // discarded without error.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.CAFNumber = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Data di assunzione dell'impegno</para>
        /// <para xml:lang="en">Assumption date of the commitment</para>
        /// </summary>
        [MappingField("SPFileHead", "CommitmentDate")]
        public AlrilixDate CommitmentDate
        {
            // Reads CommitmentDate from the master row, throwing AlrilixE069008 when the row is
            // null.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.CommitmentDate;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Writes CommitmentDate through to the row; nothing here compares it with other dates
            // such as ProcStartDate or ProcEndDate.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.CommitmentDate = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Tipo impegno</para>
        /// <para xml:lang="en">Commitment type</para>
        /// </summary>
        [MappingField("SPFileHead", "CommitmentType")]
        public CommitmentType? CommitmentType
        {
            // Nullable CommitmentType? pass-through: a row holding no commitment type reads as
            // null, while a missing row throws.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.CommitmentType;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Forwards the nullable CommitmentType to the row, null included; the write is skipped
            // silently when no row exists.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.CommitmentType = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Codice ditta</para>
        /// <para xml:lang="en">Company code</para>
        /// </summary>
        [MappingField("SPFileHead", "CompanyCode")]
        public string CompanyCode
        {
            // Returns CompanyCode from the master row unchanged.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.CompanyCode;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Forwards CompanyCode to the row when one exists; an empty or null code is not
            // rejected here.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.CompanyCode = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Tipo creazione file</para>
        /// <para xml:lang="en">File creation type</para>
        /// </summary>
        [MappingField("SPFileHead", "CreationType")]
        public VATFileCreationType CreationType
        {
            // VATFileCreationType is a non-nullable type, so once a row exists this getter cannot
            // return null; the only failure path is the exception for a missing row.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.CreationType;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Assigns CreationType on the row; because the type is not nullable, callers cannot
            // clear the value through this setter, only replace it.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.CreationType = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">E_Mail tecnico</para>
        /// <para xml:lang="en">Technical email</para>
        /// </summary>
        [MappingField("SPFileHead", "EMail")]
        public string EMail
        {
            // Returns the row's EMail text as stored; no address format is checked on the way out.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.EMail;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Forwards EMail to the row without validation; the write is dropped when no row
            // exists.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.EMail = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Numero fax</para>
        /// <para xml:lang="en">Fax number</para>
        /// </summary>
        [MappingField("SPFileHead", "FaxNumber")]
        public string FaxNumber
        {
            // Reads FaxNumber from the master row or throws if the row is null.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.FaxNumber;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Passes FaxNumber to the row as given; digits, spaces or null all reach the row
            // unchanged.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.FaxNumber = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Data generazione file</para>
        /// <para xml:lang="en">File generation date</para>
        /// </summary>
        [MappingField("SPFileHead", "FileGenerationDate")]
        public AlrilixDateTime FileGenerationDate
        {
            // Returns FileGenerationDate as an AlrilixDateTime, keeping the time part, unlike the
            // AlrilixDate fields such as BirthDate.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.FileGenerationDate;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Forwards FileGenerationDate to the row; this setter does not stamp the current time
            // itself, so callers supply the value.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.FileGenerationDate = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Codice fiscale ditta</para>
        /// <para xml:lang="en">Company taxcode</para>
        /// </summary>
        [MappingField("SPFileHead", "FiscalCode")]
        public string FiscalCode
        {
            // Returns the company FiscalCode from the master row.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.FiscalCode;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Writes FiscalCode to the row with no check-digit or length validation at this level.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.FiscalCode = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Codice fiscale intermediario/rappresentante che effettua l’invio</para>
        /// <para xml:lang="en">Representant/intermediary taxcode who sends the file</para>
        /// </summary>
        [MappingField("SPFileHead", "IntermediaryFiscalCode")]
        public string IntermediaryFiscalCode
        {
            // Returns IntermediaryFiscalCode, a field held apart from FiscalCode and
            // SubscriberFiscalCode on the same row; the three are not cross-checked here.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.IntermediaryFiscalCode;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Forwards IntermediaryFiscalCode to the row when present; assignment with no row is
            // discarded.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.IntermediaryFiscalCode = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Numero telefono</para>
        /// <para xml:lang="en">Phone number</para>
        /// </summary>
        [MappingField("SPFileHead", "PhoneNumber")]
        public string PhoneNumber
        {
            // Reads PhoneNumber from the row, throwing AlrilixE069008 when no row is loaded.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.PhoneNumber;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Stores PhoneNumber on the row as given, with no normalisation.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.PhoneNumber = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Codice carica rappresentante/intermediario</para>
        /// <para xml:lang="en">Rep/intermediary position code</para>
        /// </summary>
        [MappingField("SPFileHead", "PositionCode")]
        public string PositionCode
        {
            // Returns the row's PositionCode; the related text is exposed separately through
            // Position_PositionName further down.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.PositionCode;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Writes only PositionCode; nothing here refreshes Position_PositionName to match, so
            // the two can differ unless something else updates the row.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.PositionCode = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Preservare file</para>
        /// <para xml:lang="en">Preserve file</para>
        /// </summary>
        [MappingField("SPFileHead", "PreserveFile")]
        public AlrilixBool PreserveFile
        {
            // Returns PreserveFile as an AlrilixBool taken straight from the row.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.PreserveFile;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Forwards the PreserveFile flag to the row; with no row the flag is lost without
            // error.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.PreserveFile = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Data_fine_elaborazione</para>
        /// <para xml:lang="en">End processing date</para>
        /// </summary>
        [MappingField("SPFileHead", "ProcEndDate")]
        public AlrilixDate ProcEndDate
        {
            // Reads ProcEndDate from the row; nothing here checks it against ProcStartDate.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.ProcEndDate;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Writes ProcEndDate through to the row; an end date earlier than the start date is
            // not rejected here.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.ProcEndDate = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Data_inizio_elaborazione</para>
        /// <para xml:lang="en">Processing starting date</para>
        /// </summary>
        [MappingField("SPFileHead", "ProcStartDate")]
        public AlrilixDate ProcStartDate
        {
            // Reads ProcStartDate from the master row or throws for a missing row.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.ProcStartDate;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Forwards ProcStartDate; setting it does not adjust ProcEndDate, so callers keep the
            // pair consistent themselves.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.ProcStartDate = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Tipo invio</para>
        /// <para xml:lang="en">Sending type</para>
        /// </summary>
        [MappingField("SPFileHead", "SendingType")]
        public SendingType SendingType
        {
            // SendingType is non-nullable, so with a row present the getter returns a member of
            // that type and never null.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.SendingType;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Replaces the row's SendingType; with no row the assignment has no effect.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.SendingType = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Progressivo di fornitura</para>
        /// <para xml:lang="en">Supply counter</para>
        /// </summary>
        [MappingField("SPFileHead", "SupplyProgr")]
        public AlrilixInt SupplyProgr
        {
            // Returns SupplyProgr from the row; this getter does not increment or compute the
            // counter, it only reads it.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.SupplyProgr;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Forwards SupplyProgr unchanged, for example 3 stays 3; any sequencing of the counter
            // has to happen before this assignment.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.SupplyProgr = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Partita Iva</para>
        /// <para xml:lang="en">VAT Number</para>
        /// </summary>
        [MappingField("SPFileHead", "VATRegNo")]
        public string VATRegNo
        {
            // Returns VATRegNo from the master row.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.VATRegNo;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Writes VATRegNo to the row with no format check.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.VATRegNo = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Anno</para>
        /// <para xml:lang="en">Year</para>
        /// </summary>
        [MappingField("SPFileHead", "VATYear")]
        public AlrilixInt VATYear
        {
            // Returns VATYear as stored on the row; no default year is substituted when the row
            // exists.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.VATYear;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Forwards VATYear with no range check, so a value such as 0 is handed to the row as
            // is.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.VATYear = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Data di nascita del soggetto firmatario</para>
        /// <para xml:lang="en">Signing entity date of birth</para>
        /// </summary>
        [MappingField("SPFileHead", "SubscriberBirthDate")]
        public AlrilixDate SubscriberBirthDate
        {
            // Reads SubscriberBirthDate, a field held apart from BirthDate on the same row.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.SubscriberBirthDate;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Forwards SubscriberBirthDate to the row; dropped without error when no row exists.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.SubscriberBirthDate = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Provincia di nascita del soggetto firmatario</para>
        /// <para xml:lang="en">Signing entity birth province</para>
        /// </summary>
        [MappingField("SPFileHead", "SubscriberBirthProvince")]
        public string SubscriberBirthProvince
        {
            // Returns SubscriberBirthProvince from the row.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.SubscriberBirthProvince;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Stores SubscriberBirthProvince on the row as given, null included.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.SubscriberBirthProvince = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Sesso soggetto firmatario</para>
        /// <para xml:lang="en">Signing entity sex</para>
        /// </summary>
        [MappingField("SPFileHead", "SubscriberBirthSex")]
        public BirthSex? SubscriberBirthSex
        {
            // Nullable BirthSex? like BirthSex above: a null from the row passes through, and a
            // missing row throws.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.SubscriberBirthSex;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Forwards the nullable SubscriberBirthSex, so null can be written deliberately when a
            // row exists.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.SubscriberBirthSex = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Codice fiscale del soggetto firmatario</para>
        /// <para xml:lang="en">Signing entity taxcode</para>
        /// </summary>
        [MappingField("SPFileHead", "SubscriberFiscalCode")]
        public string SubscriberFiscalCode
        {
            // Returns SubscriberFiscalCode from the row, throwing AlrilixE069008 if the row is
            // null.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.SubscriberFiscalCode;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Writes SubscriberFiscalCode without validation; no write happens when no row exists.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.SubscriberFiscalCode = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Citta nascita rappresentante/intermediario</para>
        /// <para xml:lang="en">Rep/intermediary birth city</para>
        /// </summary>
        [MappingField("SPFileHead", "BirthCity")]
        public string BirthCity
        {
            // Returns BirthCity, the city counterpart of BirthProvince; the two are not
            // cross-checked here.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.BirthCity;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Forwards BirthCity to the row, unchanged.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.BirthCity = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Comune di nascita del soggetto firmatario</para>
        /// <para xml:lang="en">Signing entity birth city</para>
        /// </summary>
        [MappingField("SPFileHead", "SubscriberBirthCity")]
        public string SubscriberBirthCity
        {
            // Reads SubscriberBirthCity from the master row.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.SubscriberBirthCity;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Stores SubscriberBirthCity on the row when present; otherwise the value is
            // discarded.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.SubscriberBirthCity = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Cognome del soggetto firmatario</para>
        /// <para xml:lang="en">Signing entity family name</para>
        /// </summary>
        [MappingField("SPFileHead", "SubscriberFamilyName")]
        public string SubscriberFamilyName
        {
            // Returns SubscriberFamilyName as held on the row.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.SubscriberFamilyName;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Forwards SubscriberFamilyName; no casing or trimming is applied here.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.SubscriberFamilyName = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Nome del soggetto firmatario</para>
        /// <para xml:lang="en">Signing entity first name</para>
        /// </summary>
        [MappingField("SPFileHead", "SubscriberFirstName")]
        public string SubscriberFirstName
        {
            // Returns SubscriberFirstName from the row or throws for a missing row.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.SubscriberFirstName;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Writes SubscriberFirstName through to the row as given.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.SubscriberFirstName = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Denominazione ditta</para>
        /// <para xml:lang="en">Company name</para>
        /// </summary>
        [MappingField("SPFileHead", "CompanyName")]
        public string CompanyName
        {
            // Returns CompanyName from the master row.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.CompanyName;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Forwards CompanyName; an empty or null name is passed to the row without complaint.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.CompanyName = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Data generazione report</para>
        /// <para xml:lang="en">Report generation date</para>
        /// </summary>
        [MappingField("SPFileHead", "ReportGenerationDate")]
        public AlrilixDateTime ReportGenerationDate
        {
            // Returns ReportGenerationDate as an AlrilixDateTime, separate from FileGenerationDate
            // on the same row.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.ReportGenerationDate;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Forwards ReportGenerationDate to the row; setting it leaves FileGenerationDate
            // untouched.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.ReportGenerationDate = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Numero protocollo</para>
        /// <para xml:lang="en">Protocol number</para>
        /// </summary>
        [MappingField("SPFileHead", "ProtocolNumber")]
        public string ProtocolNumber
        {
            // Returns ProtocolNumber as a string, so any leading zeros stored on the row reach the
            // caller unchanged.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.ProtocolNumber;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Writes ProtocolNumber to the row; nothing here ties it to ProtocolDocNumber.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.ProtocolNumber = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Numero documento di protocollo</para>
        /// <para xml:lang="en">Protocol document number</para>
        /// </summary>
        [MappingField("SPFileHead", "ProtocolDocNumber")]
        public string ProtocolDocNumber
        {
            // Returns ProtocolDocNumber from the master row.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.ProtocolDocNumber;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Forwards ProtocolDocNumber to the row as given, or drops it when no row exists.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.ProtocolDocNumber = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Denominazione del soggetto firmatario</para>
        /// <para xml:lang="en">Signing entity company name</para>
        /// </summary>
        [MappingField("SPFileHead", "SubscriberCompanyName")]
        public string SubscriberCompanyName
        {
            // Returns SubscriberCompanyName, held alongside the subscriber's first and family
            // names on the same row.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.SubscriberCompanyName;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Forwards SubscriberCompanyName; no check here enforces that either this or the
            // personal names are filled.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.SubscriberCompanyName = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Formato File SP</para>
        /// <para xml:lang="en">File format type</para>
        /// </summary>
        [MappingField("SPFileHead", "FormatType")]
        public FormatType FormatType
        {
            // FormatType is non-nullable, so with a row present this read returns a value of that
            // type and never null.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.FormatType;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Replaces the row's FormatType; nothing in this setter reacts to the change, such as
            // clearing rows of another format.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.FormatType = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Nome rappresentante/intermediario</para>
        /// <para xml:lang="en">Rep/intermediary first name</para>
        /// </summary>
        [MappingField("SPFileHead", "FirstName")]
        public string FirstName
        {
            // Returns FirstName from the row, throwing when no row exists.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.FirstName;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Forwards FirstName to the row unchanged.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.FirstName = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Cognome rappresentante/intermediario</para>
        /// <para xml:lang="en">Rep/intermediary family name</para>
        /// </summary>
        [MappingField("SPFileHead", "FamilyName")]
        public string FamilyName
        {
            // Returns FamilyName from the master row.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.FamilyName;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Writes FamilyName through to the row; dropped without error if the row is null.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.FamilyName = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Descrizione della carica</para>
        /// <para xml:lang="en">Position description</para>
        /// </summary>
        [MappingField("SPFileHead", "Position_PositionName")]
        public string Position_PositionName
        {
            // Returns Position_PositionName, which follows the same null-row rule as the plain
            // head fields and throws AlrilixE069008 when no row exists.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.Position_PositionName;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Assigns Position_PositionName on the row; this setter does not touch PositionCode.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.Position_PositionName = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Descrizione Ateco</para>
        /// <para xml:lang="en">Ateco description</para>
        /// </summary>
        [MappingField("SPFileHead", "Ateco2007Code_Ateco2007Description")]
        public string Ateco2007Code_Ateco2007Description
        {
            // Returns Ateco2007Code_Ateco2007Description from the row; it is read independently of
            // AtecoCode.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.Ateco2007Code_Ateco2007Description;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Writes the description to the row; the change does not flow back into AtecoCode
            // through this setter.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.Ateco2007Code_Ateco2007Description = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Ditta Persona fisica</para>
        /// <para xml:lang="en">Ditta Persona fisica</para>
        /// </summary>
        [MappingField("SPFileHead", "Company_PhysicalPerson")]
        public AlrilixBool Company_PhysicalPerson
        {
            // Returns Company_PhysicalPerson as an AlrilixBool from the row, or throws when there
            // is no row.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.Company_PhysicalPerson;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Forwards Company_PhysicalPerson to the row as given; with no row the value is
            // discarded.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.Company_PhysicalPerson = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Company_SourceApplType</para>
        /// <para xml:lang="en">Company_SourceApplType</para>
        /// </summary>
        [MappingField("SPFileHead", "Company_SourceApplType")]
        public SourceApplType? Company_SourceApplType
        {
            // Nullable SourceApplType?: a null held by the row reads as null, distinct from the
            // exception thrown for a missing row.
            get
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Get>
					return SPFileHead_MasterRow.Company_SourceApplType;
					//</modified_FLD_RedirectToMaster_Get>
				}
				else
					throw new AlrilixException(SystemErrors.AlrilixE069008, "SPFileCommunicationBS");
            }
            // Forwards the nullable Company_SourceApplType, null included, to the row when one
            // exists.
            set
            {
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_FLD_RedirectToMaster_Set>
					SPFileHead_MasterRow.Company_SourceApplType = value;
					//</modified_FLD_RedirectToMaster_Set>
				}
            }
        }
		#endregion
		#region Properties of Composition
        /// <summary>
        /// <para xml:lang="it">Riferimento a SPFileRowsFEs</para>
        /// <para xml:lang="en">Reference to SPFileRowsFEs</para>
        /// </summary>
        [MappingElement("SPFileRowsFE")]
        public SPFileRowsFEs SPFileRowsFEs
        {
            // Returns the SPFileRowsFEs collection held by the master row; unlike the scalar
            // fields, a missing row yields null here rather than an exception.
            get
            {
                // Only this branch reaches the row, so with a row present the result is whatever
                // collection reference the row holds.
                if (SPFileHead_MasterRow != null)
				{
					//<modified_ELM_RedirectToMaster_Get>
					return SPFileHead_MasterRow.SPFileRowsFEs;
					//</modified_ELM_RedirectToMaster_Get>
				}
                // Null stands for "no master row", so callers must null-check before iterating,
                // since no exception signals the missing row as it does for the scalar properties.
                return null;
            }
            // Replaces the row's whole SPFileRowsFEs reference rather than adding rows to it.
            set
            {
                // With no master row the new collection is discarded; assigning null with a row
                // present forwards null to the row.
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_ELM_RedirectToMaster_Set>
					SPFileHead_MasterRow.SPFileRowsFEs = value;
					//</modified_ELM_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Riferimento a SPFileRowsDFs</para>
        /// <para xml:lang="en">Reference to SPFileRowsDFs</para>
        /// </summary>
        [MappingElement("SPFileRowsDF")]
        public SPFileRowsDFs SPFileRowsDFs
        {
            // Returns the row's SPFileRowsDFs, following the same null-returning rule as
            // SPFileRowsFEs.
            get
            {
                // The row is read on each call, so the collection returned follows whichever
                // master row is current at that moment.
                if (SPFileHead_MasterRow != null)
				{
					//<modified_ELM_RedirectToMaster_Get>
					return SPFileHead_MasterRow.SPFileRowsDFs;
					//</modified_ELM_RedirectToMaster_Get>
				}
                // Reached only when SPFileHead_MasterRow is null; null here tells the caller there
                // is no head to hold rows.
                return null;
            }
            // Swaps the entire SPFileRowsDFs reference on the row.
            set
            {
                // Skipped when there is no row, so the assigned collection is then kept nowhere.
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_ELM_RedirectToMaster_Set>
					SPFileHead_MasterRow.SPFileRowsDFs = value;
					//</modified_ELM_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Riferimento a SPFileRowsFNs</para>
        /// <para xml:lang="en">Reference to SPFileRowsFNs</para>
        /// </summary>
        [MappingElement("SPFileRowsFN")]
        public SPFileRowsFNs SPFileRowsFNs
        {
            // Returns the row's SPFileRowsFNs or null when no row exists.
            get
            {
                // Gatekeeps the forward; without it, accessing a member of a null row would throw
                // a NullReferenceException instead of returning null.
                if (SPFileHead_MasterRow != null)
				{
					//<modified_ELM_RedirectToMaster_Get>
					return SPFileHead_MasterRow.SPFileRowsFNs;
					//</modified_ELM_RedirectToMaster_Get>
				}
                // Null return for the no-row case; code walking several of these collections in
                // turn needs the same check for each.
                return null;
            }
            // Replaces SPFileRowsFNs on the row as a whole.
            set
            {
                // Writes only when a row exists; otherwise the assignment is dropped without
                // error.
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_ELM_RedirectToMaster_Set>
					SPFileHead_MasterRow.SPFileRowsFNs = value;
					//</modified_ELM_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Riferimento a SPFileRowsFRs</para>
        /// <para xml:lang="en">Reference to SPFileRowsFRs</para>
        /// </summary>
        [MappingElement("SPFileRowsFR")]
        public SPFileRowsFRs SPFileRowsFRs
        {
            // Returns the row's SPFileRowsFRs, or null without a master row.
            get
            {
                // When a row exists, the row's own reference comes back and nothing here wraps it.
                if (SPFileHead_MasterRow != null)
				{
					//<modified_ELM_RedirectToMaster_Get>
					return SPFileHead_MasterRow.SPFileRowsFRs;
					//</modified_ELM_RedirectToMaster_Get>
				}
                // Null signals the missing row for this collection, unlike the AlrilixE069008
                // exception used by the field getters.
                return null;
            }
            // Assigns a whole new SPFileRowsFRs reference to the row.
            set
            {
                // Discards the assignment when no master row is present.
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_ELM_RedirectToMaster_Set>
					SPFileHead_MasterRow.SPFileRowsFRs = value;
					//</modified_ELM_RedirectToMaster_Set>
				}
            }
        }
        /// <summary>
        /// <para xml:lang="it">Riferimento a SPFileRowsNEs</para>
        /// <para xml:lang="en">Reference to SPFileRowsNEs</para>
        /// </summary>
        [MappingElement("SPFileRowsNE")]
        public SPFileRowsNEs SPFileRowsNEs
        {
            // Returns the row's SPFileRowsNEs, the last of the five child collections, or null
            // without a row.
            get
            {
                // Forwards to the row only when it is present; the result is the row's own
                // collection reference.
                if (SPFileHead_MasterRow != null)
				{
					//<modified_ELM_RedirectToMaster_Get>
					return SPFileHead_MasterRow.SPFileRowsNEs;
					//</modified_ELM_RedirectToMaster_Get>
				}
                // Returns null when no master row exists, matching the other four collection
                // getters.
                return null;
            }
            // Replaces SPFileRowsNEs on the row in one assignment.
            set
            {
                // Only applies the new collection when a row exists; with no row nothing is stored
                // and no error is raised.
                if (SPFileHead_MasterRow != null) 
				{
					//<modified_ELM_RedirectToMaster_Set>
					SPFileHead_MasterRow.SPFileRowsNEs = value;
					//</modified_ELM_RedirectToMaster_Set>
				}
            }
        }
		#endregion
    }
}
