/*
 * Describes one importable document: its name, description and the assembly and class that import
 * it. Equality, hashing and ordering all rest on Name alone, so two definitions with the same name
 * count as equal whatever their other fields hold.
 */
#region using

using System;

#endregion using

namespace BelriVel.eFiscali.DataImport.Configurations
{
	public class DocumentDefinition : IComparable<DocumentDefinition>
	{
		private string name;
		private string description;
		private string importingAssembly;
		private string importingClass;

		public DocumentDefinition(string name)
		{
			this.name = name;
		}

		public string Name
		{
			get
			{
				return name;
			}

			set
			{
				name = value;
			}
		}

		public string Description
		{
			get
			{
				return description;
			}

			set
			{
				description = value;
			}
		}

		public string ImportingAssembly
		{
			get
			{
				return importingAssembly;
			}

			set
			{
				importingAssembly = value;
			}
		}

		public string ImportingClass
		{
			get
			{
				return importingClass;
			}

			set
			{
				importingClass = value;
			}
		}

		#region IComparable<DocumentDefinition> Membri di

		public override bool Equals(object obj)
		{
			// Only an object of exactly the same runtime type can be equal.
			if(obj == null || GetType() != obj.GetType())
			{
				return false;
			}
			DocumentDefinition other = (DocumentDefinition)obj;
			bool isEquals = (CompareTo(other) == 0);
			return isEquals;
		}

		/// <summary>
		/// Name must not be null here, and must not change while the object is in a hash-based
		/// collection.
		/// </summary>
		public override int GetHashCode()
		{
			return Name.GetHashCode();
		}

		public int CompareTo(DocumentDefinition other)
		{
			return String.Compare(Name, other.Name);
		}
		#endregion
	}
}
