/*
 * Graph node that reads altitudeAngle from a Touch as a float output. Each pull throws
 * GlyphInvalidDataException if the Touch socket is inactive. Otherwise it copies the Touch into
 * _refTarget and returns its angle in radians, so a Touch changed by the setter node shows its new
 * angle only if that node's output is what feeds this socket.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(new Type[] { typeof(float)})]
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Touch)})]
    [GlyphNode("Touch/AltitudeAngle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AltitudeAngle_Get")]
    public class GlyphTouchAltitudeAngle_Get  : GlyphNoOp
    {
        
        public UnityEngine.Touch _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Touch),  hasPriority: true,  label: "Touch", dataFieldName: null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(float), getDataName: "altitudeAngle_GetData", hasPriority: true, label: "altitudeAngle")]
		public GlyphDataPlug altitudeAnglePlug;
		public object altitudeAngle_GetData()
		{
			// No stored Touch is used as a fallback.
			if(!_refTargetSocket.isItemActive){
			    throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Touch>();
			return _refTarget.altitudeAngle;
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
