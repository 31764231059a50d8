/*
 * Cursor over a document source. Open, call MoveNext to advance Current to each set of elements,
 * then Close.
 */
namespace BelriVel.eFiscali.ImportSource
{
    public interface IDocumentSource
    {
        #region Property
        string Name { get; }
        #endregion

        #region Methods
        void Open();

        bool MoveNext();

        void Close();

        DocumentElements Current { get; }

        bool Exist();
        #endregion
    }
}
