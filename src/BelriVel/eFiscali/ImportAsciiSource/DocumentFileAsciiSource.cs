/*
 * Builds documents from a tree of delimited text files, with the first file in the collection as
 * the root; each root line starts one document. Each MoveNext reads one root line, then walks the
 * tree depth first, taking the consecutive child lines whose key begins with the parent's key. A
 * child line that does not match is held in previousElements and offered to a later parent, so the
 * child files are read forward only, in step with the root.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BelriVel.eFiscali.ImportSource;
using System.Collections.ObjectModel;

namespace BelriVel.eFiscali.ImportAsciiSource
{
	public class DocumentFileAsciiSource : IDocumentSource
	{
		DocumentFiles documentFiles;
		Dictionary<String, ISource> sources;
		InfoASCIIFormat infoAsciiFormat;
		DocumentElements currentElements;
		DocumentElements previousElements;
		bool isOpen;
		/// <summary>
		/// -1 makes FileASCIISource fall back to its own default cap.
		/// </summary>
		int maxLenReadLine = -1;

		public DocumentFileAsciiSource (DocumentFiles documentFiles, InfoASCIIFormat infoASCIIFormat)
		{
			this.documentFiles = documentFiles;
			infoAsciiFormat = infoASCIIFormat;
			sources = new Dictionary<String, ISource> ();
			currentElements = new DocumentElements ();
			previousElements = new DocumentElements ();
		}

		public DocumentFileAsciiSource (DocumentFiles documentFiles, InfoASCIIFormat infoASCIIFormat, int maxLenReadLine)
			: this (documentFiles, infoASCIIFormat)
		{
			this.maxLenReadLine = maxLenReadLine;
		}

		public DocumentElements Current
		{
			get { return currentElements; }
		}

		public string Name
		{
			get
			{
				string name = string.Empty;

				if (documentFiles.Count > 0)
				{
					name = documentFiles[0].FileName;
				}
				return name;
			}
		}

		/// <summary>
		/// Files whose path does not exist are skipped, and CreateDetails leaves their aggregates
		/// out. The source counts as open only if at least one file opened. Nothing happens when
		/// the collection is empty.
		/// </summary>
		public void Open ()
		{
			FileASCIISource fileSource;

			if (documentFiles.Count > 0)
			{
				sources.Clear ();

				foreach (DocumentFile file in documentFiles)
				{
					if (File.Exists (file.FileName))
					{
						fileSource = new FileASCIISource (file.FileName, infoAsciiFormat, maxLenReadLine);
						fileSource.Open (false);

						sources.Add (file.FileName, fileSource);
					}

				}

				currentElements = new DocumentElements ();
				previousElements = new DocumentElements ();

				isOpen = sources.Count > 0;
			}

		}

		public void Close ()
		{
			ISource source;

			if (isOpen)
			{
				foreach (String key in sources.Keys)
				{
					source = sources[key];

					source.Close ();
				}

				isOpen = false;
			}
		}

		public bool MoveNext ()
		{
			bool moveNext = false;

			if (isOpen)
			{
				moveNext = CreateDocument ();
			}

			return moveNext;
		}

		public bool Exist ()
		{
			bool exist = false;

			if (documentFiles.Count > 0)
			{
				exist = File.Exists (documentFiles[0].FileName);
			}

			return exist;
		}

		/// <summary>
		/// Starts a fresh element set, reads a single root line and fills the child aggregates
		/// beneath it. Returns false once the root file gives no more lines.
		/// </summary>
		bool CreateDocument ()
		{
			currentElements = new DocumentElements ();

			DocumentFile documentFile;
			ISource source;

			documentFile = documentFiles[0];

			ReadOnlyCollection<int> readOnlyKeyFieldsPositions;

			readOnlyKeyFieldsPositions = documentFile.KeyFieldsPositions;

			DocumentElement documentElement = new DocumentElement (documentFile.AggregateName, readOnlyKeyFieldsPositions);

			currentElements.Add (documentElement);

			source = sources[documentFile.FileName];

			IRecord record = null;

			object[] currentKey = new object[readOnlyKeyFieldsPositions.Count];

			if (source.MoveNext ())
			{
				record = source.Current;

				SetCurrentKey (record, readOnlyKeyFieldsPositions, currentKey);

				documentElement.Add (record);

				foreach (DocumentFile child in documentFile.ChildFiles)
				{
					CreateDetails (child, currentKey);
				}
			}

			return documentElement.Count > 0;
		}

		/// <summary>
		/// Adds an element for this aggregate even when no line matches, so a document can hold
		/// empty elements.
		/// </summary>
		void CreateDetails (DocumentFile documentFile, object[] parentKey)
		{
			if (!sources.ContainsKey (documentFile.FileName))
			{
				return;
			}

			ISource source;

			source = sources[documentFile.FileName];

			ReadOnlyCollection<int> readOnlyKeyFieldsPositions;

			readOnlyKeyFieldsPositions = documentFile.KeyFieldsPositions;

			DocumentElement documentElement = new DocumentElement (documentFile.AggregateName, readOnlyKeyFieldsPositions);

			currentElements.Add (documentElement);


			ICollection<DocumentElement> previousDocumentElements;

			previousDocumentElements = previousElements.GetAllElements (documentFile.AggregateName);

			// Elements buffered by an earlier document come first, but only if the key from
			// GetKeyValues(0) matches this parent. They are then removed so each is used once.
			if (previousDocumentElements.Count > 0)
			{
				object[] key;
				foreach (DocumentElement previousDocumentElement in previousDocumentElements)
				{
					key = previousDocumentElement.GetKeyValues (0);

					if (CompareChildKey (parentKey, key))
					{
						documentElement.Add (previousDocumentElement);

						previousElements.Remove (previousDocumentElement);

						foreach (DocumentFile child in documentFile.ChildFiles)
						{
							CreateDetails (child, key);
						}
					}
				}
			}

			IRecord record = null;

			object[] currentKey = new object[readOnlyKeyFieldsPositions.Count];

			DocumentElement newDocumentElement;

			// Stops at the first line whose key does not extend the parent key and keeps that line
			// for later. With parent key [A1], lines keyed [A1,1], [A1,2], [A2,1] give two details
			// here and buffer [A2,1].
			while (source.MoveNext ())
			{
				record = source.Current;

				SetCurrentKey (record, readOnlyKeyFieldsPositions, currentKey);

				if (!CompareChildKey (parentKey, currentKey))
				{
					newDocumentElement = new DocumentElement (documentFile.AggregateName, readOnlyKeyFieldsPositions);
					newDocumentElement.Add (record);

					previousElements.Add (newDocumentElement);
					break;
				}
				else
				{
					documentElement.Add (record);

					foreach (DocumentFile child in documentFile.ChildFiles)
					{
						CreateDetails (child, currentKey);
					}
				}
			}
		}

		void SetCurrentKey (IRecord record, ReadOnlyCollection<int> keyFieldsPositions, object[] keyValues)
		{
			for (int i = 0; i < keyValues.Length; i++)
			{
				keyValues[i] = record[keyFieldsPositions[i]].Value;
			}
		}

		/// <summary>
		/// True when childKey is at least as long as parentKey and its leading values equal
		/// parentKey's under the culture-sensitive String.Compare. Values from FileASCIISource are
		/// strings, so the casts hold for them.
		/// </summary>
		bool CompareChildKey (object[] parentKey, object[] childKey)
		{
			if (childKey.Length < parentKey.Length)
			{
				return false;
			}

			bool isCorrect = true;

			for (int i = 0; i < parentKey.Length; i++)
			{
				if (String.Compare ((string)parentKey[i], (string)childKey[i]) != 0)
				{
					isCorrect = false;
					break;
				}
			}

			return isCorrect;
		}
	}
}
