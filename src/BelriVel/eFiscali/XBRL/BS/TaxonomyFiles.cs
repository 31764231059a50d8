/*
 * Locates the files of an XBRL taxonomy for one balance sheet model. GetTaxonomyFiles takes the
 * primary and model XSD paths, and when the model XSD exists on disk it picks the first instance
 * template beside it and reads the presentation linkbase paths that XSD references. ItemCode then
 * derives an item code column name from the template path, and the footnote list starts empty for
 * callers to fill.
 */
namespace BelriVel.eFiscali.XBRL.BS
{
	using System;
	using System.IO;
	using System.Xml;
	using System.Collections.ObjectModel;

	using BelriVel.eFiscali.Exceptions;

	public class TaxonomyFiles
	{
		#region Constants
		public const string XsdFilePattern      = "itcc-ci*.xsd";
		public const string TemplateFilePattern = "Template_istanza*.xbrl";
		#endregion
		
		#region Fields
		private string primaryXsdFile;
		private string modelXsdFile;
		private string templateFile;
		private Collection<string> xmlPresentationFiles;
		private FootnoteList footnote;
		#endregion

		#region Constructors
		public TaxonomyFiles()
		{
			xmlPresentationFiles = new Collection<string>();
			footnote = new FootnoteList();
		}
		#endregion
		
		#region Public Methods
		/// <summary>
		/// True for any path containing "-info-" anywhere, directory names included; a null path
		/// throws.
		/// </summary>
		public static bool IsPresentationInfoFile(string file)
		{
			return file.Contains("-info-");
		}
		#endregion

		#region Public Properties
		public string PrimaryXsdFile
		{
			get
			{
				return this.primaryXsdFile;
			}
			set
			{
				this.primaryXsdFile = value;
			}
		}

		public string ModelXsdFile
		{
			get
			{
				return this.modelXsdFile;
			}
			set
			{
				this.modelXsdFile = value;
			}
		}

		public string TemplateFile
		{
			get
			{
				return this.templateFile;
			}
			set
			{
				this.templateFile = value;
			}
		}

		public Collection<string> XmlPresentationFiles
		{
			get
			{
				return xmlPresentationFiles;
			}
		}

		public FootnoteList Footnote
		{
			get
			{
				return footnote;
			}
		}

		/// <summary>
		/// Walks the schema, annotation and appinfo elements of the model XSD and keeps every href
		/// attribute whose value contains "-pre-", resolved against the XSD's own folder. The
		/// attribute is matched by local name, so prefixed ones count. Paths are appended and never
		/// cleared, so a second call adds duplicates.
		/// </summary>
		public void ReadXmlPresentationFiles()
		{
			XmlDocument xmlDocument = new XmlDocument();
			// With no resolver set, loading does not fetch external documents the XSD refers to.
			xmlDocument.XmlResolver = null;
			xmlDocument.Load(this.ModelXsdFile);

			XmlNodeList nodeList = xmlDocument.ChildNodes;
			string xmlPresentationMainRelativeUri;
			string directoryName = Path.GetDirectoryName(this.ModelXsdFile);

			foreach (XmlNode resultChildNode in xmlDocument.ChildNodes)
			{
				if (resultChildNode.Name == "schema")
				{
					foreach (XmlNode schemaChildNode in resultChildNode.ChildNodes)
					{
						if (schemaChildNode.Name == "annotation")
						{
							foreach (XmlNode annotationChildNode in schemaChildNode.ChildNodes)
							{
								if (annotationChildNode.Name == "appinfo")
								{
									foreach (XmlNode appinfoChildNode in annotationChildNode.ChildNodes)
									{
										foreach (XmlAttribute attribute in appinfoChildNode.Attributes)
										{
											if (attribute.LocalName == "href")
											{
												xmlPresentationMainRelativeUri = attribute.Value;
												if (xmlPresentationMainRelativeUri.Contains("-pre-"))
												{
													XmlPresentationFiles.Add(Path.Combine(directoryName, xmlPresentationMainRelativeUri));
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}						
		}
		
		public string ItemCode
		{
			get
			{
				string itemCode = string.Empty;
				// Requires TemplateFile to be set. The "_e" group is tested first, so a path with
				// both "_e11" and "_abb" yields "cod_voce_ord"; a path matching neither group, an
				// empty one included, yields "cod_voce_mic".
				if (this.TemplateFile.Contains("_ese")
				    || this.TemplateFile.Contains("_e11")
				    || this.TemplateFile.Contains("_e14")
				    || this.TemplateFile.Contains("_e15")
				    || this.TemplateFile.Contains("_e16"))
				{
					itemCode = "cod_voce_ord";
				}
				else if (this.TemplateFile.Contains("_abb")
				         || this.TemplateFile.Contains("_a11")
				         || this.TemplateFile.Contains("_a14")
				         || this.TemplateFile.Contains("_a15")
				         || this.TemplateFile.Contains("_a16"))
				{
					itemCode = "cod_voce_abb";
				}
				else
				{
					itemCode = "cod_voce_mic";
				}
				return itemCode;
			}
		}
		#endregion

		#region Static methods
		public static string GetXbrlInstanceFileName(string companyCode, string situationCode, string dateTimeIstanceFileName)
		{
			// Only the company code is trimmed; for example " 01 ", "S" and "X" give "01SX.xbrl".
			string xbrlInstanceFileName = companyCode.Trim() + situationCode + dateTimeIstanceFileName + ".xbrl";
			return xbrlInstanceFileName;
		}

		public static TaxonomyFiles GetTaxonomyFiles(string primaryXsdFile, string specificModelXsdFile)
		{
			TaxonomyFiles taxonomyFiles = new TaxonomyFiles();
			
			taxonomyFiles.PrimaryXsdFile = primaryXsdFile;
			taxonomyFiles.ModelXsdFile = specificModelXsdFile;
				
			string directoryName = string.Empty;
			// When the model XSD is missing, the result keeps both paths but has no template and
			// no presentation files, which CheckTaxonomyFielsExistence turns into a template
			// error.
			if (File.Exists(taxonomyFiles.ModelXsdFile))
			{
				directoryName = Path.GetDirectoryName(taxonomyFiles.ModelXsdFile);
				// Directory.GetFiles guarantees no order, so with several matching templates the
				// one chosen is not fixed.
				string[] templateFiles = Directory.GetFiles(directoryName, TemplateFilePattern);
				if (templateFiles.Length > 0)
				{
					taxonomyFiles.TemplateFile = templateFiles[0];
				}

				taxonomyFiles.ReadXmlPresentationFiles();
			}
			return taxonomyFiles;
		}
		#endregion
	}
}
