/*
 * Expression node that renders itself as text and evaluates against a list of ints.
 */
using System.Collections.Generic;

namespace BelriVel.Framework.BaseBusiness
{
   public interface ModuleExpressionNode
   {
      string GetString();
      bool Evaluate(List<int> module);
   }
}
