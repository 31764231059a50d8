/*
 * Holds three names (business facade, table, column) that identify one business field, and turns
 * them into WinForms data bindings. The converter lets the property grid edit the value as
 * "facade;table;column" text and lets the designer write it into code as a call to the
 * three-string constructor. At run time, BindTo checks that the dataset has the table and column,
 * builds a Binding with data member "table.column" and replaces the control's bindings. The facade
 * overload of BindTo also stores the facade, which FieldDescriptor(false) and GetBusinessFacade
 * read later. At design time, FieldDescriptor instead opens a BusinessInfoManager by facade name.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Alrilix = BelriVel.Framework;

namespace BelriVel.Framework.CommonControls
{
	/// <summary>
	/// Shows the binding in the property grid as an expandable object, parses it from text and
	/// emits it in generated code as a constructor call.
	/// </summary>
	internal class AlrilixInfoBindingConverter : System.ComponentModel.ExpandableObjectConverter
	{
		/// <summary>
		/// These keys must match the public property names exactly, spelling included, because
		/// CreateInstance reads the grid's value dictionary by them.
		/// </summary>
		private const string BusinessFacadeNameProperty = "BusinessFacadeName";
		private const string TableNameProperty          = "TableName";
		private const string ColoumnNameProperty        = "ColoumnName";

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			bool res;
			// Supporting InstanceDescriptor is what lets the designer serialize the value as a
			// "new AlrilixInfoBinding(a, b, c)" call instead of as text.
			if (destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor))
			{
				res = true;
			}
			else
			{
				res = base.CanConvertTo(context, destinationType);
			}
			return res;
		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			bool res;
			if (sourceType == typeof(string))
			{
				res = true;
			}
			else
			{
				res = base.CanConvertFrom(context, sourceType);
			}
			return res;
		}


		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo info, object value)
		{
			AlrilixInfoBinding retObject = AlrilixInfoBinding.Empty;
			if( value is string )
			{
				try
				{
					string s = (string)value;
					// For example, "Sales;Orders;Total" gives three parts. With "a;b;c;d" only a,
					// b and c are used, and "a;b" leaves the shared Empty instance.
					string[] parts = s.Split( ';' );
					if (parts.Length > 2)
					{
						retObject = new AlrilixInfoBinding(parts[0], parts[1], parts[2]);
					}
					return retObject;
				}
				catch
				{
					// Any failure while parsing is reported as this generic ArgumentException, and
					// the original exception is dropped.
					throw new ArgumentException("The arguments were not valid.");
				}
			}
			else
			{
				// Input that is not a string gives Empty rather than being passed to the base
				// converter.
				return retObject;
			}
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			AlrilixInfoBinding eib = value as AlrilixInfoBinding;
			if (eib != null)
			{
				if (destinationType == typeof(string))
				{
					return eib.ToString();
				}
				else if (destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor))
				{
					// The order of the values must follow the constructor's parameter order,
					// because the descriptor replays them positionally.
					object[] constructorParameterValues = new object[]
					{eib.BusinessFacadeName, eib.TableName, eib.ColoumnName};

					// Three string types select the public constructor. The private parameterless
					// one cannot match.
					Type[] constructorParameterTypes = new Type[]
					{typeof(string), typeof(string), typeof(string)};

					System.Reflection.ConstructorInfo constructorInfoObj =
						typeof(AlrilixInfoBinding).GetConstructor(constructorParameterTypes);

					return new System.ComponentModel.Design.Serialization.InstanceDescriptor(constructorInfoObj, constructorParameterValues);
				}
			}
			// Any other value or destination falls back to Empty's text, which is ";;".
			return AlrilixInfoBinding.Empty.ToString();
		}

		public override bool GetCreateInstanceSupported(ITypeDescriptorContext context)
		{
			// True tells the property grid to call CreateInstance after a sub-property edit,
			// because the three properties have no setters.
			return true;
		}

		public override object CreateInstance(ITypeDescriptorContext context, System.Collections.IDictionary propertyValues)
		{
			// Builds a new instance from the values edited in the grid, since the existing one
			// cannot be changed through its properties.
			string  businessFacadeName      = (string)propertyValues[BusinessFacadeNameProperty];
			string  tableName     = (string)propertyValues[TableNameProperty];
			string  coloumnName  = (string)propertyValues[ColoumnNameProperty];

			return new AlrilixInfoBinding( businessFacadeName, tableName, coloumnName );
		}
	}

	/// <summary>
	/// businessFacade stays null until the facade overload of BindTo binds successfully. Reset is
	/// the only member that changes the names after construction.
	/// </summary>
	[TypeConverter( typeof( AlrilixInfoBindingConverter ) )]
	public sealed class AlrilixInfoBinding
	{
		/// <param name="businessFacadeName">businessFacade</param>
		/// <param name="tableName">tableName</param>
		/// <param name="coloumnName">coloumnName</param>
		public AlrilixInfoBinding( string businessFacadeName, string tableName, string coloumnName )
		{
            this.businessFacadeName = businessFacadeName;
			this.tableName          = tableName;
			this.coloumnName        = coloumnName;
			this.businessFacade    = null;
		}

		/// <summary>
		/// Used only to build Empty, with all three names set to empty strings.
		/// </summary>
		private AlrilixInfoBinding() : this(string.Empty, string.Empty, string.Empty)
		{}

		[Description("Nome del business facade")]
		public string BusinessFacadeName
		{
			get { return businessFacadeName; }
		}

		[Description("Nome della tabella del dataset")]
		public string TableName
		{
			get { return tableName; }
		}

		[Description("Nome della colonna")]
		public string ColoumnName
		{
			get { return coloumnName; }
		}

		/// <summary>
		/// With designTime set, all three names are required: a BusinessInfoManager logs in and
		/// creates the facade by name, and the using block logs out again. Otherwise it uses the
		/// stored facade, and the static lookup returns null if no facade is stored yet or a name
		/// is empty.
		/// </summary>
		public Alrilix.BusinessDescriptors.GenericFieldDescriptor FieldDescriptor( bool designTime )
		{
			Alrilix.BusinessDescriptors.GenericFieldDescriptor descriptor;
			if( designTime )
			{
				if( IsEmpty() )
				{
					throw new InvalidOperationException( "Mancano le informazioni di binding !" );
				}
				using( BusinessInfoManager manager = new BusinessInfoManager( businessFacadeName ) )
				{
					descriptor = manager.GetFieldDescriptor( tableName, coloumnName );
				}
			}
			else
			{
				descriptor = BusinessInfoManager.GetFieldDescriptor( this.businessFacade, tableName, coloumnName );
			}
			return descriptor;
		}

		public Alrilix.BusinessObjects.IBSPropertiesEventsEntityQuery GetBusinessFacade()
		{
			return businessFacade;
		}

		/// <summary>
		/// Empty Instance
		/// </summary>
		public static AlrilixInfoBinding Empty = new AlrilixInfoBinding();

		#region IsEqual
		public override bool Equals(object obj)
		{
			bool retValue = false;
			// The comparison ignores case, so "SALES;Orders;Total" equals "sales;orders;total".
			if( obj != null && GetType() == obj.GetType() )
			{
				AlrilixInfoBinding other = obj as AlrilixInfoBinding;
				if( other != null &&
					String.Compare( businessFacadeName, other.businessFacadeName, true ) == 0 && 
					String.Compare( tableName, other.tableName, true ) == 0 &&
					String.Compare( coloumnName, other.coloumnName, true ) == 0 
				  )
				{
					retValue = true;
				}
			}
			return retValue;
		}

		public static bool operator ==(AlrilixInfoBinding eib1, AlrilixInfoBinding eib2)
		{
			// The casts to object stop the null checks from calling this operator again
			// recursively.
			if( (object)eib1 == null )
			{
				if( (object)eib2 == null )
				{
					return true;
				}
				return false;
			}
			return eib1.Equals( eib2 ); 
		}

		public static bool operator !=(AlrilixInfoBinding eib1, AlrilixInfoBinding eib2)
		{
			if( (object)eib1 == null )
			{
				return (object)eib2 != null;
			}
			return !eib1.Equals( eib2 ); 
		}

		public override int GetHashCode()
		{
			return ToString().GetHashCode();
		}
		#endregion

		/// <summary>
		/// <para>Restituisce una descrizione del campo di business</para>
		/// <para>Metodo usato dall'editor delle properties</para>
		/// </summary>
		public override string ToString()
		{
			// Gives the same "facade;table;column" format that ConvertFrom splits, for example
			// "Sales;Orders;Total".
			return string.Format( "{0};{1};{2}", businessFacadeName, tableName, coloumnName );
		}

		/// <summary>
		/// Azeramento delle properties 
		/// </summary>
		public void Reset()
		{
			businessFacadeName = String.Empty;
			tableName          = String.Empty;
			coloumnName        = String.Empty;
		}

		/// <summary>
		/// Metodo per lo shadowing delle properties
		/// </summary>
		public bool IsDefault()
		{
			return IsEmpty();
		}

		/// <summary>
		/// Restituisce true se non ci sono informazioni di binding
		/// </summary>
		/// <returns>bool</returns>
		public bool IsEmpty()
		{
			// True when any one name is empty. A binding with a table and column but no facade
			// name still counts as empty here, even though CreateBinding would accept it.
			return ( businessFacadeName.Length == 0 || tableName.Length == 0 || coloumnName.Length == 0 );
		}
	
		public System.Windows.Forms.Binding CreateBinding( string property, Object datasource )
		{
			System.Windows.Forms.Binding newBinding = null;
			// Only the table and column are required. The facade name is not, and without a data
			// source or names the result is null.
			if( datasource != null && coloumnName.Length > 0 && tableName.Length > 0 )
			{
				// For example, table "Orders" and column "Total" give "Orders.Total", which
				// navigates from the data source to the table and then to the column.
				string dataMember = string.Format( "{0}.{1}", tableName, coloumnName );
				newBinding = new System.Windows.Forms.Binding( property, datasource, dataMember );

				// Parse runs when the control's value is written back to the source.
				newBinding.Parse += new System.Windows.Forms.ConvertEventHandler( sb1_Parse );
			}
			return newBinding;
		}

        public System.Windows.Forms.Binding BindTo(System.Windows.Forms.Control control, Alrilix.BusinessObjects.IBSPropertiesEventsEntityQuery newBusinessFacade)
        {
            // Binds the control's "Value" property.
            return BindTo(control, newBusinessFacade, "Value");
        }

        public System.Windows.Forms.Binding BindTo(System.Windows.Forms.Control control, Alrilix.BusinessObjects.IBSPropertiesEventsEntityQuery newBusinessFacade, string property)
		{
			System.Windows.Forms.Binding newBinding = null;

			if( control != null && newBusinessFacade != null )
			{
                // Binds against the facade's DocumentData. The facade is stored only when a
                // binding was made, so a failed attempt keeps any earlier facade.
                Alrilix.DataProvider.AlrilixDataSet alrilixDataSet = newBusinessFacade.DocumentData;
				newBinding = BindTo( control, alrilixDataSet, property );
                if (newBinding!=null)
                {
                    businessFacade = newBusinessFacade;
                }
			}
			return newBinding;
		}

        public System.Windows.Forms.Binding BindTo(System.Windows.Forms.Control control, Alrilix.DataProvider.AlrilixDataSet alrilixDataSet, string property)
		{
            System.Windows.Forms.Binding newBinding = null;
			// Checks for the table and column first, so a miss returns null and leaves the
			// control's existing bindings untouched.
			if( alrilixDataSet.Tables.Contains( tableName ) )
			{
				if( alrilixDataSet.Tables[ tableName ].Columns.Contains( coloumnName ) )
				{
					newBinding = CreateBinding( property, alrilixDataSet );
					if( newBinding != null )
					{
						// Clearing removes every binding on the control, on any property, so the
						// control keeps only this one.
						control.DataBindings.Clear();
						control.DataBindings.Add( newBinding );
					}
				}
			}
			return newBinding;
		}

        /// <summary>
        /// Unlike the dataset overload, this one does not check that the table or column exists
        /// before binding.
        /// </summary>
        public void BindTo(System.Windows.Forms.Control control, string propertyBound, System.Windows.Forms.BindingSource source)
		{
			System.Windows.Forms.Binding newBinding = CreateBinding( propertyBound, source );
			if( newBinding != null )
			{
				control.DataBindings.Clear();
				control.DataBindings.Add( newBinding );
			}
		}

		void sb1_Parse(object sender, System.Windows.Forms.ConvertEventArgs e)
		{
			// Values that ValueChecker treats as null are stored as DBNull, so the data column
			// receives a database null.
			if (Alrilix.Utilities.ValueChecker.IsNull(e.Value))
			{
				e.Value = System.DBNull.Value;
			}
		}

		public IUserInterface AddChangedDocumentHandler( System.Windows.Forms.Control control, Alrilix.BaseBusinessStateFull.DocumentChangedEventHandler changeDocumentHandler )
		{
			// The search starts at the parent, so the control itself is never matched.
			IUserInterface userInterface = FindParentIUserInterface( control.Parent );
			if( userInterface != null && userInterface.BusinessStateFullInstance != null )
			{
				// Subscribes only when the UI has a business state instance. The UI is returned
				// either way, and null is returned when no ancestor implements IUserInterface.
				userInterface.BusinessStateFullInstance.ChangedDocument +=new  Alrilix.BaseBusinessStateFull.DocumentChangedEventHandler( changeDocumentHandler );
			}
			return userInterface;
		}

		/// <summary>
		/// Walks up the parent chain recursively and stops at the first IUserInterface or at the
		/// top.
		/// </summary>
		IUserInterface FindParentIUserInterface( System.Windows.Forms.Control parent )
		{
			IUserInterface retValue = null;
			if( parent != null )
			{
				if( parent is IUserInterface )
				{
					retValue = parent as IUserInterface;
				}
				else
				{
					retValue = FindParentIUserInterface( parent.Parent );
				}
			}
			return retValue;
		}

		private string                                 businessFacadeName;
		private string                                 tableName;
		private string                                 coloumnName;
		private Alrilix.BusinessObjects.IBSPropertiesEventsEntityQuery businessFacade;
	}
}
