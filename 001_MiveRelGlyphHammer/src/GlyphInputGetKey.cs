/*
 * Checks Input.GetKey for a key given by a name string. The name arrives through the socket when
 * active, or the stored field is used. Execute saves the held state in retValue before calling the
 * base Execute, and ResultGetData returns it.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphNodeAttribute("Input/GetKey", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetKey (name)"), GlyphSupportsPlug(typeof(string)), GlyphSupportsSocket(typeof(bool))]
public class GlyphInputGetKey : GlyphOp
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
		// A string that is not a recognised key name makes Unity throw. The KeyCode overload in
		// the GetKey_1 node avoids parsing a name.
		retValue  = Input.GetKey(local_name);
		return base.Execute(addl);
	}
	public object ResultGetData()
	{ 
		return retValue;
	}
	public override string GetTooltip()
	{ 
        return @"Bool Input.GetKey(String name)

Returns true while the user holds down the key identified by name. Think auto fire.

name
";
	}
}
}
