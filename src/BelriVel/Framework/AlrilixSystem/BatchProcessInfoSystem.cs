using System;
using System.Xml;
using BelriVel.Framework.Serialization;

namespace BelriVel.Framework.AlrilixSystem
{
    /// <summary>
    /// Class used from client to transfer to Server the batch process information.
    /// </summary>
    [Serializable]
    public class BatchProcessInfoSystem : MarshalByValueObject
    {
        /// <summary>
        /// LoadXML sets this even when parsing throws, so it only records that a load was
        /// attempted.
        /// </summary>
        private bool loadedFromXML;
        #region Constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public BatchProcessInfoSystem()
        {
            loadedFromXML = false;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="soapString">Soap string used to initialize the object.</param>
        public BatchProcessInfoSystem(string soapString)
            : base (soapString) 
        {
        }
        #endregion

        #region Protected members

        /// <summary>
        /// Load Value from Xml string.
        /// </summary>
        /// <param name="soapString">Soap string used to initialize the object public fields.</param>
        public override void LoadXML(string soapString)
        {
            try
            {
                NameTable nt = new NameTable();
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(nt);
                nsmgr.AddNamespace("ElabSystem", "urn:ElabSystem");
                XmlParserContext context = new XmlParserContext(null, nsmgr, null, XmlSpace.None);
                // The string is parsed as an element fragment. The prefix registered above lets it
                // use ElabSystem without declaring it.
                XmlTextReader xmlReader = new XmlTextReader(soapString, XmlNodeType.Element, context);

                bool bOldXml = true;
                // Only the first node is checked. A root named ElabSystem is not passed to the
                // base loader, so none of its content is read.
                if (xmlReader.Read() && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "ElabSystem")
                {
                    bOldXml = false;
                }
                if (bOldXml)
                {
                    base.LoadXML(soapString);
                }
            }
            catch (Exception)
            {
                //Nothing to do.
            }
            LoadedFromXML = true;
        }
        #endregion

        protected internal bool LoadedFromXML
        {
            get
            {
                return this.loadedFromXML;
            }
            set
            {
                this.loadedFromXML = value;
            }
        }
    }
}
