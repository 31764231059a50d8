/*
 * Checks a product activation key in a fixed order and fails with a specific exception at the
 * first step that does not pass. The constructor reads the key string once from the global
 * parameters. Initialize wraps the EKey plugin, loads that key into it, and builds a table of
 * allowed products and releases, keyed by product code, for the current year. CheckKey runs
 * Initialize, then IsValidKey, CheckProduct and CheckRelease, and throws a different exception for
 * each failure. The year tables are built anew on every Initialize call and replace the one held
 * before, so callers see only the table for the year in force at that moment.
 */
using System;
using eFiscali=BelriVel.eFiscali;

namespace BelriVel.eFiscali.PKC
{
    public partial class ProtectKey
    {
        /// <summary>
        /// Public year limits declared as const: C# copies const values into each calling assembly
        /// at build time, so a change here reaches other assemblies only after they are rebuilt.
        /// </summary>
        public const int MaxVatYearAllowed = 2008;
        public const int MaxC3YearAllowed = 2016;
        public const int MaxVatCommunicationYearAllowed = 2021;
        public const int MaxInvoiceDataCommunicationYearAllowed = 2021;
        
        
        /// <summary>
        /// Null until Initialize runs. Each Initialize call replaces it with a new plugin instance,
        /// and the key is loaded into that instance only when its own Initialize succeeds.
        /// </summary>
        ETools.EKey eKey;
        /// <summary>
        /// Product code to ProductRelease table for one year. It stays null until Initialize gets
        /// past a successful plugin start, and a failed start leaves whatever table an earlier call
        /// built.
        /// </summary>
        ProductsReleases productsReleases;

        /// <summary>
        /// Activation key text read once in the constructor. A later change to
        /// GlobalParam.Instance.ActKey is not seen by this instance, and every Initialize and
        /// ActivationKeyIsSet call uses this captured value.
        /// </summary>
        string actKeyDes;

        public ProtectKey()
        {
            // The key is captured here and not checked; an unset key is reported only when
            // Initialize or ActivationKeyIsSet runs.
            this.actKeyDes = eFiscali.Environment.GlobalParam.Instance.ActKey;
        }

        /// <summary>
        /// Gives derived types the plugin instance that the last Initialize created. Before any
        /// Initialize call it returns null.
        /// </summary>
        protected ETools.EKey EKeyInterface { get { return this.eKey; } }


/// <summary>
/// Inizializzazione plugin EKey di ESAEInterfacesExR.dll
/// </summary>
/// <returns>true se il plugin è stato inizializzato, false altrimenti</returns>
        public bool Initialize()
        {
            // This check comes before any plugin work, so an empty key throws
            // ActivationKeyNotSetException without creating an EKey or touching the product table.
            if (!this.ActivationKeyIsSet()) { throw new eFiscali.Exceptions.ActivationKeyNotSetException(); }
            bool OK = false;
            // A fresh EKey on every call, so repeated Initialize or CheckKey calls never reuse
            // plugin state from an earlier run.
            this.eKey = new BelriVel.ETools.EKey();
            // When the plugin fails to start, the method skips the key and table setup and returns
            // false, and CheckKey turns that false into
            // ActivationKeyPluginInitializationFailedException.
            if (this.eKey.Initialize())
            {
                // The key goes into the plugin before the year table is built, so a year method
                // never runs against a plugin without a key.
                this.eKey.SetPrivateKey(this.actKeyDes);
                // Picks the product and release table by the global current year. Each year from
                // 2009 through 2020 has its own case, so the year alone decides which products and
                // release codes are accepted.
                switch (eFiscali.Environment.GlobalParam.Instance.CurrentYear)
                {
                    case 2009:
                        this.InitializeProductRelease_2009();
                        break;
                    case 2010:
                        this.InitializeProductRelease_2010();
                        break;
                    case 2011:
                        this.InitializeProductRelease_2011();
                        break;
                    case 2012:
                        this.InitializeProductRelease_2012();
                        break;
                    case 2013:
                        this.InitializeProductRelease_2013();
                        break;
                    case 2014:
                        this.InitializeProductRelease_2014();
                        break;
                    case 2015:
                        this.InitializeProductRelease_2015();
                        break;
                    case 2016:
                        this.InitializeProductRelease_2016();
                        break;
                    case 2017:
                        this.InitializeProductRelease_2017();
                        break;
                    case 2018:
                        this.InitializeProductRelease_2018();
                        break;
                    case 2019:
                        this.InitializeProductRelease_2019();
                        break;
                    case 2020:
                        this.InitializeProductRelease_2020();
                        break;
                    default:
                        // Any year without a case, for example 2021 or 2008, lands here and gets
                        // an empty table, so no product code can be found in it.
                        this.InitializeProductRelease();
                        break;
                }
                // True means only that the plugin started and a table was built; it says nothing
                // about whether the key is valid, which IsValidKey decides later in CheckKey.
                OK = true;
            }
            return OK;
        }

