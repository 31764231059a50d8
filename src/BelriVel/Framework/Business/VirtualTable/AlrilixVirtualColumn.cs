/*
 * Turns the columns of a dynamic table schema into business field descriptors. The factory picks a
 * column subclass from the column's data type, and each subclass's CreateFieldDescriptor makes a
 * new descriptor of its own kind. It then calls the shared FillGenericFieldDescriptor on the base
 * class for the common properties and sets its type-specific ones afterwards. The base class keeps
 * the column, table and schema passed at construction, and the schema's primary key list decides
 * the key flag. Each call builds a fresh descriptor, and the factory throws for data types it has
 * no case for.
 */
using System;
using BelriVel.Framework.BaseTypes;
using System.Data.EADynamicTables;
using BelriVel.Framework.BusinessDescriptors;

namespace BelriVel.Framework.Business.VirtualTable
{
    /// <summary>
    /// Base for every column kind; it holds the column together with its table and schema, and
    /// leaves the concrete descriptor kind to each subclass.
    /// </summary>
    public abstract class AlrilixVirtualColumn : IAlrilixVirtualColumn
    {
        /// <summary>
        /// References are stored as given, with no null check; a null column or schema only fails
        /// later, when a descriptor is filled or the key check runs.
        /// </summary>
        public AlrilixVirtualColumn(EADynTable<Guid> parentTable, EADynSchema<Guid> parentSchema, EADynCol<Guid> column)
        {
            dynColumn = column;
            parentDynTable = parentTable;
            this.parentSchema = parentSchema;
        }

        /// <summary>
        /// Source of every value copied into the descriptor; subclasses read its length and scale
        /// directly.
        /// </summary>
        protected EADynCol<Guid> dynColumn;
        protected EADynTable<Guid> parentDynTable;
        /// <summary>
        /// Read only by IsPrimaryKey, to find out whether this column belongs to the key.
        /// </summary>
        protected EADynSchema<Guid> parentSchema;

        /// <summary>
        /// Implementations return a new, fully filled descriptor whose concrete type matches the
        /// column kind.
        /// </summary>
        public abstract BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor CreateFieldDescriptor();

        /// <summary>
        /// Sets only the properties common to all descriptor kinds and never Type, so subclasses
        /// call it first and then add their own settings, which win on any overlap.
        /// </summary>
        protected void FillGenericFieldDescriptor(BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor fd)
        {
            // ColumnKey serves as both alias and label text, while DBName comes from ColumnName,
            // so the alias and the database name can differ.
            fd.Alias = this.dynColumn.ColumnKey;
            fd.DBName = this.dynColumn.ColumnName;
            fd.LabelDescription = this.dynColumn.ColumnKey;
            // The one column Description is reused for both the status bar and the tooltip text.
            fd.StatusBarDescription = this.dynColumn.Description;
            fd.ToolTipDescription = this.dynColumn.Description;

            // The description IDs are cleared, so only the literal texts set above are filled.
            fd.LabelDescriptionID = null;
            fd.StatusbarDescriptionID = null;
            fd.TooltipDescriptionID = null;

            fd.Nullable = this.dynColumn.AllowDBNull;
            // Worked out anew on every fill from the schema's key list, not cached on the column.
            fd.KeyField = IsPrimaryKey();
            fd.UnboundField = false;
            fd.DefaultValue = this.dynColumn.DefaultValue;
        }

