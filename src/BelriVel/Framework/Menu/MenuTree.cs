/*
 * MenuTree wraps a root MenuNode with menu-level metadata: descriptions, editability, position,
 * version bytes and access policy information. Its identity is read from the root node. It exposes
 * a fixed set of named properties through IProvideProperty, mapping string names to its own fields
 * or to the access policy object and converting loosely typed values when they are set. It
 * serializes itself through custom ISerializable members that write a serialization version number
 * first. The deserialization constructor reads the access policy only when that number is 1.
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
    /// <summary>Represents a menu parent.</summary>
    /// <preliminary />
    [Serializable]
    public class MenuTree : IProvideProperty, ISerializable
    {
        /// <summary>
        /// The root node supplies the tree's Identity; the public constructors replace a null root
        /// with a new node, but the Root setter accepts any value.
        /// </summary>
        private MenuNode root;

        /// <summary>The descriptions of the menu.</summary>
        private LocalizedString descriptions;

        /// <summary>True if the menu is editable, false if it is not.</summary>
        private bool isEditable;

        /// <summary>Position of the menu group in its parent list.</summary>
        private int position;

        /// <summary>The version information for this business element.</summary>
        private byte[] version;

        /// <summary>Access policy information for the menu.</summary>
        private AccessPolicyInformation accessPolicyInfo;

        /// <summary>Gets the identifier of the menu.</summary>
        public Guid Identity
        {
            // Reads through to the root node, so replacing Root changes the identity, and reading
            // it throws if Root was set to null.
            get { return root.Identity; }
        }

        /// <summary>Gets or sets Descriptions.</summary>
        public LocalizedString Descriptions
        {
            get { return descriptions; }
            private set { descriptions = value; }
        }

        /// <summary>Gets or sets Root.</summary>
        public MenuNode Root
        {
            get { return root; }
            set { root = value; }
        }

        /// <summary>Gets or sets IsEditable.</summary>
        public bool IsEditable
        {
            get { return isEditable; }
            set { isEditable = value; }
        }

        /// <summary>Gets or sets position.</summary>
        /// <remarks>This value should be strictly positive. Position
        /// zero is reserved to identified incorrect initialisations.</remarks>
        public int Position
        {
            get { return position; }
            set { position = value; }
        }

        /// <summary>Gets or sets access policy versioning information.</summary>
        /// <value>The version information.</value>
        public byte[] Version
        {
            get { return version; }
            set { version = value; }
        }

        /// <summary>Gets or sets access policy information.</summary>
        public AccessPolicyInformation AccessPolicyInfo
        {
            get { return accessPolicyInfo; }
            set { accessPolicyInfo = value; }
        }

        /// <summary>
        /// Builds a new root node that carries the given identifier.
        /// </summary>
        public MenuTree(Guid identity) : this(new MenuNode(identity))
        {
        }

        public MenuTree(MenuNode root)
        {
            if (root == null)
            {
                // A null root is replaced by a parameterless MenuNode so that Identity can be read
                // right after construction.
                root = new MenuNode();
            }

            this.root = root;
            isEditable = true;
            // Position starts at zero, the value the Position remarks reserve for incorrect
            // initialisation, so callers are expected to set a positive value.
            position = 0;
            descriptions = new LocalizedString();
            // The access policy object is created here so that the UserId, CompanyCode,
            // ApplicationCode and Module cases can use it without a null check.
            accessPolicyInfo = new AccessPolicyInformation();
        }

        #region IProvideProperty

        object IProvideProperty.GetProperty(string propertyName)
        {
            switch (propertyName)
            {
                // Each name matches an entry of propertyList; unknown names return null rather
                // than throwing.
                case "Descriptions":
                    return Descriptions;
                case "IsEditable":
                    return IsEditable;
                case "UserId":
                    return accessPolicyInfo.UserId;
                case "CompanyCode":
                    return accessPolicyInfo.CompanyCode;
                case "ApplicationCode":
                    return accessPolicyInfo.ApplicationCode;
                case "Module":
                    return accessPolicyInfo.Module;
                default:
                    return null;
            }
        }

        void IProvideProperty.SetProperty(string propertyName, object propertyValue)
        {
            switch (propertyName)
            {
                case "Descriptions":
                    // Direct cast: null is accepted, but a value of another type throws
                    // InvalidCastException.
                    Descriptions = (LocalizedString) propertyValue;
                    break;
                case "IsEditable":
                    // Only a boxed true sets the flag; null, false, the string "true" or any other
                    // value yields false.
                    IsEditable = true.Equals(propertyValue);
                    break;
                case "UserId":
                    accessPolicyInfo.UserId = new AlrilixInt(propertyValue);
                    break;
                case "CompanyCode":
                    // Concatenating with the empty string turns null into an empty string and any
                    // other value into its ToString text, so 42 becomes "42".
                    accessPolicyInfo.CompanyCode = string.Empty + propertyValue;
                    break;
                case "ApplicationCode":
                    accessPolicyInfo.ApplicationCode = string.Empty + propertyValue;
                    break;
                case "Module":
                    // An existing ModuleExpression is stored as it is; any other value is turned
                    // into text and parsed.
                    if (propertyValue is ModuleExpression)
                        accessPolicyInfo.Module = (ModuleExpression) propertyValue;
                    else
                        accessPolicyInfo.Module = ModuleExpression.Parse(string.Empty + propertyValue);
                    // Unknown names fall through the switch with no effect.
                    break;
            }
        }

        bool IProvideProperty.HasProperty(string propertyName)
        {
            // HasProperty and GetPropertyList use one shared static list; GetPropertyList returns
            // that list itself, so a caller that changes it changes it for every instance.
            return propertyList.Contains(propertyName);
        }

        List<string> IProvideProperty.GetPropertyList()
        {
            return propertyList;
        }

        private static List<string> propertyList = new List<string>(new string[]
                                                                            {
                                                                                "Descriptions",
                                                                                "IsEditable",
                                                                                "UserId",
                                                                                "CompanyCode",
                                                                                "ApplicationCode",
                                                                                "Module"
                                                                            });

        #endregion

        #region ISerializable Members

        public MenuTree(SerializationInfo info, StreamingContext context)
        {
            // GetObjectData writes only version 1; for any other number accessPolicyInfo stays
            // null, since this constructor does not create one.
            var version = info.GetInt32("serialization_version");
            if (version == 1)
                accessPolicyInfo = (AccessPolicyInformation) info.GetValue(
                    "accessPolicyInfo", typeof (AccessPolicyInformation));
            // The remaining fields are read whatever the version number is.
            root = (MenuNode) info.GetValue("root", typeof (MenuNode));
            descriptions = (LocalizedString) info.GetValue("descriptions", typeof (LocalizedString));
            isEditable = info.GetBoolean("isEditable");
            position = info.GetInt32("position");
            this.version = (byte[]) info.GetValue("version", typeof (byte[]));
        }

        /// <summary>
        /// The LinkDemand requires the serialization formatter permission from the direct caller of
        /// this method.
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand,
                            Flags = SecurityPermissionFlag.SerializationFormatter)]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The version marker is written first and must stay in step with the version check in
            // the deserialization constructor.
            info.AddValue("serialization_version", 1);
            info.AddValue("accessPolicyInfo", accessPolicyInfo);
            info.AddValue("root", root);
            info.AddValue("descriptions", descriptions, typeof (LocalizedString));
            info.AddValue("isEditable", isEditable);
            info.AddValue("position", position);
            info.AddValue("version", version, typeof (byte[]));
        }

        #endregion
    }
}
