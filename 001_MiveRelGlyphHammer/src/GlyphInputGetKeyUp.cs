/*
 * Checks Input.GetKeyUp for a key named by string. The name comes from the active socket or the
 * stored field, and the result is held in retValue from Execute until ResultGetData reads it.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphNodeAttribute("Input/GetKeyUp", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetKeyUp (name)"), GlyphSupportsPlug(typeof(string)), GlyphSupportsSocket(typeof(bool))]
public class GlyphInputGetKeyUp : GlyphOp
{

	public string local_name;

	[GlyphDataSocketAttribute(typeof(string), true, "name", "local_name", false, true, false)]
	public GlyphDataSocket nameSocket = null;


	public bool retValue;

	[GlyphDataPlugAttribute(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
	public GlyphDataPlug result = null;

	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if(nameSocket.isItemActive)
		{
			local_name = nameSocket.GetData<string>();
		}
		// True only in the release frame. Unknown key names make Unity throw, and before any
		// socket value arrives the null name is passed straight through.
		retValue  = Input.GetKeyUp(local_name);
		return base.Execute(addl);
	}
	public object ResultGetData()
	{ 
		return retValue;
	}
	public override string GetTooltip()
	{ 
        return @"Bool Input.GetKeyUp(String name)

Returns true during the frame the user releases the key identified by name.

name
";
	}
}
}
