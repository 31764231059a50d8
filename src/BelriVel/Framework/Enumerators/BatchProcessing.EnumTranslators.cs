using System;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Enums;

namespace BelriVel.Framework.Enumerators
{
	/// <summary>
	/// Descrizioni degli stati di una job
	/// </summary>
	public class JobStatusTranslator : EnumTranslator
	{
		public override string GetEnumItemDescription(Type enumType, int value, Culture culture)
		{
			switch ((JobStatus)value)
			{
				case JobStatus.Suspended: return "Sospesa";
				case JobStatus.Enqueued: return "In coda";
				case JobStatus.Running: return "In esecuzione";
				case JobStatus.Completed: return "Completata";
				case JobStatus.Failed: return "Fallita";
				default: return String.Empty;
			}
		}
	}

	/// <summary>
	/// Descrizioni dei tipi di messaggio di una job
	/// </summary>
	public class JobMessageTypeTranslator : EnumTranslator
	{
		public override string GetEnumItemDescription(Type enumType, int value, Culture culture)
		{
			switch ((JobMessageType)value)
			{
				case JobMessageType.Error: return "Errore";
				case JobMessageType.Warning: return "Avvertimento";
				case JobMessageType.Message: return "Messaggio";
				default: return String.Empty;
			}
		}
	}
}
