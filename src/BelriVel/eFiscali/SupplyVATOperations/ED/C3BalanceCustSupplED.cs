/*
 * Describes, as framework descriptors, the schema of a two-table entity. The master table
 * C3BalanceCustSuppl holds a header keyed by year, company, location, source application,
 * customer/supplier type and customer/supplier code. The rows table C3BalanceCustSupplRows holds
 * per-document VAT rows with imported, manual and final amounts, enum classifications and boolean
 * document flags. Four overridden stages build it: MasterEntitiesDefinition and
 * PrimaryEntitiesDefinition create each table and its columns, ExternalEntitiesDefinition attaches
 * a CustomerSupplier lookup exposing CompanyName to the master, and RelationEntitiesDefinition
 * links master to rows on six shared columns. The last two stages find tables by alias, so they
 * depend on the first two having added them. Each public property calls InternalMakeDefinition
 * with a stage and then returns a private descriptor field.
 */
using System;
using System.Data.Common;

using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.eFiscali.SupplyVATOperations.ED {
  /// <summary>
  /// Marked serializable, so the runtime serializer can take the whole definition object, including
  /// every private descriptor field declared below. A new instance field added to this class is
  /// serialized along with them unless it is excluded explicitly.
  /// </summary>
  [Serializable]
  public class C3BalanceCustSupplED : EntityDefinition
  {
     /// <summary>
     /// Only fills in naming metadata for the base EntityDefinition; no table or column is built
     /// here. Every descriptor field is assigned later inside one of the four definition overrides.
     /// The connection and info-system arguments go straight to the base constructor, and this
     /// class keeps no field of its own for them.
     /// </summary>
     public C3BalanceCustSupplED(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
     {
        // BaseName and BaseNamespace are plain strings that repeat the entity's short name and
        // namespace. The compiler does not check them, so renaming the namespace or the entity
        // means editing them by hand.
        BaseName = "C3BalanceCustSuppl";
        BaseNamespace = "BelriVel.eFiscali.SupplyVATOperations";
        // This line and the three after it give full type names for the entity definition,
        // business, data layer and dataset classes as strings. Because they are strings, a typo or
        // a moved class is not caught at compile time.
        EntityName = "BelriVel.eFiscali.SupplyVATOperations.ED.C3BalanceCustSupplED";
        BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.C3BalanceCustSupplBS";
        DataLayerName = "BelriVel.eFiscali.SupplyVATOperations.DL.C3BalanceCustSupplDL";
        DataSetName = "BelriVel.eFiscali.SupplyVATOperations.DL.C3BalanceCustSupplDataSet";
        TechnicalObjectsNamespace = "BelriVel.eFiscali.SupplyVATOperations.Objects";
        // Human-readable Italian description of the entity, separate from the table aliases and
        // DBName values set in the definition methods.
        Description = "Saldi Cli/Fori Comunicazione 3000 euro";
        // The static-data flag is set to false for this entity. It is handed to the base class,
        // and nothing in this class reads it.
        StaticData = false;
     }
     #region Definition of public entities
     /// <summary>
     /// Exposes the master table descriptor. Before returning _C3BalanceCustSuppl, it calls
     /// InternalMakeDefinition for the MasterEntities stage. The field is assigned only inside
     /// MasterEntitiesDefinition, so outside code should read it through this property.
     /// MasterEntitiesDefinition also uses this property for every column it creates, so this
     /// InternalMakeDefinition call runs while that stage is itself in progress.
     /// </summary>
     public ITableDescriptorView C3BalanceCustSuppl { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
     	   	     return _C3BalanceCustSuppl; 
     	    } 
     }
     /// <summary>
     /// Year key column of the master table: a non-nullable unsigned Int32 with 10 precision digits
     /// and no decimals. It is also one of the columns bound into the CustomerSupplier lookup and
     /// paired in the master-to-rows relation.
     /// </summary>
     public NumericFieldDescriptor C3BalanceCustSuppl_VATYear { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
     	   	     return _C3BalanceCustSuppl_VATYear; 
     	    } 
     }
     /// <summary>
     /// Company code key column of up to 10 letters and digits, not zero-filled. It is listed first
     /// in both key arrays of RelationEntitiesDefinition and is the first of the external lookup
     /// binds.
     /// </summary>
     public StringFieldDescriptor C3BalanceCustSuppl_CompanyCode { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
     	   	     return _C3BalanceCustSuppl_CompanyCode; 
     	    } 
     }
     /// <summary>
     /// Location key column, 10 characters. It belongs to the master key and to the relation with
     /// the rows, but it is not among the columns bound to the CustomerSupplier lookup.
     /// </summary>
     public StringFieldDescriptor C3BalanceCustSuppl_LocationCode { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
     	   	     return _C3BalanceCustSuppl_LocationCode; 
     	    } 
     }
     /// <summary>
     /// Enumerated key column typed by the shared SourceApplType enum, with Gestito as default. The
     /// rows table declares the same enum type and default, so the paired relation columns hold
     /// values of one type.
     /// </summary>
     public EnumeratedFieldDescriptor C3BalanceCustSuppl_SourceApplType { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
     	   	     return _C3BalanceCustSuppl_SourceApplType; 
     	    } 
     }
     /// <summary>
     /// Enumerated key column typed by the shared CustSupplType enum, defaulting to Clienti. It is
     /// paired with CustSupplCode both in the relation and in the external lookup binds.
     /// </summary>
     public EnumeratedFieldDescriptor C3BalanceCustSuppl_CustSupplType { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
     	   	     return _C3BalanceCustSuppl_CustSupplType; 
     	    } 
     }
     /// <summary>
     /// Customer/supplier code key column of up to 13 characters, the last of the six relation
     /// columns.
     /// </summary>
     public StringFieldDescriptor C3BalanceCustSuppl_CustSupplCode { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
     	   	     return _C3BalanceCustSuppl_CustSupplCode; 
     	    } 
     }
     /// <summary>
     /// Creation date: nullable and not a key. After being added, it is also registered as the
     /// master table's MadeDate, tying the column to that table-level property.
     /// </summary>
     public DateFieldDescriptor C3BalanceCustSuppl_MadeDate { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
     	   	     return _C3BalanceCustSuppl_MadeDate; 
     	    } 
     }
     /// <summary>
     /// Creating user as a nullable unsigned Int32 of 10 digits, registered on the table as
     /// MadeUser in the same way as MadeDate.
     /// </summary>
     public NumericFieldDescriptor C3BalanceCustSuppl_MadeUser { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
     	   	     return _C3BalanceCustSuppl_MadeUser; 
     	    } 
     }
     /// <summary>
     /// Last-change date, nullable and non-key, registered as the table's UpdateDate.
     /// </summary>
     public DateFieldDescriptor C3BalanceCustSuppl_UpdateDate { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
     	   	     return _C3BalanceCustSuppl_UpdateDate; 
     	    } 
     }
     /// <summary>
     /// Last-change user as a nullable unsigned Int32, registered as the table's UpdateUser.
     /// </summary>
     public NumericFieldDescriptor C3BalanceCustSuppl_UpdateUser { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
     	   	     return _C3BalanceCustSuppl_UpdateUser; 
     	    } 
     }
     /// <summary>
     /// Timestamp column named Version, registered as the master table's TimeStampField at the end
     /// of MasterEntitiesDefinition. Unlike the other columns, it carries no label texts.
     /// </summary>
     public TimeStampFieldDescriptor C3BalanceCustSuppl_Version { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
     	   	     return _C3BalanceCustSuppl_Version; 
     	    } 
     }
     /// <summary>
     /// Exposes the rows table descriptor. It requests the PrimaryEntities stage rather than
     /// MasterEntities because _C3BalanceCustSupplRows is assigned only in
     /// PrimaryEntitiesDefinition. Every C3BalanceCustSupplRows_ property below follows the same
     /// pattern.
     /// </summary>
     public ITableDescriptorView C3BalanceCustSupplRows { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows; 
     	    } 
     }
     /// <summary>
     /// Year key column of the rows table, defined like the master's VATYear (unsigned Int32, 10
     /// digits), so the relation pairs two columns of identical shape.
     /// </summary>
     public NumericFieldDescriptor C3BalanceCustSupplRows_VATYear { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_VATYear; 
     	    } 
     }
     /// <summary>
     /// Company code of each row, 10 characters. Its label reads Azienda where the master's reads
     /// Codice azienda, but type, length and key flag are the same.
     /// </summary>
     public StringFieldDescriptor C3BalanceCustSupplRows_CompanyCode { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_CompanyCode; 
     	    } 
     }
     /// <summary>
     /// Location code of each row, 10 characters and a key column. Unlike in the external lookup,
     /// it takes part in the master-to-rows relation.
     /// </summary>
     public StringFieldDescriptor C3BalanceCustSupplRows_LocationCode { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_LocationCode; 
     	    } 
     }
     /// <summary>
     /// Source application enum of each row, same enum type and Gestito default as on the master.
     /// </summary>
     public EnumeratedFieldDescriptor C3BalanceCustSupplRows_SourceApplType { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_SourceApplType; 
     	    } 
     }
     /// <summary>
     /// Row copy of the 13-character customer/supplier code, a key column and one of the relation's
     /// foreign-key columns.
     /// </summary>
     public StringFieldDescriptor C3BalanceCustSupplRows_CustSupplCode { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_CustSupplCode; 
     	    } 
     }
     /// <summary>
     /// Progressive document number, a non-nullable Int32 key column. It is the only numeric column
     /// in this class whose sign rule is Positive rather than Unsigned.
     /// </summary>
     public NumericFieldDescriptor C3BalanceCustSupplRows_DocCumulative { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_DocCumulative; 
     	    } 
     }
     /// <summary>
     /// Company group code, an 80-character key column and the longest string column on either
     /// table. It is a key of the rows table only, so the relation does not use it.
     /// </summary>
     public StringFieldDescriptor C3BalanceCustSupplRows_CompanyGroupCode { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_CompanyGroupCode; 
     	    } 
     }
     /// <summary>
     /// Five-character VAT code, a key column that exists only on the rows table.
     /// </summary>
     public StringFieldDescriptor C3BalanceCustSupplRows_VATCode { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_VATCode; 
     	    } 
     }
     /// <summary>
     /// VAT register identifier of 10 characters, another rows-only key column.
     /// </summary>
     public StringFieldDescriptor C3BalanceCustSupplRows_VATRegisterId { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_VATRegisterId; 
     	    } 
     }
     /// <summary>
     /// Operation date as a non-nullable key column. Unlike the nullable audit dates, every row
     /// must carry one.
     /// </summary>
     public DateFieldDescriptor C3BalanceCustSupplRows_OperationDate { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_OperationDate; 
     	    } 
     }
     /// <summary>
     /// Enumerated key column typed by the SupplyVATOperations C3UsageType enum, defaulting to
     /// Normale.
     /// </summary>
     public EnumeratedFieldDescriptor C3BalanceCustSupplRows_C3UsageType { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_C3UsageType; 
     	    } 
     }
     /// <summary>
     /// Enumerated key column typed by the SupplyVATOperations OperationType enum, defaulting to
     /// Non_definito.
     /// </summary>
     public EnumeratedFieldDescriptor C3BalanceCustSupplRows_OperationType { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_OperationType; 
     	    } 
     }
     /// <summary>
     /// Enumerated key column typed by the shared ReceiptPaymentType enum, defaulting to N_d.
     /// </summary>
     public EnumeratedFieldDescriptor C3BalanceCustSupplRows_ReceiptPaymentType { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_ReceiptPaymentType; 
     	    } 
     }
     /// <summary>
     /// Enumerated key column typed by the SupplyVATOperations VATSubjectType enum, defaulting to
     /// Non_definito.
     /// </summary>
     public EnumeratedFieldDescriptor C3BalanceCustSupplRows_VATSubjectType { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_VATSubjectType; 
     	    } 
     }
     /// <summary>
     /// Imported VAT amount: a non-nullable, non-key Decimal with 19 precision digits, 6 of them
     /// decimals. That leaves at most 13 integer digits, for example up to 9999999999999.999999,
     /// with no rounding applied. Unlike the Final columns, it gets no default value here.
     /// </summary>
     public NumericFieldDescriptor C3BalanceCustSupplRows_ImportedVATAmount { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_ImportedVATAmount; 
     	    } 
     }
     /// <summary>
     /// Imported taxable amount, with the same non-nullable Decimal 19/6 shape and no default.
     /// </summary>
     public NumericFieldDescriptor C3BalanceCustSupplRows_ImportedVATTaxable { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_ImportedVATTaxable; 
     	    } 
     }
     /// <summary>
     /// Manual VAT amount, Decimal 19/6, non-nullable, no default.
     /// </summary>
     public NumericFieldDescriptor C3BalanceCustSupplRows_ManualVATAmount { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_ManualVATAmount; 
     	    } 
     }
     /// <summary>
     /// Manual taxable amount, Decimal 19/6, non-nullable, no default.
     /// </summary>
     public NumericFieldDescriptor C3BalanceCustSupplRows_ManualVATTaxable { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_ManualVATTaxable; 
     	    } 
     }
     /// <summary>
     /// Row creation date, nullable and registered as the rows table's MadeDate.
     /// </summary>
     public DateFieldDescriptor C3BalanceCustSupplRows_MadeDate { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_MadeDate; 
     	    } 
     }
     /// <summary>
     /// Row creating user, nullable unsigned Int32, registered as the rows table's MadeUser.
     /// </summary>
     public NumericFieldDescriptor C3BalanceCustSupplRows_MadeUser { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_MadeUser; 
     	    } 
     }
     /// <summary>
     /// Row last-change date, nullable and registered as the rows table's UpdateDate.
     /// </summary>
     public DateFieldDescriptor C3BalanceCustSupplRows_UpdateDate { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_UpdateDate; 
     	    } 
     }
     /// <summary>
     /// Row last-change user, nullable unsigned Int32, registered as the rows table's UpdateUser.
     /// </summary>
     public NumericFieldDescriptor C3BalanceCustSupplRows_UpdateUser { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_UpdateUser; 
     	    } 
     }
     /// <summary>
     /// Document number of up to 20 letters and digits, nullable and outside the key.
     /// </summary>
     public StringFieldDescriptor C3BalanceCustSupplRows_DocumentNumber { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_DocumentNumber; 
     	    } 
     }
     /// <summary>
     /// Payment mode enum, non-nullable and not a key, defaulting to Importo_non_frazionato.
     /// </summary>
     public EnumeratedFieldDescriptor C3BalanceCustSupplRows_PaymentType { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_PaymentType; 
     	    } 
     }
     /// <summary>
     /// Reference date for variation notes, nullable and non-key.
     /// </summary>
     public DateFieldDescriptor C3BalanceCustSupplRows_VariationNoteRefDate { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_VariationNoteRefDate; 
     	    } 
     }
     /// <summary>
     /// Row copy of the customer/supplier type enum. It is flagged as a key and is one of the six
     /// columns paired with the master.
     /// </summary>
     public EnumeratedFieldDescriptor C3BalanceCustSupplRows_CustSupplType { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_CustSupplType; 
     	    } 
     }
     /// <summary>
     /// Final imported VAT amount, with the same Decimal 19/6 shape as ImportedVATAmount but an
     /// explicit zero default.
     /// </summary>
     public NumericFieldDescriptor C3BalanceCustSupplRows_FinalImportedVATAmount { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_FinalImportedVATAmount; 
     	    } 
     }
     /// <summary>
     /// Final imported taxable amount, Decimal 19/6 with a zero default.
     /// </summary>
     public NumericFieldDescriptor C3BalanceCustSupplRows_FinalImportedVATTaxable { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_FinalImportedVATTaxable; 
     	    } 
     }
     /// <summary>
     /// Final manual VAT amount, Decimal 19/6 with a zero default.
     /// </summary>
     public NumericFieldDescriptor C3BalanceCustSupplRows_FinalManualVATAmount { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_FinalManualVATAmount; 
     	    } 
     }
     /// <summary>
     /// Final manual taxable amount, Decimal 19/6 with a zero default.
     /// </summary>
     public NumericFieldDescriptor C3BalanceCustSupplRows_FinalManualVATTaxable { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_FinalManualVATTaxable; 
     	    } 
     }
     /// <summary>
     /// Variation-note boolean, non-nullable, default False.
     /// </summary>
     public BoolFieldDescriptor C3BalanceCustSupplRows_VariationNote { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_VariationNote; 
     	    } 
     }
     /// <summary>
     /// Operation grouping code of up to 50 characters, counted among the rows-table key columns.
     /// </summary>
     public StringFieldDescriptor C3BalanceCustSupplRows_GroupingCode { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_GroupingCode; 
     	    } 
     }
     /// <summary>
     /// Document date, nullable and non-key, separate from the key column OperationDate.
     /// </summary>
     public DateFieldDescriptor C3BalanceCustSupplRows_DocumentDate { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_DocumentDate; 
     	    } 
     }
     /// <summary>
     /// Summary-document boolean, non-nullable, default False.
     /// </summary>
     public BoolFieldDescriptor C3BalanceCustSupplRows_SummaryDoc { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_SummaryDoc; 
     	    } 
     }
     /// <summary>
     /// Tourism-related boolean, non-nullable, default False.
     /// </summary>
     public BoolFieldDescriptor C3BalanceCustSupplRows_TourismDoc { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_TourismDoc; 
     	    } 
     }
     /// <summary>
     /// Reverse-charge boolean, non-nullable, default False.
     /// </summary>
     public BoolFieldDescriptor C3BalanceCustSupplRows_ReverseCharge { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_ReverseCharge; 
     	    } 
     }
     /// <summary>
     /// Self-invoice boolean, non-nullable, default False.
     /// </summary>
     public BoolFieldDescriptor C3BalanceCustSupplRows_SelfInvoice { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_SelfInvoice; 
     	    } 
     }
     /// <summary>
     /// Count column stored as unsigned Int32 but limited to 5 precision digits, so at most 99999
     /// rather than the ten digits an Int32 can hold.
     /// </summary>
     public NumericFieldDescriptor C3BalanceCustSupplRows_SummaryDocNumber { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_SummaryDocNumber; 
     	    } 
     }
     /// <summary>
     /// Rent type enum, non-key, defaulting to No_noleggio_leasing.
     /// </summary>
     public EnumeratedFieldDescriptor C3BalanceCustSupplRows_RentType { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_RentType; 
     	    } 
     }
     /// <summary>
     /// SPSelected boolean, labelled Riga Elaborata, non-nullable with default False.
     /// </summary>
     public BoolFieldDescriptor C3BalanceCustSupplRows_SPSelected { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_SPSelected; 
     	    } 
     }
     /// <summary>
     /// Row timestamp column, registered as the rows table's TimeStampField.
     /// </summary>
     public TimeStampFieldDescriptor C3BalanceCustSupplRows_Version { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities);
     	   	     return _C3BalanceCustSupplRows_Version; 
     	    } 
     }
     /// <summary>
     /// Exposes the CustomerSupplier external table attached to the master table. Its backing field
     /// is assigned in ExternalEntitiesDefinition, which matches the ExternalEntities stage
     /// requested here.
     /// </summary>
     public IExternalTableDescriptorView C3BalanceCustSuppl_CustomerSupplier { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
     	   	     return _C3BalanceCustSuppl_CustomerSupplier; 
     	    } 
     }
     /// <summary>
     /// Returns the CompanyName field read through the CustomerSupplier external table;
     /// CreateExternalField assigns it in ExternalEntitiesDefinition.
     /// </summary>
     public GenericFieldDescriptor C3BalanceCustSuppl_CustomerSupplier_CompanyName { get 
     	   {
     	   	     InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
     	   	     return _C3BalanceCustSuppl_CustomerSupplier_CompanyName; 
     	    } 
     }
     #endregion																			   		
     #region	Master entity definition
		/// <summary>
		/// Backing fields for the master table and its columns. Each is null until
		/// MasterEntitiesDefinition assigns it, and outside code reads them through the public
		/// properties above.
		/// </summary>
		private ITableDescriptorView _C3BalanceCustSuppl;
		private NumericFieldDescriptor _C3BalanceCustSuppl_VATYear;
		private StringFieldDescriptor _C3BalanceCustSuppl_CompanyCode;
		private StringFieldDescriptor _C3BalanceCustSuppl_LocationCode;
		private EnumeratedFieldDescriptor _C3BalanceCustSuppl_SourceApplType;
		private EnumeratedFieldDescriptor _C3BalanceCustSuppl_CustSupplType;
		private StringFieldDescriptor _C3BalanceCustSuppl_CustSupplCode;
		private DateFieldDescriptor _C3BalanceCustSuppl_MadeDate;
		private NumericFieldDescriptor _C3BalanceCustSuppl_MadeUser;
		private DateFieldDescriptor _C3BalanceCustSuppl_UpdateDate;
		private NumericFieldDescriptor _C3BalanceCustSuppl_UpdateUser;
		private TimeStampFieldDescriptor _C3BalanceCustSuppl_Version;
		/// <summary>
		/// Builds the master table: creates it, names it and adds it to the entity, then handles
		/// each column in turn by creating it, setting its properties and adding it to the table.
		/// The audit and timestamp columns are finally registered on the table descriptor. A new
		/// column should follow the same create, configure, add order used by every existing one.
		/// </summary>
		override protected void MasterEntitiesDefinition() {
			 // The backing field must be set before anything below reads the C3BalanceCustSuppl
			 // property, because that property returns this field. Moving this assignment later
			 // would make the following Create*Field calls run against null.
			 _C3BalanceCustSuppl = CreateTable();
			// ExternalEntitiesDefinition and RelationEntitiesDefinition use this alias to find the
			// table, so it must stay in step with the string literals there.
			_C3BalanceCustSuppl.Alias = "C3BalanceCustSuppl";
			_C3BalanceCustSuppl.DBName = "C3BalanceCustSuppl";
			_C3BalanceCustSuppl.Description = "C3BalanceCustSuppl";
			// Added to the entity's tables before any column is created;
			// ExternalEntitiesDefinition later fetches it from Tables by the alias set above.
			AddTable(_C3BalanceCustSuppl);
			// From here on, columns are created through the public property, which returns the
			// field assigned at the start of this method.
			_C3BalanceCustSuppl_VATYear = C3BalanceCustSuppl.CreateNumericField();
			_C3BalanceCustSuppl_VATYear.Alias = "VATYear";
			_C3BalanceCustSuppl_VATYear.DBName = "VATYear";
			_C3BalanceCustSuppl_VATYear.LabelDescription = "Anno";
			_C3BalanceCustSuppl_VATYear.StatusBarDescription = "Anno";
			_C3BalanceCustSuppl_VATYear.ToolTipDescription = "Anno";
			_C3BalanceCustSuppl_VATYear.LabelDescriptionID = null;
			_C3BalanceCustSuppl_VATYear.StatusbarDescriptionID = null;
			_C3BalanceCustSuppl_VATYear.TooltipDescriptionID = null;
			// Key columns are non-nullable; together the six master key columns identify one
			// header.
			_C3BalanceCustSuppl_VATYear.Nullable = false;
			_C3BalanceCustSuppl_VATYear.KeyField = true;
_C3BalanceCustSuppl_VATYear.UnboundField = false;
			// Int32 with PrecisionDigits 10 fits the type, since the largest Int32, 2147483647,
			// has ten digits. Roundings.None and DecimalDigits 0 keep the value integral.
			_C3BalanceCustSuppl_VATYear.Type = AlrilixDbTypes.Int32;
			_C3BalanceCustSuppl_VATYear.AllowedSigns = AllowedSigns.Unsigned;
			_C3BalanceCustSuppl_VATYear.Rounding = Roundings.None;
			_C3BalanceCustSuppl_VATYear.PrecisionDigits = 10;
			_C3BalanceCustSuppl_VATYear.DecimalDigits = 0;
			// Each column is added to the table right after its properties are set.
			C3BalanceCustSuppl.AddField(_C3BalanceCustSuppl_VATYear);
			_C3BalanceCustSuppl_CompanyCode = C3BalanceCustSuppl.CreateStringField();
			_C3BalanceCustSuppl_CompanyCode.Alias = "CompanyCode";
			_C3BalanceCustSuppl_CompanyCode.DBName = "CompanyCode";
			_C3BalanceCustSuppl_CompanyCode.LabelDescription = "Codice azienda";
			_C3BalanceCustSuppl_CompanyCode.StatusBarDescription = "Codice azienda";
			_C3BalanceCustSuppl_CompanyCode.ToolTipDescription = "Codice azienda";
			_C3BalanceCustSuppl_CompanyCode.Nullable = false;
			_C3BalanceCustSuppl_CompanyCode.KeyField = true;
				// Codes are capped at 10 characters of letters and digits and are stored without
				// zero filling.
				_C3BalanceCustSuppl_CompanyCode.Length = 10;
			_C3BalanceCustSuppl_CompanyCode.AllowedChars = AllowedChars.LettersAndDigits;
			_C3BalanceCustSuppl_CompanyCode.ZeroFilled = false;
			C3BalanceCustSuppl.AddField(_C3BalanceCustSuppl_CompanyCode);
			_C3BalanceCustSuppl_LocationCode = C3BalanceCustSuppl.CreateStringField();
			_C3BalanceCustSuppl_LocationCode.Alias = "LocationCode";
			_C3BalanceCustSuppl_LocationCode.DBName = "LocationCode";
			_C3BalanceCustSuppl_LocationCode.LabelDescription = "Sede";
			_C3BalanceCustSuppl_LocationCode.StatusBarDescription = "Sede";
			_C3BalanceCustSuppl_LocationCode.ToolTipDescription = "Sede";
			_C3BalanceCustSuppl_LocationCode.Nullable = false;
			_C3BalanceCustSuppl_LocationCode.KeyField = true;
				_C3BalanceCustSuppl_LocationCode.Length = 10;
			_C3BalanceCustSuppl_LocationCode.AllowedChars = AllowedChars.LettersAndDigits;
			_C3BalanceCustSuppl_LocationCode.ZeroFilled = false;
			C3BalanceCustSuppl.AddField(_C3BalanceCustSuppl_LocationCode);
			_C3BalanceCustSuppl_SourceApplType = C3BalanceCustSuppl.CreateEnumeratedField();
			_C3BalanceCustSuppl_SourceApplType.Alias = "SourceApplType";
			_C3BalanceCustSuppl_SourceApplType.DBName = "SourceApplType";
			_C3BalanceCustSuppl_SourceApplType.LabelDescription = "Applicazione sorgente";
			_C3BalanceCustSuppl_SourceApplType.StatusBarDescription = "Applicazione sorgente";
			_C3BalanceCustSuppl_SourceApplType.ToolTipDescription = "Applicazione sorgente";
			_C3BalanceCustSuppl_SourceApplType.LabelDescriptionID = null;
			_C3BalanceCustSuppl_SourceApplType.StatusbarDescriptionID = null;
			_C3BalanceCustSuppl_SourceApplType.TooltipDescriptionID = null;
			_C3BalanceCustSuppl_SourceApplType.Nullable = false;
			_C3BalanceCustSuppl_SourceApplType.KeyField = true;
_C3BalanceCustSuppl_SourceApplType.UnboundField = false;
		   // The enum is given as a Type object and the default as a member of that enum. Changing
		   // the enum type means changing the default to a member of the new type as well.
		   _C3BalanceCustSuppl_SourceApplType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType);
		   _C3BalanceCustSuppl_SourceApplType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.Gestito;
			C3BalanceCustSuppl.AddField(_C3BalanceCustSuppl_SourceApplType);
			_C3BalanceCustSuppl_CustSupplType = C3BalanceCustSuppl.CreateEnumeratedField();
			_C3BalanceCustSuppl_CustSupplType.Alias = "CustSupplType";
			_C3BalanceCustSuppl_CustSupplType.DBName = "CustSupplType";
			_C3BalanceCustSuppl_CustSupplType.LabelDescription = "Ind. Cli/For";
			_C3BalanceCustSuppl_CustSupplType.StatusBarDescription = "Ind. Cli/For";
			_C3BalanceCustSuppl_CustSupplType.ToolTipDescription = "Ind. Cli/For";
			_C3BalanceCustSuppl_CustSupplType.LabelDescriptionID = null;
			_C3BalanceCustSuppl_CustSupplType.StatusbarDescriptionID = null;
			_C3BalanceCustSuppl_CustSupplType.TooltipDescriptionID = null;
			_C3BalanceCustSuppl_CustSupplType.Nullable = false;
			_C3BalanceCustSuppl_CustSupplType.KeyField = true;
