/*
 * Exposes one master data row as typed business-object properties, each tied by MappingField or
 * MappingElement to a column or child-element name from VATInvoiceDatas. Every scalar property
 * reads and writes VATInvoiceData_MasterRow directly. Reads throw an AlrilixException when no
 * master row is loaded, while writes in that state are dropped silently, so callers must load or
 * create the row first. The three child-collection properties return null instead of throwing.
 * Nested helpers add a hex-formatted progressive counter drawn from a database sequence, a holder
 * for rejected-invoice details and two small enums.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;
using BelriVel.PdfReport;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.PKC;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.Elaboration;
using BelriVel.Framework.Connections;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	public partial class VATInvoiceDataBS : BusinessObject<VATInvoiceDataDL, VATInvoiceDataDataSet, VATInvoiceDataED>,
		ITelematicSupply, IProgressElaborationEvent
	{

		#region Business Fields

		/// <summary>
		/// Every scalar property below has this shape. The getter forwards to the master row and
		/// throws AlrilixException with SystemErrors.ES100 when the row is null. The setter does
		/// nothing in that case, so a value assigned before a row exists is lost without any error.
		/// The mapping rests on the string value of VATInvoiceDatas.OfficeStreetNumber, so property
		/// and column stay linked only through that constant.
		/// </summary>
		[MappingField(VATInvoiceDatas.ElementAlias, VATInvoiceDatas.OfficeStreetNumber)]
		public string OfficeStreetNumber
		{
			get
			{
				if (VATInvoiceData_MasterRow != null)
				{
					return VATInvoiceData_MasterRow.OfficeStreetNumber;
				}
				throw new AlrilixException(SystemErrors.ES100, "VATInvoiceDataBS");
			}
			set
			{
				if (VATInvoiceData_MasterRow != null)
				{
					VATInvoiceData_MasterRow.OfficeStreetNumber = value;
				}
			}
		}


		[MappingField(VATInvoiceDatas.ElementAlias, VATInvoiceDatas.FiscalRepCompanyName)]
		public string FiscalRepCompanyName
		{
			get
			{
				if (VATInvoiceData_MasterRow != null)
				{
					return VATInvoiceData_MasterRow.FiscalRepCompanyName;
				}
				throw new AlrilixException(SystemErrors.ES100, "VATInvoiceDataBS");
			}
			set
			{
				if (VATInvoiceData_MasterRow != null)
				{
					VATInvoiceData_MasterRow.FiscalRepCompanyName = value;
				}
			}
		}


		[MappingField(VATInvoiceDatas.ElementAlias, VATInvoiceDatas.FiscalRepName)]
		public string FiscalRepName
		{
			get
			{
				if (VATInvoiceData_MasterRow != null)
				{
					return VATInvoiceData_MasterRow.FiscalRepName;
				}
				throw new AlrilixException(SystemErrors.ES100, "VATInvoiceDataBS");
			}
			set
			{
				if (VATInvoiceData_MasterRow != null)
				{
					VATInvoiceData_MasterRow.FiscalRepName = value;
				}
			}
		}


		[MappingField(VATInvoiceDatas.ElementAlias, VATInvoiceDatas.FiscalRepSurname)]
		public string FiscalRepSurname
		{
			get
			{
				if (VATInvoiceData_MasterRow != null)
				{
					return VATInvoiceData_MasterRow.FiscalRepSurname;
				}
				throw new AlrilixException(SystemErrors.ES100, "VATInvoiceDataBS");
			}
			set
			{
				if (VATInvoiceData_MasterRow != null)
				{
					VATInvoiceData_MasterRow.FiscalRepSurname = value;
				}
			}
		}


		[MappingField(VATInvoiceDatas.ElementAlias, VATInvoiceDatas.FiscalRepVATFiscalCodeId)]
		public string FiscalRepVATFiscalCodeId
		{
			get
			{
				if (VATInvoiceData_MasterRow != null)
				{
					return VATInvoiceData_MasterRow.FiscalRepVATFiscalCodeId;
				}
				throw new AlrilixException(SystemErrors.ES100, "VATInvoiceDataBS");
			}
			set
			{
				if (VATInvoiceData_MasterRow != null)
				{
					VATInvoiceData_MasterRow.FiscalRepVATFiscalCodeId = value;
				}
			}
		}


		[MappingField(VATInvoiceDatas.ElementAlias, VATInvoiceDatas.VATFiscalCodeId)]
		public string VATFiscalCodeId
		{
			get
			{
				if (VATInvoiceData_MasterRow != null)
				{
					return VATInvoiceData_MasterRow.VATFiscalCodeId;
				}
				throw new AlrilixException(SystemErrors.ES100, "VATInvoiceDataBS");
			}
			set
			{
				if (VATInvoiceData_MasterRow != null)
				{
					VATInvoiceData_MasterRow.VATFiscalCodeId = value;
				}
			}
		}


		/// <summary>
		/// Typed as VATInvoiceDataPeriod rather than string. The row supplies and accepts that type
		/// directly, and nothing is converted here.
		/// </summary>
		[MappingField(VATInvoiceDatas.ElementAlias, VATInvoiceDatas.Period)]
		public VATInvoiceDataPeriod Period
		{
			get
			{
				if (VATInvoiceData_MasterRow != null)
				{
					return VATInvoiceData_MasterRow.Period;
				}
				throw new AlrilixException(SystemErrors.ES100, "VATInvoiceDataBS");
			}
			set
			{
				if (VATInvoiceData_MasterRow != null)
				{
					VATInvoiceData_MasterRow.Period = value;
				}
			}
		}


		[MappingField(VATInvoiceDatas.ElementAlias, VATInvoiceDatas.Note)]
		public string Note
		{
			get
			{
				if (VATInvoiceData_MasterRow != null)
				{
					return VATInvoiceData_MasterRow.Note;
				}
				throw new AlrilixException(SystemErrors.ES100, "VATInvoiceDataBS");
			}
			set
			{
				if (VATInvoiceData_MasterRow != null)
				{
					VATInvoiceData_MasterRow.Note = value;
				}
			}
		}


		[MappingField(VATInvoiceDatas.ElementAlias, VATInvoiceDatas.CommitmentDate)]
		public AlrilixDate CommitmentDate
		{
			get
			{
				if (VATInvoiceData_MasterRow != null)
				{
					return VATInvoiceData_MasterRow.CommitmentDate;
				}
				throw new AlrilixException(SystemErrors.ES100, "VATInvoiceDataBS");
			}
			set
			{
				if (VATInvoiceData_MasterRow != null)
				{
					VATInvoiceData_MasterRow.CommitmentDate = value;
				}
			}
		}


		/// <summary>
		/// A nullable enum, so an unset value passes through as null in both directions. Only a
		/// missing master row makes the getter throw.
		/// </summary>
		[MappingField(VATInvoiceDatas.ElementAlias, VATInvoiceDatas.CommitmentSubmission)]
		public CommitmentType? CommitmentSubmission
		{
			get
			{
				if (VATInvoiceData_MasterRow != null)
				{
					return VATInvoiceData_MasterRow.CommitmentSubmission;
				}
				throw new AlrilixException(SystemErrors.ES100, "VATInvoiceDataBS");
			}
			set
			{
				if (VATInvoiceData_MasterRow != null)
				{
					VATInvoiceData_MasterRow.CommitmentSubmission = value;
				}
			}
		}


		[MappingField(VATInvoiceDatas.ElementAlias, VATInvoiceDatas.RepresentativeFiscalCode)]
		public string RepresentativeFiscalCode
		{
			get
			{
				if (VATInvoiceData_MasterRow != null)
				{
					return VATInvoiceData_MasterRow.RepresentativeFiscalCode;
				}
				throw new AlrilixException(SystemErrors.ES100, "VATInvoiceDataBS");
			}
			set
			{
				if (VATInvoiceData_MasterRow != null)
				{
					VATInvoiceData_MasterRow.RepresentativeFiscalCode = value;
				}
			}
		}


		[MappingField(VATInvoiceDatas.ElementAlias, VATInvoiceDatas.Canceled)]
		public AlrilixBool Canceled
		{
			get
			{
				if (VATInvoiceData_MasterRow != null)
				{
					return VATInvoiceData_MasterRow.Canceled;
				}
				throw new AlrilixException(SystemErrors.ES100, "VATInvoiceDataBS");
			}
			set
			{
				if (VATInvoiceData_MasterRow != null)
				{
					VATInvoiceData_MasterRow.Canceled = value;
				}
			}
		}


		[MappingField(VATInvoiceDatas.ElementAlias, VATInvoiceDatas.CompanyName)]
		public string CompanyName
		{
			get
			{
				if (VATInvoiceData_MasterRow != null)
				{
					return VATInvoiceData_MasterRow.CompanyName;
				}
				throw new AlrilixException(SystemErrors.ES100, "VATInvoiceDataBS");
			}
			set
			{
				if (VATInvoiceData_MasterRow != null)
				{
					VATInvoiceData_MasterRow.CompanyName = value;
				}
			}
		}


		/// <summary>
		/// Also nullable. A null state is a normal return value, which is distinct from the
		/// exception thrown when no row is loaded.
		/// </summary>
		[MappingField(VATInvoiceDatas.ElementAlias, VATInvoiceDatas.CommunicationState)]
		public VATInvoiceDataFileStatus? CommunicationState
		{
			get
			{
				if (VATInvoiceData_MasterRow != null)
				{
					return VATInvoiceData_MasterRow.CommunicationState;
				}
				throw new AlrilixException(SystemErrors.ES100, "VATInvoiceDataBS");
			}
			set
			{
				if (VATInvoiceData_MasterRow != null)
				{
					VATInvoiceData_MasterRow.CommunicationState = value;
				}
			}
		}


		[MappingField(VATInvoiceDatas.ElementAlias, VATInvoiceDatas.CrossBorderTransactions)]
		public AlrilixBool CrossBorderTransactions
		{
			get
			{
				if (VATInvoiceData_MasterRow != null)
				{
					return VATInvoiceData_MasterRow.CrossBorderTransactions;
				}
				throw new AlrilixException(SystemErrors.ES100, "VATInvoiceDataBS");
			}
			set
			{
				if (VATInvoiceData_MasterRow != null)
				{
					VATInvoiceData_MasterRow.CrossBorderTransactions = value;
				}
			}
		}


		/// <summary>
		/// This file has no using directive for the shared-objects enumeration namespace, so the
		/// type is written fully qualified.
		/// </summary>
		[MappingField(VATInvoiceDatas.ElementAlias, VATInvoiceDatas.Company_SourceApplType)]
		public BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType? Company_SourceApplType
		{
			get
			{
				if (VATInvoiceData_MasterRow != null)
				{
					return VATInvoiceData_MasterRow.Company_SourceApplType;
				}
				throw new AlrilixException(SystemErrors.ES100, "VATInvoiceDataBS");
			}
			set
			{
				if (VATInvoiceData_MasterRow != null)
				{
					VATInvoiceData_MasterRow.Company_SourceApplType = value;
				}
			}
		}


		[MappingField(VATInvoiceDatas.ElementAlias, VATInvoiceDatas.Company_PhysicalPerson)]
		public AlrilixBool Company_PhysicalPerson
		{
			get
			{
				if (VATInvoiceData_MasterRow != null)
				{
					return VATInvoiceData_MasterRow.Company_PhysicalPerson;
				}
				throw new AlrilixException(SystemErrors.ES100, "VATInvoiceDataBS");
			}
			set
			{
				if (VATInvoiceData_MasterRow != null)
				{
					VATInvoiceData_MasterRow.Company_PhysicalPerson = value;
				}
			}
		}


		[MappingField(VATInvoiceDatas.ElementAlias, VATInvoiceDatas.Company_CompanyGroupCode)]
		public string Company_CompanyGroupCode
		{
			get
			{
				if (VATInvoiceData_MasterRow != null)
				{
					return VATInvoiceData_MasterRow.Company_CompanyGroupCode;
				}
				throw new AlrilixException(SystemErrors.ES100, "VATInvoiceDataBS");
			}
			set
			{
				if (VATInvoiceData_MasterRow != null)
				{
					VATInvoiceData_MasterRow.Company_CompanyGroupCode = value;
				}
			}
		}


		[MappingField(VATInvoiceDatas.ElementAlias, VATInvoiceDatas.Position_PositionName)]
		public string Position_PositionName
		{
			get
			{
				if (VATInvoiceData_MasterRow != null)
				{
					return VATInvoiceData_MasterRow.Position_PositionName;
				}
				throw new AlrilixException(SystemErrors.ES100, "VATInvoiceDataBS");
			}
			set
			{
				if (VATInvoiceData_MasterRow != null)
				{
					VATInvoiceData_MasterRow.Position_PositionName = value;
				}
			}
		}


		#endregion Business Fields


		#region Business Elements


		/// <summary>
		/// Child collections differ from the scalar fields. With no master row the getter returns
		/// null instead of throwing, so callers must null-check rather than catch. The setter
		/// replaces the row's collection reference and is ignored when there is no row.
		/// MappingElement names the child element with a literal string, not a constant.
		/// </summary>
		[MappingElement("VATInvoiceDataFileSending")]
		public VATInvoiceDataFileSendings VATInvoiceDataFileSendings
		{
			get
			{
				return VATInvoiceData_MasterRow != null ? VATInvoiceData_MasterRow.VATInvoiceDataFileSendings : null;
			}
			set
			{

				if (VATInvoiceData_MasterRow != null)
				{
					VATInvoiceData_MasterRow.VATInvoiceDataFileSendings = value;
				}

			}
		}


		[MappingElement("VATInvoiceDataReceived")]
		public VATInvoiceDataReceiveds VATInvoiceDataReceiveds
		{
			get
			{
				return VATInvoiceData_MasterRow != null ? VATInvoiceData_MasterRow.VATInvoiceDataReceiveds : null;
			}
			set
			{

				if (VATInvoiceData_MasterRow != null)
				{
					VATInvoiceData_MasterRow.VATInvoiceDataReceiveds = value;
				}

			}
		}

		[MappingElement("VATInvoiceDataIssued")]
		public VATInvoiceDataIssueds VATInvoiceDataIssueds
		{
			get
			{
				return VATInvoiceData_MasterRow != null ? VATInvoiceData_MasterRow.VATInvoiceDataIssueds : null;
			}
			set
			{

				if (VATInvoiceData_MasterRow != null)
				{
					VATInvoiceData_MasterRow.VATInvoiceDataIssueds = value;
				}

			}
		}


		#endregion Business Elements
		
		/// <summary>
		/// Produces progressive identifiers as hexadecimal strings from the database sequence named
		/// VATInvoiceDataProgrNum, opened on the connection passed to the constructor. Each
		/// instance remembers the last value it produced.
		/// </summary>
		class ProgressiveNumbers
		{
			ProgressiveNumbersSequence sequence = null;
			public ProgressiveNumbers(Connection connection)
			{
				sequence = new ProgressiveNumbersSequence(connection);
			}

			/// <summary>
			/// Stays String.Empty until CalculateNextValue has run once. Reading LastValue never
			/// consumes a sequence value.
			/// </summary>
			string lastValue = String.Empty;
			public String LastValue
			{
				get 
				{
					return lastValue;
				}
			}
			/// <summary>
			/// Each call draws a fresh value from the sequence, so two calls give two different
			/// numbers rather than repeating one. The formatted result is cached in lastValue
			/// before it is returned.
			/// </summary>
			public string CalculateNextValue()
			{
				int sequenceNexValue = (int)sequence.NexValue();
				// X5 gives uppercase hexadecimal padded with zeros to at least five digits, so 26
				// becomes 0001A and 255 becomes 000FF. A value above FFFFF (1048575) yields more
				// than five characters, because the width is only a minimum.
				String nexValueS = sequenceNexValue.ToString("X5");
				this.lastValue = nexValueS;
				return nexValueS;
			}
			/// <summary>
			/// Binds the base Sequence to the fixed name VATInvoiceDataProgrNum.
			/// VATInvoiceDatas.NewProgr passes a different name to its own sequence.
			/// </summary>
			private class ProgressiveNumbersSequence : Sequence
			{
				public ProgressiveNumbersSequence(Connection connection)
					: base("VATInvoiceDataProgrNum", connection)
				{
				}
			}
		}
		
		
		#region Master Element

		/// <summary>
		/// An empty subclass of VATInvoiceDatas that adds no members. It lets the business object
		/// refer to its master element type by the nested name Master.
		/// </summary>
		public class Master : VATInvoiceDatas
		{
		}

		#endregion

		#region Constructors

		#endregion Constructors

		#region Deferred Loads

		#endregion Deferred Loads
		#region Validator
		
		/// <summary>
		/// A plain holder for one invoice's register id, recording and document dates, document
		/// number and total, plus a list of reason strings. Reasons starts as null and must be
		/// assigned before items are added.
		/// </summary>
		private class RejectedInvoice
		{
			public string VATRegisterId { get; set; }
			public AlrilixDate RecordingDate { get; set; }
			public AlrilixDate DocumentDate { get; set; }
			public string DocumentNumber { get; set; }
			public AlrilixDecimal TotalDoc { get; set; }
			public List<string> Reasons { get; set; }
		}
		#endregion

		/// <summary>
		/// Private to this class, with explicit numeric values, so reordering the members does not
		/// change what 0 and 1 mean.
		/// </summary>
		private enum SetFieldValueCondition
		{
			Always = 0,
			OnlyIfNumeric = 1,
		}

		/// <summary>
		/// Two members, Issued = 0 and Received = 1, which parallel the names of the issued and
		/// received child elements above. The values are pinned explicitly here as well.
		/// </summary>
		private enum VATInvoiceDataType
		{
			Issued = 0,
			Received = 1,
		}

	}
	
}
