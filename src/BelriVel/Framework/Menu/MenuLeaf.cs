/*
 * Describes one menu leaf: its identity, editable flag, localized description, enabled and
 * disabled image ids, business name and invalid flag. Serialization writes version 3 with the
 * flags, identity, images and business name. The description and invalid flag are not written, so
 * after deserialization the description is an empty LocalizedString, except for version 1 data,
 * which carried one description string. Clone deep-copies the description and keeps the same
 * identity. IProvideProperty exposes three properties by name through virtual hooks that derived
 * classes can extend.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using BelriVel.Framework.LocalizedElements;

namespace BelriVel.Framework.Menu
{
  /// <summary>
  /// Concrete class for leaf definition. It represents a leaf object for a UI UserControl
  /// </summary>
  [Serializable()]
  public class MenuLeaf : ISerializable, ICloneable, IProvideProperty
  {
    #region Private variables
    private bool isEditable;
    private LocalizedString description = null;
    /// <summary>
    /// Set to a new Guid by the public constructor and copied unchanged by CopyTo, so a clone
    /// shares its identity with the original.
    /// </summary>
    private Guid identity;
    private Guid image;
    private Guid imageDisabled;
    /// <summary>
    /// Not serialized, so after deserialization it is false.
    /// </summary>
    private bool invalid;
    private string businessName;
    #endregion

    #region Accessor
    public bool IsEditable
    {
      get { return isEditable; }
      set { isEditable = value; }
    }
    public Guid Identity
    {
      get { return identity; }
      set { identity = value; }
    }
    /// <summary>
    /// Reads the current-language text and falls back to the default language when the current one
    /// has no entry; writes always go to the current language.
    /// </summary>
    public string Description
    {
      get {
        return description.Value;
      }
      set {
        description.Value = value;
      }
    }
    public LocalizedString Descriptions
    {
      get { return description; }
    }
    public Guid Image
    {
      get { return image; }
      set { image = value; }
    }
    public Guid ImageDisabled
    {
      get { return imageDisabled; }
      set { imageDisabled = value; }
    }
    public string BusinessName
    {
      get { return businessName; }
      set { businessName = value; }
    }
    public bool Invalid
    {
      get { return invalid; }
      set { invalid = value; }
    }
    #endregion

    public MenuLeaf()
    {
      identity = Guid.NewGuid();
      image = Guid.Empty;
      imageDisabled = Guid.Empty;
      this.isEditable = true;
      this.businessName = "";
      // The string constructor of LocalizedString stores this text under the current language, not
      // the default one.
      this.description = new LocalizedString("New Leaf");
    }

    #region ISerializable Members
    /// <summary>
    /// A missing version key makes GetInt32 throw, and that case is taken as version 1, the oldest
    /// layout.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private int GetVersion(SerializationInfo info)
    {
      try
      {
        return info.GetInt32("base_serialization_version");
      }
      catch
      {
        return 1;
      }
    }
    protected MenuLeaf(SerializationInfo info, StreamingContext context)
    {
      int version = GetVersion(info);
      // Version 2 data has no image fields, so they become Guid.Empty. Any version other than 1 to
      // 3 leaves every field at its default, including a null description.
      if (version == 3)
      {
        this.description = new LocalizedString();
        this.isEditable = info.GetBoolean("isEditable");
        this.identity = (Guid)info.GetValue("identity", typeof(Guid));
        this.image = (Guid)info.GetValue("image", typeof(Guid));
        this.imageDisabled = (Guid)info.GetValue("imageDisabled", typeof(Guid));
        this.businessName = info.GetString("businessName");
      }
      else if (version == 2)
      {
        this.description = new LocalizedString();
        this.isEditable = info.GetBoolean("isEditable");
        this.identity = (Guid)info.GetValue("identity", typeof(Guid));
        this.image = Guid.Empty;
        this.imageDisabled = Guid.Empty;
        this.businessName = info.GetString("businessName");
      }
      else if (version == 1)
      {
        this.description = new LocalizedString();
        // Version 1 stored a plain string, which becomes the default-language text.
        this.description.DefaultValue = info.GetString("description");
        this.isEditable = info.GetBoolean("isEditable");
        this.identity = (Guid)info.GetValue("identity", typeof(Guid));
        this.image = Guid.Empty;
        this.imageDisabled = Guid.Empty;
        this.businessName = info.GetString("businessName");
      }
    }

    [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
    public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      info.AddValue("base_serialization_version", 3);

      info.AddValue("isEditable", isEditable);
      info.AddValue("identity", identity);
      info.AddValue("image", image);
      info.AddValue("imageDisabled", imageDisabled);
      info.AddValue("businessName", businessName);
    }

    /// <summary>
    /// Clones the description so that later edits to the copy's texts do not reach the original;
    /// the other fields are values or strings.
    /// </summary>
    protected void CopyTo(MenuLeaf copy)
    {
      copy.isEditable = isEditable;
      copy.description = (LocalizedString)this.description.Clone();
      copy.identity = identity;
      copy.image = image;
      copy.imageDisabled = imageDisabled;
      copy.invalid = invalid;
      copy.businessName = businessName;
    }

    #endregion

    #region ICloneable Members

    public virtual object Clone()
    {
      // The fresh identity created by the constructor is overwritten by CopyTo.
      MenuLeaf var = new MenuLeaf();
      this.CopyTo(var);
      return var;
    }

    #endregion

    #region IProvideProperty Members

    object IProvideProperty.GetProperty(string propertyName)
    {
      return InternalGetProperty(propertyName);
    }
    /// <summary>
    /// Unknown names return null; overrides can handle further names and defer to this one for the
    /// rest.
    /// </summary>
    protected virtual object InternalGetProperty(string propertyName)
    {
      switch (propertyName)
      {
        case "Descriptions":
          return this.Descriptions;
        case "Image":
          return this.Image;
        case "ImageDisabled":
          return this.ImageDisabled;
      }
      return null;
    }

    void IProvideProperty.SetProperty(string propertyName, object propertyValue)
    {
      InternalSetProperty(propertyName, propertyValue);
    }
    /// <summary>
    /// Unknown names are ignored. Descriptions replaces the LocalizedString reference itself, and a
    /// value of the wrong type makes the cast throw.
    /// </summary>
    protected virtual void InternalSetProperty(string propertyName, object propertyValue)
    {
      switch (propertyName)
      {
        case "Descriptions":
          this.description = (LocalizedString)propertyValue;
          break;
        case "Image":
          this.Image = (Guid)propertyValue;
          break;
        case "ImageDisabled":
          this.ImageDisabled = (Guid)propertyValue;
          break;
      }
    }

    bool IProvideProperty.HasProperty(string propertyName)
    {
      // Goes through GetPropertyList, so names added by an override of InternalGetPropertyList are
      // recognized too.
      return ((IProvideProperty)this).GetPropertyList().Contains(propertyName);
    }
    List<string> IProvideProperty.GetPropertyList()
    {
      return this.InternalGetPropertyList();
    }
    protected virtual List<string> InternalGetPropertyList()
    {
      // Returns the shared static list itself, not a copy.
      return propertyList;
    }

    private static List<string> propertyList;
    /// <summary>
    /// Runs once per type before first use; the names match the cases handled by
    /// InternalGetProperty and InternalSetProperty.
    /// </summary>
    static MenuLeaf()
    {
      propertyList = new List<string>(
      new string[] { "Descriptions", "Image", "ImageDisabled" });
    }

    #endregion
  }
  
}
