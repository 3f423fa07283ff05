/*
 * Turns a graph node into a call to Unity's two-argument Debug.DrawRay, which draws a line from
 * start to start + dir in world space. Execute first refreshes each input field from its socket,
 * then draws using the fields, then hands back whatever the base Execute returns.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsPlug(new System.Type[]{ typeof(UnityEngine.Vector3), typeof(UnityEngine.Vector3) })]
    [GlyphNodeAttribute("Debug/DrawRay", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature = "DrawRay (start, dir)")]
    public class GlyphDebugDrawRay_2 : GlyphOp
    {
        // Holds the start point between runs: it is overwritten only while startSocket is active,
        // so an inactive socket reuses the last value, or (0,0,0) before any read.
        public UnityEngine.Vector3 local_start = default(UnityEngine.Vector3);
        [GlyphDataSocket(typeof(UnityEngine.Vector3), true, "start", "local_start", false, true, false)]
        public GlyphDataSocket startSocket;
        public UnityEngine.Vector3 local_dir = default(UnityEngine.Vector3);
        [GlyphDataSocket(typeof(UnityEngine.Vector3), true, "dir", "local_dir", false, true, false)]
        public GlyphDataSocket dirSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (startSocket.isItemActive == true) {
                local_start = startSocket.GetData<UnityEngine.Vector3>();
            }
            if (dirSocket.isItemActive == true) {
                local_dir = dirSocket.GetData<UnityEngine.Vector3>();
            }
            // Example: start (1,0,0) and dir (0,2,0) draw a segment ending at (1,2,0). This
            // overload uses Unity's default color, lasts a single frame and applies depth testing.
            UnityEngine.Debug.DrawRay(local_start, local_dir);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void Debug.DrawRay(Vector3 start, Vector3 dir)\r\n\r\nDraws a line from start to start + dir in world coordinates.\r\n\r\nstartPoint in world space where the ray should start.\r\ndirDirection and length of the ray.\r\ncolorColor of the drawn line.\r\ndurationHow long the line will be visible for (in seconds).\r\ndepthTestShould the line be obscured by other objects closer to the camera?\r\n";
        }
    }
}
