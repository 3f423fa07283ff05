/*
 * Node that scales a Vector3 input to unit length and outputs it. Execute reads the value socket
 * into local_value when connected, and otherwise keeps the stored field. It then stores
 * Vector3.Normalize in retValue before the base op runs, and ResultGetData returns that result.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Vector3))]
    [GlyphSupportsSocket(typeof(Vector3))]
    [GlyphNode("Vector3/Normalize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="Normalize (value)")]
    public class GlyphVector3Normalize : GlyphOp
    {
        
        public Vector3 local_value;

        [GlyphDataSocket(typeof(Vector3), true, "value", "local_value", false, true)]
        public GlyphDataSocket valueSocket;
        public Vector3 retValue;

        [GlyphDataPlug(typeof(Vector3), "ResultGetData", true, "Vector3", false, false)]
        public GlyphDataPlug result;


        public override GlyphExecutionPlug[] Execute(object addl=null)
        {
            
            if (valueSocket.isItemActive)
            {
                local_value = valueSocket.GetData<Vector3>();
            }

            // Direction is kept and length becomes 1, so (0, 0, 5) gives (0, 0, 1). A zero vector,
            // or one with a tiny magnitude, gives the zero vector instead of dividing by zero.
            retValue = Vector3.Normalize(local_value);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Vector3 Vector3.Normalize(Vector3 value)\r\n\r\nMakes this vector have a magnitude of 1.\r\n\r\nvalue\r\n";
        }
    }
}
