/*
 * Base type for the data attached to a menu leaf. It reports no data type, serializes only a base
 * version marker, has no state to copy and exposes no properties. Each IProvideProperty call is
 * forwarded to a protected virtual Internal method, so derived data types override those hooks.
 * HasProperty works from whatever list InternalGetPropertyList returns.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.Serialization;

using BelriVel.Framework.LocalizedElements;
using System.Runtime.Serialization;

namespace BelriVel.Framework.Menu
{
    [Serializable]
    public class MenuLeafData : ISerializable, ICloneable, IProvideProperty
    {
		public MenuLeafData()
		{
        }

        public virtual MenuLeafDataTypes MenuLeafDataType
        {
            get { return MenuLeafDataTypes.None; }
        }

        /// <summary>
        /// Reads nothing, since the base part stores only the version marker that GetObjectData
        /// writes.
        /// </summary>
        public MenuLeafData(SerializationInfo info, StreamingContext context)
        {
        }
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("serialization_version_base", 1);
        }
        protected void CopyTo(MenuLeafData copy)
        {
        }
        /// <summary>
        /// Always builds a plain MenuLeafData, so a derived type must override Clone to keep its
        /// own type and fields.
        /// </summary>
        public virtual object Clone()
        {
            MenuLeafData t = new MenuLeafData();
            this.CopyTo(t);
            return t;
        }

        #region Property

        /// <summary>
        /// Shared by every instance and always empty here; InternalGetPropertyList hands out this
        /// list itself, not a copy.
        /// </summary>
        static List<String> propertyList = new List<string>();
        

        object IProvideProperty.GetProperty(string propertyName)
        {
            return this.InternalGetProperty(propertyName);
        }

        protected virtual object InternalGetProperty(string propertyName)
        {
            return null;
        }


        void IProvideProperty.SetProperty(string propertyName, object propertyValue)
        {
            this.InternalSetProperty(propertyName, propertyValue);
        }

        protected virtual void InternalSetProperty(string propertyName, object propertyValue)
        {
        }

        bool IProvideProperty.HasProperty(string propertyName)
        {
            return ((IProvideProperty)this).GetPropertyList().Contains(propertyName);
        }

        List<string> IProvideProperty.GetPropertyList()
        {
            return this.InternalGetPropertyList();
        }

        protected virtual List<string> InternalGetPropertyList()
        {
            return propertyList;
        }
        #endregion
    }
}
