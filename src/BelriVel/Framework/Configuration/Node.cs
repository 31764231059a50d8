/*
 * Holds one configuration setting whose effective value is resolved through a chain of five
 * levels: standard, system, application, company and user. Each subclass adds one level's value,
 * reports its depth through Level (0 to 4), and overrides Value to return its own value unless it
 * is null or empty, otherwise deferring to the base class. CurrentValue instead exposes only the
 * value stored at the element's own level, with no fallback. IsNull, IntValue and BoolValue all
 * read the resolved Value, so they reflect whichever level supplied it.
 */
using System;
using System.Configuration;
using System.Xml.Serialization;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Utilities;

namespace BelriVel.Framework.Configuration
{
  public class ConfigurationElement
  {

    public ConfigurationElement(string name, string description, bool isEnvironment, AlrilixDbTypes valueType, string standardValue)
    {
      Name           = name;
      Description    = description;
      StandardValue  = standardValue;
      IsEnvironment  = isEnvironment;
      ValueType      = valueType;

      // Every element starts flagged as new; nothing here clears the flag, so callers must reset
      // IsNew through its setter.
      isNew          = true;
    }

    public bool IsEnvironment {get {return isEnvironment;} set{isEnvironment=value;}}
    public AlrilixDbTypes ValueType { get { return valueType; } set { valueType = value; } }

    protected internal bool IsNew {get {return isNew;} set{isNew=value;}}
    /// <summary>
    /// Depth in the level chain, rising by one per subclass from 0 here to 4 for the user level, so
    /// callers can tell which level an element carries.
    /// </summary>
    protected internal virtual int Level {get {return 0;}}

    public string Name {get {return name;} protected internal set{name=value;}}
    public string Description {get {return description;} protected internal set{description=value;}}
    /// <summary>
    /// At the standard level there is nothing below to fall back to, so Value and CurrentValue both
    /// return StandardValue.
    /// </summary>
    public virtual string Value { get {return StandardValue;} }
    protected internal virtual string CurrentValue { get { return StandardValue; } }
    public string StandardValue {get {return standardValue;} set{standardValue=value;}}

    /// <summary>
    /// Checks the resolved value, so an element with an empty own value but a filled lower level is
    /// not null.
    /// </summary>
    public bool IsNull { get { return ValueChecker.IsNullOrEmpty(Value); } }

    public int IntValue 
    { 
      get 
      {
        // A missing or non-numeric value makes int.Parse throw, which is swallowed, so -1 is
        // returned; a stored "-1" cannot be told apart from a failure.
        int res = -1;
        try
        {
          res = int.Parse(Value);
        }
        catch { }
        return res;
      } 
    }

    public bool BoolValue
    {
      // Only the text "true" in any letter case gives true; null, "1", "yes" or any other text
      // gives false.
      get { return (((Value ?? string.Empty).ToLower().Equals("true")) ? true : false); }
    }

    private bool isEnvironment;
    private string name;
    private string description;
    private string standardValue;
    private bool isNew;
    private AlrilixDbTypes valueType;
  }

  public class SystemConfigurationElement : ConfigurationElement
  {

    public SystemConfigurationElement(string name, string description, bool isEnvironment, AlrilixDbTypes valueType, string standardValue, string systemValue) :
      base(name, description,  isEnvironment, valueType, standardValue)
    {
      SystemValue    = systemValue;
    }

    /// <summary>
    /// Empty system values fall through to the standard value: with SystemValue "" and
    /// StandardValue "10", Value returns "10".
    /// </summary>
    public override string Value {get {return (ValueChecker.IsNullOrEmpty(SystemValue)? base.Value:SystemValue);}} 
    /// <summary>
    /// Returns the raw system value even when it is empty, whereas Value would fall back to the
    /// standard value.
    /// </summary>
    protected internal override string CurrentValue { get { return SystemValue; } }
    protected internal override int Level { get { return 1; } }
    public string SystemValue {get {return systemValue;} set{systemValue=value;}}

    private string systemValue;
  }

  public class ApplicationConfigurationElement : SystemConfigurationElement
  {

    public ApplicationConfigurationElement(string name, 
                                           string description, 
                                           bool isEnvironment,
                                           AlrilixDbTypes valueType, 
                                           string standardValue, 
                                           string systemValue, 
                                           string applicationValue,
                                           string applicationCode) :
      base(name, description, isEnvironment, valueType, standardValue, systemValue)
    {
      ApplicationValue=applicationValue;
      ApplicationCode=applicationCode;
    }

    /// <summary>
    /// Same fallback rule one level up: a non-empty application value hides both the system and
    /// standard values.
    /// </summary>
    public override string Value {get {return (ValueChecker.IsNullOrEmpty(ApplicationValue)? base.Value:ApplicationValue);}}  
    protected internal override string CurrentValue { get { return ApplicationValue; } }
    protected internal override int Level { get { return 2; } }
    public string ApplicationValue {get {return applicationValue;} set{applicationValue=value;}}
    public string ApplicationCode {get {return applicationCode;} set{applicationCode=value;}}

    private string applicationValue;
    private string applicationCode;
  }

  public class CompanyConfigurationElement : ApplicationConfigurationElement
  {

    public CompanyConfigurationElement(string name, 
                                       string description, 
                                       bool isEnvironment, 
                                       AlrilixDbTypes valueType, 
                                       string standardValue, 
                                       string systemValue, 
                                       string applicationValue,
                                       string applicationCode,
                                       string companyValue,
                                       string companyCode) :
      base(name, description, isEnvironment, valueType, standardValue, systemValue, applicationValue, applicationCode)
    {
      CompanyValue=companyValue;
      CompanyCode=companyCode;
    }
    /// <summary>
    /// A non-empty company value wins over every level below; an empty one lets the application
    /// chain decide.
    /// </summary>
    public override string Value {get {return (ValueChecker.IsNullOrEmpty(CompanyValue)? base.Value:CompanyValue);}}  
    protected internal override string CurrentValue { get { return CompanyValue; } }
    protected internal override int Level { get { return 3; } }
    public string CompanyValue {get {return companyValue;} set{companyValue=value;}}
    public string CompanyCode {get {return companyCode;} set{companyCode=value;}}

    private string companyValue;
    private string companyCode;
  }

  public class UserConfigurationElement : CompanyConfigurationElement
  {

    public UserConfigurationElement(string name, 
                                    string description, 
                                    bool isEnvironment, 
                                    AlrilixDbTypes valueType, 
                                    string standardValue, 
                                    string systemValue, 
                                    string applicationValue,
                                    string applicationCode,
                                    string companyValue,
                                    string companyCode,
                                    string userValue,
                                    int	  userCode) :
      base(name, description, isEnvironment, valueType, standardValue, systemValue, applicationValue, applicationCode, companyValue, companyCode)
    {
      UserValue=userValue;
      UserCode=userCode;
    }
    /// <summary>
    /// Top of the chain: with UserValue "", CompanyValue "5" and ApplicationValue "7", Value skips
    /// the empty user value and returns "5", while CurrentValue returns "".
    /// </summary>
    public override string Value {get {return (ValueChecker.IsNullOrEmpty(UserValue)? base.Value:UserValue);}}  
    protected internal override string CurrentValue { get { return UserValue; } }
    protected internal override int Level { get { return 4; } }
    public string UserValue {get {return userValue;} set{userValue=value;}}
    /// <summary>
    /// Unlike the string application and company codes, the user code is held as an int.
    /// </summary>
    public int	  UserCode {get {return userCode;} set{userCode=value;}}

    private string userValue;
    private int	   userCode;
  }
}
