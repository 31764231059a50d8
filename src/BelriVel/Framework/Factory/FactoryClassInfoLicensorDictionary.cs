using System;
using System.Collections.Generic;

namespace BelriVel.Framework.Factory
{
    /// <summary>
    /// Per ogni classe di partenza, la specializzazione globale e quelle per licenziatario.
    /// </summary>
    [Serializable]
    internal class FactoryClassInfoLicensorDictionary
    {
        [Serializable]
        private class Specializations
        {
            public FactoryClassInfo Global;
            public readonly FactoryStringDictionary Licensors = new FactoryStringDictionary();

            public bool IsEmpty
            {
                get { return Global == null && !Licensors.ContainsLicensorsSpecializations; }
            }
        }

        private readonly Dictionary<string, Specializations> classes = new Dictionary<string, Specializations>();

        public void Reset()
        {
            classes.Clear();
        }

        public bool HasSpecialization(string classCode)
        {
            return classCode != null && classes.ContainsKey(classCode);
        }

        private Specializations GetOrAdd(string classCode)
        {
            Specializations specializations;
            if (!classes.TryGetValue(classCode, out specializations))
            {
                specializations = new Specializations();
                classes.Add(classCode, specializations);
            }
            return specializations;
        }

        private void RemoveIfEmpty(string classCode, Specializations specializations)
        {
            if (specializations.IsEmpty)
            {
                classes.Remove(classCode);
            }
        }

        public void AddGlobalSpecialization(string classCode, string substitutiveClass, string substitutiveAssembly)
        {
            GetOrAdd(classCode).Global = new FactoryClassInfo(substitutiveClass, substitutiveAssembly);
        }

        public void RemoveGlobalSpecialization(string classCode)
        {
            Specializations specializations;
            if (classCode != null && classes.TryGetValue(classCode, out specializations))
            {
                specializations.Global = null;
                RemoveIfEmpty(classCode, specializations);
            }
        }

        /// <summary>
        /// La specializzazione globale; in sua assenza quella dell'unico licenziatario che ne ha una.
        /// </summary>
        public FactoryClassInfo GetSpecialization(string classCode)
        {
            Specializations specializations;
            if (classCode == null || !classes.TryGetValue(classCode, out specializations))
            {
                return null;
            }
#pragma warning disable 618
            if (specializations.Global == null && specializations.Licensors.HasOnlyOneLicensorSpecialization)
            {
                return specializations.Licensors.GetFirstLicensorSpecialization();
            }
#pragma warning restore 618
            return specializations.Global;
        }

        /// <summary>
        /// La specializzazione del licenziatario; in sua assenza quella globale.
        /// </summary>
        public FactoryClassInfo GetSpecialization(string classCode, string licensorCode)
        {
            Specializations specializations;
            if (classCode == null || !classes.TryGetValue(classCode, out specializations))
            {
                return null;
            }
            if (!string.IsNullOrEmpty(licensorCode) && specializations.Licensors.ContainsLicensorSpecialization(licensorCode))
            {
                return specializations.Licensors.GetLicensorSpecialization(licensorCode);
            }
            return specializations.Global;
        }

        public void AddLicensorSpecialization(string classCode, string substitutiveClass, string substitutiveAssembly, string licensorCode)
        {
            Specializations specializations = GetOrAdd(classCode);
            if (specializations.Licensors.ContainsLicensorSpecialization(licensorCode))
            {
                specializations.Licensors.ChangeLicensorSpecialization(substitutiveClass, substitutiveAssembly, licensorCode);
            }
            else
            {
                specializations.Licensors.AddLicensorSpecialization(substitutiveClass, substitutiveAssembly, licensorCode);
            }
        }

        public void RemoveLicensorSpecialization(string classCode, string licensorCode)
        {
            Specializations specializations;
            if (classCode != null && classes.TryGetValue(classCode, out specializations))
            {
                if (specializations.Licensors.ContainsLicensorSpecialization(licensorCode))
                {
                    specializations.Licensors.RemoveLicensorSpecialization(licensorCode);
                }
                RemoveIfEmpty(classCode, specializations);
            }
        }
    }
}
