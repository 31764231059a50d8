namespace BelriVel.Framework.Utilities
{
	/// <summary>
	/// A debug visualizer walks the tree through TreeNodeChilds and reads TreeNodeDescription for
	/// each node it reaches.
	/// </summary>
	public interface ITreeNodeForDebugVisualizer
	{
		// interface for nodes tree desciption with "easy algorythms" to iterate all nodes
		ITreeNodeForDebugVisualizer[]	TreeNodeChilds			{get;}
		string									TreeNodeDescription	{get;}
	}
}
