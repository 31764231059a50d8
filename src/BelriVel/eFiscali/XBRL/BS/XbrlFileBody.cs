using System;
using System.Xml;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.eFiscali.XBRL.DL;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.DL;

namespace BelriVel.eFiscali.XBRL.BS
{
    /// <summary>
    /// One instance carries state between calls: the three documents are reused by Write,
    /// WriteFootnote and every helper, and tagXbrl keeps growing for the life of the object.
    /// </summary>
    public class XbrlFileBody
    {
        /// <summary>
        /// Oggetto file di Istanza XBRL
        /// </summary>
        XbrlInstanceFile xbrlInstanceFile;

        /// <summary>
        /// File di istanza XBRL
        /// </summary>
        XmlDocument xmlInstanceXbrl;

        /// <summary>
        /// Schema della dichiarazione (es. XBRLPresentationDef.xbrl)
        /// </summary>
        XmlDocument xmlfileTaxonomySchema;

        /// <summary>
        /// Schema Generale di riferimento (es. itcc-ci_bal-ass-cee_2007-09-26.xsd)
        /// </summary>
        XmlDocument xmlGeneraSchema;

        /// <summary>
        /// Elenco dei tag caricati nell'Istanza XBRL
        /// </summary>
        List<string> tagXbrl;

        /// <summary>
        /// Current Element di situation CEE prevSitCEE
        /// </summary>
        string currprevSitCEE;

        /// <summary>
        /// Instantiates a new body of Xbrl File
        /// </summary>
        /// <param name="xbrlInstanceFile">XBRL Instance File.</param>
        public XbrlFileBody(XbrlInstanceFile xbrlInstanceFile)
        {
            // The instance file object supplies the current and previous account situations, the
            // free-form situations and their structure, and the connection used for company master
            // data lookups.
            this.xbrlInstanceFile = xbrlInstanceFile;
            xmlInstanceXbrl = new XmlDocument();
            xmlGeneraSchema = new XmlDocument();
            xmlfileTaxonomySchema = new XmlDocument();
            // With XmlResolver set to null, Load does not fetch external DTDs or entities
            // referenced by the instance, schema or presentation files.
            xmlInstanceXbrl.XmlResolver = null;
            xmlGeneraSchema.XmlResolver = null;
            xmlfileTaxonomySchema.XmlResolver = null;
            // Write clears the XML documents but not this list, so keys recorded by one Write call
            // still suppress the same concepts if Write is called again on this object.
            tagXbrl = new List<string>();
            // An empty suffix means concept keys carry no situation marker until
            // ProcessFileTaxonomySchemaXbrl sets one for a monetary-like concept.
            currprevSitCEE = string.Empty;
        }

        /// <summary>
        /// Write file Instance e DEI posizionato
        /// </summary>
        /// <param name="fileInstanceXbrl">file di Instance XBRL</param>
        /// <param name="taxonomyFiles">Set di files di configurazione e formato</param>
        public void Write(string fileInstanceXbrl, TaxonomyFiles taxonomyFiles)
        {
            //Assign XML Document
            xmlInstanceXbrl.RemoveAll();
            // Load replaces the whole document. The instance read here is the file being extended,
            // and the primary schema holds the element declarations that every locator is matched
            // against by name.
            xmlGeneraSchema.RemoveAll();
            xmlfileTaxonomySchema.RemoveAll();
            this.xmlInstanceXbrl.Load(fileInstanceXbrl);
            this.xmlGeneraSchema.Load(taxonomyFiles.PrimaryXsdFile);
            // Every presentation file is loaded into the same document in turn, so each processing
            // pass sees only the loc nodes of the file loaded just before it.
            foreach (string currImportFile in taxonomyFiles.XmlPresentationFiles)
            {
                this.xmlfileTaxonomySchema.Load(currImportFile);
                // First pass: the current situation is the main one. The previous situation is the
                // counterpart whose start date is used for tuple members with context code 1.
                this.ProcessFileTaxonomySchemaXbrl(xbrlInstanceFile.SituationCeeBs, xbrlInstanceFile.PreviousSituationCeeBs, xbrlInstanceFile.INSituationBS, xbrlInstanceFile.INStructureBS, taxonomyFiles.ItemCode, taxonomyFiles.Footnote);
                // Second pass swaps the roles, so the previous situation and its free-form data
                // become the main source. Keys differ between passes only where a context code or
                // situation suffix is added, so other concepts written in the first pass are
                // skipped here.
                if (xbrlInstanceFile.ExistPreviousSituation && !TaxonomyFiles.IsPresentationInfoFile(currImportFile))
                    this.ProcessFileTaxonomySchemaXbrl(xbrlInstanceFile.PreviousSituationCeeBs, xbrlInstanceFile.SituationCeeBs, xbrlInstanceFile.PreviousINSituationBS, xbrlInstanceFile.INStructureBS, taxonomyFiles.ItemCode, taxonomyFiles.Footnote);
            }
            // The result is saved over the file it was read from.
            xmlInstanceXbrl.Save(fileInstanceXbrl);
        }

        /// <summary>
        /// Write file Instance posizionando i footnotes
        /// </summary>
        /// <param name="fileInstanceXbrl">file di Instance XBRL</param>
        /// <param name="taxonomyFiles">Set di files di configurazione e formato</param>
        public void WriteFootnote(string fileInstanceXbrl, TaxonomyFiles taxonomyFiles)
        {
            // Define use in context
            XmlElement xl = null;
            // xl is the single footnoteLink container; xsl is reused for the locator, resource and
            // arc built for each footnote.
            XmlElement xsl = null;

            //Assign XML Document
            this.xmlInstanceXbrl.Load(fileInstanceXbrl);

            // Load parameters
            string prefixUriLink = this.xmlInstanceXbrl.DocumentElement.GetNamespaceOfPrefix("link");
            // Both namespace URIs come from declarations on the instance root element, which must
            // declare the link and xlink prefixes for the new elements and attributes to land in
            // the right namespaces.
            string prefixUriXlink = this.xmlInstanceXbrl.DocumentElement.GetNamespaceOfPrefix("xlink");

            // Add xl
            xl = xmlInstanceXbrl.CreateElement("link", "footnoteLink", prefixUriLink);
            // One extended link holds all footnotes and is appended as the last child of the root;
            // it is added even when the footnote list is empty.
            xl.SetAttribute("type", prefixUriXlink, "extended");
            xl.SetAttribute("role", prefixUriXlink, "http://www.xbrl.org/2003/role/link");
            xmlInstanceXbrl.DocumentElement.AppendChild(xl); // must be a child elem of XBRL'

            // Add xsl
            foreach (FootnoteList.Footnote footnoteInfo in taxonomyFiles.Footnote)
            {
                // Locator
                xsl = xmlInstanceXbrl.CreateElement("link", "loc", prefixUriLink);
                // The href targets a fact id of the form id_<ContextRef>_<ItemCode>, the same
                // shape FillElementInstanceXbrl gives to facts that carry footnote text. Example:
                // ContextRef C1 and ItemCode Voce give href #id_C1_Voce and locator label
                // Voce_C1_loc.
                xsl.SetAttribute("type", prefixUriXlink, "locator");
                xsl.SetAttribute("href", prefixUriXlink, "#id_" + footnoteInfo.ContextRef + "_" + footnoteInfo.ItemCode);
                xsl.SetAttribute("label", prefixUriXlink, footnoteInfo.ItemCode + "_" + footnoteInfo.ContextRef + "_loc");
                xl.AppendChild(xsl);

                // The resource label footnote_<ContextRef>_<ItemCode> must equal the arc's to
                // value below, just as the locator label must equal its from value; two entries
                // sharing both ContextRef and ItemCode produce repeated labels.
                xsl = xmlInstanceXbrl.CreateElement("link", "footnote", prefixUriLink);
                xsl.SetAttribute("type", prefixUriXlink, "resource");
                xsl.SetAttribute("label", prefixUriXlink, "footnote_" + footnoteInfo.ContextRef + "_" + footnoteInfo.ItemCode);
                xsl.SetAttribute("role", prefixUriXlink, "http://www.xbrl.org/2003/role/footnote");
                // xml:lang is created in the reserved XML namespace so it is written with the xml
                // prefix.
                XmlAttribute lang = xmlInstanceXbrl.CreateAttribute("xml", "lang", "http://www.w3.org/XML/1998/namespace"); // create attribute
                lang.Value = "it"; // set attribute value
                xsl.Attributes.Append(lang); // set attribute node

                // InnerText stores the footnote as text, escaping any markup characters it
                // contains.
                xsl.InnerText = footnoteInfo.Value;
                xl.AppendChild(xsl);

                // Arc
                xsl = xmlInstanceXbrl.CreateElement("link", "footnoteArc", prefixUriLink);
                // The arc joins locator to resource with the fact-footnote arcrole, which is what
                // ties each footnote text to its fact.
                xsl.SetAttribute("type", prefixUriXlink, "arc");
                xsl.SetAttribute("arcrole", prefixUriXlink, "http://www.xbrl.org/2003/arcrole/fact-footnote");
                xsl.SetAttribute("from", prefixUriXlink, footnoteInfo.ItemCode + "_" + footnoteInfo.ContextRef + "_loc");
                xsl.SetAttribute("to", prefixUriXlink, "footnote_" + footnoteInfo.ContextRef + "_" + footnoteInfo.ItemCode);
                xl.AppendChild(xsl);
            }

            xmlInstanceXbrl.Save(fileInstanceXbrl);
        }

