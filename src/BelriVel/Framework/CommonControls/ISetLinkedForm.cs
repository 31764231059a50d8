/*
 * Contract receiving linked forms as a string-to-string dictionary through SetLinkedForm.
 */
namespace BelriVel.Framework.CommonControls
{
    using System.Collections.Generic;

    public interface ISetLinkedForm
    {
        void SetLinkedForm(Dictionary<string, string> uiList);
    }
}
