/*
 * Carries the details of one failed field conversion in an ASCII import: the record, the exception
 * raised, the field's zero-based index and its name. UtilityAsciiImport.BuildMessageForDataImport
 * turns these into a message, and a negative FieldIndex makes it leave out the field number.
 */
#region using

using System;

using BelriVel.eFiscali.ImportSource;
using BelriVel.Framework.BaseTypes;

#endregion using

namespace BelriVel.eFiscali.AsciiDataImport
{
	public class DataImportMessageFieldParams
	{
		private IRecord record;
		private Exception ex;
		private int fieldIndex;
		private string fieldName;

		#region Public properties
		
		public IRecord Record
		{
			get { return this.record; }
			set { this.record = value; }
		}

		public Exception ExceptionMessage
		{
			get { return this.ex; }
			set { this.ex = value; }
		}

		public int FieldIndex
		{
			get { return this.fieldIndex; }
			set { this.fieldIndex = value; }
		}

		public string FieldName
		{
			get { return this.fieldName; }
			set { this.fieldName = value; }
		}

		#endregion
	}
}
