/*
 * Fills the header part of an instance file copied from a taxonomy template. Write reloads the
 * file into one reused document and appends a compiler comment. It then rewrites the context ids,
 * the fiscal code identifiers and the instant, start and end dates, drops the contexts left empty,
 * and saves over the same file. The template is expected to hold four contexts: previous period
 * instant and duration, then current period instant and duration. Without a previous situation the
 * first two are emptied, and every later step indexes the remaining elements from zero.
 */
using System;
using System.Xml;
using System.Collections.Generic;

using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;
using BelriVel.eFiscali.XBRL.Objects;
using BS2X = BelriVel.eFiscali.XBRL.BS;
using RendImp = BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.eFiscali.Exceptions;


namespace BelriVel.eFiscali.XBRL.BS
{    
    public class XbrlFileHeader
    {
        private XbrlInstanceFile xbrlInstanceFile;
        private XmlDocument xmlInstanceXbrl;
        
        /// <summary>
        /// The document is created once and reused by every Write call; with no resolver set,
        /// loading does not fetch external resources.
        /// </summary>
        public XbrlFileHeader(XbrlInstanceFile xbrlInstanceFile)
        {
            this.xbrlInstanceFile = xbrlInstanceFile;
            this.xmlInstanceXbrl = new XmlDocument();
            this.xmlInstanceXbrl.XmlResolver = null;
        }

        public void Write(string fileInstanceXbrl, string dateTimeIstanceFileNameComment)
        {
            // Clears nodes left from an earlier call before loading.
            this.xmlInstanceXbrl.RemoveAll();
            this.xmlInstanceXbrl.Load(fileInstanceXbrl);
            this.SetIdentifierSoftwareHouse(dateTimeIstanceFileNameComment);
            // Must run before the identifier and date steps. Emptying the previous period contexts
            // also removes their identifier, instant, startDate and endDate descendants, so those
            // steps count the current period elements from zero.
            this.SetContextElement();
            this.SetIdentifierElement();
            this.SetInstantElement();
            this.SetStartDate();
            this.SetEndDate();
            // Runs last so the contexts emptied above are deleted before saving.
            this.RemoveEmptyNodes();
            this.xmlInstanceXbrl.Save(fileInstanceXbrl);
        }

        /// <summary>
        /// Appends a comment at the end of the root element with semicolon-separated COMPNAME,
        /// COMPCODE, TOOL and TS fields; TS carries the value passed to Write.
        /// </summary>
        private void SetIdentifierSoftwareHouse(string dateTimeIstanceFileNameComment)
        {
            XmlComment xmlComment = null;
            string commento = null;
            string CompileName = "Example Software S.r.l.";
            string CompileCompCode = "00000000000";
            string CompileToolName = "E/Fiscali Bilanci e Fiscalità";
            string CompileInfoCodePresentation = dateTimeIstanceFileNameComment;
            commento = "XBRLCOMPILER;" + "COMPNAME=" + CompileName + ";" + "COMPCODE=" + CompileCompCode + ";" + "TOOL=" + CompileToolName + ";" + "TS=" + CompileInfoCodePresentation;
            xmlComment = this.xmlInstanceXbrl.CreateComment(commento);
            this.xmlInstanceXbrl.DocumentElement.AppendChild(xmlComment);
        }
        