        /// <summary>
        /// Linear scan of the schema's key columns using Equals; a null or empty key list gives
        /// false. Example: with key columns [Id, Code], the Code column matches on the second
        /// element and returns true.
        /// </summary>
        protected bool IsPrimaryKey()
        {
            if (parentSchema.PrimaryKey != null)
            {
                foreach (EADynCol<Guid> col in parentSchema.PrimaryKey)
                {
                    if (col.Equals(dynColumn))
                        return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Single entry point that turns a column into the matching virtual column from its ColumnType.
    /// </summary>
    public static class AlrilixVirtualColumnFactory
    {
        public static IAlrilixVirtualColumn Create(EADynTable<Guid> parentTable, EADynSchema<Guid> parentSchema,EADynCol<Guid> column)
        {
            // Several data types share a class: Double, Float and Decimal all become the decimal
            // column, and String and Text both become the string column.
            switch (column.ColumnType)
            {
                case EADataTypes.Int:
                    return new AlrilixIntVirtualColumn(parentTable,parentSchema,column);
                case EADataTypes.String:
                    return new AlrilixStringVirtualColumn(parentTable, parentSchema,column);
                case EADataTypes.DateTime:
                    return new AlrilixDateTimeVirtualColumn(parentTable,parentSchema,column);
                case EADataTypes.Date:
                    return new AlrilixDateVirtualColumn(parentTable,parentSchema,column);
                case EADataTypes.Double:
                case EADataTypes.Float:
                case EADataTypes.Decimal:
                    return new AlrilixDecimalVirtualColumn(parentTable,parentSchema,column);
                case EADataTypes.Guid:
                    return new AlrilixGuidVirtualColumn(parentTable,parentSchema,column);
                case EADataTypes.Long:
                    return new AlrilixLongVirtualColumn(parentTable,parentSchema,column);
                case EADataTypes.Time:
                    return new AlrilixTimeVirtualColumn(parentTable,parentSchema,column);
                case EADataTypes.Short:
                    return new AlrilixShortVirtualColumn(parentTable,parentSchema,column);
                case EADataTypes.Boolean:
                    return new AlrilixBoolVirtualColumn(parentTable,parentSchema,column);
                // Text is treated exactly like String, so its descriptor length also comes from
                // ColumnLenght.
                case EADataTypes.Text:
                    return new AlrilixStringVirtualColumn(parentTable, parentSchema, column);
                case EADataTypes.Money:
                    return new AlrilixMoneyVirtualColumn(parentTable, parentSchema, column);
                // Any ColumnType without a case above ends here and throws an ArgumentException
                // instead of returning null.
                default : 
                    throw new ArgumentException("Column type not supported !");
            }
        }
    }

    /// <summary>
    /// Whole-number column built on a numeric descriptor, with signs allowed, rounding off and no
    /// decimals.
    /// </summary>
    public class AlrilixIntVirtualColumn : AlrilixVirtualColumn
    {
        public AlrilixIntVirtualColumn(EADynTable<Guid> parentTable, EADynSchema<Guid> parentSchema,EADynCol<Guid> column)
            : base(parentTable, parentSchema,column) { }

        public override GenericFieldDescriptor CreateFieldDescriptor()
        {
            BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor fd = new BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor();
            base.FillGenericFieldDescriptor(fd);
            fd.Type = AlrilixDbTypes.Int;
            fd.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.All;
            fd.Rounding = BelriVel.Framework.BaseTypes.Roundings.RoundingOff;
            // Precision is copied straight from ColumnLenght with no fallback, so a length of 0
            // gives a precision of 0, unlike the decimal column.
            fd.PrecisionDigits = this.dynColumn.ColumnLenght;
            fd.DecimalDigits = 0;

            return fd;
        }
    }

    /// <summary>
    /// Used for both String and Text columns.
    /// </summary>
    public class AlrilixStringVirtualColumn : AlrilixVirtualColumn
    {
        public AlrilixStringVirtualColumn(EADynTable<Guid> parentTable, EADynSchema<Guid> parentSchema, EADynCol<Guid> column)
            : base(parentTable, parentSchema, column) { }

        public override GenericFieldDescriptor CreateFieldDescriptor()
        {
            BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor fd = new BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor();
            base.FillGenericFieldDescriptor(fd);
            fd.Type = AlrilixDbTypes.String;
            // The maximum length comes from the column length as it stands.
            fd.Length = this.dynColumn.ColumnLenght;
            fd.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.All;
            // Any character is accepted and values are not padded with zeros.
            fd.ZeroFilled = false;

            return fd;
        }
    }

    /// <summary>
    /// Boolean column; apart from the common fill, only the descriptor type is set.
    /// </summary>
    public class AlrilixBoolVirtualColumn : AlrilixVirtualColumn
    {

        public AlrilixBoolVirtualColumn(EADynTable<Guid> parentTable, EADynSchema<Guid> parentSchema, EADynCol<Guid> column)
            : base(parentTable, parentSchema, column) { }

        public override GenericFieldDescriptor CreateFieldDescriptor()
        {
            BelriVel.Framework.BusinessDescriptors.BoolFieldDescriptor fd = new BelriVel.Framework.BusinessDescriptors.BoolFieldDescriptor();
            base.FillGenericFieldDescriptor(fd);
            fd.Type = AlrilixDbTypes.Bool;

            return fd;
        }
    }

    /// <summary>
    /// Fractional column used for Double, Float and Decimal data; missing size values fall back to
    /// fixed defaults.
    /// </summary>
    public class AlrilixDecimalVirtualColumn : AlrilixVirtualColumn
    {
        public AlrilixDecimalVirtualColumn(EADynTable<Guid> parentTable, EADynSchema<Guid> parentSchema, EADynCol<Guid> column)
            : base(parentTable, parentSchema, column) { }

        public override GenericFieldDescriptor CreateFieldDescriptor()
        {
            BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor fd = new BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor();
            base.FillGenericFieldDescriptor(fd);
            fd.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.Decimal;
            fd.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.All;
            fd.Rounding = BelriVel.Framework.BaseTypes.Roundings.RoundingOff;
            // A length of 0 counts as unset and becomes 21; for example, length 10 gives precision
            // 10, while length 0 gives 21.
            fd.PrecisionDigits = (dynColumn.ColumnLenght != 0) ? dynColumn.ColumnLenght : 21;
            // A scale of 0 also counts as unset and becomes 7, so this path never yields 0 decimal
            // digits; for example, length 10 and scale 0 give precision 10 with 7 decimals.
            fd.DecimalDigits = (dynColumn.ColumnScale != 0) ? dynColumn.ColumnScale : 7;

            return fd;
        }
    }

    /// <summary>
    /// Numeric descriptor typed as Interval, with the same signs, rounding and integer-digit
    /// settings as the Int column.
    /// </summary>
    public class AlrilixIntervalVirtualColumn : AlrilixVirtualColumn
    {
        public AlrilixIntervalVirtualColumn(EADynTable<Guid> parentTable, EADynSchema<Guid> parentSchema, EADynCol<Guid> column)
            : base(parentTable, parentSchema, column) { }

        public override GenericFieldDescriptor CreateFieldDescriptor()
        {
            BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor fd = new BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor();
            base.FillGenericFieldDescriptor(fd);
            fd.Type = AlrilixDbTypes.Interval;
            fd.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.All;
            fd.Rounding = BelriVel.Framework.BaseTypes.Roundings.RoundingOff;
            fd.PrecisionDigits = this.dynColumn.ColumnLenght;
            fd.DecimalDigits = 0;

            return fd;
        }
    }

    /// <summary>
    /// Date-only column; no settings beyond the common fill and the type.
    /// </summary>
    public class AlrilixDateVirtualColumn : AlrilixVirtualColumn
    {
        public AlrilixDateVirtualColumn(EADynTable<Guid> parentTable, EADynSchema<Guid> parentSchema, EADynCol<Guid> column)
            : base(parentTable, parentSchema, column) { }

        public override GenericFieldDescriptor CreateFieldDescriptor()
        {
            BelriVel.Framework.BusinessDescriptors.DateFieldDescriptor fd = new BelriVel.Framework.BusinessDescriptors.DateFieldDescriptor();
            base.FillGenericFieldDescriptor(fd);
            fd.Type = AlrilixDbTypes.Date;

            return fd;
        }
    }

    /// <summary>
    /// Date-and-time column; no settings beyond the common fill and the type.
    /// </summary>
    public class AlrilixDateTimeVirtualColumn : AlrilixVirtualColumn
    {
        public AlrilixDateTimeVirtualColumn(EADynTable<Guid> parentTable, EADynSchema<Guid> parentSchema, EADynCol<Guid> column)
            : base(parentTable, parentSchema, column) { }

        public override GenericFieldDescriptor CreateFieldDescriptor()
        {
            BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor fd = new BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor();
            base.FillGenericFieldDescriptor(fd);
            fd.Type = AlrilixDbTypes.DateTime;


            return fd;
        }
    }

    /// <summary>
    /// Time-of-day column; no settings beyond the common fill and the type.
    /// </summary>
    public class AlrilixTimeVirtualColumn : AlrilixVirtualColumn
    {
        public AlrilixTimeVirtualColumn(EADynTable<Guid> parentTable, EADynSchema<Guid> parentSchema, EADynCol<Guid> column)
            : base(parentTable, parentSchema, column) { }

        public override GenericFieldDescriptor CreateFieldDescriptor()
        {
            BelriVel.Framework.BusinessDescriptors.TimeFieldDescriptor fd = new BelriVel.Framework.BusinessDescriptors.TimeFieldDescriptor();
            base.FillGenericFieldDescriptor(fd);
            fd.Type = AlrilixDbTypes.Time;

            return fd;
        }
    }

    /// <summary>
    /// Same settings as the Int column except for the Long descriptor type; precision comes from
    /// ColumnLenght with no fallback.
    /// </summary>
    public class AlrilixLongVirtualColumn : AlrilixVirtualColumn
    {
        public AlrilixLongVirtualColumn(EADynTable<Guid> parentTable, EADynSchema<Guid> parentSchema, EADynCol<Guid> column)
            : base(parentTable, parentSchema, column) { }

        public override GenericFieldDescriptor CreateFieldDescriptor()
        {
            BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor fd = new BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor();
            base.FillGenericFieldDescriptor(fd);
            fd.Type = AlrilixDbTypes.Long;
            fd.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.All;
            fd.Rounding = BelriVel.Framework.BaseTypes.Roundings.RoundingOff;
            fd.PrecisionDigits = this.dynColumn.ColumnLenght;
            fd.DecimalDigits = 0;

            return fd;
        }
    }

    /// <summary>
    /// Same settings as the Int column except for the Short descriptor type; precision comes from
    /// ColumnLenght with no fallback.
    /// </summary>
    public class AlrilixShortVirtualColumn : AlrilixVirtualColumn
    {
        public AlrilixShortVirtualColumn(EADynTable<Guid> parentTable, EADynSchema<Guid> parentSchema, EADynCol<Guid> column)
            : base(parentTable, parentSchema, column) { }

        public override GenericFieldDescriptor CreateFieldDescriptor()
        {
            BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor fd = new BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor();
            base.FillGenericFieldDescriptor(fd);
            fd.Type = AlrilixDbTypes.Short;
            fd.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.All;
            fd.Rounding = BelriVel.Framework.BaseTypes.Roundings.RoundingOff;
            fd.PrecisionDigits = this.dynColumn.ColumnLenght;
            fd.DecimalDigits = 0;


            return fd;
        }
    }

    /// <summary>
    /// GUID column; no settings beyond the common fill and the type.
    /// </summary>
    public class AlrilixGuidVirtualColumn : AlrilixVirtualColumn
    {
        public AlrilixGuidVirtualColumn(EADynTable<Guid> parentTable, EADynSchema<Guid> parentSchema, EADynCol<Guid> column)
            : base(parentTable, parentSchema, column) { }


        public override GenericFieldDescriptor CreateFieldDescriptor()
        {
            BelriVel.Framework.BusinessDescriptors.GUIDFieldDescriptor fd = new BelriVel.Framework.BusinessDescriptors.GUIDFieldDescriptor();
            base.FillGenericFieldDescriptor(fd);
            fd.Type = AlrilixDbTypes.Guid;

            return fd;
        }
    }
    /// <summary>
    /// Money column built on a numeric descriptor but typed as Currency.
    /// </summary>
    public class AlrilixMoneyVirtualColumn : AlrilixVirtualColumn
    {
        public AlrilixMoneyVirtualColumn(EADynTable<Guid> parentTable, EADynSchema<Guid> parentSchema, EADynCol<Guid> column)
            : base(parentTable, parentSchema, column) { }


        public override GenericFieldDescriptor CreateFieldDescriptor()
        {
            // Only Type is set after the common fill, so signs, rounding, precision and decimals
            // keep whatever values a new NumericFieldDescriptor starts with.
            BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor fd = new BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor();
            base.FillGenericFieldDescriptor(fd);
            fd.Type = AlrilixDbTypes.Currency;

            return fd;
        }
    }
}
