using System;

namespace BelriVel.Framework.Serialization
{
    /// <summary>
    /// Maps type and assembly names recorded by older builds onto current ones during
    /// BinaryFormatter deserialization.
    /// </summary>
    public static class CommonSerializationBinder
    {
        // ******************************************************************************
        // Riferimento alla versione corrente
        // ******************************************************************************
        private const string versionNew = "Version=4.2.0.0";

        // ******************************************************************************
        // Tipo di versioni (solo quelle che contengono modifiche "strutturali" che
        // causano problemi con la serializzazione). Ogni nuova versione va aggiunta al
        // vettore.
        // ******************************************************************************
        private static readonly string[] versionOld = 
        {
            "Version=2.5.0.0",
            "Version=2.8.0.0",
            "Version=2.8.0.1",
            "Version=2.8.0.2",
            "Version=2.8.0.3",
            "Version=2.8.0.4",
            "Version=2.8.0.5",
            "Version=2.8.0.6",
            "Version=2.8.0.7",
            "Version=2.8.0.8",
            "Version=2.9.0.0",
            "Version=3.0.0.0",
            "Version=3.0.0.1",
            "Version=3.0.0.2",
            "Version=3.0.0.3",
            "Version=3.1.0.0",
            "Version=4.0.0.0",
            "Version=4.1.0.0"
        };

        // ******************************************************************************
        // Tipi rinominati (casi eccezionali).
        // ******************************************************************************
        private static readonly string[,] rename = 
        { 
            {
                // Old namespace
                "BelriVel.Framework.QueryBuilder.MenuLeafDictionary",
                
                // New namespace
                "BelriVel.Framework.Menu.MenuLeafDictionary", 
                
                // New assembly (or null if not renamed)
                null
            },
            {
                // Old namespace
                "BelriVel.Framework.QueryBuilder.MenuLeafElement",
                
                // New namespace
                "BelriVel.Framework.Menu.MenuLeafElement", 
                
                // New assembly (or null if not renamed)
                null
            },
            {
                // Old namespace
                "BelriVel.Framework.QueryBuilder.ElaborationLeafData",
                
                // New namespace
                "BelriVel.Framework.Menu.ProcessLeafData", 
                
                // New assembly (or null if not renamed)
                null
            },
            {
                // Old namespace
                "BelriVel.Framework.Elaboration.ElaborationLeafData",
                
                // New namespace
                "BelriVel.Framework.Menu.ProcessLeafData", 
                
                // New assembly (or null if not renamed)
                null
            },
            {
                // Old namespace
                "BelriVel.Framework.Process.ElaborationLeafData",
                
                // New namespace
                "BelriVel.Framework.Menu.ProcessLeafData", 
                
                // New assembly (or null if not renamed)
                null
            },
            {
                // Old namespace
                "BelriVel.Framework.Process.ExternalCmdLeafData",
                
                // New namespace
                "BelriVel.Framework.Menu.ExternalCmdLeafData", 
                
                // New assembly (or null if not renamed)
                null
            },
            {
                // Old namespace
                "BelriVel.Framework.Process.ExternalCmd",
                
                // New namespace
                "BelriVel.Framework.Menu.ExternalCmd", 
                
                // New assembly (or null if not renamed)
                null
            },
            {
                // Old namespace
                "BelriVel.Framework.DataProvider.AlrilixDbTypes",
                
                // New namespace
                "BelriVel.Framework.BaseTypes.AlrilixDbTypes", 
                
                // New assembly (or null if not renamed)
                null
            },
            {
                // Old namespace
                "BelriVel.eSigip.Enumerators.OnOffIndicatorType",
                
                // New namespace
                "BelriVel.Framework.W2F.OnOffIndicatorType",  
                
                // New assembly (or null if not renamed)
                "BelriVel.Framework.W2F.Queue, " + versionNew +", Culture=neutral, PublicKeyToken=e54686b6836beb22"
            }
        };

        /// <summary>
        /// Only names mentioning BelriVel are rewritten. Anything else goes to Type.GetType
        /// unchanged, and an unresolvable name returns null.
        /// </summary>
        public static Type BindToType(string assemblyName, string typeName)
        {
            // Ri-mappa il namespace per i casi in cui è stato ridenominato (casi che non sono gestiti generalmente).
            if (typeName.Contains("BelriVel") || assemblyName.Contains("BelriVel"))
            {
                // Names that already carry the current version skip all remapping, so rename
                // entries only affect data from older builds.
                if (!assemblyName.Contains(versionNew))
                { 
                    // Matching uses substrings, so an entry also rewrites longer names that start
                    // with it, and names nested inside generic argument lists.
                    for (int i = 0; i < rename.GetLength(0); i++)
                    {
                        if (typeName.Contains(rename[i, 0]))
                        {
                            typeName = typeName.Replace(rename[i, 0], rename[i, 1]);
                            // A non-null third column replaces the whole assembly name, version
                            // included.
                            if (rename[i, 2] != null)
                                assemblyName = rename[i, 2];
                        }
                    }

                    // I framework ALRILIX possono essere cambiati chiaramente anche da una versione all'altra, 
                    // quindi il versioning deve essere ricondotto a quello corrente.
                    for (int i = 0; i < versionOld.Length; i++)
                    {
                        if (assemblyName.Contains(versionOld[i]))
                            assemblyName = assemblyName.Replace(versionOld[i], versionNew);
                        if (typeName.Contains(versionOld[i]))
                            typeName = typeName.Replace(versionOld[i], versionNew);
                    }
                }
            }

            // Builds an assembly-qualified name in the form "Type, Assembly".
            string completTypeName = string.Format("{0}, {1}", typeName, assemblyName);
            return Type.GetType(completTypeName);
        }
    }
}
