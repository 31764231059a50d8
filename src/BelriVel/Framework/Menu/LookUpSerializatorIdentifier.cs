/*
 * Identifies a stored lookup setting by application, business, element and field, plus the scope
 * it applies to: form, company, user or standard. Relevance ranks that scope, from 0 to 3 without
 * a form and from 10 to 13 with one. GetCopy builds an identifier narrowed to one given level. A
 * subclass adds a Guid payload and overrides CreateInstance, so copies keep the derived type.
 */
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Interfaces;
using BelriVel.Framework.Serialization;
using System;
using System.Web.Services.Protocols;
namespace BelriVel.Framework.Menu {
    public class LookUpSerializatorIdentifier : ILookUpSerializatorIdentifier {
        public LookUpSerializatorIdentifier() { }
        public LookUpSerializatorIdentifier(string applicationCode, string businessName, string elementAlias, string fieldAlias, bool standard, string formIdentity, string companyCode, int? userId) 
        { 
			this.applicationCode = applicationCode; 
			this.businessName = businessName; 
			this.elementAlias = elementAlias; 
			this.fieldAlias = fieldAlias; 
			this.standard = standard; 
			this.formIdentity = formIdentity; 
			this.companyCode = companyCode; 
			this.userId = userId; 
        }
        #region Properties
        private string applicationCode;
        public string ApplicationCode {
            get { return this.applicationCode; }
            set { this.applicationCode = value; }
        }
        private string businessName;
        public string BusinessName {
            get { return this.businessName; }
            set { this.businessName = value; }
        }
        private string elementAlias;
        public string ElementAlias {
            get { return this.elementAlias; }
            set { this.elementAlias = value; }
        }
        private string fieldAlias;
        public string FieldAlias {
            get { return this.fieldAlias; }
            set { this.fieldAlias = value; }
        }
        private bool standard;
        public bool Standard {
            get { return this.standard; }
            set { this.standard = value; }
        }
        private string formIdentity;
        public string FormIdentity {
            get { return this.formIdentity; }
            set { this.formIdentity = value; }
        }
        private string companyCode;
        public string CompanyCode {
            get { return this.companyCode; }
            set { this.companyCode = value; }
        }
        private int? userId;
        public int? UserId {
            get { return this.userId; }
            set { this.userId = value; }
        }
        private byte[] version;
        public byte[] Version {
            get { return this.version; }
            set { this.version = value; }
        }
        /// <summary>
        /// User beats company, which beats non-standard; a form adds 10. For example, a form "F"
        /// with user 5 gives 13, and no form with company "C" and no user gives 2.
        /// </summary>
        public int Relevance {
            get {
                if (!string.IsNullOrEmpty(this.formIdentity))
                {
                    if (this.userId != null) { return 13; } // b11
                    if (!string.IsNullOrEmpty(this.companyCode)) { return 12; } // b10
                    if (!this.standard) { return 11; } // b01
                    return 10; // b00
                }
                if (this.userId != null) { return 3; } // a11
                if (!string.IsNullOrEmpty(this.companyCode)) { return 2; } // a10
                if (!this.standard) { return 1; } // a01
                return 0; // a00
            }
        }
        #endregion
        #region Metodi
        /// <summary>
        /// The copy keeps the four identifying names and drops all scope values, then restores only
        /// the one belonging to the requested level; for example, GetCopy(12) on form F, company C,
        /// user 5 yields form F and company C without the user. When the source holds the copied
        /// value, the copy's Relevance equals the requested level.
        /// </summary>
        public ILookUpSerializatorIdentifier GetCopy(int relevance) {
            ILookUpSerializatorIdentifier result = this.CreateInstance();
            result.ApplicationCode = this.applicationCode;
            result.BusinessName = this.businessName;
            result.ElementAlias = this.elementAlias;
            result.FieldAlias = this.fieldAlias;
            result.FormIdentity = null;
            result.Standard = false;
            result.CompanyCode = null;
            result.UserId = null;
            switch (relevance)
            {
                case 0: // a00
                    result.Standard = true; break;
                case 2: // a10
                    result.CompanyCode = this.companyCode; break;
                case 3: // a11
                    result.UserId = this.userId; break;
                case 10: // b00
                    result.FormIdentity = this.formIdentity;
                    result.Standard = true;
                    break;
                case 11: // b01
                    result.FormIdentity = this.formIdentity;
                    break;
                case 12: // b10
                    result.FormIdentity = this.formIdentity;
                    result.CompanyCode = this.companyCode;
                    break;
                case 13: // b11
                    result.FormIdentity = this.formIdentity;
                    result.UserId = this.userId;
                    break;
                // Level 1 and any unlisted number leave a non-standard identifier with no form,
                // company or user, which ranks 1.
                default: // a01 & Others
                    break;
            }
            return result;
        }
        /// <summary>
        /// Subclasses override this so GetCopy returns their own type.
        /// </summary>
        protected virtual ILookUpSerializatorIdentifier CreateInstance()
        {
            return new LookUpSerializatorIdentifier();
        }
        #endregion
    }

    public class LookUpSerializatorQueryLookUpInfo : LookUpSerializatorIdentifier, ILookUpSerializatorValue {
        public LookUpSerializatorQueryLookUpInfo() { }
        public LookUpSerializatorQueryLookUpInfo(string applicationCode, string businessName, string elementAlias, string fieldAlias, bool standard, string formIdentity, string companyCode, int? userId) : 
            base(applicationCode, businessName, elementAlias, fieldAlias, standard, formIdentity, companyCode, userId) { }
        #region Properties
        private System.Guid data;
        public System.Guid Data {
            get { return this.data; }
            set { this.data = value; }
        }
        object ILookUpSerializatorValue.Value
        {
            get { return this.Data; }
            set
            {
                // Null or empty text becomes Guid.Empty; an AlrilixGuid or Guid is unwrapped, and
                // a string is parsed, throwing on a malformed Guid.
                if (string.IsNullOrEmpty(value + string.Empty)) { value = System.Guid.Empty; }
                else
                    if (value is AlrilixGuid) value = (System.Guid)(AlrilixGuid)value;
                    else
                        if (value is System.Guid) value = (System.Guid)value;
                        else
                            if (value is string) value = new System.Guid(value + string.Empty);
                // Any other type reaches this cast and throws.
                this.Data = (System.Guid)value;
            }
        }
        #endregion
        /// <summary>
        /// Keeps copies made by GetCopy as this derived type, but the Data value is not copied.
        /// </summary>
        protected override ILookUpSerializatorIdentifier CreateInstance()
        {
            return new LookUpSerializatorQueryLookUpInfo();
        }
    }
}
