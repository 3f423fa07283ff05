/*
 * Fetches Input.GetJoystickNames when executed and keeps the array in retValue, which
 * ResultGetData returns. The node takes no input, and before the first Execute the result is null.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphNodeAttribute("Input/GetJoystickNames", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetJoystickNames ()"), GlyphSupportsSocket(typeof(string))]
public class GlyphInputGetJoystickNames : GlyphOp
{

	public string[] retValue;

	[GlyphDataPlugAttribute(typeof(string[]), "ResultGetData", true, "String", true, false)]
	public GlyphDataPlug result = null;

	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		// Each execution replaces the stored reference with whatever the call returns.
		retValue  = Input.GetJoystickNames();
		return base.Execute(addl);
	}
	public object ResultGetData()
	{ 
		return retValue;
	}
	public override string GetTooltip()
	{ 
        return @"String[] Input.GetJoystickNames()

Returns an array of strings describing the connected joysticks.

";
	}
}
}
