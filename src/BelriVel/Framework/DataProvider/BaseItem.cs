/*
 * Pairs a string key with a FieldSelectListTypedElement so the element can be stored in
 * SelectListElementDictionary and survive ISerializable serialization.
 */
using System;

using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;

using System.Windows.Forms;


using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Utilities;

namespace BelriVel.Framework.DataProvider {
	[Serializable]
	public class SelectListElementItem : BaseItem<string> {
		private readonly FieldSelectListTypedElement element;

		public SelectListElementItem(string key, FieldSelectListTypedElement selectListElement)
			: base(key) {
			element = selectListElement;
		}
		#region ISerializable Members

		public override void GetObjectData(SerializationInfo info, StreamingContext context) {
			base.GetObjectData(info, context);
			// The "element" name must match the one read back by the deserializing constructor.
			info.AddValue("element", element);
		}

		/// <summary>
		/// Called during deserialization; the base constructor restores the key before the element
		/// is read back under the same name.
		/// </summary>
		public SelectListElementItem(SerializationInfo info, StreamingContext context)
			: base(info, context) {
			element = (FieldSelectListTypedElement)info.GetValue("element", typeof(FieldSelectListTypedElement));
		}
		#endregion

		#region class properties
		#region public properties

		public FieldSelectListTypedElement Element {
			get {
				return element;
			}
		}
		#endregion //public properties
		#endregion //class properties
	}
}