_C3BalanceCustSuppl_CustSupplType.UnboundField = false;
		   _C3BalanceCustSuppl_CustSupplType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType);
		   // Clienti is the default for this enum on both tables.
		   _C3BalanceCustSuppl_CustSupplType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Clienti;
			C3BalanceCustSuppl.AddField(_C3BalanceCustSuppl_CustSupplType);
			_C3BalanceCustSuppl_CustSupplCode = C3BalanceCustSuppl.CreateStringField();
			_C3BalanceCustSuppl_CustSupplCode.Alias = "CustSupplCode";
			_C3BalanceCustSuppl_CustSupplCode.DBName = "CustSupplCode";
			_C3BalanceCustSuppl_CustSupplCode.LabelDescription = "Codice Cli/For";
			_C3BalanceCustSuppl_CustSupplCode.StatusBarDescription = "Codice Cli/For";
			_C3BalanceCustSuppl_CustSupplCode.ToolTipDescription = "Codice Cli/For";
			_C3BalanceCustSuppl_CustSupplCode.Nullable = false;
			_C3BalanceCustSuppl_CustSupplCode.KeyField = true;
				// At 13 characters, this code is wider than the 10 used for company and location
				// codes; the rows table uses the same width for its copy.
				_C3BalanceCustSuppl_CustSupplCode.Length = 13;
			_C3BalanceCustSuppl_CustSupplCode.AllowedChars = AllowedChars.LettersAndDigits;
			_C3BalanceCustSuppl_CustSupplCode.ZeroFilled = false;
			C3BalanceCustSuppl.AddField(_C3BalanceCustSuppl_CustSupplCode);
			_C3BalanceCustSuppl_MadeDate = C3BalanceCustSuppl.CreateDateField();
			_C3BalanceCustSuppl_MadeDate.Alias = "MadeDate";
			_C3BalanceCustSuppl_MadeDate.DBName = "MadeDate";
			_C3BalanceCustSuppl_MadeDate.LabelDescription = "Data creazione";
			_C3BalanceCustSuppl_MadeDate.StatusBarDescription = "Data creazione";
			_C3BalanceCustSuppl_MadeDate.ToolTipDescription = "Data creazione";
			_C3BalanceCustSuppl_MadeDate.LabelDescriptionID = null;
			_C3BalanceCustSuppl_MadeDate.StatusbarDescriptionID = null;
			_C3BalanceCustSuppl_MadeDate.TooltipDescriptionID = null;
			// Audit columns are nullable and not keys, unlike the six key columns above.
			_C3BalanceCustSuppl_MadeDate.Nullable = true;
			_C3BalanceCustSuppl_MadeDate.KeyField = false;
