/*
 * Gives process-wide access to one Relations set. RelationsImplementation is a lazily built
 * singleton whose constructor fills objectsRelations from RelationsManager.GetRelations, and its
 * methods answer BSF and UI queries from that set.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using System.Collections.Specialized;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Messages;

namespace BelriVel.Framework.LayersRelations
{
	/// <summary>
	/// Summary description for RelationsImplementation.
	/// </summary>
	public class RelationsImplementation
	{
		/// <summary>
		/// volatile together with the lock in Instance makes the double-checked creation publish a
		/// fully built object.
		/// </summary>
		private static volatile RelationsImplementation implementationInstance;
		private static Object syncRoot = new Object();


		private RelationsManager relationsManager;

		private Relations objectsRelations;

        public Relations ObjectsRelations
        {
            get
            {
                return this.objectsRelations;
            }
        }

		private RelationsImplementation(SystemConnection connection, InfoSystem infoSystem)
		{
			this.relationsManager = new RelationsManager();
			this.objectsRelations = this.relationsManager.GetRelations(connection, infoSystem);
		}


		/// <summary>
		/// Only the first call builds the instance; later calls return it, and their connection and
		/// infoSystem are not used.
		/// </summary>
		public static RelationsImplementation Instance(SystemConnection connection, InfoSystem infoSystem)
		{
			if (implementationInstance == null)
			{
				lock (syncRoot)
				{
					if (implementationInstance == null)
						implementationInstance = new RelationsImplementation(connection, infoSystem);
				}
			}
			return implementationInstance;
		}

		public StringCollection GetBSFNames()
		{
			return this.objectsRelations.GetBSFNamesCollection();
		}

		/// <summary>
		/// Looks up by the type's full name, so the BSF must be registered under its
		/// namespace-qualified name.
		/// </summary>
		public List<UIInformation> GetUINamesFromBSFType(Type t)
		{
			return this.GetUINamesFromBSFString(t.FullName);
		}
		public List<UIInformation> GetUINamesFromBSFString(String s)
		{
			return this.objectsRelations.GetUINamesCollection(s);
		}
	}

}
