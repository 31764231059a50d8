/*
 * Turns a failed REST response into an Exception. When the body is non-empty, it is parsed as an
 * error with a code, a message and per-field sub-errors. Otherwise the transport exception is
 * used, then the transport message, and last the numeric status with its description.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using System.Text;
using LorbeZo.FiscalLink.Serialization;

namespace LorbeZo.FiscalLink.Plugins.ApiREST.DTO
{
    class Error
    {
        public class SubError
        {
            public string field;
            public string rejectedValue;
            public string message;
        }
        public string code;
        public string message;
        public string timestamp;
        public List<SubError> subErrors;

        static internal Error FromJson(string json)
        {
            return SerializerFactory<Error>.Create(SerializerType.Json).Deserialize(json);
        }

        /// <summary>
        /// Writes one line with the code and message, then one line per sub-error as "field -
        /// rejectedValue - message". A null subErrors list yields only the first line.
        /// </summary>
        public string GetCompleteErrorMessage()
        {
            StringBuilder errors = new StringBuilder();

            errors.AppendLine(this.code + " - " + this.message);
            if (this.subErrors != null)
            {
                foreach (SubError subError in this.subErrors)
                {
                    errors.AppendLine(subError.field + " - " + subError.rejectedValue + " - " + subError.message);
                }
            }
            return errors.ToString();
        }

        /// <summary>
        /// The checks run in this order, so any non-empty body wins over a transport error.
        /// Example: an empty body with no exception and no message and status 503 yields "503 - "
        /// followed by the status description.
        /// </summary>
        static internal Exception GetExeption(IRestResponse response)
        {
            Exception result = null;
            if (!string.IsNullOrEmpty(response.Content))
            {
                result = new Exception(Error.FromJson(response.Content).GetCompleteErrorMessage());
            }
            else if (response.ErrorException!=null)
            {
                result = response.ErrorException;
            }
            else if (response.ErrorMessage!=null)
            {
                result = new Exception(response.ErrorMessage);
            }
            else
            {
                result = new Exception((int)response.StatusCode + " - " + response.StatusDescription);
            }
            return result;
        }


    }

}
