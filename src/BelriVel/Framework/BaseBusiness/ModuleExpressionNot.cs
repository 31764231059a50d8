using System;

namespace BelriVel.Framework.BaseBusiness
{
    [Serializable]
    public class ModuleExpressionNot : ModuleExpressionNodeUnary
    {
        public ModuleExpressionNot()
        {
        }

        public ModuleExpressionNot(ModuleExpressionNode a)
            : base(a)
        {
        }

        protected override string OperatorGetString()
        {
            return "!";
        }

        protected override bool Evaluate(bool a)
        {
            return !a;
        }
    }
}
