/*
 * Contract exposing read-write DataSource and DataMember, the pair WinForms data binding uses.
 */
namespace BelriVel.Framework.GridControls
{
    public interface IProvidesDataMemberDataSource
    {
        object DataSource { get; set; }

        string DataMember { get; set; }
    }
}
