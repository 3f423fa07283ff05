/*
 * Exposes the five-argument Mathf.SmoothDampAngle as a node that eases an angle in degrees toward
 * a target angle. Execute copies each active socket into its local_ field and calls the Unity
 * method with the stored velocity passed by reference. It leaves the result and the new velocity
 * in fields that ResultGetData and currentVelocityGetData return. Because the velocity field
 * outlives each call, the node holds its own damping state from one run to the next.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer {
[GlyphNode("Mathf/SmoothDampAngle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SmoothDampAngle (current, target, currentVelocity, smoothTime, maxSpeed)")]
[GlyphSupportsSocket(new System.Type[] { typeof(float), typeof(float) })]
[GlyphSupportsPlug(new System.Type[] { typeof(float), typeof(float), typeof(float), typeof(float) })]
public class GlyphMathfSmoothDampAngle : GlyphOp {
    // generating input variables
        public float local_current;
        [GlyphDataSocket(typeof(float), true, "current", "local_current", false, true, false)]
        public GlyphDataSocket currentSocket;
        // The target is approached by the shortest turn: from current 350 toward target 10, the
        // angle moves upward through 360 rather than back by 340, and the result can exceed 360
        // instead of wrapping.
        public float local_target;
        [GlyphDataSocket(typeof(float), true, "target", "local_target", false, true, false)]
        public GlyphDataSocket targetSocket;
        public float local_smoothTime;
        [GlyphDataSocket(typeof(float), true, "smoothTime", "local_smoothTime", false, true, false)]
        public GlyphDataSocket smoothTimeSocket;
        public float local_maxSpeed;
        [GlyphDataSocket(typeof(float), true, "maxSpeed", "local_maxSpeed", false, true, false)]
        public GlyphDataSocket maxSpeedSocket;
        // Updated by ref on every call as a change per second. It starts from zero or its
        // serialized value, and velocity left over from an earlier target carries into the next
        // easing.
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
		// invoking method: SmoothDampAngle	SmoothDampAngle
		retValue = Mathf.SmoothDampAngle(local_current, local_target, ref currentVelocityValue, local_smoothTime, local_maxSpeed);
        // The fresh angle is already in retValue when base.Execute runs, so anything that call
        // triggers reads this run's result.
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
        return @"Float Mathf.SmoothDampAngle(Float current, Float target, Single& currentVelocity, Float smoothTime, Float maxSpeed)

Gradually changes an angle given in degrees towards a desired goal angle over time.

currentThe current position.
targetThe position we are trying to reach.
currentVelocityThe current velocity, this value is modified by the function every time you call it.
smoothTimeApproximately the time it will take to reach the target. A smaller value will reach the target faster.
maxSpeedOptionally allows you to clamp the maximum speed.
deltaTimeThe time since the last call to this function. By default Time.deltaTime.
";
    } // GetTooltip()
} // class GlyphMathfSmoothDampAngle
}// MiveRel.GlyphHammer namespace
