/*
 * Detaches every handler from three static events on Infragistics types and empties three internal
 * dictionaries of a non-public accessible-text manager, all through reflection. ClearEventBinding
 * walks the holder array: each holder has already looked up a private static delegate field and
 * the public event it backs, and it removes each delegate in that field through the event. It then
 * calls the nested cleaner. The cleaner's static constructor found the manager type, read its
 * static Instance and stored the three ListDictionary objects once, so each later call only clears
 * them.
 */
using System;
using System.Collections.Specialized;
using System.Reflection;
using Infragistics.Win;
using Infragistics.Win.AppStyling;

namespace BelriVel.Framework.BaseControls
{
    public class InfragisticsCleaner
    {
        /// <summary>
        /// Each entry pairs a type with the private static field holding its delegate and with its
        /// public event name; both are looked up when this static array is initialized.
        /// </summary>
        private static readonly StaticPropertyHolder[] properyHolders = new[]
                                                                     {
                                                                         new StaticPropertyHolder(typeof(StyleManager), "styleChangedDelegate", "StyleChanged"), 
                                                                         new StaticPropertyHolder(typeof(Office2007ColorTable), "colorSchemeChanged", "ColorSchemeChanged"),
                                                                         new StaticPropertyHolder(typeof(XPThemes), "themeChangedDelegate", "ThemeChanged"),
                                                                     };
        /// <summary>
        /// Clears all system event hooks that may cause memory leaks (I.E. Office2007ColorTable ColorSchemeChanged)
        /// </summary>
        public static void ClearEventBinding()
        {
            foreach (StaticPropertyHolder holder in properyHolders)
            {
                holder.ClearEvents();
            }

            // Runs after the event handlers are removed; the first call triggers the nested
            // class's static constructor, so a reflection failure there surfaces here as a
            // TypeInitializationException.
            AcessibleTextManagerCleaner.CleanDictionaries();
        }
       
        private class AcessibleTextManagerCleaner
        {
            /// <summary>
            /// Single instance built by the static constructor; CleanDictionaries works only
            /// through it, so the type scan and property lookups happen once.
            /// </summary>
            private static readonly AcessibleTextManagerCleaner cleaner;

            /// <summary>
            /// Dictionaries returned by the manager's properties at construction, stored in the
            /// same order as the property names passed in.
            /// </summary>
            private readonly ListDictionary[] dictionaries;

            static AcessibleTextManagerCleaner()
            {
                string[] dictionaryProperties = new string[] { "SubclassList", "ControlList", "EditorList" };
                cleaner = new AcessibleTextManagerCleaner(GetAccesibleTextManagerType(), dictionaryProperties);
            }

            private AcessibleTextManagerCleaner(Type accessibleTextManagerType, string[] dictionaryPropertyNames)
            {
                // Instance is a non-public static property, so GetValue gets a null target and an
                // empty index array.
                PropertyInfo instanceProperty = accessibleTextManagerType.GetProperty("Instance", BindingFlags.Static | BindingFlags.NonPublic);

                object instance = instanceProperty.GetValue(null, new object[0]);

                dictionaries = new ListDictionary[dictionaryPropertyNames.Length];

                for (int index = 0; index < dictionaryPropertyNames.Length; index++)
                {
                    dictionaries[index] = ReflectListDictionary(dictionaryPropertyNames[index], instance, accessibleTextManagerType);
                }
            }

            public static void CleanDictionaries()
            {
                foreach (ListDictionary dictionary in cleaner.dictionaries)
                {
                    dictionary.Clear();
                }
            }

            /// <summary>
            /// Reads a non-public instance property from the given instance and casts the result; a
            /// value of another type makes the cast throw InvalidCastException.
            /// </summary>
            private static ListDictionary ReflectListDictionary(string propertyName, object instance, Type type)
            {
                PropertyInfo property = type.GetProperty(propertyName, BindingFlags.Instance | BindingFlags.NonPublic);
                ListDictionary dictionary = (ListDictionary)property.GetValue(instance, new object[0]);
                return dictionary;
            }

            /// <summary>
            /// Scans every type in the assembly that holds EditorWithMask and returns the first
            /// whose name contains AccessibleTextManager, or null when none does.
            /// </summary>
            private static Type GetAccesibleTextManagerType()
            {
                Assembly assembly = Assembly.GetAssembly(typeof(EditorWithMask));

                Type[] types = assembly.GetTypes();

                Type hasType = null;
                foreach (Type type in types)
                {
                    if (type.Name.IndexOf("AccessibleTextManager") != -1)
                    {
                        hasType = type;
                        break;
                    }
                }

                return hasType;
            }
        }

        /// <summary>
        /// Binds one static event to its backing field at construction so that ClearEvents can
        /// later remove whatever handlers that field currently holds.
        /// </summary>
        private class StaticPropertyHolder
        {
            private readonly FieldInfo field;
            private readonly EventInfo eventInfo;

            public StaticPropertyHolder(Type type, string delegateFieldName, string eventName)
            {
                this.field = type.GetField(delegateFieldName, BindingFlags.Static | BindingFlags.NonPublic);
                this.eventInfo = type.GetEvent(eventName);
            }

            public void ClearEvents()
            {
                // The field is static, so null is the target; a null delegate means no handler is
                // attached and nothing is removed.
                Delegate eventDelegate = field.GetValue(null) as Delegate;
                if (eventDelegate != null)
                {
                    // Each delegate in the invocation list is removed separately through the
                    // event's remove accessor, with a null target because the event is static.
                    Delegate[] delegates = eventDelegate.GetInvocationList();
                    foreach (Delegate @delegate in delegates)
                    {
                        eventInfo.RemoveEventHandler(null, @delegate);
                    }
                }
            }
        }
    }
}
