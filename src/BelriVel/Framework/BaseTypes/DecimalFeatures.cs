/*
 * Immutable pair of a DecimalDepending and a DecimalKind, compared, hashed and printed by both
 * fields together.
 */
using System;

namespace BelriVel.Framework.BaseTypes
{
	public class DecimalFeatures
	{
		private DecimalDepending dependence;
		private DecimalKind kind;

		public DecimalFeatures()
			:this(DecimalDepending.Company, DecimalKind.AdministrativeAmount)
		{
		}

		public DecimalFeatures(DecimalDepending dep, DecimalKind kind)
		{
			dependence=dep;
			this.kind=kind;
		}
        
        public DecimalKind Kind
		{ get { return kind;} }
        
        public DecimalDepending Dependence
		{ get { return dependence;} }

		#region Metodi Object

		public override bool Equals(object obj)
		{
			// Equality needs the exact same runtime type, so a subclass instance never equals a
			// base instance even with matching fields.
			if( obj == null || GetType() != obj.GetType())
				return false;
			DecimalFeatures df= (DecimalFeatures)obj;
			return this.dependence == df.dependence && this.kind == df.kind;
		}

		public override int GetHashCode()
		{
			return this.dependence.GetHashCode() ^ this.kind.GetHashCode();
		}

		public override string ToString()
		{
			// Prints both enum names separated by a space, e.g. "Company AdministrativeAmount" for
			// the parameterless constructor.
			return this.dependence.ToString()+" "+this.kind.ToString();
		}

		#endregion
	}
}
