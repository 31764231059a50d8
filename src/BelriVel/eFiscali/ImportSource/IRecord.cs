/*
 * Contract for a record whose fields can be reached by position or name, plus a record number.
 */
namespace BelriVel.eFiscali.ImportSource
{
    public interface IRecord
    {
        IField this[int fieldIndex]
        {
            get;
        }

        IField this[string fieldName]
        {
            get;
        }

        void Add(IField field);

        int Number { get; set;}
    }
}
