/*
 * Thrown by AlrilixStreamReader.ReadLine when a line exceeds its cap; FileASCIISource passes it on
 * unchanged.
 */
using System;

namespace BelriVel.eFiscali.ImportAsciiSource
{
	[Serializable()]
	public class LineTooLongException : Exception
	{
		public LineTooLongException () : base ("Line too long")
		{
			
		}

		public LineTooLongException (string msg)
			: base (msg)
		{

		}

		public LineTooLongException (string msg, Exception innerException)
			: base (msg, innerException)
		{

		}

	}
}