        private void SetContextElement()
        {
            XmlNodeList xmlNodeList = null;
            XmlNode xmlNode = null;
            xmlNodeList = this.xmlInstanceXbrl.GetElementsByTagName("context");

            // XmlNodeList returns null for an index past the end, so each of the four contexts is
            // handled only if the template has it.
            if (xmlNodeList[0] != null)
            {
                if (!this.xbrlInstanceFile.ExistPreviousSituation)
                {
                    // RemoveAll strips attributes and children alike, leaving an empty context
                    // that RemoveEmptyNodes later deletes.
                    xmlNodeList[0].RemoveAll();
                }
                else
                {
                    xmlNode = xmlNodeList[0].Attributes.GetNamedItem("id");
                    if (xmlNode != null)
                    {
                        string dataInizioSituazioneXml = this.xbrlInstanceFile.PreviousSituationCeeBs.GetSituationStartDate();
                        // Ids take an "i_" prefix for instant contexts and "d_" for duration ones,
                        // followed by the situation start date string; both previous period ids
                        // use the previous situation.
                        xmlNode.Value = "i_" + dataInizioSituazioneXml;
                    }
                }
            }

            if (xmlNodeList[1] != null)
            {
                if (!this.xbrlInstanceFile.ExistPreviousSituation)
                {
                    xmlNodeList[1].RemoveAll();
                }
                else
                {
                    xmlNode = xmlNodeList[1].Attributes.GetNamedItem("id");
                    if (xmlNode != null)
                    {
                        string dataInizioSituazioneXml = this.xbrlInstanceFile.PreviousSituationCeeBs.GetSituationStartDate();
                        xmlNode.Value = "d_" + dataInizioSituazioneXml;
                    }
                }
            }
            
            // The current period contexts are rewritten whether or not a previous situation
            // exists.
            if (xmlNodeList[2] != null)
            {
                xmlNode = xmlNodeList[2].Attributes.GetNamedItem("id");
                if (xmlNode != null)
                {
                    string dataInizioSituazioneXml = this.xbrlInstanceFile.SituationCeeBs.GetSituationStartDate();
                    xmlNode.Value = "i_" + dataInizioSituazioneXml;
                }
            }
            
            if (xmlNodeList[3] != null)
            {
                xmlNode = xmlNodeList[3].Attributes.GetNamedItem("id");
                if (xmlNode != null)
                {
                    string dataInizioSituazioneXml = this.xbrlInstanceFile.SituationCeeBs.GetSituationStartDate();
                    xmlNode.Value = "d_" + dataInizioSituazioneXml;
                }
            }
         }

        /// <summary>
        /// Removes every context with no child nodes. The nodes are gathered first because removing
        /// them while enumerating the node list would change it during the loop.
        /// </summary>
        private void RemoveEmptyNodes()
        {
            XmlNodeList xmlnodelist = this.xmlInstanceXbrl.GetElementsByTagName("context");
            List<XmlNode> dependentNodes = new List<XmlNode>();
            foreach (System.Xml.XmlNode node in xmlnodelist)
            {
                if (!node.HasChildNodes)
                {
                    dependentNodes.Add(node);
                }
            }
            foreach (System.Xml.XmlNode node in dependentNodes)
            {
                node.ParentNode.RemoveChild(node);
            }
        }

