using System;
using System.Drawing;
using BelriVel.Framework.CommonControls;
using Microsoft.Win32;

namespace BelriVel.Framework.UserInterfaces.BaseForm
{
    /// <summary>
    /// Salva e legge le impostazioni di layout di un controllo (la sua forma testo: ToString/FromString)
    /// per la form identificata, nel registry dell'utente.
    /// </summary>
    internal class UserSettingsManager<T> : IMediaSaver<T>
        where T : class, IBaseInfoControl<T>, new()
    {
        private const string RootKey = @"Software\BelriVel\Framework\UserSettings";

        private readonly string keyName;
        private readonly string valueName;

        public UserSettingsManager(IProvidesConnectionInfosystem owner, string controlName, StorageMedia storageMedia)
        {
            if (storageMedia != StorageMedia.Registry)
                throw new NotSupportedException(storageMedia.ToString());
            keyName = string.Format(@"{0}\{1}\{2}", RootKey, owner == null ? string.Empty : owner.Identity, typeof(T).Name);
            valueName = controlName;
        }

        /// <summary>Impostazioni di una form, distinte per risoluzione dello schermo.</summary>
        public UserSettingsManager(IProvidesConnectionInfosystem owner, StorageMedia storageMedia, Size screenSize)
            : this(owner, string.Format("{0}x{1}", screenSize.Width, screenSize.Height), storageMedia)
        {
        }

        public void Save(T infoToSerialize)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName))
            {
                if (infoToSerialize == null)
                    key.DeleteValue(valueName, false);
                else
                    key.SetValue(valueName, infoToSerialize.ToString());
            }
        }

        public T Load()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName))
            {
                string value = key == null ? null : key.GetValue(valueName) as string;
                if (string.IsNullOrEmpty(value))
                    return null;
                T info = new T();
                info.FromString(value);
                return info;
            }
        }

        public void Dispose()
        {
        }
    }
}
