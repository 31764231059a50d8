/*
 * Describes to the entity framework one VAT balance record per customer or supplier. It has a
 * master table, a child table of amounts per VAT code and a child table of document counts per
 * accounting reason. Each public descriptor property calls InternalMakeDefinition for a definition
 * stage, then returns the backing field that a protected override fills. MasterEntitiesDefinition
 * and PrimaryEntitiesDefinition create and register the three tables with their columns.
 * ExternalEntitiesDefinition then finds those tables by alias and attaches five lookup tables that
 * supply display names. RelationEntitiesDefinition ties both child tables to the master through
 * the same six key columns.
 */
using System;

namespace BelriVel.eFiscali.SupplyVATOperations.ED
{   
    /// <summary>
    /// Marked Serializable, so .NET serializers that honour the attribute walk every instance field
    /// below, including each descriptor the definition overrides have assigned. A descriptor object
    /// whose type isn't serializable would make serialization fail at run time rather than at build
    /// time.
    /// </summary>
    [Serializable]
	public class VATBalanceCustSupplED : BelriVel.Framework.BaseBusiness.EntityDefinition
	{
        #region Tables
                /// <summary>
                /// Backing field for the master table descriptor. Like every field in this class it
                /// holds null until the override that assigns it has run, which is why callers go
                /// through the public property rather than reading the field.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.ITableDescriptorView _VATAttachmentBalanceCustSuppl;
                   
        /// <summary>
        /// Every public descriptor property in this class follows this shape: ask the base class
        /// for a definition stage, then return the field. Whatever InternalMakeDefinition does, the
        /// returned reference is only non-null once the override that assigns the field has run.
        /// </summary>
        public BelriVel.Framework.BusinessDescriptors.ITableDescriptorView VATAttachmentBalanceCustSuppl 
        { 
            get 
            { 
                // MasterEntities is the stage handled by MasterEntitiesDefinition, the only method
                // that assigns this field.
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterEntities); 
                return _VATAttachmentBalanceCustSuppl;
            }
        }
                /// <summary>
                /// Descriptor for the child table of amounts per VAT code and row type. It is
                /// assigned in PrimaryEntitiesDefinition and linked to the master by the first
                /// relation in RelationEntitiesDefinition, with relation type Full.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.ITableDescriptorView _VATAttachmentBalanceCustSupplVATRows;
                   
        public BelriVel.Framework.BusinessDescriptors.ITableDescriptorView VATAttachmentBalanceCustSupplVATRows 
        { 
            get 
            { 
                // Both child tables are requested through PrimaryEntities, because a single
                // override builds the two of them one after the other.
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplVATRows;
            }
        }
                /// <summary>
                /// Descriptor for the child table of document counts per accounting reason. It is
                /// built in PrimaryEntitiesDefinition after the VAT rows table is complete, and the
                /// master links to it with a relation of type Select.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.ITableDescriptorView _VATAttachmentBalanceCustSupplRsnRows;
                   
