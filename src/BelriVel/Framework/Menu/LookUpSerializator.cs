/*
 * Stores, removes and reads look-up settings through a base serializer, binding each call to a
 * connection and an info system held by the instance. There are two kinds of entry: a query
 * look-up and a linked form whose payload is a string. Query lists come back as elements that
 * order by identity, then by description. The Populate helpers fill an identifier's key fields
 * from another identifier, a field descriptor, a user interface or an info system, and each
 * returns the same object so calls can be chained.
 */
using System;
using System.Collections.Generic;

using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.CommonControls;
using BelriVel.Framework.BusinessDescriptors;

namespace BelriVel.Framework.Menu
{
    public class LookUpSerializator : LookUpSerializatorBase
    {
        /// <summary>
        /// Both fields are read each time a call runs, so setting Connection or InfoSystem affects
        /// only later calls.
        /// </summary>
        private Connection connection;
        public Connection Connection
        {
            get { return connection; }
            set { connection = value; }
        }
        private InfoSystem infoSystem;
        public InfoSystem InfoSystem
        {
            get { return infoSystem; }
            set { infoSystem = value; }
        }

        public LookUpSerializator(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
        }

        /// <summary>
        /// Each public method forwards to the base overload of the same name, adding the held
        /// connection and info system.
        /// </summary>
        public void Serialize(LookUpSerializatorQueryLookUpInfo value)
        {
            base.Serialize(Connection, InfoSystem, value);
        }

        public void Serialize(LookUpSerializatorLinkedFormInfo value)
        {
            base.Serialize(Connection, InfoSystem, value);
        }

        public void Remove(LookUpSerializatorQueryLookUpInfo value)
        {
            base.Remove(Connection, InfoSystem, value);
        }

        public void Remove(LookUpSerializatorLinkedFormInfo value)
        {
            base.Remove(Connection, InfoSystem, value);
        }

        public LookUpSerializatorQueryLookUpInfo[] Deserialize(LookUpSerializatorQueryLookUpInfo value)
        {
            return base.Deserialize(Connection, InfoSystem, value);
        }

        public LookUpSerializatorLinkedFormInfo[] Deserialize(LookUpSerializatorLinkedFormInfo value)
        {
            return base.Deserialize(Connection, InfoSystem, value);
        }

        /// <summary>
        /// Lists the stored query look-up entries for the given query id, as built by the base
        /// class.
        /// </summary>
        public LookUpSerializatorQueryLookUpInfo[] GetLookUpSerializatorQueryLookUpInfoList(Guid queryId)
        {
            return base.GetLookUpSerializatorQueryLookUpInfoList(Connection, InfoSystem, queryId);
        }

        public List<LookUpSerializatorListElement> GetQueryList(string businessName)
        {
            return base.GetQueryList(Connection, InfoSystem, businessName);
        }
    }

    public class LookUpSerializatorListElement : IComparable
    {
        private string identity;
        public string Identity
        {
            get { return identity; }
            private set { identity = value; }
        }
        private string description;
        public string Description
        {
            get { return description; }
            private set { description = value; }
        }

        public LookUpSerializatorListElement(string identity, string description)
        {
            Identity = identity;
            Description = description;
        }
        public LookUpSerializatorListElement(string identity) : this(identity, null) { }

        /// <summary>
        /// Identity must be non-null here. Equal identities are separated by Description only when
        /// both descriptions exist; if either is null, the two elements compare as equal.
        /// </summary>
        public int CompareTo(Object obj)
        {
            LookUpSerializatorListElement l = obj as LookUpSerializatorListElement;
            int CompRes = 0;
            if (l != null)
            {
                CompRes = Identity.CompareTo(((LookUpSerializatorListElement)obj).Identity);
                if (CompRes == 0 && Description != null && ((LookUpSerializatorListElement)obj).Description != null)
                    CompRes = Description.CompareTo(((LookUpSerializatorListElement)obj).Description);
            }
            else
                CompRes = (string.Empty + this).CompareTo(string.Empty + obj);
            return CompRes;
        }
    }

