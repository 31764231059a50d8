/*
 * Lets the user export menu objects to a file and import them back through file dialogs. Export
 * asks for a target name. It sends MenuTree, MenuNode, MenuLeafElement or PreferredGroup values to
 * the SQL exporter when the extension is .sql, and to the XML exporter otherwise. The Load methods
 * keep showing the open dialog until a file parses as XML with the expected document type or the
 * user cancels. They then convert the file with FromXml and merge it using Option. Both exporters
 * are built from the same source passed to the constructor.
 */
namespace BelriVel.Framework.Menu
{
    using System;
    using System.Windows.Forms;
    using System.IO;

    using BelriVel.Framework.Connections;
    using BelriVel.Framework.AlrilixSystem;
    using System.Xml;

    public class XmlImportExportController
    {
        private string applicationCode;
        private XmlImportExport xmlImportExport;
        private SqlImportExport sqlImportExport;
        /// <summary>
        /// Import options passed to FromXml and Merge; they can be replaced through Option before
        /// loading.
        /// </summary>
        private XmlImportOption option = new XmlImportOption();

        public XmlImportExportController(Connection connection, InfoSystem infoSystem)
        {
            this.applicationCode = infoSystem.ApplicationCode;
            this.xmlImportExport = new XmlImportExport(connection, infoSystem);
            this.sqlImportExport = new SqlImportExport(connection, infoSystem);
        }

        public XmlImportExportController(LeafManager leafManager)
        {
            this.applicationCode = leafManager.InfoSystem.ApplicationCode;
            this.xmlImportExport = new XmlImportExport(leafManager);
            this.sqlImportExport = new SqlImportExport(leafManager);
        }

        public XmlImportExportController(IMenuSerializator menuSerializator, LeafManager leafManager)
        {
            this.applicationCode = leafManager.InfoSystem.ApplicationCode;
            this.xmlImportExport = new XmlImportExport(menuSerializator, leafManager);
            this.sqlImportExport = new SqlImportExport(menuSerializator, leafManager);
        }
        
        public XmlImportOption Option
        {
            get
            {
                return this.option;
            }

            set
            {
                this.option = value;
            }
        }

        public string GetFileNameToLoad()
        {
            return this.ShowLoad();
        }

        /// <summary>
        /// Returns false only when the save dialog is cancelled. The extension test is exact, so
        /// '.sql' selects SQL output and anything else, including '.SQL', gets XML. A value of any
        /// other type writes nothing but still returns true.
        /// </summary>
        public bool Export(object value)
        {
            string filename = this.ShowSave();
            if (string.IsNullOrEmpty(filename))
            {
                return false;
            }

            string ext = Path.GetExtension(filename);
            ImportExportBase importExport;
            if (ext == ".sql")
            {
                importExport = this.sqlImportExport;
            }
            else
            {
                importExport = this.xmlImportExport;
            }

            if (value is MenuTree)
            {
                importExport.Export((MenuTree)value, filename);
            }
            else if (value is MenuNode)
            {
                importExport.Export((MenuNode)value, filename);
            }
            else if (value is MenuLeafElement)
            {
                importExport.Export((MenuLeafElement)value, filename);
            }
            else if (value is PreferredGroup)
            {
                importExport.Export((PreferredGroup)value, filename);
            }

            return true;
        }

        /// <summary>
        /// Each Load method differs only in the document type it asks for. All return the merged
        /// result, or null if the user cancels.
        /// </summary>
        public object LoadLeaf()
        {
            XmlDocument document = this.Load("Leaf");
            if (document != null)
            {
                return this.xmlImportExport.Merge(this.xmlImportExport.FromXml(document, this.option), this.option);
            }

            return null;
        }

        public object LoadNode()
        {
            XmlDocument document = this.Load("Node");
            if (document != null)
            {
                return this.xmlImportExport.Merge(this.xmlImportExport.FromXml(document, this.option), this.option);
            }

            return null;
        }

        public object LoadTree()
        {
            XmlDocument document = this.Load("Menu");
            if (document != null)
            {
                return this.xmlImportExport.Merge(this.xmlImportExport.FromXml(document, this.option), this.option);
            }

            return null;
        }

        public object LoadPreferred()
        {
            XmlDocument document = this.Load("Preferred");
            if (document != null)
            {
                return this.xmlImportExport.Merge(this.xmlImportExport.FromXml(document, this.option), this.option);
            }

            return null;
        }       
 
        /// <summary>
        /// Returns null on cancel. Setting XmlResolver to null stops the loader from fetching
        /// external resources referenced by the file. A file that fails to parse, or whose type
        /// differs from documentType, is skipped without notice and the dialog opens again.
        /// </summary>
        public XmlDocument Load(string documentType)
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            while (true)
            {
                string filename = this.GetFileNameToLoad();
                if(string.IsNullOrEmpty(filename))
                {
                    document = null;
                    break;
                }

                try
                {
                    document.Load(filename);
                    if (this.xmlImportExport.GetDocumentType(document).Equals(documentType))
                    {
                        break;
                    }
                }
                catch
                {
                }
            }

            return document;
        }

        /// <summary>
        /// Returns an empty string when cancelled, which Export treats as no export.
        /// </summary>
        protected virtual string ShowSave()
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "XML files (*.xml)|*.xml|SQL files (*.sql)|*.sql";

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                return dialog.FileName;
            }

            return string.Empty;
        }

        /// <summary>
        /// Offers every file type, since Load checks the content rather than the extension. An
        /// empty string means the dialog was cancelled.
        /// </summary>
        protected virtual string ShowLoad()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "All files (*.*)|*.*|All files (*.*)|*.*";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                return dialog.FileName;
            }

            return string.Empty;
        }
    }
}
