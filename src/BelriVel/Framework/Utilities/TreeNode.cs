using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace BelriVel.Framework.Utilities
{
    /// <summary>
    /// Nodo di un albero (menu, elementi del query builder): padre e figli.
    /// </summary>
    [Serializable]
    public abstract class TreeNode<T> : TreeNodeEnumerable<T>, ICloneable, ISerializable
        where T : TreeNode<T>
    {
        protected T parent;
        protected ChildsList<T> childs = new ChildsList<T>();

        public T Parent
        {
            get { return this.parent; }
            protected set { this.parent = value; }
        }

        public ChildsList<T> Childs
        {
            get { return this.childs; }
            protected set { this.childs = value; }
        }

        public bool IsRoot
        {
            get { return this.parent == null; }
        }

        public virtual void AddChild(T child)
        {
            child.parent = (T)this;
            this.childs.Add(child);
        }

        public virtual void RemoveChild(T child)
        {
            if (this.childs.Remove(child))
            {
                child.parent = null;
            }
        }

        /// <summary>
        /// Il nodo e tutti i suoi discendenti, in profondità (i chiamanti cercano nell'albero anche la radice:
        /// Query.Copy, Query.FinalizeDeserialization, MenuSerializatorBase.InternalSerializeMenuRic).
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            yield return this;
            foreach (T child in this.childs)
            {
                foreach (T node in child)
                {
                    yield return node;
                }
            }
        }

        /// <summary>
        /// Nuova istanza vuota del nodo concreto.
        /// </summary>
        protected abstract T NewInstance();

        /// <summary>
        /// Copia del nodo con la copia dei figli.
        /// </summary>
        public virtual object Clone()
        {
            T copy = this.NewInstance();
            foreach (T child in this.childs)
            {
                copy.AddChild((T)child.Clone());
            }
            return copy;
        }

        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("parent", this.parent);
            info.AddValue("childs", this.childs);
        }
    }
}
