/*
 * Holds a Connection for IConnectedObject; the CurrentConnection setter stores it and then calls
 * the virtual SetCurrentConnection hook, which the constructor does not call.
 */
using BelriVel.Framework.Connections;


namespace BelriVel.Framework.ESAHRFWKCompatibility
{
	public class ConnectedObject : IConnectedObject
	{
		public ConnectedObject(Connection myConArg)
		{
			myCon = myConArg;
		}

		protected Connection myCon;

		public virtual Connection CurrentConnection
		{
			get
			{				
                return myCon;
			}
			set
			{
				myCon = value;
                SetCurrentConnection(value);
			}
		}

		protected virtual void SetCurrentConnection(Connection value)
		{
		}
	}
}
