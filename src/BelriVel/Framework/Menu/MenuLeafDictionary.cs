/*
 * Keeps the menu leaves of one entity in a Guid-keyed map of MenuLeafDictionaryElement entries,
 * next to an AccessPolicyInformation object. Each entry holds linked, custom, hidden and position
 * values and, optionally, the leaf itself. The add methods refuse duplicate keys and set the
 * entry's Parent, while the indexer and the per-key queries read the map directly and throw for
 * unknown keys. Serialization version 6 writes only the access policy, so the map is empty after
 * reading version 5 or 6 data, and only versions 1 to 4 rebuild entries. For versions 1 and 2 the
 * leaf objects are attached later in OnDeserialization, once the whole graph is complete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.LocalizedElements;
using BelriVel.Framework.QueryBuilder;

namespace BelriVel.Framework.Menu
{
  /// <summary>
  /// Dictionary object in wich are stored all the leaf particular for an entity
  /// </summary>
  [Serializable()]
  public class MenuLeafDictionary : ISerializable, IDeserializationCallback
  {
    #region Private accessor
    private AccessPolicyInformation accessPolicyInfo;
    #endregion

    #region Public accessor
    public AccessPolicyInformation AccessPolicyInfo
    {
      get { return accessPolicyInfo; }
      set { accessPolicyInfo = value; }
    }
    #endregion


    public MenuLeafDictionary()
    {
      accessPolicyInfo = new AccessPolicyInformation();
    }

    #region internal data object  
    [NonSerialized()]
    private Dictionary<Guid, MenuLeafDictionaryElement> data; // dictionary
    private Dictionary<Guid, MenuLeafDictionaryElement> Data
    {
      get
      {
        if (data == null)
          data = new Dictionary<Guid, MenuLeafDictionaryElement>();
        return data;
      }
      set
      {
        data = value;
      }
    }
    #endregion

    public int Count
    {
      get { return Data.Count; }
    }

    #region public DictionaryObject
    /// <summary>
    /// Return the values of the dictionary
    /// </summary>
    public MenuLeafDictionaryElement[] Values
    {
      get
      {
        // Returns a snapshot array, so later changes to the dictionary do not alter it.
        MenuLeafDictionaryElement[] values = new MenuLeafDictionaryElement[Data.Values.Count];
        Data.Values.CopyTo(values, 0);
        return values;
      }
    }

    /// <summary>
    /// Get the keys of the dictionary class
    /// </summary>
    public Guid[] Keys
    {
      get
      {
        Guid[] keys = new Guid[Data.Keys.Count];
        Data.Keys.CopyTo(keys, 0);
        return keys;
      }
    }

    /// <summary>
    /// Get the Menu Leaf Dictionary Element for the code specified
    /// </summary>
    public MenuLeafDictionaryElement this[Guid id]
    {
      get
      {
        // Throws KeyNotFoundException for an unknown id. The setter adds or replaces an entry
        // without setting the element's Parent.
        return Data[id];
      }
      set
      {
        Data[id] = value;
      }
    }

    /// <summary>
    /// Verify if a Menu Lef dictonary contain a specific Guid
    /// </summary>
    /// <param name="id">The Guid of the menu leaf dictionary</param>
    /// <returns>Returns true if it is contained. Otherwise, false.</returns>
    public bool ContainsLeaf(Guid id)
    {
      return Data.ContainsKey(id);
    }

    public bool IsLinkedLeaf(Guid key)
    {
      // This and the next three lookups throw KeyNotFoundException when the key is absent;
      // ContainsLeaf tests for it first.
      return this.Data[key].IsLinked;
    }

    public bool IsCustomLeaf(Guid key)
    {
      return this.Data[key].IsCustom;
    }

    public bool IsHiddenLeaf(Guid key)
    {
      return this.Data[key].IsHidden;
    }

    public int GetPosition(Guid key)
    {
      return this.Data[key].Position;
    }

    public bool AddOnlyCode(Guid leafCode)
    {
      // Creates a placeholder entry with no MenuLeaf, so IsAssigned is false and forwarding
      // members such as Identity fail on it until a leaf is set. Returns false and changes nothing
      // when the code is already present.
      if (Data.ContainsKey(leafCode) == false)
      {
        MenuLeafDictionaryElement item = new MenuLeafDictionaryElement();
        item.Parent = this;
        Data.Add(leafCode, item);
        return true;
      }
      else
        return false;
    }

    public bool AddElement(MenuLeafDictionaryElement element)
    {
      // Keyed by the leaf's own identity; an element without a leaf is rejected.
      if (element.MenuLeaf != null && Data.ContainsKey(element.MenuLeaf.Identity) == false)
      {
        element.Parent = this;
        Data.Add(element.MenuLeaf.Identity, element);
        return true;
      }
      else
        return false;
    }

    public bool Add(MenuLeafElement leaf)
    {
      if (Data.ContainsKey(leaf.Identity) == false)
      {
        MenuLeafDictionaryElement item = new MenuLeafDictionaryElement(leaf);
        item.Parent = this;
        Data.Add(leaf.Identity, item);
        return true;
      }
      else
        return false;
    }

    public bool Remove(Guid key)
    {
      return Data.Remove(key);
    }

    public bool AddLink(MenuLeafElement leaf)
    {
      // Example: a new leaf is added, marked linked and the method returns true. If its identity
      // is already present, Add returns false and the existing entry's IsLinked is left as it was.
      bool result = Add(leaf);
      if (result)
      {        
        this.Data[leaf.Identity].IsLinked = true;
      }
      return result;
    }

    public bool RemoveLink(MenuLeafElement leaf)
    {
      // Only clears the flag and keeps the entry in the dictionary. An unknown identity throws
      // KeyNotFoundException.
      if (this.Data[leaf.Identity].IsLinked)
      {
        this.Data[leaf.Identity].IsLinked = false;
        return true;
      }
      else
        return false;
    }

    #endregion

    #region ISerializable Members

    [System.Diagnostics.DebuggerNonUserCode]
    private int GetVersion(SerializationInfo info)
    {
      try
      {
        // A missing serialization_version key throws inside GetInt32 and is read as version 1.
        return info.GetInt32("serialization_version");
      }
      catch
      {
        return 1;
      }
    }

    protected MenuLeafDictionary(SerializationInfo info, StreamingContext context)
    {
      int version = this.GetVersion(info);
      // Only version 6 restores the access policy. For every other version accessPolicyInfo stays
      // null, because the public constructor that creates it is not run here.
      if (version == 6)
      {
        accessPolicyInfo = (AccessPolicyInformation)info.GetValue("accessPolicyInfo", typeof(AccessPolicyInformation));              
      }

      // <Serializzazioni vecchie> //
      else if (version == 5)
      {
        // non deserializzare niente
      }
      // </Serializzazioni vecchie> //

      // <Serializzazioni vecchie> //
      else if (version == 4)
      {
        // Version 4: every id in leaves gets an entry, linked when it is also in link. Example:
        // leaves {A, B} and link {A} give A linked and B unlinked.
        GuidList link = (GuidList)info.GetValue("link", typeof(GuidList));
        GuidList leaves = (GuidList)info.GetValue("leaves", typeof(GuidList));

        Data = new Dictionary<Guid, MenuLeafDictionaryElement>();
        foreach (Guid leaf in leaves)
        {
          MenuLeafDictionaryElement item = new MenuLeafDictionaryElement();
          Data.Add(leaf, item);
          item.IsLinked = link.Contains(leaf);
        }
        deserializzationData = null;
      }
      // </Serializzazioni vecchie> //

      // <Serializzazioni vecchie> //
      else if (version == 3)
      {
        // Version 3 stored link as List<Guid> and leaves as an array. A null link list becomes an
        // empty GuidList, so no entry is linked.
        List<Guid> linkList = (List<Guid>)info.GetValue("link", typeof(List<Guid>));
        GuidList link = linkList != null ? new GuidList(linkList) : new GuidList();
        Guid[] leaves = (Guid[])info.GetValue("leaves", typeof(Guid[]));

        Data = new Dictionary<Guid, MenuLeafDictionaryElement>();
        foreach (Guid leaf in leaves)
        {
          MenuLeafDictionaryElement item = new MenuLeafDictionaryElement();
          Data.Add(leaf, item);
          item.IsLinked = link.Contains(leaf);
        }
        deserializzationData = null;
      }
      // </Serializzazioni vecchie> //

      // <Serializzazioni vecchie> //
      else if (version == 2)
      {
        // Version 2 creates entries only for linked ids here. The leaf objects are kept in
        // deserializzationData and attached in OnDeserialization, which also adds entries for
        // leaves that are not linked.
        Data = new Dictionary<Guid, MenuLeafDictionaryElement>();
        List<Guid> linkList = (List<Guid>)info.GetValue("link", typeof(List<Guid>));
        GuidList link = linkList != null ? new GuidList(linkList) : new GuidList();
        Data = new Dictionary<Guid, MenuLeafDictionaryElement>();
        foreach (Guid leaf in link)
        {
          MenuLeafDictionaryElement item = new MenuLeafDictionaryElement();
          Data.Add(leaf, item);
          item.IsLinked = true;
        }

        deserializzationData = (MenuLeafElement[])info.GetValue("leaves", typeof(MenuLeafElement[]));
      }
      // </Serializzazioni vecchie> //

      // <Serializzazioni vecchie> //
      else if (version == 1)
      {
        // Version 1 also carried a business name, which stays available through
        // DeserializzationBusinessName.
        Data = new Dictionary<Guid, MenuLeafDictionaryElement>();

        // costruzione collezioni
        deserializzationBusinessName = info.GetString("businessName");

        List<Guid> linkList = (List<Guid>)info.GetValue("link", typeof(List<Guid>));
        GuidList link = linkList != null ? new GuidList(linkList) : new GuidList();
        Data = new Dictionary<Guid, MenuLeafDictionaryElement>();
        foreach (Guid leaf in link)
        {
          MenuLeafDictionaryElement item = new MenuLeafDictionaryElement();
          Data.Add(leaf, item);
          item.IsLinked = true;
        }

        // A missing leaves value, or one of another type, counts as no leaves, and an empty array
        // becomes null so that OnDeserialization skips it.
        try
        {
          deserializzationData = (MenuLeafElement[])info.GetValue("leaves", typeof(MenuLeafElement[]));
          if (deserializzationData != null && deserializzationData.Length == 0)
            deserializzationData = null;
        }
        catch (Exception)
        {
          deserializzationData = null;
        }

        // Ids in leavesId that are not linked become unlinked entries without a leaf. Example:
        // link {A} and leavesId {A, B} give A linked and B unlinked.
        Guid[] leavesId = (Guid[])info.GetValue("leavesId", typeof(Guid[]));
        foreach (Guid leaf in leavesId)
        {
          if (Data.ContainsKey(leaf) == false)
            Data.Add(leaf, new MenuLeafDictionaryElement());
        }
      }
      // </Serializzazioni vecchie> //
    }

    // <Serializzazioni vecchie> //
    private MenuLeafElement[] deserializzationData;
    private string deserializzationBusinessName;
    internal string DeserializzationBusinessName
    {
      get { return deserializzationBusinessName; }
      set { deserializzationBusinessName = value; }
    }
    // </Serializzazioni vecchie> //
    public void OnDeserialization(object sender)
    {
      // Runs after the whole object graph has been deserialized, so the MenuLeafElement objects
      // are complete by then. Each leaf is attached to the entry with its identity, and an
      // unlinked entry is created when none exists. Clearing the array makes any later call do
      // nothing.
      if (deserializzationData != null)
      {
        foreach (MenuLeafElement leaf in deserializzationData)
        {
          MenuLeafDictionaryElement item;
          if (Data.ContainsKey(leaf.Identity))
            item = Data[leaf.Identity];
          else
          {
            item = new MenuLeafDictionaryElement();
            Data.Add(leaf.Identity, item);
          }
          item.MenuLeaf = leaf;
        }
        deserializzationData = null;
      }
    }

    [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
    public void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      // Only the access policy is written; the map of entries is not part of the serialized data.
      info.AddValue("serialization_version", 6);

      info.AddValue("accessPolicyInfo", accessPolicyInfo);
    }

    #endregion    
  }


  /// <summary>
  /// Conatins object information about a specific usercontrol in a specific entity
  /// </summary>
  [Serializable()]
  public class MenuLeafDictionaryElement : ICloneable, IProvideProperty
  {        
    private bool isLinked;
    private bool isCustom;
    private bool isHidden;
    private int position;

    /// <summary>
    /// Serializzata sempre manualmente
    /// </summary>
    [NonSerialized()]
    private MenuLeafDictionary parent; // classe padre

    /// <summary>
    /// Leaf of objects for ui rendering
    /// </summary>
    private MenuLeafElement menuLeaf;
    

    public MenuLeafDictionaryElement()
    {

    }

    public MenuLeafDictionaryElement(MenuLeafElement menuLeaf)
    {
      this.menuLeaf = menuLeaf;
    }

    #region Accessor
    public bool IsLinked
    {
      get { return isLinked; }
      set { isLinked = value; }
    }

    public bool IsCustom
    {
      get { return isCustom; }
      set { isCustom = value; }
    }
    public bool IsHidden
    {
      get { return isHidden; }
      set { isHidden = value; }
    }
    public int Position
    {
      get { return position; }
      set { position = value; }
    }
    /// <summary>
    /// Not serialized. The dictionary's add methods set it, but entries built by the
    /// deserialization constructor and by OnDeserialization get no parent.
    /// </summary>
    public MenuLeafDictionary Parent
    {
      get { return parent; }
      set { parent = value; }
    }
    public MenuLeafElement MenuLeaf
    {
      get { return menuLeaf; }
      set { menuLeaf = value; }
    }
    public bool IsAssigned
    {
      get { return this.MenuLeaf != null; }
    }
    #endregion

    public object Clone()
    {
      // Copies the flags, keeps the same Parent and deep-clones the leaf, so the copy's leaf can
      // be edited on its own.
      MenuLeafDictionaryElement copy = new MenuLeafDictionaryElement();
      copy.IsLinked = this.IsLinked;
      copy.IsCustom = this.IsCustom;
      copy.IsHidden = this.IsHidden;
      copy.Position = this.Position;
      copy.Parent = this.Parent;
      copy.MenuLeaf = this.MenuLeaf != null ? (MenuLeafElement)this.MenuLeaf.Clone() : null;
      return copy;
    }

    /// <summary>
    /// Identity of the MenuLeaf (quick access)
    /// </summary>
    public Guid Identity
    {
      // This and the forwarding members below dereference MenuLeaf, so they throw
      // NullReferenceException when IsAssigned is false.
      get { return MenuLeaf.Identity; }
    }

    public bool IsEditable
    {
      get { return MenuLeaf.IsEditable; }
      set { MenuLeaf.IsEditable = value; }
    }

    public MenuLeaf Leaf
    {
      get { return MenuLeaf.Leaf; }
      set { MenuLeaf.Leaf = value; }
    }

    public MenuLeafData Data
    {
      get { return this.MenuLeaf.Data; }
      set { this.MenuLeaf.Data = value; }
    }

    /// <summary>
    /// Descriptions of the current leaf item. For fast access
    /// </summary>
    public LocalizedString Descriptions
    {
      get { return MenuLeaf.Descriptions; }
    }

    /// <summary>
    /// Identity of the Image associated to this leaf. For fast Access
    /// </summary>
    public Guid Image
    {
      get { return MenuLeaf.Image; }
    }

    public Guid ImageDisabled
    {
      get { return MenuLeaf.ImageDisabled; }
    }

    public bool HaveQuery
    {
      // True only when the leaf's Leaf object is a Query; it needs an assigned MenuLeaf.
      get { return this.Leaf is Query; }
    }

    #region IProvideProperty Members

    object IProvideProperty.GetProperty(string propertyName)
    {
      // Every IProvideProperty call is passed to the assigned leaf's own implementation.
      return ((IProvideProperty)this.MenuLeaf).GetProperty(propertyName);
    }

    void IProvideProperty.SetProperty(string propertyName, object propertyValue)
    {
      ((IProvideProperty)this.MenuLeaf).SetProperty(propertyName, propertyValue);
    }

    bool IProvideProperty.HasProperty(string propertyName)
    {
      return ((IProvideProperty)this.MenuLeaf).HasProperty(propertyName);
    }

    List<string> IProvideProperty.GetPropertyList()
    {
      return ((IProvideProperty)this.MenuLeaf).GetPropertyList();
    }

    #endregion
  }

  /// <summary>
  /// Contains a list of guids with custom serialization method
  /// </summary>
  [Serializable()]
  public class GuidList : List<Guid>
  {
    /// <summary>
    /// A named List&lt;Guid&gt; type that version 4 data uses for its link and leaves values; the
    /// constructors copy the given array or list.
    /// </summary>
    public GuidList()
    { }
    public GuidList(Guid[] data)
      : base(data)
    { }
    public GuidList(List<Guid> data)
      : base(data)
    { }
  }
}
