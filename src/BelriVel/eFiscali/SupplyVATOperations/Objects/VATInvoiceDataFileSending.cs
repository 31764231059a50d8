/*
 * Represents one record of a VAT invoice data file: audit users and dates, file name and content,
 * generation, state and cancellation details, and two Hub strings. Every data property reads and
 * writes through base class helpers, passing a column name and its private backing field. The
 * MappingField attribute carries VATInvoiceDataFileSending and that same name. Custom
 * serialization writes each backing field in GetObjectData and reads it back by the same key in
 * the serialization constructor. Validation messages live in a separate in-memory list that
 * serialization does not carry.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.Messages;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    [Serializable]
    public class VATInvoiceDataFileSending : BaseElementItemRow<VATInvoiceDataFileSendingRow>
    {
        #region Collection di messaggi di validazione

        // Questa collection di stringhe viene utilizzata
        // per contenere i messaggi di validazione del file (xml) di comunicazione
        private List<string> validationMessages = new List<string>();

        /// <summary>
        /// Aggiunge un messaggio alla collection dei messaggi di validazione.
        /// </summary>
        /// <param name="message">Messaggio di validazione da aggiungere.</param>
        public void AddValidationMessage(string message)
        {
            // Any string is accepted, including null and duplicates, and messages keep their
            // insertion order.
            validationMessages.Add(message);
        }

        /// <summary>
        /// Restituisce la collection dei messaggi di validazione associata
        /// al presente oggetto ElementItem (file di comunicazione).
        /// </summary>
        public IEnumerable<string> ValidationMessages
        {
            // This returns the list itself, not a copy. Messages added later therefore appear in
            // an enumeration that was already handed out.
            get { return validationMessages; }
        }
        #endregion

        #region Interfaccia -> ISerializable
        /// <summary>
        /// The base constructor runs first to restore inherited state. Each key read here must
        /// match the one written in GetObjectData, because SerializationInfo.GetValue throws when a
        /// key is missing. Renaming a key therefore means changing both places together.
        /// </summary>
        public VATInvoiceDataFileSending(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            _UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
            _UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
            _MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
            _MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
            _SupplyProgr = (AlrilixInt)info.GetValue("_SupplyProgr", typeof(AlrilixInt));
            _SupplyRowProgr = (AlrilixInt)info.GetValue("_SupplyRowProgr", typeof(AlrilixInt));
            _FileName = (string)info.GetValue("_FileName", typeof(string));
            _FileSendingDate = (AlrilixDateTime)info.GetValue("_FileSendingDate", typeof(AlrilixDateTime));
            _FileValidated = (AlrilixBool)info.GetValue("_FileValidated", typeof(AlrilixBool));
            _FileContent = (string)info.GetValue("_FileContent", typeof(string));
            _FileId = (string)info.GetValue("_FileId", typeof(string));
            _Note = (string)info.GetValue("_Note", typeof(string));
            _FileGenerationDate = (AlrilixDateTime)info.GetValue("_FileGenerationDate", typeof(AlrilixDateTime));
            // If null was written for an unset generation type, it comes back as null through the
            // nullable cast; the same holds for FileState below.
            _FileGenerationType = (VATInvoiceDataFileGenerationType?)info.GetValue("_FileGenerationType", typeof(VATInvoiceDataFileGenerationType?));
            _FileState = (VATInvoiceDataFileStatus?)info.GetValue("_FileState", typeof(VATInvoiceDataFileStatus?));
            _CanceledFileName = (string)info.GetValue("_CanceledFileName", typeof(string));
            _HubId = (string)info.GetValue("_HubId", typeof(string));
            _HubLink = (string)info.GetValue("_HubLink", typeof(string));
        }
        #endregion

        #region Costruttore di default
        /// <summary>
        /// Leaves every backing field at its default, with null for the strings and nullable enums.
        /// </summary>
        public VATInvoiceDataFileSending() : base() { }
        #endregion Costruttore di default

        #region Costruttore
        /// <summary>
        /// Builds the item from a data row and a parent collection, both passed to the base class
        /// unchanged.
        /// </summary>
        public VATInvoiceDataFileSending(VATInvoiceDataFileSendingRow row, IBaseElementRows parentObject) :
            base(row, parentObject)
        { }
        #endregion

        #region Costruttore
        /// <summary>
        /// Same as the constructor above, but with no parent collection.
        /// </summary>
        public VATInvoiceDataFileSending(VATInvoiceDataFileSendingRow row) :
            base(row)
        { }
        #endregion

        #region Proprietà di tipo DataField
        /// <summary>
        /// Every property below follows this pattern. The getter passes the column name and the
        /// current field to GetPropertyValue. The setter passes the new value, the name and the
        /// field by ref so the base helper can assign it. The same string appears in the attribute
        /// and in both accessors, so keep all three in step when renaming.
        /// </summary>
        [MappingField("VATInvoiceDataFileSending", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            get
            {
                return base.GetPropertyValue("UpdateUser", _UpdateUser);
            }
            set 
            {
                base.SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref _UpdateUser);
            }
            
        }
        #endregion

        #region Proprietà di tipo DataField
        [MappingField("VATInvoiceDataFileSending", "UpdateDate")]
        public AlrilixDateTime UpdateDate
        {
            get
            {
                return base.GetPropertyValue("UpdateDate", _UpdateDate);
            }
            set 
            {
                // The explicit type argument must equal the backing field's type, since a ref
                // argument only compiles when the types match exactly.
                base.SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref _UpdateDate);
            }
            
        }
        #endregion

        #region Proprietà di tipo DataField
        [MappingField("VATInvoiceDataFileSending", "MadeUser")]
        public AlrilixInt MadeUser
        {
            get
            {
                return base.GetPropertyValue("MadeUser", _MadeUser);
            }
            set 
            {
                base.SetPropertyValue<AlrilixInt>(value, "MadeUser", ref _MadeUser);
            }
            
        }
        #endregion

        #region Proprietà di tipo DataField
        [MappingField("VATInvoiceDataFileSending", "MadeDate")]
        public AlrilixDateTime MadeDate
        {
            get
            {
                return base.GetPropertyValue("MadeDate", _MadeDate);
            }
            set 
            {
                base.SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref _MadeDate);
            }
            
        }
        #endregion

        #region Proprietà di tipo DataField
        [MappingField("VATInvoiceDataFileSending", "SupplyProgr")]
        public AlrilixInt SupplyProgr
        {
            get
            {
                return base.GetPropertyValue("SupplyProgr", _SupplyProgr);
            }
            set 
            {
                base.SetPropertyValue<AlrilixInt>(value, "SupplyProgr", ref _SupplyProgr);
            }
            
        }
        #endregion

        #region Proprietà di tipo DataField
        [MappingField("VATInvoiceDataFileSending", "SupplyRowProgr")]
        public AlrilixInt SupplyRowProgr
        {
            get
            {
                return base.GetPropertyValue("SupplyRowProgr", _SupplyRowProgr);
            }
            set 
            {
                base.SetPropertyValue<AlrilixInt>(value, "SupplyRowProgr", ref _SupplyRowProgr);
            }
            
        }
        #endregion

        #region Proprietà di tipo DataField
        [MappingField("VATInvoiceDataFileSending", "FileName")]
        public string FileName
        {
            get
            {
                return base.GetPropertyValue("FileName", _FileName);
            }
            set 
            {
                base.SetPropertyValue<string>(value, "FileName", ref _FileName);
            }
            
        }
        #endregion

        #region Proprietà di tipo DataField
        [MappingField("VATInvoiceDataFileSending", "FileSendingDate")]
        public AlrilixDateTime FileSendingDate
        {
            get
            {
                return base.GetPropertyValue("FileSendingDate", _FileSendingDate);
            }
            set 
            {
                base.SetPropertyValue<AlrilixDateTime>(value, "FileSendingDate", ref _FileSendingDate);
            }
            
        }
        #endregion

        #region Proprietà di tipo DataField
        /// <summary>
        /// This flag is independent of ValidationMessages: setting it does not touch the message
        /// list, and adding messages does not change it.
        /// </summary>
        [MappingField("VATInvoiceDataFileSending", "FileValidated")]
        public AlrilixBool FileValidated
        {
            get
            {
                return base.GetPropertyValue("FileValidated", _FileValidated);
            }
            set 
            {
                base.SetPropertyValue<AlrilixBool>(value, "FileValidated", ref _FileValidated);
            }
            
        }
        #endregion

        #region Proprietà di tipo DataField
        /// <summary>
        /// Holds the whole file content as one string. GetObjectData writes it as well, so a
        /// serialized copy grows with the size of the file.
        /// </summary>
        [MappingField("VATInvoiceDataFileSending", "FileContent")]
        public string FileContent
        {
            get
            {
                return base.GetPropertyValue("FileContent", _FileContent);
            }
            set 
            {
                base.SetPropertyValue<string>(value, "FileContent", ref _FileContent);
            }
            
        }
        #endregion

        #region Proprietà di tipo DataField
        [MappingField("VATInvoiceDataFileSending", "FileId")]
        public string FileId
        {
            get
            {
                return base.GetPropertyValue("FileId", _FileId);
            }
            set 
            {
                base.SetPropertyValue<string>(value, "FileId", ref _FileId);
            }
            
        }
        #endregion

        #region Proprietà di tipo DataField
        [MappingField("VATInvoiceDataFileSending", "Note")]
        public string Note
        {
            get
            {
                return base.GetPropertyValue("Note", _Note);
            }
            set 
            {
                base.SetPropertyValue<string>(value, "Note", ref _Note);
            }
            
        }
        #endregion

        #region Proprietà di tipo DataField
        [MappingField("VATInvoiceDataFileSending", "FileGenerationDate")]
        public AlrilixDateTime FileGenerationDate
        {
            get
            {
                return base.GetPropertyValue("FileGenerationDate", _FileGenerationDate);
            }
            set 
            {
                base.SetPropertyValue<AlrilixDateTime>(value, "FileGenerationDate", ref _FileGenerationDate);
            }
            
        }
        #endregion

        #region Proprietà di tipo DataField
        /// <summary>
        /// A null value means no generation type has been set. The setter names the nullable type
        /// explicitly so it matches the ref field.
        /// </summary>
        [MappingField("VATInvoiceDataFileSending", "FileGenerationType")]
        public VATInvoiceDataFileGenerationType? FileGenerationType
        {
            get
            {
                return base.GetPropertyValue("FileGenerationType", _FileGenerationType);
            }
            set 
            {
                base.SetPropertyValue<VATInvoiceDataFileGenerationType?>(value, "FileGenerationType", ref _FileGenerationType);
            }
            
        }
        #endregion

        #region Proprietà di tipo DataField
        /// <summary>
        /// Nullable, so a record can exist with no status. Check HasValue before reading the
        /// underlying enum.
        /// </summary>
        [MappingField("VATInvoiceDataFileSending", "FileState")]
        public VATInvoiceDataFileStatus? FileState
        {
            get
            {
                return base.GetPropertyValue("FileState", _FileState);
            }
            set 
            {
                base.SetPropertyValue<VATInvoiceDataFileStatus?>(value, "FileState", ref _FileState);
            }
            
        }
        #endregion

        #region Proprietà di tipo DataField
        /// <summary>
        /// Stored as given; nothing in this class ties it to an existing FileName.
        /// </summary>
        [MappingField("VATInvoiceDataFileSending", "CanceledFileName")]
        public string CanceledFileName
        {
            get
            {
                return base.GetPropertyValue("CanceledFileName", _CanceledFileName);
            }
            set 
            {
                base.SetPropertyValue<string>(value, "CanceledFileName", ref _CanceledFileName);
            }
            
        }
        #endregion

        #region Proprietà di tipo DataField
        /// <summary>
        /// Stored as given, like HubLink below; this class neither validates nor builds either
        /// value.
        /// </summary>
        [MappingField("VATInvoiceDataFileSending", "HubId")]
        public string HubId
        {
            get
            {
                return base.GetPropertyValue("HubId", _HubId);
            }
            set 
            {
                base.SetPropertyValue<string>(value, "HubId", ref _HubId);
            }
            
        }
        #endregion

        #region Proprietà di tipo DataField
        [MappingField("VATInvoiceDataFileSending", "HubLink")]
        public string HubLink
        {
            get
            {
                return base.GetPropertyValue("HubLink", _HubLink);
            }
            set 
            {
                base.SetPropertyValue<string>(value, "HubLink", ref _HubLink);
            }
            
        }
        #endregion

        #region Attributi Privati
        /// <summary>
        /// Each backing field pairs with one property above and one serialization key below.
        /// Outside the property accessors, only the serialization members touch these fields
        /// directly.
        /// </summary>
        private AlrilixInt _UpdateUser;
        private AlrilixDateTime _UpdateDate;
        private AlrilixInt _MadeUser;
        private AlrilixDateTime _MadeDate;
        private AlrilixInt _SupplyProgr;
        private AlrilixInt _SupplyRowProgr;
        private string _FileName;
        private AlrilixDateTime _FileSendingDate;
        private AlrilixBool _FileValidated;
        private string _FileContent;
        private string _FileId;
        private string _Note;
        private AlrilixDateTime _FileGenerationDate;
        private VATInvoiceDataFileGenerationType? _FileGenerationType;
        private VATInvoiceDataFileStatus? _FileState;
        private string _CanceledFileName;
        private string _HubId;
        private string _HubLink;
        #endregion

        #region Interfaccia -> ISerializable
        /// <summary>
        /// Writes the base state first, then one entry per backing field under its own name. The
        /// deserialization constructor reads the same keys, so a new field needs adding here, there
        /// and to the field list. The validation message list is not written, so a deserialized
        /// copy has no messages.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("_UpdateUser", _UpdateUser);
            info.AddValue("_UpdateDate", _UpdateDate);
            info.AddValue("_MadeUser", _MadeUser);
            info.AddValue("_MadeDate", _MadeDate);
            info.AddValue("_SupplyProgr", _SupplyProgr);
            info.AddValue("_SupplyRowProgr", _SupplyRowProgr);
            info.AddValue("_FileName", _FileName);
            info.AddValue("_FileSendingDate", _FileSendingDate);
            info.AddValue("_FileValidated", _FileValidated);
            info.AddValue("_FileContent", _FileContent);
            info.AddValue("_FileId", _FileId);
            info.AddValue("_Note", _Note);
            info.AddValue("_FileGenerationDate", _FileGenerationDate);
            // Nullable enums are stored boxed, and as null when unset.
            info.AddValue("_FileGenerationType", _FileGenerationType);
            info.AddValue("_FileState", _FileState);
            info.AddValue("_CanceledFileName", _CanceledFileName);
            info.AddValue("_HubId", _HubId);
            info.AddValue("_HubLink", _HubLink);
        }
        #endregion

        /// <summary>Crea oggetto BusinessKey</summary>  
        protected override BaseBusinessKey CreateBusinessKey()
        {
            return new VATInvoiceDataFileSendingKey();
        }
    }
}
