namespace ALRILIX.EATools.ErrorClasses
{
    /// <summary>
    /// Outcome of a data layer operation of the dynamic tables.
    /// </summary>
    public enum EADataLayerErrors
    {
        NoError = 0,
        UnknownError
    }
}
