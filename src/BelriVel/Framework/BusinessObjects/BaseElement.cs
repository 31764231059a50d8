/*
 * A bindable list of rows that serializes itself by hand. GetObjectData writes a count, then one
 * entry per row keyed row0, row1 and so on. The protected constructor reads them back in that
 * order.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace BelriVel.Framework.BusinessObjects
{
    [Serializable]
    public abstract class BaseElement<TItemRow> : BindingList<TItemRow>, IBaseElement, ISerializable where TItemRow : BaseElementItem, new()
    {
        protected BaseElement()
            : base()
        {
        }

        public Type ItemType
        {
            get { return typeof(TItemRow); }
        }

        /// <summary>
        /// Only constructs the row through the constraint's parameterless constructor. It is not
        /// added to the list.
        /// </summary>
        public virtual TItemRow NewItem()
        {
            TItemRow myNewItem = new TItemRow();
            return myNewItem;
        }

        object IBaseElement.NewItem()
        {
            // Forwards to the virtual method, so subclass overrides also apply when called through
            // the interface.
            return this.NewItem();
        }

        [SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            int bindingListIndex = 0;
            info.AddValue("count", this.Items.Count.ToString());
            foreach (TItemRow bindingListElement in this.Items)
            {
                info.AddValue("row" + bindingListIndex, bindingListElement);
                bindingListIndex += 1;
            }
        }

        protected BaseElement(SerializationInfo info, StreamingContext context)
            : base()
        {
            // Reads the count that GetObjectData stored as a string.
            int numberOfBindingListElements = info.GetInt32("count");
            for (int i = 0; i < numberOfBindingListElements; i++)
            {
                TItemRow myBindingListElement = (TItemRow)info.GetValue("row" + i, typeof(TItemRow));
                // Rows are re-added by index, so a list saved as row0 and row1 comes back in that
                // order.
                this.Add(myBindingListElement);
            }
        }
    }
}
