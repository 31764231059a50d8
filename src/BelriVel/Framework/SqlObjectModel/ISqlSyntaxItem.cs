using System.Text;

namespace BelriVel.Framework.SqlObjectModel
{
	/// <summary>
	/// Appends to the caller's builder, so many items can render into one statement text.
	/// </summary>
	public interface ISqlSyntaxItem
	{          
		// Render the item to sql text
		StringBuilder ToSql(StringBuilder sqlTextStatement);
	}
}
