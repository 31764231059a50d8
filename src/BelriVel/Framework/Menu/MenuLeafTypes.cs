/*
 * Defines two serializable menu leaf types: an external-command leaf that adds only a version
 * entry to its base data, and a process leaf that carries a default form name and a report name.
 * Each one pairs a serialization constructor with GetObjectData, and a CopyTo that Clone uses to
 * fill a new instance. The process leaf also exposes its two values through a small string-keyed
 * property interface.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BelriVel.Framework.Menu {
  /// <summary>
  /// Defines a leaf in menu that is external application process
  /// </summary>
  [Serializable]
  class ExternalCmd : MenuLeaf {

    /// <summary>
    /// Overridden for serialization
    /// </summary>        
    public ExternalCmd()
      : base() {
    }

    /// <summary>
    /// Overridden for serialization
    /// </summary>
    /// <param name="info"></param>
    /// <param name="context"></param>
    public override void GetObjectData(SerializationInfo info, StreamingContext context) {
      base.GetObjectData(info, context);
      // Adds version 0 after the base entries; the serialization constructor does not read it and
      // only passes the info to the base.
      info.AddValue("serialization_version", 0);
    }

    public ExternalCmd(SerializationInfo info, StreamingContext context) :
      base(info, context) {
    }

    protected void CopyTo(ExternalCmd copy) {
      base.CopyTo(copy);
    }

    /// <summary>
    /// Copies only what the base CopyTo copies, since this type declares no fields of its own.
    /// </summary>
    public override Object Clone() {
      ExternalCmd copy = new ExternalCmd();
      CopyTo(copy);
      return copy;
    }
  }

  /// <summary>
  /// Defines a leaf in menu that is a process
  /// </summary>
  [Serializable]
  public class ProcessLeafData : MenuLeafData
  {
    public ProcessLeafData() 
    {
    }
    
    public string DefaultForm { get; set; }
   
    public string ReportName { get; set; }

    #region MenuLeafData
    
    public override MenuLeafDataTypes MenuLeafDataType
    { 
      get { return MenuLeafDataTypes.Process; }
    }

    /// <summary>
    /// Reads the version entry and branches on it: version 2 reads only defaultForm, and version 3
    /// also reads reportName. If GetInt32 throws because the entry is absent, the data counts as
    /// version 2; any other number leaves both properties null.
    /// </summary>
    public ProcessLeafData(SerializationInfo info, StreamingContext context)
    {      
      int versionSerialization;
      try {
        versionSerialization = info.GetInt32("serialization_version");
      }
      catch (Exception) {
        // data without a version number is read as version 2
        versionSerialization = 2;
      }
      switch (versionSerialization) {
        case 2: {
          this.DefaultForm = info.GetString("defaultForm");
          break;
        }
        case 3: {
          this.DefaultForm = info.GetString("defaultForm");
          this.ReportName = info.GetString("reportName");
          break;
        }
      }     
    }   

    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      // Writes version 3 with both values, which the constructor's case 3 reads back.
      info.AddValue("serialization_version", 3);
      info.AddValue("defaultForm", DefaultForm);
      info.AddValue("reportName", ReportName);
    }    

    protected void CopyTo(ProcessLeafData copy)
    {
      base.CopyTo(copy);

      copy.DefaultForm = this.DefaultForm;
      copy.ReportName = this.ReportName;
    }

    public override object Clone()
    {
      ProcessLeafData copy = new ProcessLeafData();
      CopyTo(copy);
      return copy;
    }

    /// <summary>
    /// Names exposed through the generic property interface; InternalGetPropertyList returns this
    /// one shared list instance.
    /// </summary>
    private static readonly List<string> propertyList = new List<string>(
      new[] {
        "ProcessDefaultForm", 
        "ProcessReportName"
      });

    protected override object InternalGetProperty(string propertyName) {
      switch (propertyName) {
        case "ProcessDefaultForm":
          return DefaultForm;
        case "ProcessReportName":
          return ReportName;
      }

      // Unknown names yield null rather than an error.
      return null;
    }
    
    protected override void InternalSetProperty(string propertyName, object propertyValue) {
      switch (propertyName) {
        case "ProcessDefaultForm":
          // Concatenating with string.Empty turns a null value into an empty string and any other
          // value into its ToString text; unknown names are ignored.
          DefaultForm = string.Empty + propertyValue;
          break;
        case "ProcessReportName":
          ReportName = string.Empty + propertyValue;
          break;
      }
    }

    protected override List<string> InternalGetPropertyList() {
      return propertyList;
    }
    #endregion
  }
}
