/*
 * Gives the framework image container a fixed program background image code, passing connection
 * and info system to the base.
 */
using System;

using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;

namespace BelriVel.eFiscali.SharedObjects.UI
{
    public class eFiscaliImageContainer : ImageContainer
    {
        public eFiscaliImageContainer(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
        { 
        
        }

        public override Guid ProgramBackgroundImageCode
        {
            // A new Guid with the same value on each read.
            get { return new Guid("CFDC171D-79AE-4bb1-9340-65AE8138FEB9"); }
        }
    }
}
