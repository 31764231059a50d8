/*
 * Registers full-trust code groups in the machine-level code access security policy, one group per
 * strong-name public key, and prints a help text instead when any argument is given. Main calls
 * one method per group, each of which passes its key blob, name and description to AddCodeGroup.
 * AddCodeGroup finds the Machine policy level, removes any equal group through RemoveCodeGroup,
 * adds the new child under the root group and saves the policy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;
using System.Diagnostics;

namespace AddCodeGroup
{
	class Program
	{
		static void Main(string[] args)
		{
			// Any argument at all, not only /?, prints the help and exits without touching policy;
			// the groups are added only when no argument is given.
			if (args.Length > 0)
			{
				Console.WriteLine("Utility per l'aggiunta dei Code Groups Alrilix");
				string help = "Uso: {0}    - aggiunge i Code Groups";
				Assembly _assembly = Assembly.GetExecutingAssembly();
				string curVersion = _assembly.GetName().Version.ToString();
				Console.WriteLine("Versione {0}", curVersion);
				Console.WriteLine(help, Process.GetCurrentProcess().ProcessName);
				Console.WriteLine("ottenuto con secutil -c -s ");
				Console.WriteLine("oppure con sn -e e poi con sn -o ");
				Console.WriteLine("     {0} /? - emette questo help", Process.GetCurrentProcess().ProcessName);
				return;
			}
			// Each call saves the policy on its own, so groups added before a failure stay saved.
			AddALRILIXCodeGroup();
			AddInfragisticsCodeGroup();
			AddSharpPDFCodeGroup();
			AddO2SolutionPDFCodeGroup();
			AddOracleGroup();
		}

		private static void AddALRILIXCodeGroup()
		{
			// Placeholder: strong-name public key blob
			byte[] _rgbKeyPublic = new byte[]
			{
				0
			};

			AddCodeGroup(_rgbKeyPublic, "e/", "BelriVel S.p.A. - Codegroup di e/");
		}
		private static void AddInfragisticsCodeGroup()
		{

			// Placeholder: strong-name public key blob
			byte[] _rgbKeyPublic = new byte[]
			{
				0
			};

			AddCodeGroup(_rgbKeyPublic, "Infragistics", "BelriVel S.p.A. - Codegroup di Infragistics per e/");
		}
		private static void AddSharpPDFCodeGroup()
		{

			// Placeholder: strong-name public key blob
			byte[] _rgbKeyPublic = new byte[]
			{
				0
			};

			AddCodeGroup(_rgbKeyPublic, "sharpPDF", "BelriVel S.p.A. - Codegroup di sharpPDF per e/");
		}
		private static void AddO2SolutionPDFCodeGroup()
		{

			// Placeholder: strong-name public key blob
			byte[] _rgbKeyPublic = new byte[]
			{
				0
			};

			AddCodeGroup(_rgbKeyPublic, "O2SolutionPDF", "BelriVel S.p.A. - Codegroup di O2SolutionPDF per e/");
		}
		private static void AddOracleGroup()
		{

			// Placeholder: strong-name public key blob
			byte[] _rgbKeyPublic = new byte[]
			{
				0
			};

			AddCodeGroup(_rgbKeyPublic, "Oracle", "BelriVel S.p.A. - Codegroup di Oracle.DataAccess per e/");
		}

		private static void AddCodeGroup(byte[] publicKeyToken, string name, string description)
		{
			byte[] rgbKeyPublic = publicKeyToken;
			PolicyLevel machine = null;
			// The hierarchy is scanned for the level labelled Machine; if none is found, nothing
			// is added and nothing is reported.
			IEnumerator hier = SecurityManager.PolicyHierarchy();
			// Take the Polocies with label "Machine"
			while (hier.MoveNext())
			{
				PolicyLevel pl = (PolicyLevel)hier.Current;
				if (pl.Label == "Machine")
				{
					machine = pl;
					break;
				}
			}

			if (machine != null)
			{
				PermissionSet ps = new NamedPermissionSet("FullTrust");
				StrongNamePublicKeyBlob blob = new StrongNamePublicKeyBlob(rgbKeyPublic);
				// Null name and version make the condition match any assembly signed with this
				// public key.
				IMembershipCondition membership = new StrongNameMembershipCondition(blob, null, null);
				PolicyStatement statement = new PolicyStatement(ps);
				CodeGroup codeGroup = new UnionCodeGroup(membership, statement);
				codeGroup.Description = description;
				codeGroup.Name = name;
				// Removing an equal group first keeps reruns from stacking duplicate children
				// under the root.
				RemoveCodeGroup(machine, codeGroup);
				machine.RootCodeGroup.AddChild(codeGroup);
				// Without this call the change stays in memory and is lost when the process ends.
				SecurityManager.SavePolicy();
			}
		}

		private static void RemoveCodeGroup(PolicyLevel policyLevel, CodeGroup removingCodeGroup)
		{
			// Matches are collected first so nothing is removed while the root's children are
			// being enumerated.
			ArrayList delete = new ArrayList();
			foreach (CodeGroup cd in policyLevel.RootCodeGroup.Children)
			{
				if (cd.Equals(removingCodeGroup))
				{
					delete.Add(cd);
				}
			}
			foreach (CodeGroup item in delete)
			{
				policyLevel.RootCodeGroup.RemoveChild(item);
				policyLevel.RootCodeGroup.Children.Remove(item);
			}
		}
	}
}
