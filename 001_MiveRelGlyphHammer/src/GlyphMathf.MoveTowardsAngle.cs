/*
 * Node for Mathf.MoveTowardsAngle, working in degrees. Execute takes current, target and maxDelta
 * from active sockets, keeping stored values for inactive ones, stores the stepped angle in
 * retValue and returns base.Execute's result. ResultGetData returns that value boxed. retValue is
 * never written back into local_current, so repeated steps need the result fed in through the
 * current socket.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;

namespace MiveRel.GlyphHammer {
	[GlyphNode ("Mathf/MoveTowardsAngle", 100, 100, functionSignature = "MoveTowardsAngle (current, target, maxDelta)")]
	[GlyphSupportsSocket (typeof(float))]
	[GlyphSupportsPlug (typeof(float), typeof(float), typeof(float))]
	public class GlyphMathfMoveTowardsAngle : GlyphOp {
		public			float local_current = default(float);
		[GlyphDataSocket (typeof (float), true, "current", "local_current")]
		public GlyphDataSocket currentSocket;
		
		public			float local_target = default(float);
		[GlyphDataSocket (typeof (float), true, "target", "local_target")]
		public GlyphDataSocket targetSocket;
		
		public			float local_maxDelta = default(float);
		[GlyphDataSocket (typeof (float), true, "maxDelta", "local_maxDelta")]
		public GlyphDataSocket maxDeltaSocket;
		
		public float retValue = default(float);
		[GlyphDataPlug (typeof (float), "ResultGetData", true, "Single")]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute (object addl = null) {
			if (currentSocket.isItemActive) {
				local_current = (float) currentSocket.GetData<float> ();
			}
			if (targetSocket.isItemActive) {
				local_target = (float) targetSocket.GetData<float> ();
			}
			if (maxDeltaSocket.isItemActive) {
				local_maxDelta = (float) maxDeltaSocket.GetData<float> ();
			}
			// It takes the shorter way around 360: current 350, target 10 and maxDelta 15 gives
			// 365, which is not wrapped back into the 0–360 range.
			retValue = Mathf.MoveTowardsAngle (local_current, local_target, local_maxDelta);
			
			return base.Execute (addl);
		}
		public object ResultGetData () {
			return retValue;
		}
		public override string GetTooltip () {
			return @"Float Mathf.MoveTowardsAngle(Float current, Float target, Float maxDelta)

Same as MoveTowards but makes sure the values interpolate correctly when they wrap around 360 degrees.

current
target
maxDelta
";
		}
	}
}
