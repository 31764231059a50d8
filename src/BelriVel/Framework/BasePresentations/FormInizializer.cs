/*
 * Keeps one lazily created instance, built by the factory with the connection from the first
 * Instance call. Later connections are ignored until Clean drops the instance. Initialize is an
 * empty hook that subclasses can override.
 */
using BelriVel.Framework.Connections;
using BelriVel.Framework.Factory;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.Framework.BasePresentations
{
    public class FormInizializer
    {
        private static FormInizializer _instance;

        public static FormInizializer Instance(Connection connection)
        {
            if (_instance == null)
            {
                _instance = Factory.Factory.CreateInstance<FormInizializer>(connection, null);
            }
            return _instance;
        }

        public static void Clean()
        {
            _instance = null;
        }

        public virtual void Initialize(BaseForm form)
        {

        }
    }
}
