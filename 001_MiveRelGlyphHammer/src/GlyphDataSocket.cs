/*
 * An input data connector holding at most one linked plug, from which it pulls values on demand
 * through the plug's GetData delegate. CanConnect mirrors GlyphDataPlug.CanConnect from the socket
 * side, and GetData<T> turns a missing value into the type's default.
 */
using System.Reflection;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    public class GlyphDataSocket : GlyphSocket
    {
        private GlyphDataPlug _plug;

        public string localDataFieldName;
        public FieldInfo localDataFieldInfo;
        [SerializeField]
        protected bool _requiresConnection;

        public override bool CanConnect(GlyphConnector connector)
        {
            if (connector is GlyphDataPlug)
            {
                bool isArrayMatch = (connector.isArrayConnector && this.isArrayConnector) || (!connector.isArrayConnector && !this.isArrayConnector);
                if (connector.node is GlyphRerouteNode && connector.type == typeof(object) && isArrayMatch)
                {
                    return true;
                }
                //Match array connectors with array connectors and single
                //connectors with single connectors            
                if (connector.linkType == linkType && isArrayMatch)
                {
                    return true;
                }
                // Accepts a plug whose link type derives from this socket's, so a Collider plug
                // can feed a Component socket.
                return connector.linkType.IsSubclassOf(linkType);
            }
            return false;
        }

        public T GetData<T>()
        {
            object retVal = GetData();
            if (retVal == null)
            {
                // An unlinked int socket thus yields 0 and a string socket null, rather than
                // failing to unbox null.
                retVal = default(T);
            }
            return (T)retVal;
        }

        public object GetData()
        {
            // No plug, or a plug whose delegate was never set, reads as null.
            if (plug == null || plug.GetData == null)
            {
                return null;
            }

            return plug.GetData();
        }

        public override bool isItemActive
        {
            get
            {
                // Active exactly when a plug is linked.
                return plug != null;
            }
        }

        public GlyphDataPlug plug
        {
            get { return _plug; }
            set { _plug = value; }
        }

        public bool requiresConnection
        {
            get {return _requiresConnection;}
            set {_requiresConnection = value;}
        }
    }
}
