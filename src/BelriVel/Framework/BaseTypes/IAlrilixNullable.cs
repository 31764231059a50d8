/*
 * Lets a value report through IsNull whether it holds no value.
 */
namespace BelriVel.Framework.BaseTypes {
	public interface IAlrilixNullable {

		bool IsNull { get; }
	}
}