        /// <summary>
        /// Answers only whether the captured key text has at least one character. A null key throws
        /// NullReferenceException on Length instead of returning false, and a key made only of
        /// spaces counts as set.
        /// </summary>
        public bool ActivationKeyIsSet()
        {
            bool OK = false;
            // Length greater than zero is the whole test. With "" the result stays false and
            // Initialize throws ActivationKeyNotSetException.
            if (this.actKeyDes.Length > 0) { OK = true; }
            return OK;
        }

        /// <summary>
        /// Returns normally only when every step passes. The steps run in a fixed order and the
        /// first failure picks the exception, so a bad key on a plugin that will not start reports
        /// the plugin failure and never the key.
        /// </summary>
        public void CheckKey()
        {
            try
            {
                // Initialize runs first, so the plugin and the year table are rebuilt for the
                // current year before any later check runs. Initialize can also throw
                // ActivationKeyNotSetException itself, and that exception propagates unchanged.
                if (!this.Initialize())
                {
                    throw new eFiscali.Exceptions.ActivationKeyPluginInitializationFailedException();
                }
                // Reached only after Initialize returned true, so the plugin has already received
                // the key.
                if (!this.IsValidKey())
                {
                    throw new eFiscali.Exceptions.NotValidKeyException();
                }
                // The product check runs only for a key already judged valid, so an invalid key
                // never reports a product error.
                if (!this.CheckProduct())
                {
                    throw new eFiscali.Exceptions.NotValidProductException();
                }
                // The release check comes last, so a failure here implies that plugin start, key
                // and product all passed.
                if (!this.CheckRelease())
                {
                    throw new eFiscali.Exceptions.NotValidReleaseException();
                }
            }
            catch (Exception)
            {
                
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers see exactly the exceptions thrown above or inside the called methods.
                throw;
            }
        }

        /// <summary>
        /// Builds the allowed products and releases table of the 2008 layout. Products that come as
        /// a mono and a network variant get two codes that share one release code and one module
        /// number. The ProductsReleases instance is created anew, replacing any earlier table.
        /// </summary>
        private void InitializeProductRelease_2008()
        {
            //05.04.02 spiga PC
            //06.08.03 Esatto
            //06.04.01 Open Frame
            //04.03.02 Spiga X
            //02.08.00 Fiscale
            //05.03.00 Metropolis
            //03.01.00 Exploit

            this.productsReleases = new ProductsReleases();
            // Each entry gets its own new ProductRelease, so no two table entries share one
            // object. The product code is both a field of the entry and its key in the table.
            ProductRelease productRelease = new ProductRelease();

            // Product codes are two dot-separated pairs, such as "01.04", and release codes are
            // three pairs, such as "05.04.02". Each entry follows the release listed for its
            // family in the header comment.
            productRelease.ProductCode = "01.04";
            productRelease.ProductName = "spigaPC mono";
            productRelease.ReleaseCode = "05.04.02";
            // The module number varies by family: 15 for spigaPC, 13 for Esatto and Openframe, 30
            // for SpigaX and the Duemila codes, 82 for the e-series and Elenchi IVA entries.
            productRelease.ModuleNumber = 15;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);
            
            productRelease = new ProductRelease();
            productRelease.ProductCode = "01.05";
            productRelease.ProductName = "spigaPC rete";
            productRelease.ReleaseCode = "05.04.02";
            productRelease.ModuleNumber = 15;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);
            
