/*
 * An output data connector that serves one value to any number of data sockets. Reads go through
 * the GetData delegate. CreateGetDataDelegate builds it either by binding a named method of the
 * owning node or by forwarding the node's first data socket. The socket list holds no duplicates,
 * and CanConnect decides which socket types and array shapes may be linked.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    public class GlyphDataPlug : GlyphPlug
    {
        /// <summary>
        /// Linked sockets call this on each read. Call, entry point and return nodes reassign it at
        /// run time, so it may differ from what CreateGetDataDelegate produced.
        /// </summary>
        public GetDataDelegate GetData;
        public delegate object GetDataDelegate();

        [SerializeField]
        protected string _getDataMethodName;
        private List<GlyphDataSocket> _sockets;

        public override bool CanConnect(GlyphConnector connector)
        {
            if (connector is GlyphDataSocket)
            {
                bool isArrayMatch = (connector.isArrayConnector && this.isArrayConnector) || (!connector.isArrayConnector && !this.isArrayConnector);
                // A plug on a reroute node typed object accepts any socket of matching array
                // shape, so reroutes can carry any type.
                if (node is GlyphRerouteNode && type == typeof(object) && isArrayMatch)
                {
                    return true;
                }
                //Match array connectors with array connectors and single
                //connectors with single connectors
                if (connector.linkType == linkType && isArrayMatch)
                {
                    return true;
                }
                // Otherwise a plug whose link type derives from the socket's is accepted, e.g. a
                // Collider plug into a Component socket.
                return linkType.IsSubclassOf(connector.linkType);
            }
            return false;
        }

        public override bool isItemActive
        {
            get
            {
                // Active once at least one socket is linked.
                return sockets.Count > 0;
            }
        }

        public string getDataMethodName
        {
            get {return _getDataMethodName;}
            set {_getDataMethodName = value;}
        }

        public List<GlyphDataSocket>.Enumerator GetEnumerator()
        {
            return sockets.GetEnumerator();
        }

        public List<GlyphDataSocket> sockets
        {
            get { return _sockets; }
        }

        public GlyphDataPlug()
        {
            _sockets = new List<GlyphDataSocket>();
        }

        /// <summary>
        /// Adding the same socket twice leaves a single entry.
        /// </summary>
        public void AddSocket(GlyphDataSocket socket)
        {
            if (!_sockets.Contains(socket))
            {
                _sockets.Add(socket);
            }
        }

        public void RemoveSocket(GlyphDataSocket socket)
        {
            if (_sockets.Contains(socket))
            {
                _sockets.Remove(socket);
            }
        }

        public GetDataDelegate CreateGetDataDelegate()
        {
            if (node != null)
            {
                if (!string.IsNullOrEmpty(getDataMethodName))
                {
                    // Looks up a public parameterless method by name, e.g. "GetData" on
                    // GlyphGetComponentCompCustom, and binds it to this node instance.
                    var methodInfo = node.GetType().GetMethod(getDataMethodName, new Type[0]);
                    return (GetDataDelegate)Delegate.CreateDelegate(typeof(GetDataDelegate), node, methodInfo);
                }
                else
                {
                    // Without a method name the plug forwards whatever feeds its node's first data
                    // socket, and returns null when nothing is linked.
                    return () =>
                    {
                        if (node.dataSockets.Count > 0)
                        {
                            var dataSocket = node.dataSockets[0];
                            #pragma warning disable UNT0008 //Ignore Warning
                            if (dataSocket != null && dataSocket.plug != null)
                            {
                                return dataSocket.plug.GetData();
                            }
                            #pragma warning restore UNT0008 //Ignore Warning
                        }
                        return null;
                    };
                }
            }
            else
            {
                // With no owning node there is nothing to bind, so the result is null.
                return null;
            }
        }
    }
}
