using System;
using System.Collections.Generic;

namespace BelriVel.Framework.BaseBusiness
{
    [Serializable]
    public abstract class ModuleExpressionNodeBinary : ModuleExpressionNodeUnary
    {
        private ModuleExpressionNode b = null;

        public ModuleExpressionNode B
        {
            get { return b; }
            set { b = value; }
        }

        public ModuleExpressionNodeBinary()
        {
        }

        public ModuleExpressionNodeBinary(ModuleExpressionNode a, ModuleExpressionNode b)
            : base(a)
        {
            B = b;
        }

        public override bool Evaluate(List<int> module)
        {
            bool va = true;
            bool vb = true;
            if (A != null)
            {
                va = A.Evaluate(module);
            }

            if (B != null)
            {
                vb = B.Evaluate(module);
            }

            return Evaluate(va, vb);
        }

        protected override bool Evaluate(bool a)
        {
            throw new NotSupportedException();
        }

        protected abstract bool Evaluate(bool a, bool b);

        public override string GetString()
        {
            return string.Concat("(", A.GetString(), OperatorGetString(), B.GetString(), ")");
        }
    }
}
