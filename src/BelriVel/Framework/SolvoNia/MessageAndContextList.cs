/*
 * List of message and context pairs. Each member takes a private lock before touching an inner
 * List, so single operations from several threads do not interleave. The lock covers only
 * obtaining an enumerator and iterating runs outside it, so a caller that iterates while others
 * write needs its own lock, as MessageContainer does.
 */
using System;
using System.Collections.Generic;

namespace BelriVel.Framework.SolvoNia
{
    /// <summary>
    /// The backing store, reached only through the private MessagesAndContexts property.
    /// </summary>
    internal class MessageAndContextListInternal : List<MessageAndContext>
    {
        public MessageAndContextListInternal() : 
            base()
        {

        }
    }

    public class MessageAndContextList : IList<MessageAndContext>
    {
        /// <summary>
        /// One lock object per instance, shared by every member, so locking one list never blocks
        /// another.
        /// </summary>
        private object synkLock;

        public MessageAndContextList() :
            base()
        {
            this.synkLock = new object();
            this.MessagesAndContexts = new MessageAndContextListInternal();
        }

        private MessageAndContextListInternal MessagesAndContexts { get; set; }
        
        #region IList<MessageAndContext> Members

        /// <summary>
        /// The lock is released as soon as the enumerator is returned. The enumerator then walks
        /// the live inner List, which throws InvalidOperationException if the list changes during
        /// the walk.
        /// </summary>
        public IEnumerator<MessageAndContext> GetEnumerator()
        {
            lock (this.synkLock)
            {
                return this.MessagesAndContexts.GetEnumerator();
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        public void Add(MessageAndContext item)
        {
            lock (this.synkLock)
            {
                this.MessagesAndContexts.Add(item);
            }
        }

        public void Clear()
        {
            lock (this.synkLock)
            {
                this.MessagesAndContexts.Clear();
            }
        }

        /// <summary>
        /// MessageAndContext defines no Equals of its own, so Contains, Remove and IndexOf match
        /// entries by reference.
        /// </summary>
        public bool Contains(MessageAndContext item)
        {
            lock (this.synkLock)
            {
                return this.MessagesAndContexts.Contains(item);
            }
        }

        public void CopyTo(MessageAndContext[] array, int arrayIndex)
        {
            lock (this.synkLock)
            {
                this.MessagesAndContexts.CopyTo(array, arrayIndex);
            }
        }

        public bool Remove(MessageAndContext item)
        {
            lock (this.synkLock)
            {
                return this.MessagesAndContexts.Remove(item);
            }
        }

        public int Count
        {
            get 
            {
                lock (this.synkLock)
                {
                    return this.MessagesAndContexts.Count;
                }
            }
        }

        /// <summary>
        /// Always writable; no member here rejects a change.
        /// </summary>
        public bool IsReadOnly
        {
            get { return false; }
        }

        public int IndexOf(MessageAndContext item)
        {
            lock (this.synkLock)
            {
                return this.MessagesAndContexts.IndexOf(item);
            }
        }

        /// <summary>
        /// Index rules are those of List: Insert accepts 0 to Count, the other indexed members
        /// accept 0 to Count-1, and anything else throws ArgumentOutOfRangeException.
        /// </summary>
        public void Insert(int index, MessageAndContext item)
        {
            lock (this.synkLock)
            {
                this.MessagesAndContexts.Insert(index, item);
            }
        }

        public void RemoveAt(int index)
        {
            lock (this.synkLock)
            {
                this.MessagesAndContexts.RemoveAt(index);
            }
        }

        public MessageAndContext this[int index]
        {
            get
            {
                lock (this.synkLock)
                {
                    return this.MessagesAndContexts[index];
                }
            }
            set
            {
                lock (this.synkLock)
                {
                    this.MessagesAndContexts[index] = value;
                }
            }
        }

        #endregion
    }
}
