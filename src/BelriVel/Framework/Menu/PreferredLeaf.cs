/*
 * A favourite menu entry that points to a menu leaf by identity. Serialization writes only the
 * identity (format version 2), so after deserialization Element stays null until LoadLeaf fetches
 * the leaf from LeafManager. The IProvideProperty reads go to Element.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BelriVel.Framework.Menu
{
    [Serializable]
    public class PreferredLeaf : ISerializable, IProvideProperty
    {
        #region private variables
        private bool isEditable;
        private byte[] version;
        private Guid identity;
        private MenuLeafDictionaryElement element;
        /// <summary>
        /// Not serialized, so the owning group must be set again after deserialization.
        /// </summary>
        [NonSerialized]
        private PreferredGroup parent;
        #endregion

        #region public properties
        public Guid Identity
        {
            get { return identity; }
            set { identity = value; }
        }
        public bool IsEditable
        {
            get { return isEditable; }
            set { isEditable = value; }
        }
        public byte[] Version
        {
            get { return version; }
            set { version = value; }
        }
        public MenuLeafDictionaryElement Element
        {
            get { return element; }
        }
        public PreferredGroup Parent
        {
            get { return parent; }
            set { parent = value; }
        }
        #endregion

        #region ctor
        public PreferredLeaf(Guid id)
        {
            identity = id;
            element = null;
            isEditable = false;
            version = null;
        }
        /// <summary>
        /// Every constructor reaches the identity-only one first; the element is attached
        /// afterwards.
        /// </summary>
        public PreferredLeaf(MenuLeafDictionaryElement element)
            : this(element.Identity)
        {
            this.element = element;
        }
        public PreferredLeaf(MenuLeafElement element)
            : this(new MenuLeafDictionaryElement(element))
        {
        }
        public PreferredLeaf(MenuLeaf leaf, MenuLeafData data)
            : this(new MenuLeafDictionaryElement(new MenuLeafElement(leaf, data)))
        {
        }
        public PreferredLeaf(MenuLeaf leaf)
            : this(leaf, null)
        {
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Element is replaced only when the manager finds the leaf; on a miss the previous element
        /// is kept and false is returned.
        /// </summary>
        public bool LoadLeaf(LeafManager manager)
        {
            MenuLeafElement leafElement = manager.GetLeaf(Identity);
            if (leafElement != null)
                element = new MenuLeafDictionaryElement(leafElement);
            return leafElement != null;
        }
        #endregion

        #region Serialization/Deserialization
        /// <summary>
        /// Version 2 stores a Guid under "element", while version 1 stored a whole MenuLeafElement
        /// whose identity alone is kept. Any other version leaves identity as Guid.Empty.
        /// </summary>
        protected PreferredLeaf(SerializationInfo info, StreamingContext context)
        {
            int serializationVersion = info.GetInt32("serialization_version");
            if (serializationVersion == 2)
            {
                identity = (Guid)info.GetValue("element", typeof(Guid));
                return;
            }
            if (serializationVersion == 1)
                identity = ((MenuLeafElement)info.GetValue("element", typeof(MenuLeafElement))).Identity;
        }

        /// <summary>
        /// Always writes format version 2 with the identity only; Element, Version, IsEditable and
        /// Parent are not stored.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("serialization_version", 2);
            info.AddValue("element", Identity);
        }
        #endregion

        #region IProvideProperty Members
        /// <summary>
        /// Element must be loaded, by a constructor or LoadLeaf, before properties are read.
        /// </summary>
        object IProvideProperty.GetProperty(string propertyName)
        {
            return ((IProvideProperty)Element).GetProperty(propertyName);
        }

        /// <summary>
        /// The body is empty, so properties cannot be set through this interface.
        /// </summary>
        void IProvideProperty.SetProperty(string propertyName, object propertyValue)
        {
        }

        bool IProvideProperty.HasProperty(string propertyName)
        {
            return ((IProvideProperty)Element).HasProperty(propertyName);
        }

        List<string> IProvideProperty.GetPropertyList()
        {
            return ((IProvideProperty)Element).GetPropertyList();
        }
        #endregion
    }
}
