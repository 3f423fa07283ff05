/*
 * Exposes the five-argument Mathf.SmoothDamp as a node that eases a float toward a target. Each
 * Execute copies every active input socket into its local_ field, calls SmoothDamp, and keeps both
 * the smoothed result and the updated velocity in fields that the two output plugs read. The
 * velocity stays on the instance between runs, so each node carries its own damping state.
 * Time.deltaTime is used as the step, so each Execute advances the easing by one frame's time.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer {
[GlyphNode("Mathf/SmoothDamp", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SmoothDamp (current, target, currentVelocity, smoothTime, maxSpeed)")]
[GlyphSupportsSocket(new System.Type[] { typeof(float), typeof(float) })]
[GlyphSupportsPlug(new System.Type[] { typeof(float), typeof(float), typeof(float), typeof(float) })]
public class GlyphMathfSmoothDamp : GlyphOp {
    // generating input variables
        public float local_current;
        [GlyphDataSocket(typeof(float), true, "current", "local_current", false, true, false)]
        public GlyphDataSocket currentSocket;
        public float local_target;
        [GlyphDataSocket(typeof(float), true, "target", "local_target", false, true, false)]
        public GlyphDataSocket targetSocket;
        public float local_smoothTime;
        [GlyphDataSocket(typeof(float), true, "smoothTime", "local_smoothTime", false, true, false)]
        public GlyphDataSocket smoothTimeSocket;
        // A maxSpeed of 0 clamps each step's change to zero, so starting from rest the output
        // stays at current. Large values leave the motion effectively unclamped.
        public float local_maxSpeed;
        [GlyphDataSocket(typeof(float), true, "maxSpeed", "local_maxSpeed", false, true, false)]
        public GlyphDataSocket maxSpeedSocket;
        // Passed by ref into SmoothDamp, which rewrites it on every call. Resetting it between
        // runs would restart the easing from rest, and currentVelocityPlug only reads it.
        public float currentVelocityValue;
        [GlyphDataPlug(typeof(float), "currentVelocityGetData", true, "currentVelocity", false, false)]
        public GlyphDataPlug currentVelocityPlug;
		public float retValue;
		[GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
		public GlyphDataPlug result;
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
        // Generating input variable values
            if ( currentSocket.isItemActive ) {
            	local_current = currentSocket.GetData<float>();
            }
            if ( targetSocket.isItemActive ) {
            	local_target = targetSocket.GetData<float>();
            }
            if ( smoothTimeSocket.isItemActive ) {
            	local_smoothTime = smoothTimeSocket.GetData<float>();
            }
            if ( maxSpeedSocket.isItemActive ) {
            	local_maxSpeed = maxSpeedSocket.GetData<float>();
            }
		// invoking method: SmoothDamp	SmoothDamp
		retValue = Mathf.SmoothDamp(local_current, local_target, ref currentVelocityValue, local_smoothTime, local_maxSpeed);
        // The node never feeds retValue back into local_current, so the result has to be wired
        // into the current socket for the value to keep moving from run to run.
        return base.Execute(addl);
    } // Execute()
	public object currentVelocityGetData() {
		return currentVelocityValue;
	}
	public object ResultGetData() {
		return retValue;
	}
    public override string GetTooltip()
    {
        return @"Float Mathf.SmoothDamp(Float current, Float target, Single& currentVelocity, Float smoothTime, Float maxSpeed)

Gradually changes a value towards a desired goal over time.

currentThe current position.
targetThe position we are trying to reach.
currentVelocityThe current velocity, this value is modified by the function every time you call it.
smoothTimeApproximately the time it will take to reach the target. A smaller value will reach the target faster.
maxSpeedOptionally allows you to clamp the maximum speed.
deltaTimeThe time since the last call to this function. By default Time.deltaTime.
";
    } // GetTooltip()
} // class GlyphMathfSmoothDamp
}// MiveRel.GlyphHammer namespace
