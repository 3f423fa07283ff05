/*
 * Evaluates Input.GetAxis for a named virtual axis and exposes the float. The axis name comes from
 * the socket when active, else from local_axisName. Execute caches the result in retValue, and
 * ResultGetData returns it until the next run.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphNodeAttribute("Input/GetAxis", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetAxis (axisName)"), GlyphSupportsPlug(typeof(string)), GlyphSupportsSocket(typeof(float))]
public class GlyphInputGetAxis : GlyphOp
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
		// An axis name that is not set up in the Input Manager makes Unity throw here.
		retValue  = Input.GetAxis(local_axisName);
		return base.Execute(addl);
	}
	public object ResultGetData()
	{ 
		return retValue;
	}
	public override string GetTooltip()
	{ 
        return @"Float Input.GetAxis(String axisName)

Returns the value of the virtual axis identified by axisName.

axisName
";
	}
}
}
