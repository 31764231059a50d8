/*
 * Holds, for each BSF name, the list of UI forms tied to it and answers lookups in both
 * directions. UIInformation describes one form and raises PropertyChanged only when a property
 * really changes. Relation pairs one BSF name with its UIInformation list. Relations stores the
 * Relation objects by BSF name next to indexByUI, a reverse map from UI name to BSF name. Its
 * mutating methods keep both maps in step, so each UI name is linked to at most one BSF, and
 * lookups by UI go through indexByUI first and then into relations.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using System.Collections.Specialized;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Messages;
using System.ComponentModel;

namespace BelriVel.Framework.LayersRelations
{
	[Serializable]
    public class UIInformation : INotifyPropertyChanged
    {
		private String uiName;

		private Boolean isDefaultMaintenanceForm;

		private String modulesRequired;

		public String UIName
		{
			get { return this.uiName; }
			set
			{
				// Setters compare first, so assigning the current value raises no PropertyChanged;
				// the string comparison here is by value.
				if (this.uiName != value)
				{
					this.uiName = value;
					if (PropertyChanged != null)
						PropertyChanged(this, new PropertyChangedEventArgs("UIName"));
				}
			}
		}

		public Boolean IsDefaultMaintenanceForm
		{
			get { return this.isDefaultMaintenanceForm; }
			set
			{
				if (this.isDefaultMaintenanceForm != value)
				{
					this.isDefaultMaintenanceForm = value;
					if (PropertyChanged != null)
						PropertyChanged(this, new PropertyChangedEventArgs("IsDefaultMaintenanceForm"));
				}
			}
		}

		public String ModulesRequired
		{
			get { return this.modulesRequired; }
			set
			{
				if (this.modulesRequired != value)
				{
					this.modulesRequired = value;
					if (PropertyChanged != null)
						PropertyChanged(this, new PropertyChangedEventArgs("ModulesRequired"));
				}
			}
		}

		/// <summary>
		/// Raised by the three setters with the changed property's name; it is null while nobody
		/// subscribes, which is why each setter checks it first.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
	}

	/// <summary>
	/// Summary description for Relation.
	/// </summary>
	[Serializable]
	public class Relation
	{
		private String bsfName;

		private List<UIInformation> uiNames;

		/// <summary>
		/// An empty name and a fresh list, so UINames is never null for objects built this way.
		/// </summary>
		public Relation()
		{
			this.bsfName = String.Empty;
			this.uiNames = new List<UIInformation>();
		}

		/// <summary>
		/// Stores the list passed in, not a copy, so later changes made by the caller show up in
		/// UINames.
		/// </summary>
		public Relation(String bsfName, List<UIInformation>uiNames)
		{
			this.bsfName = bsfName;
			this.uiNames = uiNames;
		}

		public String BSFName
		{
			get { return this.bsfName; }
			set { this.bsfName = value; }
		}
		/// <summary>
		/// Getter only, yet the list itself can be changed; edits made through it do not update the
		/// indexByUI map of a Relations that holds this Relation.
		/// </summary>
		public List<UIInformation> UINames
		{
			get { return this.uiNames; }
		}

	}

	/// <summary>
	/// Summary description for Relations.
	/// </summary>
	[Serializable]
	public class Relations
	{
		private const String rootName = "Relations";

		private const String objectBSF = "objectBSF";

		private const String objectUI = "objectUI";

		private const String attributeName = "name";

		/// <summary>
		/// Version and ApplicationCode are left out of binary serialization by NonSerialized and
		/// out of XML and SOAP serialization by the ignore attributes on the properties.
		/// </summary>
		[NonSerialized]
		private String version;

		[NonSerialized]
		private String applicationCode;

		[System.Xml.Serialization.SoapIgnore]
		[System.Xml.Serialization.XmlIgnore]
		public String Version
		{
            get { return this.version; }
            set { this.version = value; }
		}

		[System.Xml.Serialization.SoapIgnore]
		[System.Xml.Serialization.XmlIgnore]
		public String ApplicationCode
		{
            get { return this.applicationCode; }
            set { this.applicationCode = value; }
		}


		/// <summary>
		/// Returns a new array on each call, but its elements are the stored Relation objects
		/// themselves.
		/// </summary>
		public Relation[] GetRelations()
		{
			Relation[] array = new Relation[relations.Values.Count];
			relations.Values.CopyTo(array, 0);
			return array;
		}

		/// <summary>
		/// Main store from BSF name to its Relation; Dictionary.Add makes a second entry for the
		/// same name throw ArgumentException.
		/// </summary>
		private Dictionary<String, Relation> relations = new Dictionary<String, Relation>();

        /// <summary>
        /// Dictionary: nomeUI -> BSFName
        /// </summary>
        private Dictionary<String, String> indexByUI = new Dictionary<string, string>();

		public Relations()
		{ }

        /// <summary>
        /// Creates the BSF entry on first use, then links the UI; it throws if the presentation is
        /// already linked to any BSF, this one included.
        /// </summary>
        public void AddPresentation(String business, String presentation)
		{
			if(!relations.ContainsKey(business))
			{
				AddBSF(business);
			}
			AddUiNameToBSF(business, presentation);
		}

		/// <summary>
		/// Keeps every BSF but drops all of its UI links, taking the names out of indexByUI before
		/// each list is cleared, because the names are read from that list.
		/// </summary>
		public void RemoveAllUIFromRelations()
		{
			foreach (Relation rel in relations.Values)
			{
				foreach (UIInformation uiName in rel.UINames)
				{
					indexByUI.Remove(uiName.UIName);
				}
                rel.UINames.Clear();
			}

		}

		public void ClearRelations()
		{
			relations.Clear();
			indexByUI.Clear();
		}

		/// <summary>
		/// Adds the very Relation objects held by rel, not copies, so later edits to one of them
		/// show in both sets.
		/// </summary>
		public void AddRelations(Relations rel)
		{
			if (rel.relations != null)
			{
				foreach (Relation singleRel in rel.relations.Values)
				{
					this.Add(singleRel);
				}
			}
		}

		public void AddBSF(String bsfName)
		{
			Relation rel = new Relation();
			rel.BSFName = bsfName;
			relations.Add(bsfName, rel);
		}

		/// <summary>
		/// The Relation goes into relations before its UI names are checked, so on a clash the BSF
		/// is already stored along with the index entries of the UI names before the clashing one;
		/// ChangeBSFName undoes exactly this when a rename fails.
		/// </summary>
		public void Add(Relation rel)
		{
			relations.Add(rel.BSFName, rel);
			foreach (UIInformation uiName in rel.UINames)
			{
				if (this.indexByUI.ContainsKey(uiName.UIName))
				{
					throw new Exception("UI GIà ASSOCIATO");
				}
				this.indexByUI.Add(uiName.UIName, rel.BSFName);
			}
		}

		/// <summary>
		/// Renames by removing and re-adding the same Relation, which re-keys both maps; a snapshot
		/// of indexByUI is taken first so that a failed Add can be rolled back.
		/// </summary>
		public void ChangeBSFName(String originalBSFName, String newBSFName)
		{
			if (relations.ContainsKey(originalBSFName))
			{
				Relation rel = (Relation) relations[originalBSFName];
				Dictionary<String, String> savedIndex = new Dictionary<String, String>(this.indexByUI);
				this.Remove(rel);
				rel.BSFName = newBSFName;
				try
				{
					this.Add(rel);
				}
				catch
				{
					// The entry under newBSFName is removed only if it is this Relation: when Add
					// failed because newBSFName already belonged to another BSF, that entry is the
					// other Relation and must stay.
					if (relations.ContainsKey(newBSFName) && relations[newBSFName] == rel)
					{
						relations.Remove(newBSFName);
					}
					rel.BSFName = originalBSFName;
					relations.Add(originalBSFName, rel);
					// Puts back the index as it was before the rename, discarding any entries the
					// failed Add left behind, then rethrows the original exception.
					this.indexByUI = savedIndex;
					throw;
				}
			}
			else
			{
				throw new Exception("BSF Inesistente");
			}
		}

		/// <summary>
		/// Removing first means renaming a UI to its current name succeeds instead of throwing as
		/// already linked.
		/// </summary>
		public void ChangeUINameInBSF(String bsfName,String originalUIName, String newUIName)
		{
			this.RemoveUiNameFromBSF(bsfName, originalUIName);
			this.AddUiNameToBSF(bsfName, newUIName);
		}

		public void RemoveUiNameFromBSF(String bsfName, String uiName)
		{
			if (relations.ContainsKey(bsfName))
			{
				// The check is on indexByUI, so a UI name that no BSF holds throws here.
				if (this.indexByUI.ContainsKey(uiName))
				{
					foreach (UIInformation uiInfo in ((Relation) relations[bsfName]).UINames)
					{
						if (uiInfo.UIName == uiName)
						{
							((Relation)relations[bsfName]).UINames.Remove(uiInfo);
							// Leaving the loop at once is required: continuing a foreach over a
							// List after Remove would throw InvalidOperationException.
							break;
						}
					}
					this.indexByUI.Remove(uiName);
				}
				else
				{
					throw new Exception("UI da eliminare non trovato");
				}
			}
			else
			{
				throw new Exception("BSF Inesistente");
			}
		}

		public void AddUiNameToBSF(String bsfName, String uiName)
		{
			if (relations.ContainsKey(bsfName))
			{
				// Rejects a UI linked to any BSF, this one included, keeping each UI name on one
				// BSF only.
				if (!this.indexByUI.ContainsKey(uiName))
				{
					((Relation) relations[bsfName]).UINames.Add(new UIInformation{UIName = uiName});
					this.indexByUI.Add(uiName, bsfName);
				}
				else
				{
					throw new Exception("UI già associato ad altro BSF");
				}
			}
			else
			{
				throw new Exception("BSF Inesistente");
			}
		}

		/// <summary>
		/// Looks the BSF up by rel.BSFName and unlinks the UI names listed on the rel passed in.
		/// </summary>
		public void Remove(Relation rel)
		{
			if (relations.ContainsKey(rel.BSFName))
			{
				relations.Remove(rel.BSFName);
				foreach (UIInformation uiName in rel.UINames)
				{
					this.indexByUI.Remove(uiName.UIName);
				}
			}
			else
			{
				throw new Exception("BSF inesistente");
			}
		}



		/// <summary>
		/// For a known BSF it returns the stored list itself; for an unknown one it returns a new
		/// empty list, so callers never get null but changes to that list are kept nowhere.
		/// </summary>
		public List<UIInformation> GetUINamesCollection(String bsfName)
		{
			if (relations.ContainsKey(bsfName))
			{
				Relation rel = (Relation)relations[bsfName];
				return rel.UINames;
			}
			return new List<UIInformation>();
		}

		public StringCollection GetBSFNamesCollection()
		{
			StringCollection names = new StringCollection();
			foreach (Relation rel in relations.Values)
			{
				names.Add(rel.BSFName);
			}
			return names;
		}

		/// <summary>
		/// Returns the given name when it is linked to some BSF, otherwise null.
		/// </summary>
		public String GetStringFromUIName(String uiName)
		{
			if (indexByUI.ContainsKey(uiName))
			{
				return uiName;
			}
			else
			{
				return null;
			}
		}

		public Relation GetBSFRelationFromBSFName(String bsfName)
		{
			if (this.relations.ContainsKey(bsfName))
			{
				return (Relation)this.relations[bsfName];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Two-step lookup: UI name to BSF name through indexByUI, then the Relation stored under
		/// that name; null when the UI is not linked.
		/// </summary>
		public Relation GetBSFRelationFromUI(String uiName)
		{
			if (this.indexByUI.ContainsKey(uiName))
			{
				String bsfName = (String)this.indexByUI[uiName];
				return (Relation)this.relations[bsfName];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Reads the name from the stored Relation rather than from indexByUI; null when the UI is
		/// not linked.
		/// </summary>
		public String GetBSFNameFromUI(String uiName)
		{
			if (this.indexByUI.ContainsKey(uiName))
			{
				String bsfName = (String)this.indexByUI[uiName];
				return ((Relation)this.relations[bsfName]).BSFName;
			}
			else
			{
				return null;
			}
		}

	}
}
