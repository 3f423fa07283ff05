/*
 * Node that linearly interpolates between Vector3 inputs a and b by a float t and outputs the
 * Vector3 result. On Execute each connected socket overwrites its local_ field, and unconnected
 * ones keep the field's existing value. Vector3.Lerp then fills retValue before control passes to
 * the base op, and ResultGetData returns the stored result for downstream readers.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Vector3), typeof(Vector3), typeof(float))]
    [GlyphSupportsSocket(typeof(Vector3))]
    [GlyphNode("Vector3/Lerp", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="Lerp (a, b, t)")]
    public class GlyphVector3Lerp : GlyphOp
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
            
            // Each input is read only when its socket is active, so a node with some sockets left
            // open still runs using the stored field values.
            if (aSocket.isItemActive)
            {
                local_a = aSocket.GetData<Vector3>();
            }
            
            
            if (bSocket.isItemActive)
            {
                local_b = bSocket.GetData<Vector3>();
            }
            
            
            // t is read as a float. When it is left unconnected, local_t keeps its current value,
            // which is 0 unless already set, and a t of 0 yields a.
            if (tSocket.isItemActive)
            {
                local_t = tSocket.GetData<float>();
            }

            // Lerp clamps t to the range 0 to 1. With a = (0, 0, 0) and b = (10, 0, 0), t = 0.25
            // gives (2.5, 0, 0), t = 2 gives (10, 0, 0) and t = -1 gives (0, 0, 0).
            retValue = Vector3.Lerp(local_a, local_b, local_t);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Vector3 Vector3.Lerp(Vector3 a, Vector3 b, Float t)\r\n\r\nLinearly interpolates between two vectors.\r\n\r\na\r\nb\r\nt\r\n";
        }
    }
}
