/*
 * Describes a business entity made of three table descriptors and links the head table to each of
 * the other two tables through the SupplyProgr column. The properties look up each table by name,
 * and the RelationEntitiesDefinition override registers the two relations. An empty
 * deserialization level class for the same entity is declared alongside.
 */
using System;
using System.Xml.Serialization;
using BelriVel.Framework;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Helpers;
using BelriVel.Framework.SqlDom;

namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
	#region BL Country Communication Entity Definition Class
	
	/// <summary>
	/// Summary description for BL Country Communication Entity Definition.
	/// </summary>
	[Serializable]
	public class BLCountryCommunicationED : EntityDefinition
	{
		#region ----- Properties

		/// <summary>
		/// Each property looks up a descriptor by name and casts it; these name strings must match
		/// the ones passed to CreateRelation below.
		/// </summary>
		public ITableDescriptorView BLFileDataHead
		{
			get { return (ITableDescriptorView)GetTableDescriptor("BLFileDataHead"); }
		}

		public ITableDescriptorView BLFileDataRows
		{
			get { return (ITableDescriptorView)GetTableDescriptor("BLFileDataRows"); }
		}

		public ITableDescriptorView SPFileRowsBL
		{
			get { return (ITableDescriptorView)GetTableDescriptor("SPFileRowsBL"); }
		}

		#endregion --- Properties

		#region ----- Methods
			
		protected override void RelationEntitiesDefinition()
		{
			#region Relation BLFileDataHead_BLFileDataRows

			// Both relations join on the single column pair SupplyProgr to SupplyProgr, so a head
			// row is matched to the child rows that share its SupplyProgr value.
			IRelationDescriptorView rel1 = CreateRelation("BLFileDataHead", "BLFileDataRows",	new string[] {"SupplyProgr"},	new string[] {"SupplyProgr"});
			rel1.Description = "BLFileDataHead_BLFileDataRows";
			rel1.Type = RelationsType.Master;

			AddRelation(rel1);

			#endregion Relation BLFileDataHead_BLFileDataRows
			
			#region Relation BLFileDataHead_SPFileRowsBL

			// This relation uses the same key as rel1 but is typed Dependency rather than Master.
			IRelationDescriptorView rel2 = CreateRelation("BLFileDataHead", "SPFileRowsBL",	new string[] {"SupplyProgr"},	new string[] {"SupplyProgr"});
			rel2.Description = "BLFileDataHead_SPFileRowsBL";
			rel2.Type = RelationsType.Dependency;

			AddRelation(rel2);

			#endregion Relation BLFileDataHead_SPFileRowsBL
		}

		#endregion --- Methods
	}
	
	#endregion -- BL Country Communication Entity Definition Class
	
	#region BL Country Communication Deserialization level Class

	/// <summary>
	/// Summary description for BL Country Communication Deserialization level.
	/// </summary>
	[Serializable()] //permette la serializzazione dell'oggetto
	public class BLCountryCommunicationDeserializationLevel : DeserializationLevel
	{
		public BLCountryCommunicationDeserializationLevel():base()
		{
		}
	}
	#endregion BL Country Communication Deserialization level Class
	
}
