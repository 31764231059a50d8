/*
 * Holds process-wide session state as a lazily created singleton: the current company code, the
 * activation key, a sorted list of known companies, a module-activation flag and the working year.
 * It also derives file paths from the user's Documents folder and from an installation folder read
 * from the registry. CurrentYear is resolved in layers: first the cached field, then the persisted
 * setting, then the current calendar year, and every write goes back to the persisted settings.
 * The company list stays empty until LoadCompanyCodeCollection fills it, so FindCompanyInfoByCode
 * finds nothing before then. Spesometro stays false until Refresh is called.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;
using Microsoft.Win32;
using System.Collections.Specialized;
using BelriVel.eFiscali.Environment;
using System.IO;

namespace BelriVel.eFiscali.Environment
{
    public sealed class GlobalParam
    {
        static GlobalParam instance = null;
        static readonly object padlock = new object(); 
        #region Member variables

        private bool spesometro;
        private int currentYear;
        private string currentCompanyCode;
        private string actKey;

        private string installationPath;

        private List<CompanyInfo> companyInfoCollection;
        #endregion


        public static GlobalParam Instance
        {
            get
            {
                // The outer check skips the lock once the instance exists. The inner check stops
                // two threads that both saw null from each building an instance.
                if (instance == null)
                {
                    lock (padlock)
                    {
                        if (instance == null)
                        {
                            instance = new GlobalParam();
                        }
                    }
                }
                return instance;
            }
        }

        public string CurrentCompanyCode
        {
            get { return currentCompanyCode; }
            set { currentCompanyCode = value; }
        }

        public void Refresh(Connection connection, InfoSystem infoSystem)
        {
            // The result is cached in the field and is only re-evaluated on the next Refresh call,
            // so Spesometro reflects the connection and system info of the last call.
            spesometro = AlrilixActivationModules.Evaluate(new ModuleExpression("(12)&(!(11))"), connection, infoSystem);
        }

        public bool Spesometro
        {
            get { return spesometro; }
        }

        public int CurrentYear
        {
            get
            {
                // 0 means the year has not been resolved yet. It is also the default of the
                // persisted setting.
                if (currentYear  == 0 )
                {
                    if (EFiscaliSettings.CurrentYear > 0)
                    {
                        // Only the field is assigned here, because the value already comes from
                        // the persisted settings.
                        currentYear = EFiscaliSettings.CurrentYear;
                    }
                    else
                    {
                        // This goes through the property setter, not the field, so the calendar
                        // year is also saved. With a stored value of 0, the first read takes
                        // DateTime.Now.Year and persists it, and the next start finds it in the
                        // settings.
                        CurrentYear = DateTime.Now.Year;
                    }
                }

                return this.currentYear;
            }

            set 
            { 
                currentYear = value;
                // Each assignment triggers EFiscaliSettings' Save.
                EFiscaliSettings.CurrentYear = currentYear;
            }
        }

        public List<CompanyInfo> CompanyInfoCollection
        {
            get { return companyInfoCollection; }
        }

        /// <summary>
        /// Pairs codes and descriptions by index. The description collection must have at least as
        /// many entries as the codes, otherwise indexing it throws; any extra descriptions are
        /// ignored. The clear step makes a repeated load replace the list instead of appending to
        /// it.
        /// </summary>
        public void LoadCompanyCodeCollection(StringCollection companyCodes, StringCollection companyDescriptions)
        {
            companyInfoCollection.Clear();
            for (int i = 0; i < companyCodes.Count; i++)
            {
                companyInfoCollection.Add(new CompanyInfo(companyCodes[i], companyDescriptions[i]));
            }

            // The sort order comes from CompanyInfo.CompareTo, which compares codes ignoring case.
            companyInfoCollection.Sort();
        }

        public string ActKey
        {
            get { return actKey; }
            set { actKey = value; }
        }

        public string ExportPath
        {
            // SpecialFolder.Personal is the current user's Documents folder. ExportPath,
            // ReportPathOutput and FileAsciiImportPath all return this same folder.
            get { return System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal); }
        }

        public string ReportPathOutput
        {
            get { return System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal); }
        }

        public string Com3000ReportPath
        {
            // If InstallationPath is empty, Path.Combine returns the relative path
            // Reports\Com3000, which is then resolved against the process working directory.
            get { return Path.Combine(this.InstallationPath, "Reports", "Com3000"); }
        }

        public string BlackListReportPath
        {
            get { return Path.Combine(this.InstallationPath, "Reports", "Blacklist"); }
        }

        public string VATFileReportPath
        {
            get { return Path.Combine(this.InstallationPath, "Reports", "Liqiva"); }
        }

        public string VATDataFileReportPath
        {
            get { return Path.Combine(this.InstallationPath, "Reports", "DatiFatture"); }
        }

        public string FileAsciiImportPath
        {
            get { return System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal); }
        }

        public string InstallationPath
        {
            get
            {
                // An empty result is not kept as final: while the registry value is missing or
                // empty, every access reads the registry again.
                if (string.IsNullOrEmpty(installationPath))
                {
                    installationPath = GetInstallationPath();
                }

                return installationPath;
            }
        }

        public string VATAttachEedPath
        {
            // The second segment already contains a Windows backslash, so Path.Combine only has to
            // join it with the installation folder.
            get { return Path.Combine(this.InstallationPath, @"eed\ElenchiIVA"); }
        }

        public string XbrlEedPath
        {
            get { return Path.Combine(this.InstallationPath, @"eed\Xbrl"); }
        }

        public string BlacklistEedPath
        {
            get { return Path.Combine(this.InstallationPath, @"eed\Comunicazioni"); }
        }

        public string C3EedPath
        {
            get { return Path.Combine(this.InstallationPath, @"eed\Comunicazioni"); }
        }
        #region Constructor
        private GlobalParam()
        {
            // Pulire la proprietà relativa alla Company Code
            currentCompanyCode = string.Empty;

            // Pulire la proprietà relativa alla activation key
            actKey = string.Empty;

            companyInfoCollection = new List<CompanyInfo>();
        }
        #endregion

        /// <summary>
        /// Static and independent of CurrentYear: it always returns the calendar year after the
        /// current one.
        /// </summary>
        public static int GetVatYear()
        {
            return DateTime.Now.Year + 1;
        }

        public CompanyInfo FindCompanyInfoByCode(string companyCode)
        {
            // The result is a struct, so a miss returns CompanyInfo.Empty (empty code and
            // description) rather than null. The match uses case-sensitive string equality, while
            // the list is sorted case-insensitively.
            CompanyInfo retValue = CompanyInfo.Empty;
            foreach (CompanyInfo info in companyInfoCollection)
            {
                if (info.Code == companyCode)
                {
                    retValue = info;
                    break;
                }
            }
            return retValue;
        }

        private static string GetInstallationPath()
        {
            string retValue = string.Empty;

            // The key is opened read-only. OpenSubKey returns null when the key does not exist,
            // which leaves the result empty.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\BelriVel\e/fiscali_3"))
            {
                if (key != null)
                {
                    // If the Path value is missing, the default "" is returned. A value of a type
                    // other than string makes the cast throw.
                    retValue = (string)key.GetValue(@"Path", "");
                }
            }

            return retValue;
        }

        #region CompanyInfo
        /// <summary>
        /// A value type holding a company code and description. It orders by code so that the
        /// company list can be sorted.
        /// </summary>
        public struct CompanyInfo : IComparable
        {
            public static CompanyInfo Empty = new CompanyInfo(string.Empty, string.Empty);

            #region Member variables
            string description;
            string code;
            #endregion

            #region Constructors
            /// <summary>
            /// CompanyInfo
            /// </summary>
            /// <param name="companyCode">string</param>
            /// <param name="companyDescription">string</param>

            public CompanyInfo(string companyCode, string companyDescription)
            {
                code = companyCode;
                description = companyDescription;
            }
            #endregion

            #region Object Overrides
            public override string ToString()
            {
                // Produces text such as "001 - Main office". Null fields print as empty because
                // the properties are used here.
                return string.Format("{0} - {1}", Code, Description);
            }

            public override int GetHashCode()
            {
                return code.GetHashCode();
            }
            #endregion

            #region IComparable Members

            public int CompareTo(object obj)
            {
                // Both checks run before the unboxing cast, so a null argument or an argument of
                // another type raises an argument exception instead of a cast failure.
                if (obj == null)
                {
                    throw new ArgumentNullException("CompanyInfo.CompareTo");
                }

                if (GetType() != obj.GetType())
                {
                    throw new ArgumentException("CompanyInfo.CompareTo:obj non è del tipo giusto");
                }
                CompanyInfo converted = (CompanyInfo)obj;
                // Compares the raw code fields using the current culture and ignoring case, so
                // "abc" and "ABC" compare as 0. A null code sorts before any non-null code.
                return string.Compare(code, converted.code, true);
            }

            #endregion

            /// <summary>
            /// Code
            /// </summary>
            public string Code
            {
                get
                {
                    // A default(CompanyInfo) has null fields. The getters turn them into empty
                    // strings so that callers never receive null.
                    if (code == null)
                        return string.Empty;
                    return code;
                }
                set { code = value; }
            }

            /// <summary>
            /// Description
            /// </summary>
            public string Description
            {
                get
                {
                    if (description == null)
                        return string.Empty;
                    return description;
                }
                set { description = value; }
            }
        }
        #endregion

    }
}