_C3BalanceCustSuppl_MadeDate.UnboundField = false;
			C3BalanceCustSuppl.AddField(_C3BalanceCustSuppl_MadeDate);
			// Registers the column on the table descriptor as its creation-date column. This goes
			// through the public getter, so it must come after the backing field is assigned.
			C3BalanceCustSuppl.MadeDate = C3BalanceCustSuppl_MadeDate;
			_C3BalanceCustSuppl_MadeUser = C3BalanceCustSuppl.CreateNumericField();
			_C3BalanceCustSuppl_MadeUser.Alias = "MadeUser";
			_C3BalanceCustSuppl_MadeUser.DBName = "MadeUser";
			_C3BalanceCustSuppl_MadeUser.LabelDescription = "Utente creazione";
			_C3BalanceCustSuppl_MadeUser.StatusBarDescription = "Utente creazione";
			_C3BalanceCustSuppl_MadeUser.ToolTipDescription = "Utente creazione";
			_C3BalanceCustSuppl_MadeUser.LabelDescriptionID = null;
			_C3BalanceCustSuppl_MadeUser.StatusbarDescriptionID = null;
			_C3BalanceCustSuppl_MadeUser.TooltipDescriptionID = null;
			_C3BalanceCustSuppl_MadeUser.Nullable = true;
			_C3BalanceCustSuppl_MadeUser.KeyField = false;
_C3BalanceCustSuppl_MadeUser.UnboundField = false;
			_C3BalanceCustSuppl_MadeUser.Type = AlrilixDbTypes.Int32;
			_C3BalanceCustSuppl_MadeUser.AllowedSigns = AllowedSigns.Unsigned;
			_C3BalanceCustSuppl_MadeUser.Rounding = Roundings.None;
			_C3BalanceCustSuppl_MadeUser.PrecisionDigits = 10;
			_C3BalanceCustSuppl_MadeUser.DecimalDigits = 0;
			C3BalanceCustSuppl.AddField(_C3BalanceCustSuppl_MadeUser);
			// Registers the creating-user column on the table, following its AddField like the
			// MadeDate registration.
			C3BalanceCustSuppl.MadeUser = C3BalanceCustSuppl_MadeUser;
			_C3BalanceCustSuppl_UpdateDate = C3BalanceCustSuppl.CreateDateField();
			_C3BalanceCustSuppl_UpdateDate.Alias = "UpdateDate";
			_C3BalanceCustSuppl_UpdateDate.DBName = "UpdateDate";
			_C3BalanceCustSuppl_UpdateDate.LabelDescription = "Data ultima modifica";
			_C3BalanceCustSuppl_UpdateDate.StatusBarDescription = "Data ultima modifica";
			_C3BalanceCustSuppl_UpdateDate.ToolTipDescription = "Data ultima modifica";
			_C3BalanceCustSuppl_UpdateDate.LabelDescriptionID = null;
			_C3BalanceCustSuppl_UpdateDate.StatusbarDescriptionID = null;
			_C3BalanceCustSuppl_UpdateDate.TooltipDescriptionID = null;
			_C3BalanceCustSuppl_UpdateDate.Nullable = true;
			_C3BalanceCustSuppl_UpdateDate.KeyField = false;
_C3BalanceCustSuppl_UpdateDate.UnboundField = false;
			C3BalanceCustSuppl.AddField(_C3BalanceCustSuppl_UpdateDate);
			// Registers the last-change date column on the table.
			C3BalanceCustSuppl.UpdateDate = C3BalanceCustSuppl_UpdateDate;
			_C3BalanceCustSuppl_UpdateUser = C3BalanceCustSuppl.CreateNumericField();
			_C3BalanceCustSuppl_UpdateUser.Alias = "UpdateUser";
			_C3BalanceCustSuppl_UpdateUser.DBName = "UpdateUser";
			_C3BalanceCustSuppl_UpdateUser.LabelDescription = "Utente ultima modifica";
			_C3BalanceCustSuppl_UpdateUser.StatusBarDescription = "Utente ultima modifica";
			_C3BalanceCustSuppl_UpdateUser.ToolTipDescription = "Utente ultima modifica";
			_C3BalanceCustSuppl_UpdateUser.LabelDescriptionID = null;
			_C3BalanceCustSuppl_UpdateUser.StatusbarDescriptionID = null;
			_C3BalanceCustSuppl_UpdateUser.TooltipDescriptionID = null;
			_C3BalanceCustSuppl_UpdateUser.Nullable = true;
			_C3BalanceCustSuppl_UpdateUser.KeyField = false;
