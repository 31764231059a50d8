namespace BelriVel.Framework.SqlDom {
    using BelriVel.Framework.Descriptors;

    /// <summary>
    /// Names of descriptors used in the sql statements.
    /// </summary>
    public static class SqlDomUtilitiesBase {
        public static string GetElementName(IBaseElementDescriptor element) {
            return element == null ? null : element.DBName;
        }

        public static string GetFieldName(IBaseField field) {
            return field.DBName;
        }

        public static string GetFieldAlias(IBaseField field) {
            return field.Alias;
        }

        public static string[] GetFieldsName(IBaseField[] fields) {
            return System.Array.ConvertAll(fields, GetFieldName);
        }

        public static string[] GetFieldsAlias(IBaseField[] fields) {
            return System.Array.ConvertAll(fields, GetFieldAlias);
        }
    }
}
