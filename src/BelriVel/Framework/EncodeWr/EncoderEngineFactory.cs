namespace BelriVel.Framework.EncodeWr
{
    public static class EncoderEngineFactory
    {
        #region Public properties

        // Gets full name of class you want to use in reflection to
        // create encoder object

        public static string EncoderTypeName
        {
            get
            {
                return "BelriVel.Framework.EncodeWr.EncoderEngine";
            }
        }

        // Gets the full name of assembly where the encoder is

        public static string EncoderAssembly
        {
            get
            {
                return System.Reflection.Assembly.GetExecutingAssembly().FullName;
            }
        }       
        #endregion
        #region Public methods
		// Create a default encoder object reference in reflection
		public static EncoderEngine CreateEncoderEngineInstance()
		{
			// The defaults name EncoderEngine in this same assembly. Assembly.Load throws if the
			// assembly is not found. A type name that is not found gives null, and a type that
			// does not derive from EncoderEngine throws InvalidCastException.
			return CreateEncoderEngineInstance(EncoderTypeName,EncoderAssembly);
		}
    
		// Create an encoder object reference in reflection
		public static EncoderEngine CreateEncoderEngineInstance(string encoderTypeName,
                                                                string encoderAssembly)
		{
			// Create an instance of the encoder
			System.Reflection.Assembly hEncoderAssembly =
                                  System.Reflection.Assembly.Load(encoderAssembly);
    
			// Get encoder object reference from encoder assembly
			return (EncoderEngine) hEncoderAssembly.CreateInstance(encoderTypeName);
		}      
		#endregion
    }
}
