/*
 * Stores and retrieves per-environment behavior settings. BehaviorService derives an id from a
 * connection and info system, looks the settings up in the BehaviorsRepository singleton, creates
 * and registers fresh settings when the lookup fails, and saves after updates. BehaviorSettings
 * keeps its data in a BehaviorSettingsData object with one list per element kind (colors, keys,
 * bools, ints, floats, fonts, other). It mirrors that data in two lookup dictionaries keyed by
 * base id: one by element id, and one by key value for key elements. Element writes go through
 * SetElement, which updates the typed list and then the dictionaries so both views stay in step,
 * and reads follow an element's inherit link to another element's value or null flag.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Log;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Behaviors;
using System.ComponentModel;
using System.ServiceModel;
using System.Net.Security;
using System.ServiceModel.Description;
using System.Drawing;
using System.Windows.Forms;

namespace BelriVel.Framework.Behaviors
{
    /// <summary>
    /// Provides the object used when saving and loading behavior from the repository.
    /// </summary>
    public class BehaviorService : MarshalByRefObject
    {
        #region Public methods

        /// <summary>
        /// Gets the behavior object the given enviroment from the behavior repository.
        /// </summary>
        /// <param name="connection">The connection is the AlrilixUI enviroment which can be a ToolboxSettings object or an EventImplSettings object.</param>
        /// <param name="infoSystem">The system is the name of the system which is used to access the AlrilixUI enviroment.</param>
        /// <returns>A valid behavior settings for the given enviroment.</returns>
        public static BehaviorSettings GetBehavior(Connection connection, InfoSystem infoSystem)
        {
            // The id is derived once here and used for the lookup. SafeGetBehavior falls back to
            // creating and registering a new behavior, so callers get an object instead of a
            // lookup failure.
            string behaviorId = GetBehavoirId(connection, infoSystem);
            return SafeGetBehavior(behaviorId);
        }

        /// <summary>
        /// Sets the behavior object in the given enviroment is in the behavior repository.
        /// </summary>
        /// <param name="connection">The connection is the AlrilixUI enviroment which can be a ToolboxSettings object or an EventImplSettings object.</param>
        /// <param name="infoSystem">The system is the name of the system which is used to access the AlrilixUI enviroment.</param>
        /// <param name="settings">The settings is the behavior object. It replaces the current exist settings.</param>
        public static void SetBehavoir(Connection connection, InfoSystem infoSystem, BehaviorSettings settings)
        {
            // A null settings argument is ignored: nothing is added, copied or saved.
            if (settings != null)
            {
                string behaviorId = GetBehavoirId(connection, infoSystem);

                // When no behavior has this id yet, the caller's own settings instance is
                // registered directly, so later changes the caller makes to that instance are seen
                // through the repository.
                if (!BehaviorsRepository.Instance.ExistBehavior(behaviorId))
                {
                    BehaviorsRepository.Instance.AddBehavior(settings);
                }
                else
                {
                    // When one exists, its contents are overwritten in place instead of swapping
                    // the instance, so any holder of the stored object sees the new values.
                    // CopyFrom also takes the Id from the source, because Id is kept inside the
                    // copied data.
                    SafeGetBehavior(behaviorId).CopyFrom(settings);
                }
                  
                // Saving happens in both branches, after the repository holds the final state for
                // this id.
                BehaviorsRepository.Instance.SaveById(behaviorId);
            }
        }

        /// <summary>
        /// Creates a default behavior or resets an existing one to default value in the given enviroment.
        /// </summary>
        /// <param name="connection">The connection is the AlrilixUI enviroment which can be a ToolboxSettings object or an EventImplSettings object.</param>
        /// <param name="infoSystem">The system is the name of the system which is used to access the AlrilixUI enviroment.</param>
        /// <returns>A valid default behavior for the given enviroment.</returns>
        public static BehaviorSettings RestDefaultBehavior(Connection connection, InfoSystem infoSystem)
        {
            BehaviorSettings retval;
            string behaviorId = GetBehavoirId(connection, infoSystem);

            // An existing behavior is reset in place, keeping the same instance for anyone holding
            // it; otherwise a new one is created and registered. Neither branch calls SaveById, so
            // the result is not persisted by this method.
            if (BehaviorsRepository.Instance.ExistBehavior(behaviorId))
            {
                retval = SafeGetBehavior(behaviorId);
                retval.Reset();
            }
            else
            {
                // AddBehavior registers the new instance so that ExistBehavior and lookups find it
                // on later calls.
                retval = BehaviorsRepository.NewBehavior(behaviorId);

                BehaviorsRepository.Instance.AddBehavior(retval);
            }

            return retval;
        }

        /// <summary>
        /// Builds the behavoir id from two given parameters.
        /// </summary>
        /// <param name="connection">The connection is the AlrilixUI enviroment which can be a ToolboxSettings object or an EventImplSettings object.</param>
        /// <param name="infoSystem">The system is the name of the system which is used to access the AlrilixUI enviroment.</param>
        /// <returns>The behavoir id.</returns>
        public static string GetBehavoirId(Connection connection, InfoSystem infoSystem)
        {
            // Every id used by the other methods of this class comes from here, so changing how
            // the id is built changes which stored behavior each connection and system pair maps
            // to.
            return String.Empty;
        }

        #endregion Public methods

        #region Private methods

        private static BehaviorSettings SafeGetBehavior(string behaviorId)
        {
            BehaviorSettings retval = null;

            // Any exception from the repository lookup is treated the same as a missing behavior,
            // so a failing lookup yields a newly created behavior instead of an error.
            try
            {
                retval = BehaviorsRepository.Instance.GetBehaviorById(behaviorId);
            }
            catch (Exception)
            {
                retval = null;
            }

            // if the behavior is null em if not exit in the repository --> create and save it
            if (retval == null)
            {
                // The new behavior is only added to the repository; no SaveById call follows in
                // this method.
                retval = BehaviorsRepository.NewBehavior(behaviorId);

                BehaviorsRepository.Instance.AddBehavior(retval);
            }

            return retval;
        }

        #endregion Private methods
    }

    /// <summary>
    /// Provides the object users interface to behavior settings.
    /// </summary>
    public class BehaviorSettings
    {
        #region members

        /// <summary>
        /// Backing store holding one list per element kind plus the Id. This is what gets copied,
        /// while the two dictionaries below are indexes rebuilt from it.
        /// </summary>
        internal BehaviorSettingsData behaviorData;
        /// <summary>
        /// Index from base id to element id to element, used by every lookup by name.
        /// </summary>
        private Dictionary<string, Dictionary<string, BehaviorElement>> behaviorDataDictionary;
        /// <summary>
        /// Reverse index from base id to key value to element, filled only for BehaviorKey
        /// elements; base ids without key elements get an empty inner dictionary.
        /// </summary>
        private Dictionary<string, Dictionary<object, BehaviorElement>> behaviorIdDictionary;

        /// <summary>
        /// One API object per area, each constructed with a reference back to this instance.
        /// </summary>
        private GeneralBehavior general;
        private LookupBehavior lookup;
        private GridQueryBehavior gridQuery;
        private DocumentFormBehavior documentForm;
        private BatchProcessingFormBehavior batchProcessingForm;
        private GridDataBehavior gridData;
        private MenuBehavior menu;

        #endregion members

        #region constructors

        public BehaviorSettings()
            : this(String.Empty)
        { }

        public BehaviorSettings(string behaviorId)
        {
            // The indexes and data object are created before the area objects, so the instance is
            // fully usable by the time it is passed to their constructors.
            behaviorDataDictionary = new Dictionary<string, Dictionary<string, BehaviorElement>>();
            behaviorIdDictionary = new Dictionary<string, Dictionary<object, BehaviorElement>>();
            behaviorData = new BehaviorSettingsData();

            general = new GeneralBehavior(this);
            lookup = new LookupBehavior(this);
            gridQuery = new GridQueryBehavior(this);
            documentForm = new DocumentFormBehavior(this);
            batchProcessingForm = new BatchProcessingFormBehavior(this);
            gridData = new GridDataBehavior(this);
            menu = new MenuBehavior(this);

            // Id is set last and is stored inside behaviorData, not in a field of this class.
            Id = behaviorId;
        }

        // private so port will be no duplication of data
        private void AddToDictionary(BehaviorElement element)
        {
            // The first element for a base id creates both inner dictionaries together, so
            // behaviorIdDictionary[element.BaseId] further down always exists.
            if (!behaviorDataDictionary.ContainsKey(element.BaseId))
            {
                behaviorDataDictionary.Add(element.BaseId, new Dictionary<string, BehaviorElement>());
                behaviorIdDictionary.Add(element.BaseId, new Dictionary<object, BehaviorElement>());
            }

            Dictionary<string, BehaviorElement> baseIdDictionary = behaviorDataDictionary[element.BaseId];

            // An element with an already indexed ElementId replaces the old one in the index; the
            // typed lists are not touched here.
            if (baseIdDictionary.ContainsKey(element.ElementId))
            {
                baseIdDictionary[element.ElementId] = element;
            }
            else
            {
                baseIdDictionary.Add(element.ElementId, element);
            }

            if (element is BehaviorKey)
            {
                Dictionary<object, BehaviorElement> elementIdDictionary = behaviorIdDictionary[element.BaseId];

                // Before re-indexing, the entry pointing at an element with the same ElementId is
                // removed, so changing a key's value drops its old value from the reverse map. The
                // loop breaks right after Remove, so it stops enumerating the dictionary it has
                // just modified.
                foreach (KeyValuePair<object, BehaviorElement> keyElement in elementIdDictionary)
                {
                    if (keyElement.Value.ElementId == element.ElementId)
                    {
                        elementIdDictionary.Remove(keyElement.Key);
                        break;
                    }
                }

                // If another key element already uses this value, it is displaced. For example,
                // with "A" on F5 and then "B" set to F5, the reverse map yields "B" for F5 while
                // "A" stays in behaviorDataDictionary. The indexer and Add cast Value to Keys, so
                // a key element must hold a Keys value here.
                if (elementIdDictionary.ContainsKey(element.Value))
                {
                    elementIdDictionary[(Keys)element.Value] = element;
                }
                else
                {
                    elementIdDictionary.Add((Keys)element.Value, element);
                }
            }
        }

        // private so port will be no duplication of data
        private void SetData(BehaviorSettingsData behaviorSettingsData)
        {
            // Adopts the given data object by reference and rebuilds both indexes from scratch;
            // the lists themselves are not copied.
            behaviorDataDictionary = new Dictionary<string, Dictionary<string, BehaviorElement>>();
            behaviorIdDictionary = new Dictionary<string, Dictionary<object, BehaviorElement>>();
            behaviorData = behaviorSettingsData;

            // Lists are indexed in a fixed order, so if elements in different lists share BaseId
            // and ElementId, the one indexed later owns the dictionary entry.
            foreach (BehaviorElement behaviorElement in behaviorData.BehaviorElements)
            {
                AddToDictionary(behaviorElement);
            }

            foreach (BehaviorElement behaviorElement in behaviorData.BehaviorColors)
            {
                AddToDictionary(behaviorElement);
            }

            foreach (BehaviorElement behaviorElement in behaviorData.BehaviorKeys)
            {
                AddToDictionary(behaviorElement);
            }

            foreach (BehaviorElement behaviorElement in behaviorData.BehaviorBools)
            {
                AddToDictionary(behaviorElement);
            }

            foreach (BehaviorElement behaviorElement in behaviorData.BehaviorInts)
            {
                AddToDictionary(behaviorElement);
            }

            foreach (BehaviorElement behaviorElement in behaviorData.BehaviorFloats)
            {
                AddToDictionary(behaviorElement);
            }

            foreach (BehaviorElement behaviorElement in behaviorData.BehaviorFonts)
            {
                AddToDictionary(behaviorElement);
            }
        }

        public BehaviorSettings(BehaviorSettingsData behaviorSettingsData)
        {
            // Unlike the id constructor, the data is adopted first, and the area objects are
            // created afterwards against the loaded elements.
            SetData(behaviorSettingsData);

            general = new GeneralBehavior(this);
            lookup = new LookupBehavior(this);
            gridQuery = new GridQueryBehavior(this);
            documentForm = new DocumentFormBehavior(this);
            batchProcessingForm = new BatchProcessingFormBehavior(this);
            gridData = new GridDataBehavior(this);
            menu = new MenuBehavior(this);
        }

        #endregion constructors

        #region Set & Get Data Access

        /// <summary>
        /// Id lives in behaviorData, so SetData and CopyFrom also replace the Id with the source's.
        /// </summary>
        public string Id
        {
            get 
            {
                return behaviorData.Id;
            }
            set 
            {
                behaviorData.Id = value;
            }
        }

        /// <summary>
        /// Central write path for one element: it keeps the typed lists and both indexes in step.
        /// </summary>
        internal void SetElement(BehaviorElement element)
        {
            if (behaviorDataDictionary.ContainsKey(element.BaseId))
            {
                Dictionary<string, BehaviorElement> elementIdDictionary = behaviorDataDictionary[element.BaseId];

                if (elementIdDictionary.ContainsKey(element.ElementId))
                {
                    // An element already indexed under the same ids is removed from the list of
                    // its kind before the new one is added, so re-setting an id pair does not
                    // leave the old element in a list. When SetValue passes back the same
                    // instance, it is removed and re-added, which moves it to the end of its list.
                    BehaviorElement existingElement = elementIdDictionary[element.ElementId];

                    // The kind checks here and in the add branch below run in the same order, so
                    // an element is removed from the same list it was added to.
                    if (existingElement is BehaviorColor)
                    {
                        behaviorData.BehaviorColors.Remove((BehaviorColor)existingElement);
                    }
                    else if (existingElement is BehaviorKey)
                    {
                        behaviorData.BehaviorKeys.Remove((BehaviorKey)existingElement);
                    }
                    else if (existingElement is BehaviorBool)
                    {
                        behaviorData.BehaviorBools.Remove((BehaviorBool)existingElement);
                    }
                    else if (existingElement is BehaviorInt)
                    {
                        behaviorData.BehaviorInts.Remove((BehaviorInt)existingElement);
                    }
                    else if (existingElement is BehaviorFloat)
                    {
                        behaviorData.BehaviorFloats.Remove((BehaviorFloat)existingElement);
                    }
                    else if (existingElement is BehaviorFont)
                    {
                        behaviorData.BehaviorFonts.Remove((BehaviorFont)existingElement);
                    }
                    else
                    {
                        behaviorData.BehaviorElements.Remove(existingElement);
                    }

                    elementIdDictionary[element.ElementId] = element;
                }
            }

            // The target list follows the runtime type of the new element, not that of the
            // replaced one.
            if (element is BehaviorColor)
            {
                behaviorData.BehaviorColors.Add((BehaviorColor)element);
            }
            else if (element is BehaviorKey)
            {
                behaviorData.BehaviorKeys.Add((BehaviorKey)element);
            }
            else if (element is BehaviorBool)
            {
                behaviorData.BehaviorBools.Add((BehaviorBool)element);
            }
            else if (element is BehaviorInt)
            {
                behaviorData.BehaviorInts.Add((BehaviorInt)element);
            }
            else if (element is BehaviorFloat)
            {
                behaviorData.BehaviorFloats.Add((BehaviorFloat)element);
            }
            else if (element is BehaviorFont)
            {
                behaviorData.BehaviorFonts.Add((BehaviorFont)element);
            }
            else
            {
                behaviorData.BehaviorElements.Add(element);
            }
            // AddToDictionary then inserts or overwrites the index entries and, for keys,
            // refreshes the reverse map.
            AddToDictionary(element);
        }

        internal void SetDefault(string baseId, string elementId, object defaultValue, bool inherit, string inheritBaseId, string inheritElementId)
        {
            // Defaults never overwrite anything: an element that already exists, whether loaded or
            // set, keeps its value, inherit flag and inherit target.
            if (!ContainElement(baseId, elementId))
            {
                BehaviorElement element;

                // The element kind follows the runtime type of defaultValue, and a null default or
                // any unmatched type falls through to a plain BehaviorElement. For example, a
                // boxed 5 becomes a BehaviorInt, while 5.0 as a double becomes a plain
                // BehaviorElement because only float is matched.
                if (defaultValue is Color)
                {
                    element = new BehaviorColor(baseId, elementId, (Color)defaultValue);
                }
                else if (defaultValue is Keys)
                {
                    element = new BehaviorKey(baseId, elementId, (Keys)defaultValue);
                }
                else if (defaultValue is bool)
                {
                    element = new BehaviorBool(baseId, elementId, (bool)defaultValue);
                }
                else if (defaultValue is int)
                {
                    element = new BehaviorInt(baseId, elementId, (int)defaultValue);
                }
                else if (defaultValue is float)
                {
                    element = new BehaviorFloat(baseId, elementId, (float)defaultValue);
                }
                else if (defaultValue is Font)
                {
                    element = new BehaviorFont(baseId, elementId, (Font)defaultValue);
                }
                else
                {
                    element = new BehaviorElement(baseId, elementId, defaultValue);
                }

                // Inherit settings are applied before SetElement, so the element is stored with
                // them already in place.
                element.Inherit = inherit;
                element.InheritBaseId = inheritBaseId;
                element.InheritElementId = inheritElementId;

                SetElement(element);
            }
        }

        internal BehaviorElement GetElement(string baseId, string elementId)
        {
            // Returns null for an unknown base or element id instead of throwing.
            if (ContainElement(baseId, elementId))
            {
                return behaviorDataDictionary[baseId][elementId];
            }
            return null;
        }

        internal BehaviorKeysList GetKeyElements(string baseId)
        {
            // Throws KeyNotFoundException when baseId has no elements at all; a known base id
            // without key elements gives an empty list.
            BehaviorKeysList items = new BehaviorKeysList();

            foreach (BehaviorElement element in behaviorDataDictionary[baseId].Values)
            {
                if (element is BehaviorKey)
                {
                    items.Add((BehaviorKey)element);
                }
            }

            return items;
        }

        internal void SetKeyElements(BehaviorKeysList keyElements)
        {
            // Each element goes through SetElement on its own, so entries are replaced or added
            // one by one and the reverse key map is updated per element.
            foreach (BehaviorElement element in keyElements)
            {
                SetElement(element);
            }
        }

        internal BehaviorColorsList GetColorElements(string baseId)
        {
            // Same precondition as GetKeyElements: baseId must already have elements in the index.
            BehaviorColorsList items = new BehaviorColorsList();

            foreach (BehaviorElement element in behaviorDataDictionary[baseId].Values)
            {
                if (element is BehaviorColor)
                {
                    items.Add((BehaviorColor)element);
                }
            }

            return items;
        }

        internal void SetColorElements(BehaviorColorsList colorElements)
        {
            foreach (BehaviorElement element in colorElements)
            {
                SetElement(element);
            }
        }

        internal BehaviorFontsList GetFontElements(string baseId)
        {
            // Same precondition as GetKeyElements: baseId must already have elements in the index.
            BehaviorFontsList items = new BehaviorFontsList();

            foreach (BehaviorElement element in behaviorDataDictionary[baseId].Values)
            {
                if (element is BehaviorFont)
                {
                    items.Add((BehaviorFont)element);
                }
            }

            return items;
        }

        internal void SetFontElements(BehaviorFontsList fontElements)
        {
            foreach (BehaviorElement element in fontElements)
            {
                SetElement(element);
            }
        }

        internal BehaviorElementsList GetMouseActionElement(string baseId)
        {
            BehaviorElementsList items = new BehaviorElementsList();

            // The four mouse elements are read in this fixed order. Each must already exist under
            // baseId, or the indexer throws KeyNotFoundException.
            items.Add(behaviorDataDictionary[baseId]["MouseDoubleClick"]);
            items.Add(behaviorDataDictionary[baseId]["MouseLeftClick"]);
            items.Add(behaviorDataDictionary[baseId]["MouseMiddleClick"]);
            items.Add(behaviorDataDictionary[baseId]["MouseRightClick"]);

            return items;
        }

        internal bool ContainElement(string baseId, string elementId)
        {
            // Checks both levels, so a missing base id returns false instead of throwing.
            if (!behaviorDataDictionary.ContainsKey(baseId))
            {
                return false;
            }

            if (!behaviorDataDictionary[baseId].ContainsKey(elementId))
            {
                return false;
            }

            return true;
        }

        internal string GetIdFromValue(string baseId, object value)
        {
            // Reverse lookup from a key value to the element id holding it. Only key elements are
            // in this map, so any other value or an unknown base id gives null; if "Save" holds F2
            // under "Grid", passing "Grid" and F2 returns "Save".
            if (behaviorIdDictionary.ContainsKey(baseId))
            {
                Dictionary<object, BehaviorElement> elementIdDictionray = behaviorIdDictionary[baseId];

                if (elementIdDictionray.ContainsKey(value))
                {
                    return elementIdDictionray[value].ElementId;
                }
            }
            return null;
        }

        internal object GetValue(string baseId, string elementId)
        {
            // GetElement returns null for a missing id pair, and GetCurrentValue reads
            // element.Inherit straight away, so the pair must exist.
            BehaviorElement element = GetElement(baseId, elementId);
            return GetCurrentValue(element);
        }

        internal object GetCurrentValue(BehaviorElement element)
        {
            // An inheriting element ignores its own value and null flag and returns the target's
            // resolved value, following chains through repeated GetValue calls. If A inherits from
            // B and B holds 3, A yields 3.
            if (element.Inherit)
            {
                return GetValue(element.InheritBaseId, element.InheritElementId);
            }

            // The null flag wins over Value: an element marked null returns null even though its
            // stored Value is kept.
            if (element.IsNull)
            {
                return null;
            }

            return element.Value;
        }

        internal void SetValue(string baseId, string elementId, object value)
        {
            BehaviorElement element = GetElement(baseId, elementId);

            // A missing element is created with the kind that matches the runtime type of value; a
            // null value creates a plain BehaviorElement.
            if (element == null)
            {
                if (value is Keys)
                {
                    element = new BehaviorKey(baseId, elementId, (Keys)value);
                }
                else if (value is Color)
                {
                    element = new BehaviorColor(baseId, elementId, (Color)value);
                }
                else if (value is bool)
                {
                    element = new BehaviorBool(baseId, elementId, (bool)value);
                }
                else if (value is int)
                {
                    element = new BehaviorInt(baseId, elementId, (int)value);
                }
                else if (value is float)
                {
                    element = new BehaviorFloat(baseId, elementId, (float)value);
                }
                else if (value is Font)
                {
                    element = new BehaviorFont(baseId, elementId, (Font)value);
                }
                else
                {
                    element = new BehaviorElement(baseId, elementId, value);
                }
            }

            // A null value only raises IsNull and leaves the previous Value untouched; a non-null
            // value stores it and clears the flag.
            if (value == null)
            {
                element.IsNull = true;
            }
            else
            {
                element.Value = value;
                element.IsNull = false;
            }

            // SetElement runs for new and existing elements alike, which re-files the element in
            // its list and refreshes the reverse key map after a value change.
            SetElement(element);
        }

        internal void SetIsInherit(string baseId, string elementId, bool state)
        {
            // Changes the flag on the stored element in place without SetElement, so the element
            // must exist; neither index depends on this flag.
            BehaviorElement element = GetElement(baseId, elementId);
            element.Inherit = state;
        }

        internal bool GetIsNull(string baseId, string elementId)
        {
            BehaviorElement element = GetElement(baseId, elementId);
            return GetCurrentIsNull(element);
        }

        internal bool GetCurrentIsNull(BehaviorElement element)
        {
            // Mirrors GetCurrentValue: an inheriting element reports its target's null state, not
            // its own.
            if (element.Inherit)
            {
                return GetIsNull(element.InheritBaseId, element.InheritElementId);
            }
            return element.IsNull;
        }

        #endregion

        #region "Public Get"

        /// <summary>
        /// Geta reference to the general API object.
        /// </summary>
        public GeneralBehavior General
        {
            // The setter only stores the reference; nothing here ties the replacement object to
            // this settings instance.
            get { return general; }
            set
            {
                general = value;
            }
        }

        /// <summary>
        /// Geta reference to the lookup API object.
        /// </summary>
        public LookupBehavior Lookup
        {
            get { return lookup; }
            set
            {
                lookup = value;
            }
        }

        /// <summary>
        /// Geta reference to the grid query API object.
        /// </summary>
        public GridQueryBehavior GridQuery
        {
            get { return gridQuery; }
            set
            {
                gridQuery = value;
            }
        }

        /// <summary>
        /// Geta reference to the document form API object.
        /// </summary>
        public DocumentFormBehavior DocumentForm
        {
            get { return documentForm; }
            set
            {
                documentForm = value;
            }
        }

        /// <summary>
        /// Geta reference to the batch processing form API object.
        /// </summary>
        public BatchProcessingFormBehavior BatchProcessingForm
        {
            get { return batchProcessingForm; }
            set
            {
                batchProcessingForm = value;
            }
        }

        /// <summary>
        /// Geta reference to the grid data API object.
        /// </summary>
        public GridDataBehavior GridData
        {
            get { return gridData; }
            set
            {
                gridData = value;
            }
        }

        /// <summary>
        /// Geta reference to the menu API object.
        /// </summary>
        public MenuBehavior Menu
        {
            get { return menu; }
            set
            {
                menu = value;
            }
        }

        #endregion "Public Get"

        #region Internal helper methods

        /// <summary>
        /// Convert the string value into given type value.
        /// </summary>
        /// <typeparam name="T">Specifies the type of object which is to be converted.</typeparam>
        /// <param name="value">The value to convert.</param>
        /// <returns>The converted value.</returns>
        public static T ConvertFromString<T>(string value)
        {
            // Uses the TypeDescriptor converter for T and casts the result, so conversion errors
            // reach the caller. For example, ConvertFromString<int>("42") returns 42.
            return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromString(value);
        }

        /// <summary>
        /// Convert the string value into given type value with default value.
        /// </summary>
        /// <typeparam name="T">Specifies the type of object which is to be converted.</typeparam>
        /// <param name="strValue">The value to convert.</param>
        /// <param name="defaultValue">The default value if the convertion failed.</param>
        /// <returns>The converted value or the default value if the convertion failed.</returns>
        public static T ConvertFromString<T>(string strValue, T defaultValue)
        {
            // Any exception during lookup or conversion yields defaultValue, so
            // ConvertFromString<int>("abc", 7) returns 7.
            try
            {
                return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromString(strValue);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        #endregion Internal helper methods

        #region Public methods

        /// <summary>
        /// Set than current behavior data from given behavior data.
        /// </summary>
        /// <param name="from">The behavior data which is to be copy from.</param>
        public void CopyFrom(BehaviorSettings from)
        {
            // Adopts from's data object by reference, so both instances then share the same
            // BehaviorSettingsData and lists while each keeps its own rebuilt indexes. This
            // instance's Id becomes from's Id.
            SetData(from.behaviorData);
        }

        /// <summary>
        /// Reset the behavior member to default values.
        /// </summary>
        public void Reset()
        {
            // A fresh instance with the same Id supplies the default data, and adopting it
            // discards every element set on this instance. This instance's area objects are kept.
            BehaviorSettings defaultSettings = new BehaviorSettings(Id);
            CopyFrom(defaultSettings);
        }

        #endregion Public methods
    }
}
