namespace ALRILIX.EADoc.SysObject
{
    /// <summary>
    /// Tipo di un messaggio EADoc.
    /// </summary>
    public enum MessageTypes
    {
        SIMPLE_MESSAGE,
        WARNING_MESSAGE,
        QUESTION_MESSAGE,
        ERROR_MESSAGE
    }
}
