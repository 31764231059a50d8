// Stand-in for CrystalDecisions.CrystalReports.Engine: the tables of a report and their database logons.
using System.Collections.ObjectModel;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Database
    {
        public Database()
        {
            Tables = new Tables();
        }

        public Tables Tables { get; private set; }
    }

    public class Tables : Collection<Table>
    {
    }

    public class Table
    {
        public Table(string name)
        {
            Name = name;
            LogOnInfo = new TableLogOnInfo();
        }

        public string Name { get; private set; }

        public TableLogOnInfo LogOnInfo { get; private set; }

        public void ApplyLogOnInfo(TableLogOnInfo logonInfo)
        {
            LogOnInfo = logonInfo;
        }
    }

    public class Subreports : Collection<ReportDocument>
    {
    }

    public class PrintOptions
    {
        public string PrinterName { get; set; }
    }
}