_C3BalanceCustSuppl_UpdateUser.UnboundField = false;
			_C3BalanceCustSuppl_UpdateUser.Type = AlrilixDbTypes.Int32;
			_C3BalanceCustSuppl_UpdateUser.AllowedSigns = AllowedSigns.Unsigned;
			_C3BalanceCustSuppl_UpdateUser.Rounding = Roundings.None;
			_C3BalanceCustSuppl_UpdateUser.PrecisionDigits = 10;
			_C3BalanceCustSuppl_UpdateUser.DecimalDigits = 0;
			C3BalanceCustSuppl.AddField(_C3BalanceCustSuppl_UpdateUser);
			// Registers the last-change user column on the table.
			C3BalanceCustSuppl.UpdateUser = C3BalanceCustSuppl_UpdateUser;
			// Version is a timestamp column set up with only alias, DBName, nullability and key
			// flag: no labels, type or precision.
			_C3BalanceCustSuppl_Version = C3BalanceCustSuppl.CreateTimeStampField();
			_C3BalanceCustSuppl_Version.Alias = "Version";
			_C3BalanceCustSuppl_Version.DBName = "Version";
			_C3BalanceCustSuppl_Version.Nullable = true;
			_C3BalanceCustSuppl_Version.KeyField = false;
			C3BalanceCustSuppl.AddField(_C3BalanceCustSuppl_Version);
			// Marks Version as the table's timestamp field, placed after its AddField as the other
			// registrations are.
			C3BalanceCustSuppl.TimeStampField = C3BalanceCustSuppl_Version;
		}
		#endregion	
		#region	Primary entity definition
		/// <summary>
		/// Backing fields for the rows table; each stays null until PrimaryEntitiesDefinition
		/// assigns it.
		/// </summary>
		private ITableDescriptorView _C3BalanceCustSupplRows;
		private NumericFieldDescriptor _C3BalanceCustSupplRows_VATYear;
		private StringFieldDescriptor _C3BalanceCustSupplRows_CompanyCode;
		private StringFieldDescriptor _C3BalanceCustSupplRows_LocationCode;
		private EnumeratedFieldDescriptor _C3BalanceCustSupplRows_SourceApplType;
		private StringFieldDescriptor _C3BalanceCustSupplRows_CustSupplCode;
		private NumericFieldDescriptor _C3BalanceCustSupplRows_DocCumulative;
		private StringFieldDescriptor _C3BalanceCustSupplRows_CompanyGroupCode;
		private StringFieldDescriptor _C3BalanceCustSupplRows_VATCode;
		private StringFieldDescriptor _C3BalanceCustSupplRows_VATRegisterId;
		private DateFieldDescriptor _C3BalanceCustSupplRows_OperationDate;
		private EnumeratedFieldDescriptor _C3BalanceCustSupplRows_C3UsageType;
		private EnumeratedFieldDescriptor _C3BalanceCustSupplRows_OperationType;
		private EnumeratedFieldDescriptor _C3BalanceCustSupplRows_ReceiptPaymentType;
		private EnumeratedFieldDescriptor _C3BalanceCustSupplRows_VATSubjectType;
		private NumericFieldDescriptor _C3BalanceCustSupplRows_ImportedVATAmount;
		private NumericFieldDescriptor _C3BalanceCustSupplRows_ImportedVATTaxable;
		private NumericFieldDescriptor _C3BalanceCustSupplRows_ManualVATAmount;
		private NumericFieldDescriptor _C3BalanceCustSupplRows_ManualVATTaxable;
		private DateFieldDescriptor _C3BalanceCustSupplRows_MadeDate;
		private NumericFieldDescriptor _C3BalanceCustSupplRows_MadeUser;
		private DateFieldDescriptor _C3BalanceCustSupplRows_UpdateDate;
		private NumericFieldDescriptor _C3BalanceCustSupplRows_UpdateUser;
		private StringFieldDescriptor _C3BalanceCustSupplRows_DocumentNumber;
		private EnumeratedFieldDescriptor _C3BalanceCustSupplRows_PaymentType;
		private DateFieldDescriptor _C3BalanceCustSupplRows_VariationNoteRefDate;
		private EnumeratedFieldDescriptor _C3BalanceCustSupplRows_CustSupplType;
		private NumericFieldDescriptor _C3BalanceCustSupplRows_FinalImportedVATAmount;
		private NumericFieldDescriptor _C3BalanceCustSupplRows_FinalImportedVATTaxable;
		private NumericFieldDescriptor _C3BalanceCustSupplRows_FinalManualVATAmount;
		private NumericFieldDescriptor _C3BalanceCustSupplRows_FinalManualVATTaxable;
		private BoolFieldDescriptor _C3BalanceCustSupplRows_VariationNote;
		private StringFieldDescriptor _C3BalanceCustSupplRows_GroupingCode;
		private DateFieldDescriptor _C3BalanceCustSupplRows_DocumentDate;
		private BoolFieldDescriptor _C3BalanceCustSupplRows_SummaryDoc;
		private BoolFieldDescriptor _C3BalanceCustSupplRows_TourismDoc;
		private BoolFieldDescriptor _C3BalanceCustSupplRows_ReverseCharge;
		private BoolFieldDescriptor _C3BalanceCustSupplRows_SelfInvoice;
		private NumericFieldDescriptor _C3BalanceCustSupplRows_SummaryDocNumber;
		private EnumeratedFieldDescriptor _C3BalanceCustSupplRows_RentType;
		private BoolFieldDescriptor _C3BalanceCustSupplRows_SPSelected;
		private TimeStampFieldDescriptor _C3BalanceCustSupplRows_Version;
		/// <summary>
		/// Builds the rows table the same way MasterEntitiesDefinition builds the master: create,
		/// name and add the table, then create, configure and add each column, and register the
		/// audit and timestamp columns. Its key is wider than the master's. Besides the six columns
		/// it shares with the master, it includes the progressive number, company group, VAT code,
		/// register, operation date, four enums and the grouping code, so one header can relate to
		/// many rows.
		/// </summary>
		override protected void PrimaryEntitiesDefinition() {
			 // Assigned before the C3BalanceCustSupplRows property is used below, since that
			 // property returns this field.
			 _C3BalanceCustSupplRows = CreateTable();
			_C3BalanceCustSupplRows.Alias = "C3BalanceCustSupplRows";
			_C3BalanceCustSupplRows.DBName = "C3BalanceCustSupplRows";
			_C3BalanceCustSupplRows.Description = "C3BalanceCustSupplRows";
			// Added to the entity before its columns; RelationEntitiesDefinition refers to it by
			// this alias.
			AddTable(_C3BalanceCustSupplRows);
			// The six columns shared with the master repeat its types, lengths and enum defaults,
			// so each relation pair holds values of the same shape.
			_C3BalanceCustSupplRows_VATYear = C3BalanceCustSupplRows.CreateNumericField();
			_C3BalanceCustSupplRows_VATYear.Alias = "VATYear";
			_C3BalanceCustSupplRows_VATYear.DBName = "VATYear";
			_C3BalanceCustSupplRows_VATYear.LabelDescription = "Anno";
			_C3BalanceCustSupplRows_VATYear.StatusBarDescription = "Anno";
			_C3BalanceCustSupplRows_VATYear.ToolTipDescription = "Anno";
			_C3BalanceCustSupplRows_VATYear.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_VATYear.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_VATYear.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_VATYear.Nullable = false;
			_C3BalanceCustSupplRows_VATYear.KeyField = true;
_C3BalanceCustSupplRows_VATYear.UnboundField = false;
			_C3BalanceCustSupplRows_VATYear.Type = AlrilixDbTypes.Int32;
			_C3BalanceCustSupplRows_VATYear.AllowedSigns = AllowedSigns.Unsigned;
			_C3BalanceCustSupplRows_VATYear.Rounding = Roundings.None;
			_C3BalanceCustSupplRows_VATYear.PrecisionDigits = 10;
			_C3BalanceCustSupplRows_VATYear.DecimalDigits = 0;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_VATYear);
			_C3BalanceCustSupplRows_CompanyCode = C3BalanceCustSupplRows.CreateStringField();
			_C3BalanceCustSupplRows_CompanyCode.Alias = "CompanyCode";
			_C3BalanceCustSupplRows_CompanyCode.DBName = "CompanyCode";
			_C3BalanceCustSupplRows_CompanyCode.LabelDescription = "Azienda";
			_C3BalanceCustSupplRows_CompanyCode.StatusBarDescription = "Azienda";
			_C3BalanceCustSupplRows_CompanyCode.ToolTipDescription = "Azienda";
			_C3BalanceCustSupplRows_CompanyCode.Nullable = false;
			_C3BalanceCustSupplRows_CompanyCode.KeyField = true;
				_C3BalanceCustSupplRows_CompanyCode.Length = 10;
			_C3BalanceCustSupplRows_CompanyCode.AllowedChars = AllowedChars.LettersAndDigits;
			_C3BalanceCustSupplRows_CompanyCode.ZeroFilled = false;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_CompanyCode);
			_C3BalanceCustSupplRows_LocationCode = C3BalanceCustSupplRows.CreateStringField();
			_C3BalanceCustSupplRows_LocationCode.Alias = "LocationCode";
			_C3BalanceCustSupplRows_LocationCode.DBName = "LocationCode";
			_C3BalanceCustSupplRows_LocationCode.LabelDescription = "Sede";
			_C3BalanceCustSupplRows_LocationCode.StatusBarDescription = "Sede";
			_C3BalanceCustSupplRows_LocationCode.ToolTipDescription = "Sede";
			_C3BalanceCustSupplRows_LocationCode.Nullable = false;
			_C3BalanceCustSupplRows_LocationCode.KeyField = true;
				_C3BalanceCustSupplRows_LocationCode.Length = 10;
			_C3BalanceCustSupplRows_LocationCode.AllowedChars = AllowedChars.LettersAndDigits;
			_C3BalanceCustSupplRows_LocationCode.ZeroFilled = false;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_LocationCode);
			_C3BalanceCustSupplRows_SourceApplType = C3BalanceCustSupplRows.CreateEnumeratedField();
			_C3BalanceCustSupplRows_SourceApplType.Alias = "SourceApplType";
			_C3BalanceCustSupplRows_SourceApplType.DBName = "SourceApplType";
			_C3BalanceCustSupplRows_SourceApplType.LabelDescription = "Applicazione sorgente";
			_C3BalanceCustSupplRows_SourceApplType.StatusBarDescription = "Applicazione sorgente";
			_C3BalanceCustSupplRows_SourceApplType.ToolTipDescription = "Applicazione sorgente";
			_C3BalanceCustSupplRows_SourceApplType.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_SourceApplType.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_SourceApplType.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_SourceApplType.Nullable = false;
			_C3BalanceCustSupplRows_SourceApplType.KeyField = true;
_C3BalanceCustSupplRows_SourceApplType.UnboundField = false;
		   _C3BalanceCustSupplRows_SourceApplType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType);
		   _C3BalanceCustSupplRows_SourceApplType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.Gestito;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_SourceApplType);
			_C3BalanceCustSupplRows_CustSupplCode = C3BalanceCustSupplRows.CreateStringField();
			_C3BalanceCustSupplRows_CustSupplCode.Alias = "CustSupplCode";
			_C3BalanceCustSupplRows_CustSupplCode.DBName = "CustSupplCode";
			_C3BalanceCustSupplRows_CustSupplCode.LabelDescription = "Codice Cli/For";
			_C3BalanceCustSupplRows_CustSupplCode.StatusBarDescription = "Codice Cli/For";
			_C3BalanceCustSupplRows_CustSupplCode.ToolTipDescription = "Codice Cli/For";
			_C3BalanceCustSupplRows_CustSupplCode.Nullable = false;
			_C3BalanceCustSupplRows_CustSupplCode.KeyField = true;
				_C3BalanceCustSupplRows_CustSupplCode.Length = 13;
			_C3BalanceCustSupplRows_CustSupplCode.AllowedChars = AllowedChars.LettersAndDigits;
			_C3BalanceCustSupplRows_CustSupplCode.ZeroFilled = false;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_CustSupplCode);
			// Key column holding a progressive number per row.
			_C3BalanceCustSupplRows_DocCumulative = C3BalanceCustSupplRows.CreateNumericField();
			_C3BalanceCustSupplRows_DocCumulative.Alias = "DocCumulative";
			_C3BalanceCustSupplRows_DocCumulative.DBName = "DocCumulative";
			_C3BalanceCustSupplRows_DocCumulative.LabelDescription = "Progressivo documento";
			_C3BalanceCustSupplRows_DocCumulative.StatusBarDescription = "Progressivo documento";
			_C3BalanceCustSupplRows_DocCumulative.ToolTipDescription = "Progressivo documento";
			_C3BalanceCustSupplRows_DocCumulative.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_DocCumulative.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_DocCumulative.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_DocCumulative.Nullable = false;
			_C3BalanceCustSupplRows_DocCumulative.KeyField = true;
