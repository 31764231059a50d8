using System;
using System.IO;
using System.Threading;

namespace BelriVel.Desktop.PackageInterface
{
    /// <summary>
    /// Classe di servizio che si occupa di comporre il "Fully Qualified Name" dei pacchetti utilizzati nel 
    /// processi di auto update. La classe inoltre si occupa di comporre il nome della directory in cui i 
    /// pacchetti devono essere salvati e "crearla" se non esiste. 
    /// </summary>
    public static class PackageNameBuilder
    {
        /// <summary>
        /// Il nome della directory dei pacchetti.
        /// </summary>
        public static readonly string NamePackagesFolder = "DesktopPackages";

        /// <summary>
        /// Lock pad per la "sincronizzazione" dell'accesso al file system.
        /// </summary>
        private static readonly object lockpad = new object();

        /// <summary>
        /// Compone il "Fully Qualified Name" del pacchetto specificato.
        /// </summary>
        /// <param name="packageId">Il nome del pacchetto</param>
        /// <param name="basePath">Il percorso della cartella dei pacchetti sul file system.</param>
        /// <returns>Una stringa univoca che rappresenta il percorso completo di un pacchetto di auto update.</returns>
        public static string BuildPackageName(string packageId, string basePath = "")
        {
            // With basePath @"C:\data" and id "pkg", this gives C:\data\DesktopPackages\pkg.desk.
            // With the default empty basePath, the path is relative to the current directory.
            var packageFolder = BuildPackageFolder(basePath);
            return Path.Combine(packageFolder, PackageName(packageId));
        }

        public static string BuildPackageNameCrc(string packageId, string basePath = "")
        {
            var packageFolder = BuildPackageFolder(basePath);
            return Path.Combine(packageFolder, PackageNameCrc(packageId));
        }

        public static string BuildPackageNameConfig(string packageId, string basePath = "")
        {
            var packageFolder = BuildPackageFolder(basePath);
            // The local config file is "pkg.desk.config", while BuildPackageUrlConfig points at
            // "pkgConfig.desk". The two names differ.
            return Path.Combine(packageFolder, PackageNameConfigDst(packageId));
        }

        public static Uri BuildPackageUrl(string packageId, Uri baseUrl)
        {
            return BuildUrl(baseUrl, PackageName(packageId));
        }

        public static Uri BuildPackageUrlCrc(string packageId, Uri baseUrl)
        {
            return BuildUrl(baseUrl, PackageNameCrc(packageId));
        }

        public static Uri BuildPackageUrlConfig(string packageId, Uri baseUrl)
        {
            return BuildUrl(baseUrl, PackageNameConfig(packageId));
        }

        public static string BuildDownloadFolder()
        {
            // Only composes the path; nothing here creates the folder.
            var dataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            return Path.Combine(dataFolder, "BelriVel");
        }

        public static string TryCreatePackageFolder(string basePath = "")
        {
            var packageFolder = BuildPackageFolder(basePath);
            // Rechecked inside the lock so concurrent callers in this process create the folder
            // once. The lock does not cover other processes.
            if (!Directory.Exists(packageFolder))
            {
                lock (lockpad)
                {
                    if (!Directory.Exists(packageFolder))
                    {
                        Directory.CreateDirectory(packageFolder);
                    }
                }
            }

            return packageFolder;
        }

        private static Uri BuildUrl(Uri baseUrl, string fileName)
        {
            // The relative path starts with baseUrl's own rooted path, so combining replaces the
            // base path rather than appending it a second time.
            var relativeUri = new Uri(
                Path.Combine(baseUrl.LocalPath, NamePackagesFolder, fileName),
                UriKind.Relative);

            Uri url;
            // Returns null when the combination fails, so callers must handle a null Uri.
            return Uri.TryCreate(baseUrl, relativeUri, out url) ?
                url : 
                null;
        }

        private static string PackageName(string packageId)
        {
            const string PackageFileExtension = @"desk";
            return packageId + "." + PackageFileExtension;
        }

        private static string PackageNameCrc(string packageId)
        {
            const string PackageFileExtension = @"crc";
            return packageId + "." + PackageFileExtension;
        }

        private static string PackageNameConfig(string packageId)
        {
            const string PackageFileExtension = @"Config.desk";
            return packageId + PackageFileExtension;
        }

        private static string PackageNameConfigDst(string packageId)
        {
            const string PackageFileExtension = ".desk.config";
            return packageId + PackageFileExtension;
        }

        private static string BuildPackageFolder(string basePath = "")
        {
            return Path.Combine(basePath, NamePackagesFolder);
        }
    }
}