        public BelriVel.Framework.BusinessDescriptors.ITableDescriptorView VATAttachmentBalanceCustSupplRsnRows 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplRsnRows;
            }
        }
                /// <summary>
                /// External lookup hung on the master table. It binds CompanyCode, LocationCode and
                /// VATYear and contributes the LocationName display field. It is assigned only in
                /// ExternalEntitiesDefinition.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView _VATAttachmentBalanceCustSuppl_Location;
                   
        public BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView VATAttachmentBalanceCustSuppl_Location 
        { 
            get 
            { 
                // ExternalEntities is the stage handled by ExternalEntitiesDefinition, which
                // builds all five lookup descriptors exposed in this region.
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.ExternalEntities); 
                return _VATAttachmentBalanceCustSuppl_Location;
            }
        }
                /// <summary>
                /// Company lookup on the master table. It is bound by CompanyCode and VATYear alone
                /// and contributes CompanyName.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView _VATAttachmentBalanceCustSuppl_Company;
                   
        public BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView VATAttachmentBalanceCustSuppl_Company 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.ExternalEntities); 
                return _VATAttachmentBalanceCustSuppl_Company;
            }
        }
                /// <summary>
                /// Customer/supplier lookup on the master table. It binds five of the six master
                /// key columns, every one but LocationCode, and contributes a field also called
                /// CompanyName.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView _VATAttachmentBalanceCustSuppl_CustomerSupplier;
                   
        public BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView VATAttachmentBalanceCustSuppl_CustomerSupplier 
        { 
            get 
            { 
                // The same ExternalEntities stage serves all three master lookups; their order of
                // creation in ExternalEntitiesDefinition is Location, Company, CustomerSupplier.
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.ExternalEntities); 
                return _VATAttachmentBalanceCustSuppl_CustomerSupplier;
            }
        }
                /// <summary>
                /// Lookup attached to the VAT rows table rather than to the master. Its Alias is
                /// VATCode, but its LocalAlias, and so this member's name, use VATCodeCode.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView _VATAttachmentBalanceCustSupplVATRows_VATCodeCode;
                   
        public BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView VATAttachmentBalanceCustSupplVATRows_VATCodeCode 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.ExternalEntities); 
                return _VATAttachmentBalanceCustSupplVATRows_VATCodeCode;
            }
        }
                /// <summary>
                /// Accounting reason lookup attached to the reason rows table. It is bound by
                /// VATYear, SourceApplType, CompanyGroupCode, ModelCode and ReasonCode and
                /// contributes ReasonName.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView _VATAttachmentBalanceCustSupplRsnRows_AccountingRsn;
                   
        public BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView VATAttachmentBalanceCustSupplRsnRows_AccountingRsn 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.ExternalEntities); 
                return _VATAttachmentBalanceCustSupplRsnRows_AccountingRsn;
            }
        }
        #endregion
    	
        #region Fields
                /// <summary>
                /// Master CompanyCode column, one of the six keys. All three tables declare a
                /// CompanyCode column under this alias as a non-nullable alphanumeric string of
                /// length 10, and both relations match the tables on it by that alias.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _VATAttachmentBalanceCustSuppl_CompanyCode;
                   
        public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATAttachmentBalanceCustSuppl_CompanyCode 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterEntities); 
                return _VATAttachmentBalanceCustSuppl_CompanyCode;
            }
        }
                /// <summary>
                /// Customer/supplier code, a master key column. It is declared with length 13 in
                /// all three tables, so a 14-character code exceeds the declared length everywhere
                /// it appears.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _VATAttachmentBalanceCustSuppl_CustSupplCode;
                   
        public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATAttachmentBalanceCustSuppl_CustSupplCode 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterEntities); 
                return _VATAttachmentBalanceCustSuppl_CustSupplCode;
            }
        }
                /// <summary>
                /// Location key column of length 10. Besides being part of the master key, it is
                /// the one master key column that only the Location lookup binds.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _VATAttachmentBalanceCustSuppl_LocationCode;
                   
        public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATAttachmentBalanceCustSuppl_LocationCode 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterEntities); 
                return _VATAttachmentBalanceCustSuppl_LocationCode;
            }
        }
                /// <summary>
                /// Creation timestamp of a master row. It is nullable and not a key, and besides
                /// being a column it is assigned to the table's MadeDate property.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _VATAttachmentBalanceCustSuppl_MadeDate;
                   
        public BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor VATAttachmentBalanceCustSuppl_MadeDate 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterEntities); 
                return _VATAttachmentBalanceCustSuppl_MadeDate;
            }
        }
                /// <summary>
                /// Creation user of a master row, declared as an Int column. The reason rows table
                /// uses the same type, while the VAT rows table declares its MadeUser as a
                /// 20-character string.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATAttachmentBalanceCustSuppl_MadeUser;
                   
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATAttachmentBalanceCustSuppl_MadeUser 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterEntities); 
                return _VATAttachmentBalanceCustSuppl_MadeUser;
            }
        }
                /// <summary>
                /// Nullable modification date, registered on the master table as its UpdateDate in
                /// addition to being an ordinary column.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _VATAttachmentBalanceCustSuppl_UpdateDate;
                   
        public BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor VATAttachmentBalanceCustSuppl_UpdateDate 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterEntities); 
                return _VATAttachmentBalanceCustSuppl_UpdateDate;
            }
        }
                /// <summary>
                /// Modification user, an Int column of ten digits registered as the master table's
                /// UpdateUser.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATAttachmentBalanceCustSuppl_UpdateUser;
                   
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATAttachmentBalanceCustSuppl_UpdateUser 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterEntities); 
                return _VATAttachmentBalanceCustSuppl_UpdateUser;
            }
        }
                /// <summary>
                /// Master year key. It is an Int of at most four digits, and every one of the five
                /// lookups binds a VATYear, so it is part of every external match.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATAttachmentBalanceCustSuppl_VATYear;
                   
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATAttachmentBalanceCustSuppl_VATYear 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterEntities); 
                return _VATAttachmentBalanceCustSuppl_VATYear;
            }
        }
                /// <summary>
                /// Enumerated key naming the source application. Its enum type and default value,
                /// eFiscali_05, are declared identically on all three tables.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor _VATAttachmentBalanceCustSuppl_SourceApplType;
                   
        public BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor VATAttachmentBalanceCustSuppl_SourceApplType 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterEntities); 
                return _VATAttachmentBalanceCustSuppl_SourceApplType;
            }
        }
                /// <summary>
                /// Enumerated customer/supplier indicator, part of the master key. G_Cliente is its
                /// default value in all three tables.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor _VATAttachmentBalanceCustSuppl_CustSupplType;
                   
        public BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor VATAttachmentBalanceCustSuppl_CustSupplType 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterEntities); 
                return _VATAttachmentBalanceCustSuppl_CustSupplType;
            }
        }
                /// <summary>
                /// Time-stamp column of the master, set as the table's TimeStampField. It carries
                /// no labels and no key flag.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor _VATAttachmentBalanceCustSuppl_Version;
                   
        public BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor VATAttachmentBalanceCustSuppl_Version 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterEntities); 
                return _VATAttachmentBalanceCustSuppl_Version;
            }
        }
                /// <summary>
                /// Row type of a VAT row. It is a key column of the child but is absent from the
                /// relation field lists, so one master record can own several VAT rows that differ
                /// only by row type.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor _VATAttachmentBalanceCustSupplVATRows_RowType;
                   
        public BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor VATAttachmentBalanceCustSupplVATRows_RowType 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplVATRows_RowType;
            }
        }
                /// <summary>
                /// VAT code of a VAT row, a five-character alphanumeric key. Together with RowType
                /// and CompanyGroupCode it separates the VAT rows that share one master key.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _VATAttachmentBalanceCustSupplVATRows_VATCode;
                   
        public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATAttachmentBalanceCustSupplVATRows_VATCode 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplVATRows_VATCode;
            }
        }
                /// <summary>
                /// Child copy of the master CompanyCode, with the same alias and length so the
                /// relation can pair the two by name.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _VATAttachmentBalanceCustSupplVATRows_CompanyCode;
                   
        public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATAttachmentBalanceCustSupplVATRows_CompanyCode 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplVATRows_CompanyCode;
            }
        }
                /// <summary>
                /// Company group code, a key of length 80 in both child tables. The master has no
                /// such column, so the relations can't use it, but the VAT code and accounting
                /// reason lookups bind it.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _VATAttachmentBalanceCustSupplVATRows_CompanyGroupCode;
                   
        public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATAttachmentBalanceCustSupplVATRows_CompanyGroupCode 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplVATRows_CompanyGroupCode;
            }
        }
                /// <summary>
                /// Child copy of the customer/supplier code, also 13 characters long. It is the
                /// second of the six relation columns.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _VATAttachmentBalanceCustSupplVATRows_CustSupplCode;
                   
        public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATAttachmentBalanceCustSupplVATRows_CustSupplCode 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplVATRows_CustSupplCode;
            }
        }
                /// <summary>
                /// Child copy of the customer/supplier type, using the same enum and default as the
                /// master column it pairs with.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor _VATAttachmentBalanceCustSupplVATRows_CustSupplType;
                   
        public BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor VATAttachmentBalanceCustSupplVATRows_CustSupplType 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplVATRows_CustSupplType;
            }
        }
                /// <summary>
                /// Child copy of the location code, 10 characters and a key like its master
                /// counterpart.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _VATAttachmentBalanceCustSupplVATRows_LocationCode;
                   
        public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATAttachmentBalanceCustSupplVATRows_LocationCode 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplVATRows_LocationCode;
            }
        }
                /// <summary>
                /// Creation date of a VAT row, assigned to the table's MadeDate slot as in the
                /// master.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _VATAttachmentBalanceCustSupplVATRows_MadeDate;
                   
        public BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor VATAttachmentBalanceCustSupplVATRows_MadeDate 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplVATRows_MadeDate;
            }
        }
                /// <summary>
                /// Creation user of a VAT row. Here it is a 20-character alphanumeric string, where
                /// the other two tables use an Int column for the same alias.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _VATAttachmentBalanceCustSupplVATRows_MadeUser;
                   
        public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATAttachmentBalanceCustSupplVATRows_MadeUser 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplVATRows_MadeUser;
            }
        }
                /// <summary>
                /// Child copy of SourceApplType, one of the six columns the relation matches on.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor _VATAttachmentBalanceCustSupplVATRows_SourceApplType;
                   
        public BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor VATAttachmentBalanceCustSupplVATRows_SourceApplType 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplVATRows_SourceApplType;
            }
        }
                /// <summary>
                /// Nullable modification date of a VAT row, registered as the table's UpdateDate.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _VATAttachmentBalanceCustSupplVATRows_UpdateDate;
                   
        public BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor VATAttachmentBalanceCustSupplVATRows_UpdateDate 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplVATRows_UpdateDate;
            }
        }
                /// <summary>
                /// Modification user of a VAT row, an Int column of ten digits registered as the
                /// table's UpdateUser.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATAttachmentBalanceCustSupplVATRows_UpdateUser;
                   
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATAttachmentBalanceCustSupplVATRows_UpdateUser 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplVATRows_UpdateUser;
            }
        }
                /// <summary>
                /// Child copy of VATYear, a four-digit Int key that also feeds the VAT code lookup.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATAttachmentBalanceCustSupplVATRows_VATYear;
                   
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATAttachmentBalanceCustSupplVATRows_VATYear 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplVATRows_VATYear;
            }
        }
                /// <summary>
                /// Manually entered VAT amount. It is a non-nullable decimal with a zero default
                /// and both signs allowed.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATAttachmentBalanceCustSupplVATRows_ManualVATAmount;
                   
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATAttachmentBalanceCustSupplVATRows_ManualVATAmount 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplVATRows_ManualVATAmount;
            }
        }
                /// <summary>
                /// Manually entered taxable amount, configured exactly like ManualVATAmount.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATAttachmentBalanceCustSupplVATRows_ManualVATTaxable;
                   
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATAttachmentBalanceCustSupplVATRows_ManualVATTaxable 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplVATRows_ManualVATTaxable;
            }
        }
                /// <summary>
                /// Imported VAT amount, kept in its own column beside the manual one with identical
                /// numeric settings.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATAttachmentBalanceCustSupplVATRows_ImportedVATAmount;
                   
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATAttachmentBalanceCustSupplVATRows_ImportedVATAmount 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplVATRows_ImportedVATAmount;
            }
        }
                /// <summary>
                /// Imported taxable amount, the fourth of the stored decimal amount columns on a
                /// VAT row.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATAttachmentBalanceCustSupplVATRows_ImportedVATTaxable;
                   
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATAttachmentBalanceCustSupplVATRows_ImportedVATTaxable 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplVATRows_ImportedVATTaxable;
            }
        }
                /// <summary>
                /// Total taxable amount. It has an empty DBName and is flagged unbound, so no
                /// column name exists for it; nothing in this class computes its value.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATAttachmentBalanceCustSupplVATRows_VatTaxableSummery;
                   
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATAttachmentBalanceCustSupplVATRows_VatTaxableSummery 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplVATRows_VatTaxableSummery;
            }
        }
                /// <summary>
                /// Total VAT amount, declared like VatTaxableSummery with no database column name
                /// and the unbound flag.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATAttachmentBalanceCustSupplVATRows_VatAmountSummery;
                   
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATAttachmentBalanceCustSupplVATRows_VatAmountSummery 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplVATRows_VatAmountSummery;
            }
        }
                BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor _VATAttachmentBalanceCustSupplVATRows_Version;
                   
        public BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor VATAttachmentBalanceCustSupplVATRows_Version 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplVATRows_Version;
            }
        }
                /// <summary>
                /// Reason rows copy of CompanyCode, part of the six relation columns shared with
                /// the master.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _VATAttachmentBalanceCustSupplRsnRows_CompanyCode;
                   
        public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATAttachmentBalanceCustSupplRsnRows_CompanyCode 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplRsnRows_CompanyCode;
            }
        }
                /// <summary>
                /// Reason rows copy of the customer/supplier code, 13 characters as in the other
                /// two tables.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _VATAttachmentBalanceCustSupplRsnRows_CustSupplCode;
                   
        public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATAttachmentBalanceCustSupplRsnRows_CustSupplCode 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplRsnRows_CustSupplCode;
            }
        }
                /// <summary>
                /// Company group code on the reason rows, a key of length 80 that the accounting
                /// reason lookup binds.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _VATAttachmentBalanceCustSupplRsnRows_CompanyGroupCode;
                   
        public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATAttachmentBalanceCustSupplRsnRows_CompanyGroupCode 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplRsnRows_CompanyGroupCode;
            }
        }
                /// <summary>
                /// Reason rows copy of the customer/supplier type, with the master's enum and
                /// default.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor _VATAttachmentBalanceCustSupplRsnRows_CustSupplType;
                   
        public BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor VATAttachmentBalanceCustSupplRsnRows_CustSupplType 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplRsnRows_CustSupplType;
            }
        }
                /// <summary>
                /// Imported document count. It is a non-nullable Int whose default is parsed from
                /// zero.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATAttachmentBalanceCustSupplRsnRows_ImportedNumber;
                   
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATAttachmentBalanceCustSupplRsnRows_ImportedNumber 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplRsnRows_ImportedNumber;
            }
        }
                /// <summary>
                /// Reason rows copy of the location code, one of the six relation columns.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _VATAttachmentBalanceCustSupplRsnRows_LocationCode;
                   
        public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATAttachmentBalanceCustSupplRsnRows_LocationCode 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplRsnRows_LocationCode;
            }
        }
                /// <summary>
                /// Creation date of a reason row, registered as the table's MadeDate.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _VATAttachmentBalanceCustSupplRsnRows_MadeDate;
                   
        public BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor VATAttachmentBalanceCustSupplRsnRows_MadeDate 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplRsnRows_MadeDate;
            }
        }
                /// <summary>
                /// Creation user of a reason row, an Int column like the master's.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATAttachmentBalanceCustSupplRsnRows_MadeUser;
                   
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATAttachmentBalanceCustSupplRsnRows_MadeUser 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplRsnRows_MadeUser;
            }
        }
                /// <summary>
                /// Manually entered document count, an Int with the same settings as
                /// ImportedNumber.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATAttachmentBalanceCustSupplRsnRows_ManualNumber;
                   
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATAttachmentBalanceCustSupplRsnRows_ManualNumber 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplRsnRows_ManualNumber;
            }
        }
                /// <summary>
                /// Chart-of-accounts model code, a 10-character key that exists only in the reason
                /// rows table. The accounting reason lookup binds it.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _VATAttachmentBalanceCustSupplRsnRows_ModelCode;
                   
        public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATAttachmentBalanceCustSupplRsnRows_ModelCode 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplRsnRows_ModelCode;
            }
        }
                /// <summary>
                /// Accounting reason code, a five-character key that the accounting reason lookup
                /// binds alongside ModelCode.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _VATAttachmentBalanceCustSupplRsnRows_ReasonCode;
                   
        public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATAttachmentBalanceCustSupplRsnRows_ReasonCode 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplRsnRows_ReasonCode;
            }
        }
                /// <summary>
                /// Row type of a reason row. It uses the same enum and default as the VAT rows'
                /// RowType and, like it, is a key column left out of the relation.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor _VATAttachmentBalanceCustSupplRsnRows_RowType;
                   
        public BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor VATAttachmentBalanceCustSupplRsnRows_RowType 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplRsnRows_RowType;
            }
        }
                /// <summary>
                /// Reason rows copy of SourceApplType, matched against the master by the second
                /// relation.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor _VATAttachmentBalanceCustSupplRsnRows_SourceApplType;
                   
        public BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor VATAttachmentBalanceCustSupplRsnRows_SourceApplType 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplRsnRows_SourceApplType;
            }
        }
                /// <summary>
                /// Nullable modification date of a reason row, registered as the table's
                /// UpdateDate.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _VATAttachmentBalanceCustSupplRsnRows_UpdateDate;
                   
        public BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor VATAttachmentBalanceCustSupplRsnRows_UpdateDate 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplRsnRows_UpdateDate;
            }
        }
                /// <summary>
                /// Modification user of a reason row, registered as the table's UpdateUser.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATAttachmentBalanceCustSupplRsnRows_UpdateUser;
                   
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATAttachmentBalanceCustSupplRsnRows_UpdateUser 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplRsnRows_UpdateUser;
            }
        }
                /// <summary>
                /// Year key of a reason row. It is the only VATYear in this class limited to
                /// positive signs and given an explicit default.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATAttachmentBalanceCustSupplRsnRows_VATYear;
                   
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATAttachmentBalanceCustSupplRsnRows_VATYear 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplRsnRows_VATYear;
            }
        }
                /// <summary>
                /// Total document count. It is unbound with an empty DBName, like the two summary
                /// amounts of the VAT rows, and nothing here fills it.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATAttachmentBalanceCustSupplRsnRows_TotalDocumentsNumber;
                   
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATAttachmentBalanceCustSupplRsnRows_TotalDocumentsNumber 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplRsnRows_TotalDocumentsNumber;
            }
        }
                /// <summary>
                /// Time-stamp column of the reason rows, registered as that table's TimeStampField.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor _VATAttachmentBalanceCustSupplRsnRows_Version;
                   
        public BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor VATAttachmentBalanceCustSupplRsnRows_Version 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplRsnRows_Version;
            }
        }
                /// <summary>
                /// Display field read from the Location lookup. It is a GenericFieldDescriptor made
                /// by CreateExternalField, so this class sets none of its type, length or labels.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _VATAttachmentBalanceCustSuppl_Location_LocationName;
                   
        public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor VATAttachmentBalanceCustSuppl_Location_LocationName 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterEntities); 
                return _VATAttachmentBalanceCustSuppl_Location_LocationName;
            }
        }
                /// <summary>
                /// CompanyName taken from the Company lookup, created by name through
                /// CreateExternalField.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _VATAttachmentBalanceCustSuppl_Company_CompanyName;
                   
        public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor VATAttachmentBalanceCustSuppl_Company_CompanyName 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterEntities); 
                return _VATAttachmentBalanceCustSuppl_Company_CompanyName;
            }
        }
                /// <summary>
                /// CompanyName taken from the customer/supplier lookup. It shares the field name
                /// with the Company lookup's field and is told apart only by its external table and
                /// this member.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _VATAttachmentBalanceCustSuppl_CustomerSupplier_CompanyName;
                   
        public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor VATAttachmentBalanceCustSuppl_CustomerSupplier_CompanyName 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterEntities); 
                return _VATAttachmentBalanceCustSuppl_CustomerSupplier_CompanyName;
            }
        }
                /// <summary>
                /// VATName taken from the VAT code lookup on the VAT rows table.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _VATAttachmentBalanceCustSupplVATRows_VATCodeCode_VATName;
                   
        public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor VATAttachmentBalanceCustSupplVATRows_VATCodeCode_VATName 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplVATRows_VATCodeCode_VATName;
            }
        }
                /// <summary>
                /// ReasonName taken from the accounting reason lookup on the reason rows table; it
                /// is the last descriptor the external stage creates.
                /// </summary>
                BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _VATAttachmentBalanceCustSupplRsnRows_AccountingRsn_ReasonName;
                   
        public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor VATAttachmentBalanceCustSupplRsnRows_AccountingRsn_ReasonName 
        { 
            get 
            { 
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryEntities); 
                return _VATAttachmentBalanceCustSupplRsnRows_AccountingRsn_ReasonName;
            }
        }
        #endregion
    	
    
        #region Constructor
		/// <summary>
		/// Passes the connection and InfoSystem straight to the base constructor and then sets only
		/// naming metadata. No table, field, lookup or relation is built here; that happens in the
		/// definition overrides below.
		/// </summary>
		public VATBalanceCustSupplED(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem): base(connection, infoSystem)
		{
			// BaseName and BaseNamespace carry the short entity name and its namespace. The full
			// names below combine them with the ED, BS and DL sub-namespaces and a suffix, e.g.
			// BaseName plus BS gives VATBalanceCustSupplBS.
			BaseName = "VATBalanceCustSuppl";
			BaseNamespace = "BelriVel.eFiscali.SupplyVATOperations";

			// EntityName is this class's own full name, written as text. Like the business and
			// data-layer names beside it, it won't follow a rename of the type it names.
			EntityName = "BelriVel.eFiscali.SupplyVATOperations.ED.VATBalanceCustSupplED";
			BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.VATBalanceCustSupplBS";
			DataLayerName = "BelriVel.eFiscali.SupplyVATOperations.DL.VATBalanceCustSupplDL";
			  
			// DataSetName points into the DL namespace like DataLayerName, while
			// TechnicalObjectsNamespace points to an Objects namespace under the same base
			// namespace.
			DataSetName = "BelriVel.eFiscali.SupplyVATOperations.DL.VATBalanceCustSupplDataSet";
			TechnicalObjectsNamespace = "BelriVel.eFiscali.SupplyVATOperations.Objects";

			// Description repeats BaseName, and StaticData is set to false explicitly rather than
			// left to the base class.
			this.Description = "VATBalanceCustSuppl";
            this.StaticData = false;
		}
        #endregion

        #region Methods
        /// <summary>
        /// Builds the master table. It creates the table, registers it with AddTable, then for each
        /// column creates the descriptor from the table, sets names, labels, nullability, key flag
        /// and type details, and adds it. The six columns flagged KeyField here are the six names
        /// listed in RelationEntitiesDefinition, so a key change here has to be mirrored there and
        /// in both child tables.
        /// </summary>
        protected override void  MasterEntitiesDefinition()
		{
		// CreateTable comes from the base class. The descriptor gets the same string as Alias and
		// DBName, and ExternalEntitiesDefinition and RelationEntitiesDefinition use that string to
		// find the table again.
		_VATAttachmentBalanceCustSuppl = CreateTable();
		_VATAttachmentBalanceCustSuppl.Alias = "VATAttachmentBalanceCustSuppl";
		_VATAttachmentBalanceCustSuppl.DBName = "VATAttachmentBalanceCustSuppl";
		_VATAttachmentBalanceCustSuppl.Description = "Saldi Cli/For per codice IVA";

		// The table is registered before it has any column. Every column afterwards goes in
		// through the table descriptor's own AddField rather than through the base class.
		base.AddTable(_VATAttachmentBalanceCustSuppl);
            				// Each column descriptor is created by the table it belongs to and is
            				// also kept in its backing field, so the public property can return it
            				// later.
            				_VATAttachmentBalanceCustSuppl_CompanyCode = _VATAttachmentBalanceCustSuppl.CreateStringField();
				_VATAttachmentBalanceCustSuppl_CompanyCode.Alias = "CompanyCode";
				_VATAttachmentBalanceCustSuppl_CompanyCode.DBName = "CompanyCode";
				_VATAttachmentBalanceCustSuppl_CompanyCode.LabelDescription = "Codice azienda";
				_VATAttachmentBalanceCustSuppl_CompanyCode.StatusBarDescription = "Codice azienda";
				_VATAttachmentBalanceCustSuppl_CompanyCode.ToolTipDescription = "Codice azienda";
				_VATAttachmentBalanceCustSuppl_CompanyCode.Nullable = false;
				// Every column in this class flagged KeyField is also declared Nullable false; the
				// key columns here follow that rule.
				_VATAttachmentBalanceCustSuppl_CompanyCode.KeyField = true;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSuppl_CompanyCode).Length = 10;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSuppl_CompanyCode).AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlfaNumeric;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSuppl_CompanyCode).ZeroFilled = false;
				// AddField is called only after all properties of the descriptor are set, an order
				// every column in this class keeps.
				_VATAttachmentBalanceCustSuppl.AddField(_VATAttachmentBalanceCustSuppl_CompanyCode);
            		// Customer/supplier code, the second master key, with the 13-character length
            		// repeated in both child tables.
            		_VATAttachmentBalanceCustSuppl_CustSupplCode = _VATAttachmentBalanceCustSuppl.CreateStringField();
				_VATAttachmentBalanceCustSuppl_CustSupplCode.Alias = "CustSupplCode";
				_VATAttachmentBalanceCustSuppl_CustSupplCode.DBName = "CustSupplCode";
				_VATAttachmentBalanceCustSuppl_CustSupplCode.LabelDescription = "Codice cli/for";
				_VATAttachmentBalanceCustSuppl_CustSupplCode.StatusBarDescription = "Codice cliente o fornitore";
				_VATAttachmentBalanceCustSuppl_CustSupplCode.ToolTipDescription = "Codice cliente o fornitore";
				_VATAttachmentBalanceCustSuppl_CustSupplCode.Nullable = false;
				_VATAttachmentBalanceCustSuppl_CustSupplCode.KeyField = true;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSuppl_CustSupplCode).Length = 13;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSuppl_CustSupplCode).AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlfaNumeric;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSuppl_CustSupplCode).ZeroFilled = false;
				_VATAttachmentBalanceCustSuppl.AddField(_VATAttachmentBalanceCustSuppl_CustSupplCode);
            		// Location code, the third master key, 10 characters long like CompanyCode.
            		_VATAttachmentBalanceCustSuppl_LocationCode = _VATAttachmentBalanceCustSuppl.CreateStringField();
				_VATAttachmentBalanceCustSuppl_LocationCode.Alias = "LocationCode";
				_VATAttachmentBalanceCustSuppl_LocationCode.DBName = "LocationCode";
				_VATAttachmentBalanceCustSuppl_LocationCode.LabelDescription = "Sede";
				_VATAttachmentBalanceCustSuppl_LocationCode.StatusBarDescription = "Sede";
				_VATAttachmentBalanceCustSuppl_LocationCode.ToolTipDescription = "Sede";
				_VATAttachmentBalanceCustSuppl_LocationCode.Nullable = false;
				_VATAttachmentBalanceCustSuppl_LocationCode.KeyField = true;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSuppl_LocationCode).Length = 10;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSuppl_LocationCode).AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlfaNumeric;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSuppl_LocationCode).ZeroFilled = false;
				_VATAttachmentBalanceCustSuppl.AddField(_VATAttachmentBalanceCustSuppl_LocationCode);
            		// Audit columns such as this one are declared nullable and not part of the
            		// key, unlike the six key columns above them.
            		_VATAttachmentBalanceCustSuppl_MadeDate = _VATAttachmentBalanceCustSuppl.CreateDatetimeField();
				_VATAttachmentBalanceCustSuppl_MadeDate.Alias = "MadeDate";
				_VATAttachmentBalanceCustSuppl_MadeDate.DBName = "MadeDate";
				_VATAttachmentBalanceCustSuppl_MadeDate.LabelDescription = "Data di creazione";
				_VATAttachmentBalanceCustSuppl_MadeDate.StatusBarDescription = "Data di creazione";
				_VATAttachmentBalanceCustSuppl_MadeDate.ToolTipDescription = "Data di creazione";
				// The three DescriptionID properties are set to null explicitly here, while the
				// string key columns above leave them untouched; the literal texts above are the
				// only descriptions given.
				_VATAttachmentBalanceCustSuppl_MadeDate.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSuppl_MadeDate.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSuppl_MadeDate.TooltipDescriptionID = null;
				_VATAttachmentBalanceCustSuppl_MadeDate.Nullable = true;
				_VATAttachmentBalanceCustSuppl_MadeDate.KeyField = false;
				_VATAttachmentBalanceCustSuppl_MadeDate.UnboundField = false;
				_VATAttachmentBalanceCustSuppl.AddField(_VATAttachmentBalanceCustSuppl_MadeDate);
				// Besides being an ordinary column, the descriptor is assigned to the table's
				// MadeDate property. MadeUser, UpdateDate and UpdateUser are assigned the same way
				// below, and Version goes to TimeStampField.
				_VATAttachmentBalanceCustSuppl.MadeDate = _VATAttachmentBalanceCustSuppl_MadeDate;
            		// Int with PrecisionDigits 10 and no decimals. Ten digits is exactly the width
            		// of the largest Int32 value, 2147483647, so every int fits the declared
            		// precision.
            		_VATAttachmentBalanceCustSuppl_MadeUser = _VATAttachmentBalanceCustSuppl.CreateNumericField();
				_VATAttachmentBalanceCustSuppl_MadeUser.Alias = "MadeUser";
				_VATAttachmentBalanceCustSuppl_MadeUser.DBName = "MadeUser";
				_VATAttachmentBalanceCustSuppl_MadeUser.LabelDescription = "Utente di creazione";
				_VATAttachmentBalanceCustSuppl_MadeUser.StatusBarDescription = "Utente di creazione";
				_VATAttachmentBalanceCustSuppl_MadeUser.ToolTipDescription = "Utente di creazione";
				_VATAttachmentBalanceCustSuppl_MadeUser.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSuppl_MadeUser.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSuppl_MadeUser.TooltipDescriptionID = null;
				_VATAttachmentBalanceCustSuppl_MadeUser.Nullable = true;
				_VATAttachmentBalanceCustSuppl_MadeUser.KeyField = false;
				_VATAttachmentBalanceCustSuppl_MadeUser.UnboundField = false;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSuppl_MadeUser).Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.Int;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSuppl_MadeUser).AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSuppl_MadeUser).Rounding = BelriVel.Framework.BaseTypes.Roundings.None;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSuppl_MadeUser).PrecisionDigits = 10;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSuppl_MadeUser).DecimalDigits = 0;
				_VATAttachmentBalanceCustSuppl.AddField(_VATAttachmentBalanceCustSuppl_MadeUser);
				// Second of the four audit slots on the master table, set right after the column
				// is added.
				_VATAttachmentBalanceCustSuppl.MadeUser = _VATAttachmentBalanceCustSuppl_MadeUser;
            		// Modification date, configured like MadeDate and assigned to the table's
            		// UpdateDate slot after it is added.
            		_VATAttachmentBalanceCustSuppl_UpdateDate = _VATAttachmentBalanceCustSuppl.CreateDatetimeField();
				_VATAttachmentBalanceCustSuppl_UpdateDate.Alias = "UpdateDate";
				_VATAttachmentBalanceCustSuppl_UpdateDate.DBName = "UpdateDate";
				_VATAttachmentBalanceCustSuppl_UpdateDate.LabelDescription = "Data di modifica";
				_VATAttachmentBalanceCustSuppl_UpdateDate.StatusBarDescription = "Data di modifica";
				_VATAttachmentBalanceCustSuppl_UpdateDate.ToolTipDescription = "Data di modifica";
				_VATAttachmentBalanceCustSuppl_UpdateDate.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSuppl_UpdateDate.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSuppl_UpdateDate.TooltipDescriptionID = null;
				_VATAttachmentBalanceCustSuppl_UpdateDate.Nullable = true;
				_VATAttachmentBalanceCustSuppl_UpdateDate.KeyField = false;
				_VATAttachmentBalanceCustSuppl_UpdateDate.UnboundField = false;
				_VATAttachmentBalanceCustSuppl.AddField(_VATAttachmentBalanceCustSuppl_UpdateDate);
				// Third audit slot of the master table.
				_VATAttachmentBalanceCustSuppl.UpdateDate = _VATAttachmentBalanceCustSuppl_UpdateDate;
            		// Modification user, an Int of ten digits configured exactly like MadeUser.
            		_VATAttachmentBalanceCustSuppl_UpdateUser = _VATAttachmentBalanceCustSuppl.CreateNumericField();
				_VATAttachmentBalanceCustSuppl_UpdateUser.Alias = "UpdateUser";
				_VATAttachmentBalanceCustSuppl_UpdateUser.DBName = "UpdateUser";
				_VATAttachmentBalanceCustSuppl_UpdateUser.LabelDescription = "Utente di modifica";
				_VATAttachmentBalanceCustSuppl_UpdateUser.StatusBarDescription = "Utente di modifica";
				_VATAttachmentBalanceCustSuppl_UpdateUser.ToolTipDescription = "Utente di modifica";
				_VATAttachmentBalanceCustSuppl_UpdateUser.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSuppl_UpdateUser.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSuppl_UpdateUser.TooltipDescriptionID = null;
				_VATAttachmentBalanceCustSuppl_UpdateUser.Nullable = true;
				_VATAttachmentBalanceCustSuppl_UpdateUser.KeyField = false;
				_VATAttachmentBalanceCustSuppl_UpdateUser.UnboundField = false;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSuppl_UpdateUser).Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.Int;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSuppl_UpdateUser).AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSuppl_UpdateUser).Rounding = BelriVel.Framework.BaseTypes.Roundings.None;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSuppl_UpdateUser).PrecisionDigits = 10;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSuppl_UpdateUser).DecimalDigits = 0;
				_VATAttachmentBalanceCustSuppl.AddField(_VATAttachmentBalanceCustSuppl_UpdateUser);
				// Fourth and last audit slot of the master table.
				_VATAttachmentBalanceCustSuppl.UpdateUser = _VATAttachmentBalanceCustSuppl_UpdateUser;
            		// Year key. With PrecisionDigits 4 and no decimals the largest value it can
            		// hold is 9999, and both signs are allowed here.
            		_VATAttachmentBalanceCustSuppl_VATYear = _VATAttachmentBalanceCustSuppl.CreateNumericField();
				_VATAttachmentBalanceCustSuppl_VATYear.Alias = "VATYear";
				_VATAttachmentBalanceCustSuppl_VATYear.DBName = "VATYear";
				_VATAttachmentBalanceCustSuppl_VATYear.LabelDescription = "Anno";
				_VATAttachmentBalanceCustSuppl_VATYear.StatusBarDescription = "Anno";
				_VATAttachmentBalanceCustSuppl_VATYear.ToolTipDescription = "Anno";
				_VATAttachmentBalanceCustSuppl_VATYear.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSuppl_VATYear.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSuppl_VATYear.TooltipDescriptionID = null;
				// Marked non-nullable and a key, the fourth of the six master key columns.
				_VATAttachmentBalanceCustSuppl_VATYear.Nullable = false;
				_VATAttachmentBalanceCustSuppl_VATYear.KeyField = true;
				_VATAttachmentBalanceCustSuppl_VATYear.UnboundField = false;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSuppl_VATYear).Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.Int;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSuppl_VATYear).AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSuppl_VATYear).Rounding = BelriVel.Framework.BaseTypes.Roundings.None;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSuppl_VATYear).PrecisionDigits = 4;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSuppl_VATYear).DecimalDigits = 0;
				_VATAttachmentBalanceCustSuppl.AddField(_VATAttachmentBalanceCustSuppl_VATYear);
            		// Enumerated key column. EnumeratedType names the allowed enum and
            		// DefaultValue supplies one of its members; the two child tables repeat both
            		// so the relation compares like with like.
            		_VATAttachmentBalanceCustSuppl_SourceApplType = _VATAttachmentBalanceCustSuppl.CreateEnumeratedField();
				_VATAttachmentBalanceCustSuppl_SourceApplType.Alias = "SourceApplType";
				_VATAttachmentBalanceCustSuppl_SourceApplType.DBName = "SourceApplType";
				_VATAttachmentBalanceCustSuppl_SourceApplType.LabelDescription = "Applicazione di provenienza";
				_VATAttachmentBalanceCustSuppl_SourceApplType.StatusBarDescription = "Applicazione di provenienza dati";
				_VATAttachmentBalanceCustSuppl_SourceApplType.ToolTipDescription = "Applicazione di provenienza dati";
				_VATAttachmentBalanceCustSuppl_SourceApplType.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSuppl_SourceApplType.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSuppl_SourceApplType.TooltipDescriptionID = null;
				_VATAttachmentBalanceCustSuppl_SourceApplType.Nullable = false;
				_VATAttachmentBalanceCustSuppl_SourceApplType.KeyField = true;
				_VATAttachmentBalanceCustSuppl_SourceApplType.UnboundField = false;
				// The enum type comes from the SharedObjects namespace, as does CustSupplType's,
				// while RowType in the child tables comes from the BS namespace.
				_VATAttachmentBalanceCustSuppl_SourceApplType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType);
				_VATAttachmentBalanceCustSuppl_SourceApplType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.eFiscali_05;
				_VATAttachmentBalanceCustSuppl.AddField(_VATAttachmentBalanceCustSuppl_SourceApplType);
            		// Customer/supplier type, the sixth and last master key column, declared as an
            		// enumeration.
            		_VATAttachmentBalanceCustSuppl_CustSupplType = _VATAttachmentBalanceCustSuppl.CreateEnumeratedField();
				_VATAttachmentBalanceCustSuppl_CustSupplType.Alias = "CustSupplType";
				_VATAttachmentBalanceCustSuppl_CustSupplType.DBName = "CustSupplType";
				_VATAttachmentBalanceCustSuppl_CustSupplType.LabelDescription = "Tipo cli/for";
				_VATAttachmentBalanceCustSuppl_CustSupplType.StatusBarDescription = "Indicatore cliente o fornitore";
				_VATAttachmentBalanceCustSuppl_CustSupplType.ToolTipDescription = "Indicatore cliente o fornitore";
				_VATAttachmentBalanceCustSuppl_CustSupplType.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSuppl_CustSupplType.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSuppl_CustSupplType.TooltipDescriptionID = null;
				_VATAttachmentBalanceCustSuppl_CustSupplType.Nullable = false;
				_VATAttachmentBalanceCustSuppl_CustSupplType.KeyField = true;
				_VATAttachmentBalanceCustSuppl_CustSupplType.UnboundField = false;
				_VATAttachmentBalanceCustSuppl_CustSupplType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType);
				// New master rows default to G_Cliente; the child tables give their CustSupplType
				// the same default.
				_VATAttachmentBalanceCustSuppl_CustSupplType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.G_Cliente;
				_VATAttachmentBalanceCustSuppl.AddField(_VATAttachmentBalanceCustSuppl_CustSupplType);
            		// Version is a time-stamp descriptor with no labels or type details. It is
            		// nullable and not a key.
            		_VATAttachmentBalanceCustSuppl_Version = _VATAttachmentBalanceCustSuppl.CreateTimeStampField();
				_VATAttachmentBalanceCustSuppl_Version.Alias = "Version";
				_VATAttachmentBalanceCustSuppl_Version.DBName = "Version";
				_VATAttachmentBalanceCustSuppl_Version.Nullable = true;
				_VATAttachmentBalanceCustSuppl_Version.KeyField = false;
				_VATAttachmentBalanceCustSuppl.AddField(_VATAttachmentBalanceCustSuppl_Version);
				// Set as the table's TimeStampField right after being added, the last step of
				// building the master table.
				_VATAttachmentBalanceCustSuppl.TimeStampField = _VATAttachmentBalanceCustSuppl_Version;
		}
        
        /// <summary>
        /// Builds both child tables in one pass, first VAT rows, then reason rows. Each is created,
        /// registered and filled column by column as the master is. Each child repeats the six
        /// master key columns under identical aliases and adds its own extra keys, so one master
        /// row can own many child rows.
        /// </summary>
        protected override void  PrimaryEntitiesDefinition()
		{
		// This alias string is what ExternalEntitiesDefinition indexes Tables with to attach the
		// VAT code lookup, and what RelationEntitiesDefinition names as the first child table.
		_VATAttachmentBalanceCustSupplVATRows = CreateTable();
		_VATAttachmentBalanceCustSupplVATRows.Alias = "VATAttachmentBalanceCustSupplVATRows";
		_VATAttachmentBalanceCustSupplVATRows.DBName = "VATAttachmentBalanceCustSupplVATRows";
		_VATAttachmentBalanceCustSupplVATRows.Description = "Saldi Cli/for - righe IVA";

		base.AddTable(_VATAttachmentBalanceCustSupplVATRows);
            		// RowType is a key here but is not in the relation field lists, so it
            		// separates rows under the same master record.
            		_VATAttachmentBalanceCustSupplVATRows_RowType = _VATAttachmentBalanceCustSupplVATRows.CreateEnumeratedField();
				_VATAttachmentBalanceCustSupplVATRows_RowType.Alias = "RowType";
				_VATAttachmentBalanceCustSupplVATRows_RowType.DBName = "RowType";
				_VATAttachmentBalanceCustSupplVATRows_RowType.LabelDescription = "Tipo riga";
				_VATAttachmentBalanceCustSupplVATRows_RowType.StatusBarDescription = "Tipo riga";
				_VATAttachmentBalanceCustSupplVATRows_RowType.ToolTipDescription = "Tipo riga";
				_VATAttachmentBalanceCustSupplVATRows_RowType.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_RowType.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_RowType.TooltipDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_RowType.Nullable = false;
				_VATAttachmentBalanceCustSupplVATRows_RowType.KeyField = true;
				_VATAttachmentBalanceCustSupplVATRows_RowType.UnboundField = false;
				// The enum type for RowType lives in the BS namespace, unlike SourceApplType and
				// CustSupplType, which come from SharedObjects.
				_VATAttachmentBalanceCustSupplVATRows_RowType.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.BS.RowType);
				// New VAT rows default to Anno_Corrente, and the reason rows table gives its
				// RowType the same default.
				_VATAttachmentBalanceCustSupplVATRows_RowType.DefaultValue = BelriVel.eFiscali.SupplyVATOperations.BS.RowType.Anno_Corrente;
				_VATAttachmentBalanceCustSupplVATRows.AddField(_VATAttachmentBalanceCustSupplVATRows_RowType);
            		// VAT code key, five alphanumeric characters. It is the second key column of
            		// the VAT rows that the master doesn't have.
            		_VATAttachmentBalanceCustSupplVATRows_VATCode = _VATAttachmentBalanceCustSupplVATRows.CreateStringField();
				_VATAttachmentBalanceCustSupplVATRows_VATCode.Alias = "VATCode";
				_VATAttachmentBalanceCustSupplVATRows_VATCode.DBName = "VATCode";
				_VATAttachmentBalanceCustSupplVATRows_VATCode.LabelDescription = "Codice IVA";
				_VATAttachmentBalanceCustSupplVATRows_VATCode.StatusBarDescription = "Codice IVA";
				_VATAttachmentBalanceCustSupplVATRows_VATCode.ToolTipDescription = "Codice IVA";
				_VATAttachmentBalanceCustSupplVATRows_VATCode.Nullable = false;
				_VATAttachmentBalanceCustSupplVATRows_VATCode.KeyField = true;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_VATCode).Length = 5;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_VATCode).AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlfaNumeric;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_VATCode).ZeroFilled = false;
				_VATAttachmentBalanceCustSupplVATRows.AddField(_VATAttachmentBalanceCustSupplVATRows_VATCode);
            		// CompanyCode repeated with the master's alias and length of 10, so the
            		// relation can pair it with the master column by name.
            		_VATAttachmentBalanceCustSupplVATRows_CompanyCode = _VATAttachmentBalanceCustSupplVATRows.CreateStringField();
				_VATAttachmentBalanceCustSupplVATRows_CompanyCode.Alias = "CompanyCode";
				_VATAttachmentBalanceCustSupplVATRows_CompanyCode.DBName = "CompanyCode";
				_VATAttachmentBalanceCustSupplVATRows_CompanyCode.LabelDescription = "Codice azienda";
				_VATAttachmentBalanceCustSupplVATRows_CompanyCode.StatusBarDescription = "Codice azienda";
				_VATAttachmentBalanceCustSupplVATRows_CompanyCode.ToolTipDescription = "Codice azienda";
				_VATAttachmentBalanceCustSupplVATRows_CompanyCode.Nullable = false;
				_VATAttachmentBalanceCustSupplVATRows_CompanyCode.KeyField = true;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_CompanyCode).Length = 10;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_CompanyCode).AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlfaNumeric;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_CompanyCode).ZeroFilled = false;
				_VATAttachmentBalanceCustSupplVATRows.AddField(_VATAttachmentBalanceCustSupplVATRows_CompanyCode);
            		// Company group key of length 80, present in both child tables but not in the
            		// master. The relations therefore leave it out, while the VAT code and
            		// accounting reason lookups bind it.
            		_VATAttachmentBalanceCustSupplVATRows_CompanyGroupCode = _VATAttachmentBalanceCustSupplVATRows.CreateStringField();
				_VATAttachmentBalanceCustSupplVATRows_CompanyGroupCode.Alias = "CompanyGroupCode";
				_VATAttachmentBalanceCustSupplVATRows_CompanyGroupCode.DBName = "CompanyGroupCode";
				_VATAttachmentBalanceCustSupplVATRows_CompanyGroupCode.LabelDescription = "Gruppo aziende";
				_VATAttachmentBalanceCustSupplVATRows_CompanyGroupCode.StatusBarDescription = "Gruppo aziende";
				_VATAttachmentBalanceCustSupplVATRows_CompanyGroupCode.ToolTipDescription = "Gruppo aziende";
				_VATAttachmentBalanceCustSupplVATRows_CompanyGroupCode.Nullable = false;
				_VATAttachmentBalanceCustSupplVATRows_CompanyGroupCode.KeyField = true;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_CompanyGroupCode).Length = 80;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_CompanyGroupCode).AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlfaNumeric;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_CompanyGroupCode).ZeroFilled = false;
				_VATAttachmentBalanceCustSupplVATRows.AddField(_VATAttachmentBalanceCustSupplVATRows_CompanyGroupCode);
            		// Customer/supplier code, 13 characters as in the master, one of the six
            		// relation columns.
            		_VATAttachmentBalanceCustSupplVATRows_CustSupplCode = _VATAttachmentBalanceCustSupplVATRows.CreateStringField();
				_VATAttachmentBalanceCustSupplVATRows_CustSupplCode.Alias = "CustSupplCode";
				_VATAttachmentBalanceCustSupplVATRows_CustSupplCode.DBName = "CustSupplCode";
				_VATAttachmentBalanceCustSupplVATRows_CustSupplCode.LabelDescription = "Codice cli/for";
				_VATAttachmentBalanceCustSupplVATRows_CustSupplCode.StatusBarDescription = "Codice cliente o fornitore";
				_VATAttachmentBalanceCustSupplVATRows_CustSupplCode.ToolTipDescription = "Codice cliente o fornitore";
				_VATAttachmentBalanceCustSupplVATRows_CustSupplCode.Nullable = false;
				_VATAttachmentBalanceCustSupplVATRows_CustSupplCode.KeyField = true;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_CustSupplCode).Length = 13;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_CustSupplCode).AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlfaNumeric;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_CustSupplCode).ZeroFilled = false;
				_VATAttachmentBalanceCustSupplVATRows.AddField(_VATAttachmentBalanceCustSupplVATRows_CustSupplCode);
            		// Customer/supplier type with the master's enum and G_Cliente default.
            		_VATAttachmentBalanceCustSupplVATRows_CustSupplType = _VATAttachmentBalanceCustSupplVATRows.CreateEnumeratedField();
				_VATAttachmentBalanceCustSupplVATRows_CustSupplType.Alias = "CustSupplType";
				_VATAttachmentBalanceCustSupplVATRows_CustSupplType.DBName = "CustSupplType";
				_VATAttachmentBalanceCustSupplVATRows_CustSupplType.LabelDescription = "Tipo cli/for";
				_VATAttachmentBalanceCustSupplVATRows_CustSupplType.StatusBarDescription = "Tipo cli/for";
				_VATAttachmentBalanceCustSupplVATRows_CustSupplType.ToolTipDescription = "Tipo cli/for";
				_VATAttachmentBalanceCustSupplVATRows_CustSupplType.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_CustSupplType.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_CustSupplType.TooltipDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_CustSupplType.Nullable = false;
				_VATAttachmentBalanceCustSupplVATRows_CustSupplType.KeyField = true;
				_VATAttachmentBalanceCustSupplVATRows_CustSupplType.UnboundField = false;
				_VATAttachmentBalanceCustSupplVATRows_CustSupplType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType);
				_VATAttachmentBalanceCustSupplVATRows_CustSupplType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.G_Cliente;
				_VATAttachmentBalanceCustSupplVATRows.AddField(_VATAttachmentBalanceCustSupplVATRows_CustSupplType);
            		// Location code, 10 characters and a key, paired with the master's
            		// LocationCode by the relation.
            		_VATAttachmentBalanceCustSupplVATRows_LocationCode = _VATAttachmentBalanceCustSupplVATRows.CreateStringField();
				_VATAttachmentBalanceCustSupplVATRows_LocationCode.Alias = "LocationCode";
				_VATAttachmentBalanceCustSupplVATRows_LocationCode.DBName = "LocationCode";
				_VATAttachmentBalanceCustSupplVATRows_LocationCode.LabelDescription = "Sede";
				_VATAttachmentBalanceCustSupplVATRows_LocationCode.StatusBarDescription = "Sede";
				_VATAttachmentBalanceCustSupplVATRows_LocationCode.ToolTipDescription = "Sede";
				_VATAttachmentBalanceCustSupplVATRows_LocationCode.Nullable = false;
				_VATAttachmentBalanceCustSupplVATRows_LocationCode.KeyField = true;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_LocationCode).Length = 10;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_LocationCode).AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlfaNumeric;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_LocationCode).ZeroFilled = false;
				_VATAttachmentBalanceCustSupplVATRows.AddField(_VATAttachmentBalanceCustSupplVATRows_LocationCode);
            		// Creation date, nullable, assigned to this table's MadeDate slot after it is
            		// added.
            		_VATAttachmentBalanceCustSupplVATRows_MadeDate = _VATAttachmentBalanceCustSupplVATRows.CreateDatetimeField();
				_VATAttachmentBalanceCustSupplVATRows_MadeDate.Alias = "MadeDate";
				_VATAttachmentBalanceCustSupplVATRows_MadeDate.DBName = "MadeDate";
				_VATAttachmentBalanceCustSupplVATRows_MadeDate.LabelDescription = "Data di creazione";
				_VATAttachmentBalanceCustSupplVATRows_MadeDate.StatusBarDescription = "Data di creazione";
				_VATAttachmentBalanceCustSupplVATRows_MadeDate.ToolTipDescription = "Data di creazione";
				_VATAttachmentBalanceCustSupplVATRows_MadeDate.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_MadeDate.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_MadeDate.TooltipDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_MadeDate.Nullable = true;
				_VATAttachmentBalanceCustSupplVATRows_MadeDate.KeyField = false;
				_VATAttachmentBalanceCustSupplVATRows_MadeDate.UnboundField = false;
				_VATAttachmentBalanceCustSupplVATRows.AddField(_VATAttachmentBalanceCustSupplVATRows_MadeDate);
				_VATAttachmentBalanceCustSupplVATRows.MadeDate = _VATAttachmentBalanceCustSupplVATRows_MadeDate;
            		// This MadeUser is created with CreateStringField as a 20-character
            		// alphanumeric column, whereas the master and reason rows tables declare
            		// MadeUser as an Int.
            		_VATAttachmentBalanceCustSupplVATRows_MadeUser = _VATAttachmentBalanceCustSupplVATRows.CreateStringField();
				_VATAttachmentBalanceCustSupplVATRows_MadeUser.Alias = "MadeUser";
				_VATAttachmentBalanceCustSupplVATRows_MadeUser.DBName = "MadeUser";
				_VATAttachmentBalanceCustSupplVATRows_MadeUser.LabelDescription = "Utente di creazione";
				_VATAttachmentBalanceCustSupplVATRows_MadeUser.StatusBarDescription = "Utente di creazione";
				_VATAttachmentBalanceCustSupplVATRows_MadeUser.ToolTipDescription = "Utente di creazione";
				_VATAttachmentBalanceCustSupplVATRows_MadeUser.Nullable = true;
				_VATAttachmentBalanceCustSupplVATRows_MadeUser.KeyField = false;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_MadeUser).Length = 20;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_MadeUser).AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlfaNumeric;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_MadeUser).ZeroFilled = false;
				_VATAttachmentBalanceCustSupplVATRows.AddField(_VATAttachmentBalanceCustSupplVATRows_MadeUser);
            		// Source application key, the same enum and eFiscali_05 default as the master.
            		_VATAttachmentBalanceCustSupplVATRows_SourceApplType = _VATAttachmentBalanceCustSupplVATRows.CreateEnumeratedField();
				_VATAttachmentBalanceCustSupplVATRows_SourceApplType.Alias = "SourceApplType";
				_VATAttachmentBalanceCustSupplVATRows_SourceApplType.DBName = "SourceApplType";
				_VATAttachmentBalanceCustSupplVATRows_SourceApplType.LabelDescription = "Applicazione sorgente";
				_VATAttachmentBalanceCustSupplVATRows_SourceApplType.StatusBarDescription = "Applicazione sorgente";
				_VATAttachmentBalanceCustSupplVATRows_SourceApplType.ToolTipDescription = "Applicazione sorgente";
				_VATAttachmentBalanceCustSupplVATRows_SourceApplType.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_SourceApplType.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_SourceApplType.TooltipDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_SourceApplType.Nullable = false;
				_VATAttachmentBalanceCustSupplVATRows_SourceApplType.KeyField = true;
				_VATAttachmentBalanceCustSupplVATRows_SourceApplType.UnboundField = false;
				_VATAttachmentBalanceCustSupplVATRows_SourceApplType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType);
				_VATAttachmentBalanceCustSupplVATRows_SourceApplType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.eFiscali_05;
				_VATAttachmentBalanceCustSupplVATRows.AddField(_VATAttachmentBalanceCustSupplVATRows_SourceApplType);
            		// Modification date, registered as this table's UpdateDate.
            		_VATAttachmentBalanceCustSupplVATRows_UpdateDate = _VATAttachmentBalanceCustSupplVATRows.CreateDatetimeField();
				_VATAttachmentBalanceCustSupplVATRows_UpdateDate.Alias = "UpdateDate";
				_VATAttachmentBalanceCustSupplVATRows_UpdateDate.DBName = "UpdateDate";
				_VATAttachmentBalanceCustSupplVATRows_UpdateDate.LabelDescription = "Data di modifica";
				_VATAttachmentBalanceCustSupplVATRows_UpdateDate.StatusBarDescription = "Data di modifica";
				_VATAttachmentBalanceCustSupplVATRows_UpdateDate.ToolTipDescription = "Data di modifica";
				_VATAttachmentBalanceCustSupplVATRows_UpdateDate.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_UpdateDate.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_UpdateDate.TooltipDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_UpdateDate.Nullable = true;
				_VATAttachmentBalanceCustSupplVATRows_UpdateDate.KeyField = false;
				_VATAttachmentBalanceCustSupplVATRows_UpdateDate.UnboundField = false;
				_VATAttachmentBalanceCustSupplVATRows.AddField(_VATAttachmentBalanceCustSupplVATRows_UpdateDate);
				_VATAttachmentBalanceCustSupplVATRows.UpdateDate = _VATAttachmentBalanceCustSupplVATRows_UpdateDate;
            		// Modification user, an Int of ten digits registered as this table's
            		// UpdateUser.
            		_VATAttachmentBalanceCustSupplVATRows_UpdateUser = _VATAttachmentBalanceCustSupplVATRows.CreateNumericField();
				_VATAttachmentBalanceCustSupplVATRows_UpdateUser.Alias = "UpdateUser";
				_VATAttachmentBalanceCustSupplVATRows_UpdateUser.DBName = "UpdateUser";
				_VATAttachmentBalanceCustSupplVATRows_UpdateUser.LabelDescription = "Utente di modifica";
				_VATAttachmentBalanceCustSupplVATRows_UpdateUser.StatusBarDescription = "Utente di modifica";
				_VATAttachmentBalanceCustSupplVATRows_UpdateUser.ToolTipDescription = "Utente di modifica";
				_VATAttachmentBalanceCustSupplVATRows_UpdateUser.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_UpdateUser.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_UpdateUser.TooltipDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_UpdateUser.Nullable = true;
				_VATAttachmentBalanceCustSupplVATRows_UpdateUser.KeyField = false;
				_VATAttachmentBalanceCustSupplVATRows_UpdateUser.UnboundField = false;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_UpdateUser).Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.Int;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_UpdateUser).AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_UpdateUser).Rounding = BelriVel.Framework.BaseTypes.Roundings.None;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_UpdateUser).PrecisionDigits = 10;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_UpdateUser).DecimalDigits = 0;
				_VATAttachmentBalanceCustSupplVATRows.AddField(_VATAttachmentBalanceCustSupplVATRows_UpdateUser);
				_VATAttachmentBalanceCustSupplVATRows.UpdateUser = _VATAttachmentBalanceCustSupplVATRows_UpdateUser;
            		// Year key of a VAT row. It is an Int of four digits with both signs allowed,
            		// as in the master.
            		_VATAttachmentBalanceCustSupplVATRows_VATYear = _VATAttachmentBalanceCustSupplVATRows.CreateNumericField();
				_VATAttachmentBalanceCustSupplVATRows_VATYear.Alias = "VATYear";
				_VATAttachmentBalanceCustSupplVATRows_VATYear.DBName = "VATYear";
				_VATAttachmentBalanceCustSupplVATRows_VATYear.LabelDescription = "TODO";
				_VATAttachmentBalanceCustSupplVATRows_VATYear.StatusBarDescription = "TODO";
				_VATAttachmentBalanceCustSupplVATRows_VATYear.ToolTipDescription = "TODO";
				_VATAttachmentBalanceCustSupplVATRows_VATYear.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_VATYear.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_VATYear.TooltipDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_VATYear.Nullable = false;
				_VATAttachmentBalanceCustSupplVATRows_VATYear.KeyField = true;
				_VATAttachmentBalanceCustSupplVATRows_VATYear.UnboundField = false;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_VATYear).Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.Int;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_VATYear).AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_VATYear).Rounding = BelriVel.Framework.BaseTypes.Roundings.None;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_VATYear).PrecisionDigits = 4;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_VATYear).DecimalDigits = 0;
				_VATAttachmentBalanceCustSupplVATRows.AddField(_VATAttachmentBalanceCustSupplVATRows_VATYear);
            		// Decimal amount, non-nullable, with a default parsed from a zero written with
            		// a comma as decimal separator. If PrecisionDigits counts every digit, 19 with
            		// 6 decimals leaves 13 integer digits, so the largest value is
            		// 9999999999999.999999. Rounding is set to None for this descriptor.
            		_VATAttachmentBalanceCustSupplVATRows_ManualVATAmount = _VATAttachmentBalanceCustSupplVATRows.CreateNumericField();
				_VATAttachmentBalanceCustSupplVATRows_ManualVATAmount.Alias = "ManualVATAmount";
				_VATAttachmentBalanceCustSupplVATRows_ManualVATAmount.DBName = "ManualVATAmount";
				_VATAttachmentBalanceCustSupplVATRows_ManualVATAmount.LabelDescription = "Imposta (dati manuali)";
				_VATAttachmentBalanceCustSupplVATRows_ManualVATAmount.StatusBarDescription = "Imposta (dati manuali)";
				_VATAttachmentBalanceCustSupplVATRows_ManualVATAmount.ToolTipDescription = "Imposta (dati manuali)";
				_VATAttachmentBalanceCustSupplVATRows_ManualVATAmount.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_ManualVATAmount.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_ManualVATAmount.TooltipDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_ManualVATAmount.Nullable = false;
				_VATAttachmentBalanceCustSupplVATRows_ManualVATAmount.KeyField = false;
				_VATAttachmentBalanceCustSupplVATRows_ManualVATAmount.UnboundField = false;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_ManualVATAmount).Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.Decimal;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_ManualVATAmount).DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_ManualVATAmount).AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_ManualVATAmount).Rounding = BelriVel.Framework.BaseTypes.Roundings.None;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_ManualVATAmount).PrecisionDigits = 19;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_ManualVATAmount).DecimalDigits = 6;
				_VATAttachmentBalanceCustSupplVATRows.AddField(_VATAttachmentBalanceCustSupplVATRows_ManualVATAmount);
            		// Manual taxable amount, with the same type, default, signs and precision as
            		// ManualVATAmount. Both signs are allowed, so negative amounts pass the sign
            		// rule.
            		_VATAttachmentBalanceCustSupplVATRows_ManualVATTaxable = _VATAttachmentBalanceCustSupplVATRows.CreateNumericField();
				_VATAttachmentBalanceCustSupplVATRows_ManualVATTaxable.Alias = "ManualVATTaxable";
				_VATAttachmentBalanceCustSupplVATRows_ManualVATTaxable.DBName = "ManualVATTaxable";
				_VATAttachmentBalanceCustSupplVATRows_ManualVATTaxable.LabelDescription = "Imponibile IVA (dati manuali)";
				_VATAttachmentBalanceCustSupplVATRows_ManualVATTaxable.StatusBarDescription = "Imponibile IVA (dati manuali)";
				_VATAttachmentBalanceCustSupplVATRows_ManualVATTaxable.ToolTipDescription = "Imponibile IVA (dati manuali)";
				_VATAttachmentBalanceCustSupplVATRows_ManualVATTaxable.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_ManualVATTaxable.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_ManualVATTaxable.TooltipDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_ManualVATTaxable.Nullable = false;
				_VATAttachmentBalanceCustSupplVATRows_ManualVATTaxable.KeyField = false;
				_VATAttachmentBalanceCustSupplVATRows_ManualVATTaxable.UnboundField = false;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_ManualVATTaxable).Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.Decimal;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_ManualVATTaxable).DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_ManualVATTaxable).AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_ManualVATTaxable).Rounding = BelriVel.Framework.BaseTypes.Roundings.None;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_ManualVATTaxable).PrecisionDigits = 19;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_ManualVATTaxable).DecimalDigits = 6;
				_VATAttachmentBalanceCustSupplVATRows.AddField(_VATAttachmentBalanceCustSupplVATRows_ManualVATTaxable);
            		// Imported VAT amount, stored in a separate column from the manual one with
            		// identical numeric settings.
            		_VATAttachmentBalanceCustSupplVATRows_ImportedVATAmount = _VATAttachmentBalanceCustSupplVATRows.CreateNumericField();
				_VATAttachmentBalanceCustSupplVATRows_ImportedVATAmount.Alias = "ImportedVATAmount";
				_VATAttachmentBalanceCustSupplVATRows_ImportedVATAmount.DBName = "ImportedVATAmount";
				_VATAttachmentBalanceCustSupplVATRows_ImportedVATAmount.LabelDescription = "Imposta (dati importati)";
				_VATAttachmentBalanceCustSupplVATRows_ImportedVATAmount.StatusBarDescription = "Imposta (dati importati)";
				_VATAttachmentBalanceCustSupplVATRows_ImportedVATAmount.ToolTipDescription = "Imposta  (dati importati)";
				_VATAttachmentBalanceCustSupplVATRows_ImportedVATAmount.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_ImportedVATAmount.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_ImportedVATAmount.TooltipDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_ImportedVATAmount.Nullable = false;
				_VATAttachmentBalanceCustSupplVATRows_ImportedVATAmount.KeyField = false;
				_VATAttachmentBalanceCustSupplVATRows_ImportedVATAmount.UnboundField = false;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_ImportedVATAmount).Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.Decimal;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_ImportedVATAmount).DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_ImportedVATAmount).AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_ImportedVATAmount).Rounding = BelriVel.Framework.BaseTypes.Roundings.None;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_ImportedVATAmount).PrecisionDigits = 19;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_ImportedVATAmount).DecimalDigits = 6;
				_VATAttachmentBalanceCustSupplVATRows.AddField(_VATAttachmentBalanceCustSupplVATRows_ImportedVATAmount);
            		// Imported taxable amount, the last of the four stored decimal columns on a
            		// VAT row.
            		_VATAttachmentBalanceCustSupplVATRows_ImportedVATTaxable = _VATAttachmentBalanceCustSupplVATRows.CreateNumericField();
				_VATAttachmentBalanceCustSupplVATRows_ImportedVATTaxable.Alias = "ImportedVATTaxable";
				_VATAttachmentBalanceCustSupplVATRows_ImportedVATTaxable.DBName = "ImportedVATTaxable";
				_VATAttachmentBalanceCustSupplVATRows_ImportedVATTaxable.LabelDescription = "Imponibile IVA (dati importati)";
				_VATAttachmentBalanceCustSupplVATRows_ImportedVATTaxable.StatusBarDescription = "Imponibile IVA (dati importati)";
				_VATAttachmentBalanceCustSupplVATRows_ImportedVATTaxable.ToolTipDescription = "Imponibile IVA (dati importati)";
				_VATAttachmentBalanceCustSupplVATRows_ImportedVATTaxable.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_ImportedVATTaxable.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_ImportedVATTaxable.TooltipDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_ImportedVATTaxable.Nullable = false;
				_VATAttachmentBalanceCustSupplVATRows_ImportedVATTaxable.KeyField = false;
				_VATAttachmentBalanceCustSupplVATRows_ImportedVATTaxable.UnboundField = false;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_ImportedVATTaxable).Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.Decimal;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_ImportedVATTaxable).DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_ImportedVATTaxable).AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_ImportedVATTaxable).Rounding = BelriVel.Framework.BaseTypes.Roundings.None;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_ImportedVATTaxable).PrecisionDigits = 19;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_ImportedVATTaxable).DecimalDigits = 6;
				_VATAttachmentBalanceCustSupplVATRows.AddField(_VATAttachmentBalanceCustSupplVATRows_ImportedVATTaxable);
            		// Total taxable amount, declared only in the descriptor. DBName is empty and
            		// UnboundField is true, the reverse of every stored column above. It is
            		// nullable, defaults to zero, and nothing in this class fills it.
            		_VATAttachmentBalanceCustSupplVATRows_VatTaxableSummery = _VATAttachmentBalanceCustSupplVATRows.CreateNumericField();
				_VATAttachmentBalanceCustSupplVATRows_VatTaxableSummery.Alias = "VatTaxableSummery";
				// The empty DBName leaves this column with no database name at all; its alias is
				// its only name.
				_VATAttachmentBalanceCustSupplVATRows_VatTaxableSummery.DBName = "";
				_VATAttachmentBalanceCustSupplVATRows_VatTaxableSummery.LabelDescription = "Imponibile totale";
				_VATAttachmentBalanceCustSupplVATRows_VatTaxableSummery.StatusBarDescription = "Imponibile totale";
				_VATAttachmentBalanceCustSupplVATRows_VatTaxableSummery.ToolTipDescription = "Imponibile totale";
				_VATAttachmentBalanceCustSupplVATRows_VatTaxableSummery.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_VatTaxableSummery.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_VatTaxableSummery.TooltipDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_VatTaxableSummery.Nullable = true;
				_VATAttachmentBalanceCustSupplVATRows_VatTaxableSummery.KeyField = false;
				// The unbound flag sets it apart from every other decimal column in this table,
				// all of which are bound.
				_VATAttachmentBalanceCustSupplVATRows_VatTaxableSummery.UnboundField = true;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_VatTaxableSummery).Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.Decimal;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_VatTaxableSummery).DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_VatTaxableSummery).AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_VatTaxableSummery).MaxValue = 0m;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_VatTaxableSummery).MinValue = 0m;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_VatTaxableSummery).Rounding = BelriVel.Framework.BaseTypes.Roundings.None;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_VatTaxableSummery).PrecisionDigits = 19;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_VatTaxableSummery).DecimalDigits = 6;
				_VATAttachmentBalanceCustSupplVATRows.AddField(_VATAttachmentBalanceCustSupplVATRows_VatTaxableSummery);
            		// Total VAT amount, declared like VatTaxableSummery, with an empty DBName and
            		// the unbound flag.
            		_VATAttachmentBalanceCustSupplVATRows_VatAmountSummery = _VATAttachmentBalanceCustSupplVATRows.CreateNumericField();
				_VATAttachmentBalanceCustSupplVATRows_VatAmountSummery.Alias = "VatAmountSummery";
				_VATAttachmentBalanceCustSupplVATRows_VatAmountSummery.DBName = "";
				_VATAttachmentBalanceCustSupplVATRows_VatAmountSummery.LabelDescription = "Imposta totale";
				_VATAttachmentBalanceCustSupplVATRows_VatAmountSummery.StatusBarDescription = "Imposta totale";
				_VATAttachmentBalanceCustSupplVATRows_VatAmountSummery.ToolTipDescription = "Imposta totale";
				_VATAttachmentBalanceCustSupplVATRows_VatAmountSummery.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_VatAmountSummery.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_VatAmountSummery.TooltipDescriptionID = null;
				_VATAttachmentBalanceCustSupplVATRows_VatAmountSummery.Nullable = true;
				_VATAttachmentBalanceCustSupplVATRows_VatAmountSummery.KeyField = false;
				_VATAttachmentBalanceCustSupplVATRows_VatAmountSummery.UnboundField = true;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_VatAmountSummery).Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.Decimal;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_VatAmountSummery).DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_VatAmountSummery).AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_VatAmountSummery).MaxValue = 0m;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_VatAmountSummery).MinValue = 0m;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_VatAmountSummery).Rounding = BelriVel.Framework.BaseTypes.Roundings.None;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_VatAmountSummery).PrecisionDigits = 19;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplVATRows_VatAmountSummery).DecimalDigits = 6;
				_VATAttachmentBalanceCustSupplVATRows.AddField(_VATAttachmentBalanceCustSupplVATRows_VatAmountSummery);
            		// Time-stamp column of the VAT rows, registered as the table's TimeStampField
            		// once added.
            		_VATAttachmentBalanceCustSupplVATRows_Version = _VATAttachmentBalanceCustSupplVATRows.CreateTimeStampField();
				_VATAttachmentBalanceCustSupplVATRows_Version.Alias = "Version";
				_VATAttachmentBalanceCustSupplVATRows_Version.DBName = "Version";
				_VATAttachmentBalanceCustSupplVATRows_Version.Nullable = true;
				_VATAttachmentBalanceCustSupplVATRows_Version.KeyField = false;
				_VATAttachmentBalanceCustSupplVATRows.AddField(_VATAttachmentBalanceCustSupplVATRows_Version);
				_VATAttachmentBalanceCustSupplVATRows.TimeStampField = _VATAttachmentBalanceCustSupplVATRows_Version;
            
		// Second child table, created after the VAT rows table is complete. Its key adds
		// CompanyGroupCode, ModelCode, ReasonCode and RowType to the six master key columns, ten
		// key columns in all.
		_VATAttachmentBalanceCustSupplRsnRows = CreateTable();
		_VATAttachmentBalanceCustSupplRsnRows.Alias = "VATAttachmentBalanceCustSupplRsnRows";
		_VATAttachmentBalanceCustSupplRsnRows.DBName = "VATAttachmentBalanceCustSupplRsnRows";
		_VATAttachmentBalanceCustSupplRsnRows.Description = "Saldi cli/for - numeri documento per causale";

		base.AddTable(_VATAttachmentBalanceCustSupplRsnRows);
            				// CompanyCode with the master's alias and length, first of the six
            				// relation columns in this table.
            				_VATAttachmentBalanceCustSupplRsnRows_CompanyCode = _VATAttachmentBalanceCustSupplRsnRows.CreateStringField();
				_VATAttachmentBalanceCustSupplRsnRows_CompanyCode.Alias = "CompanyCode";
				_VATAttachmentBalanceCustSupplRsnRows_CompanyCode.DBName = "CompanyCode";
				_VATAttachmentBalanceCustSupplRsnRows_CompanyCode.LabelDescription = "Codice azienda";
				_VATAttachmentBalanceCustSupplRsnRows_CompanyCode.StatusBarDescription = "Codice azienda";
				_VATAttachmentBalanceCustSupplRsnRows_CompanyCode.ToolTipDescription = "Codice azienda";
				_VATAttachmentBalanceCustSupplRsnRows_CompanyCode.Nullable = false;
				_VATAttachmentBalanceCustSupplRsnRows_CompanyCode.KeyField = true;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_CompanyCode).Length = 10;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_CompanyCode).AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlfaNumeric;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_CompanyCode).ZeroFilled = false;
				_VATAttachmentBalanceCustSupplRsnRows.AddField(_VATAttachmentBalanceCustSupplRsnRows_CompanyCode);
            		// Customer/supplier code, 13 characters, matched against the master by the
            		// second relation.
            		_VATAttachmentBalanceCustSupplRsnRows_CustSupplCode = _VATAttachmentBalanceCustSupplRsnRows.CreateStringField();
				_VATAttachmentBalanceCustSupplRsnRows_CustSupplCode.Alias = "CustSupplCode";
				_VATAttachmentBalanceCustSupplRsnRows_CustSupplCode.DBName = "CustSupplCode";
				_VATAttachmentBalanceCustSupplRsnRows_CustSupplCode.LabelDescription = "Codice cli/for";
				_VATAttachmentBalanceCustSupplRsnRows_CustSupplCode.StatusBarDescription = "Codice cli/for";
				_VATAttachmentBalanceCustSupplRsnRows_CustSupplCode.ToolTipDescription = "Codice cli/for";
				_VATAttachmentBalanceCustSupplRsnRows_CustSupplCode.Nullable = false;
				_VATAttachmentBalanceCustSupplRsnRows_CustSupplCode.KeyField = true;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_CustSupplCode).Length = 13;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_CustSupplCode).AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlfaNumeric;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_CustSupplCode).ZeroFilled = false;
				_VATAttachmentBalanceCustSupplRsnRows.AddField(_VATAttachmentBalanceCustSupplRsnRows_CustSupplCode);
            		// Company group key of length 80, bound by the accounting reason lookup.
            		_VATAttachmentBalanceCustSupplRsnRows_CompanyGroupCode = _VATAttachmentBalanceCustSupplRsnRows.CreateStringField();
				_VATAttachmentBalanceCustSupplRsnRows_CompanyGroupCode.Alias = "CompanyGroupCode";
				_VATAttachmentBalanceCustSupplRsnRows_CompanyGroupCode.DBName = "CompanyGroupCode";
				_VATAttachmentBalanceCustSupplRsnRows_CompanyGroupCode.LabelDescription = "Gruppo aziende";
				_VATAttachmentBalanceCustSupplRsnRows_CompanyGroupCode.StatusBarDescription = "Gruppo aziende";
				_VATAttachmentBalanceCustSupplRsnRows_CompanyGroupCode.ToolTipDescription = "Gruppo aziende";
				_VATAttachmentBalanceCustSupplRsnRows_CompanyGroupCode.Nullable = false;
				_VATAttachmentBalanceCustSupplRsnRows_CompanyGroupCode.KeyField = true;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_CompanyGroupCode).Length = 80;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_CompanyGroupCode).AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlfaNumeric;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_CompanyGroupCode).ZeroFilled = false;
				_VATAttachmentBalanceCustSupplRsnRows.AddField(_VATAttachmentBalanceCustSupplRsnRows_CompanyGroupCode);
            		// Customer/supplier type with the master's enum and G_Cliente default.
            		_VATAttachmentBalanceCustSupplRsnRows_CustSupplType = _VATAttachmentBalanceCustSupplRsnRows.CreateEnumeratedField();
				_VATAttachmentBalanceCustSupplRsnRows_CustSupplType.Alias = "CustSupplType";
				_VATAttachmentBalanceCustSupplRsnRows_CustSupplType.DBName = "CustSupplType";
				_VATAttachmentBalanceCustSupplRsnRows_CustSupplType.LabelDescription = "Tipo cli/for";
				_VATAttachmentBalanceCustSupplRsnRows_CustSupplType.StatusBarDescription = "Tipo cli/for";
				_VATAttachmentBalanceCustSupplRsnRows_CustSupplType.ToolTipDescription = "Tipo cli/for";
				_VATAttachmentBalanceCustSupplRsnRows_CustSupplType.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_CustSupplType.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_CustSupplType.TooltipDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_CustSupplType.Nullable = false;
				_VATAttachmentBalanceCustSupplRsnRows_CustSupplType.KeyField = true;
				_VATAttachmentBalanceCustSupplRsnRows_CustSupplType.UnboundField = false;
				_VATAttachmentBalanceCustSupplRsnRows_CustSupplType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType);
				_VATAttachmentBalanceCustSupplRsnRows_CustSupplType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.G_Cliente;
				_VATAttachmentBalanceCustSupplRsnRows.AddField(_VATAttachmentBalanceCustSupplRsnRows_CustSupplType);
            		// Imported document count, a non-nullable Int with a default parsed from zero.
            		// Signs are Both, so a negative count is not rejected by the sign rule.
            		_VATAttachmentBalanceCustSupplRsnRows_ImportedNumber = _VATAttachmentBalanceCustSupplRsnRows.CreateNumericField();
				_VATAttachmentBalanceCustSupplRsnRows_ImportedNumber.Alias = "ImportedNumber";
				_VATAttachmentBalanceCustSupplRsnRows_ImportedNumber.DBName = "ImportedNumber";
				_VATAttachmentBalanceCustSupplRsnRows_ImportedNumber.LabelDescription = "N. documenti (dati importati)";
				_VATAttachmentBalanceCustSupplRsnRows_ImportedNumber.StatusBarDescription = "N. documenti (dati importati)";
				_VATAttachmentBalanceCustSupplRsnRows_ImportedNumber.ToolTipDescription = "N. documenti (dati importati)";
				_VATAttachmentBalanceCustSupplRsnRows_ImportedNumber.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_ImportedNumber.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_ImportedNumber.TooltipDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_ImportedNumber.Nullable = false;
				_VATAttachmentBalanceCustSupplRsnRows_ImportedNumber.KeyField = false;
				_VATAttachmentBalanceCustSupplRsnRows_ImportedNumber.UnboundField = false;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_ImportedNumber).Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.Int;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_ImportedNumber).DefaultValue = BelriVel.Framework.BaseTypes.AlrilixInt.Parse("0");
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_ImportedNumber).AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_ImportedNumber).Rounding = BelriVel.Framework.BaseTypes.Roundings.None;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_ImportedNumber).PrecisionDigits = 10;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_ImportedNumber).DecimalDigits = 0;
				_VATAttachmentBalanceCustSupplRsnRows.AddField(_VATAttachmentBalanceCustSupplRsnRows_ImportedNumber);
            		// Location code, 10 characters, one of the six relation columns.
            		_VATAttachmentBalanceCustSupplRsnRows_LocationCode = _VATAttachmentBalanceCustSupplRsnRows.CreateStringField();
				_VATAttachmentBalanceCustSupplRsnRows_LocationCode.Alias = "LocationCode";
				_VATAttachmentBalanceCustSupplRsnRows_LocationCode.DBName = "LocationCode";
				_VATAttachmentBalanceCustSupplRsnRows_LocationCode.LabelDescription = "Sede";
				_VATAttachmentBalanceCustSupplRsnRows_LocationCode.StatusBarDescription = "Sede";
				_VATAttachmentBalanceCustSupplRsnRows_LocationCode.ToolTipDescription = "Sede";
				_VATAttachmentBalanceCustSupplRsnRows_LocationCode.Nullable = false;
				_VATAttachmentBalanceCustSupplRsnRows_LocationCode.KeyField = true;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_LocationCode).Length = 10;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_LocationCode).AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlfaNumeric;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_LocationCode).ZeroFilled = false;
				_VATAttachmentBalanceCustSupplRsnRows.AddField(_VATAttachmentBalanceCustSupplRsnRows_LocationCode);
            		// Creation date, registered as this table's MadeDate.
            		_VATAttachmentBalanceCustSupplRsnRows_MadeDate = _VATAttachmentBalanceCustSupplRsnRows.CreateDatetimeField();
				_VATAttachmentBalanceCustSupplRsnRows_MadeDate.Alias = "MadeDate";
				_VATAttachmentBalanceCustSupplRsnRows_MadeDate.DBName = "MadeDate";
				_VATAttachmentBalanceCustSupplRsnRows_MadeDate.LabelDescription = "Data di creazione";
				_VATAttachmentBalanceCustSupplRsnRows_MadeDate.StatusBarDescription = "Data di creazione";
				_VATAttachmentBalanceCustSupplRsnRows_MadeDate.ToolTipDescription = "Data di creazione";
				_VATAttachmentBalanceCustSupplRsnRows_MadeDate.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_MadeDate.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_MadeDate.TooltipDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_MadeDate.Nullable = true;
				_VATAttachmentBalanceCustSupplRsnRows_MadeDate.KeyField = false;
				_VATAttachmentBalanceCustSupplRsnRows_MadeDate.UnboundField = false;
				_VATAttachmentBalanceCustSupplRsnRows.AddField(_VATAttachmentBalanceCustSupplRsnRows_MadeDate);
				_VATAttachmentBalanceCustSupplRsnRows.MadeDate = _VATAttachmentBalanceCustSupplRsnRows_MadeDate;
            		// Creation user, an Int here as in the master, registered as this table's
            		// MadeUser.
            		_VATAttachmentBalanceCustSupplRsnRows_MadeUser = _VATAttachmentBalanceCustSupplRsnRows.CreateNumericField();
				_VATAttachmentBalanceCustSupplRsnRows_MadeUser.Alias = "MadeUser";
				_VATAttachmentBalanceCustSupplRsnRows_MadeUser.DBName = "MadeUser";
				_VATAttachmentBalanceCustSupplRsnRows_MadeUser.LabelDescription = "Utente di creazione";
				_VATAttachmentBalanceCustSupplRsnRows_MadeUser.StatusBarDescription = "Utente di creazione";
				_VATAttachmentBalanceCustSupplRsnRows_MadeUser.ToolTipDescription = "Utente di creazione";
				_VATAttachmentBalanceCustSupplRsnRows_MadeUser.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_MadeUser.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_MadeUser.TooltipDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_MadeUser.Nullable = true;
				_VATAttachmentBalanceCustSupplRsnRows_MadeUser.KeyField = false;
				_VATAttachmentBalanceCustSupplRsnRows_MadeUser.UnboundField = false;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_MadeUser).Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.Int;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_MadeUser).AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_MadeUser).Rounding = BelriVel.Framework.BaseTypes.Roundings.None;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_MadeUser).PrecisionDigits = 10;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_MadeUser).DecimalDigits = 0;
				_VATAttachmentBalanceCustSupplRsnRows.AddField(_VATAttachmentBalanceCustSupplRsnRows_MadeUser);
				_VATAttachmentBalanceCustSupplRsnRows.MadeUser = _VATAttachmentBalanceCustSupplRsnRows_MadeUser;
            		// Manual document count, configured exactly like ImportedNumber.
            		_VATAttachmentBalanceCustSupplRsnRows_ManualNumber = _VATAttachmentBalanceCustSupplRsnRows.CreateNumericField();
				_VATAttachmentBalanceCustSupplRsnRows_ManualNumber.Alias = "ManualNumber";
				_VATAttachmentBalanceCustSupplRsnRows_ManualNumber.DBName = "ManualNumber";
				_VATAttachmentBalanceCustSupplRsnRows_ManualNumber.LabelDescription = "N. documenti (dati manuali)";
				_VATAttachmentBalanceCustSupplRsnRows_ManualNumber.StatusBarDescription = "N. documenti (dati manuali)";
				_VATAttachmentBalanceCustSupplRsnRows_ManualNumber.ToolTipDescription = "N. documenti (dati manuali)";
				_VATAttachmentBalanceCustSupplRsnRows_ManualNumber.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_ManualNumber.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_ManualNumber.TooltipDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_ManualNumber.Nullable = false;
				_VATAttachmentBalanceCustSupplRsnRows_ManualNumber.KeyField = false;
				_VATAttachmentBalanceCustSupplRsnRows_ManualNumber.UnboundField = false;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_ManualNumber).Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.Int;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_ManualNumber).DefaultValue = BelriVel.Framework.BaseTypes.AlrilixInt.Parse("0");
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_ManualNumber).AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_ManualNumber).Rounding = BelriVel.Framework.BaseTypes.Roundings.None;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_ManualNumber).PrecisionDigits = 10;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_ManualNumber).DecimalDigits = 0;
				_VATAttachmentBalanceCustSupplRsnRows.AddField(_VATAttachmentBalanceCustSupplRsnRows_ManualNumber);
            		// Chart-of-accounts model code, a 10-character key that only this table
            		// declares. The accounting reason lookup binds it.
            		_VATAttachmentBalanceCustSupplRsnRows_ModelCode = _VATAttachmentBalanceCustSupplRsnRows.CreateStringField();
				_VATAttachmentBalanceCustSupplRsnRows_ModelCode.Alias = "ModelCode";
				_VATAttachmentBalanceCustSupplRsnRows_ModelCode.DBName = "ModelCode";
				_VATAttachmentBalanceCustSupplRsnRows_ModelCode.LabelDescription = "Modello piano conti";
				_VATAttachmentBalanceCustSupplRsnRows_ModelCode.StatusBarDescription = "Modello piano conti";
				_VATAttachmentBalanceCustSupplRsnRows_ModelCode.ToolTipDescription = "Modello piano conti";
				_VATAttachmentBalanceCustSupplRsnRows_ModelCode.Nullable = false;
				_VATAttachmentBalanceCustSupplRsnRows_ModelCode.KeyField = true;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_ModelCode).Length = 10;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_ModelCode).AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlfaNumeric;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_ModelCode).ZeroFilled = false;
				_VATAttachmentBalanceCustSupplRsnRows.AddField(_VATAttachmentBalanceCustSupplRsnRows_ModelCode);
            		// Accounting reason code, five characters and a key. With ModelCode it is one
            		// of the two binds of the accounting reason lookup that no other table has.
            		_VATAttachmentBalanceCustSupplRsnRows_ReasonCode = _VATAttachmentBalanceCustSupplRsnRows.CreateStringField();
				_VATAttachmentBalanceCustSupplRsnRows_ReasonCode.Alias = "ReasonCode";
				_VATAttachmentBalanceCustSupplRsnRows_ReasonCode.DBName = "ReasonCode";
				_VATAttachmentBalanceCustSupplRsnRows_ReasonCode.LabelDescription = "Codice causale";
				_VATAttachmentBalanceCustSupplRsnRows_ReasonCode.StatusBarDescription = "Codice causale";
				_VATAttachmentBalanceCustSupplRsnRows_ReasonCode.ToolTipDescription = "Codice causale";
				_VATAttachmentBalanceCustSupplRsnRows_ReasonCode.Nullable = false;
				_VATAttachmentBalanceCustSupplRsnRows_ReasonCode.KeyField = true;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_ReasonCode).Length = 5;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_ReasonCode).AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlfaNumeric;
				((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_ReasonCode).ZeroFilled = false;
				_VATAttachmentBalanceCustSupplRsnRows.AddField(_VATAttachmentBalanceCustSupplRsnRows_ReasonCode);
            		// Row type key with the same BS enum and Anno_Corrente default as in the VAT
            		// rows table.
            		_VATAttachmentBalanceCustSupplRsnRows_RowType = _VATAttachmentBalanceCustSupplRsnRows.CreateEnumeratedField();
				_VATAttachmentBalanceCustSupplRsnRows_RowType.Alias = "RowType";
				_VATAttachmentBalanceCustSupplRsnRows_RowType.DBName = "RowType";
				_VATAttachmentBalanceCustSupplRsnRows_RowType.LabelDescription = "Tipo riga";
				_VATAttachmentBalanceCustSupplRsnRows_RowType.StatusBarDescription = "Tipo riga";
				_VATAttachmentBalanceCustSupplRsnRows_RowType.ToolTipDescription = "Tipo riga";
				_VATAttachmentBalanceCustSupplRsnRows_RowType.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_RowType.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_RowType.TooltipDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_RowType.Nullable = false;
				_VATAttachmentBalanceCustSupplRsnRows_RowType.KeyField = true;
				_VATAttachmentBalanceCustSupplRsnRows_RowType.UnboundField = false;
				_VATAttachmentBalanceCustSupplRsnRows_RowType.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.BS.RowType);
				_VATAttachmentBalanceCustSupplRsnRows_RowType.DefaultValue = BelriVel.eFiscali.SupplyVATOperations.BS.RowType.Anno_Corrente;
				_VATAttachmentBalanceCustSupplRsnRows.AddField(_VATAttachmentBalanceCustSupplRsnRows_RowType);
            		// Source application key, the same enum and eFiscali_05 default as the master.
            		_VATAttachmentBalanceCustSupplRsnRows_SourceApplType = _VATAttachmentBalanceCustSupplRsnRows.CreateEnumeratedField();
				_VATAttachmentBalanceCustSupplRsnRows_SourceApplType.Alias = "SourceApplType";
				_VATAttachmentBalanceCustSupplRsnRows_SourceApplType.DBName = "SourceApplType";
				_VATAttachmentBalanceCustSupplRsnRows_SourceApplType.LabelDescription = "Applicazione provenienza";
				_VATAttachmentBalanceCustSupplRsnRows_SourceApplType.StatusBarDescription = "Applicazione provenienza";
				_VATAttachmentBalanceCustSupplRsnRows_SourceApplType.ToolTipDescription = "Applicazione provenienza";
				_VATAttachmentBalanceCustSupplRsnRows_SourceApplType.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_SourceApplType.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_SourceApplType.TooltipDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_SourceApplType.Nullable = false;
				_VATAttachmentBalanceCustSupplRsnRows_SourceApplType.KeyField = true;
				_VATAttachmentBalanceCustSupplRsnRows_SourceApplType.UnboundField = false;
				_VATAttachmentBalanceCustSupplRsnRows_SourceApplType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType);
				_VATAttachmentBalanceCustSupplRsnRows_SourceApplType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.eFiscali_05;
				_VATAttachmentBalanceCustSupplRsnRows.AddField(_VATAttachmentBalanceCustSupplRsnRows_SourceApplType);
            		// Modification date, registered as this table's UpdateDate.
            		_VATAttachmentBalanceCustSupplRsnRows_UpdateDate = _VATAttachmentBalanceCustSupplRsnRows.CreateDatetimeField();
				_VATAttachmentBalanceCustSupplRsnRows_UpdateDate.Alias = "UpdateDate";
				_VATAttachmentBalanceCustSupplRsnRows_UpdateDate.DBName = "UpdateDate";
				_VATAttachmentBalanceCustSupplRsnRows_UpdateDate.LabelDescription = "Data di modifica";
				_VATAttachmentBalanceCustSupplRsnRows_UpdateDate.StatusBarDescription = "Data di modifica";
				_VATAttachmentBalanceCustSupplRsnRows_UpdateDate.ToolTipDescription = "Data di modifica";
				_VATAttachmentBalanceCustSupplRsnRows_UpdateDate.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_UpdateDate.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_UpdateDate.TooltipDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_UpdateDate.Nullable = true;
				_VATAttachmentBalanceCustSupplRsnRows_UpdateDate.KeyField = false;
				_VATAttachmentBalanceCustSupplRsnRows_UpdateDate.UnboundField = false;
				_VATAttachmentBalanceCustSupplRsnRows.AddField(_VATAttachmentBalanceCustSupplRsnRows_UpdateDate);
				_VATAttachmentBalanceCustSupplRsnRows.UpdateDate = _VATAttachmentBalanceCustSupplRsnRows_UpdateDate;
            		// Modification user, an Int of ten digits registered as this table's
            		// UpdateUser.
            		_VATAttachmentBalanceCustSupplRsnRows_UpdateUser = _VATAttachmentBalanceCustSupplRsnRows.CreateNumericField();
				_VATAttachmentBalanceCustSupplRsnRows_UpdateUser.Alias = "UpdateUser";
				_VATAttachmentBalanceCustSupplRsnRows_UpdateUser.DBName = "UpdateUser";
				_VATAttachmentBalanceCustSupplRsnRows_UpdateUser.LabelDescription = "Utente di modifica";
				_VATAttachmentBalanceCustSupplRsnRows_UpdateUser.StatusBarDescription = "Utente di modifica";
				_VATAttachmentBalanceCustSupplRsnRows_UpdateUser.ToolTipDescription = "Utente di modifica";
				_VATAttachmentBalanceCustSupplRsnRows_UpdateUser.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_UpdateUser.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_UpdateUser.TooltipDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_UpdateUser.Nullable = true;
				_VATAttachmentBalanceCustSupplRsnRows_UpdateUser.KeyField = false;
				_VATAttachmentBalanceCustSupplRsnRows_UpdateUser.UnboundField = false;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_UpdateUser).Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.Int;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_UpdateUser).AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_UpdateUser).Rounding = BelriVel.Framework.BaseTypes.Roundings.None;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_UpdateUser).PrecisionDigits = 10;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_UpdateUser).DecimalDigits = 0;
				_VATAttachmentBalanceCustSupplRsnRows.AddField(_VATAttachmentBalanceCustSupplRsnRows_UpdateUser);
				_VATAttachmentBalanceCustSupplRsnRows.UpdateUser = _VATAttachmentBalanceCustSupplRsnRows_UpdateUser;
            		// Year key of a reason row. It is the only VATYear in this class that
            		// restricts signs to Positive and sets a default, parsed from zero; the master
            		// and VAT rows declare Both and no default.
            		_VATAttachmentBalanceCustSupplRsnRows_VATYear = _VATAttachmentBalanceCustSupplRsnRows.CreateNumericField();
				_VATAttachmentBalanceCustSupplRsnRows_VATYear.Alias = "VATYear";
				_VATAttachmentBalanceCustSupplRsnRows_VATYear.DBName = "VATYear";
				_VATAttachmentBalanceCustSupplRsnRows_VATYear.LabelDescription = "Anno";
				_VATAttachmentBalanceCustSupplRsnRows_VATYear.StatusBarDescription = "Anno";
				_VATAttachmentBalanceCustSupplRsnRows_VATYear.ToolTipDescription = "Anno";
				_VATAttachmentBalanceCustSupplRsnRows_VATYear.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_VATYear.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_VATYear.TooltipDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_VATYear.Nullable = false;
				_VATAttachmentBalanceCustSupplRsnRows_VATYear.KeyField = true;
				_VATAttachmentBalanceCustSupplRsnRows_VATYear.UnboundField = false;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_VATYear).Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.Int;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_VATYear).DefaultValue = BelriVel.Framework.BaseTypes.AlrilixInt.Parse("0");
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_VATYear).AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Positive;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_VATYear).Rounding = BelriVel.Framework.BaseTypes.Roundings.None;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_VATYear).PrecisionDigits = 4;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_VATYear).DecimalDigits = 0;
				_VATAttachmentBalanceCustSupplRsnRows.AddField(_VATAttachmentBalanceCustSupplRsnRows_VATYear);
            		// Total document count. It is an unbound Int with an empty DBName, the
            		// counterpart of the two summary amounts in the VAT rows, and nothing in this
            		// class computes it.
            		_VATAttachmentBalanceCustSupplRsnRows_TotalDocumentsNumber = _VATAttachmentBalanceCustSupplRsnRows.CreateNumericField();
				_VATAttachmentBalanceCustSupplRsnRows_TotalDocumentsNumber.Alias = "TotalDocumentsNumber";
				_VATAttachmentBalanceCustSupplRsnRows_TotalDocumentsNumber.DBName = "";
				_VATAttachmentBalanceCustSupplRsnRows_TotalDocumentsNumber.LabelDescription = "Numero totale documenti";
				_VATAttachmentBalanceCustSupplRsnRows_TotalDocumentsNumber.StatusBarDescription = "Numero totale documenti";
				_VATAttachmentBalanceCustSupplRsnRows_TotalDocumentsNumber.ToolTipDescription = "Numero totale documenti";
				_VATAttachmentBalanceCustSupplRsnRows_TotalDocumentsNumber.LabelDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_TotalDocumentsNumber.StatusbarDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_TotalDocumentsNumber.TooltipDescriptionID = null;
				_VATAttachmentBalanceCustSupplRsnRows_TotalDocumentsNumber.Nullable = true;
				_VATAttachmentBalanceCustSupplRsnRows_TotalDocumentsNumber.KeyField = false;
				_VATAttachmentBalanceCustSupplRsnRows_TotalDocumentsNumber.UnboundField = true;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_TotalDocumentsNumber).Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.Int;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_TotalDocumentsNumber).DefaultValue = BelriVel.Framework.BaseTypes.AlrilixInt.Parse("0");
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_TotalDocumentsNumber).AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_TotalDocumentsNumber).MaxValue = 0;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_TotalDocumentsNumber).MinValue = 0;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_TotalDocumentsNumber).Rounding = BelriVel.Framework.BaseTypes.Roundings.None;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_TotalDocumentsNumber).PrecisionDigits = 10;
				((BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor) _VATAttachmentBalanceCustSupplRsnRows_TotalDocumentsNumber).DecimalDigits = 0;
				_VATAttachmentBalanceCustSupplRsnRows.AddField(_VATAttachmentBalanceCustSupplRsnRows_TotalDocumentsNumber);
            		// Time-stamp column of the reason rows, set as TimeStampField after being
            		// added; it is the last step of PrimaryEntitiesDefinition.
            		_VATAttachmentBalanceCustSupplRsnRows_Version = _VATAttachmentBalanceCustSupplRsnRows.CreateTimeStampField();
				_VATAttachmentBalanceCustSupplRsnRows_Version.Alias = "Version";
				_VATAttachmentBalanceCustSupplRsnRows_Version.DBName = "Version";
				_VATAttachmentBalanceCustSupplRsnRows_Version.Nullable = true;
				_VATAttachmentBalanceCustSupplRsnRows_Version.KeyField = false;
				_VATAttachmentBalanceCustSupplRsnRows.AddField(_VATAttachmentBalanceCustSupplRsnRows_Version);
				_VATAttachmentBalanceCustSupplRsnRows.TimeStampField = _VATAttachmentBalanceCustSupplRsnRows_Version;
        	}
        
        /// <summary>
        /// Attaches five lookups: three to the master and one to each child table. Each lookup
        /// finds its host table, creates the external descriptor, names it, sets its business class
        /// and relation type, derives its database name and substitute statement, registers it,
        /// adds binds and adds one display field. It indexes Tables by alias, so the host tables
        /// must already have been added by the two methods above.
        /// </summary>
        protected override void  ExternalEntitiesDefinition()
		{
		// These two locals are reused for every lookup; each block overwrites both before using
		// them.
		BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView externalTable;
		BelriVel.Framework.BusinessDescriptors.ITableDescriptorView table;
		// Tables is indexed with the master's alias string, so renaming that alias in
		// MasterEntitiesDefinition means changing it here and in the two other master lookups too.
		table = Tables["VATAttachmentBalanceCustSuppl"];
		// The external descriptor is created by its host table and stored in its backing field
		// before any property is set on it.
		externalTable = table.CreateExternalTable();
		_VATAttachmentBalanceCustSuppl_Location = externalTable;
		// Alias and LocalAlias are both Location here; only the VAT code lookup gives the two
		// different values.
		externalTable.Alias = "Location";
		externalTable.LocalAlias = "Location";
		// The business class behind the lookup is named as a full type name in a string, so
		// renaming that class won't update it.
		externalTable.ExternalBusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.LocationBS";
		// ForeignTableAlias repeats the host table's alias, the same string used to index Tables
		// above.
		externalTable.ForeignTableAlias = "VATAttachmentBalanceCustSuppl";
		externalTable.RelationType = BelriVel.Framework.SqlDom.RelationsType.Full;
		// DBName and SubstituteStatement come from base-class helpers that receive the descriptor
		// itself. They are called only after its alias, business name, foreign alias and relation
		// type are set, an order every lookup block keeps.
		externalTable.DBName = GetExternalTableDBName(externalTable);
		externalTable.SubstituteStatement = GetExternalTableSubstituteStatement(externalTable);
		// The lookup is registered with its host table before its binds and field are added, the
		// same register-then-fill order used for tables earlier.
		table.AddExternalTable(externalTable);

		// Each bind pairs a name with the field GetExternalField returns for that name. Location
		// binds company, location and year, three of the six master key columns.
		externalTable.ExternalBinds.Add("CompanyCode", GetExternalField(externalTable, "CompanyCode"));
		externalTable.ExternalBinds.Add("LocationCode", GetExternalField(externalTable, "LocationCode"));
		externalTable.ExternalBinds.Add("VATYear", GetExternalField(externalTable, "VATYear"));
		// CreateExternalField builds the display field from the lookup by name, and the result is
		// kept in its backing field and added to the external table.
		_VATAttachmentBalanceCustSuppl_Location_LocationName = CreateExternalField(externalTable, "LocationName");
		externalTable.AddField(_VATAttachmentBalanceCustSuppl_Location_LocationName);
		// Company lookup, same steps as Location, with CompanyBS as its business class.
		table = Tables["VATAttachmentBalanceCustSuppl"];
		externalTable = table.CreateExternalTable();
		_VATAttachmentBalanceCustSuppl_Company = externalTable;
		externalTable.Alias = "Company";
		externalTable.LocalAlias = "Company";
		externalTable.ExternalBusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.CompanyBS";
		externalTable.ForeignTableAlias = "VATAttachmentBalanceCustSuppl";
		externalTable.RelationType = BelriVel.Framework.SqlDom.RelationsType.Full;
		externalTable.DBName = GetExternalTableDBName(externalTable);
		externalTable.SubstituteStatement = GetExternalTableSubstituteStatement(externalTable);
		table.AddExternalTable(externalTable);

		// Only two binds, CompanyCode and VATYear; the Location lookup binds both of these plus
		// LocationCode.
		externalTable.ExternalBinds.Add("CompanyCode", GetExternalField(externalTable, "CompanyCode"));
		externalTable.ExternalBinds.Add("VATYear", GetExternalField(externalTable, "VATYear"));
		_VATAttachmentBalanceCustSuppl_Company_CompanyName = CreateExternalField(externalTable, "CompanyName");
		externalTable.AddField(_VATAttachmentBalanceCustSuppl_Company_CompanyName);
		// Customer/supplier lookup, the third and last one on the master table.
		table = Tables["VATAttachmentBalanceCustSuppl"];
		externalTable = table.CreateExternalTable();
		_VATAttachmentBalanceCustSuppl_CustomerSupplier = externalTable;
		externalTable.Alias = "CustomerSupplier";
		externalTable.LocalAlias = "CustomerSupplier";
		externalTable.ExternalBusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.CustomerSupplierBS";
		externalTable.ForeignTableAlias = "VATAttachmentBalanceCustSuppl";
		externalTable.RelationType = BelriVel.Framework.SqlDom.RelationsType.Full;
		externalTable.DBName = GetExternalTableDBName(externalTable);
		externalTable.SubstituteStatement = GetExternalTableSubstituteStatement(externalTable);
		table.AddExternalTable(externalTable);

		// Five binds: every master key column except LocationCode.
		externalTable.ExternalBinds.Add("VATYear", GetExternalField(externalTable, "VATYear"));
		externalTable.ExternalBinds.Add("SourceApplType", GetExternalField(externalTable, "SourceApplType"));
		externalTable.ExternalBinds.Add("CompanyCode", GetExternalField(externalTable, "CompanyCode"));
		externalTable.ExternalBinds.Add("CustSupplType", GetExternalField(externalTable, "CustSupplType"));
		externalTable.ExternalBinds.Add("CustSupplCode", GetExternalField(externalTable, "CustSupplCode"));
		// The display field is named CompanyName, as in the Company lookup; the two are kept apart
		// by their backing fields and external tables.
		_VATAttachmentBalanceCustSuppl_CustomerSupplier_CompanyName = CreateExternalField(externalTable, "CompanyName");
		externalTable.AddField(_VATAttachmentBalanceCustSuppl_CustomerSupplier_CompanyName);
		// VAT code lookup, hung on the VAT rows table rather than on the master. Its binds include
		// CompanyGroupCode, a column only the child tables declare.
		table = Tables["VATAttachmentBalanceCustSupplVATRows"];
		externalTable = table.CreateExternalTable();
		_VATAttachmentBalanceCustSupplVATRows_VATCodeCode = externalTable;
		externalTable.Alias = "VATCode";
		// LocalAlias VATCodeCode differs from Alias VATCode, and the backing field and public
		// property are named after the LocalAlias.
		externalTable.LocalAlias = "VATCodeCode";
		externalTable.ExternalBusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.VATCodeBS";
		externalTable.ForeignTableAlias = "VATAttachmentBalanceCustSupplVATRows";
		externalTable.RelationType = BelriVel.Framework.SqlDom.RelationsType.Full;
		externalTable.DBName = GetExternalTableDBName(externalTable);
		externalTable.SubstituteStatement = GetExternalTableSubstituteStatement(externalTable);
		table.AddExternalTable(externalTable);

		externalTable.ExternalBinds.Add("VATYear", GetExternalField(externalTable, "VATYear"));
		externalTable.ExternalBinds.Add("SourceApplType", GetExternalField(externalTable, "SourceApplType"));
		externalTable.ExternalBinds.Add("CompanyGroupCode", GetExternalField(externalTable, "CompanyGroupCode"));
		// This is the only bind whose two names differ: it is added as VATCode while
		// GetExternalField is asked for VATCodeCode, the LocalAlias string. If either alias
		// setting above is renamed, keep this line in step.
		externalTable.ExternalBinds.Add("VATCode", GetExternalField(externalTable, "VATCodeCode"));
		_VATAttachmentBalanceCustSupplVATRows_VATCodeCode_VATName = CreateExternalField(externalTable, "VATName");
		externalTable.AddField(_VATAttachmentBalanceCustSupplVATRows_VATCodeCode_VATName);
		// Accounting reason lookup on the reason rows table, the last of the five.
		table = Tables["VATAttachmentBalanceCustSupplRsnRows"];
		externalTable = table.CreateExternalTable();
		_VATAttachmentBalanceCustSupplRsnRows_AccountingRsn = externalTable;
		externalTable.Alias = "AccountingRsn";
		externalTable.LocalAlias = "AccountingRsn";
		externalTable.ExternalBusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.AccountingRsnBS";
		externalTable.ForeignTableAlias = "VATAttachmentBalanceCustSupplRsnRows";
		externalTable.RelationType = BelriVel.Framework.SqlDom.RelationsType.Full;
		externalTable.DBName = GetExternalTableDBName(externalTable);
		externalTable.SubstituteStatement = GetExternalTableSubstituteStatement(externalTable);
		table.AddExternalTable(externalTable);

		// Five binds: year, source application, company group, model and reason code. ModelCode
		// and ReasonCode are columns only the reason rows table declares.
		externalTable.ExternalBinds.Add("VATYear", GetExternalField(externalTable, "VATYear"));
		externalTable.ExternalBinds.Add("SourceApplType", GetExternalField(externalTable, "SourceApplType"));
		externalTable.ExternalBinds.Add("CompanyGroupCode", GetExternalField(externalTable, "CompanyGroupCode"));
		externalTable.ExternalBinds.Add("ModelCode", GetExternalField(externalTable, "ModelCode"));
		externalTable.ExternalBinds.Add("ReasonCode", GetExternalField(externalTable, "ReasonCode"));
		// ReasonName is the single display field read from this lookup, created and added like the
		// other four.
		_VATAttachmentBalanceCustSupplRsnRows_AccountingRsn_ReasonName = CreateExternalField(externalTable, "ReasonName");
		externalTable.AddField(_VATAttachmentBalanceCustSupplRsnRows_AccountingRsn_ReasonName);
		}
        
		/// <summary>
		/// Declares two relations from the master, one to each child table, both matching on the
		/// six master key columns. Apart from the child table and description they differ only in
		/// relation type: Full for the VAT rows and Select for the reason rows.
		/// </summary>
		protected override void RelationEntitiesDefinition()
		{
		// The locals are filled for the first relation and then reassigned for the second.
		string parentTable;
		string childTable;
		string[] parentFields;
		string[] childFields;
		BelriVel.Framework.BusinessDescriptors.IRelationDescriptorView relation;
            // Parent and child are named by table alias, the same strings set in the two
            // table-building methods above.
            parentTable = "VATAttachmentBalanceCustSuppl";
            childTable  = "VATAttachmentBalanceCustSupplVATRows";
            // The six names are field aliases matching the six columns flagged KeyField in
            // MasterEntitiesDefinition. Child key columns left out, such as RowType or VATCode,
            // are free to vary under one master row.
            parentFields = new string[6] {"CompanyCode",
												"CustSupplCode",
												"LocationCode",
												"VATYear",
												"SourceApplType",
												"CustSupplType"};
            // The child list repeats the parent list in the same order, since the child declares
            // these columns under the same aliases. If the arrays pair by position, reordering
            // only one of them would match the wrong columns.
            childFields =  new string[6] {"CompanyCode",
												"CustSupplCode",
												"LocationCode",
												"VATYear",
												"SourceApplType",
												"CustSupplType"};
            // CreateRelation builds the descriptor from the names. Description and Type are set on
            // it before AddRelation registers it.
            relation = this.CreateRelation(parentTable, childTable, parentFields, childFields);
            relation.Description = "VATAttachmentBalanceCustSuppl_VATAttachmentBalanceCustSupplVATRows";
            // Full is also the relation type every external lookup in this class uses.
            relation.Type = BelriVel.Framework.SqlDom.RelationsType.Full;
            base.AddRelation(relation);
            // Second relation, to the reason rows table. It reuses the locals and rebuilds both
            // arrays with the same six names in the same order.
            parentTable = "VATAttachmentBalanceCustSuppl";
            childTable  = "VATAttachmentBalanceCustSupplRsnRows";
            parentFields = new string[6] {"CompanyCode",
												"CustSupplCode",
												"LocationCode",
												"VATYear",
												"SourceApplType",
												"CustSupplType"};
            childFields =  new string[6] {"CompanyCode",
												"CustSupplCode",
												"LocationCode",
												"VATYear",
												"SourceApplType",
												"CustSupplType"};
            relation = this.CreateRelation(parentTable, childTable, parentFields, childFields);
            relation.Description = "VATAttachmentBalanceCustSuppl_VATAttachmentBalanceCustSupplRsnRows";
            // Select here, where the VAT rows relation uses Full.
            relation.Type = BelriVel.Framework.SqlDom.RelationsType.Select;
            base.AddRelation(relation);
            
        }
        #endregion
	}
}