_C3BalanceCustSupplRows_DocCumulative.UnboundField = false;
			_C3BalanceCustSupplRows_DocCumulative.Type = AlrilixDbTypes.Int32;
		   // The default comes from the text 0 through AlrilixInt.Parse. It is the only default
		   // set on a numeric key column in this class.
		   _C3BalanceCustSupplRows_DocCumulative.DefaultValue = AlrilixInt.Parse("0");
			_C3BalanceCustSupplRows_DocCumulative.AllowedSigns = AllowedSigns.Positive;
			_C3BalanceCustSupplRows_DocCumulative.Rounding = Roundings.None;
			_C3BalanceCustSupplRows_DocCumulative.PrecisionDigits = 10;
			_C3BalanceCustSupplRows_DocCumulative.DecimalDigits = 0;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_DocCumulative);
			// 80-character group code; as a key column it is non-nullable.
			_C3BalanceCustSupplRows_CompanyGroupCode = C3BalanceCustSupplRows.CreateStringField();
			_C3BalanceCustSupplRows_CompanyGroupCode.Alias = "CompanyGroupCode";
			_C3BalanceCustSupplRows_CompanyGroupCode.DBName = "CompanyGroupCode";
			_C3BalanceCustSupplRows_CompanyGroupCode.LabelDescription = "Gruppo azienda";
			_C3BalanceCustSupplRows_CompanyGroupCode.StatusBarDescription = "Gruppo azienda";
			_C3BalanceCustSupplRows_CompanyGroupCode.ToolTipDescription = "Gruppo azienda";
			_C3BalanceCustSupplRows_CompanyGroupCode.Nullable = false;
			_C3BalanceCustSupplRows_CompanyGroupCode.KeyField = true;
				_C3BalanceCustSupplRows_CompanyGroupCode.Length = 80;
			_C3BalanceCustSupplRows_CompanyGroupCode.AllowedChars = AllowedChars.LettersAndDigits;
			_C3BalanceCustSupplRows_CompanyGroupCode.ZeroFilled = false;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_CompanyGroupCode);
			// VAT code limited to 5 letters and digits.
			_C3BalanceCustSupplRows_VATCode = C3BalanceCustSupplRows.CreateStringField();
			_C3BalanceCustSupplRows_VATCode.Alias = "VATCode";
			_C3BalanceCustSupplRows_VATCode.DBName = "VATCode";
			_C3BalanceCustSupplRows_VATCode.LabelDescription = "Codice IVA";
			_C3BalanceCustSupplRows_VATCode.StatusBarDescription = "Codice IVA";
			_C3BalanceCustSupplRows_VATCode.ToolTipDescription = "Codice IVA";
			_C3BalanceCustSupplRows_VATCode.Nullable = false;
			_C3BalanceCustSupplRows_VATCode.KeyField = true;
				_C3BalanceCustSupplRows_VATCode.Length = 5;
			_C3BalanceCustSupplRows_VATCode.AllowedChars = AllowedChars.LettersAndDigits;
			_C3BalanceCustSupplRows_VATCode.ZeroFilled = false;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_VATCode);
			_C3BalanceCustSupplRows_VATRegisterId = C3BalanceCustSupplRows.CreateStringField();
			_C3BalanceCustSupplRows_VATRegisterId.Alias = "VATRegisterId";
			_C3BalanceCustSupplRows_VATRegisterId.DBName = "VATRegisterId";
			_C3BalanceCustSupplRows_VATRegisterId.LabelDescription = "Registro IVA";
			_C3BalanceCustSupplRows_VATRegisterId.StatusBarDescription = "Registro IVA";
			_C3BalanceCustSupplRows_VATRegisterId.ToolTipDescription = "Registro IVA";
			_C3BalanceCustSupplRows_VATRegisterId.Nullable = false;
			_C3BalanceCustSupplRows_VATRegisterId.KeyField = true;
				_C3BalanceCustSupplRows_VATRegisterId.Length = 10;
			_C3BalanceCustSupplRows_VATRegisterId.AllowedChars = AllowedChars.LettersAndDigits;
			_C3BalanceCustSupplRows_VATRegisterId.ZeroFilled = false;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_VATRegisterId);
			// With a date in the key, two rows that match on every other key column but differ in
			// operation date are distinct rows.
			_C3BalanceCustSupplRows_OperationDate = C3BalanceCustSupplRows.CreateDateField();
			_C3BalanceCustSupplRows_OperationDate.Alias = "OperationDate";
			_C3BalanceCustSupplRows_OperationDate.DBName = "OperationDate";
			_C3BalanceCustSupplRows_OperationDate.LabelDescription = "Data operazione";
			_C3BalanceCustSupplRows_OperationDate.StatusBarDescription = "Data operazione";
			_C3BalanceCustSupplRows_OperationDate.ToolTipDescription = "Data operazione";
			_C3BalanceCustSupplRows_OperationDate.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_OperationDate.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_OperationDate.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_OperationDate.Nullable = false;
			_C3BalanceCustSupplRows_OperationDate.KeyField = true;
_C3BalanceCustSupplRows_OperationDate.UnboundField = false;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_OperationDate);
			_C3BalanceCustSupplRows_C3UsageType = C3BalanceCustSupplRows.CreateEnumeratedField();
			_C3BalanceCustSupplRows_C3UsageType.Alias = "C3UsageType";
			_C3BalanceCustSupplRows_C3UsageType.DBName = "C3UsageType";
			_C3BalanceCustSupplRows_C3UsageType.LabelDescription = "Comunicazione 3000 euro";
			_C3BalanceCustSupplRows_C3UsageType.StatusBarDescription = "Comunicazione 3000 euro";
			_C3BalanceCustSupplRows_C3UsageType.ToolTipDescription = "Comunicazione 3000 euro";
			_C3BalanceCustSupplRows_C3UsageType.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_C3UsageType.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_C3UsageType.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_C3UsageType.Nullable = false;
			_C3BalanceCustSupplRows_C3UsageType.KeyField = true;
_C3BalanceCustSupplRows_C3UsageType.UnboundField = false;
		   // This enum comes from SupplyVATOperations.Enumerations, while SourceApplType,
		   // CustSupplType and ReceiptPaymentType come from SharedObjects.Enumerations.
		   _C3BalanceCustSupplRows_C3UsageType.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.C3UsageType);
		   _C3BalanceCustSupplRows_C3UsageType.DefaultValue = BelriVel.eFiscali.SupplyVATOperations.Enumerations.C3UsageType.Normale;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_C3UsageType);
			_C3BalanceCustSupplRows_OperationType = C3BalanceCustSupplRows.CreateEnumeratedField();
			_C3BalanceCustSupplRows_OperationType.Alias = "OperationType";
			_C3BalanceCustSupplRows_OperationType.DBName = "OperationType";
			_C3BalanceCustSupplRows_OperationType.LabelDescription = "Tipo operazione";
			_C3BalanceCustSupplRows_OperationType.StatusBarDescription = "Tipo operazione";
			_C3BalanceCustSupplRows_OperationType.ToolTipDescription = "Tipo operazione";
			_C3BalanceCustSupplRows_OperationType.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_OperationType.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_OperationType.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_OperationType.Nullable = false;
			_C3BalanceCustSupplRows_OperationType.KeyField = true;
_C3BalanceCustSupplRows_OperationType.UnboundField = false;
		   _C3BalanceCustSupplRows_OperationType.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.OperationType);
		   _C3BalanceCustSupplRows_OperationType.DefaultValue = BelriVel.eFiscali.SupplyVATOperations.Enumerations.OperationType.Non_definito;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_OperationType);
			_C3BalanceCustSupplRows_ReceiptPaymentType = C3BalanceCustSupplRows.CreateEnumeratedField();
			_C3BalanceCustSupplRows_ReceiptPaymentType.Alias = "ReceiptPaymentType";
			_C3BalanceCustSupplRows_ReceiptPaymentType.DBName = "ReceiptPaymentType";
			_C3BalanceCustSupplRows_ReceiptPaymentType.LabelDescription = "Tipo incasso scontrino/ricevuta";
			_C3BalanceCustSupplRows_ReceiptPaymentType.StatusBarDescription = "Tipo incasso scontrino/ricevuta";
			_C3BalanceCustSupplRows_ReceiptPaymentType.ToolTipDescription = "Tipo incasso scontrino/ricevuta";
			_C3BalanceCustSupplRows_ReceiptPaymentType.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_ReceiptPaymentType.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_ReceiptPaymentType.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_ReceiptPaymentType.Nullable = false;
			_C3BalanceCustSupplRows_ReceiptPaymentType.KeyField = true;
_C3BalanceCustSupplRows_ReceiptPaymentType.UnboundField = false;
		   _C3BalanceCustSupplRows_ReceiptPaymentType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.ReceiptPaymentType);
		   _C3BalanceCustSupplRows_ReceiptPaymentType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.ReceiptPaymentType.N_d;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_ReceiptPaymentType);
			_C3BalanceCustSupplRows_VATSubjectType = C3BalanceCustSupplRows.CreateEnumeratedField();
			_C3BalanceCustSupplRows_VATSubjectType.Alias = "VATSubjectType";
			_C3BalanceCustSupplRows_VATSubjectType.DBName = "VATSubjectType";
			_C3BalanceCustSupplRows_VATSubjectType.LabelDescription = "Tipo soggetto IVA";
			_C3BalanceCustSupplRows_VATSubjectType.StatusBarDescription = "Tipo soggetto IVA";
			_C3BalanceCustSupplRows_VATSubjectType.ToolTipDescription = "Tipo soggetto IVA";
			_C3BalanceCustSupplRows_VATSubjectType.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_VATSubjectType.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_VATSubjectType.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_VATSubjectType.Nullable = false;
			_C3BalanceCustSupplRows_VATSubjectType.KeyField = true;
_C3BalanceCustSupplRows_VATSubjectType.UnboundField = false;
		   _C3BalanceCustSupplRows_VATSubjectType.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATSubjectType);
		   _C3BalanceCustSupplRows_VATSubjectType.DefaultValue = BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATSubjectType.Non_definito;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_VATSubjectType);
			// The four Imported and Manual amount columns share the Decimal 19/6 shape set below
			// and get no default.
			_C3BalanceCustSupplRows_ImportedVATAmount = C3BalanceCustSupplRows.CreateNumericField();
			_C3BalanceCustSupplRows_ImportedVATAmount.Alias = "ImportedVATAmount";
			_C3BalanceCustSupplRows_ImportedVATAmount.DBName = "ImportedVATAmount";
			_C3BalanceCustSupplRows_ImportedVATAmount.LabelDescription = "TODO";
			_C3BalanceCustSupplRows_ImportedVATAmount.StatusBarDescription = "TODO";
			_C3BalanceCustSupplRows_ImportedVATAmount.ToolTipDescription = "TODO";
			_C3BalanceCustSupplRows_ImportedVATAmount.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_ImportedVATAmount.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_ImportedVATAmount.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_ImportedVATAmount.Nullable = false;
			_C3BalanceCustSupplRows_ImportedVATAmount.KeyField = false;
_C3BalanceCustSupplRows_ImportedVATAmount.UnboundField = false;
			_C3BalanceCustSupplRows_ImportedVATAmount.Type = AlrilixDbTypes.Decimal;
			_C3BalanceCustSupplRows_ImportedVATAmount.AllowedSigns = AllowedSigns.Unsigned;
			_C3BalanceCustSupplRows_ImportedVATAmount.Rounding = Roundings.None;
			_C3BalanceCustSupplRows_ImportedVATAmount.PrecisionDigits = 19;
			_C3BalanceCustSupplRows_ImportedVATAmount.DecimalDigits = 6;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_ImportedVATAmount);
			_C3BalanceCustSupplRows_ImportedVATTaxable = C3BalanceCustSupplRows.CreateNumericField();
			_C3BalanceCustSupplRows_ImportedVATTaxable.Alias = "ImportedVATTaxable";
			_C3BalanceCustSupplRows_ImportedVATTaxable.DBName = "ImportedVATTaxable";
			_C3BalanceCustSupplRows_ImportedVATTaxable.LabelDescription = "TODO";
			_C3BalanceCustSupplRows_ImportedVATTaxable.StatusBarDescription = "TODO";
			_C3BalanceCustSupplRows_ImportedVATTaxable.ToolTipDescription = "TODO";
			_C3BalanceCustSupplRows_ImportedVATTaxable.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_ImportedVATTaxable.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_ImportedVATTaxable.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_ImportedVATTaxable.Nullable = false;
			_C3BalanceCustSupplRows_ImportedVATTaxable.KeyField = false;
_C3BalanceCustSupplRows_ImportedVATTaxable.UnboundField = false;
			_C3BalanceCustSupplRows_ImportedVATTaxable.Type = AlrilixDbTypes.Decimal;
			_C3BalanceCustSupplRows_ImportedVATTaxable.AllowedSigns = AllowedSigns.Unsigned;
			_C3BalanceCustSupplRows_ImportedVATTaxable.Rounding = Roundings.None;
			_C3BalanceCustSupplRows_ImportedVATTaxable.PrecisionDigits = 19;
			_C3BalanceCustSupplRows_ImportedVATTaxable.DecimalDigits = 6;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_ImportedVATTaxable);
			_C3BalanceCustSupplRows_ManualVATAmount = C3BalanceCustSupplRows.CreateNumericField();
			_C3BalanceCustSupplRows_ManualVATAmount.Alias = "ManualVATAmount";
			_C3BalanceCustSupplRows_ManualVATAmount.DBName = "ManualVATAmount";
			_C3BalanceCustSupplRows_ManualVATAmount.LabelDescription = "TODO";
			_C3BalanceCustSupplRows_ManualVATAmount.StatusBarDescription = "TODO";
			_C3BalanceCustSupplRows_ManualVATAmount.ToolTipDescription = "TODO";
			_C3BalanceCustSupplRows_ManualVATAmount.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_ManualVATAmount.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_ManualVATAmount.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_ManualVATAmount.Nullable = false;
			_C3BalanceCustSupplRows_ManualVATAmount.KeyField = false;
