using System;

namespace System.Data.EADynamicTables.Exceptions {
    #region Generic Exception

    /// <summary>
    /// Generic EADynTblException
    /// </summary>
    public class EADynTblGenericException : Exception {
        /// <summary>
        /// Construct the exception with default message
        /// </summary>
        public EADynTblGenericException() {
        }

        /// <summary>
        /// Construct the exception with given message
        /// </summary>
        /// <param name="message">The message related with the error</param>
        public EADynTblGenericException(String message)
            :base(message) {
        }

        /// <summary>
        /// Construct the exception with given message and related with another execption
        /// </summary>
        /// <param name="message">The message related with the error</param>
        /// <param name="innerException">The inner exception rasied for the same reason</param>
        public EADynTblGenericException(String message, Exception innerException)
            : 
            base(message, innerException) {
        }
    }

    #endregion


    #region Expressions

    /// <summary>
    /// Raised when a new column is insert or is uses as a new column inside the App. and the Undefined DB type is value used for it
    /// </summary>
    public class EADataTypeUndefinedUseNotAllowedException : EADynTblGenericException {
        /// <summary>
        /// Construct the exception with default message
        /// </summary>
        public EADataTypeUndefinedUseNotAllowedException() {
        }

        /// <summary>
        /// Construct the exception with given message
        /// </summary>
        /// <param name="message">The message related with the error</param>
        public EADataTypeUndefinedUseNotAllowedException(String message)
            : base(message) {
        }

        /// <summary>
        /// Construct the exception with given message and related with another execption
        /// </summary>
        /// <param name="message">The message related with the error</param>
        /// <param name="innerException">The inner exception rasied for the same reason</param>
        public EADataTypeUndefinedUseNotAllowedException(String message, Exception innerException)
            :
            base(message, innerException) {
        }

    }
    #endregion


}
