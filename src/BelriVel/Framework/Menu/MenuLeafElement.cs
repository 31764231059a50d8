/*
 * Wraps one menu leaf together with its optional data, an edit flag, a version stamp and
 * access-policy details, and presents them as one serializable, cloneable property source. Setting
 * Leaf takes over the leaf's identity and pushes the element's edit flag onto it, and IsEditable
 * keeps that flag in step afterwards. Property lookups check the element's own five names first,
 * then the leaf, then the data. Deserialization accepts four stored layouts, and Clone gives the
 * copy a fresh identity that is also stamped onto its cloned leaf.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using BelriVel.Framework.LocalizedElements;
using BelriVel.Framework.Serialization;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BaseBusiness;

namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// This class represent an MENU "leaf" element
    /// </summary> 
    [Serializable]
    public class MenuLeafElement : ISerializable, ICloneable, IProvideProperty
    {
        #region Tipi primari
        private Guid	    		identity;
        private bool                isEditable;
        /// <summary>
        /// Although leaf and data are marked NonSerialized, GetObjectData writes both explicitly,
        /// and that method decides what is stored.
        /// </summary>
        [NonSerialized]
        private MenuLeafData		data;
        [NonSerialized]
        private MenuLeaf            leaf;
        private byte[]              version;
        private AccessPolicyInformation accessPolicyInfo;
        #endregion

        #region Tipi complessi

        public MenuLeafDataTypes MenuLeafDataType
        {
            // Reports None when no data is attached rather than dereferencing null.
            get { return (this.data != null) ? this.data.MenuLeafDataType : MenuLeafDataTypes.None; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="id">the Resource identity</param>
        public MenuLeafElement(Guid id)
        {
            this.identity = id;
            // Assigning null skips the Leaf setter's sync, so the given id stays and isEditable
            // keeps its default false.
            this.Leaf = null;
            this.Data = null;
            this.accessPolicyInfo = new AccessPolicyInformation();
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="leaf">the resource</param>
        /// <param name="data">the resource's Data</param>
        public MenuLeafElement(MenuLeaf leaf,MenuLeafData data)
        {
            // Leaf is set before IsEditable. The Leaf setter first takes the leaf's identity and
            // pushes the still-false flag onto it, then IsEditable = true below pushes true onto
            // the leaf again.
            Leaf = leaf;
            Data = data;
            Version = null;
            IsEditable = true;
            this.accessPolicyInfo = new AccessPolicyInformation();
        }

        public byte[] Version
        {
            get { return version; }
            set { version = value; }
        }

        /// <summary>
        /// returns the resource identity
        /// </summary>
        public Guid Identity
        {
            get { return identity; }
        }
        /// <summary>
        /// Set/get the edit flag
        /// </summary>
        public bool IsEditable
        {
            get { return isEditable; }
            set 
            { 
                isEditable = value; 
                // The flag is mirrored onto the current leaf so both report the same edit state;
                // with no leaf only the local field changes.
                if (this.Leaf != null)
                {
                    Leaf.IsEditable = isEditable;
                }
            }
        }
        /// <summary>
        /// Set/get the resource.
        /// </summary>
        public MenuLeaf Leaf
        {
            get { return leaf; }
            set
            {
                leaf = value;
                if (leaf != null)
                {
#pragma warning disable
                    // The element's identity always follows the assigned leaf, replacing any id
                    // given to the constructor.
                    this.identity = leaf.Identity;
#pragma warning restore
                    leaf.IsEditable = IsEditable;
                }
            }
        }
        /// <summary>
        /// Set/get the resource data
        /// </summary>
        public MenuLeafData Data
        {
            get { return data; }
            set { data = value; }
        }

        /// <summary>
        /// Descriptions, Image and ImageDisabled read through to the leaf, returning null or
        /// Guid.Empty when no leaf is set.
        /// </summary>
        public LocalizedString Descriptions
        {
            get { return (Leaf != null) ? Leaf.Descriptions : null; }
        }

        public Guid Image
        {
            get { return (Leaf != null) ? Leaf.Image : Guid.Empty; }
        }

        public Guid ImageDisabled
        {
            get { return (Leaf != null) ? Leaf.ImageDisabled : Guid.Empty; }
        }

        public AccessPolicyInformation AccessPolicyInfo
        {
            get { return this.accessPolicyInfo; }
            set { this.accessPolicyInfo = value; }
        }
        #endregion

        #region Serializzazione/Clonazione
        [System.Diagnostics.DebuggerNonUserCode]
        private int GetVersion(SerializationInfo info)
        {
            // A stream without the serialization_version key throws on lookup, and the catch
            // treats that as the first layout, version 1.
            try
            {
                return info.GetInt32("serialization_version");
            }
            catch
            {
                return 1;
            }
        }
        public MenuLeafElement(SerializationInfo info, StreamingContext context)
        {
            // Version 4 restores identity, leaf, data and access info; 3 restores identity and
            // access info; 2 restores only identity; 1 restores identity and data. Parts a layout
            // lacks become null or a new AccessPolicyInformation. Any other number matches no case
            // and leaves every field at its default.
            switch (this.GetVersion(info))
            {
                case 4:
                    this.identity = (Guid)info.GetValue("identity", typeof(Guid));
                    this.leaf = (MenuLeaf)info.GetValue("leaf", typeof(MenuLeaf));
                    this.data = (MenuLeafData)info.GetValue("data", typeof(MenuLeafData));
                    this.accessPolicyInfo = (AccessPolicyInformation)info.GetValue("accessPolicyInfo", typeof(AccessPolicyInformation));
                    break;
                case 3:
                    this.identity = (Guid)info.GetValue("identity", typeof(Guid));
                    this.data = null;
                    this.leaf = null;
                    this.accessPolicyInfo = (AccessPolicyInformation)info.GetValue("accessPolicyInfo", typeof(AccessPolicyInformation));
                    break;
                case 2:
                    this.identity = (Guid)info.GetValue("identity", typeof(Guid));
                    this.data = null;
                    this.leaf = null;
                    this.accessPolicyInfo = new AccessPolicyInformation();
                    break;
                case 1:
                    this.identity = (Guid)info.GetValue("identity", typeof(Guid));
                    this.data = (MenuLeafData)info.GetValue("data", typeof(MenuLeafData));
                    this.leaf = null;
                    this.accessPolicyInfo = new AccessPolicyInformation();
                    break;
            }
        }
        /// <summary>
        /// Serializing resource
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Always writes layout 4, the one the constructor above reads in full.
            info.AddValue("serialization_version", 4);
            info.AddValue("identity", this.identity);
            info.AddValue("leaf", this.leaf);
            info.AddValue("data", this.data);
            info.AddValue("accessPolicyInfo", this.accessPolicyInfo);
        }

        protected void CopyTo(MenuLeafElement copy)
        {
            if (leaf != null)
            {
                // The cloned leaf is given the copy's identity, the fresh Guid from Clone, so the
                // copy's leaf and element agree on identity.
                copy.leaf = (MenuLeaf)leaf.Clone();
                copy.leaf.Identity = copy.Identity;
            }
            if (data!=null)
                copy.data = (MenuLeafData)data.Clone();
            // The field is set directly, bypassing the IsEditable setter, so the flag is not
            // pushed onto the cloned leaf.
            copy.isEditable = isEditable;
            copy.accessPolicyInfo = (AccessPolicyInformation)this.accessPolicyInfo.Clone();
        }
        /// <summary>
        /// Clone the object
        /// </summary>
        /// <returns>a copy</returns>
        public object Clone()
        {
            // The copy gets a brand new identity, not this element's; CopyTo then aligns the
            // cloned leaf with it.
            MenuLeafElement t = new MenuLeafElement(Guid.NewGuid());
            this.CopyTo(t);
            return t;
        }
        #endregion

        #region Property
        /// <summary>
        /// The element's own property names: the first maps to the edit flag, the other four to
        /// accessPolicyInfo fields.
        /// </summary>
        static List<String> propertyList  =  new List<string>(new string[]{ "IsEditable","UserId","CompanyCode","ApplicationCode","Module"});

        object IProvideProperty.GetProperty(string propertyName)
        {
            // Own names win, so a name also offered by the leaf or data is answered here.
            // Otherwise the leaf is asked before the data, and null comes back when neither has
            // the name.
            switch (propertyName)
            {
                case "IsEditable": return this.IsEditable;
                case "UserId": return this.accessPolicyInfo.UserId;
                case "CompanyCode": return this.accessPolicyInfo.CompanyCode;
                case "ApplicationCode": return this.accessPolicyInfo.ApplicationCode;
                case "Module": return this.accessPolicyInfo.Module;
            }

            if (this.Leaf != null && ((IProvideProperty)this.Leaf).HasProperty(propertyName))
                return ((IProvideProperty)this.Leaf).GetProperty(propertyName);

            if (this.Data != null && ((IProvideProperty)this.Data).HasProperty(propertyName))
                return ((IProvideProperty)this.Data).GetProperty(propertyName);

            return null;
        }
        void IProvideProperty.SetProperty(string propertyName, object propertyValue)
        {
            switch (propertyName)
            {
                // Only a boxed true sets the flag; false, null or the string "true" all clear it.
                // This case returns at once, so the name is never forwarded to leaf or data,
                // though the setter still mirrors the flag onto the leaf.
                case "IsEditable": this.IsEditable = true.Equals(propertyValue); return;
                case "UserId": this.accessPolicyInfo.UserId = new AlrilixInt(propertyValue); break;
                // Concatenating with string.Empty turns null into an empty string and any other
                // value into its ToString text.
                case "CompanyCode": this.accessPolicyInfo.CompanyCode = string.Empty+propertyValue; break;
                case "ApplicationCode": this.accessPolicyInfo.ApplicationCode = string.Empty+propertyValue; break;
                // A ModuleExpression is stored as is; anything else is parsed from its string
                // form.
                case "Module": this.accessPolicyInfo.Module = (propertyValue is ModuleExpression)? (ModuleExpression)propertyValue : ModuleExpression.Parse(string.Empty + propertyValue); break;
            }
                
            // Unlike GetProperty, the value also goes to the leaf and then to the data whenever
            // they report the name, even after an own-property case has handled it.
            if (this.Leaf != null && ((IProvideProperty)this.Leaf).HasProperty(propertyName))
                ((IProvideProperty)this.Leaf).SetProperty(propertyName,propertyValue);

            if (this.Data != null && ((IProvideProperty)this.Data).HasProperty(propertyName))
                ((IProvideProperty)this.Data).SetProperty(propertyName, propertyValue);
        }

        bool IProvideProperty.HasProperty(string propertyName)
        {
            // True if the name is an own property, or is claimed by the leaf or, failing that, the
            // data.
            bool res = propertyList.Contains(propertyName);
            if (!res && this.Leaf != null && ((IProvideProperty)this.Leaf).HasProperty(propertyName))
                res = ((IProvideProperty)this.Leaf).HasProperty(propertyName);
            if (!res && this.Data != null && ((IProvideProperty)this.Data).HasProperty(propertyName))
                res = ((IProvideProperty)this.Data).HasProperty(propertyName);
            return res;
        }

        List<string> IProvideProperty.GetPropertyList()
        {
            // Builds a new list on each call, so callers can't alter the static list; names shared
            // with the leaf or data appear more than once.
            List<string> nl = new List<string>(propertyList);
            if (this.Leaf != null)
                nl.AddRange(((IProvideProperty)this.Leaf).GetPropertyList());
            if (this.Data != null)
                nl.AddRange(((IProvideProperty)this.Data).GetPropertyList());
            return nl;
        }

        #endregion
    }
}
