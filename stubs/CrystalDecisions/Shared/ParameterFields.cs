// Stand-in for CrystalDecisions.Shared: a report's parameter fields and the values set on them.
using System;
using System.Collections;

namespace CrystalDecisions.Shared
{
    public class ParameterFields : ArrayList
    {
        /// <summary>The parameter field of that name, or null.</summary>
        public ParameterField this[string fieldName]
        {
            get
            {
                foreach (ParameterField field in this)
                {
                    if (string.Equals(field.Name, fieldName, StringComparison.OrdinalIgnoreCase))
                    {
                        return field;
                    }
                }
                return null;
            }
        }
    }

    public class ParameterField
    {
        public ParameterField()
        {
            CurrentValues = new ParameterValues();
        }

        public string Name { get; set; }

        public ParameterValues CurrentValues { get; private set; }
    }

    public class ParameterValues : ArrayList
    {
    }

    public class ParameterDiscreteValue
    {
        public object Value { get; set; }
    }
}
