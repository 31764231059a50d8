using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.LocalizedElements;

namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// Gruppo di preferiti: le foglie (PreferredLeaf) sono salvate a parte (FW_MenuPreferredLeaf),
    /// la versione è letta dal database: nessuna delle due è serializzata col gruppo.
    /// </summary>
    [Serializable]
    public class PreferredGroup : IEnumerable, IProvideProperty
    {
        private static readonly List<string> propertyList = new List<string>(new string[] { "Descriptions", "Image", "ImageDisabled", "IsEditable", "UserId", "CompanyCode", "ApplicationCode", "Module" });

        private Guid identity;
        private LocalizedString description;
        private bool isEditable = true;
        private Guid image = Guid.Empty;
        private Guid imageDisabled = Guid.Empty;
        private AccessPolicyInformation accessPolicyInfo = new AccessPolicyInformation();
        [NonSerialized]
        private byte[] version;
        [NonSerialized]
        private List<PreferredLeaf> leaves = new List<PreferredLeaf>();

        public PreferredGroup(Guid identity, LocalizedString description)
        {
            this.identity = identity;
            this.description = description ?? new LocalizedString();
        }

        public Guid Identity { get { return identity; } }
        public LocalizedString Description { get { return description; } set { description = value; } }
        public bool IsEditable { get { return isEditable; } set { isEditable = value; } }
        public byte[] Version { get { return version; } set { version = value; } }
        public Guid Image { get { return image; } set { image = value; } }
        public Guid ImageDisabled { get { return imageDisabled; } set { imageDisabled = value; } }
        public AccessPolicyInformation AccessPolicyInfo { get { return accessPolicyInfo; } set { accessPolicyInfo = value; } }

        public void Add(PreferredLeaf leaf)
        {
            leaves.Add(leaf);
        }

        public void Remove(PreferredLeaf leaf)
        {
            leaves.Remove(leaf);
        }

        /// <summary>Vero se il gruppo contiene già la foglia (stessa identità).</summary>
        public bool ContainQuery(PreferredLeaf leaf)
        {
            return leaves.Exists(delegate(PreferredLeaf l) { return l.Identity.Equals(leaf.Identity); });
        }

        public IEnumerator GetEnumerator()
        {
            return leaves.GetEnumerator();
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            leaves = new List<PreferredLeaf>();
            if (description == null) description = new LocalizedString();
            if (accessPolicyInfo == null) accessPolicyInfo = new AccessPolicyInformation();
        }

        object IProvideProperty.GetProperty(string propertyName)
        {
            switch (propertyName)
            {
                case "Descriptions": return description;
                case "Image": return image;
                case "ImageDisabled": return imageDisabled;
                case "IsEditable": return isEditable;
                case "UserId": return accessPolicyInfo.UserId;
                case "CompanyCode": return accessPolicyInfo.CompanyCode;
                case "ApplicationCode": return accessPolicyInfo.ApplicationCode;
                case "Module": return accessPolicyInfo.Module;
            }
            return null;
        }

        void IProvideProperty.SetProperty(string propertyName, object propertyValue)
        {
            switch (propertyName)
            {
                case "Descriptions": description = (LocalizedString)propertyValue; break;
                case "Image": image = (Guid)propertyValue; break;
                case "ImageDisabled": imageDisabled = (Guid)propertyValue; break;
                case "IsEditable": isEditable = true.Equals(propertyValue); break;
                case "UserId": accessPolicyInfo.UserId = new AlrilixInt(propertyValue); break;
                case "CompanyCode": accessPolicyInfo.CompanyCode = string.Empty + propertyValue; break;
                case "ApplicationCode": accessPolicyInfo.ApplicationCode = string.Empty + propertyValue; break;
                case "Module": accessPolicyInfo.Module = (propertyValue is ModuleExpression) ? (ModuleExpression)propertyValue : ModuleExpression.Parse(string.Empty + propertyValue); break;
            }
        }

        bool IProvideProperty.HasProperty(string propertyName)
        {
            return propertyList.Contains(propertyName);
        }

        List<string> IProvideProperty.GetPropertyList()
        {
            return propertyList;
        }
    }

    /// <summary>
    /// Gruppo di preferiti rimosso: comunicato nell'Update perché il pannello lo tolga.
    /// </summary>
    public class PreferredGroupDeleted : PreferredGroup
    {
        public PreferredGroupDeleted(PreferredGroup group)
            : base(group.Identity, group.Description)
        {
            IsEditable = group.IsEditable;
            Version = group.Version;
        }
    }

    /// <summary>
    /// Gestore dei gruppi di preferiti (in memoria), come MenuManager per i menu.
    /// </summary>
    public class PreferredGroupManager
    {
        private Dictionary<Guid, PreferredGroup> groups = new Dictionary<Guid, PreferredGroup>();

        public PreferredGroup CreatePreferred(Guid identity, string description)
        {
            PreferredGroup group = new PreferredGroup(identity, new LocalizedString());
            group.Description.Value = description;
            return group;
        }

        public object AddPreferred(PreferredGroup group)
        {
            if (!groups.ContainsKey(group.Identity))
                groups.Add(group.Identity, group);
            return group;
        }

        public object RemovePreferred(PreferredGroup group)
        {
            groups.Remove(group.Identity);
            return new PreferredGroupDeleted(group);
        }

        public PreferredLeaf CreatePreferredLeaf(MenuLeafDictionaryElement element)
        {
            // a preferred leaf the user links is the user's, editable (deletable) as a new preferred group is
            return new PreferredLeaf(element) { IsEditable = true };
        }

        public object AddPreferredLeaf(PreferredGroup group, PreferredLeaf leaf)
        {
            if (!group.ContainQuery(leaf))
            {
                group.Add(leaf);
                leaf.Parent = group;
            }
            return group;
        }

        public object RemovePreferredLeaf(PreferredGroup group, PreferredLeaf leaf)
        {
            group.Remove(leaf);
            return group;
        }
    }
}