        /// <summary>
        /// Casts to AlrilixDateTime and formats it as a four-digit year, month and day joined by
        /// hyphens.
        /// </summary>
        private string FormatDate(AlrilixDate date)
        {
            return ((AlrilixDateTime)date).ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Writes the company fiscal code, looked up as of a situation's final date, into the
        /// identifier elements: up to two for the previous period, then up to two for the current
        /// one.
        /// </summary>
        private void SetIdentifierElement()
        {
            XmlNodeList xmlNodeList = this.xmlInstanceXbrl.GetElementsByTagName("identifier");
            int identifierOcc;

            if (xmlNodeList.Count > 0)
            {
                HeadingElementsDecoder headDecoder = new HeadingElementsDecoder(this.xbrlInstanceFile.Connection, this.xbrlInstanceFile.InfoSystem);
                headDecoder.CompanyCode = this.xbrlInstanceFile.SituationCeeBs.CompanyCode;
                CompanyMasterHistoricalDataTable companyMasterHistoricalDataTable = new CompanyMasterHistoricalDataTable();
                string fiscalCode = String.Empty;
                
                // Identifier 0 and, if present, identifier 1 take the fiscal code valid at the
                // previous final date, and identifierOcc then points past them: 2, or 1 when only
                // one identifier exists.
                if (this.xbrlInstanceFile.ExistPreviousSituation)
                {
                    headDecoder.HistoricalReferenceDate = this.xbrlInstanceFile.PreviousSituationCeeBs.FinalDate;
                    fiscalCode = (string) headDecoder.GetValue(companyMasterHistoricalDataTable.TableName, companyMasterHistoricalDataTable.FiscalCodeColumn.ColumnName, this.xbrlInstanceFile.PreviousSituationCeeBs);
                    xmlNodeList[0].InnerText = fiscalCode;
                    if (xmlNodeList[1] != null)
                    {
                        xmlNodeList[1].InnerText = fiscalCode;
                        identifierOcc = 2;
                    }
                    else
                    {
                        identifierOcc = 1;
                    }
                }
                else
                {
                    // Without a previous situation the previous contexts were already emptied, so
                    // the current period identifiers start at index 0.
                    identifierOcc = 0;
                }

                headDecoder.HistoricalReferenceDate = this.xbrlInstanceFile.SituationCeeBs.FinalDate;
                fiscalCode = (string)headDecoder.GetValue(companyMasterHistoricalDataTable.TableName, companyMasterHistoricalDataTable.FiscalCodeColumn.ColumnName, this.xbrlInstanceFile.SituationCeeBs);
                // Example: with a previous situation and four identifiers, indices 2 and 3 get the
                // current code; without one and with two identifiers left, indices 0 and 1 do.
                if (xmlNodeList[identifierOcc] != null)
                {
                    xmlNodeList[identifierOcc].InnerText = fiscalCode;	
                    ++identifierOcc;
                }

                if (xmlNodeList[identifierOcc] != null)
                {
                    xmlNodeList[identifierOcc].InnerText = fiscalCode;
                }
            }
        }

        /// <summary>
        /// Sets the previous period's final date in the first instant when a previous situation
        /// exists, then the current final date in the next instant element, if the template has
        /// one.
        /// </summary>
        private void SetInstantElement()
        {
            XmlNodeList xmlNodeList = this.xmlInstanceXbrl.GetElementsByTagName("instant");

            if (xmlNodeList.Count > 0)
            {
                int istantOcc = 0;
                if (this.xbrlInstanceFile.ExistPreviousSituation)
                {
                    xmlNodeList[istantOcc].InnerText = this.FormatDate(this.xbrlInstanceFile.PreviousSituationCeeBs.FinalDate);
                    ++istantOcc;
                }
                
                if (xmlNodeList[istantOcc] != null)
                {
                    xmlNodeList[istantOcc].InnerText = this.FormatDate(this.xbrlInstanceFile.SituationCeeBs.FinalDate);
                }
            }
        }
        
        /// <summary>
        /// Follows the same pattern as SetInstantElement, using each situation's StartDate.
        /// </summary>
        private void SetStartDate()
        {
            XmlNodeList xmlNodeList = this.xmlInstanceXbrl.GetElementsByTagName("startDate");

            if (xmlNodeList.Count > 0)
            {
                int startDateElemOcc = 0;
                if (this.xbrlInstanceFile.ExistPreviousSituation)
                {
                    xmlNodeList[startDateElemOcc].InnerText = this.FormatDate(this.xbrlInstanceFile.PreviousSituationCeeBs.StartDate);
                    ++startDateElemOcc;
                }
                
                if (xmlNodeList[startDateElemOcc] != null)
                {
                    xmlNodeList[startDateElemOcc].InnerText = this.FormatDate(this.xbrlInstanceFile.SituationCeeBs.StartDate);
                }
            }
        }

        /// <summary>
        /// Writes final dates, so each duration context ends on the same date as the matching
        /// instant.
        /// </summary>
        private void SetEndDate()
        {
            XmlNodeList xmlNodeList = this.xmlInstanceXbrl.GetElementsByTagName("endDate");

            if (xmlNodeList.Count > 0)
            {
                int endDateElemOcc = 0;
                if (this.xbrlInstanceFile.ExistPreviousSituation)
                {
                    xmlNodeList[endDateElemOcc].InnerText = this.FormatDate(this.xbrlInstanceFile.PreviousSituationCeeBs.FinalDate);
                    ++endDateElemOcc;
                }

                if (xmlNodeList[endDateElemOcc] != null)
                {
                    xmlNodeList[endDateElemOcc].InnerText = this.FormatDate(this.xbrlInstanceFile.SituationCeeBs.FinalDate);
                }
            }
        }
        
        
    }
}