_C3BalanceCustSupplRows_ManualVATAmount.UnboundField = false;
			_C3BalanceCustSupplRows_ManualVATAmount.Type = AlrilixDbTypes.Decimal;
			_C3BalanceCustSupplRows_ManualVATAmount.AllowedSigns = AllowedSigns.Unsigned;
			_C3BalanceCustSupplRows_ManualVATAmount.Rounding = Roundings.None;
			_C3BalanceCustSupplRows_ManualVATAmount.PrecisionDigits = 19;
			_C3BalanceCustSupplRows_ManualVATAmount.DecimalDigits = 6;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_ManualVATAmount);
			_C3BalanceCustSupplRows_ManualVATTaxable = C3BalanceCustSupplRows.CreateNumericField();
			_C3BalanceCustSupplRows_ManualVATTaxable.Alias = "ManualVATTaxable";
			_C3BalanceCustSupplRows_ManualVATTaxable.DBName = "ManualVATTaxable";
			_C3BalanceCustSupplRows_ManualVATTaxable.LabelDescription = "TODO";
			_C3BalanceCustSupplRows_ManualVATTaxable.StatusBarDescription = "TODO";
			_C3BalanceCustSupplRows_ManualVATTaxable.ToolTipDescription = "TODO";
			_C3BalanceCustSupplRows_ManualVATTaxable.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_ManualVATTaxable.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_ManualVATTaxable.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_ManualVATTaxable.Nullable = false;
			_C3BalanceCustSupplRows_ManualVATTaxable.KeyField = false;
_C3BalanceCustSupplRows_ManualVATTaxable.UnboundField = false;
			_C3BalanceCustSupplRows_ManualVATTaxable.Type = AlrilixDbTypes.Decimal;
			_C3BalanceCustSupplRows_ManualVATTaxable.AllowedSigns = AllowedSigns.Unsigned;
			_C3BalanceCustSupplRows_ManualVATTaxable.Rounding = Roundings.None;
			_C3BalanceCustSupplRows_ManualVATTaxable.PrecisionDigits = 19;
			_C3BalanceCustSupplRows_ManualVATTaxable.DecimalDigits = 6;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_ManualVATTaxable);
			// The rows table gets the same four nullable audit columns as the master, each
			// registered on the table after its AddField.
			_C3BalanceCustSupplRows_MadeDate = C3BalanceCustSupplRows.CreateDateField();
			_C3BalanceCustSupplRows_MadeDate.Alias = "MadeDate";
			_C3BalanceCustSupplRows_MadeDate.DBName = "MadeDate";
			_C3BalanceCustSupplRows_MadeDate.LabelDescription = "Data creazione";
			_C3BalanceCustSupplRows_MadeDate.StatusBarDescription = "Data creazione";
			_C3BalanceCustSupplRows_MadeDate.ToolTipDescription = "Data creazione";
			_C3BalanceCustSupplRows_MadeDate.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_MadeDate.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_MadeDate.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_MadeDate.Nullable = true;
			_C3BalanceCustSupplRows_MadeDate.KeyField = false;
_C3BalanceCustSupplRows_MadeDate.UnboundField = false;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_MadeDate);
			// Registers the rows table's creation-date column, again through the public getter
			// after the backing field is set.
			C3BalanceCustSupplRows.MadeDate = C3BalanceCustSupplRows_MadeDate;
			_C3BalanceCustSupplRows_MadeUser = C3BalanceCustSupplRows.CreateNumericField();
			_C3BalanceCustSupplRows_MadeUser.Alias = "MadeUser";
			_C3BalanceCustSupplRows_MadeUser.DBName = "MadeUser";
			_C3BalanceCustSupplRows_MadeUser.LabelDescription = "Utente creazione";
			_C3BalanceCustSupplRows_MadeUser.StatusBarDescription = "Utente creazione";
			_C3BalanceCustSupplRows_MadeUser.ToolTipDescription = "Utente creazione";
			_C3BalanceCustSupplRows_MadeUser.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_MadeUser.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_MadeUser.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_MadeUser.Nullable = true;
			_C3BalanceCustSupplRows_MadeUser.KeyField = false;
_C3BalanceCustSupplRows_MadeUser.UnboundField = false;
			_C3BalanceCustSupplRows_MadeUser.Type = AlrilixDbTypes.Int32;
			_C3BalanceCustSupplRows_MadeUser.AllowedSigns = AllowedSigns.Unsigned;
			_C3BalanceCustSupplRows_MadeUser.Rounding = Roundings.None;
			_C3BalanceCustSupplRows_MadeUser.PrecisionDigits = 10;
			_C3BalanceCustSupplRows_MadeUser.DecimalDigits = 0;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_MadeUser);
			C3BalanceCustSupplRows.MadeUser = C3BalanceCustSupplRows_MadeUser;
			_C3BalanceCustSupplRows_UpdateDate = C3BalanceCustSupplRows.CreateDateField();
			_C3BalanceCustSupplRows_UpdateDate.Alias = "UpdateDate";
			_C3BalanceCustSupplRows_UpdateDate.DBName = "UpdateDate";
			_C3BalanceCustSupplRows_UpdateDate.LabelDescription = "Data ultima modifica";
			_C3BalanceCustSupplRows_UpdateDate.StatusBarDescription = "Data ultima modifica";
			_C3BalanceCustSupplRows_UpdateDate.ToolTipDescription = "Data ultima modifica";
			_C3BalanceCustSupplRows_UpdateDate.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_UpdateDate.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_UpdateDate.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_UpdateDate.Nullable = true;
			_C3BalanceCustSupplRows_UpdateDate.KeyField = false;
_C3BalanceCustSupplRows_UpdateDate.UnboundField = false;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_UpdateDate);
			C3BalanceCustSupplRows.UpdateDate = C3BalanceCustSupplRows_UpdateDate;
			_C3BalanceCustSupplRows_UpdateUser = C3BalanceCustSupplRows.CreateNumericField();
			_C3BalanceCustSupplRows_UpdateUser.Alias = "UpdateUser";
			_C3BalanceCustSupplRows_UpdateUser.DBName = "UpdateUser";
			_C3BalanceCustSupplRows_UpdateUser.LabelDescription = "Utente ultima modifica";
			_C3BalanceCustSupplRows_UpdateUser.StatusBarDescription = "Utente ultima modifica";
			_C3BalanceCustSupplRows_UpdateUser.ToolTipDescription = "Utente ultima modifica";
			_C3BalanceCustSupplRows_UpdateUser.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_UpdateUser.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_UpdateUser.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_UpdateUser.Nullable = true;
			_C3BalanceCustSupplRows_UpdateUser.KeyField = false;
_C3BalanceCustSupplRows_UpdateUser.UnboundField = false;
			_C3BalanceCustSupplRows_UpdateUser.Type = AlrilixDbTypes.Int32;
			_C3BalanceCustSupplRows_UpdateUser.AllowedSigns = AllowedSigns.Unsigned;
			_C3BalanceCustSupplRows_UpdateUser.Rounding = Roundings.None;
			_C3BalanceCustSupplRows_UpdateUser.PrecisionDigits = 10;
			_C3BalanceCustSupplRows_UpdateUser.DecimalDigits = 0;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_UpdateUser);
			C3BalanceCustSupplRows.UpdateUser = C3BalanceCustSupplRows_UpdateUser;
			// Nullable, non-key string of up to 20 letters and digits.
			_C3BalanceCustSupplRows_DocumentNumber = C3BalanceCustSupplRows.CreateStringField();
			_C3BalanceCustSupplRows_DocumentNumber.Alias = "DocumentNumber";
			_C3BalanceCustSupplRows_DocumentNumber.DBName = "DocumentNumber";
			_C3BalanceCustSupplRows_DocumentNumber.LabelDescription = "Numero documento";
			_C3BalanceCustSupplRows_DocumentNumber.StatusBarDescription = "Numero documento";
			_C3BalanceCustSupplRows_DocumentNumber.ToolTipDescription = "Numero documento";
			_C3BalanceCustSupplRows_DocumentNumber.Nullable = true;
			_C3BalanceCustSupplRows_DocumentNumber.KeyField = false;
				_C3BalanceCustSupplRows_DocumentNumber.Length = 20;
			_C3BalanceCustSupplRows_DocumentNumber.AllowedChars = AllowedChars.LettersAndDigits;
			_C3BalanceCustSupplRows_DocumentNumber.ZeroFilled = false;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_DocumentNumber);
			// PaymentType is not a key column, unlike the enumerated columns created before it.
			_C3BalanceCustSupplRows_PaymentType = C3BalanceCustSupplRows.CreateEnumeratedField();
			_C3BalanceCustSupplRows_PaymentType.Alias = "PaymentType";
			_C3BalanceCustSupplRows_PaymentType.DBName = "PaymentType";
			_C3BalanceCustSupplRows_PaymentType.LabelDescription = "Modalità di pagamento";
			_C3BalanceCustSupplRows_PaymentType.StatusBarDescription = "Modalità di pagamento";
			_C3BalanceCustSupplRows_PaymentType.ToolTipDescription = "Modalità di pagamento";
			_C3BalanceCustSupplRows_PaymentType.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_PaymentType.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_PaymentType.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_PaymentType.Nullable = false;
			_C3BalanceCustSupplRows_PaymentType.KeyField = false;
_C3BalanceCustSupplRows_PaymentType.UnboundField = false;
		   _C3BalanceCustSupplRows_PaymentType.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.PaymentType);
		   _C3BalanceCustSupplRows_PaymentType.DefaultValue = BelriVel.eFiscali.SupplyVATOperations.Enumerations.PaymentType.Importo_non_frazionato;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_PaymentType);
			_C3BalanceCustSupplRows_VariationNoteRefDate = C3BalanceCustSupplRows.CreateDateField();
			_C3BalanceCustSupplRows_VariationNoteRefDate.Alias = "VariationNoteRefDate";
			_C3BalanceCustSupplRows_VariationNoteRefDate.DBName = "VariationNoteRefDate";
			_C3BalanceCustSupplRows_VariationNoteRefDate.LabelDescription = "Data rif. note variazione";
			_C3BalanceCustSupplRows_VariationNoteRefDate.StatusBarDescription = "Data rif. note variazione";
			_C3BalanceCustSupplRows_VariationNoteRefDate.ToolTipDescription = "Data rif. note variazione";
			_C3BalanceCustSupplRows_VariationNoteRefDate.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_VariationNoteRefDate.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_VariationNoteRefDate.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_VariationNoteRefDate.Nullable = true;
			_C3BalanceCustSupplRows_VariationNoteRefDate.KeyField = false;
_C3BalanceCustSupplRows_VariationNoteRefDate.UnboundField = false;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_VariationNoteRefDate);
			// Declared after several non-key columns yet flagged as a key. Its place in the field
			// order does not affect the relation, which names its columns explicitly.
			_C3BalanceCustSupplRows_CustSupplType = C3BalanceCustSupplRows.CreateEnumeratedField();
			_C3BalanceCustSupplRows_CustSupplType.Alias = "CustSupplType";
			_C3BalanceCustSupplRows_CustSupplType.DBName = "CustSupplType";
			_C3BalanceCustSupplRows_CustSupplType.LabelDescription = "Ind. Cli/For";
			_C3BalanceCustSupplRows_CustSupplType.StatusBarDescription = "Ind. Cli/For";
			_C3BalanceCustSupplRows_CustSupplType.ToolTipDescription = "Ind. Cli/For";
			_C3BalanceCustSupplRows_CustSupplType.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_CustSupplType.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_CustSupplType.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_CustSupplType.Nullable = false;
			_C3BalanceCustSupplRows_CustSupplType.KeyField = true;
