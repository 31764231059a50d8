/*
 * The self-referencing constraint types a node's parent and children as the implementing node
 * type. Nodes also report whether they are the root, add or remove children, and can be
 * enumerated.
 */
using System.Collections;

namespace BelriVel.Framework.Utilities
{
	public interface TreeNodeEnumerable<TNode> : IEnumerable where TNode : TreeNodeEnumerable<TNode>
	{
		#region Interface
		
		TNode				 	Parent		{get;}
		ChildsList<TNode>	Childs		{get;}
		bool						IsRoot		{get;}

		void		AddChild		(TNode child);
		void		RemoveChild	(TNode child);
		#endregion
	}
}