            productRelease = new ProductRelease();
            productRelease.ProductCode = "01.07";
            productRelease.ProductName = "Esatto mono";
            productRelease.ReleaseCode = "06.08.03";
            productRelease.ModuleNumber = 13;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);
            
            productRelease = new ProductRelease();
            productRelease.ProductCode = "01.08";
            productRelease.ProductName = "Esatto rete";
            productRelease.ReleaseCode = "06.08.03";
            productRelease.ModuleNumber = 13;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);
            
            productRelease = new ProductRelease();
            productRelease.ProductCode = "01.09";
            productRelease.ProductName = "Openframe completo";
            productRelease.ReleaseCode = "06.04.01";
            productRelease.ModuleNumber = 13;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);
            
            productRelease = new ProductRelease();
            // The SpigaX codes run "02.09", "02.08", "02.07", so the order of the codes does not
            // follow the order of the entries; lookups go by key, not by position.
            productRelease.ProductCode = "02.09";
            productRelease.ProductName = "SpigaX dos mono";
            productRelease.ReleaseCode = "04.03.02";
            productRelease.ModuleNumber = 30;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);
            
            productRelease = new ProductRelease();
            productRelease.ProductCode = "02.08";
            productRelease.ProductName = "SpigaX dos rete";
            productRelease.ReleaseCode = "04.03.02";
            productRelease.ModuleNumber = 30;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);
            
            productRelease = new ProductRelease();
            productRelease.ProductCode = "02.07";
            productRelease.ProductName = "SpigaX unix";
            productRelease.ReleaseCode = "04.03.02";
            productRelease.ModuleNumber = 30;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);
            
            productRelease = new ProductRelease();
            // dbDuemila shares the SpigaX release "04.03.02" and module number 30, as does the
            // "04.10" Duemila entry further down.
            productRelease.ProductCode = "04.12";
            productRelease.ProductName = "dbDuemila";
            productRelease.ReleaseCode = "04.03.02";
            productRelease.ModuleNumber = 30;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            // The e-series entries from "03.04" on all take the Fiscale release "02.08.00" and
            // module number 82.
            productRelease.ProductCode = "03.04";
            productRelease.ProductName = "eUno mono";
            productRelease.ReleaseCode = "02.08.00";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.05";
            productRelease.ProductName = "eUno rete";
            productRelease.ReleaseCode = "02.08.00";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.15";
            productRelease.ProductName = "eDueR mono";
            productRelease.ReleaseCode = "02.08.00";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.16";
            productRelease.ProductName = "eDueR rete";
            productRelease.ReleaseCode = "02.08.00";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.07";
            productRelease.ProductName = "eDue mono";
            productRelease.ReleaseCode = "02.08.00";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.08";
            productRelease.ProductName = "eDue rete";
            productRelease.ReleaseCode = "02.08.00";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.09";
            productRelease.ProductName = "eTre";
            productRelease.ReleaseCode = "02.08.00";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.10";
            productRelease.ProductName = "eStudio mono";
            productRelease.ReleaseCode = "02.08.00";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.11";
            productRelease.ProductName = "eStudio rete";
            productRelease.ReleaseCode = "02.08.00";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            // The Exploit and Metropolis entries set no ModuleNumber, so they keep the default
            // value ProductRelease gives that field.
            productRelease = new ProductRelease();
            productRelease.ProductCode = "05.01";
            productRelease.ProductName = "Exploit fast";
            productRelease.ReleaseCode = "03.01.00";
            this.productsReleases.Add(productRelease.ProductCode, productRelease);
            
            productRelease = new ProductRelease();
            productRelease.ProductCode = "05.02";
            productRelease.ProductName = "Exploit extended";
            productRelease.ReleaseCode = "03.01.00";
            this.productsReleases.Add(productRelease.ProductCode, productRelease);
            
            productRelease = new ProductRelease();
            productRelease.ProductCode = "06.01";
            productRelease.ProductName = "Metropolis fast";
            productRelease.ReleaseCode = "05.03.00";
            this.productsReleases.Add(productRelease.ProductCode, productRelease);
            
            productRelease = new ProductRelease();
            productRelease.ProductCode = "06.02";
            productRelease.ProductName = "Metropolis extended";
            productRelease.ReleaseCode = "05.03.00";
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            // The Si5 entries take the Fiscale release "02.08.00" but, like Exploit, set no
            // ModuleNumber.
            productRelease = new ProductRelease();
            productRelease.ProductCode = "09.01";
            productRelease.ProductName = "Si5 siamcg";
            productRelease.ReleaseCode = "02.08.00";
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "09.02";
            productRelease.ProductName = "Si5 simag";
            productRelease.ReleaseCode = "02.08.00";
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "09.03";
            productRelease.ProductName = "Si5 sigip";
            productRelease.ReleaseCode = "02.08.00";
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "09.04";
            productRelease.ProductName = "Si5 sicom";
            productRelease.ReleaseCode = "02.08.00";
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            // This Si5 entry has code "07.11", outside the "09.xx" range of the other Si5 codes,
            // and takes the same release as they do.
            productRelease = new ProductRelease();
            productRelease.ProductCode = "07.11";
            productRelease.ProductName = "Si5 sihr";
            productRelease.ReleaseCode = "02.08.00";
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            // The e/Ready and e/Impresa codes "03.37" to "03.39" follow the e-series rule: release
            // "02.08.00" and module number 82.
            productRelease.ProductCode = "03.37";
            productRelease.ProductName = "e/Ready Mono";
            productRelease.ReleaseCode = "02.08.00";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.38";
            productRelease.ProductName = "e/Ready Rete";
            productRelease.ReleaseCode = "02.08.00";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.39";
            productRelease.ProductName = "e/Impresa - eSigip";
            productRelease.ReleaseCode = "02.08.00";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            // Code "04.10" has the same release and module number as "04.12" dbDuemila.
            productRelease.ProductCode = "04.10";
            productRelease.ProductName = "Duemila";
            productRelease.ReleaseCode = "04.03.02";
            productRelease.ModuleNumber = 30;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);
            
            productRelease = new ProductRelease();
            // Code "02.10" sits in the "02.xx" range with SpigaX, yet takes the Fiscale release
            // "02.08.00" and module number 82.
            productRelease.ProductCode = "02.10";
            productRelease.ProductName = "Elenchi IVA";
            productRelease.ReleaseCode = "02.08.00";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);
        }

        /// <summary>
        /// Table for year 2009, with the same product codes as the 2008 layout. The release codes
        /// change only for Esatto, now "07.00.00", SpigaX and the Duemila codes, now "04.03.03",
        /// and the Fiscale-based entries, now "02.09.00"; spigaPC, Openframe, Exploit and
        /// Metropolis keep their release codes.
        /// </summary>
        private void InitializeProductRelease_2009()
        {
            //05.04.02 spiga PC
            //07.00.00 Esatto
            //06.04.01 Open Frame
            //04.03.03 Spiga X
            //02.09.00 Fiscale
            //05.03.00 Metropolis
            //03.01.00 Exploit

            this.productsReleases = new ProductsReleases();
            // Each entry gets its own new ProductRelease, keyed by its product code, as in the
            // other year tables.
            ProductRelease productRelease = new ProductRelease();

            productRelease.ProductCode = "01.04";
            productRelease.ProductName = "spigaPC mono";
            productRelease.ReleaseCode = "05.04.02";
            productRelease.ModuleNumber = 15;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "01.05";
            productRelease.ProductName = "spigaPC rete";
            productRelease.ReleaseCode = "05.04.02";
            productRelease.ModuleNumber = 15;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            // Esatto mono and rete both move to "07.00.00" and keep module number 13. Openframe
            // keeps "06.04.01", so the 13 codes no longer share one release.
            productRelease = new ProductRelease();
            productRelease.ProductCode = "01.07";
            productRelease.ProductName = "Esatto mono";
            productRelease.ReleaseCode = "07.00.00";
            productRelease.ModuleNumber = 13;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "01.08";
            productRelease.ProductName = "Esatto rete";
            productRelease.ReleaseCode = "07.00.00";
            productRelease.ModuleNumber = 13;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "01.09";
            productRelease.ProductName = "Openframe completo";
            productRelease.ReleaseCode = "06.04.01";
            productRelease.ModuleNumber = 13;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            // All four codes with module number 30 ("02.09", "02.08", "02.07", "04.12") and
            // "04.10" take "04.03.03" together.
            productRelease = new ProductRelease();
            productRelease.ProductCode = "02.09";
            productRelease.ProductName = "SpigaX dos mono";
            productRelease.ReleaseCode = "04.03.03";
            productRelease.ModuleNumber = 30;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "02.08";
            productRelease.ProductName = "SpigaX dos rete";
            productRelease.ReleaseCode = "04.03.03";
            productRelease.ModuleNumber = 30;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "02.07";
            productRelease.ProductName = "SpigaX unix";
            productRelease.ReleaseCode = "04.03.03";
            productRelease.ModuleNumber = 30;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "04.12";
            productRelease.ProductName = "dbDuemila";
            productRelease.ReleaseCode = "04.03.03";
            productRelease.ModuleNumber = 30;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            // From here every entry on the Fiscale release, including the Si5 entries and "02.10",
            // takes "02.09.00".
            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.04";
            productRelease.ProductName = "eUno mono";
            productRelease.ReleaseCode = "02.09.00";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.05";
            productRelease.ProductName = "eUno rete";
            productRelease.ReleaseCode = "02.09.00";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.15";
            productRelease.ProductName = "eDueR mono";
            productRelease.ReleaseCode = "02.09.00";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.16";
            productRelease.ProductName = "eDueR rete";
            productRelease.ReleaseCode = "02.09.00";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.07";
            productRelease.ProductName = "eDue mono";
            productRelease.ReleaseCode = "02.09.00";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.08";
            productRelease.ProductName = "eDue rete";
            productRelease.ReleaseCode = "02.09.00";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.09";
            productRelease.ProductName = "eTre";
            productRelease.ReleaseCode = "02.09.00";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.10";
            productRelease.ProductName = "eStudio mono";
            productRelease.ReleaseCode = "02.09.00";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.11";
            productRelease.ProductName = "eStudio rete";
            productRelease.ReleaseCode = "02.09.00";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            // Exploit and Metropolis keep their release codes and still set no ModuleNumber.
            productRelease = new ProductRelease();
            productRelease.ProductCode = "05.01";
            productRelease.ProductName = "Exploit fast";
            productRelease.ReleaseCode = "03.01.00";
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "05.02";
            productRelease.ProductName = "Exploit extended";
            productRelease.ReleaseCode = "03.01.00";
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "06.01";
            productRelease.ProductName = "Metropolis fast";
            productRelease.ReleaseCode = "05.03.00";
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "06.02";
            productRelease.ProductName = "Metropolis extended";
            productRelease.ReleaseCode = "05.03.00";
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            // The Si5 entries move with the Fiscale release to "02.09.00" and still set no
            // ModuleNumber.
            productRelease = new ProductRelease();
            productRelease.ProductCode = "09.01";
            productRelease.ProductName = "Si5 siamcg";
            productRelease.ReleaseCode = "02.09.00";
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "09.02";
            productRelease.ProductName = "Si5 simag";
            productRelease.ReleaseCode = "02.09.00";
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "09.03";
            productRelease.ProductName = "Si5 sigip";
            productRelease.ReleaseCode = "02.09.00";
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "09.04";
            productRelease.ProductName = "Si5 sicom";
            productRelease.ReleaseCode = "02.09.00";
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "07.11";
            productRelease.ProductName = "Si5 sihr";
            productRelease.ReleaseCode = "02.09.00";
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.37";
            productRelease.ProductName = "e/Ready Mono";
            productRelease.ReleaseCode = "02.09.00";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.38";
            productRelease.ProductName = "e/Ready Rete";
            productRelease.ReleaseCode = "02.09.00";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.39";
            productRelease.ProductName = "e/Impresa - eSigip";
            productRelease.ReleaseCode = "02.09.00";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            // "04.10" takes the new SpigaX release "04.03.03", matching "04.12".
            productRelease.ProductCode = "04.10";
            productRelease.ProductName = "Duemila";
            productRelease.ReleaseCode = "04.03.03";
            productRelease.ModuleNumber = 30;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "02.10";
            productRelease.ProductName = "Elenchi IVA";
            productRelease.ReleaseCode = "02.09.00";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);
        }

        /// <summary>
        /// Table for year 2010. Compared with 2009, Esatto moves to "07.00.02" and every
        /// Fiscale-based entry moves to "02.09.07", while spigaPC, Openframe, SpigaX, Duemila,
        /// Exploit and Metropolis keep their 2009 releases. It also adds one product code, "03.36",
        /// that the 2008 and 2009 tables do not hold.
        /// </summary>
        private void InitializeProductRelease_2010()
        {
            //05.04.02 spiga PC
            //07.00.02 Esatto
            //06.04.01 Open Frame
            //04.03.03 Spiga X
            //02.09.07 Fiscale
            //05.03.00 Metropolis
            //03.01.00 Exploit

            this.productsReleases = new ProductsReleases();
            // Each entry gets its own new ProductRelease, keyed by its product code.
            ProductRelease productRelease = new ProductRelease();

            productRelease.ProductCode = "01.04";
            productRelease.ProductName = "spigaPC mono";
            productRelease.ReleaseCode = "05.04.02";
            productRelease.ModuleNumber = 15;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "01.05";
            productRelease.ProductName = "spigaPC rete";
            productRelease.ReleaseCode = "05.04.02";
            productRelease.ModuleNumber = 15;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            // Both Esatto codes, "01.07" and "01.08", take "07.00.02" and keep module number 13.
            productRelease = new ProductRelease();
            productRelease.ProductCode = "01.07";
            productRelease.ProductName = "Esatto mono";
            productRelease.ReleaseCode = "07.00.02";
            productRelease.ModuleNumber = 13;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "01.08";
            productRelease.ProductName = "Esatto rete";
            productRelease.ReleaseCode = "07.00.02";
            productRelease.ModuleNumber = 13;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "01.09";
            productRelease.ProductName = "Openframe completo";
            productRelease.ReleaseCode = "06.04.01";
            productRelease.ModuleNumber = 13;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            // The SpigaX and dbDuemila codes keep "04.03.03" from 2009, so a key for that release
            // passes in both years.
            productRelease = new ProductRelease();
            productRelease.ProductCode = "02.09";
            productRelease.ProductName = "SpigaX dos mono";
            productRelease.ReleaseCode = "04.03.03";
            productRelease.ModuleNumber = 30;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "02.08";
            productRelease.ProductName = "SpigaX dos rete";
            productRelease.ReleaseCode = "04.03.03";
            productRelease.ModuleNumber = 30;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "02.07";
            productRelease.ProductName = "SpigaX unix";
            productRelease.ReleaseCode = "04.03.03";
            productRelease.ModuleNumber = 30;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "04.12";
            productRelease.ProductName = "dbDuemila";
            productRelease.ReleaseCode = "04.03.03";
            productRelease.ModuleNumber = 30;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            // From here every e-series entry takes "02.09.07" with module number 82, the release
            // named Fiscale in the header comment.
            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.04";
            productRelease.ProductName = "eUno mono";
            productRelease.ReleaseCode = "02.09.07";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.05";
            productRelease.ProductName = "eUno rete";
            productRelease.ReleaseCode = "02.09.07";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.15";
            productRelease.ProductName = "eDueR mono";
            productRelease.ReleaseCode = "02.09.07";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.16";
            productRelease.ProductName = "eDueR rete";
            productRelease.ReleaseCode = "02.09.07";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.07";
            productRelease.ProductName = "eDue mono";
            productRelease.ReleaseCode = "02.09.07";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.08";
            productRelease.ProductName = "eDue rete";
            productRelease.ReleaseCode = "02.09.07";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.09";
            productRelease.ProductName = "eTre";
            productRelease.ReleaseCode = "02.09.07";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.10";
            productRelease.ProductName = "eStudio mono";
            productRelease.ReleaseCode = "02.09.07";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.11";
            productRelease.ProductName = "eStudio rete";
            productRelease.ReleaseCode = "02.09.07";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            // Exploit and Metropolis keep "03.01.00" and "05.03.00" and still set no ModuleNumber.
            productRelease = new ProductRelease();
            productRelease.ProductCode = "05.01";
            productRelease.ProductName = "Exploit fast";
            productRelease.ReleaseCode = "03.01.00";
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "05.02";
            productRelease.ProductName = "Exploit extended";
            productRelease.ReleaseCode = "03.01.00";
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "06.01";
            productRelease.ProductName = "Metropolis fast";
            productRelease.ReleaseCode = "05.03.00";
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "06.02";
            productRelease.ProductName = "Metropolis extended";
            productRelease.ReleaseCode = "05.03.00";
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            // The Si5 entries, including "07.11", move to "02.09.07" and still set no
            // ModuleNumber.
            productRelease = new ProductRelease();
            productRelease.ProductCode = "09.01";
            productRelease.ProductName = "Si5 siamcg";
            productRelease.ReleaseCode = "02.09.07";
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "09.02";
            productRelease.ProductName = "Si5 simag";
            productRelease.ReleaseCode = "02.09.07";
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "09.03";
            productRelease.ProductName = "Si5 sigip";
            productRelease.ReleaseCode = "02.09.07";
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "09.04";
            productRelease.ProductName = "Si5 sicom";
            productRelease.ReleaseCode = "02.09.07";
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "07.11";
            productRelease.ProductName = "Si5 sihr";
            productRelease.ReleaseCode = "02.09.07";
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            // "03.36" is the one code added in 2010. It follows the e-series rule with "02.09.07"
            // and module number 82.
            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.36";
            productRelease.ProductName = "e/Ready Plus";
            productRelease.ReleaseCode = "02.09.07";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.37";
            productRelease.ProductName = "e/Ready Mono";
            productRelease.ReleaseCode = "02.09.07";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.38";
            productRelease.ProductName = "e/Ready Rete";
            productRelease.ReleaseCode = "02.09.07";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            productRelease = new ProductRelease();
            productRelease.ProductCode = "03.39";
            productRelease.ProductName = "e/Impresa - eSigip";
            productRelease.ReleaseCode = "02.09.07";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            // "04.10" keeps "04.03.03", matching the other module 30 codes.
            productRelease = new ProductRelease();
            productRelease.ProductCode = "04.10";
            productRelease.ProductName = "Duemila";
            productRelease.ReleaseCode = "04.03.03";
            productRelease.ModuleNumber = 30;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);

            // "02.10" moves with the Fiscale release to "02.09.07" and keeps module number 82.
            productRelease = new ProductRelease();
            productRelease.ProductCode = "02.10";
            productRelease.ProductName = "Elenchi IVA";
            productRelease.ReleaseCode = "02.09.07";
            productRelease.ModuleNumber = 82;
            this.productsReleases.Add(productRelease.ProductCode, productRelease);
        }

        // The first commit holds no table of the products and releases allowed for these years:
        // no product is known for them, so CheckProduct refuses every key.
        private void InitializeProductRelease_2012() { this.InitializeProductRelease(); }
        private void InitializeProductRelease_2013() { this.InitializeProductRelease(); }
        private void InitializeProductRelease_2014() { this.InitializeProductRelease(); }
        private void InitializeProductRelease_2015() { this.InitializeProductRelease(); }
        private void InitializeProductRelease_2016() { this.InitializeProductRelease(); }
        private void InitializeProductRelease_2017() { this.InitializeProductRelease(); }
        private void InitializeProductRelease_2018() { this.InitializeProductRelease(); }
        private void InitializeProductRelease_2019() { this.InitializeProductRelease(); }
        private void InitializeProductRelease_2020() { this.InitializeProductRelease(); }

        /// <summary>
        /// Builds an empty table, used by the switch default in Initialize and by each year method
        /// that delegates here. It replaces any table an earlier Initialize built, so no product
        /// code from a previous year stays allowed.
        /// </summary>
        private void InitializeProductRelease()
        {
            // A new empty instance is used, not a cleared one, so any reference to the old table
            // taken through other code keeps its old entries.
            this.productsReleases = new ProductsReleases();
        }
    }
}
