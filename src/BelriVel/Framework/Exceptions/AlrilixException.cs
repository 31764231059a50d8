/*
 * Extends BaseException with table, field and row details that callers set after construction,
 * plus the moment the exception object was built. Every constructor except the serialization one
 * passes its arguments unchanged to the matching BaseException constructor and then calls
 * Initialize to stamp the current time. The serialization constructor restores that stamp instead,
 * so a deserialized copy keeps its original creation time.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Text;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;

namespace BelriVel.Framework.Exceptions
{
	[Serializable]
	public class AlrilixException : BaseException
	{
		#region Private Fields

		/// <summary>
		/// fieldName, tableName and rowNumber start as null, null and 0. No constructor fills them;
		/// only the public setters below do.
		/// </summary>
		private string fieldName;
		private string tableName;
		private int rowNumber;
		private DateTime dateTime;

		#endregion Private Fields

		#region Public Methods

		// Override needed for SerializationInfo stuff
		public override void GetObjectData(SerializationInfo info,
			StreamingContext context)
		{
			// Base data is written first, then the four fields. Their keys must match the names
			// the serialization constructor reads back, because a missing entry makes
			// SerializationInfo throw during deserialization.
			base.GetObjectData(info, context);
			info.AddValue("fieldName", fieldName);
			info.AddValue("tableName", tableName);
			info.AddValue("rowNumber", rowNumber);
			info.AddValue("dateTime", dateTime);
		}

		#endregion Public Methods

		#region Protected Constructors

		protected AlrilixException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Initialize is not called here, so CreationDateTime keeps the value from when the
			// exception was first constructed, not from when it was deserialized.
			fieldName = info.GetString("fieldName");
			tableName = info.GetString("tableName");
			rowNumber = info.GetInt32("rowNumber");
			dateTime = info.GetDateTime("dateTime");
		}

		protected AlrilixException(string message, Exception innerException)
			: base(message, innerException)
		{
			Initialize();
		}

		protected AlrilixException(string message)
			: base(message)
		{
			Initialize();
		}

		protected AlrilixException(int genericErrorCode)
			: base(genericErrorCode)
		{
			Initialize();
		}

		// public: callers of other versions raise codes by number (69008)
		public AlrilixException(int genericErrorCode, params string[] args)
			: base(genericErrorCode, args)
		{
			Initialize();
		}

		protected AlrilixException(int genericErrorCode, Exception innerException)
			: base(genericErrorCode, innerException)
		{
			Initialize();
		}

		protected AlrilixException(int genericErrorCode, Exception innerException,
			params string[] args)
			: base(genericErrorCode, innerException, args)
		{
			Initialize();
		}

		private void Initialize()
		{
			// Local time from DateTime.Now, not UTC. Each non-serialization constructor calls this
			// as its last step.
			dateTime = DateTime.Now;
		}

		#endregion Protected Constructors


		protected AlrilixException()
		{
			Initialize();
		}

		public AlrilixException(SystemErrors systemError)
			: base(systemError)
		{
			Initialize();
		}

		public AlrilixException(SystemErrors systemError, params string[] args)
			: base(systemError, args)
		{
			Initialize();
		}

		public AlrilixException(DataBaseErrors databaseError)
			: base(databaseError)
		{
			Initialize();
		}

		public AlrilixException(DataBaseErrors databaseError, params string[] args)
			: base(databaseError, args)
		{
			Initialize();
		}

		public AlrilixException(SystemErrors systemError,
			Exception innerException)
			: base(systemError, innerException)
		{
			Initialize();
		}

		public AlrilixException(SystemErrors systemError,
			Exception innerException,
			params string[] args)
			: base(systemError, innerException, args)
		{
			Initialize();
		}

		public AlrilixException(DataBaseErrors databaseError,
			Exception innerException)
			: base(databaseError, innerException)
		{
			Initialize();
		}

		public AlrilixException(DataBaseErrors databaseError,
			Exception innerException,
			params string[] args)
			: base(databaseError, innerException, args)
		{
			Initialize();
		}

		#region Public Properties

		public string FieldName
		{
			get { return fieldName; }
			set { fieldName = value; }
		}

		public string TableName
		{
			get { return tableName; }
			set { tableName = value; }
		}

		public int RowNumber
		{
			get { return rowNumber; }
			set { rowNumber = value; }
		}

		/// <summary>
		/// Read-only; its value comes only from Initialize or from deserialization.
		/// </summary>
		public DateTime CreationDateTime
		{
			get { return dateTime; }
		}

		#endregion Public Properties
	}
}
