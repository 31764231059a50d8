/*
 * Pages through the list of dynamic tables for a session by forwarding every navigation call and
 * property to an EADynTablesList_DL instance. GetTablesList loads the list and returns the data
 * layer's error code, and the cursor members then read from that object's state.
 */
using System.Data;
using ALRILIX.EATools.ErrorClasses;

namespace System.Data.EADynamicTables
{
    public class EADynTablesList_BR : BelriVel.Framework.ESAHRFWKCompatibility.SessionInfoObject
    {
        private EADynTablesList_DL myDL;
        public   EADynTablesList_BR(BelriVel.Framework.Authentication.SessionInfo sessionInfo) : base(sessionInfo)
        {
            myDL = new EADynTablesList_DL( sessionInfo);
        }


        public void   MoveFirst()
        {
            myDL.MoveFirst();
        }

        public void      MoveNext()
        {
            myDL.MoveNext();
        }

        public void      MovePrevious()
        {
            myDL.MovePrevious();
        }

        public void      MoveLast()
        {
            myDL.MoveLast();
        }

        public  int      MaxRows
        {
            get { return myDL.MaxRows; }
        }

        /// <summary>
        /// Same value as MaxRows, read through that property.
        /// </summary>
        public  int      Count
        {
            get {return MaxRows;}
        }

        public int       CurrentPosition
        {
            get { return myDL.CurrentPosition; }
        }

        public  int   PageSize
        {
            get {return myDL.PageSize;}
            // The setter writes straight through to the data layer.
            set { myDL.PageSize = value;}
        }

        public DataRow   CurrentRow
        {
            get { return myDL.CurrentRow; }
        }

        public DataTable CurrentContent
        {
            get { return myDL.CurrentContent; }
        }

        /// <summary>
        /// Returns the data layer's error code unchanged rather than turning it into a bool.
        /// </summary>
        public EADataLayerErrors GetTablesList()
        {
            return(myDL.GetTablesList());
        }
    }
}
