/*
 * Supplies the application name for the base system configuration; App registers this type at
 * startup.
 */
using System;
using BelriVel.ELoaders.ELoadSystem;
using BelriVel.ELoaders.ELoadSystem.Configs;

namespace BelriVel.ELoaders.ETustenaLoader
{
    public class ETLSysSettings : SystemConfig
    {
        public override String ApplName
        {
            get
            {
                return "ELoaders.ETustenaLoader";
            }
        }
    }
}
