/*
 * Reads Input.GetAxisRaw for a named axis with the same flow as the GetAxis node: the name comes
 * from the socket or the field, Execute stores the result in retValue, and ResultGetData returns
 * it.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphNodeAttribute("Input/GetAxisRaw", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetAxisRaw (axisName)"), GlyphSupportsPlug(typeof(string)), GlyphSupportsSocket(typeof(float))]
public class GlyphInputGetAxisRaw : GlyphOp
{

	public string local_axisName;

	[GlyphDataSocketAttribute(typeof(string), true, "axisName", "local_axisName", false, true, false)]
	public GlyphDataSocket axisNameSocket = null;


	public float retValue;

	[GlyphDataPlugAttribute(typeof(float), "ResultGetData", true, "Single", false, false)]
	public GlyphDataPlug result = null;

	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if(axisNameSocket.isItemActive)
		{
			local_axisName = axisNameSocket.GetData<string>();
		}
		// Without smoothing, keyboard or digital input gives only -1, 0 or 1 here, where GetAxis
		// would ramp between them. An unconfigured name throws.
		retValue  = Input.GetAxisRaw(local_axisName);
		return base.Execute(addl);
	}
	public object ResultGetData()
	{ 
		return retValue;
	}
	public override string GetTooltip()
	{ 
        return @"Float Input.GetAxisRaw(String axisName)

Returns the value of the virtual axis identified by axisName with no smoothing filtering applied.

axisName
";
	}
}
}
