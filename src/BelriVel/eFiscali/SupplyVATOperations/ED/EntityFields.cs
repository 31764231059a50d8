using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;

namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
    /// <summary>
    /// I campi comuni delle definizioni d'entita' scritte a mano del modulo (VATAttachmentItemED, TelematicVATFileED):
    /// nomi e descrizioni di un campo, interi, campi di creazione/modifica e versione.
    /// </summary>
    internal static class EntityFields
    {
        internal static NumericFieldDescriptor AddInteger(ITableDescriptorView table, string name, string label, bool key)
        {
            NumericFieldDescriptor field = table.CreateNumericField();
            SetNames(field, name, label, key);
            field.Type = AlrilixDbTypes.Integer;
            field.AllowedSigns = AllowedSigns.Positive;
            field.Rounding = Roundings.Round;
            field.PrecisionDigits = 10;
            field.DecimalDigits = 0;
            table.AddField(field);
            return field;
        }

        internal static void AddAuditFields(ITableDescriptorView table)
        {
            DatetimeFieldDescriptor madeDate = table.CreateDatetimeField();
            SetNames(madeDate, "MadeDate", "Data di creazione", false);
            table.AddField(madeDate);
            table.MadeDate = madeDate;
            table.MadeUser = AddInteger(table, "MadeUser", "Utente di creazione", false);
            DatetimeFieldDescriptor updateDate = table.CreateDatetimeField();
            SetNames(updateDate, "UpdateDate", "Data di modifica", false);
            table.AddField(updateDate);
            table.UpdateDate = updateDate;
            table.UpdateUser = AddInteger(table, "UpdateUser", "Utente di modifica", false);
            TimeStampFieldDescriptor version = table.CreateTimeStampField();
            version.Alias = "Version";
            version.DBName = "Version";
            version.Nullable = true;
            version.KeyField = false;
            table.AddField(version);
            table.TimeStampField = version;
        }

        internal static void SetNames(GenericFieldDescriptor field, string name, string label, bool key)
        {
            field.Alias = name;
            field.DBName = name;
            field.LabelDescription = label;
            field.StatusBarDescription = label;
            field.ToolTipDescription = label;
            field.Nullable = !key;
            field.KeyField = key;
        }
    }
}