_C3BalanceCustSupplRows_CustSupplType.UnboundField = false;
		   _C3BalanceCustSupplRows_CustSupplType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType);
		   _C3BalanceCustSupplRows_CustSupplType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Clienti;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_CustSupplType);
			// The four Final columns carry an explicit zero default parsed from text; they are the
			// only Decimal columns in this class with a default.
			_C3BalanceCustSupplRows_FinalImportedVATAmount = C3BalanceCustSupplRows.CreateNumericField();
			_C3BalanceCustSupplRows_FinalImportedVATAmount.Alias = "FinalImportedVATAmount";
			_C3BalanceCustSupplRows_FinalImportedVATAmount.DBName = "FinalImportedVATAmount";
			_C3BalanceCustSupplRows_FinalImportedVATAmount.LabelDescription = "TODO";
			_C3BalanceCustSupplRows_FinalImportedVATAmount.StatusBarDescription = "TODO";
			_C3BalanceCustSupplRows_FinalImportedVATAmount.ToolTipDescription = "TODO";
			_C3BalanceCustSupplRows_FinalImportedVATAmount.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_FinalImportedVATAmount.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_FinalImportedVATAmount.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_FinalImportedVATAmount.Nullable = false;
			_C3BalanceCustSupplRows_FinalImportedVATAmount.KeyField = false;
_C3BalanceCustSupplRows_FinalImportedVATAmount.UnboundField = false;
			_C3BalanceCustSupplRows_FinalImportedVATAmount.Type = AlrilixDbTypes.Decimal;
		   _C3BalanceCustSupplRows_FinalImportedVATAmount.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			_C3BalanceCustSupplRows_FinalImportedVATAmount.AllowedSigns = AllowedSigns.Unsigned;
			_C3BalanceCustSupplRows_FinalImportedVATAmount.Rounding = Roundings.None;
			_C3BalanceCustSupplRows_FinalImportedVATAmount.PrecisionDigits = 19;
			_C3BalanceCustSupplRows_FinalImportedVATAmount.DecimalDigits = 6;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_FinalImportedVATAmount);
			_C3BalanceCustSupplRows_FinalImportedVATTaxable = C3BalanceCustSupplRows.CreateNumericField();
			_C3BalanceCustSupplRows_FinalImportedVATTaxable.Alias = "FinalImportedVATTaxable";
			_C3BalanceCustSupplRows_FinalImportedVATTaxable.DBName = "FinalImportedVATTaxable";
			_C3BalanceCustSupplRows_FinalImportedVATTaxable.LabelDescription = "TODO";
			_C3BalanceCustSupplRows_FinalImportedVATTaxable.StatusBarDescription = "TODO";
			_C3BalanceCustSupplRows_FinalImportedVATTaxable.ToolTipDescription = "TODO";
			_C3BalanceCustSupplRows_FinalImportedVATTaxable.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_FinalImportedVATTaxable.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_FinalImportedVATTaxable.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_FinalImportedVATTaxable.Nullable = false;
			_C3BalanceCustSupplRows_FinalImportedVATTaxable.KeyField = false;
_C3BalanceCustSupplRows_FinalImportedVATTaxable.UnboundField = false;
			_C3BalanceCustSupplRows_FinalImportedVATTaxable.Type = AlrilixDbTypes.Decimal;
		   _C3BalanceCustSupplRows_FinalImportedVATTaxable.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			_C3BalanceCustSupplRows_FinalImportedVATTaxable.AllowedSigns = AllowedSigns.Unsigned;
			_C3BalanceCustSupplRows_FinalImportedVATTaxable.Rounding = Roundings.None;
			_C3BalanceCustSupplRows_FinalImportedVATTaxable.PrecisionDigits = 19;
			_C3BalanceCustSupplRows_FinalImportedVATTaxable.DecimalDigits = 6;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_FinalImportedVATTaxable);
			_C3BalanceCustSupplRows_FinalManualVATAmount = C3BalanceCustSupplRows.CreateNumericField();
			_C3BalanceCustSupplRows_FinalManualVATAmount.Alias = "FinalManualVATAmount";
			_C3BalanceCustSupplRows_FinalManualVATAmount.DBName = "FinalManualVATAmount";
			_C3BalanceCustSupplRows_FinalManualVATAmount.LabelDescription = "TODO";
			_C3BalanceCustSupplRows_FinalManualVATAmount.StatusBarDescription = "TODO";
			_C3BalanceCustSupplRows_FinalManualVATAmount.ToolTipDescription = "TODO";
			_C3BalanceCustSupplRows_FinalManualVATAmount.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_FinalManualVATAmount.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_FinalManualVATAmount.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_FinalManualVATAmount.Nullable = false;
			_C3BalanceCustSupplRows_FinalManualVATAmount.KeyField = false;
_C3BalanceCustSupplRows_FinalManualVATAmount.UnboundField = false;
			_C3BalanceCustSupplRows_FinalManualVATAmount.Type = AlrilixDbTypes.Decimal;
		   _C3BalanceCustSupplRows_FinalManualVATAmount.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			_C3BalanceCustSupplRows_FinalManualVATAmount.AllowedSigns = AllowedSigns.Unsigned;
			_C3BalanceCustSupplRows_FinalManualVATAmount.Rounding = Roundings.None;
			_C3BalanceCustSupplRows_FinalManualVATAmount.PrecisionDigits = 19;
			_C3BalanceCustSupplRows_FinalManualVATAmount.DecimalDigits = 6;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_FinalManualVATAmount);
			_C3BalanceCustSupplRows_FinalManualVATTaxable = C3BalanceCustSupplRows.CreateNumericField();
			_C3BalanceCustSupplRows_FinalManualVATTaxable.Alias = "FinalManualVATTaxable";
			_C3BalanceCustSupplRows_FinalManualVATTaxable.DBName = "FinalManualVATTaxable";
			_C3BalanceCustSupplRows_FinalManualVATTaxable.LabelDescription = "TODO";
			_C3BalanceCustSupplRows_FinalManualVATTaxable.StatusBarDescription = "TODO";
			_C3BalanceCustSupplRows_FinalManualVATTaxable.ToolTipDescription = "TODO";
			_C3BalanceCustSupplRows_FinalManualVATTaxable.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_FinalManualVATTaxable.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_FinalManualVATTaxable.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_FinalManualVATTaxable.Nullable = false;
			_C3BalanceCustSupplRows_FinalManualVATTaxable.KeyField = false;
_C3BalanceCustSupplRows_FinalManualVATTaxable.UnboundField = false;
			_C3BalanceCustSupplRows_FinalManualVATTaxable.Type = AlrilixDbTypes.Decimal;
		   _C3BalanceCustSupplRows_FinalManualVATTaxable.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			_C3BalanceCustSupplRows_FinalManualVATTaxable.AllowedSigns = AllowedSigns.Unsigned;
			_C3BalanceCustSupplRows_FinalManualVATTaxable.Rounding = Roundings.None;
			_C3BalanceCustSupplRows_FinalManualVATTaxable.PrecisionDigits = 19;
			_C3BalanceCustSupplRows_FinalManualVATTaxable.DecimalDigits = 6;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_FinalManualVATTaxable);
			// This boolean and the ones after it default to False through AlrilixBool.Parse and
			// are non-nullable.
			_C3BalanceCustSupplRows_VariationNote = C3BalanceCustSupplRows.CreateBoolField();
			_C3BalanceCustSupplRows_VariationNote.Alias = "VariationNote";
			_C3BalanceCustSupplRows_VariationNote.DBName = "VariationNote";
			_C3BalanceCustSupplRows_VariationNote.LabelDescription = "Nota di variazione";
			_C3BalanceCustSupplRows_VariationNote.StatusBarDescription = "Nota di variazione";
			_C3BalanceCustSupplRows_VariationNote.ToolTipDescription = "Nota di variazione";
			_C3BalanceCustSupplRows_VariationNote.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_VariationNote.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_VariationNote.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_VariationNote.Nullable = false;
			_C3BalanceCustSupplRows_VariationNote.KeyField = false;
_C3BalanceCustSupplRows_VariationNote.UnboundField = false;
		   _C3BalanceCustSupplRows_VariationNote.DefaultValue = AlrilixBool.Parse("False");
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_VariationNote);
			// Grouping code of up to 50 letters and digits, flagged as a key.
			_C3BalanceCustSupplRows_GroupingCode = C3BalanceCustSupplRows.CreateStringField();
			_C3BalanceCustSupplRows_GroupingCode.Alias = "GroupingCode";
			_C3BalanceCustSupplRows_GroupingCode.DBName = "GroupingCode";
			_C3BalanceCustSupplRows_GroupingCode.LabelDescription = "Cod. raggrupp. operazioni";
			_C3BalanceCustSupplRows_GroupingCode.StatusBarDescription = "Codice raggruppamento operazioni";
			_C3BalanceCustSupplRows_GroupingCode.ToolTipDescription = "Codice raggruppamento operazioni";
			_C3BalanceCustSupplRows_GroupingCode.Nullable = true;
			_C3BalanceCustSupplRows_GroupingCode.KeyField = true;
				_C3BalanceCustSupplRows_GroupingCode.Length = 50;
			_C3BalanceCustSupplRows_GroupingCode.AllowedChars = AllowedChars.LettersAndDigits;
			_C3BalanceCustSupplRows_GroupingCode.ZeroFilled = false;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_GroupingCode);
			// Document date: nullable, non-key, with separate label and status-bar texts.
			_C3BalanceCustSupplRows_DocumentDate = C3BalanceCustSupplRows.CreateDateField();
			_C3BalanceCustSupplRows_DocumentDate.Alias = "DocumentDate";
			_C3BalanceCustSupplRows_DocumentDate.DBName = "DocumentDate";
			_C3BalanceCustSupplRows_DocumentDate.LabelDescription = "Data documento";
			_C3BalanceCustSupplRows_DocumentDate.StatusBarDescription = "Data del documento";
			_C3BalanceCustSupplRows_DocumentDate.ToolTipDescription = "Data del documento";
			_C3BalanceCustSupplRows_DocumentDate.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_DocumentDate.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_DocumentDate.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_DocumentDate.Nullable = true;
			_C3BalanceCustSupplRows_DocumentDate.KeyField = false;
_C3BalanceCustSupplRows_DocumentDate.UnboundField = false;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_DocumentDate);
			_C3BalanceCustSupplRows_SummaryDoc = C3BalanceCustSupplRows.CreateBoolField();
			_C3BalanceCustSupplRows_SummaryDoc.Alias = "SummaryDoc";
			_C3BalanceCustSupplRows_SummaryDoc.DBName = "SummaryDoc";
			_C3BalanceCustSupplRows_SummaryDoc.LabelDescription = "Documento riepilogativo";
			_C3BalanceCustSupplRows_SummaryDoc.StatusBarDescription = "Documento riepilogativo";
			_C3BalanceCustSupplRows_SummaryDoc.ToolTipDescription = "Documento riepilogativo";
			_C3BalanceCustSupplRows_SummaryDoc.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_SummaryDoc.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_SummaryDoc.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_SummaryDoc.Nullable = false;
			_C3BalanceCustSupplRows_SummaryDoc.KeyField = false;
_C3BalanceCustSupplRows_SummaryDoc.UnboundField = false;
		   _C3BalanceCustSupplRows_SummaryDoc.DefaultValue = AlrilixBool.Parse("False");
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_SummaryDoc);
			_C3BalanceCustSupplRows_TourismDoc = C3BalanceCustSupplRows.CreateBoolField();
			_C3BalanceCustSupplRows_TourismDoc.Alias = "TourismDoc";
			_C3BalanceCustSupplRows_TourismDoc.DBName = "TourismDoc";
			_C3BalanceCustSupplRows_TourismDoc.LabelDescription = "Operazione legata al turismo";
			_C3BalanceCustSupplRows_TourismDoc.StatusBarDescription = "Operazione legata al turismo";
			_C3BalanceCustSupplRows_TourismDoc.ToolTipDescription = "Operazione legata al turismo";
			_C3BalanceCustSupplRows_TourismDoc.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_TourismDoc.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_TourismDoc.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_TourismDoc.Nullable = false;
			_C3BalanceCustSupplRows_TourismDoc.KeyField = false;
_C3BalanceCustSupplRows_TourismDoc.UnboundField = false;
		   _C3BalanceCustSupplRows_TourismDoc.DefaultValue = AlrilixBool.Parse("False");
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_TourismDoc);
			_C3BalanceCustSupplRows_ReverseCharge = C3BalanceCustSupplRows.CreateBoolField();
			_C3BalanceCustSupplRows_ReverseCharge.Alias = "ReverseCharge";
			_C3BalanceCustSupplRows_ReverseCharge.DBName = "ReverseCharge";
			_C3BalanceCustSupplRows_ReverseCharge.LabelDescription = "Reverse charge";
			_C3BalanceCustSupplRows_ReverseCharge.StatusBarDescription = "Reverse charge";
			_C3BalanceCustSupplRows_ReverseCharge.ToolTipDescription = "Reverse charge";
			_C3BalanceCustSupplRows_ReverseCharge.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_ReverseCharge.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_ReverseCharge.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_ReverseCharge.Nullable = false;
			_C3BalanceCustSupplRows_ReverseCharge.KeyField = false;
