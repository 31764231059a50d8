using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using BelriVel.Framework.Environment;

namespace BelriVel.Framework.Menu {
  /// <summary>
  /// Defines the data of a menu leaf that runs an external command: the command line, where the
  /// environment variables are written as &lt;env&gt;group&lt;at/&gt;variable&lt;/env&gt; and replaced by their value when run
  /// </summary>
  [Serializable]
  public class ExternalCmdLeafData : MenuLeafData
  {
    public ExternalCmdLeafData()
    {
    }

    public string Cmd { get; set; }

    /// <summary>
    /// The text that stands for an environment variable in the command line
    /// </summary>
    public static string VariableToString(EnvironmentGroupVariable variable)
    {
      return "<env>" + variable.GroupName + "<at/>" + variable.Variable.VariableCode + "</env>";
    }

    #region MenuLeafData

    public override MenuLeafDataTypes MenuLeafDataType
    {
      get { return MenuLeafDataTypes.ExternalCmd; }
    }

    public ExternalCmdLeafData(SerializationInfo info, StreamingContext context)
    {
      this.Cmd = info.GetString("cmd");
    }

    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      info.AddValue("serialization_version", 1);
      info.AddValue("cmd", Cmd);
    }

    protected void CopyTo(ExternalCmdLeafData copy)
    {
      base.CopyTo(copy);

      copy.Cmd = this.Cmd;
    }

    public override object Clone()
    {
      ExternalCmdLeafData copy = new ExternalCmdLeafData();
      CopyTo(copy);
      return copy;
    }

    private static readonly List<string> propertyList = new List<string>(new[] { "ExternalCmd" });

    protected override object InternalGetProperty(string propertyName) {
      return propertyName == "ExternalCmd" ? Cmd : null;
    }

    protected override void InternalSetProperty(string propertyName, object propertyValue) {
      if (propertyName == "ExternalCmd")
        Cmd = string.Empty + propertyValue;
    }

    protected override List<string> InternalGetPropertyList() {
      return propertyList;
    }
    #endregion
  }
}
