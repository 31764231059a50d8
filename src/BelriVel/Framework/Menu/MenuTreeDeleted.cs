
/*
 * Copy of a menu being removed. It takes the identity, every description, editability, position,
 * root and version of the given tree, and reports IsDeleted as true.
 */
namespace BelriVel.Framework.Menu
{
    public class MenuTreeDeleted : MenuTree
    {
        public MenuTreeDeleted(MenuTree menu)
            : base(menu.Identity)
        {
            foreach (int id in menu.Descriptions)
            {
                this.Descriptions.Set(id, menu.Descriptions.Get(id));
            }

            this.IsEditable = menu.IsEditable;
            this.Position = menu.Position;
            this.Root = menu.Root;
            this.Version = menu.Version;
        }

        public bool IsDeleted
        {
            get { return true; }
        }
    }
}
