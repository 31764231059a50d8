using System;
using System.Collections.Generic;

namespace BelriVel.Framework.BaseBusiness
{
    [Serializable]
    public class ModuleExpressionValue : ModuleExpressionNode
    {
        private int value = 0;

        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public ModuleExpressionValue()
        {
        }

        public ModuleExpressionValue(int value)
        {
            Value = value;
        }

        public virtual string GetString()
        {
            return string.Concat(string.Empty, Value);
        }

        public bool Evaluate(List<int> module)
        {
            return module.Contains(Value);
        }
    }
}
