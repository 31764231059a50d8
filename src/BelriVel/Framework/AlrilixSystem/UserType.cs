using System.Runtime.Serialization;

namespace BelriVel.Framework.AlrilixSystem
{
	[DataContract]
	public enum UserType
	{
		[EnumMember]
		Alrilix = 1,
		[EnumMember]
		System = 2,
		[EnumMember]
		Administrator = 4,
		[EnumMember]
		Power = 8,
		[EnumMember]
		Standard = 16,
		// names of the same user types in the callers of other versions
		Developer = Alrilix,
		Sysadmin = System,
	}

	[DataContract]
	public enum GrantOption
	{
		[EnumMember]
		None = 0,
		[EnumMember]
		CanCreateSubUsers = 1,
		[EnumMember]
		CanCreateUsers = 2,
		[EnumMember]
		Verifier = 4,
	}
}
