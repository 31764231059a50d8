using System;

namespace BelriVel.Framework.BaseBusiness
{
    [Serializable]
    public class ModuleExpressionAnd : ModuleExpressionNodeBinary
    {
        public ModuleExpressionAnd()
        {
        }

        public ModuleExpressionAnd(ModuleExpressionNode a, ModuleExpressionNode b)
            : base(a, b)
        {
        }

        protected override string OperatorGetString()
        {
            return "&";
        }

        protected override bool Evaluate(bool a, bool b)
        {
            if (a)
            {
                return b;
            }

            return false;
        }
    }
}