    public class LookUpSerializatorLinkedFormInfo : LookUpSerializatorIdentifier, ILookUpSerializatorValue, ILookUpSerializatorIdentifier
    {
        private string data;
        public string Data
        {
            get { return data; }
            set { data = value; }
        }

        public LookUpSerializatorLinkedFormInfo() { }

        /// <summary>
        /// Passes every key field to the base identifier; userId may be null.
        /// </summary>
        public LookUpSerializatorLinkedFormInfo(string applicationCode, string businessName, string elementAlias, string fieldAlias, bool standard, string formIdentity, string companyCode, int? userId)
            : base(applicationCode, businessName, elementAlias, fieldAlias, standard, formIdentity, companyCode, userId) { }

        #region ILookUpSerializatorValue Members

        /// <summary>
        /// This explicit interface member exposes Data as an object. A non-string value fails the
        /// cast with InvalidCastException, while null is stored as null.
        /// </summary>
        object ILookUpSerializatorValue.Value
        {
            get { return this.Data; }
            set { this.Data = (string)value; }
        }
        #endregion

        #region ILookUpSerializatorIdentifier Members

        /// <summary>
        /// Supplies a blank instance of this type for the base class's override point.
        /// </summary>
        protected override ILookUpSerializatorIdentifier CreateInstance()
        { 
            return new LookUpSerializatorLinkedFormInfo();
        }

        #endregion
    }

    public static class LookUpSerializatorIdentifierUtils
    {
        /// <summary>
        /// Copies every key field and Version from value, while a null value leaves identifier
        /// untouched. The identifier must be non-null whenever value is.
        /// </summary>
        public static LookUpSerializatorIdentifier Populate(LookUpSerializatorIdentifier identifier, LookUpSerializatorIdentifier value)
        {
            if (value != null)
            {
                identifier.ApplicationCode = value.ApplicationCode;
                identifier.BusinessName = value.BusinessName;
                identifier.ElementAlias = value.ElementAlias;
                identifier.FieldAlias = value.FieldAlias;
                identifier.Standard = value.Standard;
                identifier.FormIdentity = value.FormIdentity;
                identifier.CompanyCode = value.CompanyCode;
                identifier.UserId = value.UserId;
                identifier.Version = value.Version;
            }
            return identifier;
        }

        public static LookUpSerializatorIdentifier Populate(LookUpSerializatorIdentifier identifier, GenericFieldDescriptor value)
        {
            // The object cast compares by reference, bypassing any == overload the descriptor type
            // defines.
            if ((object)value != null)
            {
                // ParentTable must implement IBaseElementDescriptor, or the cast throws
                // InvalidCastException.
                identifier.ElementAlias = ((BelriVel.Framework.Descriptors.IBaseElementDescriptor)value.ParentTable).Alias;
                identifier.FieldAlias = value.Alias;
            }
            return identifier;
        }

        public static LookUpSerializatorIdentifier Populate(LookUpSerializatorIdentifier identifier, IUserInterface value)
        {
            if (value != null)
            {
                identifier.BusinessName = value.BusinessName;
                // The value must also implement IProvidesConnectionInfosystem and
                // IProvidesInfosystem. Its info system then fills ApplicationCode, CompanyCode and
                // UserId.
                identifier.FormIdentity = ((IProvidesConnectionInfosystem)value).Identity;
                Populate(identifier, ((IProvidesInfosystem)value).InfoSystemInstance);
            }
            return identifier;
        }

        /// <summary>
        /// This is an extension method. CompanyCode takes the info system's CompanyName, and a null
        /// info system changes nothing.
        /// </summary>
        public static LookUpSerializatorIdentifier Populate(this LookUpSerializatorIdentifier identifier, InfoSystem value)
        {
            if ((object)value != null)
            {
                identifier.ApplicationCode = value.ApplicationCode;
                identifier.CompanyCode = value.CompanyName;
                identifier.UserId = value.UserID;
            }
            return identifier;
        }
    }
}
