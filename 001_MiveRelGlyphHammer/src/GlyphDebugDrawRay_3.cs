/*
 * Wraps the five-argument Debug.DrawRay overload as a graph node, so the color, lifetime and depth
 * testing of the line come from inputs. Execute reads each of the five sockets in turn into its
 * matching field, calls DrawRay with the fields, then returns the base Execute result. Each socket
 * is checked on its own, and an inactive one leaves its field as it was.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsPlug(new System.Type[]{ typeof(UnityEngine.Vector3), typeof(UnityEngine.Vector3), typeof(UnityEngine.Color), typeof(float), typeof(bool) })]
    [GlyphNodeAttribute("Debug/DrawRay", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature = "DrawRay (start, dir, color, duration, depthTest)")]
    public class GlyphDebugDrawRay_3 : GlyphOp
    {
        public UnityEngine.Vector3 local_start = default(UnityEngine.Vector3);
        [GlyphDataSocket(typeof(UnityEngine.Vector3), true, "start", "local_start", false, true, false)]
        public GlyphDataSocket startSocket;
        public UnityEngine.Vector3 local_dir = default(UnityEngine.Vector3);
        [GlyphDataSocket(typeof(UnityEngine.Vector3), true, "dir", "local_dir", false, true, false)]
        public GlyphDataSocket dirSocket;
        // Defaults to Color's zero value, transparent black (0,0,0,0), so a ray drawn before any
        // color input arrives may not be visible.
        public UnityEngine.Color local_color = default(UnityEngine.Color);
        [GlyphDataSocket(typeof(UnityEngine.Color), true, "color", "local_color", false, true, false)]
        public GlyphDataSocket colorSocket;
        // Sets how many seconds the line stays visible; the default 0 draws it for a single frame.
        public float local_duration = default(float);
        [GlyphDataSocket(typeof(float), true, "duration", "local_duration", false, true, false)]
        public GlyphDataSocket durationSocket;
        // Defaults to false, so until a value is read the line is drawn without being hidden by
        // nearer objects.
        public bool local_depthTest = default(bool);
        [GlyphDataSocket(typeof(bool), true, "depthTest", "local_depthTest", false, true, false)]
        public GlyphDataSocket depthTestSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (startSocket.isItemActive == true) {
                local_start = startSocket.GetData<UnityEngine.Vector3>();
            }
            if (dirSocket.isItemActive == true) {
                local_dir = dirSocket.GetData<UnityEngine.Vector3>();
            }
            if (colorSocket.isItemActive == true) {
                local_color = colorSocket.GetData<UnityEngine.Color>();
            }
            if (durationSocket.isItemActive == true) {
                local_duration = durationSocket.GetData<float>();
            }
            if (depthTestSocket.isItemActive == true) {
                local_depthTest = depthTestSocket.GetData<bool>();
            }
            // Example: start (0,1,0), dir (3,0,0), red, duration 2 and depthTest true draw a red
            // segment to (3,1,0) that lasts two seconds and is hidden behind closer geometry.
            UnityEngine.Debug.DrawRay(local_start, local_dir, local_color, local_duration, local_depthTest);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void Debug.DrawRay(Vector3 start, Vector3 dir, Color color, Float duration, Bool depthTest)\r\n\r\nDraws a line from start to start + dir in world coordinates.\r\n\r\nstartPoint in world space where the ray should start.\r\ndirDirection and length of the ray.\r\ncolorColor of the drawn line.\r\ndurationHow long the line will be visible for (in seconds).\r\ndepthTestShould the line be obscured by other objects closer to the camera?\r\n";
        }
    }
}
