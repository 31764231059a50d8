/*
 * Designer verb collection whose constructor adds a "Create Label" verb to the collection passed
 * in, wired to the handler below.
 */
using System;
using System.ComponentModel.Design;

namespace BelriVel.Framework.BaseControls.Design
{
    public class AlrilixVerbsCollection : DesignerVerbCollection
    {
        public AlrilixVerbsCollection(DesignerVerbCollection baseVerbs)
        {
            baseVerbs.Add(new DesignerVerb("Create Label", new EventHandler(OnVerb)));
        }

        protected void OnVerb(object sender, System.EventArgs e)
        {
        }
    }
}
