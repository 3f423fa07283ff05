/*
 * Hands out Input.gyro through a plug, read on each call to gyro_GetData. The node has no Execute
 * of its own and keeps no copy.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphNodeAttribute("Input/Gyro", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Gyro_Get"), GlyphSupportsSocket(typeof(UnityEngine.Gyroscope))]
public class GlyphInputGyro_Get : GlyphNoOp
{

	[GlyphDataPlugAttribute(typeof(UnityEngine.Gyroscope), "gyro_GetData", true, "gyro", false, false)]
	public GlyphDataPlug gyroPlug = null;

	public object gyro_GetData()
	{ 
		return Input.gyro;
	}
	public override string GetTooltip()
	{ 
        return @"gyro

Returns default gyroscope.

";
	}
}
}
