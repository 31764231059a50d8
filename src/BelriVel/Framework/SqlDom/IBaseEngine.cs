/*
 * Defines the property contracts shared by SQL elements and fields: database names and aliases,
 * plus, for fields, key and nullability flags, a value type and a default value.
 */
using System;

namespace BelriVel.Framework.SqlDom
{
    public interface IBaseElement
    {
        string DBName
        { get;  set;}
        
        string Alias
        { get; set;}

        string LocalAlias
        { get; set;}

        string SubstituteStatement
        { get; set;}
   }

    public interface IBaseField
    {
        string DBName
        { get; set;}
        
        string Alias
        { get; set;}

        bool KeyField
        { get; set;}

        string ExternalFieldAlias
        { get; set;}

        BelriVel.Framework.DataProvider.AlrilixDbTypes Type
        { get; set;}

        /// <summary>
        /// Read-only, so implementers compute this value rather than take it from callers.
        /// </summary>
        string AliasTableForStatement
        { get; }

        bool Nullable
        { get; set; }

        bool UnboundField
        { get; set; }

        object DefaultValue
        { get; set; }
    }
}
