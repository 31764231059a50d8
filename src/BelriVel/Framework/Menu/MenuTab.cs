/*
 * Models a menu tab: a keyed collection of menu leaves inherited from MenuLeafDictionary, plus tab
 * data such as a Guid identity, editability, position, localized description, version bytes,
 * hidden and custom flags, and a back reference to the owning MenuTabList. MenuTabList.Add sets
 * that back reference, and Parent goes through it to reach the owning MenuNode. IProvideProperty
 * exposes a fixed set of properties by name, and the access policy names read and write the
 * inherited AccessPolicyInfo. Serialization writes the base data first and then the tab fields
 * under fixed keys, which the deserialization constructor reads back by the same names; the parent
 * list is not written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.LocalizedElements;

namespace BelriVel.Framework.Menu
{
    /// <summary>Modelizes a menu tab.</summary>
    /// <preliminary />
    [Serializable]
    public class MenuTab : MenuLeafDictionary, ICloneable, IProvideProperty, ISerializable
    {
        /// <summary>Identifier for the tab.</summary>
        [NonSerialized]
        private Guid identity;

        /// <summary>True if the tab is editable false if it is not.</summary>
        [NonSerialized]
        private bool isEditable;

        /// <summary>Position of the tab in the group.</summary>
        [NonSerialized]
        private int position;

        /// <summary>The descriptions of the tab.</summary>
        [NonSerialized]
        private LocalizedString description;

        /// <summary>The version information for this business element.</summary>
        [NonSerialized]
        private byte[] version;

        /// <summary>True if the tab is hidden, false otherwise.</summary>
        [NonSerialized]
        private bool hidden;

        /// <summary>True if the tab is custom, false otherwise.</summary>
        [NonSerialized]
        private bool isCustom;

        /// <summary>Backward reference to the parent tab list.</summary>
        [NonSerialized]
        private MenuTabList parentList;

        /// <summary>Gets tab identity.</summary>
        public Guid Identity
        {
            get { return identity; }
        }

        /// <summary>Gets or sets tab editability.</summary>
        public bool IsEditable
        {
            get { return isEditable; }
            set { isEditable = value; }
        }

        /// <summary>Gets or sets tab position.</summary>
        /// <remarks>This value should be strictly positive. Position
        /// zero is reserved to identified incorrect initialisations.</remarks>
        public int Position
        {
            get { return position; }
            set { position = value; }
        }

        /// <summary>Gets or sets tab description.</summary>
        public string Description
        {
            // The text comes from the LocalizedString's Value, so LocalizedString decides which
            // localization is returned.
            get { return description.Value; }
            set
            {
                // Writes are silently dropped while the tab is not editable, whereas the
                // Descriptions setter replaces the whole LocalizedString whatever IsEditable
                // holds.
                if (IsEditable)
                {
                    description.Value = value;
                }
            }
        }

        /// <summary>Gets or sets tab descriptions.</summary>
        public LocalizedString Descriptions
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>Gets or sets access policy versioning information.</summary>
        /// <value>The version information.</value>
        public byte[] Version
        {
            get { return version; }
            set { version = value; }
        }

        /// <summary>Gets or sets whether the tab is hidden.</summary>
        public bool IsHidden
        {
            get { return hidden; }
            set { hidden = value; }
        }

        /// <summary>Gets or sets whether the tab is custom.</summary>
        public bool IsCustom
        {
            get { return isCustom; }
            set { isCustom = value; }
        }

        /// <summary>Gets or sets the tab parent tab list.</summary>
        public MenuTabList ParentList
        {
            get { return parentList; }
            set { parentList = value; }
        }

        /// <summary>
        /// Throws NullReferenceException when ParentList is null, for example on a tab never added
        /// through MenuTabList.Add or on a clone.
        /// </summary>
        public MenuNode Parent
        {
            get { return parentList.Parent; }
        }

        /// <summary>Create a new menu tab.</summary>
        public MenuTab() : this(Guid.NewGuid())
        {
        }

        /// <summary>Create a new menu tab with an init tab code.</summary>
        /// <param name="identity">Tab identity.</param>
        public MenuTab(Guid identity)
        {
            // Zero is the value the Position remarks reserve for tabs not yet placed; callers
            // assign a strictly positive position afterwards.
            position = 0;
            this.identity = identity;
            // New tabs start editable, while hidden and custom keep their default of false.
            IsEditable = true;
            description = new LocalizedString();
            version = null;
        }

        /// <summary>Create a new menu tab with a description.</summary>
        /// <param name="description">New tab description.</param>
        public MenuTab(string description) : this(Guid.NewGuid())
        {
            // Sets the value on the field directly instead of through Description, so it does not
            // depend on IsEditable.
            this.description.Value = description;
        }

        /// <summary>
        /// Builds a new tab with a fresh Guid, position zero, editable and with no parent list;
        /// version, hidden and custom keep the constructor defaults rather than the source values.
        /// </summary>
        public object Clone()
        {
            MenuTab clone = new MenuTab();
            clone.Descriptions = (LocalizedString) Descriptions.Clone();
            clone.IsEditable = true;
            clone.Position = 0;
            clone.ParentList = null;
            // AccessPolicyInfo is inherited; the cloned copy keeps later policy edits on the clone
            // from changing the source tab.
            clone.AccessPolicyInfo = (AccessPolicyInformation) AccessPolicyInfo.Clone();
            // Each link is re-added with the same MenuLeaf object, so the clone and the source
            // share their leaves.
            foreach (Guid key in Keys)
            {
                clone.AddLink(this[key].MenuLeaf);
            }
            return clone;
        }

        #region IProvideProperty

        /// <summary>
        /// Answers every name in propertyList; the access policy names are read from
        /// AccessPolicyInfo, and any other name returns null instead of throwing.
        /// </summary>
        object IProvideProperty.GetProperty(string propertyName)
        {
            switch (propertyName)
            {
                case "Descriptions":
                    return Descriptions;
                case "IsEditable":
                    return IsEditable;
                case "UserId":
                    return AccessPolicyInfo.UserId;
                case "CompanyCode":
                    return AccessPolicyInfo.CompanyCode;
                case "ApplicationCode":
                    return AccessPolicyInfo.ApplicationCode;
                case "Module":
                    return AccessPolicyInfo.Module;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Unknown names are ignored without error; each known name converts the boxed value before
        /// storing it.
        /// </summary>
        void IProvideProperty.SetProperty(string propertyName, object propertyValue)
        {
            switch (propertyName)
            {
                case "Descriptions":
                    // Throws InvalidCastException for a value that is neither null nor a
                    // LocalizedString.
                    Descriptions = (LocalizedString) propertyValue;
                    break;
                case "IsEditable":
                    // Only a boxed boolean true makes the tab editable; null, the string "true" or
                    // the integer 1 all set it to false.
                    IsEditable = true.Equals(propertyValue);
                    break;
                case "UserId":
                    AccessPolicyInfo.UserId = new AlrilixInt(propertyValue);
                    break;
                case "CompanyCode":
                    // Concatenating with an empty string turns null into "" and other values into
                    // their ToString text, so 42 becomes "42".
                    AccessPolicyInfo.CompanyCode = string.Empty + propertyValue;
                    break;
                case "ApplicationCode":
                    AccessPolicyInfo.ApplicationCode = string.Empty + propertyValue;
                    break;
                case "Module":
                    // An existing ModuleExpression is stored as is; any other value, null
                    // included, is turned into text and handed to ModuleExpression.Parse.
                    if (propertyValue is ModuleExpression)
                        AccessPolicyInfo.Module = (ModuleExpression) propertyValue;
                    else
                        AccessPolicyInfo.Module = ModuleExpression.Parse(string.Empty + propertyValue);
                    break;
            }
        }

        /// <summary>
        /// Checks the same static list that GetPropertyList returns, so both stay in step with the
        /// two switches.
        /// </summary>
        bool IProvideProperty.HasProperty(string propertyName)
        {
            return propertyList.Contains(propertyName);
        }

        List<string> IProvideProperty.GetPropertyList()
        {
            // Returns the shared static list itself, so a caller that changes it changes the names
            // reported for every MenuTab.
            return propertyList;
        }

        /// <summary>
        /// Adding a property means adding its name here and adding a case to both GetProperty and
        /// SetProperty.
        /// </summary>
        private static List<string> propertyList = new List<string>(new string[]
                                                                            {
                                                                                "Descriptions",
                                                                                "IsEditable",
                                                                                "UserId",
                                                                                "CompanyCode",
                                                                                "ApplicationCode",
                                                                                "Module"
                                                                            });

        #endregion IProvideProperty

        #region ISerializable Members

        /// <summary>
        /// The base constructor restores the inherited dictionary data first; the tab fields are
        /// then read under the keys GetObjectData writes, and parentList is not restored here.
        /// </summary>
        public MenuTab(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            identity = (Guid) info.GetValue("Identity", typeof(Guid));
            isEditable = info.GetBoolean("IsEditable");
            position = info.GetInt32("Position");
            description = (LocalizedString) info.GetValue("Description", typeof(LocalizedString));
            version = (byte[]) info.GetValue("Version", typeof(byte[]));
            hidden = info.GetBoolean("IsHidden");
            isCustom = info.GetBoolean("IsCustom");
        }

        /// <summary>
        /// The LinkDemand requires the immediate caller to hold the SerializationFormatter
        /// permission.
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand,
                            Flags = SecurityPermissionFlag.SerializationFormatter)]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The inherited data is written before the tab fields; any key renamed here must also
            // be renamed in the deserialization constructor, or reading it back throws.
            GetObjectData(info, context);
            info.AddValue("Identity", identity);
            info.AddValue("IsEditable", isEditable);
            info.AddValue("Position", position);
            info.AddValue("Description", description, typeof(LocalizedString));
            info.AddValue("Version", version, typeof(byte[]));
            info.AddValue("IsHidden", hidden);
            info.AddValue("IsCustom", isCustom);
        }

        #endregion ISerializable Members
    }
}
