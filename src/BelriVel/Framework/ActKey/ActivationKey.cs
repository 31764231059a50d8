using System;
using System.Collections.Generic;

namespace BelriVel.Framework.ActKey
{
	/// <summary>
	/// Stand-in: the real activation key (packing format, product tables) belongs to the suite's activation
	/// library, which is not in the first commit. This one decodes no key: every key is invalid and
	/// activates no module, so the checks that use it stay closed.
	/// </summary>
	[Serializable]
	public class ActivationKey : BaseActivationKey
	{
		[Serializable]
		private class NoProduct : IProduct
		{
			public bool ModuleExist(uint moduleNumber) { return false; }
			public uint GetModuleNumber(string moduleName) { throw new ArgumentOutOfRangeException("moduleName"); }
			public string GetModuleName(uint moduleNumber) { throw new ArgumentOutOfRangeException("moduleNumber"); }
			public IList<uint> AllModuleNumbers { get { return new uint[0]; } }
			public IList<string> AllModuleNames { get { return new string[0]; } }
			public IList<uint> LevelNumbers { get { return new uint[0]; } }
			public IList<string> LevelDescriptions { get { return new string[0]; } }
		}

		public ActivationKey(string packedActivationKey) : base(packedActivationKey)
		{
		}

		/// <summary>
		/// The real key tells the suite's native key library where to find its files; there is no such library here.
		/// </summary>
		public static void SetEsaegoPath()
		{
		}

		public override List<uint> AvailableModules { get { return new List<uint>(); } }

		public override bool IsValid { get { return false; } }

		public override uint AvailableUsers { get { return 0; } }

		public override uint Level { get { return 0; } }

		public override string Release { get { return string.Empty; } }

		public override bool IsReleaseValid(string release) { return false; }

		public bool IsToolKit() { return false; }

		public bool IsEsatto() { return false; }

		public bool IsSTR() { return false; }

		protected override void ParsePackedKey(string longKey, out string companyName, out string vatNumber, out string product, out string classCode, out string port, out string serial, out string activationKey)
		{
			companyName = vatNumber = product = classCode = port = serial = string.Empty;
			activationKey = longKey;
		}

		protected override string MakePackedKey(string companyName, string vatNumber, string product, string classCode, string port, string serial, string activationKey)
		{
			throw new NotSupportedException("activation keys are not made here");
		}

		protected override IProduct CreateProductInstance(string companyName, string vatNumber, string product, string classCode, string port, string serial, string activationKey)
		{
			return new NoProduct();
		}
	}
}
