using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGanttView
{
	/// <summary>
	/// Internal utility class that encapsulates the Resource manipulation for the Infragistics.Win.UltraWinGanttView namespace.
	/// </summary>
	public class Resources
	{
		#region Constructor

		/// <summary>
		/// Prevents a default instance of the <see cref="Resources"/> class from being created.
		/// </summary>
		private Resources() 
		{
		}

		#endregion //Constructor	

		#region Customizer

		/// <summary>
		/// Static property that returns the ResourceCustomizer instance
		/// </summary>
		public static ResourceCustomizer Customizer
		{
			get
			{
				// Reading this property is what initializes ResourceCustomizerLocator; GetString
				// and GetObject never touch it.
				return ResourceCustomizerLocator.Customizer;
			}				
		}

		#endregion //Customizer

		#region GetString

		/// <summary>
		/// Internal method to get a string from the embedded resources .
		/// </summary>
		/// <param name="name">The key to the resource</param>
		/// <param name="args">The string formatting arguments</param>
		/// <returns>The resource string</returns>
		public static string GetString(string name, params object[] args)
		{
			// The name and formatting arguments are passed through unchanged.
			return SR.GetString(name, args);
		}

		/// <summary>
		/// Internal method to get a string from the embedded resources .
		/// </summary>
		/// <param name="name">The key to the resource</param>
		/// <returns>The resource string</returns>
		public static string GetString(string name)
		{
			return SR.GetString(name);
		}

		/// <summary>
		/// Internal method to get an object from the embedded resources .
		/// </summary>
		/// <param name="name">The key to the resource</param>		
		/// <returns>The object</returns>
		public static object GetObject(string name)
		{
			return SR.GetObject(name);
		}
		#endregion //GetString
	}
}
