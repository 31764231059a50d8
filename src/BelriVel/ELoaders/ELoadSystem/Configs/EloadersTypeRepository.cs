using System;
using System.Collections.Generic;

namespace BelriVel.ELoaders.ELoadSystem.Configs
{
    /// <summary>
    /// Types a loader application registers at start (its system settings, its loading factory):
    /// the loaders' framework asks here for the instance of the registered type that is a T.
    /// </summary>
    public class EloadersTypeRepository
    {
        private readonly List<Type> _types = new List<Type>();
        private readonly Dictionary<Type, object> _instances = new Dictionary<Type, object>();

        public void RegisterType(Type type)
        {
            lock (_types)
            {
                if (!_types.Contains(type))
                    _types.Add(type);
            }
        }

        public T GetRegTypeInstance<T>() where T : class
        {
            lock (_types)
            {
                Type type = _types.Find(t => typeof(T).IsAssignableFrom(t));
                if (type == null)
                    throw new InvalidOperationException("No registered type for " + typeof(T).FullName + ".");
                object instance;
                if (!_instances.TryGetValue(type, out instance))
                {
                    instance = Activator.CreateInstance(type);
                    _instances.Add(type, instance);
                }
                return (T)instance;
            }
        }
    }
}
