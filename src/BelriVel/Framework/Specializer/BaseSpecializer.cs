/*
 * Abstract base for specializers, built empty or from an XML string passed to its base class.
 * ResetDefault and Validate do nothing here unless a subclass overrides them.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using BelriVel.Framework.Interfaces;
using BelriVel.Framework.Serialization;

namespace BelriVel.Framework.Specializer
{
	[Serializable]
	public abstract class BaseSpecializer: MarshalByValueObject, ISpecializer, IEXml
	{
        public BaseSpecializer()
		{
		}

        public BaseSpecializer(string xmlString)
            : base(xmlString)
		{
		}

        #region ISpecializer Members

        public virtual void ResetDefault()
		{
		}

        public virtual void Validate()
		{
		}

        #endregion
    }
}
