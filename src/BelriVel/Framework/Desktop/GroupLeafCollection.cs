#region

using System.Collections.Generic;
using System.Linq;

#endregion

namespace BelriVel.Framework.Desktop {

    /// <summary>
    /// The group leaf collection.
    /// </summary>
    public class GroupLeafCollection {

        /// <summary>
        /// The all data.
        /// </summary>
        private readonly Dictionary<string, LeafDescriptor> allData = new Dictionary<string, LeafDescriptor>();

        /// <summary>
        /// The data.
        /// </summary>
        private readonly Dictionary<string, List<LeafDescriptor>> data = new Dictionary<string, List<LeafDescriptor>>();

        /// <summary>
        /// Gets the groups.
        /// </summary>
        public IEnumerable<string> Groups {
            get {
                // Keys are group names. A group appears only after its first Add.
                return this.data.Keys;
            }
        }

        /// <summary>
        /// The this.
        /// </summary>
        /// <param name="groupId">
        /// The group id.
        /// </param>
        /// <returns>
        /// The <see cref="List{T}"/>.
        /// </returns>
        public IEnumerable<LeafDescriptor> this[string groupId] {
            get {
                // An unknown group yields null, not an empty sequence, so callers must check
                // before enumerating.
                return this.data.ContainsKey(groupId) ? this.data[groupId] : null;
            }
        }

        /// <summary>
        /// The find by id.
        /// </summary>
        /// <param name="id">
        /// The id.
        /// </param>
        /// <returns>
        /// The <see cref="LeafDescriptor"/>.
        /// </returns>
        public LeafDescriptor FindById(string id) {
            // The round trip accepts any Guid format and turns it into lowercase hyphenated form,
            // so "{ABC...}" and "abc..." find the same entry. A malformed id throws instead of
            // returning null. Add stores item.Id unchanged, so the lookup matches only ids stored
            // in that form.
            string guid = System.Guid.Parse(id).ToString();
            return this.allData.ContainsKey(guid) ? this.allData[guid] : null;
        }

        /// <summary>
        /// The add.
        /// </summary>
        /// <param name="item">
        /// The item.
        /// </param>
        public void Add(LeafDescriptor item) {
            if (!this.data.ContainsKey(item.Group)) {
                this.data.Add(item.Group, new List<LeafDescriptor>());
            }

            // Within one group an id is kept once, and a later duplicate is dropped.
            LeafDescriptor leafDescriptor = this.data[item.Group].FirstOrDefault(leaf => leaf.Id == item.Id);
            if (leafDescriptor == null) {
                this.data[item.Group].Add(item);
                // An id seen in another group is still added to this group's list. allData keeps
                // the first descriptor registered under that id.
                if (!this.allData.ContainsKey(item.Id)) {
                    this.allData.Add(item.Id, item);
                }
            }
        }
    }
}
