using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace BelriVel.ELoaders.RScripts
{
    /// <summary>Point of a loading where scripts may run.</summary>
    public class BaseExecutionContext
    {
        public const string BeforeLoading = "BeforeLoading";
        public const string AfterLoading = "AfterLoading";

        public BaseExecutionContext(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>The SQL commands of a script, run in order on the company's database.</summary>
    public class RScriptCommandsList : List<string>
    {
    }

    [Serializable]
    public class RScript
    {
        [XmlAttribute("Context")]
        public string Context { get; set; }

        [XmlElement("Command")]
        public List<string> Commands { get; set; }
    }

    /// <summary>The scripts of the settings, by context.</summary>
    [Serializable]
    public class RGlobalScripts
    {
        public RGlobalScripts()
        {
            Scripts = new List<RScript>();
        }

        [XmlElement("Script")]
        public List<RScript> Scripts { get; set; }

        public bool ContainsCtx(BaseExecutionContext ctx)
        {
            return Scripts.Any(s => s.Context == ctx.Name);
        }

        public RScriptCommandsList GetScript(BaseExecutionContext ctx)
        {
            RScriptCommandsList res = new RScriptCommandsList();
            foreach (RScript s in Scripts.Where(s => s.Context == ctx.Name))
                res.AddRange(s.Commands);
            return res;
        }
    }
}
