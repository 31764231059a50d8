/*
 * Describes one input file as a node in a tree: its path, the field positions that form its record
 * key, and the aggregate name its records are grouped under.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BelriVel.eFiscali.ImportAsciiSource
{
	public class DocumentFile
	{
		string fileName;
		string aggregateName;
		List<int> keyFieldsPositions;
		List<DocumentFile> childFiles;
		DocumentFile parentFile;

		public DocumentFile (string fileName, List<int> keyFieldsPositions, string aggregateName)
		{
			this.fileName = fileName;
			this.keyFieldsPositions = keyFieldsPositions;
			this.aggregateName = aggregateName;

			childFiles = new List<DocumentFile> ();
		}

		public string AggregateName
		{
			get { return aggregateName; }
		}

		public string FileName
		{
			get { return fileName; }
		}

		public ReadOnlyCollection<int> KeyFieldsPositions
		{
			get { return keyFieldsPositions.AsReadOnly (); }
		}

		/// <summary>
		/// Links both ways: the child is appended and its Parent is set to this node, so a file
		/// added to two parents keeps only the last one as Parent.
		/// </summary>
		public void AddChild (DocumentFile documentFile)
		{
			childFiles.Add (documentFile);

			documentFile.Parent = this;
		}

		public ReadOnlyCollection<DocumentFile> ChildFiles
		{
			get { return childFiles.AsReadOnly (); }
		}

		public DocumentFile Parent
		{
			get { return parentFile; }
			protected internal set { parentFile = value; }
		}
	}
}
