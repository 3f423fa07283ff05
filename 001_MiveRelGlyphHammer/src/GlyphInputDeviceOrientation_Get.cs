/*
 * Returns Input.deviceOrientation through a plug. deviceOrientation_GetData boxes the enum value
 * read at call time, and the node has no Execute of its own to refresh a stored copy.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphNodeAttribute("Input/DeviceOrientation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DeviceOrientation_Get"), GlyphSupportsSocket(typeof(DeviceOrientation))]
public class GlyphInputDeviceOrientation_Get : GlyphNoOp
{

	[GlyphDataPlugAttribute(typeof(DeviceOrientation), "deviceOrientation_GetData", true, "deviceOrientation", false, false)]
	public GlyphDataPlug deviceOrientationPlug = null;

	public object deviceOrientation_GetData()
	{ 
		return Input.deviceOrientation;
	}
	public override string GetTooltip()
	{ 
        return @"deviceOrientation

Device physical orientation as reported by OS. (Read Only)

";
	}
}
}
