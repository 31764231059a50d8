#region

using System;
using BelriVel.Desktop.PackageInterface;
using BelriVel.Framework.Menu;

#endregion

namespace BelriVel.Framework.Desktop {

    /// <summary>
    /// The leaf descriptor.
    /// </summary>
    public class LeafDescriptor {

        /// <summary>
        /// The portable command description.
        /// </summary>
        private readonly Lazy<PortableCommandDescription> portableCommandDescription;

        /// <summary>
        /// The portable query description.
        /// </summary>
        private readonly Lazy<PortableQueryDescription> portableQueryDescription;

        /// <summary>
        /// Initializes a new instance of the <see cref="LeafDescriptor"/> class.
        /// </summary>
        /// <param name="id">
        /// The id.
        /// </param>
        public LeafDescriptor(string id) {
            this.Id = id;
            // The factories read Description, Group and LeafType on first access, not here.
            // Changes made after a description is first built are not reflected in it.
            this.portableCommandDescription = new Lazy<PortableCommandDescription>(() => {
                // The captured constructor argument is used here, not the Id property, so
                // reassigning Id later does not change either description.
                return new PortableCommandDescription(id) { CommandDescription = this.Description, CommandGroup = this.Group, CommandType = this.LeafType };
            });

            // With PublicationOnly, concurrent first reads may each run the factory. Only one
            // result is kept, and every caller gets that same instance.
            this.portableQueryDescription = new Lazy<PortableQueryDescription>(() => {
                return new PortableQueryDescription(id) { Description = this.Description, Group = this.Group, QueryType = this.LeafType};
            }, System.Threading.LazyThreadSafetyMode.PublicationOnly);
        }

        #region Properties

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the user interface.
        /// </summary>
        public string UserInterface { get; set; }

        /// <summary>
        /// Gets or sets the group.
        /// </summary>
        public string Group { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the leaf type.
        /// </summary>
        public string LeafType { get; set; }

        /// <summary>
        /// Gets the leaf.
        /// </summary>
        public MenuLeafElement Leaf { get; set; }

        /// <summary>
        /// Gets the portable command description.
        /// </summary>
        public PortableCommandDescription PortableCommandDescription {
            get { return this.portableCommandDescription.Value; }
        }

        /// <summary>
        /// Gets the portable query description.
        /// </summary>
        public PortableQueryDescription PortableQueryDescription {
            get { return this.portableQueryDescription.Value; }
        }

        #endregion
    }
}
