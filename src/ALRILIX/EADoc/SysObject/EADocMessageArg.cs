/*
 * Holds one message code plus an ordered list of string parameters built from arbitrary objects.
 * Every constructor chains down to the parameterless one, so the list exists before any
 * AddParameter call. Arguments are appended in the order given, with nulls skipped. ToString
 * flattens the message and its parameters into one string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;

namespace ALRILIX.EADoc.SysObject
{
    [XmlInclude(typeof(EventArgs))]
    public class EADocMessageArg
    {
        public string Message;
        public bool Meaningful { get; set; }
        private List<string> parameters;

        public MessageTypes MessageType;
        /// <summary>
        /// End of every constructor chain: it sets an empty message, the SIMPLE_MESSAGE type and an
        /// empty, non-null parameter list.
        /// </summary>
        public EADocMessageArg()
        {
            Message = "";
            MessageType = MessageTypes.SIMPLE_MESSAGE;
            parameters = new List<string>();
        }

        public EADocMessageArg(string message) : this()
        {
            Message = message;
        }

        public EADocMessageArg(string message, IEnumerable datas) : this(message)
        {
            Message = message;
            AddParameter(datas);
        }

        /// <summary>
        /// A string argument binds to the IEnumerable overload instead, because that is the more
        /// specific match, and it is still kept whole there.
        /// </summary>
        public EADocMessageArg(string message, object data) : this(message)
        {
            AddParameter(data);
        }

        /// <summary>
        /// Inside these chained constructors each extra argument has static type object, so a
        /// collection passed here is stored as one parameter through its ToString and is not split
        /// into elements.
        /// </summary>
        public EADocMessageArg(string message, object data, object data2) : this(message, data)
        {
            AddParameter(data2);
        }

        public EADocMessageArg(string message, object data, object data2, object data3) : this(message, data, data2)
        {
            AddParameter(data3);
        }

        public EADocMessageArg(string message, object data, object data2, object data3, object data4) : this(message, data, data2, data3)
        {
            AddParameter(data4);
        }

        public EADocMessageArg(MessageTypes msgType, string message) : this(message)
        {
            MessageType = msgType;
        }

        public EADocMessageArg(MessageTypes msgType, string message, object data) : this(msgType, message)
        {
            AddParameter(data);
        }

        public EADocMessageArg(MessageTypes msgType, string message, object[] datas) : this(msgType, message)
        {
            AddParameter((IEnumerable)datas);
        }

        public void AddParameter(IEnumerable datas)
        {
            // A string is an IEnumerable of char, so this check keeps "abc" as the single
            // parameter "abc" rather than "a", "b", "c". Null elements of other sequences are
            // dropped, so { null, 5 } yields just "5".
            if (datas != null)
            {
                if (datas is string)
                {
                    parameters.Add((string)datas);
                }
                else
                {
                    foreach (object d in datas)
                    {
                        if (d != null)
                        {
                            parameters.Add(d.ToString());
                        }
                    }
                }
            }
        }

        public void AddParameter(object data)
        {
            if (data != null)
            {
                parameters.Add(data.ToString());
            }
        }

        public void ResetParameters()
        {
            parameters.Clear();
        }

        /// <summary>
        /// Returns the live list, not a copy, so callers that change it change this message's
        /// parameters.
        /// </summary>
        public List<string> ParameterList
        {
            get
            {
                return parameters;
            }
        }

        /// <summary>
        /// Parameters follow the message with no separator and each ends in a comma: message "E1"
        /// with "a" and "b" gives "E1a,b,".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Message);
            foreach (string p in parameters)
            {
                sb.Append(p + ",");
            }

            return sb.ToString();
        }
    }
}
