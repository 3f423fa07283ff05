/*
 * Graph node that sets azimuthAngle on a Touch and re-exposes the result on a Touch output. On
 * execution it requires an active Touch socket, throwing GlyphInvalidDataException otherwise. It
 * copies the Touch into _refTarget, takes the angle from its socket or from local_azimuthAngle,
 * and writes it. Because Touch is a struct, only this node's copy changes, and ResultGetData
 * returns it.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Touch), typeof(float)})]
    [GlyphNode("Touch/AzimuthAngle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AzimuthAngle_Set")]
    public class GlyphTouchAzimuthAngle  : GlyphOp
    {
        
        public UnityEngine.Touch _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Touch),  hasPriority: true,  label: "Touch", dataFieldName: null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Returns the copy modified by the latest Execute.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.Touch), "ResultGetData", true, "Touch")]
		public GlyphDataPlug result;
        // Radians. It is the fallback when the angle socket is inactive and persists between runs.
        public float local_azimuthAngle;
		[GlyphDataSocket(typeof(float), hasPriority: true,  label: "azimuthAngle", dataFieldName: "local_azimuthAngle")]
		public GlyphDataSocket azimuthAngleSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			if(!_refTargetSocket.isItemActive){
			    throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Touch>();
			if(azimuthAngleSocket.isItemActive){
			    local_azimuthAngle = azimuthAngleSocket.GetData<float>();
			}

			// Affects only _refTarget, so downstream nodes must read the Touch from the result
			// plug to see it.
			_refTarget.azimuthAngle = local_azimuthAngle;
			return base.Execute(addl);
        }

        public override string GetTooltip()
        {
return 
@"azimuthAngle

Value of 0 radians indicates that the stylus is pointed along the x-axis of the device.

";
        }
    }
}
