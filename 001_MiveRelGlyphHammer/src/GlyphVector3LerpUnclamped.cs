/*
 * Node that interpolates linearly between Vector3 inputs a and b by a float t without limiting t,
 * and outputs the Vector3 result. Execute copies each active socket into its local_ field, and an
 * inactive one keeps the field's last value. Vector3.LerpUnclamped then fills retValue before the
 * base op runs, and ResultGetData returns that value.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Vector3), typeof(Vector3), typeof(float))]
    [GlyphSupportsSocket(typeof(Vector3))]
    [GlyphNode("Vector3/LerpUnclamped", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="LerpUnclamped (a, b, t)")]
    public class GlyphVector3LerpUnclamped : GlyphOp
    {
        
        public Vector3 local_a;

        [GlyphDataSocket(typeof(Vector3), true, "a", "local_a", false, true)]
        public GlyphDataSocket aSocket;
        
        public Vector3 local_b;

        [GlyphDataSocket(typeof(Vector3), true, "b", "local_b", false, true)]
        public GlyphDataSocket bSocket;
        
        public float local_t;

        [GlyphDataSocket(typeof(float), true, "t", "local_t", false, true)]
        public GlyphDataSocket tSocket;
        public Vector3 retValue;

        [GlyphDataPlug(typeof(Vector3), "ResultGetData", true, "Vector3", false, false)]
        public GlyphDataPlug result;


        public override GlyphExecutionPlug[] Execute(object addl=null)
        {
            
            if (aSocket.isItemActive)
            {
                local_a = aSocket.GetData<Vector3>();
            }
            
            
            if (bSocket.isItemActive)
            {
                local_b = bSocket.GetData<Vector3>();
            }
            
            
            // An unconnected t leaves local_t unchanged, so the last read or stored value still
            // drives the result.
            if (tSocket.isItemActive)
            {
                local_t = tSocket.GetData<float>();
            }

            // Unlike Lerp, t is not clamped, so results can extrapolate. With a = (0, 0, 0) and b
            // = (10, 0, 0), t = 2 gives (20, 0, 0) and t = -0.5 gives (-5, 0, 0), while t = 0.5
            // gives (5, 0, 0) as Lerp would.
            retValue = Vector3.LerpUnclamped(local_a, local_b, local_t);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Vector3 Vector3.LerpUnclamped(Vector3 a, Vector3 b, Float t)\r\n\r\nLinearly interpolates between two vectors.\r\n\r\na\r\nb\r\nt\r\n";
        }
    }
}
