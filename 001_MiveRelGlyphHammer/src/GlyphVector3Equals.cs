/*
 * Node that tests whether a Vector3 target equals another value passed as an object, and outputs
 * the bool. Execute requires the priority target socket and reads the optional other socket. It
 * then stores Vector3.Equals in retValue and passes on to the base op, and ResultGetData returns
 * that stored result.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Vector3), typeof(object))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("Vector3/Equals", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="Equals (other)")]
    public class GlyphVector3Equals : GlyphOp
    {
        public Vector3 _refTarget;

        [GlyphDataSocket(typeof(Vector3), true, "Vector3", null, 
            false, true, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object local_other;

        [GlyphDataSocket(typeof(object), true, "other", null, false, true)]
        public GlyphDataSocket otherSocket;
        public bool retValue;

        [GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
        public GlyphDataPlug result;


        public override GlyphExecutionPlug[] Execute(object addl=null)
        {
            // The target has no fallback field, unlike other, so running while it is unconnected
            // throws GlyphInvalidDataException naming the socket.
            if(!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            
            _refTarget = _refTargetSocket.GetData<Vector3>();
            
            // If other is not connected, local_other keeps its previous value, which starts as
            // null.
            if (otherSocket.isItemActive)
            {
                local_other = otherSocket.GetData<object>();
            }

            // Vector3.Equals(object) is false when local_other is null or not a Vector3, and
            // otherwise compares components exactly, so (1, 0, 0) against (1, 0.0001, 0) is false.
            retValue = _refTarget.Equals(local_other);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Bool Vector3.Equals(Object other)\r\n\r\nReturns true if the given vector is exactly equal to this vector.\r\n\r\nother\r\n";
        }
    }
}