        /// <summary>
        /// Returns 1 when the free-form situation has rows and its structure defines a row for this
        /// concept with the same structure code and taxonomy code and a tag context other than
        /// Nessuno; otherwise returns 0. The caller only tests for non-zero and then picks the
        /// actual context code itself.
        /// </summary>
        private int Period(INSituationBS inSituationBS, INStructureBS inStructureBS, string keySearchInGeneralSchema)
        {
            // An empty situation returns 0 without searching the structure rows.
            if (inSituationBS.INSituations.Count != 0)
            {
                INStructureRows inStructureRow = inStructureBS.INStructureRowss.Where(p => p.StructureCode == inSituationBS.StructureCode && p.TaxonomyCode == inSituationBS.INStructure_TaxonomyCode && p.TagName == keySearchInGeneralSchema && p.TagContext != INStructureTagContext.Nessuno).FirstOrDefault();
                if (inStructureRow != null)
                {
                    return 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Process file Taxonomy Schema Xbrl
        /// </summary>
        /// <param name="accountSituationCEEBS">AccountSituationCEEBS di riferimento</param>
        /// <param name="inSituationBS">INSituationBS di riferimento</param>
        /// <param name="keyItemCode">Codice della voce di bilancio VB</param>
        /// <param name="footnotes">list creata per i footnotes</param>
        private void ProcessFileTaxonomySchemaXbrl(AccountSituationCEEBS accountSituationCEEBS, AccountSituationCEEBS accountSituationCEEBSPrevious, INSituationBS inSituationBS, INStructureBS inStructureBS, string keyItemCode, FootnoteList footnotes)
        {
            // For each loc in the current presentation file, takes the concept name after itcc-ci_
            // in its href and finds the schema element of that name. If that element is a concrete
            // item or a tuple not yet written for the same key, it writes the fact or the tuple
            // instances.
            int keyFind = 0;
            int tagContext = 0;
            // Example: an href ending in #itcc-ci_TotaleAttivo gives keyFind at the start of
            // itcc-ci_, plus 8, so refStringValue is TotaleAttivo. Locators without this marker
            // are ignored.
            string suffixProgTag = "itcc-ci_";
            
            string nameNodes = null;
            XmlNodeList nodeArchiveFileXml = null;
            XmlNode nodeLoc = null;
            XmlNode nodeGeneralSchema = null;
            XmlNode attributeAbstract = null;
            XmlNode attributeItemCode = null;
            XmlNode attributeTipoVoce = null;
            XmlNode attributeType = null;
            XmlNode attributePeriodType = null;

            string refStringValue = null;

            // dictTuple maps tuple member keys Name_<context code> to the number of tuple
            // instances they need; listTuple holds concepts that must be written before the first
            // instance.
            Dictionary<string, int> dictTuple = null;
            List<string> listTuple = null;

            //Get Prefix e Name profile Namespace
            string prefixInsert = "itcc-ci";
            // New facts are created with the itcc-ci prefix and the namespace that prefix has on
            // the instance root.
            string prefixInsertNameSpace = this.xmlInstanceXbrl.DocumentElement.GetNamespaceOfPrefix(prefixInsert);

            //Assegnazione del prefisso
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(this.xmlInstanceXbrl.NameTable);
            // The xbrl prefix is bound to the namespace of the primary schema's root, so
            // //xbrl:element selects the schema's element declarations.
            nsmgr.AddNamespace("xbrl", this.xmlGeneraSchema.DocumentElement.NamespaceURI);//Namespace xmls

            //recupera tutti i nodi loc situati nell'ArchiveFile DEI
            nodeArchiveFileXml = this.xmlfileTaxonomySchema.GetElementsByTagName("loc");

            //Ciclo su tutti i nodi loc dell'archivefile
            for (var j = 0; j < nodeArchiveFileXml.Count; j++)
            {
                // GetNamedItem with a qualified name matches the attribute as written, so locators
                // must use the xlink prefix for href.
                nodeLoc = nodeArchiveFileXml[j].Attributes.GetNamedItem("xlink:href");
                // Reset for each loc so a locator without href or without the marker does not
                // reuse the previous name.
                refStringValue = null;

                if (nodeLoc != null)
                {
                    //Find index suffix for left
                    keyFind = nodeLoc.Value.IndexOf(suffixProgTag);
                    if (keyFind >= 0)
                    {
                        keyFind += suffixProgTag.Length;
                        refStringValue = nodeLoc.Value.Substring(keyFind, nodeLoc.Value.Length - keyFind);
                    }
                }

                if (refStringValue != null)
                {
                    //Prendo tutti i dati del singolo nodo attualmente su cui sono posizionato
                    nameNodes = "//xbrl:element[@name='" + refStringValue + "']"; //variabile contiene il path x di questa foglia
                    // Finds the declaration by its name attribute anywhere in the primary schema;
                    // a name with no declaration is skipped.
                    nodeGeneralSchema = xmlGeneraSchema.DocumentElement.SelectSingleNode(nameNodes, nsmgr);

                    //Assegno il valore x al nodo attuale su cui sono attualmente posizionato  x1
                    if (nodeGeneralSchema != null)
                    {
                        attributeAbstract = nodeGeneralSchema.Attributes.GetNamedItem("abstract");
                        XmlNode nodeSubstitutionGroup = nodeGeneralSchema.Attributes.GetNamedItem("substitutionGroup");
                        // Only concrete items (abstract set to false) or tuples (no abstract
                        // attribute and a substitutionGroup containing tuple) are processed;
                        // abstract headings and other declarations produce nothing.
                        if ((attributeAbstract != null && (attributeAbstract.Value == "false")) || (attributeAbstract == null && nodeSubstitutionGroup != null && nodeSubstitutionGroup.Value.Contains("tuple")))
                        {
                            // keyItemCode is the name of the schema attribute that carries the
                            // balance sheet item code; an element without that attribute gets its
                            // value from the free-form rows.
                            attributeItemCode = nodeGeneralSchema.Attributes.GetNamedItem(keyItemCode);
                            attributeTipoVoce = nodeGeneralSchema.Attributes.GetNamedItem("tipo_voce");
                            attributeType = nodeGeneralSchema.Attributes.GetNamedItem("type");
                            attributePeriodType = nodeGeneralSchema.Attributes.GetNamedItem("xbrli:periodType");
                            // Reset for each concept, because ElabSingleNode and the tuple code
                            // read this field when they build tagXbrl keys.
                            this.currprevSitCEE = string.Empty;
                            // Concepts with a structured context get context code 2 when the main
                            // situation is the current one, 1 when it is the previous one, else 0.
                            // Other monetary-like concepts with a non-empty item code carry the
                            // same distinction as a suffix in currprevSitCEE. All remaining
                            // concepts keep code 0 and no suffix.
                            tagContext = Period(inSituationBS, inStructureBS, refStringValue);
                            if (tagContext != 0)
                            {
                                tagContext = accountSituationCEEBS.AccountSituationCode == xbrlInstanceFile.SituationCeeBs.AccountSituationCode ? 2 : accountSituationCEEBS.AccountSituationCode == xbrlInstanceFile.PreviousSituationCeeBs.AccountSituationCode ? 1 : 0;
                            }
                            else if (attributeItemCode != null && !string.IsNullOrEmpty(attributeItemCode.Value) && this.IsMonetaryTag(attributeType))
                            {
                                this.currprevSitCEE = accountSituationCEEBS.AccountSituationCode == xbrlInstanceFile.SituationCeeBs.AccountSituationCode ? "2" : accountSituationCEEBS.AccountSituationCode == xbrlInstanceFile.PreviousSituationCeeBs.AccountSituationCode ? "1" : string.Empty;
                            }
                            // Key = name + context code + suffix. Example: TotaleAttivo with an
                            // item code gives TotaleAttivo02 on the current pass and
                            // TotaleAttivo01 on the previous pass, so it is written once per
                            // situation. A concept with neither marker gives Name0 on both passes
                            // and is written only once.
                            if (!this.tagXbrl.Contains(refStringValue + tagContext.ToString() + this.currprevSitCEE))
                            {
                                this.tagXbrl.Add(refStringValue + tagContext.ToString() + this.currprevSitCEE);
                                // This branch reads from the free-form situation. It covers
                                // concepts with no item code attribute, monetary-like concepts
                                // whose item code is empty and, for financial-report taxonomies,
                                // monetary-like concepts with an item code and a non-empty
                                // tipo_voce. Everything else goes straight to ElabSingleNode,
                                // which tries the account situation first.
                                if (attributeItemCode == null || ((attributeItemCode != null && string.IsNullOrEmpty(attributeItemCode.Value)) && this.IsMonetaryTag(attributeType)) || (inSituationBS.IsTaxonomyWithFinancialReport() && attributeItemCode != null && attributeTipoVoce != null && !string.IsNullOrEmpty(attributeTipoVoce.Value) && this.IsMonetaryTag(attributeType)))
                                {
                                    // Without a loaded free-form situation nothing is written for
                                    // these concepts, although their key was already recorded
                                    // above, so later passes skip them too.
                                    if (inSituationBS != null && inSituationBS.CurrentKey != null)
                                    {
                                        // Tuple concepts are expanded into repeated wrapper
                                        // elements; plain items go to ElabSingleNode with the
                                        // context code found above.
                                        if (nodeSubstitutionGroup.Value.Contains("tuple"))
                                        {
                                            listTuple = this.FillDicTupleTot(refStringValue, inSituationBS);
                                            dictTuple = this.FillDicTuple(refStringValue, inSituationBS);
                                            // With no member rows no tuple instance is written.
                                            if (dictTuple.Count > 0)
                                            {
                                                // MaxValTuple ends as the largest value in
                                                // dictTuple. Example: Importo_1 = 3 and Importo_2 =
                                                // 5 give 5, so five tuple elements are written. The
                                                // fourth and fifth then hold no Importo_1 fact,
                                                // because no detail row exists for them.
                                                int MaxValTuple = 0;
                                                foreach (string key in dictTuple.Keys)
                                                {
                                                    if (MaxValTuple == 0)
                                                        MaxValTuple = dictTuple[key];
                                                    else if (MaxValTuple < dictTuple[key])
                                                        MaxValTuple = dictTuple[key];
                                                }

                                                for (int detail = 1; detail <= MaxValTuple; detail++)
                                                {
                                                    // Before the first instance, the concepts collected
                                                    // by FillDicTupleTot and not yet written are emitted
                                                    // with context code 0 and no detail row, so they
                                                    // come before the tuples in the document.
                                                    if (detail == 1)
                                                    {
                                                        foreach (string tagNameTot in listTuple)
                                                        {
                                                            if (!this.tagXbrl.Contains(tagNameTot + tagContext.ToString() + this.currprevSitCEE))
                                                            {
                                                                this.ElabSingleNode(accountSituationCEEBS, inSituationBS, keyItemCode, footnotes, tagNameTot, nsmgr);
                                                            }
                                                        }
                                                    }

                                                    // InsertTupla already appends the wrapper to the
                                                    // root. Appending it again below moves it to the
                                                    // end, after any facts written to the root while its
                                                    // members were filled.
                                                    XmlElement elementTupla = this.InsertTupla(refStringValue, prefixInsert, prefixInsertNameSpace);

                                                    foreach (string key in dictTuple.Keys)
                                                    {
                                                        // Keys are Name_<context code>. Code 1 members are
                                                        // filled with the counterpart situation passed as
                                                        // accountSituationCEEBSPrevious, whose start date
                                                        // then goes into their contextRef, and all others
                                                        // with the main situation. The code and detail
                                                        // number select the free-form row and its detail;
                                                        // example: Importo_1 at detail 2 fills member
                                                        // Importo from detail 2 of the Start row.
                                                        if (Convert.ToInt32(key.Split('_')[1]) == 1)
                                                        {
                                                            if (accountSituationCEEBSPrevious != null)
                                                            {
                                                                this.ElabSingleNode(accountSituationCEEBSPrevious, inSituationBS, keyItemCode, footnotes, key.Split('_')[0], nsmgr, dictTuple, Convert.ToInt32(key.Split('_')[1]), detail, elementTupla);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (accountSituationCEEBS != null)
                                                            {
                                                                this.ElabSingleNode(accountSituationCEEBS, inSituationBS, keyItemCode, footnotes, key.Split('_')[0], nsmgr, dictTuple, Convert.ToInt32(key.Split('_')[1]), detail, elementTupla);
                                                            }
                                                        }
                                                    }
                                                    this.xmlInstanceXbrl.DocumentElement.AppendChild(elementTupla);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Plain item from the free-form branch, written with
                                            // the context code computed for it.
                                            this.ElabSingleNode(accountSituationCEEBS, inSituationBS, keyItemCode, footnotes, refStringValue, nsmgr, null, tagContext);
                                        }
                                    }
                                }
                                else
                                {
                                    // Items with a usable item code; ElabSingleNode looks them up
                                    // in the account situation or company master data.
                                    this.ElabSingleNode(accountSituationCEEBS, inSituationBS, keyItemCode, footnotes, refStringValue, nsmgr, null, tagContext);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes at most one fact for a concept name. With an item code attribute and no detail
        /// row, it tries FillElementInstanceXbrl (account or master data) and, for monetary-like
        /// concepts with an empty code, falls back to the free-form rows. Otherwise it fills the
        /// fact from the free-form rows and places it in elementTupla when one is given. A
        /// successful write records the key in tagXbrl.
        /// </summary>
        private void ElabSingleNode(AccountSituationCEEBS accountSituationCEEBS, INSituationBS inSituationBS, string keyItemCode, FootnoteList footnotes, string keySearchInGeneralSchema, XmlNamespaceManager nsmgr, Dictionary<string, int> dictTuple = null, int tagContext = 0, int rowDetail = 0, XmlElement elementTupla = null)
        {
            //Get Prefix e Name profile Namespace
            string prefixInsert = "itcc-ci";
            string prefixInsertNameSpace = this.xmlInstanceXbrl.DocumentElement.GetNamespaceOfPrefix(prefixInsert);

            string nameNodes = null;
            XmlNode nodeGeneralSchema = null;
            XmlNode attributeAbstract = null;
            XmlNode attributeItemCode = null;
            XmlNode attributeTipoVoce = null;
            XmlNode attributeType = null;
            XmlElement element = null;

            //Prendo tutti i dati del singolo nodo attualmente su cui sono posizionato
            nameNodes = "//xbrl:element[@name='" + keySearchInGeneralSchema + "']"; //variabile contiene il path x di questa foglia
            nodeGeneralSchema = xmlGeneraSchema.DocumentElement.SelectSingleNode(nameNodes, nsmgr);

            //Assegno il valore x al nodo attuale su cui sono attualmente posizionato  x1
            if (nodeGeneralSchema != null)
            {
                attributeAbstract = nodeGeneralSchema.Attributes.GetNamedItem("abstract");
                attributeType = nodeGeneralSchema.Attributes.GetNamedItem("type");
                // Tuple declarations, which carry no abstract attribute, and abstract elements
                // produce nothing here.
                if (attributeAbstract != null && attributeAbstract.Value == "false")
                {
                    attributeItemCode = nodeGeneralSchema.Attributes.GetNamedItem(keyItemCode);
                    attributeTipoVoce = nodeGeneralSchema.Attributes.GetNamedItem("tipo_voce");
                    if (attributeItemCode != null && rowDetail == 0)
                    {
                        // For financial-report taxonomies the item-code path is taken only when
                        // tipo_voce is present and empty; concepts with a non-empty tipo_voce fall
                        // through to the free-form path below.
                        if (!inSituationBS.IsTaxonomyWithFinancialReport() || (inSituationBS.IsTaxonomyWithFinancialReport() && attributeTipoVoce != null && string.IsNullOrEmpty(attributeTipoVoce.Value)))
                        {
                            // An empty item code falls back to the concept name, which is how the
                            // DatiAnagrafici concepts reach their master-data cases in
                            // FillElementInstanceXbrl. Example: an empty code on
                            // DatiAnagraficiSede looks up DatiAnagraficiSede.
                            string valueFindAttributeTaxonomy = attributeItemCode.Value == string.Empty ? keySearchInGeneralSchema : attributeItemCode.Value;
                            element = xmlInstanceXbrl.CreateElement(prefixInsert, keySearchInGeneralSchema, prefixInsertNameSpace);
                            if (this.FillElementInstanceXbrl(element, nodeGeneralSchema, accountSituationCEEBS, valueFindAttributeTaxonomy, keySearchInGeneralSchema, footnotes))
                            {
                                // Facts from the account situation or master data always go to the
                                // root, even during tuple processing.
                                xmlInstanceXbrl.DocumentElement.AppendChild(element);
                                if (!tagXbrl.Contains(keySearchInGeneralSchema + tagContext.ToString() + this.currprevSitCEE))
                                {
                                    this.tagXbrl.Add(keySearchInGeneralSchema + tagContext.ToString() + this.currprevSitCEE);
                                }
                                return;
                            }
                            else if (string.IsNullOrEmpty(attributeItemCode.Value) && IsMonetaryTag(attributeType))
                            {
                                element = xmlInstanceXbrl.CreateElement(prefixInsert, keySearchInGeneralSchema, prefixInsertNameSpace);
                                if (this.FillNIElementInstanceXbrl(element, nodeGeneralSchema, accountSituationCEEBS, inSituationBS, keySearchInGeneralSchema, footnotes, tagContext, rowDetail))
                                {
                                    if (elementTupla == null)
                                        xmlInstanceXbrl.DocumentElement.AppendChild(element);
                                    else
                                        elementTupla.AppendChild(element);
                                    if (!tagXbrl.Contains(keySearchInGeneralSchema + tagContext.ToString() + this.currprevSitCEE))
                                    {
                                        this.tagXbrl.Add(keySearchInGeneralSchema + tagContext.ToString() + this.currprevSitCEE);
                                    }
                                    return;
                                }
                            }
                            // Returning here means a concept that entered this block never reaches
                            // the generic free-form path below, even when nothing was written.
                            return;
                        }
                    }
                    // Reached for concepts without an item code attribute, for tuple members
                    // (rowDetail above 0) and for financial-report concepts with a non-empty
                    // tipo_voce.
                    element = xmlInstanceXbrl.CreateElement(prefixInsert, keySearchInGeneralSchema, prefixInsertNameSpace);
                    if (this.FillNIElementInstanceXbrl(element, nodeGeneralSchema, accountSituationCEEBS, inSituationBS, keySearchInGeneralSchema, footnotes, tagContext, rowDetail))
                    {
                        if (elementTupla == null)
                            xmlInstanceXbrl.DocumentElement.AppendChild(element);
                        else
                            elementTupla.AppendChild(element);
                        if (!tagXbrl.Contains(keySearchInGeneralSchema + tagContext.ToString() + this.currprevSitCEE))
                        {
                            this.tagXbrl.Add(keySearchInGeneralSchema + tagContext.ToString() + this.currprevSitCEE);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates an empty tuple wrapper named after the concept in the itcc-ci namespace and
        /// appends it to the root at once; callers add member facts to the returned element.
        /// </summary>
        private XmlElement InsertTupla(string keySearchInGeneralSchema, string prefixInsert, string prefixInsertNameSpace)
        {
            //Aggiunta del tag tuple
            XmlElement element = null;
            element = xmlInstanceXbrl.CreateElement(prefixInsert, keySearchInGeneralSchema, prefixInsertNameSpace);
            xmlInstanceXbrl.DocumentElement.AppendChild(element);

            return element;
        }

        /// <summary>
        /// Orders rows by parent name, then context code, then order number padded to eight digits
        /// so that string order matches numeric order. Example: parent P, Start, order 12 gives
        /// P100000012, which sorts after P100000009 and before P200000001.
        /// </summary>
        private static int CompareByFieldTuple(INSituationRows x, INSituationRows y)
        {
            return new StringBuilder(x.ParentTagName + DecodTagContext(x.TagContext.ToString()) + ((int)x.OrderNumber).ToString("00000000")).ToString().CompareTo(new StringBuilder(y.ParentTagName + DecodTagContext(y.TagContext.ToString()) + ((int)y.OrderNumber).ToString("00000000")).ToString());
        }

        /// <summary>
        /// Sorts the given list in place and returns it. Callers pass FindAll results, which are
        /// new lists, so the situation's own row list keeps its order.
        /// </summary>
        private List<INSituationRows> SortListTuple(List<INSituationRows> listRows)
        {
            List<INSituationRows> listBS = listRows;
            listBS.Sort(CompareByFieldTuple);

            return listBS;
        }

        /// <summary>
        /// Builds the member map for a tuple. Each row whose parent is the tuple, in sorted order,
        /// gives the key TagName_&lt;context code&gt;. Its value is the detail progr of the last
        /// matching detail, or 0 when there are none, and the caller treats it as the number of
        /// instances needed. Dictionary.Add throws if two rows share tag name and context code.
        /// </summary>
        private Dictionary<string, int> FillDicTuple(string tagName, INSituationBS inSituationBS)
        {
            Dictionary<string, int> dictTuple = new Dictionary<string, int>();
            Dictionary<string, int> dictTuple1 = new Dictionary<string, int>();
            List<string> tag = new List<string>();
            Predicate<INSituationRows> matching = delegate (INSituationRows p) { return p.ParentTagName == tagName; };
            foreach (INSituationRows row in SortListTuple(inSituationBS.INSituationRowss.FindAll(matching)))
            {
                // Details are kept only when they belong to this row's situation progr and row
                // progr.
                Predicate<INSituationRowDetails> matchingDetail = delegate (INSituationRowDetails p) { return p.INSituationProgr == row.INSituationProgr && p.INRowProgr == row.INRowProgr; };
                List<INSituationRowDetails> rowDetails = row.INSituationRowDetailss.FindAll(matchingDetail);
                dictTuple.Add(row.TagName + "_" + DecodTagContext(row.TagContext.ToString()), rowDetails.Count == 0 ? rowDetails.Count : (int)rowDetails[rowDetails.Count - 1].INRowDetailProgr);
                if (!tag.Contains(row.TagName))
                    tag.Add(row.TagName);
            }
            // Regroups keys by tag name in first-seen order, with Substring dropping the
            // two-character _<code> suffix. Example: sorted keys A_0, B_0, A_1 give tag order A, B
            // and the result A_0, A_1, B_0.
            foreach (string key in tag)
            {
                foreach (string key1 in dictTuple.Keys)
                {
                    if (key1.Substring(0, key1.Length - 2) == key)
                        dictTuple1.Add(key1, dictTuple[key1]);
                }
            }
            return dictTuple1;
        }

        /// <summary>
        /// Collects the concepts to write before the first tuple instance. For each row named as
        /// the tuple, it takes that row's siblings under the same parent, other than the tuple
        /// itself. It then takes the children of each sibling, sorted by CompareByFieldTuple. The
        /// list can repeat names when several rows match.
        /// </summary>
        private List<string> FillDicTupleTot(string parentTagName, INSituationBS inSituationBS)
        {
            List<string> tag = new List<string>();
            Predicate<INSituationRows> matching = delegate (INSituationRows p) { return p.TagName == parentTagName; };
            foreach (INSituationRows row in inSituationBS.INSituationRowss.FindAll(matching))
            {
                Predicate<INSituationRows> matching1 = delegate (INSituationRows p) { return p.ParentTagName == row.ParentTagName && p.TagName != parentTagName; };
                foreach (INSituationRows rowParentTot in inSituationBS.INSituationRowss.FindAll(matching1))
                {
                    Predicate<INSituationRows> matching2 = delegate (INSituationRows p) { return p.ParentTagName == rowParentTot.TagName; };
                    foreach (INSituationRows rowTagTot in SortListTuple(inSituationBS.INSituationRowss.FindAll(matching2)))
                    {
                        tag.Add(rowTagTot.TagName);
                    }
                }
            }
            return tag;
        }

        /// <summary>
        /// Maps the names of the three tag context values to the one-character codes 0, 1 and 2;
        /// any other name gives an empty string. These codes appear in sort keys and in dictTuple
        /// keys.
        /// </summary>
        private static string DecodTagContext(string value)
        {
            if (value == "Nessuno")
                return "0";
            else if (value == "Start")
                return "1";
            else if (value == "End")
                return "2";
            else
                return "";
        }

        /// <summary>
        /// True when the schema type names a decimal, shares, monetary or percent item type. The
        /// match is a substring test, so the type's prefix does not matter; a missing type
        /// attribute gives false.
        /// </summary>
        private bool IsMonetaryTag(XmlNode attributeType)
        {
            if (attributeType != null)
            {
                if (attributeType.Value.Contains("decimalItemType") || attributeType.Value.Contains("sharesItemType") || attributeType.Value.Contains("monetaryItemType") || attributeType.Value.Contains("percentItemType"))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Fills a fact from the free-form situation rows. With rowDetail 0 the value is the row's
        /// own TagValue; otherwise it is the TagValue of the detail whose progr equals rowDetail.
        /// Rows must match the concept name and the context code and be flagged InXbrl. Returns
        /// false, leaving the element unset, when no value is found.
        /// </summary>
        private bool FillNIElementInstanceXbrl(XmlElement insertElement, XmlNode nodeGeneralSchema, AccountSituationCEEBS accountSituationCEEBS, INSituationBS inSituationBS, string keySearchInGeneralSchema, FootnoteList footnotes, int tagContext = 0, int rowDetail = 0)
        {
            bool ok = false;
            int ix = 0;
            XmlNode attributeType = null;
            XmlNode attributePeriodType = null;
            string stringType = null;
            string nodeValueString = null;
            string contextDate = string.Empty;
            INSituationRows inSituationRow = null;
            INSituationRowDetails inSituationRowDetail = null;

            attributeType = nodeGeneralSchema.Attributes.GetNamedItem("type");
            if (attributeType != null)
            {
                // The local type name is the text after the first colon, or the whole value when
                // there is none. Example: xbrli:monetaryItemType gives ix 6 and stringType
                // monetaryItemType.
                ix = attributeType.Value.IndexOf(":") + 1;
                stringType = attributeType.Value.Substring(ix, attributeType.Value.Length - ix);
            }
            var stringType2 = stringType.ToLower();
            switch (stringType2)
            {
                // Text blocks keep their HTML, normalised by ManageStringValue; detail values also
                // get their semicolons spaced first.
                case "textblockitemtype":
                    nodeValueString = null;
                    if (rowDetail == 0 && inSituationBS.INSituationRowss != null)
                    {
                        inSituationRow = inSituationBS.INSituationRowss.Where(p => p.TagName == keySearchInGeneralSchema && (int)p.TagContext == tagContext && p.InXbrl == true && p.TagValue != null).FirstOrDefault();
                        if (inSituationRow != null)
                        {
                            nodeValueString = inSituationRow.TagValue;
                            nodeValueString = ManageStringValue(nodeValueString);
                        }
                    }
                    else
                        if (inSituationBS.INSituationRowss != null)
                    {
                        inSituationRow = inSituationBS.INSituationRowss.Where(p => p.TagName == keySearchInGeneralSchema && (int)p.TagContext == tagContext && p.InXbrl == true).FirstOrDefault();
                        if (inSituationRow != null)
                        {
                            inSituationRowDetail = inSituationRow.INSituationRowDetailss.Where(p => p.INRowDetailProgr == rowDetail && p.TagValue != null).FirstOrDefault();
                            if (inSituationRowDetail != null)
                            {
                                nodeValueString = inSituationRowDetail.TagValue;
                                nodeValueString = ReplaceSpecialCharacters(nodeValueString);
                                nodeValueString = ManageStringValue(nodeValueString);
                            }
                        }
                    }
                    break;
                default:
                    nodeValueString = null;
                    if (rowDetail == 0 && inSituationBS.INSituationRowss != null)
                    {
                        inSituationRow = inSituationBS.INSituationRowss.Where(p => p.TagName == keySearchInGeneralSchema && (int)p.TagContext == tagContext && p.InXbrl == true && p.TagValue != null).FirstOrDefault();
                        // A concept whose name contains Totale after its first character can fall
                        // back to a row with context Nessuno and one of the two listed ChartId
                        // values when no context-matched row exists. Example: AttivoTotale
                        // qualifies and TotaleAttivo does not, because IndexOf starts at position
                        // 1.
                        if (inSituationRow == null && keySearchInGeneralSchema.IndexOf("Totale", 1) >= 1)
                            inSituationRow = inSituationBS.INSituationRowss.Where(p => p.TagName == keySearchInGeneralSchema && p.TagContext == INStructureTagContext.Nessuno && p.InXbrl == true && p.TagValue != null && (p.ChartId == "T0186" || p.ChartId == "T0350")).FirstOrDefault();

                        if (inSituationRow != null && !string.IsNullOrEmpty(inSituationRow.TagValue))
                        {
                            if (inSituationRow.IsNumberTag())
                            {
                                // Numeric rows are cut to two decimals before parsing, and a zero
                                // value leaves nodeValueString null, so no fact is written.
                                // Example: 0.000 becomes 0.00, parses to zero and is dropped.
                                if (AlrilixDecimal.TryParse(this.GetDecimalValue(inSituationRow.TagValue), out AlrilixDecimal AlrilixValue))
                                {
                                    if (AlrilixValue != 0)
                                    {
                                        if (inSituationRow.IsMonetaryTag())
                                        {
                                            // Monetary values keep only the text before .0.
                                            // Example: 1234.00 becomes 1234.
                                            nodeValueString = inSituationRow.TagValue.Substring(0, inSituationRow.TagValue.IndexOf(".0"));
                                        }
                                        else if (inSituationRow.IsPercentTag())
                                        {
                                            nodeValueString = this.GetPercentValue(inSituationRow.TagValue);
                                        }
                                        else
                                        {
                                            // Other numeric values are truncated, not rounded, to
                                            // two decimals.
                                            nodeValueString = this.GetDecimalValue(inSituationRow.TagValue);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Non-numeric values get their semicolons spaced and their HTML
                                // normalised. For date tags longer than ten characters, characters
                                // 6-9, 3-4 and 0-1 are joined with dashes, which turns a leading
                                // dd/MM/yyyy into yyyy-MM-dd. A value of ten characters or fewer
                                // is kept as it is.
                                nodeValueString = inSituationRow.GetTagValueAsString();
                                nodeValueString = ReplaceSpecialCharacters(nodeValueString);
                                nodeValueString = ManageStringValue(nodeValueString);
                                if (inSituationRow.IsDateTag())
                                {
                                    if (nodeValueString.Length > 10)
                                    {
                                        nodeValueString = nodeValueString.Substring(6, 4) + '-' + nodeValueString.Substring(3, 2) + '-' + nodeValueString.Substring(0, 2);
                                    }
                                }
                            }
                        }
                    }
                    else
                        if (inSituationBS.INSituationRowss != null)
                    {
                        // Detail path: the row is matched without a TagValue condition, then the
                        // detail with progr equal to rowDetail and a non-null value supplies the
                        // text. Number, percent, string and date handling is the same as for row
                        // values.
                        inSituationRow = inSituationBS.INSituationRowss.Where(p => p.TagName == keySearchInGeneralSchema && (int)p.TagContext == tagContext && p.InXbrl == true).FirstOrDefault();
                        if (inSituationRow != null)
                        {
                            inSituationRowDetail = inSituationRow.INSituationRowDetailss.Where(p => p.INRowDetailProgr == rowDetail && p.TagValue != null).FirstOrDefault();
                            if (inSituationRowDetail != null && !string.IsNullOrEmpty(inSituationRowDetail.TagValue))
                            {
                                if (inSituationRow.IsNumberTag())
                                {
                                    if (AlrilixDecimal.TryParse(this.GetDecimalValue(inSituationRowDetail.TagValue), out AlrilixDecimal AlrilixValue))
                                    {
                                        if (AlrilixValue != 0)
                                        {
                                            if (inSituationRow.IsMonetaryTag())
                                            {
                                                nodeValueString = inSituationRowDetail.TagValue.Substring(0, inSituationRowDetail.TagValue.IndexOf(".0"));
                                            }
                                            else if (inSituationRow.IsPercentTag())
                                            {
                                                nodeValueString = this.GetPercentValue(inSituationRowDetail.TagValue);
                                            }
                                            else
                                            {
                                                nodeValueString = this.GetDecimalValue(inSituationRowDetail.TagValue);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    nodeValueString = inSituationRowDetail.GetTagValue().ToString();
                                    nodeValueString = ReplaceSpecialCharacters(nodeValueString);
                                    nodeValueString = ManageStringValue(nodeValueString);
                                    if (inSituationRow.IsDateTag())
                                    {
                                        if (nodeValueString.Length > 10)
                                        {
                                            nodeValueString = nodeValueString.Substring(6, 4) + '-' + nodeValueString.Substring(3, 2) + '-' + nodeValueString.Substring(0, 2);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    break;
            }

            // Any value found makes a fact. Its contextRef is i_ or d_ followed by the situation's
            // start date, and the schema's periodType chooses between them: instant gives i_, any
            // other value or none gives d_. This is why the situation passed for Start tuple
            // members changes their date.
            if (nodeValueString != null)
            {
                ok = true;
                insertElement.InnerText = nodeValueString;
                attributePeriodType = nodeGeneralSchema.Attributes.GetNamedItem("xbrli:periodType"); //Ricavo il tipo periodo
                contextDate = accountSituationCEEBS.GetSituationStartDate(); // Populate context date from accountSituationCEEBS
                if (attributePeriodType != null && attributePeriodType.Value == "instant")
                {
                    insertElement.SetAttribute("contextRef", "i_" + contextDate);
                }
                else
                {
                    insertElement.SetAttribute("contextRef", "d_" + contextDate);
                }

                // Unit and precision follow the type: monetary gets EUR, shares gets shares and
                // decimal gets pure, all with decimals 0; percent gets pure with decimals 2.
                // String, date, boolean and text block facts get neither attribute.
                if (stringType.ToLower().Equals("monetaryitemtype") || stringType.ToLower().Equals("sharesitemtype") || stringType.ToLower().Equals("decimalitemtype"))
                {
                    if (stringType.ToLower().Equals("monetaryitemtype"))
                    {
                        insertElement.SetAttribute("unitRef", "EUR");
                    }
                    if (stringType.ToLower().Equals("sharesitemtype"))
                    {
                        insertElement.SetAttribute("unitRef", "shares");
                    }
                    if (stringType.ToLower().Equals("decimalitemtype"))
                    {
                        insertElement.SetAttribute("unitRef", "pure");
                    }
                    insertElement.SetAttribute("decimals", "0");
                }
                if (stringType.ToLower().Equals("percentitemtype"))
                {
                    insertElement.SetAttribute("unitRef", "pure");
                    insertElement.SetAttribute("decimals", "2");
                }
            }

            return ok;
        }

        /// <summary>
        /// Prepares HTML text for XBRL: drops &amp;nbsp;, lowercases and quotes tags through
        /// ManageTag, drops &lt;HR&gt; and turns &lt;BR&gt; and &lt;br&gt; into &lt;br/&gt;. Breaks
        /// followed by a line ending are replaced first so that the line ending goes with them.
        /// Example: a&lt;BR&gt;\r\nb and a&lt;BR&gt;b both become a&lt;br/&gt;b.
        /// </summary>
        private string ManageStringValue(string nodeValueString)
        {
            nodeValueString = Regex.Replace(nodeValueString, @"&nbsp;", "");
            nodeValueString = ManageTag(nodeValueString);
            nodeValueString = Regex.Replace(nodeValueString, @"<HR>", "");
            nodeValueString = Regex.Replace(nodeValueString, @"(<BR>\r\n|<BR>\r|<BR>\n)", "<br/>");
            nodeValueString = Regex.Replace(nodeValueString, @"(<br>\r\n|<br>\r|<br>\n)", "<br/>");
            nodeValueString = Regex.Replace(nodeValueString, @"<BR>", "<br/>");
            nodeValueString = Regex.Replace(nodeValueString, @"<br>", "<br/>");
            return nodeValueString;
        }

        /// <summary>
        /// Lowercases the opening and closing names of HTML, HEAD and BODY and quotes their
        /// unquoted attribute values. Only when a table tag appears after the first character does
        /// it also lowercase the longer tag list, remove every line ending and quote attributes for
        /// those tags. The patterns are plain, case-sensitive text, so &lt;Table is left as it is.
        /// </summary>
        private string ManageTag(string nodeValueString)
        {
            string[] tags = { "HTML", "HEAD", "BODY" };
            foreach (string tag in tags)
            {
                nodeValueString = Regex.Replace(nodeValueString, "<" + tag, "<" + tag.ToLower());
                nodeValueString = Regex.Replace(nodeValueString, "</" + tag, "</" + tag.ToLower());
                nodeValueString = this.ManageAttribute(tag.ToLower(), tag.Length + 1, nodeValueString);
            }

            if (nodeValueString.IndexOf("<TABLE") > 0 || nodeValueString.IndexOf("<table") > 0)
            {
                tags = new string[] { "TBODY", "CAPTION", "SCRIPT", "STYLE", "A", "FONT", "STRONG", "BLOCKQUOTE", "U", "EM", "STRIKE", "SUB", "SUP", "HEAD", "IMG", "TABLE", "TR", "TD", "TH", "SPAN", "PRE", "P", "H1", "H2", "H3", "H4", "H5" };
                foreach (string tag in tags)
                {
                    nodeValueString = Regex.Replace(nodeValueString, "<" + tag, "<" + tag.ToLower());
                    nodeValueString = Regex.Replace(nodeValueString, "</" + tag, "</" + tag.ToLower());
                }
                // In table content <BR> becomes <br/> before line endings are stripped, so the
                // breaks survive as elements.
                nodeValueString = Regex.Replace(nodeValueString, @"<BR>", "<br/>");
                nodeValueString = Regex.Replace(nodeValueString, @"(\r\n|\r|\n)", "");
                foreach (string tag in tags)
                {
                    nodeValueString = this.ManageAttribute(tag.ToLower(), tag.Length + 1, nodeValueString);
                }
            }

            return nodeValueString;
        }

        /// <summary>
        /// Wraps unquoted attribute values in double quotes inside every tag of the given name
        /// found after the first character. From each such tag it walks to the closing &gt;. At
        /// each = not followed by a double quote, it copies the characters up to the next space or
        /// &gt; into a quoted string. Example: x&lt;td width=50 align=left&gt; becomes x&lt;td
        /// width="50" align="left"&gt;.
        /// </summary>
        private string ManageAttribute(string type, int lenType, string value)
        {
            int initPos = value.IndexOf("<" + type + " ");
            int startPos = -1;
            int endPos = -1;
            String strTag = string.Empty;
            int countPart = 0;

            while (initPos > 0 && initPos < value.Length)
            {
                // lenType is the name length plus one, so initPos lands on the space after the tag
                // name.
                initPos += lenType;
                if (initPos < value.Length)
                {
                    string currChar = value.Substring(initPos, 1);
                    while (initPos > 0 && initPos < value.Length && currChar != ">")
                    {
                        if (currChar == "=" && value.Substring(initPos + 1, 1) != "\"")
                        {
                            countPart = 0;
                            strTag = "\"";
                            startPos = initPos;
                            while (currChar != " " && currChar != ">")
                            {
                                initPos++;
                                if (initPos < value.Length)
                                {
                                    currChar = value.Substring(initPos, 1);
                                    if (currChar != " " && currChar != ">")
                                    {
                                        strTag = strTag + currChar;
                                        countPart++;
                                    }
                                }
                            }

                            strTag = strTag + "\"";
                            endPos = initPos;
                            // The splice makes the string two characters longer, and searching for
                            // the next space from the old end position still finds the space after
                            // the new closing quote. Example: in the tag above endPos is 13 and
                            // the search finds the space at 15.
                            value = value.Substring(0, startPos + 1) + strTag + value.Substring(endPos, value.Length - endPos);
                            if (currChar != ">")
                                initPos = value.IndexOf(" ", endPos);
                        }
                        else
                        {
                            initPos++;
                        }
                        if (currChar != ">" && initPos < value.Length)
                            currChar = value.Substring(initPos, 1);
                        // At > or at the end of the string the scan moves to the next occurrence
                        // of the tag; when none is left IndexOf gives -1 and both loops stop.
                        if (currChar == ">" || initPos >= value.Length)
                            initPos = value.IndexOf("<" + type + " ", initPos); //Go to next tag
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// Truncates to at most two digits after the first dot, without rounding. Examples: 12.3456
        /// gives 12.34, 12.5 stays 12.5 and 7 stays 7; a dot at position 0, as in .5, leaves the
        /// value unchanged.
        /// </summary>
        private string GetDecimalValue(string value)
        {
            int lenDecimal = 0;
            int pos = value.IndexOf(".");
            if (pos > 0)
            {
                lenDecimal = value.Substring(pos + 1, value.Length - (pos + 1)).Length;
                if (lenDecimal > 2)
                    lenDecimal = 2;
                return value.Substring(0, pos + 1 + lenDecimal);
            }
            else
            {
                return value;
            }
        }

        /// <summary>
        /// Turns dots into commas before parsing and divides the parsed value by 100, so the fact
        /// holds a fraction rather than a percentage. It then removes dots and turns commas into
        /// dots in the printed result.
        /// </summary>
        private string GetPercentValue(string value)
        {
            value = value.Replace(".", ",");
            if (AlrilixDecimal.TryParse(this.GetDecimalValue(value), out AlrilixDecimal AlrilixValue))
            {
                AlrilixValue = AlrilixValue / 100M;
            }
            value = AlrilixValue.ToString();
            value = value.Replace(".", "");
            value = value.Replace(",", ".");

            return value;
        }

        /// <summary>
        /// Fills a fact from the account situation or company master data, chosen by the item code.
        /// Monetary items read the rounded amount of the matching account row, while string and
        /// boolean items read master-data columns for the DatiAnagrafici codes. The decoder is set
        /// to the situation's company and final date before any lookup. Returns false when no value
        /// is produced, which lets ElabSingleNode try the free-form rows.
        /// </summary>
        private bool FillElementInstanceXbrl(XmlElement insertElement, XmlNode nodeGeneralSchema, AccountSituationCEEBS accountSituationCEEBS, string balanceSheetItemCode, string keySearchInGeneralSchema, FootnoteList footnotes)
        {
            bool ok = false;
            int ix = 0;
            XmlNode attributePeriodType = null;
            string stringType = null;
            string nodeValueString = null;
            decimal nodeValueDecimal = 0;
            string contextDate = string.Empty;
            HeadingElementsDecoder headingElementsDecoder = new HeadingElementsDecoder(this.xbrlInstanceFile.Connection, this.xbrlInstanceFile.InfoSystem);
            headingElementsDecoder.CompanyCode = accountSituationCEEBS.CompanyCode;
            headingElementsDecoder.HistoricalReferenceDate = accountSituationCEEBS.FinalDate;
            CompanyMasterHistoricalDataTable companyMasterHistoricalDataTable = new CompanyMasterHistoricalDataTable();
            string context = null;
            AccountSituationCEERows accountSituationCEERow = null;
            AccountSituationCEERowsRow accountSituationCEERowRow = null;

            XmlNode attributeType = nodeGeneralSchema.Attributes.GetNamedItem("type");
            if (attributeType != null)
            {
                ix = attributeType.Value.IndexOf(":") + 1;
                stringType = attributeType.Value.Substring(ix, attributeType.Value.Length - ix);
            }

            // Only monetary, string and boolean types are handled; any other type leaves the value
            // null.
            switch (stringType.ToLower())
            {
                case "monetaryitemtype":
                    switch (balanceSheetItemCode)
                    {
                        case "DatiAnagraficiCapitaleSociale":
                            // Share capital comes from master data and is written with no decimal
                            // places.
                            nodeValueDecimal = System.Convert.ToDecimal(headingElementsDecoder.GetValue(companyMasterHistoricalDataTable.TableName, companyMasterHistoricalDataTable.CorporationStockColumn.ColumnName, accountSituationCEEBS));
                            nodeValueString = nodeValueDecimal.ToString("0");
                            break;
                        default:
                            nodeValueString = null;
                            accountSituationCEERowRow = accountSituationCEEBS.GetAccountSituationCEERowByItemBalanceSheet(balanceSheetItemCode);
                            if (accountSituationCEERowRow != null)
                            {
                                // A zero amount leaves the value null, so no fact is written; a
                                // set sign flag negates the amount. Example: -1500 with the flag
                                // becomes 1500.
                                if (accountSituationCEERowRow.BalanceSheetCEERoundedUnitAccount != 0)
                                {
                                    nodeValueDecimal = (decimal)accountSituationCEERowRow.BalanceSheetCEERoundedUnitAccount;
                                    if (accountSituationCEERowRow.ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlag.IsTrue)
                                        nodeValueDecimal = Decimal.Multiply(nodeValueDecimal, -1);
                                    nodeValueString = nodeValueDecimal.ToString("0");
                                }

                                // The row's text is read as footnote content even when the amount
                                // is zero, but it is used only if a fact is written.
                                accountSituationCEERow = accountSituationCEEBS.GetAccountSituationCEERowByItemBalanceSheet2(balanceSheetItemCode);
                                if (accountSituationCEERow != null)
                                {
                                    context = ReplaceSpecialCharacters(accountSituationCEERow.CurrentText);
                                }
                            }
                            break;
                    }
                    break;
                case "stringitemtype":
                    switch (balanceSheetItemCode)
                    {
                        case "DatiAnagraficiNome":
                        case "DatiAnagraficiDenominazione":
                            nodeValueString = (string)headingElementsDecoder.GetValue(companyMasterHistoricalDataTable.TableName, companyMasterHistoricalDataTable.CompanyNameColumn.ColumnName, accountSituationCEEBS);
                            nodeValueString = ReplaceSpecialCharacters(nodeValueString);
                            break;
                        case "DatiAnagraficiSede":
                            // The registered office is assembled as <city> (<province>), <zip>,
                            // <address>.
                            nodeValueString = (string)headingElementsDecoder.GetValue(companyMasterHistoricalDataTable.TableName, companyMasterHistoricalDataTable.CityColumn.ColumnName, accountSituationCEEBS) + " ("
                                + (string)headingElementsDecoder.GetValue(companyMasterHistoricalDataTable.TableName, companyMasterHistoricalDataTable.ProvinceColumn.ColumnName, accountSituationCEEBS) + "), "
                                + (string)headingElementsDecoder.GetValue(companyMasterHistoricalDataTable.TableName, companyMasterHistoricalDataTable.ZIPCodeColumn.ColumnName, accountSituationCEEBS) + ", "
                                + (string)headingElementsDecoder.GetValue(companyMasterHistoricalDataTable.TableName, companyMasterHistoricalDataTable.AddressColumn.ColumnName, accountSituationCEEBS);
                            nodeValueString = ReplaceSpecialCharacters(nodeValueString);
                            break;
                        case "DatiAnagraficiCodiceCciaa":
                            nodeValueString = (string)headingElementsDecoder.GetValue(companyMasterHistoricalDataTable.TableName, companyMasterHistoricalDataTable.ChamberofCommerceProvinceColumn.ColumnName, accountSituationCEEBS);
                            nodeValueString = ReplaceSpecialCharacters(nodeValueString);
                            break;
                        case "DatiAnagraficiPartitaIva":
                            // The VAT number and fiscal code are written as returned, without
                            // semicolon spacing; item codes not listed in this switch leave the
                            // value null.
                            nodeValueString = (string)headingElementsDecoder.GetValue(companyMasterHistoricalDataTable.TableName, companyMasterHistoricalDataTable.VATRegNoColumn.ColumnName, accountSituationCEEBS);
                            break;
                        case "DatiAnagraficiCodiceFiscale":
                            nodeValueString = (string)headingElementsDecoder.GetValue(companyMasterHistoricalDataTable.TableName, companyMasterHistoricalDataTable.FiscalCodeColumn.ColumnName, accountSituationCEEBS);
                            break;
                        case "DatiAnagraficiNumeroRea":
                            nodeValueString = (string)headingElementsDecoder.GetValue(companyMasterHistoricalDataTable.TableName, companyMasterHistoricalDataTable.REANumberColumn.ColumnName, accountSituationCEEBS);
                            nodeValueString = ReplaceSpecialCharacters(nodeValueString);
                            break;
                        case "DatiAnagraficiFormaGiuridica":
                            nodeValueString = (string)headingElementsDecoder.GetValue(companyMasterHistoricalDataTable.TableName, companyMasterHistoricalDataTable.LegalSortCodeColumn.ColumnName, accountSituationCEEBS);
                            nodeValueString = ReplaceSpecialCharacters(nodeValueString);
                            break;
                        case "DatiAnagraficiSettoreAttivitaPrevalenteAteco":
                            nodeValueString = (string)headingElementsDecoder.GetValue(companyMasterHistoricalDataTable.TableName, companyMasterHistoricalDataTable.Ateco2007CodeColumn.ColumnName, accountSituationCEEBS);
                            nodeValueString = ReplaceSpecialCharacters(nodeValueString);
                            break;
                        case "DatiAnagraficiDenominazioneSocietaCapogruppo":
                            nodeValueString = (string)headingElementsDecoder.GetValue(companyMasterHistoricalDataTable.TableName, companyMasterHistoricalDataTable.GroupLeaderCompanyNameColumn.ColumnName, accountSituationCEEBS);
                            nodeValueString = ReplaceSpecialCharacters(nodeValueString);
                            break;
                        case "DatiAnagraficiPaeseCapogruppo":
                            nodeValueString = (string)headingElementsDecoder.GetValue(companyMasterHistoricalDataTable.TableName, companyMasterHistoricalDataTable.GroupLeaderCompanyStateDescriptionColumn.ColumnName, accountSituationCEEBS);
                            nodeValueString = ReplaceSpecialCharacters(nodeValueString);
                            break;
                        case "DatiAnagraficiNumeroIscrizioneAlboCooperative":
                            nodeValueString = (string)headingElementsDecoder.GetValue(companyMasterHistoricalDataTable.TableName, companyMasterHistoricalDataTable.CoopSocietyRegistrationNumberColumn.ColumnName, accountSituationCEEBS);
                            nodeValueString = ReplaceSpecialCharacters(nodeValueString);
                            break;
                        case "DatiAnagraficiDenominazioneSocietaEnteEsercitaAttivitaDirezioneCoordinamento":
                            nodeValueString = (string)headingElementsDecoder.GetValue(companyMasterHistoricalDataTable.TableName, companyMasterHistoricalDataTable.DirectionCoordinationCompanyColumn.ColumnName, accountSituationCEEBS);
                            nodeValueString = ReplaceSpecialCharacters(nodeValueString);
                            break;
                    }
                    break;
                case "booleanitemtype":
                    object objCorporationStock = null;
                    object objCorporationStockPaid = null;
                    AlrilixDecimal corporationStock = 0;
                    AlrilixDecimal corporationStockPaid = 0;
                    switch (balanceSheetItemCode)
                    {
                        // True when share capital equals paid-up capital, with a missing value
                        // counting as 0, so two missing values also give true.
                        case "DatiAnagraficiCapitaleSocialeInteramenteVersato":
                            corporationStock = 0;
                            corporationStockPaid = 0;
                            objCorporationStock = headingElementsDecoder.GetValue(companyMasterHistoricalDataTable.TableName, companyMasterHistoricalDataTable.CorporationStockColumn.ColumnName, accountSituationCEEBS);
                            if (objCorporationStock != null)
                                corporationStock = (AlrilixDecimal)objCorporationStock;
                            objCorporationStockPaid = headingElementsDecoder.GetValue(companyMasterHistoricalDataTable.TableName, companyMasterHistoricalDataTable.CorporationStockPaidColumn.ColumnName, accountSituationCEEBS);
                            if (objCorporationStockPaid != null)
                                corporationStockPaid = (AlrilixDecimal)objCorporationStockPaid;
                            if (corporationStock == corporationStockPaid)
                            {
                                nodeValueString = "true";
                            }
                            else
                            {
                                nodeValueString = "false";
                            }
                            break;
                        case "DatiAnagraficiAppartenenzaGruppo":
                            // Flag columns are converted to text and lowercased, so a boolean True
                            // becomes true.
                            nodeValueString = System.Convert.ToString(headingElementsDecoder.GetValue(companyMasterHistoricalDataTable.TableName, companyMasterHistoricalDataTable.GroupAffiliationFlagColumn.ColumnName, accountSituationCEEBS)).ToLower();
                            break;
                        case "DatiAnagraficiSocietaLiquidazione":
                            nodeValueString = System.Convert.ToString(headingElementsDecoder.GetValue(companyMasterHistoricalDataTable.TableName, companyMasterHistoricalDataTable.LiquidationCompanyFlagColumn.ColumnName, accountSituationCEEBS)).ToLower();
                            break;
                        case "DatiAnagraficiSocietaConSocioUnico":
                        case "DatiAnagraficiSocietaSocioUnico":
                            nodeValueString = System.Convert.ToString(headingElementsDecoder.GetValue(companyMasterHistoricalDataTable.TableName, companyMasterHistoricalDataTable.SingleShareholderCompanyFlagColumn.ColumnName, accountSituationCEEBS)).ToLower();
                            break;
                        case "DatiAnagraficiSocietaSottopostaAltruiAttivitaDirezioneCoordinamento":
                            nodeValueString = System.Convert.ToString(headingElementsDecoder.GetValue(companyMasterHistoricalDataTable.TableName, companyMasterHistoricalDataTable.OtherDirCoordCompanyFlagColumn.ColumnName, accountSituationCEEBS)).ToLower();
                            break;
                    }
                    break;
            }

            // Same contextRef, unit and precision rules as FillNIElementInstanceXbrl, except for
            // the case of the monetary unit.
            if (nodeValueString != null)
            {
                ok = true;
                insertElement.InnerText = nodeValueString;
                attributePeriodType = nodeGeneralSchema.Attributes.GetNamedItem("xbrli:periodType"); //Ricavo il tipo periodo
                contextDate = accountSituationCEEBS.GetSituationStartDate(); // Populate context date from accountSituationCEEBS
                if (attributePeriodType != null && attributePeriodType.Value == "instant")
                {
                    insertElement.SetAttribute("contextRef", "i_" + contextDate);
                }
                else
                {
                    insertElement.SetAttribute("contextRef", "d_" + contextDate);
                }

                if (stringType.ToLower().Equals("monetaryitemtype") || stringType.ToLower().Equals("sharesitemtype") || stringType.ToLower().Equals("decimalitemtype"))
                {
                    if (stringType.ToLower().Equals("monetaryitemtype"))
                    {
                        // For primary schemas whose file URI contains one of these three markers
                        // the monetary unit is written in lower case; all others use EUR.
                        if (xmlGeneraSchema.BaseURI.Contains("20110104") || xmlGeneraSchema.BaseURI.Contains("20090216") || xmlGeneraSchema.BaseURI.Contains("20081215"))
                            insertElement.SetAttribute("unitRef", "eur");
                        else
                            insertElement.SetAttribute("unitRef", "EUR");
                    }
                    if (stringType.ToLower().Equals("sharesitemtype"))
                    {
                        insertElement.SetAttribute("unitRef", "shares");
                    }
                    if (stringType.ToLower().Equals("decimalitemtype"))
                    {
                        insertElement.SetAttribute("unitRef", "pure");
                    }

                    insertElement.SetAttribute("decimals", "0");
                }
                if (stringType.ToLower().Equals("percentitemtype"))
                {
                    insertElement.SetAttribute("unitRef", "pure");
                    insertElement.SetAttribute("decimals", "2");
                }
                // Footnotes
                if (!string.IsNullOrEmpty(context))
                {
                    // A fact with footnote text gets the id id_<contextDate>_<concept> and an
                    // entry in the footnote list, which WriteFootnote later turns into a locator,
                    // a resource and an arc.
                    insertElement.SetAttribute("id", "id_" + contextDate + "_" + keySearchInGeneralSchema);
                    footnotes.Add(keySearchInGeneralSchema, context, contextDate);
                }
            }

            return ok;
        }

        /// <summary>
        /// Inserts a space before every semicolon; null is returned unchanged. Example: a;b becomes
        /// a ;b.
        /// </summary>
        private string ReplaceSpecialCharacters(string nodeValueString)
        {
            if (nodeValueString != null)
            {
                nodeValueString = nodeValueString.Replace(";", " ;");
            }
            return nodeValueString;
        }
    }
}
