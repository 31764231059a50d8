/*
 * Internal strategy that parses and formats AlrilixInterval values with an input mask, maximum and
 * unit indicator.
 */
namespace BelriVel.Framework.BaseTypes {
	internal interface IFormatBehaveStrategy {
		string InputMask { get; }
		AlrilixInterval Parse(string value);
		string Format(AlrilixInterval value);
		decimal MaxValue { get; }
		string UnitIndicator { get; }
	}
}
