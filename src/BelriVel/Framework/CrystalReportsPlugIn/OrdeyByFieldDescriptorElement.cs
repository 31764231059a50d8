/*
 * Holds a field descriptor with a sort direction and a total flag. All three are set once by the
 * public constructor and afterwards only read through getters.
 */
using System;
using BelriVel.Framework.BusinessDescriptors;

namespace BelriVel.Framework.CrystalReportsPlugIn
{
    public class OrdeyByFieldDescriptorElement
    {
        private GenericFieldDescriptor field;
        private Boolean ascending;
        private Boolean total;

        public GenericFieldDescriptor Field
        {
            get
            {
                return this.field;
            }
        }

        public Boolean Ascending
        {
            get
            {
                return this.ascending;
            }
        }

        public Boolean Total
        {
            get
            {
                return this.total;
            }
        }

        /// <summary>
        /// Private, so code outside the class must supply all three values through the other
        /// constructor.
        /// </summary>
        private OrdeyByFieldDescriptorElement()
        { }

        public OrdeyByFieldDescriptorElement(GenericFieldDescriptor field, Boolean ascending, Boolean total)
        {
            // Stored as given, with no null check, so Field returns whatever was passed.
            this.field = field;
            this.ascending = ascending;
            this.total = total;
        }
    }
}
