/*
 * Holds a report's data as one ADO.NET DataSet, with one DataTable for each of six report
 * sections: parameters, report header, page header, details, page footer and report footer. Each
 * protected section setter stores the section and adds its DataTable to the shared DataSet. A
 * subclass must assign sections before the XML, Clear or lookup calls can see them. Clear empties
 * the rows of all six sections. The flag-driven WriteXmlSchema writes only the chosen sections'
 * structure, through a separate DataSet built from cloned tables, so the main DataSet is
 * untouched.
 */
using System;
using System.Data;
using System.Linq;

namespace BelriVel.ReportingServices.DataSources
{
    public class AdoReportSource : IReportDataSource
    {
        #region Private fields
        private string name;
        private ReportParameters reportParameters;
        private ReportHeader reportHeader;
        private PageHeader pageHeader;
        private Details details;
        private PageFooter pageFooter;
        private ReportFooter reportFooter;
        /// <summary>
        /// Named after the report, this collects the DataTable of every section assigned through
        /// the properties. GetDataSet returns this same instance, so callers share it.
        /// </summary>
        private DataSet dataSet;
        #endregion

        #region Constructors
        public AdoReportSource(string name)
        {
            this.name = name;
            // The DataSet name becomes the root element name in the XML and schema it writes.
            dataSet = new DataSet(name);
        }
        #endregion

        #region Public properties
        public string Name
        {
            get { return name; }
            // Only the field changes here; the DataSet keeps the name given at construction.
            protected set { name = value; }
        }

        public void WriteXmlSchema(string fileName)
        {
            dataSet.WriteXmlSchema(fileName);
        }

        public void WriteXmlSchema(string fileName, string schemaName, SectionTypes sectionTypes)
        {
            // A fresh DataSet named schemaName is used because a DataTable can belong to only one
            // DataSet, and the section tables already belong to dataSet.
            DataSet ds = new DataSet(schemaName);
            DataTable dt = null;

            // Each flag is tested on its own: for example, ReportHeader | Details (0x2 | 0x8 =
            // 0xA) adds exactly those two tables, always in the order written below.
            if ((sectionTypes & SectionTypes.ReportParameters) == SectionTypes.ReportParameters)
            {
                // Clone copies columns and constraints but no rows, and the copy belongs to no
                // DataSet, so it can be added here.
                dt = reportParameters.DataTable.Clone();
                ds.Tables.Add(dt);
            }

            if ((sectionTypes & SectionTypes.ReportHeader) == SectionTypes.ReportHeader)
            {
                dt = reportHeader.DataTable.Clone();
                ds.Tables.Add(dt);
            }

            if ((sectionTypes & SectionTypes.PageHeader) == SectionTypes.PageHeader)
            {
                dt = pageHeader.DataTable.Clone();
                ds.Tables.Add(dt);
            }

            if ((sectionTypes & SectionTypes.Details) == SectionTypes.Details)
            {
                dt = details.DataTable.Clone();
                ds.Tables.Add(dt);
            }

            if ((sectionTypes & SectionTypes.PageFooter) == SectionTypes.PageFooter)
            {
                dt = pageFooter.DataTable.Clone();
                ds.Tables.Add(dt);
            }

            if ((sectionTypes & SectionTypes.ReportFooter) == SectionTypes.ReportFooter)
            {
                dt = reportFooter.DataTable.Clone();
                ds.Tables.Add(dt);
            }
            
            ds.WriteXmlSchema(fileName);
        }

        public void WriteXml(string fileName)
        {
            // Writes the rows of every table in the shared DataSet without an inline schema; the
            // one-argument WriteXmlSchema writes that structure separately.
            dataSet.WriteXml(fileName);
        }

        public ReportParameters ReportParameters
        {
            get
            {
                return reportParameters;
            }
            protected set
            {
                reportParameters = value;
                // Each setter adds its table to the DataSet and does not remove a previous one.
                // Tables.Add throws if the table already sits in a DataSet or the name is taken,
                // so each section can be set only once.
                dataSet.Tables.Add(reportParameters.DataTable);
            }
        }

        public PageHeader PageHeader
        {
            get
            {
                return pageHeader;
            }
            protected set
            {
                pageHeader = value;
                dataSet.Tables.Add(pageHeader.DataTable);
            }
        }

        public Details Details
        {
            get
            {
                return details;
            }
            protected set
            {
                details = value;
                dataSet.Tables.Add(details.DataTable);
            }
        }

        public PageFooter PageFooter
        {
            get
            {
                return pageFooter;
            }
            protected set
            {
                pageFooter = value;
                dataSet.Tables.Add(pageFooter.DataTable);
            }
        }

        public ReportHeader ReportHeader
        {
            get
            {
                return reportHeader;
            }
            protected set
            {
                reportHeader = value;
                dataSet.Tables.Add(reportHeader.DataTable);
            }
        }

        public ReportFooter ReportFooter
        {
            get
            {
                return reportFooter;
            }
            protected set
            {
                reportFooter = value;
                dataSet.Tables.Add(reportFooter.DataTable);
            }
        }

        /// <summary>
        /// Removes rows only; columns stay, so the source can be refilled with the same layout.
        /// </summary>
        public void Clear()
        {
            reportHeader.Clear();
            pageHeader.Clear();
            details.Clear();
            pageFooter.Clear();
            reportFooter.Clear();
            reportParameters.Clear();
        }
        #endregion

        #region Public methods
        public DataSet GetDataSet()
        {
            return dataSet;
        }

        /// <summary>
        /// Looks up a table by the name given to its section, not by the property name, and returns
        /// null rather than throwing when no table has that name.
        /// </summary>
        public DataTable GetSectionDataTable(string name)
        {
            DataTable result = null;

            if (dataSet.Tables.Contains(name))
            {
                result = dataSet.Tables[name];
            }

            return result;
        }
        #endregion
    }
}