_C3BalanceCustSupplRows_ReverseCharge.UnboundField = false;
		   _C3BalanceCustSupplRows_ReverseCharge.DefaultValue = AlrilixBool.Parse("False");
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_ReverseCharge);
			_C3BalanceCustSupplRows_SelfInvoice = C3BalanceCustSupplRows.CreateBoolField();
			_C3BalanceCustSupplRows_SelfInvoice.Alias = "SelfInvoice";
			_C3BalanceCustSupplRows_SelfInvoice.DBName = "SelfInvoice";
			_C3BalanceCustSupplRows_SelfInvoice.LabelDescription = "Autofattura";
			_C3BalanceCustSupplRows_SelfInvoice.StatusBarDescription = "Autofattura";
			_C3BalanceCustSupplRows_SelfInvoice.ToolTipDescription = "Autofattura";
			_C3BalanceCustSupplRows_SelfInvoice.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_SelfInvoice.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_SelfInvoice.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_SelfInvoice.Nullable = false;
			_C3BalanceCustSupplRows_SelfInvoice.KeyField = false;
_C3BalanceCustSupplRows_SelfInvoice.UnboundField = false;
		   _C3BalanceCustSupplRows_SelfInvoice.DefaultValue = AlrilixBool.Parse("False");
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_SelfInvoice);
			// PrecisionDigits 5 below caps this Int32 count at 99999.
			_C3BalanceCustSupplRows_SummaryDocNumber = C3BalanceCustSupplRows.CreateNumericField();
			_C3BalanceCustSupplRows_SummaryDocNumber.Alias = "SummaryDocNumber";
			_C3BalanceCustSupplRows_SummaryDocNumber.DBName = "SummaryDocNumber";
			_C3BalanceCustSupplRows_SummaryDocNumber.LabelDescription = "Numero fatture riepilopgate";
			_C3BalanceCustSupplRows_SummaryDocNumber.StatusBarDescription = "Numero fatture riepilopgate";
			_C3BalanceCustSupplRows_SummaryDocNumber.ToolTipDescription = "Numero fatture riepilopgate";
			_C3BalanceCustSupplRows_SummaryDocNumber.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_SummaryDocNumber.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_SummaryDocNumber.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_SummaryDocNumber.Nullable = false;
			_C3BalanceCustSupplRows_SummaryDocNumber.KeyField = false;
_C3BalanceCustSupplRows_SummaryDocNumber.UnboundField = false;
			_C3BalanceCustSupplRows_SummaryDocNumber.Type = AlrilixDbTypes.Int32;
			_C3BalanceCustSupplRows_SummaryDocNumber.AllowedSigns = AllowedSigns.Unsigned;
			_C3BalanceCustSupplRows_SummaryDocNumber.Rounding = Roundings.None;
			_C3BalanceCustSupplRows_SummaryDocNumber.PrecisionDigits = 5;
			_C3BalanceCustSupplRows_SummaryDocNumber.DecimalDigits = 0;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_SummaryDocNumber);
			// Rent type enum from SupplyVATOperations.Enumerations, default No_noleggio_leasing.
			_C3BalanceCustSupplRows_RentType = C3BalanceCustSupplRows.CreateEnumeratedField();
			_C3BalanceCustSupplRows_RentType.Alias = "RentType";
			_C3BalanceCustSupplRows_RentType.DBName = "RentType";
			_C3BalanceCustSupplRows_RentType.LabelDescription = "Noleggio";
			_C3BalanceCustSupplRows_RentType.StatusBarDescription = "Noleggio";
			_C3BalanceCustSupplRows_RentType.ToolTipDescription = "Noleggio";
			_C3BalanceCustSupplRows_RentType.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_RentType.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_RentType.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_RentType.Nullable = false;
			_C3BalanceCustSupplRows_RentType.KeyField = false;
_C3BalanceCustSupplRows_RentType.UnboundField = false;
		   _C3BalanceCustSupplRows_RentType.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.RentType);
		   _C3BalanceCustSupplRows_RentType.DefaultValue = BelriVel.eFiscali.SupplyVATOperations.Enumerations.RentType.No_noleggio_leasing;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_RentType);
			// SPSelected flag, non-nullable and defaulting to False.
			_C3BalanceCustSupplRows_SPSelected = C3BalanceCustSupplRows.CreateBoolField();
			_C3BalanceCustSupplRows_SPSelected.Alias = "SPSelected";
			_C3BalanceCustSupplRows_SPSelected.DBName = "SPSelected";
			_C3BalanceCustSupplRows_SPSelected.LabelDescription = "Riga Elaborata";
			_C3BalanceCustSupplRows_SPSelected.StatusBarDescription = "Riga Elaborata";
			_C3BalanceCustSupplRows_SPSelected.ToolTipDescription = "Riga Elaborata";
			_C3BalanceCustSupplRows_SPSelected.LabelDescriptionID = null;
			_C3BalanceCustSupplRows_SPSelected.StatusbarDescriptionID = null;
			_C3BalanceCustSupplRows_SPSelected.TooltipDescriptionID = null;
			_C3BalanceCustSupplRows_SPSelected.Nullable = false;
			_C3BalanceCustSupplRows_SPSelected.KeyField = false;
_C3BalanceCustSupplRows_SPSelected.UnboundField = false;
		   _C3BalanceCustSupplRows_SPSelected.DefaultValue = AlrilixBool.Parse("False");
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_SPSelected);
			// Row timestamp, set up like the master's Version column.
			_C3BalanceCustSupplRows_Version = C3BalanceCustSupplRows.CreateTimeStampField();
			_C3BalanceCustSupplRows_Version.Alias = "Version";
			_C3BalanceCustSupplRows_Version.DBName = "Version";
			_C3BalanceCustSupplRows_Version.Nullable = true;
			_C3BalanceCustSupplRows_Version.KeyField = false;
			C3BalanceCustSupplRows.AddField(_C3BalanceCustSupplRows_Version);
			// Marks the rows table's Version as its timestamp field, after its AddField.
			C3BalanceCustSupplRows.TimeStampField = C3BalanceCustSupplRows_Version;
		}
		#endregion	
   		#region	External entity definition
		/// <summary>
		/// Backing field for the external table and for its one exposed column;
		/// ExternalEntitiesDefinition assigns both.
		/// </summary>
		private IExternalTableDescriptorView _C3BalanceCustSuppl_CustomerSupplier;
		private GenericFieldDescriptor _C3BalanceCustSuppl_CustomerSupplier_CompanyName;
		/// <summary>
		/// Attaches a reference lookup named CustomerSupplier to the master table and exposes
		/// CompanyName from it. It finds the master table through Tables by alias, so
		/// MasterEntitiesDefinition must already have added it. The external table's DBName and
		/// substitute statement come from base helpers that receive the descriptor after its names
		/// and relation type are set, so those assignments come first.
		/// </summary>
		override protected void ExternalEntitiesDefinition() {
			// Looks up the master table by the alias set in MasterEntitiesDefinition, instead of
			// going through the property.
			ITableDescriptorView tmpC3BalanceCustSuppl = Tables["C3BalanceCustSuppl"];
			IExternalTableDescriptorView tmpC3BalanceCustSuppl_CustomerSupplier;
			// The external table is created from the master table descriptor, so it belongs to
			// that table and not to the rows table.
			tmpC3BalanceCustSuppl_CustomerSupplier = tmpC3BalanceCustSuppl.CreateExternalTable();
			// The backing field is set at once, so the CustomerSupplier property returns the same
			// object configured below.
			_C3BalanceCustSuppl_CustomerSupplier = tmpC3BalanceCustSuppl_CustomerSupplier;
			tmpC3BalanceCustSuppl_CustomerSupplier.Alias = "CustomerSupplier";
			tmpC3BalanceCustSuppl_CustomerSupplier.LocalAlias = "CustomerSupplier";
			// Business class name given as a string, which the compiler does not check.
			tmpC3BalanceCustSuppl_CustomerSupplier.ExternalBusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.CustomerSupplierBS";
			// ForeignTableAlias is set to the master table's alias, the same name used for the
			// lookup in Tables above.
			tmpC3BalanceCustSuppl_CustomerSupplier.ForeignTableAlias = "C3BalanceCustSuppl";
			tmpC3BalanceCustSuppl_CustomerSupplier.RelationType = RelationsType.Reference;
			// DBName and SubstituteStatement are computed by passing the configured descriptor to
			// base helpers. Moving these two lines earlier would hand the helpers a descriptor
			// without alias, business name or relation type.
			tmpC3BalanceCustSuppl_CustomerSupplier.DBName = GetExternalTableDBName(tmpC3BalanceCustSuppl_CustomerSupplier);
			tmpC3BalanceCustSuppl_CustomerSupplier.SubstituteStatement = GetExternalTableSubstituteStatement(tmpC3BalanceCustSuppl_CustomerSupplier);
			// Added to the master table before its binds and field are created.
			tmpC3BalanceCustSuppl.AddExternalTable(tmpC3BalanceCustSuppl_CustomerSupplier);
			// Five binds tie the lookup to master columns by name: company, year, source
			// application, customer/supplier type and customer/supplier code. LocationCode is not
			// bound, so location plays no part in these binds. Each bind's value comes from
			// GetExternalField for the same column name.
			tmpC3BalanceCustSuppl_CustomerSupplier.ExternalBinds.Add("CompanyCode", GetExternalField(tmpC3BalanceCustSuppl_CustomerSupplier, "CompanyCode"));
			tmpC3BalanceCustSuppl_CustomerSupplier.ExternalBinds.Add("VATYear", GetExternalField(tmpC3BalanceCustSuppl_CustomerSupplier, "VATYear"));
			tmpC3BalanceCustSuppl_CustomerSupplier.ExternalBinds.Add("SourceApplType", GetExternalField(tmpC3BalanceCustSuppl_CustomerSupplier, "SourceApplType"));
			tmpC3BalanceCustSuppl_CustomerSupplier.ExternalBinds.Add("CustSupplType", GetExternalField(tmpC3BalanceCustSuppl_CustomerSupplier, "CustSupplType"));
			tmpC3BalanceCustSuppl_CustomerSupplier.ExternalBinds.Add("CustSupplCode", GetExternalField(tmpC3BalanceCustSuppl_CustomerSupplier, "CustSupplCode"));
			// CompanyName is the only field exposed from the external table; it is created by name
			// and then added to the external table.
			_C3BalanceCustSuppl_CustomerSupplier_CompanyName = CreateExternalField(tmpC3BalanceCustSuppl_CustomerSupplier, "CompanyName");
			tmpC3BalanceCustSuppl_CustomerSupplier.AddField(_C3BalanceCustSuppl_CustomerSupplier_CompanyName);
		}
		#endregion
    		#region	Relation entity definition
		/// <summary>
		/// Declares the single master-to-rows relation. It refers to both tables by alias, so
		/// MasterEntitiesDefinition and PrimaryEntitiesDefinition must both have added them.
		/// </summary>
		override protected void RelationEntitiesDefinition() {
			// keys holds column names on the master side and foreignKeys the matching names on the
			// rows side; the two arrays pair up by position.
			string[] keys;
			string[] foreignKeys;
			// Relation for table C3BalanceCustSuppl
			keys = new string[]{"CompanyCode", "VATYear", "LocationCode", "SourceApplType", "CustSupplType", "CustSupplCode"};
			// Both arrays list the same six names in the same order. Reordering one without the
			// other would pair, for example, CompanyCode on the master with VATYear on the rows.
			foreignKeys = new string[]{"CompanyCode", "VATYear", "LocationCode", "SourceApplType", "CustSupplType", "CustSupplCode"};
			// The first alias is the master table and the second the rows table, matching the
			// order of keys and foreignKeys.
			IRelationDescriptorView rel = CreateRelation("C3BalanceCustSuppl", "C3BalanceCustSupplRows", keys, foreignKeys);
			rel.Description = "C3BalanceCustSuppl_C3BalanceCustSupplRows";
			// Reference is the same relation type given to the CustomerSupplier lookup.
			rel.Type = RelationsType.Reference;
			// The relation is fully configured before being added to the entity.
			AddRelation(rel);
		}
		#endregion
  }
}
