namespace BelriVel.Framework.ActKey
{
    /// <summary>
    /// Coppia codice/descrizione mostrata nelle combo (Code è il valore, Description il testo).
    /// </summary>
    public class CodeDesctiptionString
    {
        public CodeDesctiptionString(string code, string description)
        {
            Code = code;
            Description = description;
        }

        public string Code { get; private set; }

        public string Description { get; private set; }

        public override string ToString()
        {
            return Description;
        }
    }
}
