/*
 * Contract letting an implementer answer, per Type, whether it is supported.
 */
namespace BelriVel.Framework.BaseControls
{
    using System;

    public interface ISupportedTypes
    {
        bool IsTypeSupported(Type type);
    }
}
