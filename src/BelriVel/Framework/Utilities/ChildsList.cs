using System;
using System.Collections.Generic;

namespace BelriVel.Framework.Utilities
{
	/// <summary>
	/// I figli di un nodo di un albero (vedi TreeNodeEnumerable).
	/// </summary>
	[Serializable]
	public class ChildsList<TNode> : List<TNode>
	{
	}
}
