/*
 * Decides whether the activation key held in eKey licenses the running product, its release and
 * individual modules. InitializeProductRelease_2011 fills a lookup table keyed by the first five
 * characters of eKey.Prodotto, and every check reads that table, so it must be filled first.
 * ProductIsAuthorized chains key validity, table membership and the release check. The module
 * checks add a per-module test through eKey.ControllaModulo. The Verify methods build a fresh
 * ProtectKey, initialize it and turn each failure into a specific exception, while the static year
 * checks throw once a year passes its limit.
 */
using System;
using System.Collections.Generic;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.Exceptions;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.PKC
{
	public partial class ProtectKey
	{
		/// <summary>
		/// One row of the product table: the release thresholds and module numbers for one product
		/// code. Fields an entry does not assign keep their default of null or zero.
		/// </summary>
		private struct ProductRelease
		{
			public string ProductCode;
			public string ProductName;
			/// <summary>
			/// CheckReleaseMaster picks this code or ReleaseCodeAlt as the minimum release,
			/// depending on how the key's release compares with a reference release.
			/// </summary>
			public string ReleaseCode;
			public string ReleaseCodeAlt;
			/// <summary>
			/// Passed to eKey.ControllaModulo by CheckModule, the module number used for the
			/// BlackList check.
			/// </summary>
			public short ModuleNumber;
			/// <summary>
			/// Used by CheckModuleC3 for keys at or above release 02.10.00, and for every key that
			/// is not E, STR or stand-alone.
			/// </summary>
			public short ModuleNumberC3;
			/// <summary>
			/// Used by CheckModuleC3 only for E, STR or stand-alone keys whose release is below
			/// 02.10.00.
			/// </summary>
			public short ModuleNumberC3_0209;
			/// <summary>
			/// Read by CheckModuleObligationKits. No entry in InitializeProductRelease_2011 assigns
			/// it, so each row passes zero to ControllaModulo.
			/// </summary>
			public short ModuleNumberObligationKits;
			
			/// <summary>
			/// Prefix length taken from eKey.Prodotto to form the table key. For example,
			/// "03.10.xx" gives the key "03.10".
			/// </summary>
			public static int ProductSize { get { return 5; } }
		}

		/// <summary>
		/// Thin wrapper over a dictionary from product code to ProductRelease. Lookups are exact
		/// and case-sensitive on the five-character code.
		/// </summary>
		private class ProductsReleases
		{
			public const string eStudioMonoProductCode = "03.10";
			public const string eStudioReteProductCode = "03.11";

			private Dictionary<string, ProtectKey.ProductRelease> productsReleases;

			public ProductsReleases()
			{
				productsReleases = new Dictionary<string, ProtectKey.ProductRelease>();
			}

			/// <summary>
			/// True only for the two eStudio codes. IsModuleEnabled uses it to send E keys for
			/// these products through the per-module checks.
			/// </summary>
			public static bool IsEstudioProduct(string productCode)
			{
				bool res = productCode == eStudioMonoProductCode || productCode == eStudioReteProductCode; 
				return res;
			}

			/// <summary>
			/// Dictionary.Add throws ArgumentException on a duplicate code, so each code may be
			/// added only once per table.
			/// </summary>
			public void Add(string productCode, ProductRelease productRelease)
			{
				productsReleases.Add(productCode, productRelease);
			}

			public bool ContainsKey(string productCode)
			{
				return productsReleases.ContainsKey(productCode);
			}

			/// <summary>
			/// The getter throws KeyNotFoundException for an unknown code, which is why every
			/// caller tests ContainsKey first. The setter adds or replaces without throwing.
			/// </summary>
			public ProductRelease this[string productCode]
			{
				get { return productsReleases[productCode]; }
				set { productsReleases[productCode] = value; }
			}
		}

		public static readonly AlrilixDate MaxBlacklistDateAllowed = new AlrilixDate(2018, 03, 31);
		public static readonly AlrilixDate MaxXbrlDateAllowed = new AlrilixDate(2019, 12, 29);
		/// <summary>
		/// Threshold that CheckRelease compares with the value from GetMagicNumberFromEKey, in
		/// place of the release table, for E keys in one specific year.
		/// </summary>
		private static int E_MAGIC_NUMBER = 19;

		/// <summary>
		/// Builds a new table on every call, so calling it again replaces the old rows instead of
		/// failing on duplicate keys. All the codes added here are distinct.
		/// </summary>
		private void InitializeProductRelease_2011()
		{
			productsReleases = new ProductsReleases();
			
			ProductRelease productRelease = new ProductRelease();
			productRelease.ProductCode = "01.04";
			productRelease.ProductName = "spigaPC mono";
			productRelease.ReleaseCode = "05.04.02";
			productRelease.ReleaseCodeAlt = "05.04.02";
			productRelease.ModuleNumber = 15;
			productRelease.ModuleNumberC3 = 15;
			productRelease.ModuleNumberC3_0209 = 15;
			productsReleases.Add(productRelease.ProductCode, productRelease);

			productRelease = new ProductRelease();
			productRelease.ProductCode = "01.05";
			productRelease.ProductName = "spigaPC rete";
			productRelease.ReleaseCode = "05.04.02";
			productRelease.ReleaseCodeAlt = "05.04.02";
			productRelease.ModuleNumber = 15;
			productRelease.ModuleNumberC3 = 15;
			productRelease.ModuleNumberC3_0209 = 15;
			productsReleases.Add(productRelease.ProductCode, productRelease);

			productRelease = new ProductRelease();
			productRelease.ProductCode = "01.07";
			productRelease.ProductName = "Esatto mono";
			productRelease.ReleaseCode = "07.00.03";
			productRelease.ReleaseCodeAlt = "08.01.00";
			productRelease.ModuleNumber = 13;
			productRelease.ModuleNumberC3 = 25;
			productRelease.ModuleNumberC3_0209 = 25;
			productsReleases.Add(productRelease.ProductCode, productRelease);

			productRelease = new ProductRelease();
			productRelease.ProductCode = "01.08";
			productRelease.ProductName = "Esatto rete";
			productRelease.ReleaseCode = "07.00.03";
			productRelease.ReleaseCodeAlt = "08.01.00";
			productRelease.ModuleNumber = 13;
			productRelease.ModuleNumberC3 = 25;
			productRelease.ModuleNumberC3_0209 = 25;
			productsReleases.Add(productRelease.ProductCode, productRelease);

			productRelease = new ProductRelease();
			productRelease.ProductCode = "01.09";
			productRelease.ProductName = "Openframe completo";
			productRelease.ReleaseCode = "06.04.01";
			productRelease.ReleaseCodeAlt = "06.04.01";
			productRelease.ModuleNumber = 13;
			productRelease.ModuleNumberC3 = 25;
			productRelease.ModuleNumberC3_0209 = 25;
			productsReleases.Add(productRelease.ProductCode, productRelease);

			productRelease = new ProductRelease();
			productRelease.ProductCode = "02.09";
			productRelease.ProductName = "SpigaX dos mono";
			productRelease.ReleaseCode = "04.03.03";
			productRelease.ReleaseCodeAlt = "04.03.03";
			productRelease.ModuleNumber = 30;
			productRelease.ModuleNumberC3 = 20;
			productRelease.ModuleNumberC3_0209 = 20;
			productsReleases.Add(productRelease.ProductCode, productRelease);

			productRelease = new ProductRelease();
			productRelease.ProductCode = "02.08";
			productRelease.ProductName = "SpigaX dos rete";
			productRelease.ReleaseCode = "04.03.03";
			productRelease.ReleaseCodeAlt = "04.03.03";
			productRelease.ModuleNumber = 30;
			productRelease.ModuleNumberC3 = 20;
			productRelease.ModuleNumberC3_0209 = 20;
			productsReleases.Add(productRelease.ProductCode, productRelease);

			productRelease = new ProductRelease();
			productRelease.ProductCode = "02.07";
			productRelease.ProductName = "SpigaX unix";
			productRelease.ReleaseCode = "04.03.03";
			productRelease.ReleaseCodeAlt = "04.03.03";
			productRelease.ModuleNumber = 30;
			productRelease.ModuleNumberC3 = 20;
			productRelease.ModuleNumberC3_0209 = 20;
			productsReleases.Add(productRelease.ProductCode, productRelease);

			productRelease = new ProductRelease();
			productRelease.ProductCode = "04.12";
			productRelease.ProductName = "dbDuemila";
			productRelease.ReleaseCode = "04.03.03";
			productRelease.ReleaseCodeAlt = "04.03.03";
			productRelease.ModuleNumber = 30;
			productRelease.ModuleNumberC3 = 20;
			productRelease.ModuleNumberC3_0209 = 20;
			productsReleases.Add(productRelease.ProductCode, productRelease);

			productRelease = new ProductRelease();
			productRelease.ProductCode = "03.04";
			productRelease.ProductName = "eUno mono";
			productRelease.ReleaseCode = "02.09.08";
			productRelease.ReleaseCodeAlt = "02.11.00";
			productRelease.ModuleNumber = 82;
			productRelease.ModuleNumberC3 = 112;
			productRelease.ModuleNumberC3_0209 = 66;
			productsReleases.Add(productRelease.ProductCode, productRelease);

			productRelease = new ProductRelease();
			productRelease.ProductCode = "03.05";
			productRelease.ProductName = "eUno rete";
			productRelease.ReleaseCode = "02.09.08";
			productRelease.ReleaseCodeAlt = "02.11.00";
			productRelease.ModuleNumber = 82;
			productRelease.ModuleNumberC3 = 112;
			productRelease.ModuleNumberC3_0209 = 66;
			productsReleases.Add(productRelease.ProductCode, productRelease);

			productRelease = new ProductRelease();
			productRelease.ProductCode = "03.15";
			productRelease.ProductName = "eDueR mono";
			productRelease.ReleaseCode = "02.09.08";
			productRelease.ReleaseCodeAlt = "02.11.00";
			productRelease.ModuleNumber = 82;
			productRelease.ModuleNumberC3 = 112;
			productRelease.ModuleNumberC3_0209 = 66;
			productsReleases.Add(productRelease.ProductCode, productRelease);

			productRelease = new ProductRelease();
			productRelease.ProductCode = "03.16";
			productRelease.ProductName = "eDueR rete";
			productRelease.ReleaseCode = "02.09.08";
			productRelease.ReleaseCodeAlt = "02.11.00";
			productRelease.ModuleNumber = 82;
			productRelease.ModuleNumberC3 = 112;
			productRelease.ModuleNumberC3_0209 = 66;
			productsReleases.Add(productRelease.ProductCode, productRelease);

			productRelease = new ProductRelease();
			productRelease.ProductCode = "03.07";
			productRelease.ProductName = "eDue mono";
			productRelease.ReleaseCode = "02.09.08";
			productRelease.ReleaseCodeAlt = "02.11.00";
			productRelease.ModuleNumber = 82;
			productRelease.ModuleNumberC3 = 112;
			productRelease.ModuleNumberC3_0209 = 66;
			productsReleases.Add(productRelease.ProductCode, productRelease);

			productRelease = new ProductRelease();
			productRelease.ProductCode = "03.08";
			productRelease.ProductName = "eDue rete";
			productRelease.ReleaseCode = "02.09.08";
			productRelease.ReleaseCodeAlt = "02.11.00";
			productRelease.ModuleNumber = 82;
			productRelease.ModuleNumberC3 = 112;
			productRelease.ModuleNumberC3_0209 = 66;
			productsReleases.Add(productRelease.ProductCode, productRelease);

			productRelease = new ProductRelease();
			productRelease.ProductCode = "03.09";
			productRelease.ProductName = "eTre";
			productRelease.ReleaseCode = "02.09.08";
			productRelease.ReleaseCodeAlt = "02.11.00";
			productRelease.ModuleNumber = 82;
			productRelease.ModuleNumberC3 = 112;
			productRelease.ModuleNumberC3_0209 = 66;
			productsReleases.Add(productRelease.ProductCode, productRelease);

			productRelease = new ProductRelease();
			productRelease.ProductCode = "03.10";
			productRelease.ProductName = "eStudio mono";
			productRelease.ReleaseCode = "02.09.08";
			productRelease.ReleaseCodeAlt = "02.11.00";
			productRelease.ModuleNumber = 82;
			productRelease.ModuleNumberC3 = 112;
			productRelease.ModuleNumberC3_0209 = 66;
			productsReleases.Add(productRelease.ProductCode, productRelease);

			productRelease = new ProductRelease();
			productRelease.ProductCode = "03.11";
			productRelease.ProductName = "eStudio rete";
			productRelease.ReleaseCode = "02.09.08";
			productRelease.ReleaseCodeAlt = "02.11.00";
			productRelease.ModuleNumber = 82;
			productRelease.ModuleNumberC3 = 112;
			productRelease.ModuleNumberC3_0209 = 66;
			productsReleases.Add(productRelease.ProductCode, productRelease);

			// From here to the sihr entry, rows set only the codes and names. Their module numbers
			// stay zero, so module checks for these products ask ControllaModulo about module
			// zero.
			productRelease = new ProductRelease();
			productRelease.ProductCode = "05.01";
			productRelease.ProductName = "Exploit fast";
			productRelease.ReleaseCode = "03.01.00";
			productRelease.ReleaseCodeAlt = "03.01.00";
			productsReleases.Add(productRelease.ProductCode, productRelease);

			productRelease = new ProductRelease();
			productRelease.ProductCode = "05.02";
			productRelease.ProductName = "Exploit extended";
			productRelease.ReleaseCode = "03.01.00";
			productRelease.ReleaseCodeAlt = "03.01.00";
			productsReleases.Add(productRelease.ProductCode, productRelease);

			productRelease = new ProductRelease();
			productRelease.ProductCode = "06.01";
			productRelease.ProductName = "Metropolis fast";
			productRelease.ReleaseCode = "05.03.00";
			productRelease.ReleaseCodeAlt = "05.03.00";
			productsReleases.Add(productRelease.ProductCode, productRelease);

			productRelease = new ProductRelease();
			productRelease.ProductCode = "06.02";
			productRelease.ProductName = "Metropolis extended";
			productRelease.ReleaseCode = "05.03.00";
			productRelease.ReleaseCodeAlt = "05.03.00";
			productsReleases.Add(productRelease.ProductCode, productRelease);

			productRelease = new ProductRelease();
			productRelease.ProductCode = "09.01";
			productRelease.ProductName = "Si5 siamcg";
			productRelease.ReleaseCode = "02.09.08";
			productRelease.ReleaseCodeAlt = "02.09.08";
			productsReleases.Add(productRelease.ProductCode, productRelease);

			productRelease = new ProductRelease();
			productRelease.ProductCode = "09.02";
			productRelease.ProductName = "Si5 simag";
			productRelease.ReleaseCode = "02.09.08";
			productRelease.ReleaseCodeAlt = "02.09.08";
			productsReleases.Add(productRelease.ProductCode, productRelease);

			productRelease = new ProductRelease();
			productRelease.ProductCode = "09.03";
			productRelease.ProductName = "Si5 sigip";
			productRelease.ReleaseCode = "02.09.08";
			productRelease.ReleaseCodeAlt = "02.09.08";
			productsReleases.Add(productRelease.ProductCode, productRelease);

			productRelease = new ProductRelease();
			productRelease.ProductCode = "09.04";
			productRelease.ProductName = "Si5 sicom";
			productRelease.ReleaseCode = "02.09.08";
			productRelease.ReleaseCodeAlt = "02.09.08";
			productsReleases.Add(productRelease.ProductCode, productRelease);

			productRelease = new ProductRelease();
			productRelease.ProductCode = "07.11";
			productRelease.ProductName = "Si5 sihr";
			productRelease.ReleaseCode = "02.09.08";
			productRelease.ReleaseCodeAlt = "02.09.08";
			productsReleases.Add(productRelease.ProductCode, productRelease);

			productRelease = new ProductRelease();
			productRelease.ProductCode = "03.36";
			productRelease.ProductName = "e/Ready Plus";
			productRelease.ReleaseCode = "02.09.08";
			productRelease.ReleaseCodeAlt = "02.11.00";
			productRelease.ModuleNumber = 82;
			productRelease.ModuleNumberC3 = 112;
			productRelease.ModuleNumberC3_0209 = 66;
			productsReleases.Add(productRelease.ProductCode, productRelease);

			productRelease = new ProductRelease();
			productRelease.ProductCode = "03.37";
			productRelease.ProductName = "e/Ready Mono";
			productRelease.ReleaseCode = "02.09.08";
			productRelease.ReleaseCodeAlt = "02.11.00";
			productRelease.ModuleNumber = 82;
			productRelease.ModuleNumberC3 = 112;
			productRelease.ModuleNumberC3_0209 = 66;
			productsReleases.Add(productRelease.ProductCode, productRelease);

			productRelease = new ProductRelease();
			productRelease.ProductCode = "03.38";
			productRelease.ProductName = "e/Ready Rete";
			productRelease.ReleaseCode = "02.09.08";
			productRelease.ReleaseCodeAlt = "02.11.00";
			productRelease.ModuleNumber = 82;
			productRelease.ModuleNumberC3 = 112;
			productRelease.ModuleNumberC3_0209 = 66;
			productsReleases.Add(productRelease.ProductCode, productRelease);

			productRelease = new ProductRelease();
			productRelease.ProductCode = "03.39";
			productRelease.ProductName = "e/Impresa - eSigip";
			productRelease.ReleaseCode = "02.09.08";
			productRelease.ReleaseCodeAlt = "02.11.00";
			productRelease.ModuleNumber = 82;
			productRelease.ModuleNumberC3 = 112;
			productRelease.ModuleNumberC3_0209 = 66;
			productsReleases.Add(productRelease.ProductCode, productRelease);
			
			productRelease = new ProductRelease();
			productRelease.ProductCode = "04.10";
			productRelease.ProductName = "Duemila";
			productRelease.ReleaseCode = "04.03.03";
			productRelease.ReleaseCodeAlt = "04.03.03";
			productRelease.ModuleNumber = 30;
			productRelease.ModuleNumberC3 = 20;
			productRelease.ModuleNumberC3_0209 = 20;
			productsReleases.Add(productRelease.ProductCode, productRelease);
			
			productRelease = new ProductRelease();
			productRelease.ProductCode = "02.10";
			productRelease.ProductName = "Elenchi IVA - STR";
			productRelease.ReleaseCode = "02.09.08";
			productRelease.ReleaseCodeAlt = "02.11.00";
			productRelease.ModuleNumber = 82;
			productRelease.ModuleNumberC3 = 112;
			productRelease.ModuleNumberC3_0209 = 66;
			productsReleases.Add(productRelease.ProductCode, productRelease);
		}

		public bool IsEFiscali()
		{
			return eKey.IsElenchiIva();
		}

		public bool CheckProduct()
		{
			bool product = false;
			// Substring throws ArgumentOutOfRangeException if Prodotto is shorter than five
			// characters, and a null Prodotto throws too.
			string productCode = eKey.Prodotto.Substring(0, ProductRelease.ProductSize);
			
			product = productsReleases.ContainsKey(productCode);

			return product;
		}

		/// <summary>
		/// Returns false for codes not in the table. Otherwise it chooses which of the two release
		/// codes is the minimum, then asks eKey whether its release reaches it.
		/// </summary>
		private bool CheckReleaseMaster()
		{
			bool release = false;
			string productCode = eKey.Prodotto.Substring(0, ProductRelease.ProductSize);

			if (productsReleases.ContainsKey(productCode))
			{
				ProductRelease productRelease = productsReleases[productCode];
				// Releases become integers by dropping the dots. For example, "02.09.08" becomes
				// 20908 and "02.10.00" becomes 21000.
				int keyRelease = Int32.Parse(eKey.Release.Replace(".", ""));
				// Starts equal to keyRelease. For keys outside the two branches below, the
				// comparison at the next if is therefore always true and ReleaseCodeAlt is used.
				int productReleaseToCheck = Int32.Parse(eKey.Release.Replace(".", ""));
				string releaseToCheck = productRelease.ReleaseCode;

				// E, STR and stand-alone keys compare against 02.10.00, and Esatto keys against
				// 08.00.00.
				if (eKey.IsE() || IsSTR() || IsStandAlone())
				{
					productReleaseToCheck = Int32.Parse("02.10.00".Replace(".",""));
				}
				else if (eKey.IsEsatto())
				{
					productReleaseToCheck = Int32.Parse("08.00.00".Replace(".", ""));
				} 
				
				// Example: an E key at "02.10.05" gives 21005, which is at least 21000, so the
				// minimum becomes ReleaseCodeAlt "02.11.00". A key at "02.09.08" gives 20908, so
				// ReleaseCode "02.09.08" stays.
				if (keyRelease >= productReleaseToCheck)
					releaseToCheck = productRelease.ReleaseCodeAlt;

				release = eKey.IsReleaseAtLeast(releaseToCheck);
			}

			return release;
		}
		
		/// <summary>
		/// Throws if either argument is null or empty. Otherwise it subtracts a checksum of VATId
		/// from portHex read as hexadecimal, and the result can be negative.
		/// </summary>
		private Int32 GetMagicNumberFromEKey(string VATId, string portHex)
		{
			if (String.IsNullOrEmpty(VATId) || String.IsNullOrEmpty(portHex))
			{
				throw new System.Exception("Partita IVA e/o Porta della chiave di attivazione, non possono essere vuoti.");
			}
			
			Int32 sumAssic = 0;
			List<char> listaCarAssic = new List<char>(VATId.ToCharArray());
			foreach (char Car in listaCarAssic)
			{
				if (Car >= '0' && Car <= '9')
				{
					// A digit adds its value. Any other character adds 1.
					sumAssic = sumAssic + Convert.ToInt32(Car.ToString());
				}
				else
				{
					sumAssic = sumAssic + 1;
				}
			}
			// IDs of up to ten characters get 11 minus their length added. For example, "12345"
			// sums to 15, plus 6 gives 21, and portHex "2A" (42) yields 21.
			if (listaCarAssic.Count <= 10)
			{
				sumAssic = sumAssic + (11 - listaCarAssic.Count);
			}
			// Parse throws FormatException if portHex holds non-hex characters, and
			// OverflowException if it exceeds Int32.
			Int32 nrPortHex = Int32.Parse(portHex, System.Globalization.NumberStyles.HexNumber);
			return nrPortHex - sumAssic;
		}

		/******************* RELEASE CHECK *********************/
		public bool CheckRelease()
		{
			// For E keys in this one year the release table is bypassed and only the magic-number
			// test decides. All other cases use CheckReleaseMaster.
			if (eKey.IsE() && GlobalParam.Instance.CurrentYear == 2020)
			{
				return GetMagicNumberFromEKey(eKey.PartitaIva, eKey.Port) >= E_MAGIC_NUMBER;
			}
			return CheckReleaseMaster();
		}

		public bool IsSTR()
		{
			// Compares the full product string, not the five-character prefix, so only these exact
			// three codes count as STR.
			return eKey.Prodotto == "02.10.31" || eKey.Prodotto == "02.10.30" || eKey.Prodotto == "02.10.35";
		}

		/// <summary>
		/// The parameter hides the eKey field, so this overload tests the key that is passed in.
		/// </summary>
		public bool IsSTR(ETools.EKey eKey)
		{
			return eKey.Prodotto == "02.10.31" || eKey.Prodotto == "02.10.30" || eKey.Prodotto == "02.10.35";
		}

		public bool IsStandAlone()
		{
			// solo modulo ADU 
			return eKey.Prodotto == "02.10.27" || eKey.Prodotto == "02.10.29";
		}

		/// <summary>
		/// As above, the parameter hides the field, so this overload tests the given key.
		/// </summary>
		public bool IsStandAlone(ETools.EKey eKey)
		{
			// solo modulo ADU
			return eKey.Prodotto == "02.10.27" || eKey.Prodotto == "02.10.29";
		}

		public bool IsValidKey()
		{
			bool res = eKey.IsValidKey();
			return res;
		}

		/// <summary>
		/// The parameterless form checks the BlackList module.
		/// </summary>
		public bool IsModuleEnabled()
		{
			bool res = false;

			res = IsModuleEnabled(Modules.BlackList);
			
			return res;
		}

		/// <summary>
		/// Returns false unless the key is valid and the product is authorized. Keys that are
		/// neither ElenchiIva nor E-with-eStudio are then enabled for any module.
		/// </summary>
		public bool IsModuleEnabled(Modules module)
		{
			bool res = false;

			if (IsValidKey() && ProductIsAuthorized())
			{
				string productCode = eKey.Prodotto.Substring(0, ProductRelease.ProductSize);
				
				// Only ElenchiIva keys, and E keys on an eStudio code, go through the per-module
				// table checks. Modules not matched below give false.
				if (eKey.IsElenchiIva() || (eKey.IsE() && ProductsReleases.IsEstudioProduct(productCode)))
				{

					if (module == Modules.BlackList)
					{
						res = CheckModule(productCode);
					}			
					else if (module == Modules.Com3000)
					{
						res = CheckModuleC3(productCode);
					}
					else if (module == Modules.VATCommunication)
					{
						// VATCommunication and InvoiceData share the same obligation-kits module
						// number.
						res = CheckModuleObligationKits(productCode);
					}
					else if (module == Modules.InvoiceData)
					{
						res = CheckModuleObligationKits(productCode);
					}
					else
					{
						res = false;
					}
				}
				else
				{
					res = true;
				}
			}
			
			return res;
		}

		public void VerifyModule()
		{
			VerifyModule(Modules.BlackList);
		}

		/// <summary>
		/// Checks a newly constructed ProtectKey rather than this instance. If the key is not set,
		/// initialization fails or the module is disabled, it throws, and otherwise it returns
		/// normally.
		/// </summary>
		public void VerifyModule(Modules module)
		{
			ProtectKey pKey = new ProtectKey();

			if (pKey.ActivationKeyIsSet())
			{
				if (pKey.Initialize())
				{
					if (!pKey.IsModuleEnabled(module))
					{
						NotEnabledFunctionalityException ex = new NotEnabledFunctionalityException();
						throw ex;
					}
				}
				else
				{
					ActivationKeyPluginInitializationFailedException ex2 = new ActivationKeyPluginInitializationFailedException();
					throw ex2;
				}
			}
			else
			{
				ActivationKeyNotSetException ex = new ActivationKeyNotSetException();
				throw ex;
			}
		}

		/// <summary>
		/// Unlike IsModuleEnabled, this gates on Metropolis and Exploit keys, which pass outright,
		/// rather than on the ElenchiIva and eStudio test.
		/// </summary>
		public bool IsBlacklistModuleEnabled()
		{
			bool res = false;

			if (IsValidKey() && ProductIsAuthorized())
			{
				if (!eKey.IsMetropolis() && !eKey.IsExploit())
				{
					string productCode = eKey.Prodotto.Substring(0, ProductRelease.ProductSize);
				
					res = CheckModule(productCode);
				}
				else
				{
					res = true;
				}
			}

			return res;
		}

		public bool IsC3ModuleEnabled()
		{
			bool res = false;

			if (IsValidKey() && ProductIsAuthorized())
			{
				if (!eKey.IsMetropolis() && !eKey.IsExploit())
				{
					string productCode = eKey.Prodotto.Substring(0, ProductRelease.ProductSize);
				
					res = CheckModuleC3(productCode);
				}
				else
				{
					res = true;
				}
			}

			return res;
		}

		/// <summary>
		/// Same pattern as the Blacklist and C3 variants, checking the obligation-kits module
		/// number.
		/// </summary>
		public bool IsObligationKitsModuleEnabled()
		{
			bool res = false;

			if (IsValidKey() && ProductIsAuthorized())
			{
				if (!eKey.IsMetropolis() && !eKey.IsExploit())
				{
					string productCode = eKey.Prodotto.Substring(0, ProductRelease.ProductSize);

					res = CheckModuleObligationKits(productCode);
				}

				else
				{
					res = true;
				}
			}

			return res;
		}

		/// <summary>
		/// Same three-step sequence as VerifyModule: the key must be set, initialization must
		/// succeed, then the module must be enabled. It differs only in calling
		/// IsBlacklistModuleEnabled.
		/// </summary>
		public void VerifyBlacklistModule()
		{
			ProtectKey pKey = new ProtectKey();

			if (pKey.ActivationKeyIsSet())
			{
				if (pKey.Initialize())
				{
					if (!pKey.IsBlacklistModuleEnabled())
					{
						NotEnabledFunctionalityException ex = new NotEnabledFunctionalityException();
						throw ex;
					}
				}
				else
				{
					ActivationKeyPluginInitializationFailedException ex2 = new ActivationKeyPluginInitializationFailedException();
					throw ex2;
				}
			}
			else
			{
				ActivationKeyNotSetException ex = new ActivationKeyNotSetException();
				throw ex;
			}
		}

		public void VerifyC3Module()
		{
			ProtectKey pKey = new ProtectKey();

			if (pKey.ActivationKeyIsSet())
			{
				if (pKey.Initialize())
				{
					if (!pKey.IsC3ModuleEnabled())
					{
						NotEnabledFunctionalityException ex = new NotEnabledFunctionalityException();
						throw ex;
					}
				}
				else
				{
					ActivationKeyPluginInitializationFailedException ex2 = new ActivationKeyPluginInitializationFailedException();
					throw ex2;
				}
			}
			else
			{
				ActivationKeyNotSetException ex = new ActivationKeyNotSetException();
				throw ex;
			}
		}

		/// <summary>
		/// Uses the obligation-kits check, as does VerifyInvoiceDataCommunicationModule, so both
		/// pass or fail together for a given key.
		/// </summary>
		public void VerifyVATCommunicationModule()
		{
			ProtectKey pKey = new ProtectKey();

			if (pKey.ActivationKeyIsSet())
			{
				if (pKey.Initialize())
				{
					if (!pKey.IsObligationKitsModuleEnabled())
					{
						NotEnabledFunctionalityException ex = new NotEnabledFunctionalityException();
						throw ex;
					}
				}
				else
				{
					ActivationKeyPluginInitializationFailedException ex2 = new ActivationKeyPluginInitializationFailedException();
					throw ex2;
				}
			}
			else
			{
				ActivationKeyNotSetException ex = new ActivationKeyNotSetException();
				throw ex;
			}
		}

		public void VerifyInvoiceDataCommunicationModule()
		{
			ProtectKey pKey = new ProtectKey();

			if (pKey.ActivationKeyIsSet())
			{
				if (pKey.Initialize())
				{
					if (!pKey.IsObligationKitsModuleEnabled())
					{
						NotEnabledFunctionalityException ex = new NotEnabledFunctionalityException();
						throw ex;
					}
				}
				else
				{
					ActivationKeyPluginInitializationFailedException ex2 = new ActivationKeyPluginInitializationFailedException();
					throw ex2;
				}
			}
			else
			{
				ActivationKeyNotSetException ex = new ActivationKeyNotSetException();
				throw ex;
			}
		}

		/// <summary>
		/// Returns false for codes not in the table. Otherwise it defers to ControllaModulo with
		/// the row's ModuleNumber.
		/// </summary>
		private bool CheckModule(string productCode)
		{
			bool res = false;

			if (productsReleases.ContainsKey(productCode))
			{
				ProductRelease productRelease = productsReleases[productCode];
				res = eKey.ControllaModulo(productRelease.ModuleNumber);
			}

			return res;
		}

		private bool CheckModuleObligationKits(string productCode)
		{
			bool res = false;

			if (productsReleases.ContainsKey(productCode))
			{
				ProductRelease productRelease = productsReleases[productCode];
				res = eKey.ControllaModulo(productRelease.ModuleNumberObligationKits);
			}

			return res;
		}

		/// <summary>
		/// Picks between two C3 module numbers by key type and release. It returns false for
		/// unknown codes or when the configured current year is below the threshold.
		/// </summary>
		private bool CheckModuleC3(string productCode)
		{
			bool res = false;

			if (productsReleases.ContainsKey(productCode))
			{
				ProductRelease productRelease = productsReleases[productCode];

				int keyRelease = Int32.Parse(eKey.Release.Replace(".", ""));
				int productReleaseToCheck = Int32.Parse("02.10.00".Replace(".", ""));

				if (GlobalParam.Instance.CurrentYear >= 2010)
				{
					if (eKey.IsE() || IsSTR() || IsStandAlone())
					{
						// Example: an E key at release "02.09.08" gives 20908, which is below
						// 21000, so it checks ModuleNumberC3_0209 (66 for most E rows). A key at
						// "02.11.00" checks ModuleNumberC3 (112).
						if (keyRelease < productReleaseToCheck)
						{
							res = eKey.ControllaModulo(productRelease.ModuleNumberC3_0209);
						}
						else
						{
							res = eKey.ControllaModulo(productRelease.ModuleNumberC3);
						}
					}
					else
					{
						res = eKey.ControllaModulo(productRelease.ModuleNumberC3);
					}
				}
				else
				{
					res = false;
				}
			}

			return res;
		}

		/// <summary>
		/// Order matters. CheckProduct guarantees a table row exists before CheckRelease reads it,
		/// and the short-circuit skips the release check for invalid keys.
		/// </summary>
		public bool ProductIsAuthorized()
		{
			bool authorized = false;

			if (eKey.IsValidKey() && CheckProduct())
			{
				authorized = CheckRelease();
			}

			return authorized;
		}

		/// <summary>
		/// Throws when the year passes MaxC3YearAllowed, carrying the last allowed day of that year
		/// as the limit.
		/// </summary>
		public static void CheckC3Year(int value)
		{
			if (value > MaxC3YearAllowed)
			{
				throw new NotActivatedFunctionalityForDateException(new AlrilixDate(MaxC3YearAllowed, 12, 31));
			}
		}

		/// <summary>
		/// Years up to the limit return silently, and any later year throws with that year-end
		/// date.
		/// </summary>
		public static void CheckVATCommunicationYear(int value)
		{
			//Imposto come data limite il 31 dicembre del 2021 in quanto nel 2022 verrà implementato
			//l'obbligo della liquidazione IVA
			if (value > 2021)
			{
				throw new NotActivatedFunctionalityForDateException(new AlrilixDate(2021, 12, 31));
			}
		}

		public static void CheckInvoiceDataCommunicationYear(int value)
		{
			//Imposto come data limite il 31 dicembre del 2021 in quanto nel 2022 verrà implementato
			//l'obbligo della liquidazione IVA
			if (value > 2021)
			{
				throw new NotActivatedFunctionalityForDateException(new AlrilixDate(2021, 12, 31));
			}
		}

		/// <summary>
		/// Selects which check IsModuleEnabled and VerifyModule apply.
		/// </summary>
		public enum Modules
		{
			BlackList,
			Com3000,
			VATCommunication,
			InvoiceData,
			/// <summary>
			/// Alias with the same underlying value as BlackList, so both names select the same
			/// check.
			/// </summary>
			BL = BlackList
		}
	}
}
