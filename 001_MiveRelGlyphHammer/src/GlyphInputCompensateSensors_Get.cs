/*
 * Read-only counterpart of the setter node. compensateSensors_GetData returns the current
 * Input.compensateSensors boxed as object, queried live on each call rather than stored when the
 * node executes.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphNodeAttribute("Input/CompensateSensors", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CompensateSensors_Get"), GlyphSupportsSocket(typeof(bool))]
public class GlyphInputCompensateSensors_Get : GlyphNoOp
{

	/// <summary>
	/// Names compensateSensors_GetData below by string.
	/// </summary>
	[GlyphDataPlugAttribute(typeof(bool), "compensateSensors_GetData", true, "compensateSensors", false, false)]
	public GlyphDataPlug compensateSensorsPlug = null;

	public object compensateSensors_GetData()
	{ 
		return Input.compensateSensors;
	}
	public override string GetTooltip()
	{ 
        return @"compensateSensors

This property controls if input sensors should be compensated for screen orientation.

";
	}
}
}
