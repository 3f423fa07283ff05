/*
 * Exposes the six-argument Mathf.SmoothDampAngle, so the caller supplies both the speed cap and
 * the time step instead of relying on Time.deltaTime. Execute copies each active socket into its
 * local_ field, runs the damping with the instance's velocity passed by reference, and leaves the
 * result and velocity in fields read by the two plugs. Inactive sockets contribute whatever value
 * their field last held, and the velocity persists across runs.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer {
[GlyphNode("Mathf/SmoothDampAngle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SmoothDampAngle (current, target, currentVelocity, smoothTime, maxSpeed, deltaTime)")]
[GlyphSupportsSocket(new System.Type[] { typeof(float), typeof(float) })]
[GlyphSupportsPlug(new System.Type[] { typeof(float), typeof(float), typeof(float), typeof(float), typeof(float) })]
public class GlyphMathfSmoothDampAngle_2 : GlyphOp {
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
        // A maxSpeed of zero allows no change per step, so an angle at rest stays put; a large
        // value leaves the motion uncapped.
        public float local_maxSpeed;
        [GlyphDataSocket(typeof(float), true, "maxSpeed", "local_maxSpeed", false, true, false)]
        public GlyphDataSocket maxSpeedSocket;
        // This is the step in seconds. A deltaTime of 0 returns current unchanged, and a fixed
        // 0.02 advances the same amount per Execute however often frames run.
        public float local_deltaTime;
        [GlyphDataSocket(typeof(float), true, "deltaTime", "local_deltaTime", false, true, false)]
        public GlyphDataSocket deltaTimeSocket;
        // Owned by this instance and written back by SmoothDampAngle. It is never cleared here, so
        // retargeting mid-turn starts with the old speed.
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
            if ( deltaTimeSocket.isItemActive ) {
            	local_deltaTime = deltaTimeSocket.GetData<float>();
            }
		// invoking method: SmoothDampAngle	SmoothDampAngle
		retValue = Mathf.SmoothDampAngle(local_current, local_target, ref currentVelocityValue, local_smoothTime, local_maxSpeed, local_deltaTime);
        // Angles arrive in degrees and the shortest turn is taken, so 350 heading toward 10 rises
        // past 360.
        return base.Execute(addl);
    } // Execute()
	// Boxes the velocity left by the last Execute.
	public object currentVelocityGetData() {
		return currentVelocityValue;
	}
	public object ResultGetData() {
		return retValue;
	}
    public override string GetTooltip()
    {
        return @"Float Mathf.SmoothDampAngle(Float current, Float target, Single& currentVelocity, Float smoothTime, Float maxSpeed, Float deltaTime)

Gradually changes an angle given in degrees towards a desired goal angle over time.

currentThe current position.
targetThe position we are trying to reach.
currentVelocityThe current velocity, this value is modified by the function every time you call it.
smoothTimeApproximately the time it will take to reach the target. A smaller value will reach the target faster.
maxSpeedOptionally allows you to clamp the maximum speed.
deltaTimeThe time since the last call to this function. By default Time.deltaTime.
";
    } // GetTooltip()
} // class GlyphMathfSmoothDampAngle_2
}// MiveRel.GlyphHammer namespace
