using System;
using System.Collections.Generic;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Channels.Ipc;
using System.Xml;

namespace BelriVel.Framework.Configuration
{
    /// <summary>
    /// The Dispatch component is used to know if an object is "local" or a "remote object".
    /// It checks the settings and if the SystemSettinsg.serverMode is remote (SRV, CLN) this
    /// component checks if the object has to be "local" or "remote".
    /// </summary>
    public static class Dispatch
    {
        /// <summary>
        /// Get the server to which the server o needs to connect to do the remote calls
        /// </summary>
        /// <param name="type">object type that identify the server to which to connect to</param>
        /// <param name="o">object that identify the server to which to connect to</param>
        /// <param name="typeName">name of the object type that identify the server to which to connect to</param>
        /// <returns>server modality (STA, CLN, SRV)</returns>
        public static ServerModes GetUsedServer(Type type, object o, string typeName)
        {
            return SystemSettings.ServerMode;
        }

        /// <summary>
        /// Returns the remote object by the calling class
        /// </summary>
        /// <param name="type">remote object type</param>
        /// <param name="o">object that calls the GetRemoteObject instructions
        /// (used to check if the o is aremote object)</param>
        /// <param name="typeName">remote object name</param>
        /// <returns>returns the remote object of the giving type and name</returns>
        /// <remarks>If the object type is remote (specified throug the XMLRemotingFileName file (passed by the sender)
        /// is a wellknown type) */
        /// Returns the remote object by the calling class</remarks>
        public static object GetRemoteObject(Type type, object o, string typeName)
        {
            object remoteObj = null;

            if (SystemSettings.ServerMode == ServerModes.SRV)
            {
                remoteObj = Remoting.GetRemoteObject(type);
            }

            return remoteObj;
        }

        public static object GetRemoteObject(Type type, object o, string typeName, params object[] args)
        {
            object remoteObj = null;

            if (SystemSettings.ServerMode == ServerModes.SRV)
            {
                remoteObj = Remoting.GetRemoteObject(type, args);
            }

            return remoteObj;
        }

    }

    public static class Remoting
    {
        private static volatile bool configured = false;
        private static object synk = new object();
        private static Dictionary<string, System.Runtime.Remoting.WellKnownClientTypeEntry> wkosDictionary = new Dictionary<string, System.Runtime.Remoting.WellKnownClientTypeEntry>();
        private static Dictionary<string, System.Runtime.Remoting.ActivatedClientTypeEntry> caosDictionary = new Dictionary<string, System.Runtime.Remoting.ActivatedClientTypeEntry>();
        private static Dictionary<string, TcpChannel> tcpcDictionary = new Dictionary<string, TcpChannel>();
        private static Dictionary<string, HttpChannel> httpcDictionary = new Dictionary<string, HttpChannel>();
        private static Dictionary<string, IpcChannel> ipccDictionary = new Dictionary<string, IpcChannel>();

        private static void Configure()
        {
            if (!configured)
            {
                lock (synk) 
                {
                    if (!configured)
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.XmlResolver = null;
                        doc.Load(FactorySettings.XmlRemotingFileName);

                        //Carico tutti i WKO ed i CAO

                        foreach (XmlNode clientNode in doc.GetElementsByTagName("client"))
                        {
                            string url=""; 
                            if (clientNode.Attributes["url"] != null)
                                url = clientNode.Attributes["url"].Value;

                            foreach (XmlNode objNode in clientNode)
                            {
                                if (objNode.Name.Equals("wellknown"))
                                {
                                    string[] objTypeData = objNode.Attributes["type"].Value.Split(',');

                                    WellKnownClientTypeEntry obj = new WellKnownClientTypeEntry(
                                        objTypeData[0].Trim(),
                                        objTypeData[1].Trim(), 
                                        objNode.Attributes["url"].Value);

                                    wkosDictionary.Add(obj.TypeName, obj);
                                }
                                if (objNode.Name.Equals("activated"))
                                {
                                    string[] objTypeData = objNode.Attributes["type"].Value.Split(',');

                                    ActivatedClientTypeEntry obj = new ActivatedClientTypeEntry(
                                        objTypeData[0].Trim(),
                                        objTypeData[1].Trim(), 
                                        url);

                                    caosDictionary.Add(obj.TypeName, obj);
                                    RemotingConfiguration.RegisterActivatedClientType(obj);
                                }
                            }
                        }

                        // Carico tutti i channel

                        foreach (XmlNode channelNode in doc.GetElementsByTagName("channel"))
                        {
                            string channelRef = channelNode.Attributes["ref"].Value;
                            if (channelRef.Equals("tcp"))
                            {
                                TcpChannel ch = new TcpChannel();
                                if (!tcpcDictionary.ContainsKey(ch.ChannelName))
                                {
                                    tcpcDictionary.Add(ch.ChannelName, ch);
                                    ChannelServices.RegisterChannel(ch, false);
                                }
                            }
                            else if (channelRef.Equals("http"))
                            {
                                HttpChannel ch = new HttpChannel();
                                if (!httpcDictionary.ContainsKey(ch.ChannelName))
                                {
                                    httpcDictionary.Add(ch.ChannelName, ch);
                                    ChannelServices.RegisterChannel(ch, false);
                                }
                            }
                            else if (channelRef.Equals("ipc"))
                            {
                                IpcChannel ch = new IpcChannel();
                                if (!ipccDictionary.ContainsKey(ch.ChannelName))
                                {
                                    ipccDictionary.Add(ch.ChannelName, ch);
                                    ChannelServices.RegisterChannel(ch, false);
                                }
                            }

                        }
                        configured = true;
                    }
                }
            }
        }


        public static bool IsWKOType(string typeName)
        {
            Configure();
            if (wkosDictionary.ContainsKey(typeName))
            {
                return true;
            }

            return false;
        }

        public static bool IsCAOType(string typeName)
        {
            Configure();
            if (caosDictionary.ContainsKey(typeName))
            {
                return true;
            }

            return false;
        }

        public static RemotingObjectTypes GetRemoteObjectType(Type type)
        {
            Configure();

            // Se è un WKO
            if (Remoting.IsWKOType(type.FullName))
                return RemotingObjectTypes.WKO;

            // Se è un CAO
            if (Remoting.IsCAOType(type.FullName))
                return RemotingObjectTypes.CAO;

            return RemotingObjectTypes.None;
        }

        public static object GetRemoteObject(Type type)
        {
            object remoteObj = null;

            // Se è un WKO
            if (Remoting.IsWKOType(type.FullName))
            {
                remoteObj = Activator.GetObject(type, wkosDictionary[type.FullName].ObjectUrl);
            }
            // Se è un CAO
            else if (Remoting.IsCAOType(type.FullName))
            {
                remoteObj = Activator.CreateInstance(type);
            }

            return remoteObj;
        }

        public static object GetRemoteObject(Type type, params object[] args)
        {
            object remoteObj = null;

            // Se è un CAO
            if (Remoting.IsCAOType(type.FullName))
            {
                remoteObj = Activator.CreateInstance(type, args);
            }

            return remoteObj;
        }
    }
}
