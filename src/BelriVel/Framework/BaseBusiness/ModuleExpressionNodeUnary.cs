using System;
using System.Collections.Generic;

namespace BelriVel.Framework.BaseBusiness
{
    [Serializable]
    public abstract class ModuleExpressionNodeUnary : ModuleExpressionNode
    {
        private ModuleExpressionNode a = null;

        public ModuleExpressionNode A
        {
            get { return a; }
            set { a = value; }
        }

        public ModuleExpressionNodeUnary()
        {
        }

        public ModuleExpressionNodeUnary(ModuleExpressionNode a)
        {
            A = a;
        }

        public virtual bool Evaluate(List<int> module)
        {
            bool va = true;
            if (A != null)
            {
                va = A.Evaluate(module);
            }

            return Evaluate(va);
        }

        protected abstract bool Evaluate(bool a);

        protected abstract string OperatorGetString();

        public virtual string GetString()
        {
            return OperatorGetString() + "(" + A.GetString() + ")";
        }
    }
}
