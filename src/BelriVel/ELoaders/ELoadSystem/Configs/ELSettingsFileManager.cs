using System;
using System.IO;
using System.Xml.Serialization;

namespace BelriVel.ELoaders.ELoadSystem.Configs
{
    /// <summary>
    /// Reads the loader's settings file (the type registered by RegisterConfigType, named after the
    /// registered SystemConfig) once; with no file the settings are the defaults of ResetConfiguration.
    /// </summary>
    public class ELSettingsFileManager
    {
        private Type _configType;
        private BaseLoadSettings _info;

        public void RegisterConfigType(Type configType)
        {
            _configType = configType;
            _info = null;
        }

        public BaseLoadSettings BaseInfo
        {
            get
            {
                if (_info == null)
                    _info = Load();
                return _info;
            }
        }

        public T Info<T>() where T : BaseLoadSettings
        {
            return (T)BaseInfo;
        }

        public String SettingsFile
        {
            get { return Singleton<EloadersTypeRepository>.Instance.GetRegTypeInstance<SystemConfig>().SettingsFile; }
        }

        public void Save()
        {
            using (FileStream fs = File.Create(SettingsFile))
                new XmlSerializer(BaseInfo.GetType()).Serialize(fs, BaseInfo);
        }

        private BaseLoadSettings Load()
        {
            Type type = _configType ?? typeof(BaseLoadSettings);
            string file = SettingsFile;
            BaseLoadSettings info;
            if (File.Exists(file))
            {
                using (FileStream fs = File.OpenRead(file))
                    info = (BaseLoadSettings)new XmlSerializer(type).Deserialize(fs);
            }
            else
                info = (BaseLoadSettings)Activator.CreateInstance(type);
            if (!Path.IsPathRooted(info.Loading.LogsFolder))
                info.Loading.LogsFolder = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(file)), info.Loading.LogsFolder);
            return info;
        }
    }
}
