/*
 * Plain data carriers for lookup serialization. The base class holds the form identity, the lookup
 * query Guid, the edit form name and a version byte array, and the derived info class adds an
 * application code, a business name and element and field aliases. The derived class can be filled
 * from a LookUpBindOld, which supplies every field except the application code.
 */
using BelriVel.Framework.LookUp;
using System;

namespace BelriVel.Framework.Menu
{
    public class LookUpSerializatorReturn
    {
        #region Members

        private string formIdentity;
        private Guid lookUpQuery;
        private string editForm;
        private byte[] version;

        #endregion Members

        #region Properties
        
        /// <summary>
        /// The setter stores the array reference it is given, so later changes made through that
        /// same array show through this property.
        /// </summary>
        public byte[] Version
        {
            get { return version; }
            set { version = value; }
        }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Assigns through the public setters; Version stays null until it is set separately.
        /// </summary>
        public LookUpSerializatorReturn(string formIdentity, Guid lookUpQuery, string editForm)
        {
            FormIdentity = formIdentity;
            LookUpQuery = lookUpQuery;
            EditForm = editForm;
        }

        #endregion Constructor

        #region Properties

        public string FormIdentity
        {
            get { return formIdentity; }
            set { formIdentity = value; }
        }

        public Guid LookUpQuery
        {
            get { return this.lookUpQuery; }
            set { this.lookUpQuery = value; }
        }

        public string EditForm
        {
            get
            {
                return this.editForm;
            }
            set
            {
                this.editForm = value;
            }
        }

        #endregion Properties
    }

    public class LookUpSerializatorInfo : LookUpSerializatorReturn
    {
        #region Members

        private string applicationCode;
        private string businessName;
        private string elementAlias;
        private string fieldAlias;

        #endregion Members

        #region Constructor

        /// <summary>
        /// Sets only the base fields, leaving the four added strings null.
        /// </summary>
        public LookUpSerializatorInfo(string formIdentity, Guid lookUpQuery, string editForm)
            : base(formIdentity, lookUpQuery, editForm)
        {
        }

        /// <summary>
        /// bind must not be null. ApplicationCode is not taken from the binding and stays null
        /// until it is assigned.
        /// </summary>
        public LookUpSerializatorInfo(string formIdentity, LookUpBindOld bind)
            : this(formIdentity, bind.LookUpQuery, bind.EditForm)
        {
            BusinessName = bind.BusinessName;
            ElementAlias = bind.ElementAlias;
            FieldAlias = bind.FieldAlias;
            Version = bind.Version;
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Neither constructor fills this property, so callers must set it themselves.
        /// </summary>
        public string ApplicationCode
        {
            get { return this.applicationCode; }
            set { this.applicationCode = value; }
        }

        public string BusinessName
        {
            get { return this.businessName; }
            set { this.businessName = value; }
        }

        public string ElementAlias
        {
            get { return this.elementAlias; }
            set { this.elementAlias = value; }
        }

        public string FieldAlias
        {
            get
            {
                return this.fieldAlias;
            }
            set
            {
                this.fieldAlias = value;
            }
        }
        #endregion Properties
    }
}
