/*
 * Writes a boolean to Input.compensateSensors on each execution, taking it from the socket when
 * that is active and otherwise from the stored field, then returns the base Execute result.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphNodeAttribute("Input/CompensateSensors", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CompensateSensors_Set"), GlyphSupportsPlug(typeof(bool))]
public class GlyphInputCompensateSensors : GlyphOp
{

	public bool local_compensateSensors = new bool();

	[GlyphDataSocketAttribute(typeof(bool), true, "compensateSensors", "local_compensateSensors", false, true, false)]
	public GlyphDataSocket compensateSensorsSocket = null;


	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		// An inactive socket leaves local_compensateSensors as it was, so the last connected
		// value, or false at first, is applied again.
		if(compensateSensorsSocket.isItemActive)
		{
			local_compensateSensors = compensateSensorsSocket.GetData<bool>();
		}
		Input.compensateSensors = local_compensateSensors;
		return base.Execute(addl);
	}
	public override string GetTooltip()
	{ 
        return @"compensateSensors

This property controls if input sensors should be compensated for screen orientation.

";
	}
}
}
