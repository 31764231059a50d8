/*
 * Declares four class-level attributes that describe how a batch process server class behaves.
 * Each attribute holds one value, fixed by its constructor through a private setter, and
 * AllowMultiple = false limits a class to one of each. BatchProcessServer reads
 * CompensationAttribute and OutputAttribute by reflection with inheritance on, so a subclass that
 * declares neither gets the values declared on BatchProcessServer itself.
 */
using System;

using BelriVel.Framework.BatchProcessObjects;

namespace BelriVel.Framework.BaseBatchProcessServer
{
	/// <summary>
	/// Attribute Class
	/// </summary>
	[AttributeUsage( AttributeTargets.Class, AllowMultiple = false)]
	public class CompensationAttribute : Attribute
	{
		/// <summary>
		/// When true, the server does not open its own transaction in Execute, and it runs linked
		/// processes after the output step rather than inside the transaction.
		/// </summary>
		private bool compensation;
		/// <summary> 
		/// Property Compensation
		/// </summary> 
		public bool CompensationImplemented
		{
			get
			{
				return this.compensation;
			}
			private set
			{
				this.compensation = value;
			}
		}
		/// <summary> 
		/// Property Compensation
		/// </summary> 
		public CompensationAttribute( bool compensationImplemented )
		{
			this.CompensationImplemented = compensationImplemented;
		}
	}

	/// <summary>
	/// Attribute Class
	/// </summary>
	[AttributeUsage( AttributeTargets.Class, AllowMultiple = false)]
	public class ExclusiveAttribute : Attribute
	{
		private ExclusiveModes exclusiveMode;
		/// <summary> 
		/// Property ExclusiveMode
		/// </summary> 
		public ExclusiveModes ExclusiveMode
		{
			get
			{
				return this.exclusiveMode;
			}
			private set
			{
				this.exclusiveMode = value;
			}
		}
		/// <summary> 
		/// Property ExclusiveMode
		/// </summary> 
		public ExclusiveAttribute( ExclusiveModes mode)
		{
			this.ExclusiveMode = mode;
		}
	}

	/// <summary>
	/// Attribute Class
	/// </summary>
	[AttributeUsage( AttributeTargets.Class, AllowMultiple = false)]
	public class MultiOutputAttribute : Attribute
	{
		private bool makeMulti;
		/// <summary> 
		/// Property MakeMultiOutput
		/// </summary> 
		public bool MakeMultiOutput
		{
			get
			{
				return this.makeMulti;
			}
			private set
			{
				this.makeMulti = value;
			}
		}
		/// <summary> 
		/// Property MakeMultiOutput
		/// </summary> 
		public MultiOutputAttribute(bool makeMultiOutput)
		{
			this.MakeMultiOutput = makeMultiOutput;
		}
	}

	[AttributeUsage( AttributeTargets.Class, AllowMultiple = false)]
	public class OutputAttribute : Attribute
	{
		/// <summary>
		/// The server treats this as bit flags. Validate throws ERR_001 when the value is nonzero
		/// and shares no bit with the requested ManagedProcessOutputs. For example, 3 &amp; 4 = 0
		/// fails, while 3 &amp; 6 = 2 passes. InvokeConsumer renders through a report plug-in
		/// whenever the value is nonzero.
		/// </summary>
		private BatchProcessOutputs batchProcessOutputs;
		public BatchProcessOutputs BatchProcessOutputs
		{
			get
			{
				return this.batchProcessOutputs;
			}
			private set
			{
				this.batchProcessOutputs = value;
			}
		}
		public OutputAttribute( BatchProcessOutputs outputs )
		{
			this.BatchProcessOutputs = outputs;
		}
	}
}
