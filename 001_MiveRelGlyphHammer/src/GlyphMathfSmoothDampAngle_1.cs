/*
 * Exposes the four-argument Mathf.SmoothDampAngle, with no speed cap and Time.deltaTime as the
 * step. Execute reads current, target and smoothTime from whichever sockets are active and runs
 * the damping with the velocity field passed by reference. It stores the angle for ResultGetData,
 * while currentVelocityGetData returns the updated velocity. It shares its node path with the
 * other SmoothDampAngle classes and is told apart by its functionSignature.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer {
[GlyphNode("Mathf/SmoothDampAngle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SmoothDampAngle (current, target, currentVelocity, smoothTime)")]
[GlyphSupportsSocket(new System.Type[] { typeof(float), typeof(float) })]
[GlyphSupportsPlug(new System.Type[] { typeof(float), typeof(float), typeof(float) })]
public class GlyphMathfSmoothDampAngle_1 : GlyphOp {
    // generating input variables
        public float local_current;
        // Current and target are in degrees; with current 350 and target 10, the angle rises past
        // 360 toward 370 rather than falling back to 10.
        [GlyphDataSocket(typeof(float), true, "current", "local_current", false, true, false)]
        public GlyphDataSocket currentSocket;
        public float local_target;
        [GlyphDataSocket(typeof(float), true, "target", "local_target", false, true, false)]
        public GlyphDataSocket targetSocket;
        // Each Execute advances the angle by one Time.deltaTime, so executing the node twice in
        // one frame advances it twice.
        public float local_smoothTime;
        [GlyphDataSocket(typeof(float), true, "smoothTime", "local_smoothTime", false, true, false)]
        public GlyphDataSocket smoothTimeSocket;
        // Kept between runs and rewritten through ref. The plug exposes this same number, so
        // reading it before the first Execute gives its starting value.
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
		// invoking method: SmoothDampAngle	SmoothDampAngle
		retValue = Mathf.SmoothDampAngle(local_current, local_target, ref currentVelocityValue, local_smoothTime);
        return base.Execute(addl);
    } // Execute()
	// Returns the velocity boxed as object, as left by the most recent Execute.
	public object currentVelocityGetData() {
		return currentVelocityValue;
	}
	public object ResultGetData() {
		return retValue;
	}
    public override string GetTooltip()
    {
        return @"Float Mathf.SmoothDampAngle(Float current, Float target, Single& currentVelocity, Float smoothTime)

Gradually changes an angle given in degrees towards a desired goal angle over time.

currentThe current position.
targetThe position we are trying to reach.
currentVelocityThe current velocity, this value is modified by the function every time you call it.
smoothTimeApproximately the time it will take to reach the target. A smaller value will reach the target faster.
maxSpeedOptionally allows you to clamp the maximum speed.
deltaTimeThe time since the last call to this function. By default Time.deltaTime.
";
    } // GetTooltip()
} // class GlyphMathfSmoothDampAngle_1
}// MiveRel.GlyphHammer namespace
