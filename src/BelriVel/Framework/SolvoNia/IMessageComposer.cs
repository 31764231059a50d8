/*
 * Turns a code into a description for a session, using string arguments or a code-value
 * collection. ContainsCode checks whether a code exists.
 */
using BelriVel.Framework.Authentication;

namespace BelriVel.Framework.SolvoNia
{
	public interface IMessageComposer
	{
		string GetDescriptionFromCode(string code, ISessionInfo sessionInfo, params string[] args);
		string GetDescriptionFromCodeReplacingCodes(string code, ISessionInfo sessionInfo, CodeValueCollection codeValueCollection);
		bool ContainsCode(string code, ISessionInfo sessionInfo);
	}
}
