/*
 * Graph node whose float output reports a Touch's azimuthAngle in radians. On each pull the getter
 * throws GlyphInvalidDataException if the Touch socket is inactive. Otherwise it copies the Touch
 * into _refTarget and returns the angle from that copy.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(new Type[] { typeof(float)})]
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Touch)})]
    [GlyphNode("Touch/AzimuthAngle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AzimuthAngle_Get")]
    public class GlyphTouchAzimuthAngle_Get  : GlyphNoOp
    {
        
        // Overwritten with a fresh copy on every pull.
        public UnityEngine.Touch _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Touch),  hasPriority: true,  label: "Touch", dataFieldName: null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(float), getDataName: "azimuthAngle_GetData", hasPriority: true, label: "azimuthAngle")]
		public GlyphDataPlug azimuthAnglePlug;
		public object azimuthAngle_GetData()
		{
			// The Touch input is mandatory, because there is no fallback value.
			if(!_refTargetSocket.isItemActive){
			    throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Touch>();
			return _refTarget.azimuthAngle;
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
