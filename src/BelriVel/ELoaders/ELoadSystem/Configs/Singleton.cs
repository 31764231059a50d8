using System;

namespace BelriVel.ELoaders.ELoadSystem.Configs
{
    /// <summary>
    /// One instance of T for the whole process (type repository, settings manager, system log writer).
    /// </summary>
    public static class Singleton<T> where T : new()
    {
        private static readonly object _lock = new object();
        private static T _instance;
        private static bool _created;

        public static T Instance
        {
            get
            {
                lock (_lock)
                {
                    if (!_created)
                    {
                        _instance = new T();
                        _created = true;
                    }
                    return _instance;
                }
            }
        }
    }
}
