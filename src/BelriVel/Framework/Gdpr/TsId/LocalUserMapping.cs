/*
 * Immutable link between a TsId account name and a local user name, with its activation date and
 * IsEUser flag. The first constructor takes the TsId account's UserName and the credential's
 * UserName, and does not keep the password.
 */
using BelriVel.Framework.BaseTypes;

namespace BelriVel.Framework.Gdpr.TsId
{
	internal class LocalUserMapping
	{
		public LocalUserMapping(TsIdAccount tsIdAccount, LocalUserCredential localUserCredential, AlrilixDateTime activationDate, bool isEUser)
			: this(tsIdAccount.UserName, localUserCredential.UserName, activationDate, isEUser)
		{
		}

		public LocalUserMapping(string userName, string localUserName, AlrilixDateTime activationDate, bool isEUser)
		{
			this.TsIdUserName = userName;
			this.LocalUserName = localUserName;
			this.ActivationDate = activationDate;
			this.IsEUser = isEUser;
		}

		public string TsIdUserName { get; private set; }
		public string LocalUserName { get; private set; }
		public AlrilixDateTime ActivationDate { get; private set; }
		public bool IsEUser { get; private set; }
	}
}
