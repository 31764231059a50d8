/*
 * Contract for objects carrying a read-write AlrilixInfoBinding through InfoBinding.
 */
namespace BelriVel.Framework.CommonControls
{
    public interface IAlrilixInfoBindingUser
    {
        AlrilixInfoBinding InfoBinding { get; set; }
    }
}
