/*
 * Exposes the four-argument Mathf.SmoothDamp, which eases a float toward target with no speed cap
 * and Time.deltaTime as the step. Execute reads current, target and smoothTime from any active
 * sockets, calls the method with the velocity field passed by reference, and stores the result for
 * ResultGetData. currentVelocityGetData returns the velocity the call left behind.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer {
[GlyphNode("Mathf/SmoothDamp", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SmoothDamp (current, target, currentVelocity, smoothTime)")]
[GlyphSupportsSocket(new System.Type[] { typeof(float), typeof(float) })]
[GlyphSupportsPlug(new System.Type[] { typeof(float), typeof(float), typeof(float) })]
public class GlyphMathfSmoothDamp_1 : GlyphOp {
    // generating input variables
        public float local_current;
        [GlyphDataSocket(typeof(float), true, "current", "local_current", false, true, false)]
        public GlyphDataSocket currentSocket;
        public float local_target;
        [GlyphDataSocket(typeof(float), true, "target", "local_target", false, true, false)]
        public GlyphDataSocket targetSocket;
        // A smoothTime near zero makes the output jump almost straight to target; larger values
        // spread the approach over more frames.
        public float local_smoothTime;
        [GlyphDataSocket(typeof(float), true, "smoothTime", "local_smoothTime", false, true, false)]
        public GlyphDataSocket smoothTimeSocket;
        // Persists across Execute calls as the damping state. SmoothDamp writes it through ref,
        // and zeroing it would make the next step start from rest.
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
		// invoking method: SmoothDamp	SmoothDamp
		retValue = Mathf.SmoothDamp(local_current, local_target, ref currentVelocityValue, local_smoothTime);
        // Since local_current is not replaced by retValue, the current socket must be wired to the
        // running value, or every run damps from the same starting value.
        return base.Execute(addl);
    } // Execute()
	public object currentVelocityGetData() {
		return currentVelocityValue;
	}
	// Returns the stored result rather than computing a new one, so two reads between Executes
	// give the same value.
	public object ResultGetData() {
		return retValue;
	}
    public override string GetTooltip()
    {
        return @"Float Mathf.SmoothDamp(Float current, Float target, Single& currentVelocity, Float smoothTime)

Gradually changes a value towards a desired goal over time.

currentThe current position.
targetThe position we are trying to reach.
currentVelocityThe current velocity, this value is modified by the function every time you call it.
smoothTimeApproximately the time it will take to reach the target. A smaller value will reach the target faster.
maxSpeedOptionally allows you to clamp the maximum speed.
deltaTimeThe time since the last call to this function. By default Time.deltaTime.
";
    } // GetTooltip()
} // class GlyphMathfSmoothDamp_1
}// MiveRel.GlyphHammer namespace
