// Stand-in for CrystalDecisions.CrystalReports.Engine: a report loaded from its file. No report engine stands
// behind it: the file's definition gives the parameter fields, tables and subreports, the data set given by
// SetDataSource is kept until Close, and printing prints the report's name, parameter values and data.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Xml;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : IDisposable
    {
        public ReportDocument()
        {
            ParameterFields = new ParameterFields();
            Database = new Database();
            Subreports = new Subreports();
            PrintOptions = new PrintOptions();
        }

        public string FileName { get; private set; }

        public string Name { get; private set; }

        public ParameterFields ParameterFields { get; private set; }

        public Database Database { get; private set; }

        public Subreports Subreports { get; private set; }

        public PrintOptions PrintOptions { get; private set; }

        public DataSet DataSource { get; private set; }

        /// <summary>The logons of the tables the report (and its subreports) reads from a database.</summary>
        public DataSourceConnections DataSourceConnections
        {
            get
            {
                var connections = new List<ConnectionInfo>();
                AddConnections(this, connections);
                return new DataSourceConnections(connections);
            }
        }

        /// <summary>
        /// Loads the report file. Its definition is read from an XML file
        /// (&lt;Report&gt; with &lt;ParameterField Name=""/&gt;, &lt;Table Name="" ServerName="" DatabaseName="" UserID=""/&gt;
        /// and &lt;Subreport Name=""&gt; of the same); a file in Crystal's own format gives none.
        /// </summary>
        public void Load(string filename)
        {
            if (!File.Exists(filename))
            {
                throw new FileNotFoundException("Load report failed.", filename);
            }
            FileName = filename;
            Name = Path.GetFileNameWithoutExtension(filename);
            var xml = new XmlDocument();
            try
            {
                xml.Load(filename);
            }
            catch (XmlException)
            {
                return;
            }
            if (xml.DocumentElement != null && xml.DocumentElement.Name == "Report")
            {
                ReadDefinition(xml.DocumentElement);
            }
        }

        public void SetDataSource(DataSet dataSet)
        {
            DataSource = dataSet;
        }

        /// <summary>Releases the data set the report keeps.</summary>
        public void Close()
        {
            DataSource = null;
        }

        public void Dispose()
        {
            Close();
        }

        public void SetParameterValue(string name, object val)
        {
            ParameterField field = ParameterFields[name];
            if (field == null)
            {
                throw new ArgumentException("Invalid parameter field name: " + name, "name");
            }
            field.CurrentValues.Clear();
            field.CurrentValues.Add(new ParameterDiscreteValue { Value = val });
        }

        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            string[] lines = Describe().Split('\n');
            int next = 0;
            using (var document = new PrintDocument())
            {
                document.DocumentName = Name;
                if (!string.IsNullOrEmpty(PrintOptions.PrinterName))
                {
                    document.PrinterSettings.PrinterName = PrintOptions.PrinterName;
                }
                document.PrinterSettings.Copies = (short)nCopies;
                document.PrinterSettings.Collate = collated;
                document.PrintPage += (sender, e) =>
                {
                    using (var font = new Font(FontFamily.GenericMonospace, 9))
                    {
                        float y = e.MarginBounds.Top;
                        while (next < lines.Length && y + font.Height <= e.MarginBounds.Bottom)
                        {
                            e.Graphics.DrawString(lines[next++].TrimEnd('\r'), font, Brushes.Black, e.MarginBounds.Left, y);
                            y += font.Height;
                        }
                    }
                    e.HasMorePages = next < lines.Length;
                };
                document.Print();
            }
        }

        /// <summary>The report's name, parameter values and data, as the viewer and the printer show them.</summary>
        internal string Describe()
        {
            var text = new StringBuilder();
            text.AppendLine(Name);
            foreach (ParameterField field in ParameterFields)
            {
                var values = new List<string>();
                foreach (ParameterDiscreteValue value in field.CurrentValues)
                {
                    values.Add(Convert.ToString(value.Value));
                }
                text.AppendLine(field.Name + " = " + string.Join(", ", values));
            }
            if (DataSource != null)
            {
                foreach (DataTable table in DataSource.Tables)
                {
                    text.AppendLine();
                    text.AppendLine(table.TableName);
                    foreach (DataRow row in table.Rows)
                    {
                        text.AppendLine(string.Join(" | ", row.ItemArray));
                    }
                }
            }
            return text.ToString();
        }

        private void ReadDefinition(XmlElement report)
        {
            foreach (XmlElement element in System.Linq.Enumerable.OfType<XmlElement>(report.ChildNodes))
            {
                switch (element.Name)
                {
                    case "ParameterField":
                        ParameterFields.Add(new ParameterField { Name = element.GetAttribute("Name") });
                        break;
                    case "Table":
                        var table = new Table(element.GetAttribute("Name"));
                        table.LogOnInfo.ConnectionInfo.ServerName = element.GetAttribute("ServerName");
                        table.LogOnInfo.ConnectionInfo.DatabaseName = element.GetAttribute("DatabaseName");
                        table.LogOnInfo.ConnectionInfo.UserID = element.GetAttribute("UserID");
                        Database.Tables.Add(table);
                        break;
                    case "Subreport":
                        var subreport = new ReportDocument { Name = element.GetAttribute("Name"), FileName = FileName };
                        subreport.ReadDefinition(element);
                        Subreports.Add(subreport);
                        break;
                }
            }
        }

        private static void AddConnections(ReportDocument report, List<ConnectionInfo> connections)
        {
            foreach (Table table in report.Database.Tables)
            {
                if (!string.IsNullOrEmpty(table.LogOnInfo.ConnectionInfo.ServerName))
                {
                    connections.Add(table.LogOnInfo.ConnectionInfo);
                }
            }
            for (int i = 0; i < report.Subreports.Count; i++)
            {
                AddConnections(report.Subreports[i], connections);
            }
        }
    }
}
