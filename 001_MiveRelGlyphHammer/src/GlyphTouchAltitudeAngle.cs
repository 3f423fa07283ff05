/*
 * Graph node that sets altitudeAngle on a Touch and passes the changed Touch on through its own
 * output. Execute requires an active Touch socket and throws GlyphInvalidDataException otherwise.
 * It copies the Touch into _refTarget, takes the angle from its socket or the stored field, and
 * assigns it. Touch is a struct, so the change lands on this node's copy, which ResultGetData
 * returns.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Touch), typeof(float)})]
    [GlyphNode("Touch/AltitudeAngle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AltitudeAngle_Set")]
    public class GlyphTouchAltitudeAngle  : GlyphOp
    {
        
        public UnityEngine.Touch _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Touch),  hasPriority: true,  label: "Touch", dataFieldName: null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Returns the copy changed by the latest Execute, boxed as object.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.Touch), "ResultGetData", true, "Touch")]
		public GlyphDataPlug result;
        // Angle in radians. It is applied when the angle socket is inactive and kept between runs.
        public float local_altitudeAngle;
		[GlyphDataSocket(typeof(float), hasPriority: true,  label: "altitudeAngle", dataFieldName: "local_altitudeAngle")]
		public GlyphDataSocket altitudeAngleSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			if(!_refTargetSocket.isItemActive){
			    throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// Fetched before the angle, so a missing Touch aborts before any value is read.
			_refTarget = _refTargetSocket.GetData<UnityEngine.Touch>();
			if(altitudeAngleSocket.isItemActive){
			    local_altitudeAngle = altitudeAngleSocket.GetData<float>();
			}

			// Writes into the node's own struct copy. The changed Touch reaches other nodes only
			// through the result plug.
			_refTarget.altitudeAngle = local_altitudeAngle;
			return base.Execute(addl);
        }

        public override string GetTooltip()
        {
return 
@"altitudeAngle

Value of 0 radians indicates that the stylus is parallel to the surface, pi/2 indicates that it is perpendicular.

";
        }
    }
}
